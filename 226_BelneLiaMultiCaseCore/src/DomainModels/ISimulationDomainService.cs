/*
 * Asynchronously starts or stops a scenario, which is identified by its Guid.
 */
using Abp.Domain.Services;
using System;
using System.Threading.Tasks;

namespace BelneLia.MultiCase.Core.DomainModels
{
    public interface ISimulationDomainService : IDomainService
    {
        Task RunScenario(Guid id);

        Task StopScenario(Guid id);
    }
}
