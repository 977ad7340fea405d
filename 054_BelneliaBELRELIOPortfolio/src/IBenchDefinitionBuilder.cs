/*
 * This is the builder for bench definitions. It inherits the builder-side counterparts of the
 * definition's interfaces, and its only own member, CreateBenchDefinition, returns an
 * IBenchDefinition.
 */
namespace Belnelia.BELRELIO.Portfolio
{
    using Belnelia.BELRELIO.Class;
    using Belnelia.Enterprise.Repository;

    public interface IBenchDefinitionBuilder : IClassedItemBuilder, IDisplayedItemBuilder, IAuditedTimespanElementBuilder, ITimespanElementBuilder, IRepositoryItemBuilder, Belnelia.Enterprise.IIdentityBuilder, Belnelia.Enterprise.IIdentityAuditableBuilder, IDescribedItemBuilder, Belnelia.Enterprise.IIdentityDescriptionBuilder
    {
        IBenchDefinition CreateBenchDefinition();
    }
}
