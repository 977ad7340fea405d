/*
 * Services that a transaction reader draws on while it imports. These cover key-to-ID maps and
 * source labels per item type, and mapping tag names to types. The reader also gets import
 * settings: time, default action, synch and delete modes, ID assignment and advanced options. It
 * can report errors and progress and look up collections, items and repositories. It extends
 * IResolveContext.
 */
namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
    using System;
    using Belnelia.Enterprise;
    using Belnelia.Enterprise.Repository;
    using Belnelia.Enterprise.BELRELIO_BulkLoader;

    public interface ITransactionReaderContext : IResolveContext
    {
        int GetIDForKey(Type itemType, string keyname);
        void SetIDForKey(Type itemType, string keyname, int id);
        void SetSourceForID(Type itemType, int id, string source);
        Type GetItemType(string tagname);

        DateTime Time { get; }
        DefinitionActionType DefaultAction { get; }
        SynchMode ImportSynchMode { get; }
        SynchDeleteMode SynchDeleteMode { get; }
        void SendError(TransactionReaderException ex);
        void SendProgress(ProgressEventType progressType, Type itemType, string key, bool isReference, bool isPending);
        TransactionReaderCollection LookupCollection(string name);
        object FindItem(IIdentifier identifier);
        IRepository GetRepository(Type itemType);
        BulkloadIdAssignmentMode IdAssignmentMode { get; }
        AdvancedImportOptions ImportOptions { get; }

    }

}
