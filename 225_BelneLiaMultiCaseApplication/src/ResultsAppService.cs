using Abp.Application.Services.Dto;
using System;
using System.Linq.Dynamic.Core;
using System.Threading.Tasks;
using BelneLia.MultiCase.Application.Dtos;
using System.Diagnostics.CodeAnalysis;
using Abp.Application.Services;

namespace BelneLia.MultiCase.Application
{
    [ExcludeFromCodeCoverage]
    public class ResultsAppService : MultiCaseAppServiceBase, IResultsAppService
    {

        public ResultsAppService()
        {
        }

        public async Task<PagedResultDto<GetScenarioResultForViewDto>> GetAllForAnalysis(Guid analysisId)
        {
            var count = 10;
            var fakeAllList = new PagedResultDto<GetScenarioResultForViewDto>();
            fakeAllList.TotalCount = count;

            return fakeAllList;
        }

        public async Task<GetScenarioResultForViewDto> GetScenarioResultsForView(Guid id)
        {
            GetScenarioResultForViewDto outputArray = new GetScenarioResultForViewDto();
            return outputArray;

        }

        public async Task<GetScenarioStatsResultsDto> GetScenarioStatsResultsForView(Guid id)
        {
            GetScenarioStatsResultsDto outputArray = null;
            return outputArray;

        }

    }
}
