/*
 * Adds a public flag for whether the item's type changed to the item-selected arguments; the
 * one-argument constructor leaves it false.
 */
namespace Belnelia.BELRELIO.Windows.Controls
{
	/// <summary>
	/// Summary description for ItemModifiedEventArgs.
	/// </summary>
	public class ItemModifiedEventArgs : ItemSelectedEventArgs {
		public bool ItemTypeModified;

		public ItemModifiedEventArgs(object item) : base(item) {
		}

		public ItemModifiedEventArgs(object item, bool itemTypeModified) : this(item) {
			this.ItemTypeModified = itemTypeModified;
		}
	}
}
