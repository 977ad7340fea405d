/*
 * Handles feed-run simulation cases. CreateOrEdit maps the input to an entity, stamps the session
 * tenant, and passes it to the domain service's Create when input.Id is null or to Update
 * otherwise. GetFeedRunSimcaseForFeedRun reads the first stored case for a feed run and maps it to
 * a DTO.
 */
using System.Linq.Dynamic.Core;
using BelneLia.MultiCase.Core.DomainModels;

using Abp.Application.Services.Dto;
using Abp.Authorization;
using Abp.Extensions;
using System;
using System.Linq;
using System.Transactions;
using System.Threading.Tasks;
using Abp.Linq.Extensions;
using Abp.Domain.Repositories;
using BelneLia.MultiCase.Application.Dtos;
using Microsoft.EntityFrameworkCore;

namespace BelneLia.MultiCase.Application
{
    public class FeedRunSimCaseAppService : MultiCaseAppServiceBase, IFeedRunSimCaseAppService
    {
        public readonly IRepository<FeedRunSimCase, Guid> _feedRunSimCaseRespository;

        public readonly IFeedRunSimCaseDomainService _feedRunSimCaseDomainService;

        public FeedRunSimCaseAppService(IRepository<FeedRunSimCase, Guid> feedRunSimCaseRepository, IFeedRunSimCaseDomainService feedRunSimCaseDomainService)
        {
            _feedRunSimCaseRespository = feedRunSimCaseRepository;
            _feedRunSimCaseDomainService = feedRunSimCaseDomainService;
        }


        public async Task<Guid> CreateOrEdit(CreateOrEditFeedRunSimCaseDto input)
        {
            var feedRunSimcase = ObjectMapper.Map<FeedRunSimCase>(input);
            if (AbpSession.TenantId != null)
            {
                feedRunSimcase.TenantId = (int?)AbpSession.TenantId;
            }
            // A null Id selects creation. Any other value, Guid.Empty included, goes to Update
            // with the freshly mapped entity rather than one loaded from the repository.
            if (input.Id == null)
            {
                return await _feedRunSimCaseDomainService.Create(feedRunSimcase);
            }
            else
            {
                return await _feedRunSimCaseDomainService.Update(feedRunSimcase);
            }
        }

        public async Task<FeedRunSimCaseDto> GetFeedRunSimcaseForFeedRun(Guid feedRunId)
        {
            // The FeedRunId filter always applies, since a Guid's string form is never blank. If
            // several cases share the feed run, FirstOrDefaultAsync takes one without any
            // ordering. If none exists, null is passed to the mapper.
            var filteredFeedRunSimcases = _feedRunSimCaseRespository.GetAll()
                          .WhereIf(!string.IsNullOrWhiteSpace(feedRunId.ToString()), e => e.FeedRunId == feedRunId);

            var totalCount = await filteredFeedRunSimcases.CountAsync();
            var feedRunSimcase = await filteredFeedRunSimcases.FirstOrDefaultAsync();

            return ObjectMapper.Map<FeedRunSimCaseDto>(feedRunSimcase);
        }


    }
}
