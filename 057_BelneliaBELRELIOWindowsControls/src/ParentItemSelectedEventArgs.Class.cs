using System;

namespace Belnelia.BELRELIO.Windows.Controls
{
	/// <summary>
	/// Carries the parent item chosen for an item.
	/// </summary>
	public class ParentItemSelectedEventArgs : EventArgs
	{
		private object parentItem;

		public ParentItemSelectedEventArgs(object parentItem)
		{
			this.parentItem = parentItem;
		}

		public object ParentSelectedItem
		{
			get { return parentItem; }
		}
	}
}
