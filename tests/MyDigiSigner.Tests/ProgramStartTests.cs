/*
 * Checks what the main window shows on start when three profiles are saved and one of them is
 * inactive. It checks the window title, the document grid's title, its collapsed description panel
 * and its visible columns in order. It also checks that the profile list holds only the active
 * profiles, with the first of them chosen.
 */
using System.Linq;
using System.Windows.Forms;
using JalraTix.Signer;
using JalraTix.Toolkit.ASGridViewControl;
using TestSupport;
using Xunit;

namespace MyDigiSigner.Tests
{
    public class ProgramStartTests : ProgramTestBase
    {
        [Fact]
        public void MainWindowShowsTheDocumentGridAndOnlyTheActiveProfiles()
        {
            // Profile 2 is saved as inactive, so the check on the profile list below shows that it
            // is left out while profiles 1 and 3 keep their order.
            SaveProfiles(Profile(1, "Invoices"), Profile(2, "Archive", active: false), Profile(3, "Receipts"));
            using (new MessageBoxWatcher())
            {
                FrmMain main = OpenMain();

                Assert.Equal("My Digi Signer", main.Text);
                var grid = Find<ASGridViewDescriptive>(main, "agvFileList");
                Assert.Equal("Document Details", grid.GridTitle);
                // the designer collapses the description panel
                Assert.False(grid.DescriptionPanelVisible);
                // Only visible columns are compared, each as a name:header pair in display order,
                // so hidden columns of the grid do not change the result.
                Assert.Equal(new[]
                {
                    "DocumentName:Document Profile", "ProcessStatus:Status", "DocumentSourcePath:Source Path",
                    "DocumentDestinationPath:Destination Path", "Certificate:Certificate", "SignedBy:Signed By"
                }, grid.ASGridView.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.Name + ":" + c.HeaderText));
                // The combo box lists the profile names and leaves out the inactive Archive.
                Assert.Equal(new[] { "Invoices", "Receipts" }, Items(main, "cmbDocumentSettings"));
                Assert.Equal("Invoices", Text(main, "cmbDocumentSettings"));
            }
        }
    }
}
