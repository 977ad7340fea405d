/*
 * A bench definition is a classed, audited, time-spanned repository item with identity, display
 * and description members, all inherited. It declares nothing of its own and has no parent link.
 */
namespace Belnelia.BELRELIO.Portfolio
{
    using Belnelia.BELRELIO.Class;
    using Belnelia.Enterprise.Repository;
    using Belnelia.Enterprise.Repository.Constraint;

    [ComponentType(typeof(IPortfolioRepositoryController))]
    public interface IBenchDefinition : IClassedItem, IAuditedTimespanElement, ITimespanElement, IRepositoryItem, Belnelia.Enterprise.IIdentity, Belnelia.Enterprise.IIdentityAuditable, IDisplayedItem, IDescribedItem, Belnelia.Enterprise.IIdentityDescription
    {
    }
}
