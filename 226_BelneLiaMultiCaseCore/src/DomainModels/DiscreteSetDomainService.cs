/*
 * Manages a DiscreteSet together with its DiscreteState rows, its DiscreteVariable rows and the
 * DiscreteVariableState values that join them, and hands each child kind to its own domain
 * service. Create and Update both run Validate first, which rejects a duplicate name within the
 * set's scope; they then write the set and walk the supplied state dictionary and variable array.
 * Feed projects get extra steps: feed states are built on create and removed on delete, deletion
 * is blocked while any scenario or sub-scenario of the project is running, and duplication copies
 * only the states. DuplicateDiscreteSets runs Duplicate for each set of one scenario.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Abp.Domain.Services;
using BelneLia.MultiCase.Core.DomainModels;
using Abp.Domain.Repositories;
using Microsoft.EntityFrameworkCore;
using Abp.UI;

namespace BelneLia.MultiCase.Core.DomainModels
{
    public class DiscreteSetDomainService : DomainService, IDiscreteSetDomainService
    {
        private readonly IRepository<DiscreteSet, Guid> _discreteSetRepository;
        private readonly IRepository<Project, Guid> _projectRepository;
        private readonly IRepository<DiscreteState, Guid> _discreteStateRepository;
        private readonly IRepository<DiscreteVariable, Guid> _discreteVariableRepository;
        /// <summary>
        /// Child writes go through these services. This class reads the state and variable
        /// repositories but never writes to them directly.
        /// </summary>
        private readonly IDiscreteStateDomainService _discreteStateDomainService;
        private readonly IDiscreteVariableDomainService _discreteVariableDomainService;
        private readonly IDiscreteVariableStateDomainService _discreteVariableStateDomainService;
        private readonly IFeedUpdateDomainService _feedUpdateDomainService;
        private readonly IFeedStateDomainService _feedStateDomainService;
        /// <summary>
        /// Analysis, scenario and sub-scenario rows are only read, to look for running work before
        /// a set is deleted.
        /// </summary>
        private readonly IRepository<Analysis, Guid> _analysisRepository;
        private readonly IRepository<Scenario, Guid> _scenarioRepository;
        private readonly IRepository<SubScenario, Guid> _subScenarioRepository;

        /// <summary>
        /// Initiailize an instance of <see cref="DiscreteSetDomainService"/>
        /// </summary>
        /// <param name="discreteSetRepository"> A repository for manipulating <see cref="DiscreteSet"/> objects in database. </param>
        /// <param name="discreteStateRepository"> The discreteState repository </param>
        public DiscreteSetDomainService(IRepository<DiscreteSet, Guid> discreteSetRepository, IRepository<Project, Guid> projectRepository, IRepository<Analysis, Guid> analysisRepository, IRepository<Scenario, Guid> scenarioRepository, IRepository<SubScenario, Guid> subScenarioRepository,
            IRepository<DiscreteState, Guid> discreteStateRepository, IRepository<DiscreteVariable, Guid> discreteVariableRepository,
            IDiscreteStateDomainService discreteStateDomainService, IDiscreteVariableDomainService discreteVariableDomainService, IDiscreteVariableStateDomainService discreteVariableStateDomainService, IFeedUpdateDomainService feedUpdateDomainService, IFeedStateDomainService feedStateDomainService)
        {
            _discreteSetRepository = discreteSetRepository;
            _projectRepository = projectRepository;
            _discreteStateRepository = discreteStateRepository;
            _discreteVariableRepository = discreteVariableRepository;
            _discreteStateDomainService = discreteStateDomainService;
            _discreteVariableDomainService = discreteVariableDomainService;
            _discreteVariableStateDomainService = discreteVariableStateDomainService;
            _feedUpdateDomainService = feedUpdateDomainService;
            _feedStateDomainService = feedStateDomainService;
            _analysisRepository = analysisRepository;
            _scenarioRepository = scenarioRepository;
            _subScenarioRepository = subScenarioRepository;
        }
        /// <summary>
        /// Inserts the set, then its children. Each state key gets the new set id and Enable = true
        /// and is created with its variable-state array. Each variable gets the set id and is
        /// created with the set's scenario and project ids. A null or empty dictionary or array
        /// skips that part.
        /// </summary>
        public async Task<Guid> Create(DiscreteSet discreteSet, Dictionary<DomainModels.DiscreteState, DomainModels.DiscreteVariableState[]> discreteStateDictionary, DomainModels.DiscreteVariable[] discreteVariables)
        {
            // Validation runs before any insert, so a duplicate name throws UserFriendlyException
            // and nothing is written.
            await Validate(discreteSet);
            //insert discrete set
            var discreteSetId = await _discreteSetRepository.InsertAndGetIdAsync(discreteSet);
            if (discreteStateDictionary != null && discreteStateDictionary.Count > 0)
            {
                foreach (KeyValuePair<DomainModels.DiscreteState, DiscreteVariableState[]> kvEntry in discreteStateDictionary)
                {
                    kvEntry.Key.DiscreteSetId = discreteSetId;
                    kvEntry.Key.Enable = true;
                    await _discreteStateDomainService.Create(kvEntry.Key, kvEntry.Value);
                }
            }

            if (discreteVariables != null && discreteVariables.Length > 0)
            {
                foreach (var discVar in discreteVariables)
                {
                    discVar.DiscreteSetId = discreteSetId;
                    await _discreteVariableDomainService.Create(discVar, discreteSet.ScenarioId, discreteSet.ProjectId);
                }
            }
            
            // Only a set with a non-empty project id reaches the Feed step; a set tied only to a
            // scenario returns here.
            if(discreteSet.ProjectId!=null && discreteSet.ProjectId!=Guid.Empty)
            {
                // Pending inserts are flushed first, so the set, its states and its variables are
                // stored before feed states are created for this set and project.
                await CurrentUnitOfWork.SaveChangesAsync();
                var project = await _projectRepository.FirstOrDefaultAsync((Guid)discreteSet.ProjectId);
                if (project.ProjectType == ProjectModelType.Feed)
                {
                    await _feedStateDomainService.CreateFeedStates(discreteSetId, project.Id);                    
                }
            }

            return discreteSetId;
        }

        /// <summary>
        /// Updates the set, reconciles its states and variables against what the caller sent, then
        /// adds missing variable-state values. The id decides the action: Guid.Empty means create,
        /// any other id means update, and stored rows whose id is not sent are deleted.
        /// </summary>
        public async Task<Guid> Update(DiscreteSet discreteSet, Dictionary<DomainModels.DiscreteState, DomainModels.DiscreteVariableState[]> discreteStateDictionary, DomainModels.DiscreteVariable[] discreteVariables)
        {
            await Validate(discreteSet);
            await _discreteSetRepository.UpdateAsync(discreteSet);
            #region Update DiscreteState
            // Stored states and variables are read untracked before any change; this snapshot is
            // what deletions are decided against.
            var discreteStateForSetList = await _discreteStateRepository.GetAll().AsNoTracking()
                .Where(z => z.DiscreteSetId == discreteSet.Id).ToListAsync();
            var discreteVariablesForSetList = await _discreteVariableRepository.GetAll().AsNoTracking().Where(x => x.DiscreteSetId == discreteSet.Id).ToListAsync();
            if (discreteStateDictionary != null && discreteStateDictionary.Count > 0)
            {
                //删掉有的 产生新的 upd
                var guid = Guid.Empty;
                // A stored state survives only if some dictionary key carries its non-empty id.
                // For stored states A and B with keys {A, new}, B is deleted and A is updated. A
                // null or empty dictionary leaves all states untouched.
                var discreteStateToDeleteList = discreteStateForSetList.Where(disState => !discreteStateDictionary.Any(entry => entry.Key.Id!= guid && disState.Id == entry.Key.Id)).ToList();
                foreach (var state in discreteStateToDeleteList)
                {
                   await _discreteStateDomainService.Delete(state);
                }

                foreach (KeyValuePair<DomainModels.DiscreteState, DiscreteVariableState[]> kvEntry in discreteStateDictionary)
                {
                    kvEntry.Key.DiscreteSetId = discreteSet.Id;
                    kvEntry.Key.Enable = true;
                    // Keys whose id is Guid.Empty become new states; all other keys update
                    // existing states together with their variable-state arrays.
                    if (kvEntry.Key.Id == guid)
                    {
                        await _discreteStateDomainService.Create(kvEntry.Key, kvEntry.Value);
                    }
                    else
                    {
                        await _discreteStateDomainService.Update(kvEntry.Key, kvEntry.Value);
                    }
                }
            }
            #endregion
            #region Update DiscreteVariable
            // Stored variables are deleted only when an array is given. A null array leaves every
            // variable in place, while an empty array deletes them all.
            foreach (var variable in discreteVariablesForSetList.Where(variable=> discreteVariables != null && !discreteVariables.Any(var=> var.Id == variable.Id)).ToList())
            {
                await _discreteVariableDomainService.Delete(variable);
            }

            if (discreteVariables != null && discreteVariables.Length > 0)
            {
                foreach (var discVar in discreteVariables)
                {
                    discVar.DiscreteSetId = discreteSet.Id;
                    // Variables follow the same id rule as states, and both paths pass the set's
                    // scenario and project ids.
                    if (discVar.Id == Guid.Empty)
                    {
                        await _discreteVariableDomainService.Create(discVar, discreteSet.ScenarioId, discreteSet.ProjectId);
                    }
                    else
                    {                        
                        await _discreteVariableDomainService.Update(discVar, discreteSet.ScenarioId, discreteSet.ProjectId);
                    }
                }
            }
            #endregion
            #region Update DiscreteVariable-State
            // Gives each sent state a value for every variable it lacks. If a state's array covers
            // X and Y while the variable array holds X, Y and Z, one DiscreteVariableState is
            // created for Z, using Z's BaseValue. This step is skipped when the dictionary or the
            // variable array is absent.
            if (discreteStateDictionary != null && discreteStateDictionary.Count > 0 && discreteVariables != null)
            {
                foreach (KeyValuePair<DomainModels.DiscreteState, DiscreteVariableState[]> entry in discreteStateDictionary)
                {
                    //找到现在有新增variable
                    foreach (var dv in discreteVariables.Where(dv => !entry.Value.Any(dvs => dvs.DiscreteVariableId == dv.Id)).ToList())
                        {
                            DiscreteVariableState innerDVS = new DiscreteVariableState()
                            {
                                VariableStateValue = dv.BaseValue,
                                DiscreteStateId = entry.Key.Id,
                                DiscreteVariableId = dv.Id,
                                TenantId = dv.TenantId
                            };
                            await _discreteVariableStateDomainService.Create(innerDVS);
                        }
                }
            }
            #endregion
            return discreteSet.Id;
        }

        /// <summary>
        /// Throws when another set in the same scope already uses the name. The set's own row is
        /// excluded when its id is non-empty, so an update that keeps the name passes. For example,
        /// saving set S named "Base" fails only if a set with a different id is also named "Base"
        /// in that scope.
        /// </summary>
        private async Task Validate(DiscreteSet discreteSet)
        {
            DiscreteSet[] filteredDiscreteSets = new DiscreteSet[0];
            // With a scenario id, the scope is that scenario.
            if (discreteSet.ScenarioId != null)
                filteredDiscreteSets = await _discreteSetRepository.GetAll().AsNoTracking().Where(x => 
                    x.Name == discreteSet.Name && x.ScenarioId == discreteSet.ScenarioId && (discreteSet.Id == Guid.Empty || x.Id != discreteSet.Id)).ToArrayAsync();

            if (discreteSet.ProjectId != null)
            {
                var project = await _projectRepository.FirstOrDefaultAsync((Guid)discreteSet.ProjectId);
                // For a Feed project, the project-wide search replaces the scenario result. A
                // non-Feed project adds no check, and a set with neither key always passes.
                if (project.ProjectType == ProjectModelType.Feed)
                    filteredDiscreteSets = await _discreteSetRepository.GetAll().AsNoTracking().Where(x =>
                    x.Name == discreteSet.Name && x.ProjectId == discreteSet.ProjectId 
                    && (discreteSet.Id == Guid.Empty || x.Id != discreteSet.Id)).ToArrayAsync();
            }

            if (filteredDiscreteSets != null && filteredDiscreteSets.Length > 0)
            {
                throw new UserFriendlyException("Can not create the discrete set. A discrete set with given name has already existed!");
            }
        }

        /// <inheritdoc />
        public async Task Delete(DiscreteSet discreteSet)
        {            
            // A set missing from the store is ignored. The checks below use ProjectId and
            // ScenarioId from the passed object, not from the stored row.
            var discreteSetInDb = await _discreteSetRepository.FirstOrDefaultAsync((Guid)discreteSet.Id);
            if (discreteSetInDb != null)
            {
                //Check if the project's scenario is running
                if (discreteSet.ProjectId != Guid.Empty && discreteSet.ProjectId != null)
                {
                    var project = await _projectRepository.FirstOrDefaultAsync((Guid)discreteSet.ProjectId);
                    // For a Feed project, every analysis of the project, each of its scenarios and
                    // each scenario's sub-scenarios is checked. Any status of exactly "Running"
                    // throws before anything is deleted.
                    if (project.ProjectType == ProjectModelType.Feed)
                    {
                        var analysisList = _analysisRepository.GetAll().Where((e) => e.ProjectId == project.Id);
                        foreach (var analysis in analysisList)
                        {
                            var scenarioList = _scenarioRepository.GetAll().Where((e) => e.AnalysisId == analysis.Id);
                            foreach (var scenario in scenarioList)
                            {
                                if (scenario.Status == "Running")
                                {
                                    throw new UserFriendlyException("Can not delete the variation when its project contains a running scenario.");
                                }
                                else
                                {
                                    foreach (var subscenario in _subScenarioRepository.GetAll().Where((e) => e.ScenarioId == scenario.Id).ToList())
                                    {
                                        if (subscenario.Status == "Running")
                                            throw new UserFriendlyException("Can not delete the variation when its project contains a running scenario.");
                                    }
                                }
                            }
                        }
                        //删除和DiscreteSet对应的FeedVariableState 和 FeedVariableDefinitionDictionary
                        await _feedStateDomainService.DeleteFeedStates(discreteSet.Id, project.Id);
                        //删除对应的DiscreteVariableDefinitionDictionary
                        var discreteVariablesForSetList = await _discreteVariableRepository.GetAll().Where(x => x.DiscreteSetId == discreteSet.Id).ToListAsync();
                        // Each variable is removed through the variable domain service, so that
                        // service's delete steps run for every variable.
                        foreach (var dv in discreteVariablesForSetList)
                        {
                            await _discreteVariableDomainService.Delete(dv);
                        }
                    }
                }
                else
                {
                    // A set without a project id is checked only against its own scenario; a set
                    // with a non-Feed project goes straight to deletion.
                    var scenarios = from e in _scenarioRepository.GetAll()
                                    where e.Id == discreteSet.ScenarioId
                                    select e;
                    foreach (var scenario in scenarios)
                    {
                        if (scenario.Status == "Running")
                        {
                            throw new UserFriendlyException("Can not delete the variation when its project contains a running scenario.");
                        }
                    }
                }
                
                await _discreteSetRepository.DeleteAsync(discreteSet.Id);
            }
        }

        /// <summary>
        /// Copies one set into another scenario by reusing the passed object. Its old id is kept as
        /// refSetId, then ScenarioId, Id and TenantId are overwritten and the same instance is
        /// inserted, so afterwards the caller's object describes the copy.
        /// </summary>
        public async Task Duplicate(DiscreteSet discreteSet, Guid targetScenarioId, int? tenantId)
        {
            //Old discrete set Id
            var refSetId = discreteSet.Id;
            //Update discrete set ScenarioId as new Scenario      
            var oldSet = discreteSet;
            oldSet.ScenarioId = targetScenarioId;
            // Resetting Id to Guid.Empty makes the insert create a new key instead of reusing the
            // source's.
            oldSet.Id = Guid.Empty;
            oldSet.TenantId = tenantId;
            // States are then duplicated for every project type. The source set is reloaded by
            // refSetId with its scenario, analysis and project to learn the project type.
            var newId = await _discreteSetRepository.InsertAndGetIdAsync(oldSet);

            //Duplicate DiscreteState
            var discreteStateTuple = await _discreteStateDomainService.DuplicateDiscreteStates(refSetId, newId, tenantId);
            //Duplicate DiscreteVariable
            var project = await _discreteSetRepository.GetAll().AsNoTracking().Where(x => x.Id == refSetId).Include(x => x.Scenario)
                   .Include(x => x.Scenario.Analysis).Include(x => x.Scenario.Analysis.Project).FirstOrDefaultAsync();
            if (project.Scenario.Analysis.Project.ProjectType != ProjectModelType.Feed)
            {
                // Only non-Feed projects get variable and variable-state copies. The
                // variable-state copy receives the results of both the state and the variable
                // duplication.
                var variableTuple = await _discreteVariableDomainService.DuplicateDiscreteVariables(refSetId, newId, tenantId);
                //Duplicate DiscreteVariableState
                await _discreteVariableStateDomainService.DuplicateDiscreteVariableStates(discreteStateTuple, variableTuple, tenantId);                
            }
        }
        /// <summary>
        /// Loads every set of the old scenario untracked and duplicates each in turn. Because the
        /// objects are untracked, Duplicate can reset and insert them without changing the rows
        /// they were read from.
        /// </summary>
        public async Task DuplicateDiscreteSets(Guid oldScenarioId, Guid newScenarioId, int? tenantId)
        {
            var discreteSets = await _discreteSetRepository.GetAll().AsNoTracking().Where(e => e.ScenarioId == oldScenarioId).ToListAsync();
            foreach (var discreteSet in discreteSets)
            {
                await Duplicate(discreteSet, newScenarioId, tenantId);
            }
        }
    }
    
}
