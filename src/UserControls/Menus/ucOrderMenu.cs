/*
 * Hamburger-menu user control holding a single "Orders List" accordion item created in
 * InitializeComponent.
 */
using System.Windows.Forms;

using RestSharp;
using RestSharp.Authenticators;
using Newtonsoft.Json;

namespace BravoTix.UserControls.Menus
{
    public partial class ucOrderMenu : DevExpress.XtraEditors.XtraUserControl
    {
        public ucOrderMenu()
        {
            InitializeComponent();
        }
    }
}
