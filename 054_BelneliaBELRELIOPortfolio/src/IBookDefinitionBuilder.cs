/*
 * This is the builder for book definitions. Besides CreateBookDefinition, it lets a caller set the
 * bench link by BenchID or by BenchName, whereas the built IBookDefinition exposes BenchID and
 * Bench but no name.
 */
namespace Belnelia.BELRELIO.Portfolio
{
    using Belnelia.BELRELIO.Class;
    using Belnelia.Enterprise.Repository;

    public interface IBookDefinitionBuilder : IClassedItemBuilder, IDisplayedItemBuilder, IAuditedTimespanElementBuilder, ITimespanElementBuilder, IRepositoryItemBuilder, Belnelia.Enterprise.IIdentityBuilder, Belnelia.Enterprise.IIdentityAuditableBuilder, IDescribedItemBuilder, Belnelia.Enterprise.IIdentityDescriptionBuilder
    {
        IBookDefinition CreateBookDefinition();
        int BenchID { get; set; }
        string BenchName { get; set; }
    }
}
