/*
 * Two transient application service contracts. The first handles app configuration records with
 * paged listing, view, edit read, create-or-edit and delete. The second handles discrete sets,
 * which can be listed by project or scenario and have default-set getters for each.
 */
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using Abp.Dependency;
using BelneLia.MultiCase.Application.Dtos;
using System;
using System.Threading.Tasks;

namespace BelneLia.MultiCase.Application
{
    public interface IAppConfigAppService : IApplicationService, ITransientDependency
    {
        Task<PagedResultDto<GetAppConfigForViewDto>> GetAll(GetAllAppConfigInput input);

        Task<GetAppConfigForViewDto> GetAppConfigForView(Guid id);

        Task<GetAppConfigForEditOutput> GetAppConfigForEdit(EntityDto<Guid> input);

        /// <summary>
        /// Returns no id, unlike the discrete-set CreateOrEdit below, which returns a Guid.
        /// </summary>
        Task CreateOrEdit(CreateOrEditAppConfigDto input);

        Task Delete(EntityDto<Guid> input);
    }

    public interface IDiscreteSetAppService : IApplicationService, ITransientDependency
    {
        Task<PagedResultDto<GetDiscreteSetForViewDto>> GetAll(GetAllDiscreteSetInput input);

        Task<GetDiscreteSetForViewDto> GetDiscreteSetForView(Guid id);

        Task<Guid> CreateOrEdit(CreateOrEditDiscreteSetDto input);

        Task<PagedResultDto<GetDiscreteSetForViewDto>> GetAllForProject(Guid projectId);

        Task<PagedResultDto<GetDiscreteSetForViewDto>> GetAllForScenario(Guid scenarioId);

        /// <summary>
        /// Both default getters are synchronous; one is keyed by scenario id and the other by
        /// project id.
        /// </summary>
        GetDiscreteSetForEditOutput GetDefaultDiscreteSet(Guid scenarioId);

        Task<GetDiscreteSetForViewDto> GetDiscreteSetForProject(Guid id);

        GetDiscreteSetForEditOutput GetDefaultDiscreteSetForProject(Guid projectId);

        Task Delete(EntityDto<Guid> input);
    }
}
