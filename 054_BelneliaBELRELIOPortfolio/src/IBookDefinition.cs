/*
 * A book definition inherits the same members as a bench definition and adds a link to one bench.
 * The link is exposed both as the integer BenchID and as an IBenchDefinition.
 */
namespace Belnelia.BELRELIO.Portfolio
{
    using Belnelia.BELRELIO.Class;
    using Belnelia.Enterprise.Repository;
    using Belnelia.Enterprise.Repository.Constraint;

    [ComponentType(typeof(IPortfolioRepositoryController))]
    public interface IBookDefinition : IClassedItem, IAuditedTimespanElement, ITimespanElement, IRepositoryItem, Belnelia.Enterprise.IIdentity, Belnelia.Enterprise.IIdentityAuditable, IDisplayedItem, IDescribedItem, Belnelia.Enterprise.IIdentityDescription
    {
        int BenchID { get; }
        /// <summary>
        /// The Exists constraint sits only on the Bench object, declared with AllowNull=true;
        /// BenchID carries no attribute.
        /// </summary>
        [Exists(AllowNull=true)]
        IBenchDefinition Bench { get; }
    }
}
