/*
 * Contract for deleting, copying, creating and updating discrete variables, singly or for a whole
 * discrete set. Create and Update take an optional scenario id and project id, both null by
 * default, and copying a set returns Guid pairs.
 */
using Abp.Domain.Services;
using System;
using System.Threading.Tasks;

namespace BelneLia.MultiCase.Core.DomainModels
{
    public interface IDiscreteVariableDomainService : IDomainService
    {
        Task Delete(DiscreteVariable discreteVariable);
        Task<Guid> Duplicate(DiscreteVariable discreteVariable, Guid targetDiscreteSetId, int? tenantId);
        Task<Tuple<Guid, Guid>[]> DuplicateDiscreteVariables(Guid oldDiscreteSetId, Guid newDiscreteSetId, int? TenantId);
        Task<Guid> Create(DiscreteVariable discreteVariable, Guid? scenarioId = null, Guid? projectId = null);
        Task<Guid> Update(DiscreteVariable discreteVariable, Guid? scenarioId = null, Guid? projectId = null);
    }
}
