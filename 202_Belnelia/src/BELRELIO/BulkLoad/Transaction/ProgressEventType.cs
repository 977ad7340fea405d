/*
 * Kinds of progress event. XmlImportProcessor itself sends only Start, Status and Complete.
 */
namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
    public enum ProgressEventType
    {
        Start,
        Status,
        Exporter,
        Identifier,
        Complete,
        Time,
    }
}
