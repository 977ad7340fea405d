/*
 * Item collection for business-process definitions, relying entirely on ClassedItemCollection
 * behaviour.
 */
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
	/// <summary>
	/// Summary description for BusinessProcessCollection.
	/// </summary>
	public class BusinessProcessCollection : ClassedItemCollection
	{
		public BusinessProcessCollection(ITransactionReaderContext context, string tagname, IRepositoryItemCollection collection) : base(context, tagname, collection)
		{
		}
	}
}
