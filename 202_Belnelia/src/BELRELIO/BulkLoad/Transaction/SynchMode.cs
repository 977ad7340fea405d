namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
    /// <summary>
    /// Stored by XmlImportProcessor and handed to TransactionReader.Read for every reader.
    /// </summary>
    public enum SynchMode
    {
        Standard,
        AddOrModify,
        AddOrReplace,
		Synchronous, Merge, PartialCollection, Unconditional, Collection,
		// No synch mode: each definition's own Action applies.
		Add = AddOrModify, None = AddOrModify
    }

}
