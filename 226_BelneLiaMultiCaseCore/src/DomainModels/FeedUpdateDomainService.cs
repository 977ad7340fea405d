/*
 * Rebuilds the variables of every feed run in a scenario from the variations its feed states point
 * to. UpdateScenarioWithVariables takes the scenario's discrete set and treats each of that set's
 * discrete states as a feed run. In a first pass it clears, for every feed state, the variable
 * states earlier copied onto its run. In a second pass it copies each variation's variables into
 * the feed run's set. It then aligns those copies with the run's simulation case, merges copies
 * that duplicate an existing variable definition, and duplicates the variation state's values onto
 * the run.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Abp.Domain.Repositories;
using Abp.Domain.Services;
using Abp.UI;
using Microsoft.EntityFrameworkCore;

namespace BelneLia.MultiCase.Core.DomainModels
{
    public class FeedUpdateDomainService: DomainService, IFeedUpdateDomainService
    {
        private readonly IRepository<FeedState,Guid> _feedStateRepository;
        private readonly IRepository<DiscreteVariable, Guid> _discreteVariableRepository;
        private readonly IRepository<DiscreteState, Guid> _discreteStateRepository;
        private readonly IRepository<DiscreteSet, Guid> _discreteSetRepository;
        private readonly IRepository<FeedRunSimCase, Guid> _feedRunSimCaseRepository;
        private readonly IRepository<SimCase, Guid> _simCaseRepository;
        private readonly IRepository<DiscreteVarDefinitionDictionary, Guid> _discreteVarDefinitionDictionaryRepository;
        private readonly IDiscreteVariableDomainService _discreteVariableDomainService;
        private readonly IDiscreteVariableStateDomainService _discreteVariableStateDomainService;

        private readonly IRepository<DiscreteVariableState, Guid> _discreteVariableStateRepository;

        public FeedUpdateDomainService(IRepository<FeedState, Guid> feedStateRepository,
            IRepository<DiscreteVariable, Guid> discreteVariableRepository,
            IRepository<DiscreteState, Guid> discreteStateRepository,
            IRepository<DiscreteSet, Guid> discreteSetRepository,
            IRepository<FeedRunSimCase, Guid> feedRunSimCaseRepository,
            IRepository<SimCase, Guid> simCaseRepository,
            IRepository<DiscreteVarDefinitionDictionary, Guid> discreteVarDefinitionDictionaryRepository,
            IDiscreteVariableStateDomainService discreteVariableStateDomainService, IDiscreteVariableDomainService discreteVariableDomainService, IRepository<DiscreteVariableState, System.Guid> discreteVariableStateRepository)
        {
            _feedStateRepository = feedStateRepository;
            _discreteVariableRepository = discreteVariableRepository;
            _discreteStateRepository = discreteStateRepository;
            _discreteSetRepository = discreteSetRepository;
            _feedRunSimCaseRepository = feedRunSimCaseRepository;
            _simCaseRepository = simCaseRepository;
            _discreteVarDefinitionDictionaryRepository = discreteVarDefinitionDictionaryRepository;
            _discreteVariableStateDomainService = discreteVariableStateDomainService;
            _discreteVariableDomainService = discreteVariableDomainService;
            _discreteVariableStateRepository = discreteVariableStateRepository;
        }

        public async Task UpdateScenarioWithVariables(Scenario scenario)
        {
            // The scenario's discrete set is found by ScenarioId, and every discrete state in that
            // set is handled as one feed run.
            var discreteSet = await _discreteSetRepository.GetAll().AsNoTracking().FirstOrDefaultAsync(x => x.ScenarioId == scenario.Id);
            var feedRunList = await _discreteStateRepository.GetAll().AsNoTracking().Where(x =>
                x.DiscreteSetId == discreteSet.Id).ToListAsync();

            // Clearing is finished for all feed states before any copying starts, so the copy pass
            // below runs against a set with earlier copies already removed.
            foreach (var feedRun in feedRunList)
            {
                var feedStateNeedUpdateDefinedVariable = await _feedStateRepository.GetAll().AsNoTracking().Where(x => (x.FeedRunId == feedRun.Id)).ToListAsync();
                foreach (var feedStateItem in feedStateNeedUpdateDefinedVariable)
                {
                    await ClearDiscreteVariableAndVarStates(feedStateItem);
                }
            }

            foreach (var feedRun in feedRunList)
            {
                var feedStateNeedUpdateDefinedVariable = await _feedStateRepository.GetAll().AsNoTracking().Where(x => x.FeedRunId == feedRun.Id).ToListAsync();
                foreach (var feedStateItem in feedStateNeedUpdateDefinedVariable)
                {
                    // A feed state needs a variation, a feed run and a chosen variation state;
                    // otherwise the update stops with a user-facing error, after clearing has run
                    // and after any earlier feed states were already copied.
                    if (feedStateItem.VariationId != null && feedStateItem.FeedRunId != null &&
                        feedStateItem.DiscreteStateOfVariationId != null)
                    {
                        await UpdateFeedRunSet(feedStateItem);
                    }
                    else
                    {
                        throw new UserFriendlyException( "The configured runs are not complete, please make sure every run has valid setting.");
                    }
                }
            }
        }

        /// <summary>
        /// Copied variables are matched to the variation's variables by DisplayName, not by id,
        /// since the copies live in other sets with their own ids. The matching states are split
        /// into those on this feed run and those on any other run.
        /// </summary>
        public async Task ClearDiscreteVariableAndVarStates(FeedState feedState) {
            var variationVariableList = await _discreteVariableRepository.GetAll().AsNoTracking().Where(x => x.DiscreteSetId == feedState.VariationId).ToListAsync();
            foreach (var _variable in variationVariableList) {
                // This query is tracked and includes DiscreteVariable, so the navigation used in
                // the comparison and in the deletes below is loaded.
                var baseQuery = _discreteVariableStateRepository.GetAll().Where(x => x.DiscreteVariable.DisplayName == _variable.DisplayName).Where(x => x.DiscreteVariable.DiscreteSet.Id != feedState.VariationId).Include(x => x.DiscreteVariable);

                var discreteVariableStateList = await baseQuery.Where(e => (e.DiscreteStateId == feedState.FeedRunId)).ToListAsync();
                var discreteVariableStateForOtherFeedRuns = await baseQuery.Where(e => (e.DiscreteStateId != feedState.FeedRunId)).ToListAsync();


                // Each state is checked against the states on other runs: if another run still has
                // a state for a variable with the same VariableDefId, only this run's state is
                // deleted; otherwise the whole variable is deleted. Suppose a copy has states for
                // runs R1 and R2: clearing R1 keeps the variable and drops only R1's state, and
                // clearing R2 later finds no other run and deletes the variable.
                foreach (var discreteVariableState in discreteVariableStateList)
                {
                    var canDelete = true;
                    foreach (var itemForOtherFeedRuns in discreteVariableStateForOtherFeedRuns)
                    {
                        if (itemForOtherFeedRuns.DiscreteVariable.VariableDefId == discreteVariableState.DiscreteVariable.VariableDefId)
                        {
                            canDelete = false;
                        }
                    }
                    if (canDelete  == true)
                    {
                        await _discreteVariableDomainService.Delete(discreteVariableState.DiscreteVariable);
                    }
                    else
                    {
                        await _discreteVariableStateDomainService.Delete(discreteVariableState);
                    }
                }
              
            }

            
        }

        /// <summary>
        /// The method loads the variation set, the state picked from it, the feed run state and the
        /// set that holds the feed run, then copies the variation into that set.
        /// </summary>
        public async Task UpdateFeedRunSet(FeedState input)
        {
            var variation = await _discreteSetRepository.GetAll().AsNoTracking().FirstOrDefaultAsync(x => x.Id == input.VariationId);
            var discreteStateFromVariation = await _discreteStateRepository.GetAll().AsNoTracking().FirstOrDefaultAsync(x => x.Id == input.DiscreteStateOfVariationId);
            var feedRun = await _discreteStateRepository.GetAll().AsNoTracking().FirstOrDefaultAsync(x => x.Id == input.FeedRunId);
            var feedRunSet = await _discreteSetRepository.GetAll().AsNoTracking().FirstOrDefaultAsync(x => x.Id == feedRun.DiscreteSetId);

            // This pairs the variation's chosen state with the feed run, so that state's values
            // become the run's values.
            var discreteStateTuples = new[] {Tuple.Create(discreteStateFromVariation.Id, feedRun.Id)};
            // As the tuples are used below, Item1 is the variation's variable id and Item2 is the
            // id of its new copy in the feed run set.
            var discreteVariableTuples =
                await _discreteVariableDomainService.DuplicateDiscreteVariables(variation.Id, feedRunSet.Id,
                    feedRunSet.TenantId);
            var finalDiscreteVariableTuples = new Tuple<Guid, Guid>[discreteVariableTuples.Count()];

            // Saving here lets the queries below find the new copies by id.
            await this.CurrentUnitOfWork.SaveChangesAsync();

            var feedRunSimCase = await _feedRunSimCaseRepository.GetAll().AsNoTracking().FirstOrDefaultAsync(x => x.FeedRunId == feedRun.Id);
            // Without a sim case linked to the feed run, nothing more runs: the copies stay, but
            // no variable states are duplicated onto the run.
            if (feedRunSimCase != null)
            {
                var simCaseOfFeedRun = await _simCaseRepository.GetAll().AsNoTracking().FirstOrDefaultAsync(x => x.Id == feedRunSimCase.SimulationCaseId);
                var i = 0;
                foreach (var disVarTuple in discreteVariableTuples)
                {
                    // The copy is loaded with tracking, so the changes made to it below are
                    // persisted by the unit of work.
                    var disVar = await _discreteVariableRepository.GetAll().FirstOrDefaultAsync(x => x.Id == disVarTuple.Item2);

                    // When the copy belongs to a different simulation case than the feed run, the
                    // source variable's definition dictionary is searched for an entry whose sim
                    // case matches. The copy is then retargeted to that entry's definition and
                    // source name, and if several entries match, the last one wins.
                    if (simCaseOfFeedRun.SimulationCaseId != disVar.SimulationCaseId)
                    {
                        var varDefDictList = await _discreteVarDefinitionDictionaryRepository.GetAll().AsNoTracking()
                            .Where(x => x.DiscreteVariableId == disVarTuple.Item1).ToListAsync();
                        foreach (var varDefDict in varDefDictList)
                        {
                            var simCaseOfDef = await _simCaseRepository.GetAll().AsNoTracking()
                                .FirstOrDefaultAsync(x => x.Id == varDefDict.SimCaseId);
                            if (simCaseOfDef.SimulationCaseId == simCaseOfFeedRun.SimulationCaseId)
                            {
                                disVar.SimulationCaseId = simCaseOfDef.SimulationCaseId;
                                disVar.VariableDefId = varDefDict.VariableDefId;
                                disVar.Source = simCaseOfDef.Name;
                            }
                        }
                    }

                    // SingleOrDefaultAsync throws if more than one other variable in the set
                    // already has this definition.
                    var variableMatchInFeedRunSet = await _discreteVariableRepository.GetAll().AsNoTracking().Where(x =>
                            x.DiscreteSetId == feedRunSet.Id && x.VariableDefId == disVar.VariableDefId &&
                            x.Id != disVar.Id)
                        .SingleOrDefaultAsync();
                    // If the set already holds a variable with the same definition, the new copy
                    // is deleted and the mapping points to the existing variable instead, so
                    // states land on it.
                    if (variableMatchInFeedRunSet != null)
                    {
                        await _discreteVariableDomainService.Delete(disVar);
                        finalDiscreteVariableTuples[i] = Tuple.Create(disVarTuple.Item1, variableMatchInFeedRunSet.Id);
                    }
                    else
                    {
                        finalDiscreteVariableTuples[i] = Tuple.Create(disVarTuple.Item1, disVarTuple.Item2);
                    }

                    i++;
                }

                // Values are copied onto the feed run using the reconciled mapping, in the same
                // order as discreteVariableTuples.
                await _discreteVariableStateDomainService.DuplicateDiscreteVariableStates(discreteStateTuples,
                    finalDiscreteVariableTuples, feedRunSet.TenantId);
            }
        }
    }
}
