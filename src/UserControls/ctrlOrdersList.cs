/*
 * Lists every order in the database, highest order number first, with its date, status and
 * customer name, and opens a double-clicked order in a modal window. The data is read once in the
 * constructor, so orders added later appear only in a newly made list.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace BravoTix.UserControls
{
    /// <summary>
    /// The web orders, newest first; a double-click opens the order in ctrlOrder.
    /// </summary>
    public class ctrlOrdersList : XtraUserControl
    {
        private readonly GridControl gridOrders = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView gvOrders = new GridView();

        public ctrlOrdersList()
        {
            gridOrders.MainView = gvOrders;
            gridOrders.DoubleClick += (s, e) =>
            {
                // The type pattern fails when the value is null or is not an int, so such a
                // double-click does nothing.
                if (gvOrders.GetRowCellValue(gvOrders.FocusedRowHandle, "Number") is int orderId)
                    OpenOrder(orderId);
            };
            Controls.Add(gridOrders);

            using (var db = DbContexts.CreateBravoTixContext())
            {
                var customers = db.Customers.ToList();
                // ToList runs before Select, so the customer lookup below searches the in-memory
                // list rather than sending one query per order.
                gridOrders.DataSource = db.Orders.OrderByDescending(o => o.OrderId).ToList().Select(o => new
                {
                    Number = o.OrderId,
                    Date = o.date_created,
                    Status = o.status,
                    Customer = customers.Where(c => c.cust_id == o.customer_id).Select(c => c.first_name + " " + c.last_name).FirstOrDefault()
                }).ToList();
            }
        }

        private void OpenOrder(int orderId)
        {
            var ctrl = new ctrlOrder { Dock = DockStyle.Fill };
            using (var frm = new XtraForm { Text = $"Order {orderId}", Size = new Size(1120, 760), StartPosition = FormStartPosition.CenterParent })
            {
                frm.Controls.Add(ctrl);
                // The order is loaded before ShowDialog, so the window opens already filled; when
                // the dialog closes, the using block disposes the form and the control it holds.
                ctrl.LoadOrder(orderId);
                frm.ShowDialog(this);
            }
        }
    }
}
