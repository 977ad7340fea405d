/*
 * Maintains FeedState rows, one per pair of variation and feed run. Create and Update run Validate
 * first, which rejects a state whose VariationId and FeedRunId pair is already held by another
 * row. CreateFeedStates and DeleteFeedStates go from a project's first matching analysis to the
 * DiscreteSets of its scenarios, then to the feed runs in each set. On every run they add or
 * remove the state for one variation. Duplicate copies a run's states to another run through
 * Create, so the same uniqueness check applies.
 */
using System;
using System.Threading.Tasks;
using Abp.Domain.Repositories;
using Abp.Application.Services.Dto;
using Abp.Domain.Services;
using Abp.UI;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Abp.Extensions;

namespace BelneLia.MultiCase.Core.DomainModels
{
    public class FeedStateDomainService : DomainService, IFeedStateDomainService
    {
        private readonly IRepository<FeedState, Guid> _feedStateRepository;
        private readonly IRepository<DiscreteSet, Guid> _feedRunSetRepository;
        private readonly IRepository<Analysis, Guid> _analysisRepository;
        private readonly IRepository<DiscreteState, Guid> _feedRunRepository;
        private readonly IFeedUpdateDomainService _feedUpdateDomainService;

        
        public FeedStateDomainService(IRepository<FeedState, Guid> feedStateRepository, IRepository<DiscreteSet, Guid> feedRunSetRepository, IRepository<Analysis, Guid> analysisRepository, IRepository<DiscreteState, Guid> feedRunRepository, IFeedUpdateDomainService feedUpdateDomainService)
        {
            _feedStateRepository = feedStateRepository;
            _feedRunSetRepository = feedRunSetRepository;
            _analysisRepository = analysisRepository;
            _feedRunRepository = feedRunRepository;
            _feedUpdateDomainService = feedUpdateDomainService;
        }



        public async Task Delete(FeedState feedstate)
        {
            // Null is accepted because DeleteFeedStates passes whatever its lookup returned,
            // including nothing when a run has no state for the variation.
            if (feedstate == null)
            {
                return;
            }
         
            var feedState = await _feedStateRepository.FirstOrDefaultAsync(feedstate.Id);
            // SingleAsync throws unless exactly one DiscreteState matches, and that run row is
            // then deleted as well, so removing a variation's states also removes the feed runs
            // they pointed to.
            var feedRun = await _feedRunRepository.SingleAsync(x => x.Id == feedState.FeedRunId);
            
            //delete the Feed Run record.
            await _feedRunRepository.DeleteAsync(feedRun);

            //delete the FEedState
            if (feedstate != null)
            {
                await _feedStateRepository.DeleteAsync(feedstate.Id);
            }
            
        }
        
        public async Task<Guid> Create(FeedState feedState)
        {
            await Validate(feedState);
            // The generated key is returned only after validation passes, and a clashing pair
            // throws before anything is inserted.
            return await _feedStateRepository.InsertAndGetIdAsync(feedState);

        }
        
        public async Task<Guid> Update(FeedState feedState)
        {
            await Validate(feedState);
            await _feedStateRepository.UpdateAsync(feedState);
            return feedState.Id;
        }
        
        private async Task Validate(FeedState feedState)
        {
            //checking whether the variation and feedrun combination already available in different feedstate. if so throw the error.
            var existingFeedStates = await _feedStateRepository.GetAll().AsNoTracking().Where(x=> x.VariationId == feedState.VariationId && x.FeedRunId == feedState.FeedRunId && (x.Id == Guid.Empty || x.Id != feedState.Id)).ToListAsync();
            // The query skips the row carrying the caller's Id, so an Update that keeps its own
            // pair passes, while any other row with the same VariationId and FeedRunId throws.
            if(existingFeedStates != null && existingFeedStates.Count() != 0)
                throw new UserFriendlyException("A State already exists for the Variation");
        }

        public async Task CreateFeedStates(Guid variationId, Guid projectId)
        {
            // Only the first Analysis found for the project is used, and the sets kept are those
            // whose Scenario belongs to it.
            var analysis = await _analysisRepository.FirstOrDefaultAsync(a => a.ProjectId == projectId);

            var feedrunSets = await _feedRunSetRepository.GetAllIncluding(s => s.Scenario).AsNoTracking()
                .Where(frs => frs.Scenario.AnalysisId == analysis.Id ).ToListAsync();
            foreach (var feedrunSet in feedrunSets)
            {
                var feedRuns = await _feedRunRepository.GetAll().AsNoTracking().Where(x => x.DiscreteSetId == feedrunSet.Id).ToListAsync();
                foreach (var feedRun in feedRuns)
                {
                    var feedstate = new FeedState();
                    feedstate.VariationId = variationId;
                    feedstate.FeedRunId = feedRun.Id;
                    feedstate.TenantId = feedRun.TenantId;
                    // Create validates each new state, so if a run already has a state for this
                    // variation, the exception stops the loop and the later runs get none.
                    await Create(feedstate);
                }
            }
        }

        public async Task DeleteFeedStates(Guid variationId, Guid projectId)
    {
            var analysis = await _analysisRepository.FirstOrDefaultAsync(a => a.ProjectId == projectId);
            var feedrunSets = await _feedRunSetRepository.GetAllIncluding(s => s.Scenario).AsNoTracking()
                .Where(frs => frs.Scenario.AnalysisId == analysis.Id ).ToListAsync();
            foreach (var feedrunSet in feedrunSets)
            {
                var feedRuns = await _feedRunRepository.GetAll().AsNoTracking().Where(x => x.DiscreteSetId == feedrunSet.Id).ToListAsync();
                foreach (var feedRun in feedRuns)
                {
                    // This is null when the run has no state for the variation, and Delete then
                    // returns without touching the run.
                    var feedstate = await _feedStateRepository.FirstOrDefaultAsync(x =>x.FeedRunId == feedRun.Id && x.VariationId == variationId);
                    await Delete(feedstate);
                }
            }
        }
        public async Task DuplicateFeedStates(Guid refStateId, Guid targetStateId, int? tenantId) {
            // The untracked rows are re-keyed by Duplicate and inserted as new states under the
            // target run.
            var refFeedStates = await _feedStateRepository.GetAll().AsNoTracking().Where(x=>x.FeedRunId == refStateId).ToListAsync();
            foreach (var feedState in refFeedStates) {
                await Duplicate(feedState, targetStateId, tenantId);
            }
        }

        public async Task Duplicate(FeedState feedState, Guid targetStateId, int? tenantId) {
            feedState.FeedRunId = targetStateId;
            // With an empty key, Validate excludes nothing by Id, so an existing state for the
            // same variation on the target run makes Create throw.
            feedState.Id = Guid.Empty;
            feedState.TenantId = tenantId;
            await Create(feedState);
        }
    }
}
