using System;
using System.Linq;
using System.Windows.Forms;
using CourierAPI.Classes;

namespace CourierAPI.UserControls
{
    /// <summary>
    /// Shows one shipment as the courier holds it: reference, status, addresses, contacts and parcels.
    /// </summary>
    public class CtrlGetShipmentResponse : UserControl
    {
        private readonly TextBox txtShipment = new TextBox { Name = "txtShipment", Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill };
        private CourierClient.Shipment shipment;

        public CtrlGetShipmentResponse()
        {
            Controls.Add(txtShipment);
        }

        /// <summary>
        /// Set when an order screen hosts the view rather than the courier module.
        /// </summary>
        public bool FromOrder { get; set; }

        /// <summary>
        /// The shipment shown; null shows that none was found.
        /// </summary>
        public CourierClient.Shipment Shipment
        {
            get => shipment;
            set
            {
                shipment = value;
                txtShipment.Text = value == null ? "No shipment found." : string.Join(Environment.NewLine, new[]
                {
                    "Tracking reference: " + value.ShortTrackingReference,
                    "Status: " + value.Status,
                    "Collection: " + Describe(value.CollectionAddress, value.CollectionContact),
                    "Delivery: " + Describe(value.DeliveryAddress, value.DeliveryContact),
                    "Parcels:"
                }.Concat(value.Parcels.Select(p =>
                    $"  {p.ParcelDescription}  {p.SubmittedLengthCm} x {p.SubmittedWidthCm} x {p.SubmittedHeightCm} cm  {p.SubmittedWeightKg} kg")));
            }
        }

        private static string Describe(CourierClient.CourierAddress a, CourierClient.CourierContact c)
        {
            var parts = new[] { a?.Company, a?.StreetAddress, a?.LocalArea, a?.City, a?.Zone, a?.Code, a?.Country, c?.Name, c?.MobileNumber, c?.Email };
            return string.Join(", ", parts.Where(p => !string.IsNullOrEmpty(p)));
        }
    }
}
