/*
 * Context used during document synchronization; it extends IResolveContext. It returns document
 * instances and documents by key, and repositories by component type. It keeps a key-to-ID map per
 * item type that supports removal. It holds edit locks on items scoped to a document key and
 * stores source labels per ID. It maps tag names to types. It finds items several ways: by
 * identifier, with a resolvability flag, for deletion, by type and ID, and as definitions.
 */
namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
    using Belnelia.BELRELIO.Document;
    using Belnelia.Enterprise;
    using Belnelia.Enterprise.Repository;
    using System;

    public interface ISynchDocumentContext : IResolveContext
    {
        SynchDocumentInstance GetDocumentInstance(string documentKey);
        SynchDocumentInstance[] GetDocumentInstances(string[] documentKeys);
        IDocument GetDocument(string documentKey);

        IRepository GetRepository(Type componentType);
        void SetItemForKey(IRepositoryItem item);
        int GetIDForKey(Type itemType, string keyname);
        void SetIDForKey(Type itemType, string keyname, int id);
        void RemoveIDForKey(Type itemType, string keyname, int id);
        void LockItemForEdit(string documentKey, Type itemType, string keyName);
        void ReleaseItemLock(string documentKey, Type itemType, string keyName);
        void SetSourceForID(Type itemType, int id, string source);
        Type GetItemType(string tagname);
        IRepositoryItem FindItem(IIdentifier identifier);
        IRepositoryItem FindItem(IIdentifier identifier, ref bool resolvable);
        IRepositoryItem FindDeleteItem(IIdentifier identifier);
        IRepositoryItem GetItem(Type itemType, int itemId);
        IRepositoryItem FindItemDefinition(IIdentifier identifier);

    }
}
