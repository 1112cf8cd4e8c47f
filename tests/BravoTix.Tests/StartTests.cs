/*
 * Opens the main form under UiContext and checks its menus and its View Site page. The first test
 * pumps messages once so the menu rows exist, then compares their captions in order. The second
 * test initializes DbContexts itself, clicks View Site, and waits for the embedded browser to
 * finish loading before it reads the address and title.
 */
using System.Configuration;
using System.Linq;
using System.Windows.Forms;
using CefSharp.WinForms;
using Xunit;

namespace BravoTix.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainFormOpensWithTheThreeMenus()
        {
            using (UiContext.Install())
            using (var form = new MaineComm())
            {
                form.Show();
                Application.DoEvents();

                Assert.True(form.ucInventoryMenu.Visible || form.ucInventoryMenu.Parent != null);
                // Captions are compared exactly, trailing and doubled spaces included, so editing
                // menu text breaks this assertion.
                Assert.Equal(new[] { "Maintain Inventory ", "Inventory Code Maintenance", "Maintain Categories  & Tags", "Export Inventory", "View Site" },
                    form.ucInventoryMenu.accInventory.GetRows().Select(r => r.Element.Text));
                Assert.Equal(new[] { "Orders List" }, form.ucOrderMenu.accOrders.GetRows().Select(r => r.Element.Text));
                Assert.Equal(new[] { "Configuration", "User Accounts", "Branch Information", "eComm Site Configurations", "Maintain Postal Codes", "SMS Configuration" },
                    form.ctrlConfigMenu.accConfiguration.GetRows().Select(r => r.Element.Text));
            }
        }

        [Fact]
        public void ViewSiteShowsTheConfiguredStorePage()
        {
            DbContexts.Initialize(ConfigurationManager.ConnectionStrings["BravoTix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString);
            using (UiContext.Install())
            using (var form = new MaineComm())
            {
                form.Show();
                form.ucInventoryMenu.aceViewSite.PerformClick();
                // With false, Find searches only the form's direct children, and Single throws
                // unless the panel holds exactly one browser.
                var browser = form.Controls.Find("pnlContent", false)[0].Controls.OfType<ChromiumWebBrowser>().Single();
                // The address and title are only final after the load completes.
                browser.LoadTask.Wait();

                Assert.Equal("http://127.0.0.1:5080/store", browser.Address);
                Assert.Equal("Online store", browser.Title);
            }
        }
    }
}
