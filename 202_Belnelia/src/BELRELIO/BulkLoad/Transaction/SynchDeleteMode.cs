namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
    /// <summary>
    /// Specified the deletion option for Items when data is synchronized.
    /// </summary>
    public enum SynchDeleteMode
    {
        /// <summary>
        /// Passed unchanged from XmlImportProcessor to TransactionReader.Read.
        /// </summary>
        AsSpecifiedInFile,
        DeleteIfNotReferenced,
        DoNotDelete
    }
}
