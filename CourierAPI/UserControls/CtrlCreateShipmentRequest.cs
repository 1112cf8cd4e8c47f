/*
 * Builds an editor for one shipment booking from static properties that the caller must set before
 * constructing the control. The constructor binds the property grids and the parcel grid to
 * whatever those properties hold at that moment. Addresses and contacts are edited in place, and
 * parcels through a DataGridView over a BindingList that wraps ParcelsList. The create button
 * drops blank parcel rows, writes the filtered list back to ParcelsList, posts the request through
 * CourierClient.CreateShipmentAsync and stores the reply in Response. A failure is shown in a
 * message box rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using CourierAPI.Classes;

namespace CourierAPI.UserControls
{
    /// <summary>
    /// Shows the shipment request the caller filled into the static fields (addresses and contacts
    /// editable, one parcel row each with its size and weight) and books it with the courier. Opened
    /// from an order it then closes its form with OK; Response holds the booked shipment.
    /// </summary>
    public class CtrlCreateShipmentRequest : UserControl
    {
        /// <summary>
        /// These are static, so every instance shares them and they outlive the control; the
        /// property grids change these objects directly.
        /// </summary>
        public static CourierClient.CourierAddress CollectionAddress { get; set; }
        public static CourierClient.CourierAddress DeliveryAddress { get; set; }
        public static CourierClient.CourierContact CollectionContact { get; set; }
        public static CourierClient.CourierContact DeliveryContact { get; set; }
        /// <summary>
        /// Must be non-null before construction, because BindingList wraps this list and throws on
        /// null; rows added or edited in the grid land in this same list.
        /// </summary>
        public static List<CourierClient.Parcels> ParcelsList { get; set; }

        /// <summary>
        /// Decides how a successful booking ends: true closes the parent form with OK, false shows
        /// the tracking reference in a message box.
        /// </summary>
        public bool FromOrder { get; set; }
        /// <summary>
        /// Stays null until a booking succeeds, and only the create handler sets it.
        /// </summary>
        public CourierClient.Shipment Response { get; private set; }

        private readonly DataGridView gridParcels;

        public CtrlCreateShipmentRequest()
        {
            // Three rows at 33% each: the addresses, then the contacts, then the parcel grid
            // spanning both columns.
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 3 };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            for (int i = 0; i < 3; i++)
            {
                table.RowStyles.Add(new RowStyle(SizeType.Percent, 33));
            }

            // A null address leaves its PropertyGrid empty, with nothing to edit.
            table.Controls.Add(Group("Collection Address", new PropertyGrid { SelectedObject = CollectionAddress, ToolbarVisible = false }), 0, 0);
            table.Controls.Add(Group("Delivery Address", new PropertyGrid { SelectedObject = DeliveryAddress, ToolbarVisible = false }), 1, 0);
            table.Controls.Add(Group("Collection Contact", new PropertyGrid { SelectedObject = CollectionContact, ToolbarVisible = false }), 0, 1);
            table.Controls.Add(Group("Delivery Contact", new PropertyGrid { SelectedObject = DeliveryContact, ToolbarVisible = false }), 1, 1);
            // Binding to a BindingList rather than to the bare list lets grid edits and new rows
            // reach ParcelsList itself.
            gridParcels = new DataGridView { Name = "gridParcels", DataSource = new BindingList<CourierClient.Parcels>(ParcelsList), AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            var parcels = Group("Parcels", gridParcels);
            table.Controls.Add(parcels, 0, 2);
            table.SetColumnSpan(parcels, 2);

            var btnCreate = new Button { Name = "btnCreate", Text = "Create Shipment", Dock = DockStyle.Bottom, Height = 32 };
            btnCreate.Click += btnCreate_Click;
            Controls.Add(table);
            Controls.Add(btnCreate);
        }

        /// <summary>
        /// Puts a control inside a titled GroupBox and sets both to fill their space, so each table
        /// cell is filled edge to edge.
        /// </summary>
        private static GroupBox Group(string text, Control content)
        {
            content.Dock = DockStyle.Fill;
            var group = new GroupBox { Text = text, Dock = DockStyle.Fill };
            group.Controls.Add(content);
            return group;
        }

        /// <summary>
        /// This is an async void event handler, so the try/catch is what keeps a failed booking
        /// from escaping as an unhandled exception.
        /// </summary>
        private async void btnCreate_Click(object sender, EventArgs e)
        {
            try
            {
                // The grid's new row puts an empty parcel in the list once it is entered; only the rows filled in are parcels.
                ParcelsList = ((BindingList<CourierClient.Parcels>)gridParcels.DataSource).Where(p => !string.IsNullOrEmpty(p.ParcelDescription) ||
                    p.SubmittedLengthCm != 0 || p.SubmittedWidthCm != 0 || p.SubmittedHeightCm != 0 || p.SubmittedWeightKg != 0).ToList();
                // Sends the static address and contact objects exactly as edited, so any changes
                // made in the property grids go out with the request.
                Response = await CourierClient.CreateShipmentAsync(new CourierClient.CreateShipmentRequest
                {
                    CollectionAddress = CollectionAddress,
                    CollectionContact = CollectionContact,
                    DeliveryAddress = DeliveryAddress,
                    DeliveryContact = DeliveryContact,
                    Parcels = ParcelsList
                });

                if (FromOrder)
                {
                    // On a form shown with ShowDialog, setting DialogResult closes the form; the
                    // caller can then read Response.
                    ParentForm.DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageBox.Show("Tracking reference: " + Response.ShortTrackingReference, "Shipment Created");
                }
            }
            catch (Exception ex)
            {
                // Catches HTTP status failures raised by EnsureSuccessStatusCode as well as
                // network and JSON errors.
                MessageBox.Show(ex.Message, "Create Shipment Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
