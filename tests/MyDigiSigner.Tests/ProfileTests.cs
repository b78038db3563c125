/*
 * Drives the settings form and the main window to create, edit, clear and choose document
 * profiles, and checks both what was stored and what the main window lists. StoredProfiles returns
 * each stored profile as its fields joined with "|", and Profile, Stored and SaveProfiles seed the
 * store before a form opens. Drive runs steps on the form of the given type that an action opens,
 * and Invoke calls the main window's handlers by name. MessageBoxWatcher captures the success and
 * refusal texts so they can be compared directly.
 */
using System.Linq;
using System.Windows.Forms;
using JalraTix.Signer;
using TestSupport;
using Xunit;

namespace MyDigiSigner.Tests
{
    /// <summary>Document profiles: made, edited, cleared in Settings and chosen in the main window.</summary>
    public class ProfileTests : ProgramTestBase
    {
        [Fact]
        public void NewProfileIsStoredAndListedInTheMainWindowWhenActive()
        {
            using (var watcher = new MessageBoxWatcher())
            {
                FrmMain main = OpenMain();
                // The first profile chooses the folder source, first-page placement and Adobe
                // signing, and its form is disposed once the save succeeds.
                Drive<FrmSettings>(() => Invoke(main, "settingsToolStripMenuItem_Click"), settings =>
                {
                    Check(settings, "rbtnFolderDocument");
                    FillProfile(settings, "Invoices", "/docs/invoices", "/docs/signed");
                    Check(settings, "rbtnFirstPage");
                    Check(settings, "chkAdobeSign");
                    Click(settings, "btnSave");
                    Assert.True(settings.IsDisposed);
                });
                Drive<FrmSettings>(() => Invoke(main, "settingsToolStripMenuItem_Click"), settings =>
                {
                    // The second profile keeps the default source choice and has Active unticked,
                    // so it is stored but not offered in the main window.
                    FillProfile(settings, "Archive", "/docs/old.pdf", "/docs/archive");
                    Check(settings, "chkActive", false);
                    Click(settings, "btnSave");
                });

                Assert.Equal(2, watcher.Messages.Count(m => m == "Save Successfully"));
                // Ids count from 1. The folder choice stores 1 and the default stores 0, and
                // first-page placement stores 0 while the default stores 1. The untouched
                // position, reason and location fields keep their defaults, and the last two
                // fields are the Adobe and Active flags.
                Assert.Equal(new[]
                {
                    "1|Invoices|1|/docs/invoices|/docs/signed|0|15|25|120|45|Reviewed|Delhi|True|True",
                    "2|Archive|0|/docs/old.pdf|/docs/archive|1|15|25|120|45|Reviewed|Delhi|False|False"
                }, StoredProfiles());
                // Only the active profile is listed.
                Assert.Equal(new[] { "Invoices" }, Items(main, "cmbDocumentSettings"));
            }
        }

        /// <summary>
        /// Each case fills a valid profile and then blanks one field. For the four position fields,
        /// "0" counts as missing.
        /// </summary>
        [Theory]
        [InlineData("cmbSettingsName", "", "Document profile name is required. Please enter first.")]
        [InlineData("txtSource", "", "Source path is required. Please enter first.")]
        [InlineData("txtDestination", "", "Destination path is required. Please enter first.")]
        [InlineData("txtLeft", "0", "Left Position is required. Please enter first.")]
        [InlineData("txtBottom", "0", "Bottom Position is required. Please enter first.")]
        [InlineData("txtWidth", "0", "Width for position is required. Please enter first.")]
        [InlineData("txtHeight", "0", "Height for position is required. Please enter first.")]
        public void ProfileWithoutARequiredValueIsRefused(string field, string value, string message)
        {
            using (var watcher = new MessageBoxWatcher())
            using (var settings = new FrmSettings())
            {
                settings.Show();
                FillProfile(settings, "Invoices", "/docs/invoice.pdf", "/docs/signed");
                Set(settings, field, value);
                Click(settings, "btnSave");

                // Exactly one message is shown, the form stays open and nothing is stored.
                Assert.Equal(new[] { message }, watcher.Messages);
                Assert.False(settings.IsDisposed);
                Assert.Empty(StoredProfiles());
            }
        }

        [Fact]
        public void DuplicateNameIsRefusedAndTheRenamedProfileIsThenStored()
        {
            SaveProfiles(Profile(1, "Invoices"));
            using (var watcher = new MessageBoxWatcher())
            using (var settings = new FrmSettings())
            {
                settings.Show();
                FillProfile(settings, "Invoices", "/docs/receipt.pdf", "/docs/signed");
                Click(settings, "btnSave");
                // A name already in the store is refused, and the store is left unchanged.
                Assert.Equal(new[] { "Duplicate profile not allowed." }, watcher.Messages);
                Assert.Equal(new[] { Stored(Profile(1, "Invoices")) }, StoredProfiles());

                // Renaming on the same open form lets the save succeed with the next id, 2.
                Set(settings, "cmbSettingsName", "Receipts");
                Click(settings, "btnSave");
                Assert.Equal("Save Successfully", watcher.Messages.Last());
                Assert.Equal(new[] { Stored(Profile(1, "Invoices")), "2|Receipts|0|/docs/receipt.pdf|/docs/signed|1|15|25|120|45|Reviewed|Delhi|False|True" }, StoredProfiles());
            }
        }

        [Fact]
        public void EditFromTheMainWindowChangesTheChosenProfile()
        {
            SaveProfiles(Profile(1, "Invoices"), Profile(2, "Receipts"));
            using (new MessageBoxWatcher())
            {
                FrmMain main = OpenMain();
                Find<ComboBox>(main, "cmbDocumentSettings").SelectedIndex = 1;
                // Edit opens the settings loaded with the selected second profile, and the name
                // box is disabled so the name cannot change.
                Drive<FrmSettings>(() => Invoke(main, "btnEdit_Click"), settings =>
                {
                    Assert.Equal(new[] { "Receipts", "/in/Receipts.pdf", "/out/Receipts", "10", "20", "100", "40", "Approved Receipts", "Pune" },
                        new[] { "cmbSettingsName", "txtSource", "txtDestination", "txtLeft", "txtBottom", "txtWidth", "txtHeight", "cmbReason", "txtLocation" }.Select(r => Text(settings, r)));
                    Assert.True(IsChecked(settings, "rbtnLastPage"));
                    Assert.False(Find<ComboBox>(settings, "cmbSettingsName").Enabled);
                    Set(settings, "txtDestination", "/out/receipts-2");
                    Set(settings, "txtLeft", "55");
                    Click(settings, "btnSave");
                });

                // Only the destination and left position change, profile 1 is untouched and the
                // main list still shows both profiles.
                Assert.Equal(new[] { Stored(Profile(1, "Invoices")), "2|Receipts|0|/in/Receipts.pdf|/out/receipts-2|1|55|20|100|40|Approved Receipts|Pune|False|True" }, StoredProfiles());
                Assert.Equal(new[] { "Invoices", "Receipts" }, Items(main, "cmbDocumentSettings"));
            }
        }

        [Fact]
        public void ClearEmptiesTheFormAndCloseLeavesWithoutSaving()
        {
            SaveProfiles(Profile(1, "Invoices"));
            using (new MessageBoxWatcher())
            {
                FrmMain main = OpenMain();
                Drive<FrmSettings>(() => Invoke(main, "settingsToolStripMenuItem_Click"), settings =>
                {
                    // Choosing the first name and pressing Edit loads that profile into the form.
                    Find<ComboBox>(settings, "cmbSettingsName").SelectedIndex = 0;
                    Click(settings, "btnEdit");
                    Assert.Equal("/in/Invoices.pdf", Text(settings, "txtSource"));

                    // Clear empties the text fields, resets the positions to "0", and re-enables
                    // the name box and Edit.
                    Click(settings, "btnClear");
                    Assert.Equal(new[] { "", "", "", "0", "0", "0", "0", "", "" },
                        new[] { "cmbSettingsName", "txtSource", "txtDestination", "txtLeft", "txtBottom", "txtWidth", "txtHeight", "cmbReason", "txtLocation" }.Select(r => Text(settings, r)));
                    Assert.True(Find<ComboBox>(settings, "cmbSettingsName").Enabled && Find<Button>(settings, "btnEdit").Enabled);

                    FillProfile(settings, "Receipts", "/docs/receipt.pdf", "/docs/signed");
                    // Close only hides the form, so the typed Receipts profile is never stored.
                    Click(settings, "btnClose");
                    Assert.False(settings.Visible);
                });

                Assert.Equal(new[] { Stored(Profile(1, "Invoices")) }, StoredProfiles());
                Assert.Equal(new[] { "Invoices" }, Items(main, "cmbDocumentSettings"));
            }
        }

        [Fact]
        public void ClearAfterEditSavesANewProfileAndKeepsTheEditedOne()
        {
            SaveProfiles(Profile(1, "Invoices"));
            using (new MessageBoxWatcher())
            using (var settings = new FrmSettings())
            {
                settings.Show();
                Find<ComboBox>(settings, "cmbSettingsName").SelectedIndex = 0;
                Click(settings, "btnEdit");
                // Clear after Edit must drop the edited profile's id, so Save adds profile 2
                // instead of overwriting profile 1.
                Click(settings, "btnClear");
                FillProfile(settings, "Receipts", "/docs/receipt.pdf", "/docs/signed");
                Click(settings, "btnSave");

                Assert.Equal(new[] { Stored(Profile(1, "Invoices")), "2|Receipts|0|/docs/receipt.pdf|/docs/signed|1|15|25|120|45|Reviewed|Delhi|False|True" }, StoredProfiles());
            }
        }

        [Fact]
        public void ChoosingAProfileFillsTheDocumentFields()
        {
            // The second profile differs in source choice, source path, Adobe flag and location,
            // and takes its other values from Profile.
            var reports = Profile(2, "Reports");
            reports.PDFDocumentSelection = 1;
            reports.SourcePath = "/in/reports";
            reports.AdobeSignStatus = true;
            reports.Location = "Mumbai";
            SaveProfiles(Profile(1, "Invoices"), reports);
            using (new MessageBoxWatcher())
            {
                FrmMain main = OpenMain();
                // The first profile is shown when the window opens, a new selection refills the
                // fields and choosing the first profile again restores them.
                Assert.Equal("True|/in/Invoices.pdf|/out/Invoices|False|Approved Invoices|Pune", DocumentFields(main));
                Find<ComboBox>(main, "cmbDocumentSettings").SelectedIndex = 1;
                Assert.Equal("False|/in/reports|/out/Reports|True|Approved Reports|Mumbai", DocumentFields(main));
                Find<ComboBox>(main, "cmbDocumentSettings").SelectedIndex = 0;
                Assert.Equal("True|/in/Invoices.pdf|/out/Invoices|False|Approved Invoices|Pune", DocumentFields(main));
            }
        }

        /// <summary>Single file chosen, source, destination, Adobe status, reason and location as the main window shows them.</summary>
        private static string DocumentFields(FrmMain main)
        {
            // The first value is true only when the single-document option is checked and the
            // folder option is not.
            return string.Join("|", IsChecked(main, "rbtnPdfDocumtent") && !IsChecked(main, "rbtnFolderDocument"), Text(main, "txtSource"),
                Text(main, "txtDestination"), IsChecked(main, "chkAdobeSign"), Text(main, "cmbReason"), Text(main, "txtLocation"));
        }
    }
}
