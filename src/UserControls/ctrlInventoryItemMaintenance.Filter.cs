/*
 * Declares a nested three-member Filter enum for this partial control.
 */
using DevExpress.XtraEditors;

namespace BravoTix.UserControls
{
	public partial class ctrlInventoryItemMaintenance : XtraUserControl
	{
		public enum Filter
		{
			/// <summary>
			/// None equals zero, so unassigned Filter values default to it.
			/// </summary>
			None,
			Date,
			OnHand
		}
	}
}
