/*
 * Choices for the import time, with explicit values 0 to 3.
 */
namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
    public enum AdvancedImportTimeMode
    {
        DoNotUseImportTime = 0,
        UseImportTime = 1,
        UseActiveDate= 2,
        UseMaxTime = 3,
    }
}
