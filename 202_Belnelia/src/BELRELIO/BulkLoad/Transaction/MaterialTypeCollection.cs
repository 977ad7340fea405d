/*
 * Reads material type definitions using ClassedItemCollection unchanged.
 */
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Material;

namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
	public class MaterialTypeCollection : ClassedItemCollection
	{
		public MaterialTypeCollection(ITransactionReaderContext context, string tagname, IRepositoryItemCollection collection)
			: base(context, tagname, collection)
		{
		}
	}
}
