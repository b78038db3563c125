using System.Linq;
using System.Windows.Forms;
using JalraTix.Signer;
using TestSupport;
using Xunit;

namespace MyDigiSigner.Tests
{
    public class ProgramStartTests
    {
        [Fact]
        public void StartsWithoutLicenceAndDisablesSigning()
        {
            using (var watcher = new MessageBoxWatcher())
            using (var form = new FrmMain())
            {
                form.Show();
                Application.DoEvents();
                Assert.Contains("License not found. Please contact to administrator.", watcher.Messages);
                Assert.False(form.Controls.Find("btnSignDocument", true).Single().Enabled);
            }
        }
    }
}
