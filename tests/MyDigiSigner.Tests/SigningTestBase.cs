using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JalraTix.Signer;
using JalraTix.Signer.Helpers;
using JalraTix.Toolkit.ASGridViewControl;
using TestSupport;

namespace MyDigiSigner.Tests
{
    /// <summary>
    /// Drives FrmMain as a user would: a saved profile, the certificate, source and destination chosen in the
    /// form, then Sign Document(s)' handler (the button itself stays disabled without a licence).
    /// </summary>
    public abstract class SigningTestBase : ProgramTestBase
    {
        /// <summary>
        /// xUnit makes a new instance for each test, and each gets a fresh Guid, so tests never
        /// share files.
        /// </summary>
        protected readonly string Folder = Path.Combine(Path.GetTempPath(), "MyDigiSignerSigning-" + Guid.NewGuid().ToString("N"));

        protected SigningTestBase()
        {
            Directory.CreateDirectory(Folder);
            // The status icons are given colours so that grid rows can be read by colour.
            TestCertificates.ColourStatusIcons();
        }

        public override void Dispose()
        {
            // The whole folder tree is deleted, including any signed output.
            base.Dispose();
            Directory.Delete(Folder, true);
        }

        protected string PathOf(string name)
        {
            return Path.Combine(Folder, name);
        }

        /// <summary> A single-PDF profile that signs the first page at 50,70 (220x80) and shows reason and location. </summary>
        protected static SignSettings Profile(Action<SignSettings> change = null)
        {
            SignSettings profile = new SignSettings
            {
                SignSettingsId = 1,
                SettingName = "Signing Profile",
                Active = true,
                Left = 50,
                Bottom = 70,
                Width = 220,
                Height = 80,
                FontSize = 7,
                DateFormat = "dd.MM.yyyy HH:mm:ss zzz",
                ShowDate = true,
                Reason = "Approved",
                Location = "Pune",
                ShowReason = true,
                ShowLocation = true,
            };
            // change runs after the defaults, so each test alters only what it needs.
            change?.Invoke(profile);
            return profile;
        }

        /// <summary> What a press of Sign Document(s) showed. </summary>
        protected sealed class Run
        {
            public List<string> Messages;
            /// <summary> Source path, destination path and status colour (ARGB) of each grid row. </summary>
            public List<Tuple<string, string, int>> Rows;
        }

        /// <summary>
        /// Saves the profiles (none when profile is null), opens FrmMain, selects the profile and certificate,
        /// sets source and destination (after the profile, which fills them), lets change alter the form,
        /// then runs Sign Document(s)' handler; answer answers the Yes/No questions.
        /// </summary>
        protected static Run Sign(SignSettings profile, string source, string destination, string certificate = TestCertificates.SignerName,
            Func<string, DialogResult> answer = null, Action<FrmMain> change = null)
        {
            // This puts the certificates into the store before the form lists them.
            Xunit.Assert.NotNull(TestCertificates.Signer);
            (profile == null ? new List<SignSettings>() : new List<SignSettings> { profile }).Save();

            using (MessageBoxWatcher watcher = new MessageBoxWatcher(answer))
            using (FrmMain form = new FrmMain())
            {
                form.Show();
                // This lets the form's loading work run before any control is set.
                Application.DoEvents();
                if (profile != null)
                {
                    // Selecting the profile fills source and destination, so those are set after
                    // it.
                    Find<ComboBox>(form, "cmbDocumentSettings").SelectedIndex = 0;
                }
                ComboBox certificates = Find<ComboBox>(form, "cmbCertificates");
                // An unknown name gives index -1, which leaves no certificate selected.
                certificates.SelectedIndex = certificates.Items.IndexOf(certificate);
                Find<TextBox>(form, "txtSource").Text = source;
                Find<TextBox>(form, "txtDestination").Text = destination;
                change?.Invoke(form);
                // Messages shown while opening the form, such as licence notices, are dropped, so
                // only what signing showed is kept.
                watcher.Messages.Clear();

                Invoke(form, "btnSignDocument_Click");
                // This pumps pending events so that the grid's updates are in place before it is
                // read.
                Application.DoEvents();

                DataGridView grid = Find<ASGridViewDescriptive>(form, "agvFileList").ASGridView;
                return new Run
                {
                    Messages = watcher.Messages.ToList(),
                    Rows = grid.Rows.Cast<DataGridViewRow>().Select(r => Tuple.Create(
                        Convert.ToString(r.Cells["DocumentSourcePath"].Value),
                        Convert.ToString(r.Cells["DocumentDestinationPath"].Value),
                        TestCertificates.StatusColour(r.Cells["ProcessStatus"].Value).ToArgb())).ToList(),
                };
            }
        }

        /// <summary>
        /// Lime is the colour ColouredIcons gives page_green_icon.
        /// </summary>
        protected static readonly int Green = Color.Lime.ToArgb();
        protected static readonly int Red = Color.Red.ToArgb();
        protected const string Done = "Signed Document : 1/1\nFailed Document : 0/1";

        /// <summary> Today's signed log. </summary>
        protected static List<SignedLog> TodaysLog()
        {
            // The log is read by today's date written as yyyy-MM-dd.
            return new List<SignedLog>().Read(DateTime.Now.ToString("yyyy'-'MM'-'dd"));
        }
    }
}
