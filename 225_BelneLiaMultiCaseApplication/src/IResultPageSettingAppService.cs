/*
 * Result page setting service contract: paged listing, view, edit read, create-or-edit without a
 * returned id, delete, and a paged listing for one scenario.
 */
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using Abp.Dependency;
using BelneLia.MultiCase.Application.Dtos;
using System;
using System.Threading.Tasks;

namespace BelneLia.MultiCase.Application
{
    public interface IResultPageSettingAppService : IApplicationService, ITransientDependency
    {
        Task<PagedResultDto<GetResultPageSettingForViewDto>> GetAll(GetAllResultPageSettingInput input);

        Task<GetResultPageSettingForViewDto> GetResultPageSettingForView(Guid id);

        Task<GetResultPageSettingForEditOutput> GetResultPageSettingForEdit(EntityDto<Guid> input);

        Task CreateOrEdit(CreateOrEditResultPageSettingDto input);

        Task Delete(EntityDto<Guid> input);

        /// <summary>
        /// Takes a bare scenario id, with no paging or sorting input.
        /// </summary>
        Task<PagedResultDto<GetResultPageSettingForViewDto>> GetAllResultPageSettingForScenario(Guid scenarioId);
    }
}
