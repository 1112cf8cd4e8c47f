/*
 * Drives the order screen end to end against live data. Each test seeds a fresh order with
 * NewOrder and hosts ctrlOrder on a shown form through Show. It then presses buttons through
 * Click, which hands every modal dialog the press opens to a callback until a condition holds.
 * Assertions read the screen's controls by name, the order back through clsOrders and, in the
 * shipment test, the courier service itself. Because Find uses Single, each control name a test
 * looks up must be unique within the screen. Each test shows its form only inside a
 * UiContext.Install scope.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using BravoTix.Forms;
using BravoTix.UserControls;
using CourierAPI.Classes;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using eCommLib;
using eCommLib.Classes;
using Xunit;
using static BravoTix.Tests.UiContext;
using Timer = System.Windows.Forms.Timer;

namespace BravoTix.Tests
{
    /// <summary>The order screen as a user works it: shown, processed, stock checked, shipped and cancelled.</summary>
    public class OrderTests
    {
        public OrderTests()
        {
            // The connection string is read from the configuration file, and DbContexts must be
            // initialised before NewOrder or clsOrders open their data contexts.
            DbContexts.Initialize(ConfigurationManager.ConnectionStrings["BravoTix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString);
        }

        /// <summary>A cancelled order of two lines (the first stocked at two branches) with its customer, addresses and a note.</summary>
        static int NewOrder()
        {
            // The order number is random in [100000, int.MaxValue), so repeated runs rarely
            // collide; the customer id is one below it, at least 99999, and cannot overflow.
            int orderId = new Random().Next(100000, int.MaxValue), custId = orderId - 1;
            using (var db = new BravoTixDataContext(DbContexts.BravoTixConnString))
            {
                // The order is seeded as cancelled so the processing test can check that
                // processing clears the flag and records the user.
                db.Orders.InsertOnSubmit(new Order { OrderId = orderId, customer_id = custId, status = "cancelled", cancelled = true });
                // Only the Holster SKU gets inventory rows below; the Scope SKU has none, which
                // the stock check expects to show as 0 on hand.
                db.OrderLineItems.InsertOnSubmit(new OrderLineItem { OrderID = orderId, name = "Holster", sku = "H" + orderId, quantity = 2 });
                db.OrderLineItems.InsertOnSubmit(new OrderLineItem { OrderID = orderId, name = "Scope", sku = "S" + orderId, quantity = 1 });
                db.OrderShippingLines.InsertOnSubmit(new OrderShippingLine { OrderId = orderId, method_title = "Courier" });
                // The shipment test expects this company as the collection company, while the
                // delivery city comes from the customer's address added below.
                db.OrderShippingAdds.InsertOnSubmit(new OrderShippingAdd { OrderId = orderId, company = "BravoTix", city = "Pretoria" });
                db.OrderBillingAdds.InsertOnSubmit(new OrderBillingAdd { OrderId = orderId, email = "shop@b.c" });
                db.OrderNotes.InsertOnSubmit(new OrderNote { OrderId = orderId, note = "Cancelled by customer" });
                db.Customers.InsertOnSubmit(new Customer { cust_id = custId, first_name = "Jan", email = "jan@b.c" });
                db.CustShippingAdds.InsertOnSubmit(new CustShippingAdd { cust_id = custId, first_name = "Jan", city = "Durban" });
                db.SubmitChanges();
            }
            // Stock lives in a second database, written through its own context after the order
            // rows are committed.
            using (var db = new eCommDataContext(DbContexts.eCommDataConnString))
            {
                // Two branches hold 3 and 2 of the Holster, so the stock check expects a total of
                // 5 (3 + 2).
                db.BranchInventories.InsertOnSubmit(new BranchInventory { BranchID = 0, ItemCode = "H" + orderId, OnHand = 3 });
                db.BranchInventories.InsertOnSubmit(new BranchInventory { BranchID = 1, ItemCode = "H" + orderId, OnHand = 2 });
                db.SubmitChanges();
            }
            return orderId;
        }

        /// <summary>
        /// Searches the whole control tree; Single throws when the name matches no control or more
        /// than one.
        /// </summary>
        static T Find<T>(Control root, string name) where T : Control => (T)root.Controls.Find(name, true).Single();

        /// <summary>Shows the order screen with the order loaded, the courier lookup included.</summary>
        static ctrlOrder Show(Form form, int orderId)
        {
            var screen = new ctrlOrder { Dock = DockStyle.Fill };
            form.Controls.Add(screen);
            form.Show();
            screen.LoadOrder(orderId);
            // Returns only once the shipment label has left its "-" placeholder; the tests take
            // that as the sign the load, courier lookup included, has finished.
            Until(() => Find<LabelControl>(screen, "lblStatusShipmentCreated").Text != "-");
            return screen;
        }

        /// <summary>Clicks the button and hands each dialog that opens to answer, until done and no dialog is open.</summary>
        static void Click(Control screen, string button, Action<Form> answer, Func<bool> done)
        {
            // Remembers dialogs already handed to answer, so each one is answered once even if it
            // stays open over several ticks; HashSet.Add returns false for a repeat.
            var seen = new HashSet<Form>();
            // A Windows Forms timer ticks on the UI thread whenever messages are pumped, including
            // inside the modal loop of a dialog that PerformClick opens, so dialogs get answered
            // before the click returns.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // ToList takes a snapshot first, because answer may close a form and change
                    // Application.OpenForms while it is being enumerated.
                    foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && seen.Add(f)).ToList())
                        answer(f);
                };
                timer.Start();
                Find<SimpleButton>(screen, button).PerformClick();
                // Waiting for both conditions keeps a test from going on while a dialog that
                // opened after done became true is still showing.
                Until(() => done() && !Application.OpenForms.Cast<Form>().Any(f => f.Modal));
            }
        }

        /// <summary>
        /// Casts the main view, so the named grid must use a GridView.
        /// </summary>
        static GridView Grid(Control root, string name) => (GridView)Find<GridControl>(root, name).MainView;

        [Fact]
        public void AnOrderOpensWithItsCustomerLinesNotesAndShipmentState()
        {
            int orderId = NewOrder();
            using (UiContext.Install())
            using (var form = new Form())
            {
                var screen = Show(form, orderId);

                Assert.Equal(orderId.ToString(), Find<TextEdit>(screen, "txtOrderNo").Text);
                Assert.Equal(("cancelled", "Courier"), (Find<TextEdit>(screen, "txtStatus").Text, Find<TextEdit>(screen, "txtShipping").Text));
                Assert.Equal(("Jan", "jan@b.c"), (Find<TextEdit>(screen, "txtCustomerName").Text, Find<TextEdit>(screen, "txtCustomerEmail").Text));
                Assert.Equal(("Pretoria", "Durban"), (Find<LabelControl>(screen, "lblOrderShippingCityText").Text, Find<LabelControl>(screen, "lblCustShippingCityText").Text));
                var lines = Grid(screen, "gridOrderItems");
                // GetRowCellValue returns object, so the expected sequence is an object array for
                // the comparison.
                Assert.Equal(new object[] { "Holster", "Scope" }, Enumerable.Range(0, lines.RowCount).Select(i => lines.GetRowCellValue(i, "name")));
                Assert.Equal("Cancelled by customer", Grid(screen, "gridOrder").GetRowCellValue(0, "note"));
                Assert.Equal("Not Created", Find<LabelControl>(screen, "lblStatusShipmentCreated").Text);
                Assert.True(Find<SimpleButton>(screen, "btnProcessCancelOrFail").Visible);

                // Closing a modelessly shown form disposes it, so IsDisposed confirms that the
                // window really went away.
                form.Close();
                Assert.True(form.IsDisposed, "the order's window stays open");
            }
        }

        [Fact]
        public void ProcessingACancelledOrderRecordsTheUser()
        {
            int orderId = NewOrder();
            using (UiContext.Install())
            using (var form = new Form())
            {
                var screen = Show(form, orderId);
                // Every dialog is answered Yes, and the wait ends once the stored order has
                // processed_by set.
                Click(screen, "btnProcessCancelOrFail", f => f.DialogResult = DialogResult.Yes,
                    () => clsOrders.GetOrder(DbContexts.BravoTixConnString, orderId).processed_by != null);

                Order order = clsOrders.GetOrder(DbContexts.BravoTixConnString, orderId);
                // Processing turns cancelled from true to false and stores the user name, here
                // admin.
                Assert.Equal((false, "admin"), (order.cancelled, order.processed_by));

                // A load that finds no order leaves nothing to process.
                screen.LoadOrder(0);
                // Done is already true, so Click returns as soon as no modal dialog is open.
                Click(screen, "btnProcessCancelOrFail", f => f.DialogResult = DialogResult.Yes, () => true);
            }
        }

        [Fact]
        public void StockCheckShowsTheShippingMethodAndEachLineOnHand()
        {
            int orderId = NewOrder();
            using (UiContext.Install())
            using (var form = new Form())
            {
                var screen = Show(form, orderId);
                string method = null;
                var onHand = new List<string>();
                Click(screen, "btnCheckStock", f =>
                {
                    // IsType fails the test if the dialog is not the stock check form, and the
                    // values are read before the form is closed.
                    var check = Assert.IsType<frmOrderStockCheck>(f);
                    method = check.ShippingMethod;
                    var grid = (GridView)check.Controls.OfType<GridControl>().Single().MainView;
                    for (int i = 0; i < grid.RowCount; i++)
                        onHand.Add($"{grid.GetRowCellValue(i, "SKU")} {grid.GetRowCellValue(i, "OnHand")}");
                    f.Close();
                }, () => method != null);

                Assert.Equal("Courier", method);
                // Holster sums both branches (3 + 2 = 5); Scope has no inventory rows and shows 0.
                Assert.Equal(new[] { $"H{orderId} 5", $"S{orderId} 0" }, onHand);

                screen.LoadOrder(0);
                // With no order loaded, any dialog that opens is simply closed; the click only has
                // to return with no dialog left open.
                Click(screen, "btnCheckStock", f => f.Close(), () => true);
            }
        }

        [Fact]
        public void ShipmentCreatedStoresItsReferenceAndIsCancelled()
        {
            int orderId = NewOrder();
            using (UiContext.Install())
            using (var form = new Form())
            {
                var screen = Show(form, orderId);
                Find<TabControl>(screen, "tabMain").SelectedIndex = 2;
                Click(screen, "btnCreateShipment", f =>
                {
                    if (f.Name == "FrmCreateShipment")
                    {
                        var parcels = Find<DataGridView>(f, "gridParcels");
                        // Moving the current cell onto the new-row placeholder makes the grid
                        // commit any edit in progress before Create is pressed.
                        parcels.CurrentCell = parcels.Rows[parcels.NewRowIndex].Cells[0];
                        Find<Button>(f, "btnCreate").PerformClick();
                    }
                    else
                        f.DialogResult = DialogResult.OK;
                }, () => Find<LabelControl>(screen, "lblStatusShipmentCreated").Text == "Created");

                // The reference is read from the database and must match what the screen shows.
                string reference = clsOrders.GetOrder(DbContexts.BravoTixConnString, orderId).TrackingReference;
                Assert.Equal(reference, Find<LabelControl>(screen, "lblShipment").Text);
                // Task.Run runs the async call on the thread pool, so blocking on Result does not
                // depend on the UI thread this test is holding.
                var shipment = Task.Run(() => CourierClient.GetOneShipmentAsync(reference)).Result.ShipmentList.Single();
                // The collection company comes from the order's shipping address, the delivery
                // city from the customer's shipping address, and the first parcel is described by
                // the first order line.
                Assert.Equal(("BravoTix", "Durban", "Holster"), (shipment.CollectionAddress.Company, shipment.DeliveryAddress.City, shipment.Parcels[0].ParcelDescription));
                Assert.Equal(2, shipment.Parcels.Count);

                // Cancelling answers no dialog; the wait uses Controls.Find with Any rather than
                // Find, so it keeps waiting instead of throwing while no txtShipment control is
                // found.
                Click(screen, "btnCancelShipment", f => { }, () => screen.Controls.Find("txtShipment", true).Any(t => t.Text.Contains("Status: cancelled")));
                Assert.Equal("cancelled", Task.Run(() => CourierClient.GetOneShipmentAsync(reference)).Result.ShipmentList.Single().Status);

                // Loading another fresh order checks that the screen resets its shipment state
                // between orders.
                screen.LoadOrder(NewOrder());
                Until(() => Find<LabelControl>(screen, "lblStatusShipmentCreated").Text == "Not Created");
                Assert.True(Find<SimpleButton>(screen, "btnCreateShipment").Enabled, "no shipment can be created for the next order");
            }
        }
    }
}
