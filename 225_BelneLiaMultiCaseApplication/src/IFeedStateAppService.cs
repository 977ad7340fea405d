/*
 * Feed state service contract: create-or-edit returning a Guid, and a paged listing of feed states
 * for one feed run.
 */
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using Abp.Dependency;
using BelneLia.MultiCase.Application.Dtos;
using System;
using System.Threading.Tasks;

namespace BelneLia.MultiCase.Application
{
    public interface IFeedStateAppService : IApplicationService, ITransientDependency
    {
        Task<Guid> CreateOrEdit(CreateOrEditFeedStateDto input);
        Task<PagedResultDto<FeedStateDto>> GetAllForFeedRun(Guid feedRunId);

    }
}
