/*
 * Contract for deleting, copying, creating and updating discrete variable states. A single copy
 * names both a target state and a target variable. The bulk copy takes two arrays of Guid pairs,
 * the type returned by the bulk copies of states and variables.
 */
using Abp.Domain.Services;
using System;
using System.Threading.Tasks;

namespace BelneLia.MultiCase.Core.DomainModels
{
    public interface IDiscreteVariableStateDomainService : IDomainService
    {
        Task Delete(DiscreteVariableState discreteVariableState);
        Task Duplicate(DiscreteVariableState dVState, Guid targetDiscreteStateId, Guid targetDiscreteVariableId, int? tenantId);
        Task DuplicateDiscreteVariableStates(Tuple<Guid, Guid>[] discreteStateTuple, Tuple<Guid, Guid>[] discreteVariableTuple, int? TenantId);
        Task<Guid> Create(DiscreteVariableState discreteVariableState);
        Task<Guid> Update(DiscreteVariableState discreteVariableState);
    }
}
