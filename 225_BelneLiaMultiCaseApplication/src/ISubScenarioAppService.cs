/*
 * Sub-scenario service contract: create-or-edit returning a Guid, and a paged list of
 * sub-scenarios for one scenario id.
 */
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using Abp.Dependency;
using BelneLia.MultiCase.Application.Dtos;
using System;
using System.Threading.Tasks;

namespace BelneLia.MultiCase.Application
{
    public interface ISubScenarioAppService : IApplicationService, ITransientDependency
    {
        Task<Guid> CreateOrEdit(CreateOrEditSubScenarioDto input);
        Task<PagedResultDto<SubScenarioDto>> GetSubScenarioForScenario(Guid scenarioId);
    }
}
