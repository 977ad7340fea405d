/*
 * Handles project-level work: deleting a project together with its discrete sets, exporting a
 * project as one nested document, and picking an unused default project name. Export first asks
 * the simulation service to write each sim case's contents into a folder for the project. It then
 * builds an ExportedProject from the project's fields, its sim cases, its project-level discrete
 * sets, and each analysis with its scenarios, variables, scenario-level discrete sets and
 * sub-scenarios. Discrete sets at both levels go through one private builder, which copies their
 * states, feed states, feed-run links and discrete variables. All data is read through the
 * injected repositories, and the class holds no other state.
 */
using Abp.Domain.Repositories;
using Abp.Domain.Services;
using Abp.Linq.Extensions;
using Abp.UI;
using BelneLia.MultiCase.SimulationService;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace BelneLia.MultiCase.Core.DomainModels
{
    [ExcludeFromCodeCoverage]
    public class ProjectDomainService : DomainService, IProjectDomainService
    {
        private readonly IRepository<Project, Guid> _projectRepository;
        private readonly IRepository<DiscreteSet, Guid> _discreteSetRepository;
        private readonly IDiscreteSetDomainService _discreteSetDomainService;
        private readonly IRepository<Analysis, Guid> _analysisRepository;
        private readonly IRepository<Scenario, Guid> _scenarioRepository;
        private readonly IRepository<SimCase, Guid> _simCaseRepository;
        private readonly IRepository<Variable, Guid> _variableRepository;
        private readonly IRepository<DiscreteState, Guid> _discreteStateRepository;
        private readonly IRepository<DiscreteVariable, Guid> _discreteVariableRepository;
        private readonly IRepository<DiscreteVariableState, Guid> _discreteVariableStateRepository;
        private readonly IRepository<AppConfiguration, Guid> _appConfigurationRepository;
        private readonly IRepository<FeedState, Guid> _feedStateRepository;
        private readonly IRepository<FeedRunSimCase, Guid> _feedRunSimCaseRespository;
        private readonly ISimServiceManager _simServiceManager;
        private readonly IRepository<SubScenario, Guid> _subScenarioRespository;

        public ProjectDomainService(IRepository<Project, Guid> projectRepository,
            IRepository<Analysis, Guid> analysisRepository,
            IRepository<Scenario, Guid> scenarioRepository,
            IRepository<SimCase, Guid> simCaseRepository,
            IRepository<Variable, Guid> variableRepository,
            IRepository<AppConfiguration, Guid> appConfigurationRepository,
            IRepository<DiscreteSet, Guid> discreteSetRepository,
            IRepository<DiscreteState, Guid> discreteStateRepository,
            IRepository<DiscreteVariable, Guid> discreteVariableRepository,
            IRepository<DiscreteVariableState, Guid> discreteVariableStateRepository,
            IRepository<FeedState, Guid> feedStateRepository,
            IRepository<FeedRunSimCase, Guid> feedRunSimCaseRespository,
            IDiscreteSetDomainService discreteSetDomainService,
            IRepository<SubScenario, Guid> subScenarioRespository,
            ISimServiceManager simServiceManager
        )
        {
            _projectRepository = projectRepository;
            _analysisRepository = analysisRepository;
            _simCaseRepository = simCaseRepository;
            _scenarioRepository = scenarioRepository;
            _variableRepository = variableRepository;
            _appConfigurationRepository = appConfigurationRepository;
            _discreteSetRepository = discreteSetRepository;
            _discreteStateRepository = discreteStateRepository;
            _discreteVariableRepository = discreteVariableRepository;
            _discreteVariableStateRepository = discreteVariableStateRepository;
            _feedStateRepository = feedStateRepository;
            _feedRunSimCaseRespository = feedRunSimCaseRespository;
            _subScenarioRespository = subScenarioRespository;
            _discreteSetDomainService = discreteSetDomainService;
            _simServiceManager = simServiceManager;
        }

        /// <summary>
        /// Looks the project up by id first. It then deletes every discrete set carrying this
        /// project id through the discrete-set domain service, and deletes the project row last.
        /// The sets are removed even when the lookup finds no project; in that case only the
        /// project delete is skipped.
        /// </summary>
        public async Task Delete(Project project)
        {
            var _project = await _projectRepository.FirstOrDefaultAsync(project.Id);
            
            // The sets are loaded with AsNoTracking, so the entities passed to the discrete-set
            // service are not tracked by this query's context.
            var discreteSets = await _discreteSetRepository.GetAll().AsNoTracking().Where(x => x.ProjectId == project.Id)
            .ToListAsync();
            foreach (var discreteSet in discreteSets)
            {
                await _discreteSetDomainService.Delete(discreteSet);
            }

            if (_project != null)
            {
                await _projectRepository.DeleteAsync(_project.Id);
            }
        }

        /// <summary>
        /// Returns the string produced by MultiCaseUtilities.SaveFile for the assembled
        /// ExportedProject. The case-content files are written before that, into a CaseContents
        /// subfolder of the directory that MultiCaseUtilities prepares for the project id.
        /// </summary>
        public async Task<string> Export(Guid id)
        {

            var project = await _projectRepository.GetAsync(id);
            if (project == null)
            {
                // A missing project stops the export with a message meant for the user.
                throw new UserFriendlyException("The project does not exist!");
            }

            var saveDirectory = Path.Combine(MultiCaseUtilities.PrepareSaveDirectory(project.Id), "CaseContents");
            var query = _simCaseRepository.GetAll().WhereIf(project != null, e => e.ProjectId == project.Id);
            // Collects the ids of every scenario under any of the project's analyses. The same
            // list is passed with each sim case below, so each case export receives all of the
            // project's scenario ids.
            var analysisIds = _analysisRepository.Query(q => q.Where(p=>p.ProjectId==project.Id))
                .Select(a => a.Id).ToList();
            var query1 = _scenarioRepository.Query(q => q.Where(p => analysisIds.Contains(p.AnalysisId.Value)));
            var scenarioIds = query1.Select(s => s.Id).ToList();

            //creat case contents
            foreach (var simCase in await query.ToListAsync())
            {
                // Each call sends the case's SimulationCaseId and file path, the scenario ids, the
                // flag true, the target folder, and the ServiceURL of the first AppConfiguration
                // row, which is read again on every pass. SimulationCaseId must have a value for
                // every sim case of the project.
                await _simServiceManager.GetExportProjectContent(simCase.SimulationCaseId.Value, simCase.SimCaseFilePath,
                    scenarioIds,  true, saveDirectory, _appConfigurationRepository.GetAll().FirstOrDefault().ServiceURL);
            }

            //build project content
            var exported = new ExportedProject()
            {
                Id = project.Id,
                Name = project.Name,
                Description = project.Description,
                ProjectType = project.ProjectType,
                DefaultBaseCaseIndex = project.DefaultBaseCaseIndex,
                BaseCaseNames = project.BaseCaseNames,
                ServiceUrl = project.ServiceUrl,

            };

            // The base sim cases are added as the project's own SimCase entities, without
            // field-by-field copies.
            exported.BaseSimCases.AddRange(query);
            // Project-level variations are the project's discrete sets that have no ScenarioId.
            // Sets tied to a scenario are exported under that scenario instead, so no set appears
            // at both levels.
            var discreteSets = await _discreteSetRepository.GetAll()
                .WhereIf(project != null, e => e.ProjectId == project.Id && e.ScenarioId == null).ToListAsync();
            
            var variations = CreateDiscreateSetForExport(discreteSets);
            
            exported.Variations.AddRange(variations);
            var analysis = await _analysisRepository.GetAll()
                .WhereIf(project != null, e => e.ProjectId == project.Id).ToListAsync();
            List<ExportedAnalysis> exportedAnalysis = new List<ExportedAnalysis>();
            foreach (var ana in analysis)
            {
                // Each analysis becomes an ExportedAnalysis that holds only its name, description
                // and scenarios.
                var scenarios = _scenarioRepository.GetAll().WhereIf(ana != null, e => e.AnalysisId == ana.Id);

                var expana = new ExportedAnalysis()
                {
                    Name = ana.Name,
                    Description = ana.Description
                };

                List<ExportedScenario> exportedScenarios = new List<ExportedScenario>();
                foreach (var scen in await scenarios.ToListAsync())
                {
                    var expscen = new ExportedScenario()
                    {
                        Id = scen.Id,
                        Name = scen.Name,
                        Description = scen.Description,
                        Algorithm = scen.Algorithm,
                        Equipment = scen.Equipment,
                        SampleNumber = scen.SampleNumber,
                        TotalRun = scen.TotalRun,
                        ScenarioType = scen.ScenarioType,
                        CompleteRun = scen.CompleteRun,
                        FailedRun = scen.FailedRun,
                        Status = scen.Status
                    };
                    // The variables of one scenario are copied into new Variable objects. Only the
                    // listed fields are set, so fields left out, such as ScenarioId, keep their
                    // default values in the export.
                    var variables = _variableRepository.GetAll().WhereIf(scen!=null, e => e.ScenarioId == scen.Id);

                    List<Variable> variablesList = new List<Variable>();

                    foreach (var v in await variables.ToListAsync())
                    {
                        var variable = new Variable()
                        {
                            Name = v.Name,
                            Description = v.Description,
                            DisplayName = v.DisplayName,
                            Id = v.Id,
                            PhysicalType = v.PhysicalType,
                            ValueType = v.ValueType,
                            Min = v.Min,
                            Max = v.Max,
                            Unit = v.Unit,
                            BaseValue = v.BaseValue,
                            RuleType = v.RuleType,
                            RuleContent = v.RuleContent,
                            IsDependent = v.IsDependent,
                            VariableDefId = v.VariableDefId,
                            Enable = v.Enable,
                            Source = v.Source
                        };
                        variablesList.Add(variable);
                    }
                    expscen.Variables = variablesList;

                    // Scenario-level discrete sets pass through the same builder as the
                    // project-level ones.
                    var discretesets = _discreteSetRepository.GetAll().WhereIf(scen != null, e => e.ScenarioId == scen.Id);

                    List<ExportedDiscreteSet> discretesetsList = CreateDiscreateSetForExport( await discretesets.ToListAsync());
                    expscen.DiscreteSets = discretesetsList;

                    // Sub-scenarios are attached as loaded entities, without copies.
                    expscen.SubScenarios = await _subScenarioRespository.GetAll().WhereIf(scen != null, e => e.ScenarioId == scen.Id).ToListAsync();

                    exportedScenarios.Add(expscen);

                }
                expana.Scenarios = exportedScenarios;
               
                exportedAnalysis.Add(expana);
            }

            exported.Analysis = exportedAnalysis;

            return MultiCaseUtilities.SaveFile(exported);

        }

        /// <summary>
        /// Builds one ExportedDiscreteSet per input set, in input order; an empty input gives an
        /// empty list. States, feed states, feed-run links, discrete variables and variable state
        /// values are each read with a separate query. For example, a set with 3 states and 2
        /// variables runs 1 + 3×2 + 1 + 2 = 10 queries.
        /// </summary>
        private List<ExportedDiscreteSet> CreateDiscreateSetForExport(List<DiscreteSet> discreteSets)
        {
            List<ExportedDiscreteSet> variations = new List<ExportedDiscreteSet>();

            foreach (var discreteset in discreteSets)
            {
                var discreteSetSetting = new ExportedDiscreteSet()
                {
                    Id = discreteset.Id,
                    Name = discreteset.Name,
                    Description = discreteset.Description,
                    NumOfStates = discreteset.NumOfStates,
                    Enable = discreteset.Enable
                };

                var discretestates = _discreteStateRepository.GetAll().WhereIf(discreteset != null, e => e.DiscreteSetId == discreteset.Id);
                List<ExportedDiscreteState> states = new List<ExportedDiscreteState>();
                foreach (var discreteState in discretestates)
                {
                    var state = new ExportedDiscreteState()
                    {
                        Id = discreteState.Id,
                        Name = discreteState.Name,
                        Description = discreteState.Description,
                        RunNumberRange = discreteState.RunNumberRange,
                        Enable = discreteState.Enable
                    };

                    // Feed states are matched on FeedRunId equal to the discrete state's id. Each
                    // copy keeps VariationId and DiscreteStateOfVariationId and takes FeedRunId
                    // from the exported state, whose Id is the same value.
                    var feedStates = _feedStateRepository.GetAll().WhereIf(discreteState != null, e => e.FeedRunId == discreteState.Id);
                    if (feedStates != null)
                    {
                        List<FeedState> feedstates = new List<FeedState>();
                        foreach (var f in feedStates)
                        {
                            feedstates.Add(new FeedState() { VariationId = f.VariationId, FeedRunId =state.Id, DiscreteStateOfVariationId = f.DiscreteStateOfVariationId });
                        }
                        state.FeedStates = feedstates;
                    }

                    // Only the first sim-case link whose FeedRunId is this state's id is exported.
                    // When there is none, RunSimCase stays unset.
                    var feed = _feedRunSimCaseRespository.GetAll().WhereIf(discreteState != null, e => e.FeedRunId == discreteState.Id)
                        .FirstOrDefault();
                    if (feed != null)
                    { 

                        FeedRunSimCase feedRunSimCase = new FeedRunSimCase()
                        {
                            FeedRunId = state.Id,
                            SimulationCaseId = feed.SimulationCaseId
                        };

                        state.RunSimCase = feedRunSimCase;
                    }
                   
                    states.Add(state);
                }
                discreteSetSetting.DiscreteStates = states;

                var discreteVariables = _discreteVariableRepository.GetAll().WhereIf(discreteset != null, e => e.DiscreteSetId == discreteset.Id);
                List<ExportedDiscreteVariable> discreteVarsList = new List<ExportedDiscreteVariable>();
                foreach (var discreteVariable in discreteVariables)
                {
                    // VariableDefId.Value needs every discrete variable to have a VariableDefId.
                    var discreteVariableSetting = new ExportedDiscreteVariable()
                    {
                        Name = discreteVariable.Name,
                        Description = discreteVariable.Description,
                        DisplayName = discreteVariable.DisplayName,
                        PhysicalType = discreteVariable.PhysicalType,
                        ValueType = discreteVariable.ValueType,
                        Min = discreteVariable.Min,
                        Max = discreteVariable.Max,
                        Unit = discreteVariable.Unit,
                        VariableDefId = discreteVariable.VariableDefId.Value,
                        BaseValue = discreteVariable.BaseValue,
                        Source = discreteVariable.Source
                    };
                    // Each state value keeps only VariableStateValue and DiscreteStateId. That id
                    // is an original discrete-state id, and the exported states keep their
                    // original Ids as well, so the links still match inside the export.
                    var discreteVarizables = _discreteVariableStateRepository.GetAll().WhereIf(discreteVariable != null, e => e.DiscreteVariableId == discreteVariable.Id);
                    List<DiscreteVariableState> discreteStates = new List<DiscreteVariableState>();
                    foreach (var state in discreteVarizables)
                    {
                        var discreteValue = new DiscreteVariableState()
                        {
                            VariableStateValue = state.VariableStateValue,
                            DiscreteStateId = state.DiscreteStateId
                        };
                        discreteStates.Add(discreteValue);
                    }
                    discreteVariableSetting.DiscreteVariableStates = discreteStates;
                    discreteVarsList.Add(discreteVariableSetting);
                }

                discreteSetSetting.DiscreteVariables = discreteVarsList;
                variations.Add(discreteSetSetting);

            }

            return variations;
        }
        
        /// <summary>
        /// Tries nameBase first, then "nameBase 1", "nameBase 2" and so on, and returns the first
        /// name that none of this user's projects has. Example: a user owns "Project" and "project
        /// 1". "Project" matches, then "Project 1" matches because case is ignored, and "Project 2"
        /// is returned.
        /// </summary>
        public async Task<string> CreateDefaultProjectName(string nameBase, int userId)
        {
            int index = 1;
            string defaultName = nameBase;
            while (true)
            {
                // The candidate is lowercased and trimmed, while the stored name is only
                // lowercased. For a blank nameBase the filter is skipped, so any existing project
                // counts as a clash and the next candidate is a space followed by 1.
                var projectResults = await _projectRepository.GetAll()
                    .WhereIf(!string.IsNullOrWhiteSpace(defaultName),e => e.Name.ToLower() == defaultName.ToLower().Trim() && userId == e.UserId)
                    .ToListAsync();
                if (projectResults == null || projectResults.Count == 0)
                {
                    return defaultName;
                }

                // The index grows with each clash, so the loop ends at the first free suffix.
                defaultName = nameBase + " " + index;
                index += 1;
            }
        }

    }
}
