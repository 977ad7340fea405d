/*
 * A chain definition links to one book through BookID and Book, and also exposes a Bench. Together
 * these give a chain-to-book-to-bench hierarchy over the same inherited item members.
 */
namespace Belnelia.BELRELIO.Portfolio
{
    using Belnelia.BELRELIO.Class;
    using Belnelia.Enterprise.Repository;
    using Belnelia.Enterprise.Repository.Constraint;

    [ComponentType(typeof(IPortfolioRepositoryController))]
    public interface IChainDefinition : IClassedItem, IAuditedTimespanElement, ITimespanElement, IRepositoryItem, Belnelia.Enterprise.IIdentity, Belnelia.Enterprise.IIdentityAuditable, IDisplayedItem, IDescribedItem, Belnelia.Enterprise.IIdentityDescription
    {
        int BookID { get; }
        /// <summary>
        /// Book carries the Exists constraint with AllowNull=true. The Bench property below has no
        /// attribute, and the chain has no integer bench ID.
        /// </summary>
        [Exists(AllowNull=true)]
        IBookDefinition Book { get; }
        IBenchDefinition Bench { get; }
    }
}
