using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BravoTix.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainFormOpensWithTheThreeMenus()
        {
            using (var form = new MaineComm())
            {
                form.Show();
                Application.DoEvents();

                Assert.True(form.ucInventoryMenu.Visible || form.ucInventoryMenu.Parent != null);
                Assert.Equal(new[] { "Maintain Inventory ", "Inventory Code Maintenance", "Maintain Categories  & Tags", "Export Inventory", "View Site" },
                    form.ucInventoryMenu.accInventory.GetRows().Select(r => r.Element.Text));
                Assert.Equal(new[] { "Orders List" }, form.ucOrderMenu.accOrders.GetRows().Select(r => r.Element.Text));
                Assert.Equal(new[] { "Configuration", "User Accounts", "Branch Information", "eComm Site Configurations", "Maintain Postal Codes", "SMS Configuration" },
                    form.ctrlConfigMenu.accConfiguration.GetRows().Select(r => r.Element.Text));
                Assert.NotNull(form.ctrlConfigMenu.acePostalCodes.ImageOptions.Image);
            }
        }
    }
}
