/*
 * Tests the log viewer, the change-password dialog and the about box. ProgramTestBase helpers find
 * controls by name, set text and click buttons, and MessageBoxWatcher captures message-box texts
 * so they can be compared. Signed-log entries are saved before the viewer opens and are then
 * filtered by its date picker. The password tests read the stored password file before and after
 * each attempt to see whether it changed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using JalraTix.Signer;
using JalraTix.Signer.Helpers;
using TestSupport;
using Xunit;

namespace MyDigiSigner.Tests
{
    /// <summary>The dialogs of the File and Help menus: Show Logs, Change Password, About.</summary>
    public class DialogTests : ProgramTestBase
    {
        /// <summary>
        /// The stored password file is read as raw text only to compare its contents between saves.
        /// </summary>
        private static readonly string PasswordFile = Path.Combine(DataFileExtensions.DataFolder, "Password.dat");

        [Fact]
        public void ShowLogsListsTheEntriesOfTheChosenDay()
        {
            DateTime today = DateTime.Today, earlier = DateTime.Today.AddDays(-3);
            // Entries from both days go into one store, and the viewer picks among them by date.
            new List<SignedLog> { Log(today, "a.pdf", "Signed"), Log(earlier, "c.pdf", "Signed"), Log(today, "b.pdf", "Failed") }.Save();
            using (new MessageBoxWatcher())
            using (var viewer = new FrmSignedLogViewer())
            {
                viewer.Show();
                // Today's two entries appear in saved order, and each row is rendered as five cell
                // values joined with "|".
                Assert.Equal(new[] { "Invoices|/in/a.pdf|/out/a.pdf|Test Signer|Signed", "Invoices|/in/b.pdf|/out/b.pdf|Test Signer|Failed" }, Rows(viewer));

                Find<DateTimePicker>(viewer, "dtpSignedDate").Value = earlier;
                Assert.Equal(new[] { "Invoices|/in/c.pdf|/out/c.pdf|Test Signer|Signed" }, Rows(viewer));

                // No entries were saved for the day before today, so the grid is empty.
                Find<DateTimePicker>(viewer, "dtpSignedDate").Value = today.AddDays(-1);
                Assert.Empty(Rows(viewer));
            }
        }

        [Fact]
        public void PasswordIsSetFirstAndThenChangedWithTheCurrentOne()
        {
            using (var watcher = new MessageBoxWatcher())
            {
                // While no password is stored, an empty current password is accepted and the new
                // one becomes the first password.
                Assert.True(ChangePassword("", "first", "first"));
                string first = File.ReadAllText(PasswordFile);
                Assert.True(ChangePassword("first", "second", "second"));

                Assert.Equal(new[] { "Password changed successfully.", "Password changed successfully." }, watcher.Messages);
                // The file contents differ after the second save, so a changed password changes
                // what is stored.
                Assert.NotEqual(first, File.ReadAllText(PasswordFile));
            }
        }

        [Theory]
        [InlineData("wrong", "second", "second", "Current password is not valid.")]
        [InlineData("first", "second", "Second", "New password and confirm password do not match.")]
        [InlineData("first", "", "", "New password is required. Please enter first.")]
        public void WrongCurrentPasswordOrConfirmationIsRefused(string current, string next, string confirm, string message)
        {
            using (var watcher = new MessageBoxWatcher())
            {
                // This call sets the starting password, and its result is not checked.
                ChangePassword("", "first", "first");
                string stored = File.ReadAllText(PasswordFile);

                // Each refused case leaves the dialog open, shows the given message last and
                // leaves the file unchanged. The cases are a wrong current password, a
                // confirmation that differs only in letter case, and an empty new password.
                Assert.False(ChangePassword(current, next, confirm));
                Assert.Equal(message, watcher.Messages.Last());
                Assert.Equal(stored, File.ReadAllText(PasswordFile));
            }
        }

        [Fact]
        public void AboutShowsNameVersionAndCopyright()
        {
            using (var about = new FrmAbout())
            {
                about.Show();
                Assert.Equal(new[] { "My Digi Signer", "Version 10.1.1.0", "Copyright ©  2018" },
                    new[] { "lblProductName", "lblVersion", "lblCopyright" }.Select(r => Text(about, r)));
            }
        }

        /// <summary>Fills in Change Password and presses Save; true when the dialog closed.</summary>
        private static bool ChangePassword(string current, string next, string confirm)
        {
            var form = new FrmChangePassword();
            form.Show();
            Set(form, "txtCurrentPassword", current);
            Set(form, "txtNewPassword", next);
            Set(form, "txtConfirmPassword", confirm);
            Click(form, "btnSave");
            // A form opened with Show is disposed when it closes, so IsDisposed reports whether
            // Save closed it. The Dispose that follows covers a dialog that stayed open.
            bool closed = form.IsDisposed;
            form.Dispose();
            return closed;
        }

        private static SignedLog Log(DateTime day, string file, string status)
        {
            // The time of day is fixed, and only the date part decides which day an entry belongs
            // to.
            return new SignedLog { SignedDate = day.ToString("yyyy-MM-dd") + " 10:15:00", DocumentProfilerName = "Invoices", SourcePath = "/in/" + file, DestinationPath = "/out/" + file, CertifiedBy = "Test Signer", Status = status };
        }

        private static string[] Rows(Form viewer)
        {
            // Reads every grid row as its five named cells joined with "|".
            return Find<DataGridView>(viewer, "agvSignedLogs").Rows.Cast<DataGridViewRow>()
                .Select(r => string.Join("|", new[] { "DocumentProfilerName", "SourcePath", "DestinationPath", "CertifiedBy", "Status" }.Select(c => r.Cells[c].Value))).ToArray();
        }
    }
}
