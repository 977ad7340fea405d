/*
 * Declares the application-service contract for variables: paged listing, loads for view and edit,
 * create-or-edit, single and batch delete, scenario and project lookups, a per-scenario listing
 * and batch create.
 */
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using Abp.Collections.Extensions;
using Abp.Dependency;
using BelneLia.MultiCase.Application.Dtos;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BelneLia.MultiCase.Application
{
    /// <summary>
    /// Through ITransientDependency, ABP's container hands out a new instance on each resolution.
    /// </summary>
    public interface IVariablesAppService : IApplicationService, ITransientDependency
    {
        Task<PagedResultDto<GetVariableForViewDto>> GetAll(GetAllVariablesInput input);

        Task<GetVariableForViewDto> GetVariableForView(Guid id);

        Task<GetVariableForEditOutput> GetVariableForEdit(EntityDto<Guid> input);

        Task CreateOrEdit(CreateOrEditVariableDto input);

        Task Delete(EntityDto<Guid> input);
        Task DeleteBatch(List<Guid> guids);

        Task<PagedResultDto<VariableScenarioLookupTableDto>> GetAllScenarioForLookupTable(GetAllForLookupTableInput input);

        Task<PagedResultDto<VariableProjectLookupTableDto>> GetAllProjectForLookupTable(GetAllForLookupTableInput input);

        /// <summary>
        /// Takes only a scenario id, with no paging or sorting input.
        /// </summary>
        Task<PagedResultDto<VariableDto>> GetAllForScenario(Guid scenarioId);

        Task BatchCreate(BatchCreateDto input);

    }
}
