/*
 * Checks that the main window locks signing, editing and the File menu when the licence file is
 * missing or not signed by the expected key, while Help and About stay usable. A licence in the
 * same JSON shape is signed here with a newly generated RSA key pair, optionally has its end date
 * changed afterwards, and is written to LicenseFile before the main window opens.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using JalraTix.Signer;
using Newtonsoft.Json;
using TestSupport;
using Xunit;

namespace MyDigiSigner.Tests
{
    /// <summary>The licence check of the main window (License.ReadLicense); no licence here is the maker's, so all are refused.</summary>
    public class LicenseTests : ProgramTestBase
    {
        [Fact]
        public void WithoutLicenceSigningEditAndFileMenuAreDisabledButAboutOpens()
        {
            using (var watcher = new MessageBoxWatcher())
            {
                FrmMain main = OpenMain();
                AssertLocked(main, watcher, "License not found. Please contact to administrator.");

                // About is opened from the menu item and closed with its button, which shows the
                // Help path still works while locked.
                Drive<FrmAbout>(() => MenuItem(main, "aboutToolStripMenuItem").PerformClick(), about => Click(about, "btnClose"));
            }
        }

        [Theory]
        [InlineData("signed with another key")]
        [InlineData("dates edited after signing")]
        [InlineData("not a licence")]
        public void LicenceNotSignedByTheMakerIsRefused(string licence)
        {
            // The last case writes plain text that is not JSON at all.
            File.WriteAllText(LicenseFile, licence == "not a licence" ? "My Digi Signer licence" : SignedLicence(licence == "dates edited after signing"));
            using (var watcher = new MessageBoxWatcher())
            {
                AssertLocked(OpenMain(), watcher, "License is not valid. Please contact to administrator.");
            }
        }

        /// <summary>A licence in License.cs's format, signed with a key pair made here (not the maker's).</summary>
        private static string SignedLicence(bool editDates)
        {
            var licence = new JalraTix.License.License { Licensee = "Test Ltd", FromDate = DateTime.Today.ToString("yyyy-MM-dd"), ToDate = DateTime.Today.AddYears(1).ToString("yyyy-MM-dd") };
            using (var rsa = new RSACryptoServiceProvider(2048))
            {
                // The signed bytes are Licensee, FromDate and ToDate joined by "|", signed with
                // SHA256 under a key pair that exists only inside this using block.
                licence.Signature = Convert.ToBase64String(rsa.SignData(Encoding.UTF8.GetBytes(licence.Licensee + "|" + licence.FromDate + "|" + licence.ToDate), "SHA256"));
            }
            if (editDates)
            {
                // Moving ToDate after signing leaves a signature that still covers the old dates.
                licence.ToDate = DateTime.Today.AddYears(5).ToString("yyyy-MM-dd");
            }
            return JsonConvert.SerializeObject(licence);
        }

        private static void AssertLocked(FrmMain main, MessageBoxWatcher watcher, string message)
        {
            // The check only requires the message to be among those captured.
            Assert.Contains(message, watcher.Messages);
            Assert.False(Find<Button>(main, "btnSignDocument").Enabled);
            Assert.False(Find<Button>(main, "btnEdit").Enabled);
            Assert.False(MenuItem(main, "fileToolStripMenuItem").Enabled);
            Assert.True(MenuItem(main, "helpToolStripMenuItem").Enabled);
        }
    }
}
