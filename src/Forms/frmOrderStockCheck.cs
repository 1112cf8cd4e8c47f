/*
 * Shows an order's shipping method above a grid of its line items, each with the stock on hand
 * read when the form loads. The caller sets order and ShippingMethod before showing the form,
 * since Load reads both. The grid builds its columns from the anonymous row properties.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using eCommLib;
using eCommLib.Classes;

namespace BravoTix.Forms
{
    /// <summary>
    /// The order's shipping method and each line item with its stock on hand over all branches.
    /// </summary>
    public class frmOrderStockCheck : XtraForm
    {
        /// <summary>
        /// Must not be null when the form loads.
        /// </summary>
        public Order order;
        public string ShippingMethod;

        private readonly LabelControl lblShippingMethod = new LabelControl { Dock = DockStyle.Top, Padding = new Padding(5) };
        private readonly GridControl gridStock = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView gvStock = new GridView();

        public frmOrderStockCheck()
        {
            Text = "Order Stock Check";
            Size = new System.Drawing.Size(700, 400);
            StartPosition = FormStartPosition.CenterParent;
            gridStock.MainView = gvStock;
            Controls.Add(gridStock);
            Controls.Add(lblShippingMethod);
            Load += frmOrderStockCheck_Load;
        }

        private void frmOrderStockCheck_Load(object sender, EventArgs e)
        {
            lblShippingMethod.Text = $"Shipping Method: {ShippingMethod}";
            // One on-hand lookup per line item, by SKU; the quantity is shown as returned, without
            // rounding or clamping.
            gridStock.DataSource = order.OrderLineItems.Select(x => new
            {
                SKU = x.sku,
                Item = x.name,
                Ordered = x.quantity,
                OnHand = clsInventoryProcessing.GetProductOnHandQty(DbContexts.eCommDataConnString, x.sku)
            }).ToList();
        }
    }
}
