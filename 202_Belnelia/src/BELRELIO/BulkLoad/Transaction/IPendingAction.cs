/*
 * A deferred import step. Perform applies it with the item builder and both reader contexts and
 * returns a bool, and Identifier names what it targets.
 */
namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
    using Belnelia.Enterprise.Repository;
    using Belnelia.Enterprise;

    public interface IPendingAction
    {
        bool Perform(IRepositoryItemBuilder builder, ITransactionReaderContext context, IDefinitionReaderContext definitionContext, bool raiseExceptions);
        ITypeQualifiedName Identifier { get; }
    }

}
