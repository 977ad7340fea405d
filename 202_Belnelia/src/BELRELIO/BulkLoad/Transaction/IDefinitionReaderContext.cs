namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
    using System.Collections;
    using Belnelia.Enterprise;

    /// <summary>
    /// Holds actions deferred while a definition is read, keyed by type-qualified name, plus the
    /// action currently in force.
    /// </summary>
    public interface IDefinitionReaderContext
    {
        void AddPendingAction(IPendingAction action);
        IPendingAction LookupPendingAction(ITypeQualifiedName identifier);

        void Clear();

        // definition operations  Add, Modify, or Delete are valid.   Abreviations are "Operation", or "Op"
        IList PendingActions { get; }
        bool HasPendingActions { get; }

        // "Add / Modify/ Delete"   This provides the context of the action to be performed...  Includes "None" Abreviation is "Action"
         DefinitionActionType Action { get; set; }
    }

}
