using System.Drawing;
using System.Windows.Forms;

namespace CourierAPI.UserControls
{
    /// <summary>
    /// Placeholder shown where a shipment would be when none has been created.
    /// </summary>
    public class ctrlShipmentNotFound : UserControl
    {
        public ctrlShipmentNotFound()
        {
            Controls.Add(new Label
            {
                Text = "No shipment has been created.",
                TextAlign = ContentAlignment.MiddleCenter,
                Dock = DockStyle.Fill
            });
        }
    }
}
