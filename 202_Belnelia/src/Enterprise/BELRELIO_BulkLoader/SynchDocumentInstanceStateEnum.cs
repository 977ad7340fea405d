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
        CompleteWithErrors
    }
}
