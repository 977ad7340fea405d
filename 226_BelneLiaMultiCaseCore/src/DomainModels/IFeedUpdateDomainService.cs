/*
 * Contract for updating a scenario with its variables and, for a feed state, clearing discrete
 * variables and states or updating its run set.
 */
using Abp.Domain.Services;
using System.Threading.Tasks;

namespace BelneLia.MultiCase.Core.DomainModels
{
    public interface IFeedUpdateDomainService : IDomainService
    {
        Task UpdateScenarioWithVariables(Scenario scenario);
        Task ClearDiscreteVariableAndVarStates(FeedState feedState);
        Task UpdateFeedRunSet(FeedState feedState);
    }
}
