/*
 * Creates, updates, deletes and duplicates discrete states and keeps their dependent rows in step.
 * Create and Update first run the name check in Validate, then write the state, then write its
 * variable states through the variable-state domain service. Create only adds variable states when
 * the owning set's project is a Feed project or the set has no scenario. Delete clears feed-run
 * sim cases and feed states that point at the state before removing it. Duplicate copies one state
 * into another set and, for Feed projects, also copies its feed-run sim cases and feed states.
 */
using System;
using System.Linq;
using Abp.Domain.Repositories;
using Abp.Domain.Services;
using Abp.Linq.Extensions;
using System.Threading.Tasks;
using Abp.UI;
using Microsoft.EntityFrameworkCore;

namespace BelneLia.MultiCase.Core.DomainModels
{
    /// <summary>
    /// Domain service for discrete states; the repositories and services it receives are held for
    /// the life of the instance and shared by all methods.
    /// </summary>
    public class DiscreteStateDomainService : DomainService, IDiscreteStateDomainService
    {
        private readonly IRepository<DiscreteState, Guid> _discreteStateRepository;
        private readonly IRepository<DiscreteVariableState, Guid> _discreteVariableStateRepository;
        private readonly IRepository<FeedRunSimCase, Guid> _feedRunSimCaseRespository;
        private readonly IRepository<FeedState, Guid> _feedStateRespository;
        private readonly IRepository<DiscreteSet, Guid> _discreteSetRepository;
        private readonly IRepository<DiscreteVariable, Guid> _discreteVariableRepository;
        private readonly IDiscreteVariableStateDomainService _discreteVariableStateDomainService;
        private readonly IFeedUpdateDomainService _feedUpdateDomainService;
        private readonly IRepository<Scenario, Guid> _scenarioRepository;
        private readonly IRepository<Analysis, Guid> _analysisRepository;
        private readonly IRepository<Project, Guid> _projectRepository;
        private readonly IRepository<SimCase, Guid> _simCaseRepository;
        private readonly IFeedStateDomainService _feedStateDomainService;
        private readonly IFeedRunSimCaseDomainService _feedRunSimCaseDomainService;

        public DiscreteStateDomainService(
            IRepository<DiscreteState, Guid> discreteStateRepository,
            IRepository<DiscreteVariableState, Guid> discreteVariableStateRepository,
            IRepository<FeedRunSimCase, Guid> feedRunSimCaseRespository,
            IRepository<FeedState, Guid> feedStateRespository,
            IRepository<DiscreteSet, Guid> discreteSetRepository,
            IRepository<DiscreteVariable, Guid> discreteVariableRepository,
            IRepository<Scenario, Guid> scenarioRepository,
            IRepository<Analysis, Guid> analysisRepository,
            IRepository<Project, Guid> projectRepository,
            IRepository<SimCase, Guid> simCaseRepository,
            IFeedUpdateDomainService feedUpdateDomainService,
            IDiscreteVariableStateDomainService discreteVariableStateDomainService,
            IFeedStateDomainService feedStateDomainService,
            IFeedRunSimCaseDomainService feedRunSimCaseDomainService
)
        {
            _discreteStateRepository = discreteStateRepository;
            _discreteVariableStateRepository = discreteVariableStateRepository;
            _feedRunSimCaseRespository = feedRunSimCaseRespository;
            _feedStateRespository = feedStateRespository;
            _discreteSetRepository = discreteSetRepository;
            _discreteVariableRepository = discreteVariableRepository;
            _discreteVariableStateDomainService = discreteVariableStateDomainService;
            _scenarioRepository = scenarioRepository;
            _analysisRepository = analysisRepository;
            _projectRepository = projectRepository;
            _simCaseRepository = simCaseRepository;
            _feedUpdateDomainService = feedUpdateDomainService;
            _feedStateDomainService = feedStateDomainService;
            _feedRunSimCaseDomainService = feedRunSimCaseDomainService;
        }

        
        #region Create/Update Methods

        /// <summary>
        /// Validates and inserts the state, then decides whether to add variable states for it, and
        /// returns the new id.
        /// </summary>
        public async Task<Guid> Create(DiscreteState discretestate, DiscreteVariableState[] discreteVariableStates)
        {
            await Validate(discretestate);

            var id = await _discreteStateRepository.InsertAndGetIdAsync(discretestate);

            // Loads the owning set only if it has a non-empty scenario, along with the scenario's
            // analysis and project, so the project type can be checked.
            var discreteSet = await _discreteSetRepository.GetAll()
                .Where(x => x.Id == discretestate.DiscreteSetId)
                .Where(x => x.ScenarioId != null && x.ScenarioId != Guid.Empty)
                .Include(x => x.Scenario.Analysis.Project)
                .FirstOrDefaultAsync();

            // A set that has a scenario whose project is not Feed gets no variable states. A
            // missing set, or a set with no scenario, falls through to the code below.
            if (discreteSet != null
                &&
                discreteSet.Scenario.Analysis.Project.ProjectType != ProjectModelType.Feed)
                return id;

            if (discreteVariableStates != null && discreteVariableStates.Length > 0)
            {
                foreach (var disVarState in discreteVariableStates)
                {
                    // The query is evaluated by Count() below; if any stored variable state
                    // already has the incoming item's DiscreteStateId, that item is skipped.
                    var disStates = _discreteVariableStateRepository
                        .GetAll()
                        .AsNoTracking()
                        .Where(x => x.DiscreteStateId == disVarState.DiscreteStateId);
                    if (disStates != null && disStates.Count() != 0)
                        continue; ;

                    // Copies the incoming item through the object mapper and points the copy at
                    // the new state, so the caller's object is left unchanged.
                    var disVarState1 = ObjectMapper.Map<DiscreteVariableState>(disVarState);
                    disVarState1.DiscreteStateId = id;

                    await _discreteVariableStateDomainService.Create(disVarState1);

                }
            }
            else if (discretestate.DiscreteSetId.HasValue)
            {
                // Writes the pending insert of the state to the store before the set and its
                // variables are read.
                await CurrentUnitOfWork.SaveChangesAsync();
                discreteSet = _discreteSetRepository.Get(discretestate.DiscreteSetId.Value);
                var discreteVariables = await _discreteVariableRepository.GetAll().AsNoTracking()
                    .Where(x => x.DiscreteSetId == discreteSet.Id)
                    .ToListAsync();

                // Adds one variable state with value 0 for each variable in the set. For example,
                // a set with three variables gives the new state three zero-valued variable
                // states.
                foreach (var discreteVariable in discreteVariables)
                {
                    var disVarState = new DiscreteVariableState
                    {
                        VariableStateValue = 0,
                        DiscreteStateId = id,
                        DiscreteVariableId = discreteVariable.Id,
                    };

                    disVarState.TenantId = discretestate.TenantId;

                    await _discreteVariableStateDomainService.Create(disVarState);
                }
            }

            return id;
        }

        /// <summary>
        /// Validates and updates the state, then handles each variable state: an empty Id means a
        /// new row to create, and any other Id is updated. Returns the state's own id.
        /// </summary>
        public async Task<Guid> Update(DiscreteState discreteState, DiscreteVariableState[] discreteVariableStates)
        {
            await Validate(discreteState);

            await _discreteStateRepository.UpdateAsync(discreteState);

            foreach (var discreteVariableState in discreteVariableStates)
            {
                if (discreteVariableState.Id == Guid.Empty)
                {
                    await _discreteVariableStateDomainService.Create(discreteVariableState);
                }
                else
                {
                    await _discreteVariableStateDomainService.Update(discreteVariableState);
                }
            }

            return discreteState.Id;
        }

        /// <summary>
        /// Throws a UserFriendlyException if another state in the same set has the same name. A
        /// null or empty name never conflicts. An empty Id marks a new state, so every same-named
        /// state in the set counts. Otherwise the state's own row is excluded, so saving it
        /// unchanged passes.
        /// </summary>
        private async Task Validate(DiscreteState discreteState)
        {
            var allDisStates = _discreteStateRepository.GetAll().AsNoTracking();
            var conflicting =
                            allDisStates.Where(x =>
                                !string.IsNullOrEmpty(discreteState.Name) &&
                                x.Name == discreteState.Name &&
                                x.DiscreteSetId == discreteState.DiscreteSetId &&
                                (discreteState.Id == Guid.Empty || x.Id != discreteState.Id));
            if (conflicting != null && conflicting.Count() > 0)
                throw new UserFriendlyException("Can not create state. A state with the given name already exists!");
        }

        /// <summary>
        /// Does nothing if no state with the given id exists. Otherwise it removes the dependent
        /// rows first and the state last.
        /// </summary>
        public async Task Delete(DiscreteState discreteState)
        {
            var disState = await _discreteStateRepository.FirstOrDefaultAsync(discreteState.Id);

            if (disState != null)
            {
                // The WhereIf condition is always true because a Guid's string form is never
                // blank, so only sim cases whose FeedRunId equals the state id are deleted.
                var feedRunSimCases = await _feedRunSimCaseRespository.GetAll()
                .WhereIf(!String.IsNullOrWhiteSpace(disState.Id.ToString()), e => e.FeedRunId == disState.Id).ToListAsync();

                foreach (var feedRunSimCase in feedRunSimCases)
                {
                    await _feedRunSimCaseRespository.DeleteAsync(feedRunSimCase.Id);
                }

                // Feed states that name this state as their discrete state of variation are
                // deleted through the feed-state service.
                var feedstates1 = await _feedStateRespository.GetAll()
                .WhereIf(!String.IsNullOrWhiteSpace(disState.Id.ToString()), e => e.DiscreteStateOfVariationId == disState.Id).ToListAsync();

                foreach (var state in feedstates1)
                {
                    await _feedStateDomainService.Delete(state);
                }

                // Feed states whose FeedRunId equals this state id are not deleted. They are
                // passed to the feed-update service to clear their discrete variable and variable
                // states.
                var feedstates2 = await _feedStateRespository.GetAll().Where(e => e.FeedRunId == disState.Id).ToListAsync();

                foreach (var state in feedstates2)
                {
                    await _feedUpdateDomainService.ClearDiscreteVariableAndVarStates(state);
                }


                await _discreteStateRepository.DeleteAsync(discreteState.Id);
            }

        }

        #endregion

        #region Duplicate Methods

        /// <summary>
        /// Changes the passed entity in place: moves it to the target set, clears its Id and sets
        /// the tenant, then inserts it as a new row. The source id is kept first because the Id is
        /// cleared before the insert.
        /// </summary>
        public async Task<Guid> Duplicate(DiscreteState discreteState, Guid targetDiscreteSetId, int? tenantId)
        {
            var srcid = discreteState.Id;
            discreteState.DiscreteSetId = targetDiscreteSetId;
            discreteState.Id = Guid.Empty;
            discreteState.TenantId = tenantId;
            var id = await _discreteStateRepository.InsertAndGetIdAsync(discreteState);

            // Reads the source state again to get its project type through set, scenario, analysis
            // and project.
            var discreteset = await _discreteStateRepository.GetAll().AsNoTracking()
                .Include(x => x.DiscreteSet.Scenario.Analysis.Project)
                .Where(x => x.Id == srcid).FirstOrDefaultAsync();

            if (discreteset.DiscreteSet.Scenario.Analysis.Project.ProjectType == ProjectModelType.Feed)
            {
                // For Feed projects, the sim cases are copied and saved before the feed states are
                // copied, so the feed-state copy runs after the copied sim cases are written.
                await _feedRunSimCaseDomainService.DuplicateFeedRunSimCases(srcid, id, tenantId);

                await CurrentUnitOfWork.SaveChangesAsync();

                await _feedStateDomainService.DuplicateFeedStates(srcid, id, tenantId);
            }

            return id;
        }

        /// <summary>
        /// Copies every state of the old set into the new set. Returns (old id, new id) pairs in
        /// query order; a set with no states gives an empty array.
        /// </summary>
        public async Task<Tuple<Guid, Guid>[]> DuplicateDiscreteStates(Guid oldDiscreteSetId, Guid newDiscreteSetId, int? tenantId)
        {
            // The states are read without tracking, so Duplicate can clear each Id and insert the
            // same object as a new row.
            var oldDiscreteStates =
                await _discreteStateRepository.GetAll().AsNoTracking()
                    .Where(e => e.DiscreteSetId == oldDiscreteSetId)
                    .ToListAsync();

            var guids = new Tuple<Guid, Guid>[oldDiscreteStates.Count()];

            var i = 0;

            foreach (var discreteState in oldDiscreteStates)
            {
                var oldStateId = discreteState.Id;

                var newStateId = await Duplicate(discreteState, newDiscreteSetId, tenantId);

                guids[i] = Tuple.Create(oldStateId, newStateId);

                i++;
            }

            return guids;

        }

        #endregion
    }

}
