/*
 * Scenario service contract: CRUD with a default scenario and duplication, listings by analysis or
 * feed project, an analysis lookup and a run trigger. Feed-run operations create runs, find the
 * run set, read feed results and count total runs.
 */
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using Abp.Dependency;
using BelneLia.MultiCase.Application.Dtos;
using System;
using System.Threading.Tasks;

namespace BelneLia.MultiCase.Application
{
    public interface IScenariosAppService : IApplicationService, ITransientDependency
    {
        Task<PagedResultDto<GetScenarioForViewDto>> GetAll(GetAllScenariosInput input);

        Task<GetScenarioForViewDto> GetScenarioForView(Guid id);

        Task<GetScenarioForEditOutput> GetScenarioForEdit(EntityDto<Guid> input);

        Task<Guid> CreateOrEdit(CreateOrEditScenarioDto input);

        Task Delete(EntityDto<Guid> input);

        Task<PagedResultDto<ScenarioAnalysisLookupTableDto>> GetAllAnalysisForLookupTable(GetAllForLookupTableInput input);

        Task<PagedResultDto<ScenarioDto>> GetAllForAnalysis(Guid analysisId);

        Task<PagedResultDto<ScenarioDto>> GetAllForFeedProject(Guid projectId);

        /// <summary>
        /// Synchronous, unlike the awaited Duplicate declared next.
        /// </summary>
        GetScenarioForEditOutput GetDefaultScenario(Guid analysisId);
        Task<Guid> Duplicate(Guid id);

        Task Run(Guid id);

        Task<Guid> GetFeedRunSetIdForScenario(Guid id);

        Task CreateAllFeedRunForScenario(Guid id);

        Task<FeedResultDto> GetFeedResult(Guid id);

        /// <summary>
        /// Returns the Guid of a single new feed run, whereas CreateAllFeedRunForScenario returns
        /// nothing.
        /// </summary>
        Task<Guid> CreateFeedRun(Guid scenarioID);

        Task<int> GetTotalNumberOfRun(Guid scenarioID);
    }
}
