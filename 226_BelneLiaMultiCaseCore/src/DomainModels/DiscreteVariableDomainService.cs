/*
 * Validates, creates, updates, deletes and copies DiscreteVariable rows through ABP repositories.
 * Create and Update both run the private Validate first, which checks for a clashing name within
 * the scenario or, when no scenario id is given, within the project. The entity is written only
 * after that check passes. When a non-empty project id is given, Create and Update resolve
 * SimulationCaseId from the variable's Source, and Create also builds the definition dictionary
 * for Feed projects after saving. DuplicateDiscreteVariables copies every variable of one discrete
 * set into another and returns old-to-new id pairs, the shape
 * DiscreteVariableStateDomainService.DuplicateDiscreteVariableStates takes as its variable
 * mapping.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using BelneLia.MultiCase.Core.DomainModels;
using Abp.Domain.Repositories;
using Abp.Domain.Services;
using Microsoft.EntityFrameworkCore;
using Abp.UI;
using System.Collections.Generic;

namespace BelneLia.MultiCase.Core.DomainModels
{
    /// <summary>
    /// The domain service for DiscreteVariable domain objects.
    /// </summary>
    public class DiscreteVariableDomainService : DomainService, IDiscreteVariableDomainService
    {
        /// <summary>
        /// Repositories and services are injected once in the constructor and shared by every
        /// method; the Variable, DiscreteSet and Project repositories are only read here, for
        /// validation and the Feed check.
        /// </summary>
        private readonly IRepository<DiscreteVariable, Guid> _discreteVariableRepository;
        private readonly IRepository<DiscreteVariableState, Guid> _discreteVariableStateRepository;
        private readonly IRepository<DiscreteSet, Guid> _discreteSetRepository;
        private readonly IRepository<Variable, Guid> _variableRepository;
        private readonly IRepository<Project, Guid> _projectRepository;
        private readonly IRepository<DiscreteVarDefinitionDictionary, Guid>  _discretevarDefinitionDictionaryRepository;
        private readonly IDiscreteVariableStateDomainService _discreteVariableStateDomainService;
        private readonly ISimCaseDomainService _simCaseDomainService;
        private readonly IVarDefinitionDictionaryDomainService _varDefinitionDictionaryDomainService;

        /// <summary>
        /// The constructor of the service, which takes the repositories and domain services it needs.
        /// </summary>
        /// <param name="discreteVariableRepository"></param>
        public DiscreteVariableDomainService(
            IRepository<DiscreteVariable, Guid> discreteVariableRepository, 
            IRepository<DiscreteVariableState, Guid> discreteVariableStateRepository, 
            IRepository<DiscreteSet, Guid> discreteSetRepository,
            IRepository<Variable, Guid> variableRepository,
            IRepository<Project, Guid> projectRepository,
            IRepository<DiscreteVarDefinitionDictionary, Guid> discretevarDefinitionDictionaryRepository,
            IDiscreteVariableStateDomainService discreteVariableStateDomainService,
            ISimCaseDomainService simCaseDomainService,
            IVarDefinitionDictionaryDomainService varDefinitionDictionaryDomainService)
        {
            _discreteVariableRepository = discreteVariableRepository;
            _discreteVariableStateRepository = discreteVariableStateRepository;
            _discreteSetRepository = discreteSetRepository;
            _variableRepository = variableRepository;
            _projectRepository = projectRepository;
            _discretevarDefinitionDictionaryRepository = discretevarDefinitionDictionaryRepository;
            _discreteVariableStateDomainService = discreteVariableStateDomainService;
            _simCaseDomainService = simCaseDomainService;
            _varDefinitionDictionaryDomainService = varDefinitionDictionaryDomainService;
        }

        /// <summary>
        /// Create a discrete variable.
        /// </summary>
        /// <param name="discreteVariable"></param>
        /// <returns></returns>
        public async Task<Guid> Create(DiscreteVariable discreteVariable, Guid? scenarioId, Guid? projectId)
        {
            // Validate throws UserFriendlyException on a clash, so no row is inserted for a
            // rejected variable.
            await Validate(discreteVariable, scenarioId, projectId);
            var createdDiscreteVariableId = await _discreteVariableRepository.InsertAndGetIdAsync(discreteVariable);
            // A null or Guid.Empty project id skips both the case lookup and dictionary
            // generation, and the new id is returned as soon as the row is inserted.
            if (projectId.HasValue && projectId != Guid.Empty)
            {
                if (!string.IsNullOrEmpty(discreteVariable.Source))
                {
                    // The case id comes from the project and the variable's Source and is assigned
                    // after the insert call; an empty Source leaves SimulationCaseId as the caller
                    // set it.
                    var caseId = await _simCaseDomainService.GetSimulationCaseId(projectId.Value, discreteVariable.Source);
                    discreteVariable.SimulationCaseId = caseId;
                }

                Project project = await _projectRepository.FirstOrDefaultAsync(projectId.Value);
                // Only Feed projects get a generated definition dictionary; other project types
                // return right after the case lookup.
                if (project.ProjectType == ProjectModelType.Feed) {
                    // Pending changes are saved first so the inserted variable and its
                    // SimulationCaseId reach the database before GenerateVarDefinitionDictionary
                    // works from discreteVariable.Id.
                    await CurrentUnitOfWork.SaveChangesAsync();
                    await _varDefinitionDictionaryDomainService.GenerateVarDefinitionDictionary(discreteVariable.Id, projectId.Value, 
                        discreteVariable.TenantId);
                }
            }

            return createdDiscreteVariableId;
        }

        /// <summary>
        /// Update a discrete variable.
        /// </summary>
        /// <param name="discreteVariable"></param>
        /// <returns></returns>
        public async Task<Guid> Update(DiscreteVariable discreteVariable, Guid? scenarioId, Guid? projectId)
        {
            // Uses the same clash rules as Create; Validate leaves the variable's own Id out of
            // its searches, so saving it again under an unchanged name does not clash with itself.
            await Validate(discreteVariable, scenarioId, projectId);
            await _discreteVariableRepository.UpdateAsync(discreteVariable);
            if (projectId.HasValue && projectId != Guid.Empty)
            {
                if (!string.IsNullOrEmpty(discreteVariable.Source))
                {
                    // Unlike Create, Update only refreshes SimulationCaseId and never regenerates
                    // the definition dictionary, whatever the project type.
                    discreteVariable.SimulationCaseId = await _simCaseDomainService.GetSimulationCaseId(projectId.Value, discreteVariable.Source);
                }
            }

            // Returns the caller's Id, since an update keeps the existing key.
            return discreteVariable.Id;
        }

        /// <summary>
        /// Checks names in one scope only: scenarioId wins when both ids are given, projectId is
        /// used only when scenarioId is null, and with neither id nothing is checked. The Id clause
        /// in each query lets a new entity (Guid.Empty) match every row, while an existing entity
        /// skips its own row, so updating variable A leaves A out of the search.
        /// </summary>
        private async Task Validate(DiscreteVariable discreteVariable, Guid? scenarioId, Guid? projectId)
        {
            List<DiscreteSet> discreteSetsInScenarioOrProject = new List<DiscreteSet>();
            List<Variable> variables = new List<Variable>();
            if (scenarioId.HasValue)
            {
                // The sets are read with AsNoTracking because they only drive the loop below and
                // are never saved.
                discreteSetsInScenarioOrProject = await _discreteSetRepository.GetAll().AsNoTracking().Where(
                    x => x.ScenarioId == scenarioId).ToListAsync();

                // A Variable with the same Name and VariableDefId in the scenario counts as a
                // clash. This list is tested inside the loop, so it is reported only when the
                // scenario has at least one discrete set.
                variables = await _variableRepository.GetAll().AsNoTracking().Where(
                    x => x.Name == discreteVariable.Name
                    && x.VariableDefId == discreteVariable.VariableDefId
                    && x.ScenarioId == scenarioId
                    && (discreteVariable.Id == Guid.Empty || x.Id != discreteVariable.Id)).ToListAsync();

                foreach (var ds in discreteSetsInScenarioOrProject)
                {
                    // Builds a per-set query on Name plus DisplayName; Count() below runs it once
                    // per set, so a scenario with five sets issues up to five queries.
                    var variablesInScenario =
                        from dv in _discreteVariableRepository.GetAll().AsNoTracking()
                        where dv.Name == discreteVariable.Name
                        && dv.DisplayName == discreteVariable.DisplayName
                        && dv.DiscreteSetId == ds.Id
                        && (discreteVariable.Id == Guid.Empty || dv.Id != discreteVariable.Id)
                        select dv;
                    // Either kind of clash throws the same scenario message, and the first set
                    // that trips the check ends the loop.
                    if ((variablesInScenario != null && variablesInScenario.Count() != 0) || (variables != null && variables.Count() != 0))
                    {
                        throw new UserFriendlyException("Can not create the discrete variable. The variable already exists in the scenario!");
                    }
                }
            }


            else if (projectId.HasValue)
            {
                // The project branch mirrors the scenario branch but filters on ProjectId and
                // reports the two kinds of clash with separate messages.
                discreteSetsInScenarioOrProject = await _discreteSetRepository.GetAll().AsNoTracking().Where(
                    x => x.ProjectId == projectId).ToListAsync();

                variables = await _variableRepository.GetAll().AsNoTracking().Where(
                    x => x.Name == discreteVariable.Name
                    && x.VariableDefId == discreteVariable.VariableDefId
                    && x.ProjectId == projectId
                    && (discreteVariable.Id == Guid.Empty || x.Id != discreteVariable.Id)).ToListAsync();

                foreach (var ds in discreteSetsInScenarioOrProject)
                {
                    var variablesInScenario =
                        from dv in _discreteVariableRepository.GetAll().AsNoTracking()
                        where dv.Name == discreteVariable.Name
                        && dv.DisplayName == discreteVariable.DisplayName
                        && dv.DiscreteSetId == ds.Id
                        && (discreteVariable.Id == Guid.Empty || dv.Id != discreteVariable.Id)
                        select dv;
                    if (variablesInScenario != null && variablesInScenario.Count() != 0)
                    {
                        throw new UserFriendlyException("Can not create the discrete variable. The variable already exists in the variation!");
                    }

                    // The Variable clash is again tested inside the loop, so a project without
                    // discrete sets never reports it. When both clashes exist, the
                    // discrete-variable message above wins.
                    if (variables != null && variables.Count() != 0)
                    {
                        throw new UserFriendlyException("Can not create the discrete variable.  The variable already exists in the scenario!");
                    }
                }
            }
        }

        /// <summary>
        /// Delete a discrete variable.
        /// </summary>
        /// <param name="discreteVariable"></param>
        /// <returns></returns>
        public async Task Delete(DiscreteVariable discreteVariable)
        {
            // Dependent DiscreteVariableState and DiscreteVarDefinitionDictionary rows keyed by
            // this variable's id are removed before the variable itself, so none is left pointing
            // at a removed variable. An id that is not found deletes nothing.
            if (_discreteVariableRepository.FirstOrDefault(discreteVariable.Id) != null)
            {
                _discreteVariableStateRepository.Delete(e => e.DiscreteVariableId == discreteVariable.Id);
                _discretevarDefinitionDictionaryRepository.Delete(x => x.DiscreteVariableId == discreteVariable.Id);
                _discreteVariableRepository.Delete(discreteVariable.Id);
            }
        }

        /// <summary>
        /// Moves the variable into the target set by replacing DiscreteSetId and TenantId and
        /// clearing Id to Guid.Empty, so the insert adds a new row whose key is returned. copy
        /// names the same object as the argument, so the caller's entity ends up with the new set,
        /// tenant and key, while Name and other fields carry over.
        /// </summary>
        public async Task<Guid> Duplicate(DiscreteVariable discreteVariable, Guid targetDiscreteSetId, int? tenantId)
        {
            var copy = discreteVariable;
            copy.DiscreteSetId = targetDiscreteSetId;
            copy.Id = Guid.Empty;
            copy.TenantId = tenantId;
            return await _discreteVariableRepository.InsertAndGetIdAsync(copy);
        }

        /// <summary>
        /// Returns one pair per variable in the old set, with Item1 the source id and Item2 the
        /// copy's id; a set with three variables gives a three-element array, and an empty set
        /// gives an empty array.
        /// </summary>
        public async Task<Tuple<Guid, Guid>[]> DuplicateDiscreteVariables(Guid oldDiscreteSetId, Guid newDiscreteSetId, int? tenantId)
        {
            var oldVariables = _discreteVariableRepository.GetAll().AsNoTracking().Where(e => e.DiscreteSetId == oldDiscreteSetId);
            // Count() runs the query once to size the array, and the foreach runs it again to read
            // the rows.
            Tuple<Guid,Guid>[] tuples = new Tuple<Guid, Guid>[oldVariables.Count()];

            int index = 0;
            foreach (var oldDV in oldVariables)
            {
                Guid oldDiscreteVariableId = oldDV.Id;
                // Rows from an AsNoTracking query are detached, so clearing their Id and inserting
                // them adds new rows instead of changing the originals.
                Guid newDiscreteVariableId = await Duplicate(oldDV, newDiscreteSetId, tenantId);
                tuples[index] = Tuple.Create(oldDiscreteVariableId, newDiscreteVariableId);
                index++;
            }
            return tuples;
        }

    }
}
