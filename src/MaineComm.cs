using System;
using System.Linq;
using System.Windows.Forms;
using CefSharp.WinForms;
using DevExpress.XtraEditors;

namespace BravoTix
{
    /// <summary>
    /// Main window: the Inventory, Orders and Configuration menus on the left, the screen their
    /// elements open in the content panel on the right.
    /// </summary>
    public partial class MaineComm : XtraForm
    {
        public MaineComm()
        {
            InitializeComponent();
            ucInventoryMenu.aceMaintainInventory.Click += (s, e) => ShowScreen(new UserControls.ctrlInventoryItemMaintenance());
            ucInventoryMenu.aceMaintainCatsTags.Click += (s, e) => ShowScreen(new UserControls.ctrlMaintainCategories());
            ucInventoryMenu.aceDataExport.Click += (s, e) => ShowScreen(new UserControls.ctrlExportProductData());
            ucInventoryMenu.aceViewSite.Click += (s, e) => ShowScreen(new ChromiumWebBrowser(SiteAddress()));
            ctrlConfigMenu.acePostalCodes.Click += (s, e) => new frmImportPostalCodes().Show(this);
            ucOrderMenu.aceOrdersList.Click += (s, e) => ShowScreen(new UserControls.ctrlOrdersList());
        }

        /// <summary>
        /// The store's address, from the sites configuration.
        /// </summary>
        private static string SiteAddress()
        {
            using (var db = DbContexts.CreateECommSitesConfigContext())
            {
                return db.SiteConfigurations.First().SiteURL;
            }
        }

        /// <summary>
        /// Replaces the screen in the content panel; the one it replaces is disposed.
        /// </summary>
        public void ShowScreen(Control screen)
        {
            foreach (Control old in pnlContent.Controls)
                old.Dispose();
            pnlContent.Controls.Clear();
            screen.Dock = DockStyle.Fill;
            pnlContent.Controls.Add(screen);
        }
    }
}
