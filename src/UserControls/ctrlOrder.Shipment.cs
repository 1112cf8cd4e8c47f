/*
 * Creates and cancels courier shipments for the order shown in this control. The create handler
 * fills request data that is stored on the CtrlCreateShipmentRequest type: addresses, contacts and
 * one parcel per order-line grid row. It then opens a modal dialog hosting that control. When the
 * dialog returns OK, it saves the returned short tracking reference to the Orders table through
 * UpdateOrder and reloads the order. The cancel handler sends the order's stored tracking
 * reference to the courier client, then calls ValidateShipmentStatus. Errors are shown in message
 * boxes instead of being rethrown.
 */
using CourierAPI.Classes;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using BravoTix.Properties;
using DevExpress.XtraEditors;
using CourierAPI.UserControls;
using eCommLib;

namespace BravoTix.UserControls
{
    public partial class ctrlOrder : XtraUserControl
    {
        private async void btnCreateShipment_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the first address in each collection is used. FirstOrDefault gives null
                // when a collection is empty, and each field below then falls back to an empty
                // string.
                var orderShippingAdd = order.OrderShippingAdds.FirstOrDefault();
                var orderBillingAdd = order.OrderBillingAdds.FirstOrDefault();
                var custShippingAdd = _customer.CustShippingAdds.FirstOrDefault();
                var custBillingAdd = _customer.CustBillingAdds.FirstOrDefault();

                // These values are set on the type itself, not on an instance, so they stay in
                // place until the next click overwrites them. Collection comes from the order's
                // shipping address and is typed Business, while delivery comes from the customer's
                // shipping address and is typed Residential.
                CtrlCreateShipmentRequest.CollectionAddress = new CourierClient.CourierAddress()
                {
                    Type = "Business",
                    Company = orderShippingAdd != null ? orderShippingAdd.company : string.Empty,
                    StreetAddress = orderShippingAdd != null ? orderShippingAdd.address_1 : string.Empty,
                    LocalArea = orderShippingAdd != null ? orderShippingAdd.address_2 : string.Empty,
                    City = orderShippingAdd != null ? orderShippingAdd.city : string.Empty,
                    Zone = orderShippingAdd != null ? orderShippingAdd.province : string.Empty,
                    Country = orderShippingAdd != null ? orderShippingAdd.country : string.Empty,
                    Code = orderShippingAdd != null ? orderShippingAdd.postcode : string.Empty
                };

                CtrlCreateShipmentRequest.DeliveryAddress = new CourierClient.CourierAddress()
                {
                    Type = "Residential",
                    Company = custShippingAdd != null ? custShippingAdd.company : string.Empty,
                    StreetAddress = custShippingAdd != null ? custShippingAdd.address_1 : string.Empty,
                    LocalArea = custShippingAdd != null ? custShippingAdd.address_2 : string.Empty,
                    City = custShippingAdd != null ? custShippingAdd.city : string.Empty,
                    Zone = custShippingAdd != null ? custShippingAdd.province : string.Empty,
                    Country = custShippingAdd != null ? custShippingAdd.country : string.Empty,
                    Code = custShippingAdd != null ? custShippingAdd.postcode : string.Empty
                };

                // The contact name comes from the shipping address, but email and phone come from
                // the billing address. For example, an order with a shipping address and no
                // billing address gets a name but an empty email and mobile number.
                CtrlCreateShipmentRequest.CollectionContact = new CourierClient.CourierContact()
                {
                    Name = orderShippingAdd != null ? $"{orderShippingAdd.first_name} {orderShippingAdd.last_name}" : string.Empty,
                    Email = orderBillingAdd != null ? orderBillingAdd.email : string.Empty,
                    MobileNumber = orderBillingAdd != null ? orderBillingAdd.phone : string.Empty
                };

                CtrlCreateShipmentRequest.DeliveryContact = new CourierClient.CourierContact()
                {
                    Name = custShippingAdd != null ? $"{custShippingAdd.first_name} {custShippingAdd.last_name}" : string.Empty,
                    Email = custBillingAdd != null ? custBillingAdd.email : string.Empty,
                    MobileNumber = custBillingAdd != null ? custBillingAdd.phone : string.Empty
                };

                // A fresh list on each click keeps parcels from an earlier shipment out of this
                // one.
                CtrlCreateShipmentRequest.ParcelsList = new List<CourierClient.Parcels>();

                // Each row of the order-lines grid view, from 0 up to its RowCount, yields at most
                // one parcel, described by the line's name.
                for (int i = 0; i < gvOrderLines.RowCount; i++)
                {
                    // A null row stays null through the cast and is skipped below. A row of any
                    // other type throws, and the outer catch reports it.
                    var orderLine = (OrderLineItem)this.gvOrderLines.GetRow(i);

                    CourierClient.Parcels newParcel = null;

                    if (orderLine != null)
                    {
                        newParcel = new CourierClient.Parcels
                        {
                            ParcelDescription = orderLine.name
                        };
                    }

                    if (newParcel != null)
                    {
                        CtrlCreateShipmentRequest.ParcelsList.Add(newParcel);
                    }
                }

                var createControl = new CtrlCreateShipmentRequest
                {
                    Dock = DockStyle.Fill
                };

                var frmCreate = new DevExpress.XtraEditors.XtraForm()
                {
                    Name = "FrmCreateShipment",
                    Text = "Create Shipment",
                    Size = new System.Drawing.Size(1200, 900)
                };

                createControl.FromOrder = true;
                frmCreate.StartPosition = FormStartPosition.CenterScreen;
                frmCreate.Controls.Add(createControl);

                // Only an OK result saves anything. The tracking reference is read from the hosted
                // control's Response after the dialog closes; any other result leaves the order
                // unchanged.
                if (frmCreate.ShowDialog() == DialogResult.OK)
                {
                    // UpdateOrder catches its own database errors and shows an "Update Failed"
                    // box. The order is still reloaded and the success message still appears after
                    // such a failure.
                    await UpdateOrder(createControl.Response.ShortTrackingReference);
                    LoadOrder(this.order.OrderId);
                    XtraMessageBox.Show("Shipment created successfully.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                frmCreate.Dispose();
            }
            catch (Exception ex)
            {
                // Failures from building the request, from the dialog, or from reloading the order
                // are shown here, and the handler then ends.
                XtraMessageBox.Show(ex.Message, "Create Shipment Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes the tracking reference onto the Orders row of the currently loaded order. A null
        /// reference is stored as DBNull, which clears the column.
        /// </summary>
        private async Task UpdateOrder(string trackingReference)
        {
            try
            {
                using (var conn = new SqlConnection(Settings.Default.BravoTixConnectionString))
                {
                    // The connection opens synchronously on the calling thread; only the update
                    // command itself is awaited.
                    conn.Open();
                    var cmd = new SqlCommand("UPDATE Orders SET TrackingReference = @TrackingReference WHERE OrderId = @OrderId", conn);
                    cmd.Parameters.AddWithValue("@TrackingReference", (object)trackingReference ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@OrderId", order.OrderId);
                    await cmd.ExecuteNonQueryAsync();
                    conn.Close();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Update Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private async void btnCancelShipment_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the tracking reference held by the in-memory order. ValidateShipmentStatus
                // runs only if the cancel call completes without throwing.
                await CourierClient.CancelShipmentAsync(new CourierClient.CancelShipmentRequest()
                {
                    TrackingReference = this.order.TrackingReference
                });

                await ValidateShipmentStatus(this.order);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Cancel Shipment Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components created for the control are disposed only on an explicit dispose, not
            // during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
