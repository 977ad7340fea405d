/*
 * Async contract that creates or updates a SubScenario, each returning a Guid, and lists a
 * sub-scenario's DiscreteState values by its id.
 */
using Abp.Domain.Services;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BelneLia.MultiCase.Core.DomainModels
{
    public interface ISubScenarioDomainService : IDomainService
    {
        Task<Guid> Create(SubScenario subScenario);
        Task<Guid> Update(SubScenario subScenario);
        Task<List<DiscreteState>> GetDiscreteStateList(Guid subScenarioId);
    }
}
