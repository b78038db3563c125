/*
 * Tests that choosing a certificate store in the main window fills the certificate list with that
 * store's subject names, and fills the details label with the chosen certificate's names and
 * validity dates. The first test uses the current user store, which holds three test certificates.
 * The second test adds one certificate to the local machine store and switches between the stores.
 * It then empties that store and checks the message shown for an empty store.
 */
using System.Linq;
using System.Windows.Forms;
using JalraTix.Signer;
using TestSupport;
using Xunit;

namespace MyDigiSigner.Tests
{
    /// <summary> Job 1: the certificate store choice lists that store's certificates and the chosen one's details. </summary>
    public class SigningCertificateStoreTests
    {
        [Fact]
        public void CurrentUserListsItsCertificatesByNameAndShowsTheChosenOnesDetails()
        {
            // Fails early, before any window is opened, if the signing test certificate is
            // unavailable.
            Assert.NotNull(TestCertificates.Signer);
            using (MessageBoxWatcher watcher = new MessageBoxWatcher())
            using (FrmMain form = new FrmMain())
            {
                form.Show();
                ComboBox certificates = (ComboBox)form.Controls.Find("cmbCertificates", true).Single();
                Label details = (Label)form.Controls.Find("lblCertificateDetails", true).Single();

                // The names are sorted before comparing, so the order the store returns does not
                // matter.
                Assert.Equal(new[] { TestCertificates.ExpiredName, TestCertificates.KeylessName, TestCertificates.SignerName }, certificates.Items.Cast<string>().OrderBy(r => r));
                certificates.SelectedIndex = certificates.Items.IndexOf(TestCertificates.SignerName);

                Assert.Contains("Issued To: " + TestCertificates.SignerName, details.Text);
                Assert.Contains("Issued By: " + TestCertificates.IssuerName, details.Text);
                // The label is expected to show local short dates, so the certificate's validity
                // dates are converted with ToLocalTime before comparing.
                Assert.Contains("Valid From: " + TestCertificates.SignerFrom.ToLocalTime().ToShortDateString(), details.Text);
                Assert.Contains("Valid To: " + TestCertificates.SignerTo.ToLocalTime().ToShortDateString(), details.Text);

                // Choosing another certificate must update the label again, not only on the first
                // selection.
                certificates.SelectedIndex = certificates.Items.IndexOf(TestCertificates.ExpiredName);
                Assert.Contains("Issued To: " + TestCertificates.ExpiredName, details.Text);
            }
        }

        [Fact]
        public void LocalMachineListsItsOwnCertificatesAndAnEmptyStoreSaysSo()
        {
            Assert.NotNull(TestCertificates.Signer);
            using (TestCertificates.InMachineStore machine = new TestCertificates.InMachineStore("Machine Tester"))
            using (MessageBoxWatcher watcher = new MessageBoxWatcher())
            using (FrmMain form = new FrmMain())
            {
                form.Show();
                ComboBox certificates = (ComboBox)form.Controls.Find("cmbCertificates", true).Single();
                Label details = (Label)form.Controls.Find("lblCertificateDetails", true).Single();
                RadioButton localMachine = (RadioButton)form.Controls.Find("rbtnLocalMachine", true).Single();
                RadioButton currentUser = (RadioButton)form.Controls.Find("rbtnCurrentUser", true).Single();

                localMachine.Checked = true;
                Assert.Equal(new[] { "Machine Tester" }, certificates.Items.Cast<string>());
                Assert.Contains("Issued To: Machine Tester", details.Text);

                // After the machine store is emptied, switching to current user and back makes the
                // window read the local machine store again.
                machine.RemoveCertificates();
                currentUser.Checked = true;
                // Three is the number of current user test certificates that the first test lists.
                Assert.Equal(3, certificates.Items.Count);
                localMachine.Checked = true;

                Assert.Empty(certificates.Items);
                Assert.Equal("No certificates was found on Local Machine certificate store.", details.Text);
                // Only licence messages may appear; the empty store is reported in the label, not
                // in a message box.
                Assert.DoesNotContain(watcher.Messages, r => !r.StartsWith("License"));
            }
        }
    }
}
