/*
 * Hamburger-menu user control whose inventory accordion items are created in InitializeComponent
 * and exposed as public fields.
 */
using System.Windows.Forms;

using RestSharp;
using RestSharp.Authenticators;
using Newtonsoft.Json;

namespace BravoTix.UserControls.Menus
{
    public partial class ucInventoryMenu : DevExpress.XtraEditors.XtraUserControl
    {
        public ucInventoryMenu()
        {
            InitializeComponent();
        }
    }
}
