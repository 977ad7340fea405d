namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
    // Identifies the Processing Status of Definitions Builders during Import.
    public enum DefinitionProcessingEnum
    {
        Uninitialized,          // Normal until first builder attempted.
        BuilderCreated,         // A Builder is Created but not attempted
        ReferencesUnresolved,
        CompleteWithErrors,
        Complete
    }
}
