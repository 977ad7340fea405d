/*
 * This is the builder for chain definitions. Besides CreateChainDefinition, it lets a caller set
 * the book link by BookID or by BookName, whereas the built IChainDefinition exposes BookID and
 * Book but no name.
 */
namespace Belnelia.BELRELIO.Portfolio
{
    using Belnelia.BELRELIO.Class;
    using Belnelia.Enterprise.Repository;

    public interface IChainDefinitionBuilder : IClassedItemBuilder, IDisplayedItemBuilder, IAuditedTimespanElementBuilder, ITimespanElementBuilder, IRepositoryItemBuilder, Belnelia.Enterprise.IIdentityBuilder, Belnelia.Enterprise.IIdentityAuditableBuilder, IDescribedItemBuilder, Belnelia.Enterprise.IIdentityDescriptionBuilder
    {
        IChainDefinition CreateChainDefinition();
        int BookID { get; set; }
        string BookName { get; set; }
    }
}
