/*
 * Application service that saves feed states and lists the states of one feed run. CreateOrEdit
 * maps the input DTO to an entity, stamps it with the session tenant, and hands it to the domain
 * service to create or update. GetAllForFeedRun reads the repository directly and maps each entity
 * back to a DTO.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Threading.Tasks;
using Abp.Application.Services.Dto;
using Abp.Domain.Repositories;
using Abp.Extensions;
using Abp.Linq.Extensions;
using BelneLia.MultiCase.Application.Dtos;
using BelneLia.MultiCase.Core.DomainModels;
using Microsoft.EntityFrameworkCore;

namespace BelneLia.MultiCase.Application
{
    public class FeedStateAppService : MultiCaseAppServiceBase, IFeedStateAppService
    {
        public readonly IRepository<FeedState, Guid> _feedStateRepository;
        public readonly IFeedStateDomainService _feedStateDomainService;

        public FeedStateAppService(IRepository<FeedState, Guid> feedStateRepository, IFeedStateDomainService feedStateDomainService)
        {
            _feedStateRepository = feedStateRepository;
            _feedStateDomainService = feedStateDomainService;
        }

        public async Task<Guid> CreateOrEdit(CreateOrEditFeedStateDto input)
        {
            FeedState mappedFeedState = ObjectMapper.Map<FeedState>(input);

            // When the session has a tenant, it replaces any tenant on the mapped entity; host
            // calls keep whatever the mapper set.
            if (AbpSession.TenantId != null)
            {
                mappedFeedState.TenantId = AbpSession.TenantId;
            }

            // A null Id means a new record; otherwise the domain service updates an existing one.
            // Both paths return the Guid the domain service gives back.
            if (input.Id == null)
            {
                return await _feedStateDomainService.Create(mappedFeedState);
            }
            else
            {
                return await _feedStateDomainService.Update(mappedFeedState);
            }
        }

        public async Task<PagedResultDto<FeedStateDto>> GetAllForFeedRun(Guid feedRunId)
        {
            // A Guid's string form is never blank, so the run filter always applies.
            var filteredFeedStates = _feedStateRepository.GetAll()
                .WhereIf(!string.IsNullOrWhiteSpace(feedRunId.ToString()), e => e.FeedRunId == feedRunId);

            // No paging is applied, so the total equals the number of returned items; the count
            // and the list come from two separate queries.
            var totalCount = await filteredFeedStates.CountAsync();

            var feedStates = await filteredFeedStates.ToListAsync();

            var returningFeedStateDtos = new List<FeedStateDto>();
            foreach (var feedState in feedStates)
            {
                returningFeedStateDtos.Add(ObjectMapper.Map<FeedStateDto>(feedState));
            }

            return new PagedResultDto<FeedStateDto>(totalCount, returningFeedStateDtos);
        }
    }
}
