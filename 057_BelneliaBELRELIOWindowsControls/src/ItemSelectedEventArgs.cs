using System;

namespace Belnelia.BELRELIO.Windows.Controls
{
	/// <summary>
	/// Carries the item (or tree node) a viewer selected.
	/// </summary>
	public class ItemSelectedEventArgs : EventArgs
	{
		private object selectedItem;

		public ItemSelectedEventArgs(object selectedItem)
		{
			this.selectedItem = selectedItem;
		}

		public object SelectedItem
		{
			get { return selectedItem; }
		}
	}
}
