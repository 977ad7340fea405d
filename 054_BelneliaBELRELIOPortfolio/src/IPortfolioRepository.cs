/*
 * Beyond its inherited repository and query-processing members, the portfolio repository exposes
 * one read-only typed collection for each definition kind: bench, book and chain.
 */
namespace Belnelia.BELRELIO.Portfolio
{
    using Belnelia.BELRELIO.Class;
    using Belnelia.Enterprise;
    using Belnelia.Enterprise.Repository;

    public interface IPortfolioRepository : IClassedItemRepository, IRepository, IRepositoryQueryProcessor, IQueryProcessor
    {
        IBenchDefinitionCollection BenchDefinitions { get; }
        IBookDefinitionCollection BookDefinitions { get; }
        IChainDefinitionCollection ChainDefinitions { get; }
    }
}
