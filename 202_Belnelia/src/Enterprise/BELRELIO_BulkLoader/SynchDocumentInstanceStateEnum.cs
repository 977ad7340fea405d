namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
    /// <summary>
    /// SynchDocumentProcessor reports every document not in Complete, which includes InitialState
    /// and InProcess.
    /// </summary>
    public enum SynchDocumentInstanceStateEnum
    {
        InitialState,
        InProcess,
        Complete,
        CompleteWithErrors,
        Failed,
        // Names for a document not yet processed.
        Initial = InitialState, Unprocessed = InitialState, NotProcessed = InitialState, Pending = InitialState
    }
}
