namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
    /// <summary>
    /// Policy to take when Item is Added to a Document, if the item already is refenenced in the document.
    /// </summary>
    public enum SynchDocumentItemAddPolicyEnum
    {
        /// <summary>
        /// Fail the import
        /// </summary>
        IfExistsFail,
        /// <summary>
        /// If the item exists it should modify it, not replace it
        /// </summary>
        IfExistsModify,
        /// <summary>
        /// If the is exists it should be replaced
        /// </summary>
        IfExistsReplace
    }
}
