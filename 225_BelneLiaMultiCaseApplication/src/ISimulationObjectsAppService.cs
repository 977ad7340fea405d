/*
 * Simulation object service contract: paged listing, view, edit read, separate CreateOrEdit and
 * Create entry points that take the same DTO, delete, and per-scenario listing.
 */
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using Abp.Dependency;
using BelneLia.MultiCase.Application.Dtos;
using System;
using System.Threading.Tasks;

namespace BelneLia.MultiCase.Application
{
    public interface ISimulationObjectsAppService : IApplicationService, ITransientDependency
    {
        Task<PagedResultDto<GetSimulationObjectForViewDto>> GetAll(GetAllSimulationObjectsInput input);

        Task<GetSimulationObjectForViewDto> GetSimulationObjectForView(Guid id);

        Task<GetSimulationObjectForEditOutput> GetSimulationObjectForEdit(EntityDto<Guid> input);

        Task CreateOrEdit(CreateOrEditSimulationObjectDto input);

        /// <summary>
        /// Takes the same DTO as CreateOrEdit, and neither returns the resulting id.
        /// </summary>
        Task Create(CreateOrEditSimulationObjectDto input);

        Task Delete(EntityDto<Guid> input);

        Task<PagedResultDto<SimulationObjectDto>> GetAllForScenario(Guid scenarioId);
    }
}
