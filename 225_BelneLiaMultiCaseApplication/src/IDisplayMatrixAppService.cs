/*
 * Two transient service contracts. The first handles display matrices, addressed by scenario id
 * plus widget id for viewing and results, with edit read, create-or-edit and delete. The second
 * handles feed-run simulation case records, which are created or looked up by feed run id.
 */
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using Abp.Dependency;
using BelneLia.MultiCase.Application.Dtos;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BelneLia.MultiCase.Application
{
    public interface IDisplayMatrixAppService : IApplicationService, ITransientDependency
    {
        Task<GetDisplayMatrixForViewDto> GetDisplayMatrixForView(Guid scenarioId, string widgetId);

        Task<GetDisplayMatrixForEditOutput> GetDisplayMatrixForEdit(EntityDto<Guid> input);

        Task<Guid> CreateOrEdit(CreateOrEditDisplayMatrixDto input);

        Task Delete(EntityDto<Guid> input);

        /// <summary>
        /// Returns a plain List rather than a PagedResultDto, so no total count comes with it.
        /// </summary>
        Task<List<MatrixResultDto>> GetAllDisplayMatrixResultForScenario(Guid scenarioId,string widgetId);

        Task<MatrixResultDto> GetDisplayMatrixResultForView(Guid id);
    }

    public interface IFeedRunSimCaseAppService : IApplicationService, ITransientDependency
    {
        Task<Guid> CreateOrEdit(CreateOrEditFeedRunSimCaseDto input);

        Task<FeedRunSimCaseDto> GetFeedRunSimcaseForFeedRun(Guid feedRunId);
    }
}
