namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
    /// <summary>
    /// Stored by XmlImportProcessor and handed to TransactionReader.Read for every reader.
    /// </summary>
    public enum SynchMode
    {
        Standard,
        AddOrModify,
        AddOrReplace
    }

}
