/*
 * Progress callback. XmlImportProcessor raises it with Start, Status and Complete events.
 */
namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
    public delegate void ProgressEventHandler(object sender, ProgressEventArgs eventArgs);
}
