/*
 * Read-only event data reporting which repository item was updated and which update operation was
 * applied to it. Both values are fixed in the constructor, and the getters are virtual so
 * subclasses can override what they return.
 */
using System;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Windows.Controls
{
	/// <summary>
	/// Summary description for ItemUpdatedEventArgs.
	/// </summary>
	public class ItemUpdatedEventArgs : EventArgs
	{
		private IRepositoryItem item;
		private ItemUpdateOperation itemUpdateOperation;
		
		public ItemUpdatedEventArgs(IRepositoryItem item, ItemUpdateOperation itemUpdateOperation)
		{
			this.item = item;
			this.itemUpdateOperation = itemUpdateOperation;
		}

		public virtual IRepositoryItem UpdatedItem
		{
			get
			{
				return item;
			}
		}

		public virtual ItemUpdateOperation ItemUpdateOperation
		{
			get
			{
				return itemUpdateOperation;
			}
		}
	}
}
