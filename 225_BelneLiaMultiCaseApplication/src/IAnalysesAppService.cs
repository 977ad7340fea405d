/*
 * Analysis application service contract, registered as a transient dependency. It covers paged
 * listing, view and edit reads, create-or-edit returning a Guid, delete, a project lookup,
 * per-project listing, a default analysis, duplication and a check for scenarios with results.
 */
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using Abp.Dependency;
using BelneLia.MultiCase.Application.Dtos;
using System;
using System.Threading.Tasks;

namespace BelneLia.MultiCase.Application
{
    public interface IAnalysesAppService : IApplicationService, ITransientDependency
    {
        Task<PagedResultDto<GetAnalysisForViewDto>> GetAll(GetAllAnalysesInput input);

        Task<GetAnalysisForViewDto> GetAnalysisForView(Guid id);

        Task<GetAnalysisForEditOutput> GetAnalysisForEdit(EntityDto<Guid> input);

        Task<Guid> CreateOrEdit(CreateOrEditAnalysisDto input);

        Task Delete(EntityDto<Guid> input);

        Task<PagedResultDto<AnalysisProjectLookupTableDto>> GetAllProjectForLookupTable(GetAllForLookupTableInput input);

        Task<PagedResultDto<GetAnalysisForViewDto>> GetAllForProject(Guid projectId);

        /// <summary>
        /// Synchronous, unlike most members here; it returns an edit-output DTO for the given
        /// project without awaiting.
        /// </summary>
        GetAnalysisForEditOutput GetDefaultAnalysis(Guid projectId);

        Task<Guid> Duplicate(Guid id);

        bool GetHasScenarioWithResult(Guid id);
    }
}
