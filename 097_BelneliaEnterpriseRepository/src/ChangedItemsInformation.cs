/*
 * Read-only wrapper over an array of changed items; the property returns the same array that was
 * passed in, not a copy.
 */
namespace Belnelia.Enterprise.Repository
{
	public class ChangedItemsInformation: IChangedItemsInformation
	{
		private readonly IChangedItem[] changedItems;
		public ChangedItemsInformation(IChangedItem[] changedItems)
		{
			this.changedItems = changedItems;
		}

		#region IChangedItemsInformation Members

		public IChangedItem[] ChangedItems
		{
			get
			{
				return this.changedItems;
			}
		}

		#endregion
	}
}
