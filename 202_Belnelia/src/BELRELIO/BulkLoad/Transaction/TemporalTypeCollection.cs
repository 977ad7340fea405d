/*
 * A collection of temporal types that adds nothing to ClassedItemCollection and passes its
 * constructor arguments straight to it.
 */
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
    public class TemporalTypeCollection : ClassedItemCollection
    {
        public TemporalTypeCollection(ITransactionReaderContext context, string tagname, IRepositoryItemCollection collection)
            : base(context, tagname, collection)
        {
        }
    }
}
