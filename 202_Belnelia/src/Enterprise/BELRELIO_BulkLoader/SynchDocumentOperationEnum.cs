/*
 * Operations on a synch document. Null is 0, the default.
 */
namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
    public enum SynchDocumentOperationEnum
    {
        Null,
        Add,
        Modify,
        Delete
    }
}
