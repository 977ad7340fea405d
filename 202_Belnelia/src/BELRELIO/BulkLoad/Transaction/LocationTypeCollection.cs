/*
 * Reads location type definitions using ClassedItemCollection unchanged.
 */
using Belnelia.BELRELIO.Location;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
	public class LocationTypeCollection : ClassedItemCollection
	{
		public LocationTypeCollection( ITransactionReaderContext context , string tagname , IRepositoryItemCollection collection )
			: base( context , tagname , collection )
		{
		}
	}
}
