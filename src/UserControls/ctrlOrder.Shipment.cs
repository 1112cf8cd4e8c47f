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
                var _orderShippingAdd = order.OrderShippingAdds.FirstOrDefault();
                var _orderBillingAdd = order.OrderBillingAdds.FirstOrDefault();
                var _custShippingAdd = _customer.CustShippingAdds.FirstOrDefault();
                var _custBillingAdd = _customer.CustBillingAdds.FirstOrDefault();

                // CtrlCreateShipmentRequest is used here as a type, so these request fields are
                // shared by every instance of it. They are filled before the dialog control is
                // created. Collection details come from the order's addresses, delivery details
                // from the customer's. Only the first address in each list is used.
                CtrlCreateShipmentRequest.CollectionAddress = new CourierClient.CourierAddress()
                {
                    Type = "Business",
                    Company = _orderShippingAdd != null ? _orderShippingAdd.company : string.Empty,
                    StreetAddress = _orderShippingAdd != null ? _orderShippingAdd.address_1 : string.Empty,
                    LocalArea = _orderShippingAdd != null ? _orderShippingAdd.address_2 : string.Empty,
                    City = _orderShippingAdd != null ? _orderShippingAdd.city : string.Empty,
                    Zone = _orderShippingAdd != null ? _orderShippingAdd.province : string.Empty,
                    Country = _orderShippingAdd != null ? _orderShippingAdd.country : string.Empty,
                    Code = _orderShippingAdd != null ? _orderShippingAdd.postcode : string.Empty
                };

                CtrlCreateShipmentRequest.DeliveryAddress = new CourierClient.CourierAddress()
                {
                    Type = "Residential",
                    Company = _custShippingAdd != null ? _custShippingAdd.company : string.Empty,
                    StreetAddress = _custShippingAdd != null ? _custShippingAdd.address_1 : string.Empty,
                    LocalArea = _custShippingAdd != null ? _custShippingAdd.address_2 : string.Empty,
                    City = _custShippingAdd != null ? _custShippingAdd.city : string.Empty,
                    Zone = _custShippingAdd != null ? _custShippingAdd.province : string.Empty,
                    Country = _custShippingAdd != null ? _custShippingAdd.country : string.Empty,
                    Code = _custShippingAdd != null ? _custShippingAdd.postcode : string.Empty
                };

                CtrlCreateShipmentRequest.CollectionContact = new CourierClient.CourierContact()
                {
                    Name = _orderShippingAdd != null ? $"{_orderShippingAdd.first_name} {_orderShippingAdd.last_name}" : string.Empty,
                    Email = _orderBillingAdd != null ? _orderBillingAdd.email : string.Empty,
                    MobileNumber = _orderBillingAdd != null ? _orderBillingAdd.phone : string.Empty
                };

                CtrlCreateShipmentRequest.DeliveryContact = new CourierClient.CourierContact()
                {
                    Name = _custShippingAdd != null ? $"{_custShippingAdd.first_name} {_custShippingAdd.last_name}" : string.Empty,
                    Email = _custBillingAdd != null ? _custBillingAdd.email : string.Empty,
                    MobileNumber = _custBillingAdd != null ? _custBillingAdd.phone : string.Empty
                };

                // A new list on each click, so parcels from an earlier attempt are not carried
                // over.
                CtrlCreateShipmentRequest.ParcelsList = new List<CourierClient.Parcels>();

                // One parcel per grid row, named after the line item. Quantity plays no part. A
                // null row is skipped. A row of another type fails the cast and lands in the catch
                // below.
                for (int i = 0; i < gvOrderLines.RowCount; i++)
                {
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

                var dia_frmCreate = new DevExpress.XtraEditors.XtraForm()
                {
                    Name = "FrmCreateShipment",
                    Text = "Create Shipment",
                    Size = new System.Drawing.Size(1200, 900)
                };

                // Set before the form is shown, so the control already has it when it appears.
                createControl.FromOrder = true;
                dia_frmCreate.StartPosition = FormStartPosition.CenterScreen;
                dia_frmCreate.Controls.Add(createControl);

                // Only an OK result books the reference onto the order. Any other close leaves the
                // order as it was. The response is read only on this path.
                if (dia_frmCreate.ShowDialog() == DialogResult.OK)
                {
                    await UpdateOrder(createControl.Response.ShortTrackingReference);
                    // Reloads after the save so the screen shows the stored reference.
                    LoadOrder(this.order.OrderId);
                    XtraMessageBox.Show("Shipment created successfully.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                dia_frmCreate.Dispose();
            }
            catch (Exception ex)
            {
                // Covers failures while building the request, in the dialog, and while reloading.
                XtraMessageBox.Show(ex.Message, "Create Shipment Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes the reference to this order's row, or NULL when the reference is null. Errors are
        /// shown here and not passed back to the caller.
        /// </summary>
        private async Task UpdateOrder(string trackingReference)
        {
            try
            {
                using (var conn = new SqlConnection(Settings.Default.BravoTixConnectionString))
                {
                    conn.Open();
                    var cmd = new SqlCommand("UPDATE Orders SET TrackingReference = @TrackingReference WHERE OrderId = @OrderId", conn);
                    cmd.Parameters.AddWithValue("@TrackingReference", (object)trackingReference ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@OrderId", (object)order.OrderId ?? DBNull.Value);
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
                // The cancel result is not inspected. The shipment status is checked afterwards
                // instead.
                var response = await CourierClient.CancelShipmentAsync(new CourierClient.CancelShipmentRequest()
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
