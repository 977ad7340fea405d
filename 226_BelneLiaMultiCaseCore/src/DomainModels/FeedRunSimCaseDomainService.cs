/*
 * Manages FeedRunSimCase rows: it inserts, updates and deletes them, and copies them from one feed
 * run to another. Creating a sim case also looks up its feed run in the DiscreteState table. For
 * each FeedState of that run that has both a variation and a discrete state of variation, it hands
 * the state to IFeedUpdateDomainService to clear discrete variable and variation states.
 * Duplication reads the reference run's sim cases untracked and reinserts each one as a new row
 * under the target run.
 */
using System;
using System.Threading.Tasks;
using Abp.Domain.Repositories;
using Abp.Application.Services.Dto;
using Abp.Domain.Services;
using System.Linq;
using Microsoft.EntityFrameworkCore;

namespace BelneLia.MultiCase.Core.DomainModels
{
    public class FeedRunSimCaseDomainService : DomainService, IFeedRunSimCaseDomainService
    {
        private readonly IRepository<FeedRunSimCase, Guid> _feedRunSimCaseRepository;
        private readonly IRepository<DiscreteState, Guid> _discreteStateRepository;
        private readonly IRepository<FeedState, Guid> _feedStateRepository;
        private readonly IFeedUpdateDomainService _feedUpdateDomainService;

        
        public FeedRunSimCaseDomainService(IRepository<FeedRunSimCase, Guid> feedRunSimCaseRepository, IRepository<DiscreteState, Guid> discreteStateRepository, IRepository<FeedState, Guid> feedStateRepository, IFeedUpdateDomainService feedUpdateDomainService)
        {
            _feedRunSimCaseRepository = feedRunSimCaseRepository;
            _discreteStateRepository = discreteStateRepository;
            _feedStateRepository= feedStateRepository;
            _feedUpdateDomainService = feedUpdateDomainService;
        }

        public async Task<Guid> Create(FeedRunSimCase feedRunSimCase) {
            // The sim case is inserted first, so its new key is returned even when no feed run
            // matches or no feed state needs clearing.
            var newID = await _feedRunSimCaseRepository.InsertAndGetIdAsync(feedRunSimCase);

            var feedRun = await _discreteStateRepository.GetAll().AsNoTracking().FirstOrDefaultAsync(x => x.Id == feedRunSimCase.FeedRunId);
            if (feedRun == null)
            {
                return newID;
            }
            // These are untracked snapshots, and each qualifying state goes to the update service
            // one at a time, awaited in order.
            var existingFeedState = await _feedStateRepository.GetAll().AsNoTracking().Where(x => x.FeedRunId == feedRun.Id).ToListAsync();
            foreach (var fs in existingFeedState)
            {
                if (fs.VariationId.HasValue)
                {
                    if (fs.FeedRunId.HasValue)
                    {
                        if (fs.DiscreteStateOfVariationId.HasValue)
                        {
                            await _feedUpdateDomainService.ClearDiscreteVariableAndVarStates(fs);
                        }
                    }
                }

            }

            return newID;
        }

        public async Task<Guid> Update(FeedRunSimCase feedRunSimCase)
        {
            await _feedRunSimCaseRepository.UpdateAsync(feedRunSimCase);
            return feedRunSimCase.Id;
        }

        public async Task DuplicateFeedRunSimCases(Guid refStateId, Guid targetStateId, int? tenantId) {
            // The rows are loaded with AsNoTracking so each instance can be re-keyed and inserted
            // without the context treating it as an edit of the reference row.
            var refFrSimCases = await _feedRunSimCaseRepository.GetAll().AsNoTracking().Where(x => x.FeedRunId == refStateId).ToListAsync();
            foreach (var frSimCase in refFrSimCases) {
                await Duplicate(frSimCase, targetStateId, tenantId);
            }
        }

        public async Task Duplicate(FeedRunSimCase feedRunSimCase, Guid targetStateId, int? tenantId) {
            feedRunSimCase.FeedRunId = targetStateId;
            // Blanking the key makes the insert create a new row, and it changes the passed entity
            // itself rather than a copy.
            feedRunSimCase.Id = Guid.Empty;
            feedRunSimCase.TenantId = tenantId;
            await _feedRunSimCaseRepository.InsertAsync(feedRunSimCase);
        }

        public async Task Delete(FeedRunSimCase feedRunSimCase)
        {
            // An Id with no stored row makes this a no-op rather than an error.
            var op = await _feedRunSimCaseRepository.FirstOrDefaultAsync(feedRunSimCase.Id);
            if (op != null)
            {
                await _feedRunSimCaseRepository.DeleteAsync(op.Id);
            }
        }

    }
}
