/*
 * Domain service for SubScenario rows that inserts and updates them and lists the discrete states
 * of a sub-scenario's parent scenario that are linked to its simulation case; the two other
 * repositories serve only that query.
 */
using Abp.Domain.Repositories;
using Abp.Domain.Services;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace BelneLia.MultiCase.Core.DomainModels
{
    public class SubScenarioDomainService : DomainService, ISubScenarioDomainService
    {
        private readonly IRepository<SubScenario, Guid> _subScenarioRepository;
        private readonly IRepository<DiscreteState, Guid> _feedRunRepository;
        private readonly IRepository<FeedRunSimCase, Guid> _feedRunSimCaseRepository;
        public SubScenarioDomainService(IRepository<SubScenario, Guid> subScenarioRepository,
            IRepository<DiscreteState, Guid> feedRunRepository,
            IRepository<FeedRunSimCase, Guid> feedRunSimCaseRepository)
        {
            _subScenarioRepository = subScenarioRepository;
            _feedRunRepository = feedRunRepository;
            _feedRunSimCaseRepository = feedRunSimCaseRepository;
        }

        public async Task<Guid> Create(SubScenario subScenario)
        {
            return await _subScenarioRepository.InsertAndGetIdAsync(subScenario);
        }

        /// <summary>
        /// Returns the Id carried by the passed entity, not a value read back from the store.
        /// </summary>
        public async Task<Guid> Update(SubScenario subScenario)
        {
            await _subScenarioRepository.UpdateAsync(subScenario);
            return subScenario.Id;
        }

        /// <summary>
        /// Returns null, not an empty list, when no sub-scenario has the given id; when one exists
        /// the list may still be empty if no state matches.
        /// </summary>
        public async Task<List<DiscreteState>> GetDiscreteStateList(Guid subScenarioId)
        {
            var subScenario = await _subScenarioRepository.FirstOrDefaultAsync(subScenarioId);
            if (subScenario != null)
            {
                // The join keeps a DiscreteState only if a FeedRunSimCase row links it to the
                // sub-scenario's SimulationCaseId; fr.Id is cast to Guid? to match the nullable
                // FeedRunId, and a state linked by two such rows appears twice.
                var  feedRuns = await (from fr in _feedRunRepository.GetAll().AsNoTracking()
                             where fr.DiscreteSet.ScenarioId == subScenario.ScenarioId
                             join frsc in _feedRunSimCaseRepository.GetAll().Where(x => x.SimulationCaseId == subScenario.SimulationCaseId) on
                             (Guid?)fr.Id equals frsc.FeedRunId
                             select new { feedRun = fr }).Select(x=> x.feedRun).ToListAsync();
                return feedRuns;
            }
            return null;        
        }
    }
}
