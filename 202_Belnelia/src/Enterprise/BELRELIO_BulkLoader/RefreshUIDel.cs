/*
 * Status callback. SynchDocumentProcessor treats a false return as a request to pause.
 */
namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
    public delegate bool RefreshUIDel(string status, bool log);
}
