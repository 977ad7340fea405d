using Abp.Domain.Services;
using System;
using System.Threading.Tasks;

namespace BelneLia.MultiCase.Core.DomainModels
{
    public interface IVariableDomainService : IDomainService
    {
        Task Delete(Variable variable);
        /// <summary>
        /// Duplicate the variables from one Variation to another
        /// </summary>
        /// <param name="variable"></param>
        /// <param name="targetScenarioId"></param>
        /// <param name="TenantId"></param>
        /// <returns></returns>
        Task Duplicate(Variable variable, Guid targetScenarioId, int? TenantId);
        /// <summary> 
        /// Duplicate the variables from one Variation to another
        /// </summary>
        /// <param name="oldScenarioId"></param>
        /// <param name="newScenarioId"></param>
        /// <param name="TenantId"></param>
        /// <returns></returns>
        Task DuplicateVariables(Guid oldScenarioId, Guid newScenarioId, int? TenantId);
        /// <summary>
        /// Tells whether the variable is used in any variation.
        /// </summary>
        Task<bool> CheckIfVariableExistsInVariations(Variable variable);
    }
}
