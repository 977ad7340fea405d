/*
 * How a synch document item is identified. Null is the default value, 0.
 */
namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
    public enum SynchDocumentIdentifierTypeEnum
    {
        Null,
        ID,
        Name,
        GUID
    }
}
