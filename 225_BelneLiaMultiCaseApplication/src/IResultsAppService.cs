/*
 * Results service contract with three queries: scenario results for one id, all scenario results
 * under an analysis as a paged DTO, and statistics results for one scenario.
 */
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using Abp.Dependency;
using BelneLia.MultiCase.Application.Dtos;
using System;
using System.Threading.Tasks;

namespace BelneLia.MultiCase.Application
{
    public interface IResultsAppService : IApplicationService, ITransientDependency
    {
        /// <summary>
        /// GetResultForView
        /// </summary>
        Task<GetScenarioResultForViewDto> GetScenarioResultsForView(Guid id);

        /// <summary>
        /// No paging input is taken; the analysis id alone selects the results.
        /// </summary>
        Task<PagedResultDto<GetScenarioResultForViewDto>> GetAllForAnalysis(Guid analysisId);

        /// <summary>
        /// GetStatsResultForView
        /// </summary>
        Task<GetScenarioStatsResultsDto> GetScenarioStatsResultsForView(Guid id);
    }
}
