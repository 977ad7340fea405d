/*
 * ABP domain-service contract for deleting a simulation object and for copying simulation objects
 * from one scenario to another, with an optional tenant.
 */
using Abp.Domain.Services;
using Abp.Localization.Dictionaries;
using System;
using System.Threading.Tasks;

namespace BelneLia.MultiCase.Core.DomainModels
{
    public interface ISimulationObjectDomainService : IDomainService
    {
        Task Delete(SimulationObject simObject);
        Task Duplicate(Guid oldScenarioId, Guid newScenarioId, int? TenantId); 
    }
}
