/*
 * Contract for deleting, copying, creating and updating discrete states, each saved with its
 * variable states. Copying a set's states returns Guid pairs, the same array type that
 * DuplicateDiscreteVariableStates takes for states.
 */
using Abp.Domain.Services;
using System;
using System.Threading.Tasks;

namespace BelneLia.MultiCase.Core.DomainModels
{
    public interface IDiscreteStateDomainService :IDomainService
    {
        Task Delete(DiscreteState discreteState);
        Task<Guid> Duplicate(DiscreteState discreteState, Guid targetDiscreteSetId, int? tenantId);
        Task<Tuple<Guid,Guid>[]> DuplicateDiscreteStates(Guid oldDiscreteSetId, Guid newDiscreteSetId, int? tenantId);
        Task<Guid> Create(DiscreteState discreteState, DiscreteVariableState[] discreteVariableStates);
        Task<Guid> Update(DiscreteState discreteState, DiscreteVariableState[] discreteVariableStates);
    }
}
