/*
 * Contract for deleting, copying, creating and updating discrete sets. Copies go either from one
 * set into a target scenario or from every set of one scenario into another. Create and update
 * take each state mapped to its variable states, plus the set's variables.
 */
using Abp.Domain.Services;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BelneLia.MultiCase.Core.DomainModels
{
    public interface IDiscreteSetDomainService : IDomainService
    {
        Task Delete(DiscreteSet discreteSet);
        Task Duplicate(DiscreteSet discreteSet, Guid targetScenarioId, int? TenantId);
        Task DuplicateDiscreteSets(Guid oldScenarioId, Guid newScenarioId, int? TenantId);
        Task<Guid> Create(DiscreteSet discreteSet, Dictionary<DiscreteState, DiscreteVariableState[]> discreteStateDictionary, DiscreteVariable[] discreteVariables);
        Task<Guid> Update(DiscreteSet discreteSet, Dictionary<DiscreteState, DiscreteVariableState[]> discreteStateDictionary, DiscreteVariable[] discreteVariables);
    }
}
