/*
 * Manages scenarios for a simulation analysis. It copies scenarios under unique names, counts and
 * generates feed runs, and builds result tables from a remote simulation service. A feed run is a
 * DiscreteState row under the scenario's discrete set. FeedRunSimCase links it to a simulation
 * case, and FeedState links it to one state of each project variation. CreateAllFeedRunForScenario
 * and CreateFeedRun walk the full grid of variation states and simulation cases, inserting only
 * combinations not yet stored. GetFeedResult, GetMatrixResult and GetTotalNumberOfRun read that
 * grid back, resolve variable names through ISimServiceManager and fetch per-run values from each
 * sub-scenario.
 */
using Abp.Domain.Repositories;
using Abp.Domain.Services;
using Abp.Linq.Extensions;
using Abp.UI;
using BelneLia.MultiCase.SimulationService;
using BelneLia.MultiCase.SimulationService.Dtos;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace BelneLia.MultiCase.Core.DomainModels
{
    /// <summary>
    /// Holds no state between calls besides its injected repositories and services, so each method
    /// works only from what the repositories and the simulation service return.
    /// </summary>
    public class ScenarioDomainService : DomainService, IScenarioDomainService
    {
        private readonly IRepository<Scenario, Guid> _scenarioRepository;
        private readonly IVariableDomainService _variableDomainService;
        private readonly IDiscreteSetDomainService _discreteSetDomainService;
        private readonly ISimulationObjectDomainService _simulationObjectDomainService;
        private readonly IRepository<DiscreteSet, Guid> _discreteSetRepository;
        private readonly IRepository<DiscreteState, Guid> _discreteStateRepository;
        private readonly IRepository<FeedRunSimCase, Guid> _feedRunSimCaseRepository;
        private readonly IRepository<Project, Guid> _projectRepository;
        private readonly IRepository<Analysis, Guid> _analysisRepository;
        private readonly IRepository<Variable, Guid> _variableRepository;
        private readonly IRepository<DiscreteVariable, Guid> _discreteVariableRepository;
        private readonly IRepository<SimCase, Guid> _simCaseRepository;
        private readonly IRepository<AppConfiguration, Guid> _appConfigurationRepository;
        private readonly IRepository<FeedState, Guid> _feedStateRepository;
        private readonly IRepository<SubScenario, Guid> _subScenarioRepository;
        private readonly IRepository<DisplayConstraint, Guid> _displayConstraintRepository;
        /// <summary>
        /// Client for the remote simulation service. Each call to it takes a service address, which
        /// the methods read from the first AppConfiguration row.
        /// </summary>
        private readonly ISimServiceManager _simServiceManager;

        public ScenarioDomainService(
            IRepository<Project, Guid> projectRepository,
            IRepository<Scenario, Guid> scenarioRepository,
            IRepository<Analysis, Guid> analysisRepository,
            IRepository<Variable, Guid> variableRepository,
            IRepository<SimCase, Guid> simCaseRepository,
            IVariableDomainService variableDomainService,
            IRepository<AppConfiguration, Guid> appConfigurationRepository,
            ISimulationObjectDomainService simulationObjectDomainService,
            IRepository<DiscreteSet, Guid> discreteSetRepository,
            IRepository<DiscreteState, Guid> discreteStateRepository,
            IRepository<FeedRunSimCase, Guid> feedRunSimCaseRepository,
            IRepository<DiscreteVariable, Guid> discreteVariableRepository,
            IRepository<FeedState, Guid> feedStateRepository,
            IRepository<SubScenario, Guid> subScenarioRepository,
            IRepository<DisplayConstraint, Guid> displayConstraintRepository,
            IDiscreteSetDomainService discreteSetDomainService,
            ISimServiceManager simServiceManager)
        {
            this._projectRepository = projectRepository;
            this._analysisRepository = analysisRepository;
            this._simCaseRepository = simCaseRepository;
            this._variableRepository = variableRepository;
            this._scenarioRepository = scenarioRepository;
            this._variableDomainService = variableDomainService;
            this._simulationObjectDomainService = simulationObjectDomainService;
            this._discreteSetDomainService = discreteSetDomainService;
            this._discreteStateRepository = discreteStateRepository;
            this._discreteSetRepository = discreteSetRepository;
            this._feedRunSimCaseRepository = feedRunSimCaseRepository;
            this._discreteVariableRepository = discreteVariableRepository;
            this._appConfigurationRepository = appConfigurationRepository;
            this._feedStateRepository = feedStateRepository;
            this._subScenarioRepository = subScenarioRepository;
            this._displayConstraintRepository = displayConstraintRepository;
            this._simServiceManager = simServiceManager;
        }

        /// <summary>
        /// Reloads the scenario by Id rather than deleting the passed object. A detached instance
        /// still removes the stored row, and an Id with no row is ignored without error.
        /// </summary>
        public async Task Delete(Scenario scenario)
        {
            var entity = await _scenarioRepository.FirstOrDefaultAsync(scenario.Id);
            if (entity != null)
            {
                await _scenarioRepository.DeleteAsync(entity.Id);
            };
        }
        /// <summary>
        /// Inserts a copy of the scenario into analysisId, or keeps its current analysis when
        /// analysisId is Guid.Empty. It then copies the scenario's variables, discrete sets and
        /// simulation objects, and returns the new Id. The passed entity itself is modified and
        /// inserted, so the caller's object ends up with the copy's name and reset counters.
        /// </summary>
        public async Task<Guid> Duplicate(Scenario scenario, Guid analysisId)
        {
            // Captured before the Id is cleared below, because the three child duplications need
            // the source scenario's Id.
            var refScenarioId = scenario.Id;

            var newNameBase = scenario.Name;
            // The name clash test is case-insensitive and limited to the target analysis. Only the
            // candidate name is trimmed; stored names are compared as they are.
            var lst = await _scenarioRepository.GetAll().AsNoTracking().Where(x => x.Name.ToLower() == newNameBase.ToLower().Trim()).Where(x => x.AnalysisId == analysisId).ToListAsync();
            // Example: if "Pump" already exists, candidates are tried in turn: "Pump - Copy", then
            // "Pump - Copy (1)", "Pump - Copy (2)" and so on, until a name is unused in the target
            // analysis. With no clash, the original name is kept.
            if (lst is object && lst.Count() > 0)
            {
                var nameBase = scenario.Name + " - Copy";
                newNameBase = nameBase;
                var index = 1;
                while (true)
                {
                    // The candidate always contains " - Copy", so the WhereIf condition is always
                    // true here and the filter always applies.
                    var lstRet = await _scenarioRepository.GetAll().AsNoTracking()
                        .WhereIf(!string.IsNullOrWhiteSpace(newNameBase), e => e.Name.ToLower() == newNameBase.ToLower().Trim() && e.AnalysisId == analysisId)
                        .ToListAsync();
                    // Stops at the first candidate with no matching row; the index has no upper
                    // bound.
                    if (lstRet == null || lstRet.Count() == 0) break;
                    newNameBase = nameBase + " (" + index + ")";
                    index++;
                }
            }

            // Same reference as the argument: the source entity is reused as the insert payload
            // instead of building a new object.
            var newScenario = scenario;
            // Clearing the Id makes the insert produce a new key instead of reusing the source's.
            newScenario.Id = Guid.Empty;
            newScenario.Name = newNameBase;
            newScenario.TotalRun = scenario.TotalRun;
            // Run progress counters are reset, while TotalRun is carried over from the source.
            newScenario.CompleteRun = 0;
            newScenario.FailedRun = 0;
            newScenario.Status = "-";
            if (analysisId != Guid.Empty)
            {
                newScenario.AnalysisId = analysisId;
            }

            var newId = await _scenarioRepository.InsertAndGetIdAsync(newScenario);

            // Writes the new scenario row before the child copies, so rows created by the three
            // duplicate calls can refer to newId.
            await CurrentUnitOfWork.SaveChangesAsync();

            // Each child service copies from refScenarioId to newId under the source's tenant. The
            // calls run one after another in this fixed order.
            await _variableDomainService.DuplicateVariables(refScenarioId, newId, scenario.TenantId);
            await _discreteSetDomainService.DuplicateDiscreteSets(refScenarioId, newId, scenario.TenantId);
            await _simulationObjectDomainService.Duplicate(refScenarioId, newId, scenario.TenantId);

            return newId;
        }
        /// <summary>
        /// Copies every scenario of analysisId into targetAnalysisId through Duplicate, one at a
        /// time. Each copy is saved before the next, so its name check also sees copies inserted by
        /// earlier iterations.
        /// </summary>
        public async Task DuplicateAll(Guid analysisId, Guid targetAnalysisId)
        {
            var lst = await _scenarioRepository.GetAll().AsNoTracking().Where(e => e.AnalysisId == analysisId).ToListAsync();
            foreach (var scenario in lst)
            {
                await Duplicate(scenario, targetAnalysisId);
            }
        }
        /// <summary>
        /// Builds the feed result table for a scenario. Returns two elements: the array of column
        /// keys and a List&lt;string[]&gt; of rows. There is one row per feed run per repeat,
        /// grouped by simulation case. Each row holds the run number, case name, the chosen state
        /// name for each project variation, variable values, the convergence flag and the feed run
        /// name.
        /// </summary>
        public async Task<object[]> GetFeedResult(Guid scenarioId)
        {

            // get scenario
            var scenarioDiscreteSet = _discreteSetRepository.GetAll().WhereIf(!string.IsNullOrWhiteSpace(scenarioId.ToString()),
                e => (e.ScenarioId == scenarioId && e.Enable)
            ).FirstOrDefault();
            // Enabled feed runs of the scenario's first enabled discrete set. That set's Id is
            // read without a check, so the scenario needs an enabled discrete set.
            var filteredFeedRuns = _discreteStateRepository.GetAll().WhereIf(!string.IsNullOrWhiteSpace(scenarioDiscreteSet.Id.ToString()),
                e => (e.DiscreteSetId == scenarioDiscreteSet.Id && e.Enable)
            ).ToList();
            // Keeps the FeedRunSimCase links whose feed run is one of the enabled runs; these
            // links tie each run to a simulation case.
            var filteredFeedRunSimCases = (from o in _feedRunSimCaseRepository.GetAll()
                                           from o1 in filteredFeedRuns
                                           where o.FeedRunId == o1.Id
                                           select o).ToList();

            // Groups the enabled runs by simulation case. Run order within each list follows the
            // link rows, and that order fixes the row order of the table.
            var SimCaseToRunMap = GetSimCaseToRunMap(filteredFeedRunSimCases, filteredFeedRuns);

            var scenario = await _scenarioRepository.FirstOrDefaultAsync(scenarioId);
            var analysis = await _analysisRepository.FirstOrDefaultAsync((Guid)(scenario.AnalysisId));
            var project = await _projectRepository.FirstOrDefaultAsync((Guid)(analysis.ProjectId));

            // Variations are every discrete set of the project. Their order fixes both the
            // variation columns and the FeedState lookups below.
            var variations = _discreteSetRepository.GetAll().WhereIf(!string.IsNullOrWhiteSpace(project.Id.ToString()),
                e => (e.ProjectId == project.Id)).ToArray();
            // All states of those variations. They are searched later to turn a FeedState's chosen
            // state Id into a display name.
            var lstVariations = (from o in _discreteStateRepository.GetAll()
                                 from o1 in variations
                                 where o.DiscreteSetId == o1.Id
                                 select o).ToList();
            // Discrete variables come first in varNames and columns, then the scenario's
            // variables. So entry n of varNames sits in column n + variations.Length + 2.
            var discreteVariables = (from o in _discreteVariableRepository.GetAll()
                                     from o1 in variations
                                     where o.DiscreteSetId == o1.Id
                                     select o).ToArray();
            var dependentVariables = (from o in _variableRepository.GetAll()
                                      where o.ScenarioId == scenarioId
                                      select o).ToArray();

            // Column layout example with 2 variations, 1 discrete variable and 2 scenario
            // variables: 0 runIndex, 1 fileName, 2-3 variation Ids, 4 discrete variable Id, 5-6
            // variable Ids, 7 isconverged, 8 runSet, giving 9 columns.
            var feedVariableColumn = new List<string>();
            feedVariableColumn.Add("runIndex");
            feedVariableColumn.Add("fileName");
            foreach (var variation in variations)
            {
                feedVariableColumn.Add(variation.Id.ToString());
            }

            var varNames = new string[dependentVariables.Length + discreteVariables.Length];
            for (int i = 0; i < discreteVariables.Length; i++)
            {
                varNames[i] = discreteVariables[i].DisplayName;
                feedVariableColumn.Add(discreteVariables[i].Id.ToString());
            }

            for (int i = 0; i < dependentVariables.Length; i++)
            {
                varNames[i + discreteVariables.Length] = dependentVariables[i].DisplayName;
                feedVariableColumn.Add(dependentVariables[i].Id.ToString());
            }

            // isconverged sits at columns.Length - 2 and runSet at columns.Length - 1. The writes
            // below locate them by counting from the end.
            feedVariableColumn.Add("isconverged");
            feedVariableColumn.Add("runSet");
            var columns = feedVariableColumn.ToArray();

            var FeedRunTable = new List<string[]>();
            // The service address comes from the first configuration row, with a built-in local
            // default when no row exists.
            var appConfiguration = _appConfigurationRepository.GetAll().FirstOrDefault();
            var ServiceURL = "http://localhost:8120";
            if (appConfiguration != null)
            {
                ServiceURL = appConfiguration.ServiceURL;
            }
            // Each simulation case adds FeedRunCount * repeatSimCount rows to the table.
            foreach (var simulationCaseId in SimCaseToRunMap.Keys)
            {
                var simulationCase = _simCaseRepository.Get(simulationCaseId);
                // repeatSimCount multiplies the rule lengths of scenario variables whose
                // IsDependent is false and that the service resolves for this case. Example: rules
                // of length 3 and 2 give 6 rows per feed run. Variables the case does not know add
                // no factor.
                var repeatSimCount = 1;
                for (int i = 0; i < dependentVariables.Length; i++)
                {
                    if (dependentVariables[i].IsDependent)
                    {
                        continue;
                    }

                    var dependentVar = await _simServiceManager.GetVariableInfoFromFullName(simulationCase.SimulationCaseId.Value, new string[] { dependentVariables[i].DisplayName }, ServiceURL);
                    if (dependentVar is object && dependentVar.Count > 0)
                    {
                        repeatSimCount *= dependentVariables[i].GetRule().Length();
                    }
                }
                var FeedRunCount = SimCaseToRunMap[simulationCaseId].Count;
                // Cases with an empty run list add no rows.
                if (FeedRunCount == 0) continue;

                // Rows are pre-filled with empty strings, so cells never written below stay empty
                // rather than null.
                var feedRunVariables = new List<string[]>();
                for (int k = 0; k < FeedRunCount * repeatSimCount; k++)
                {
                    var canDupVars = new string[columns.Length];
                    for (int i = 0; i < columns.Length; i++)
                    {
                        canDupVars[i] = "";
                    }

                    feedRunVariables.Add(canDupVars);
                }

                // The row for feed run j and repeat k is k + j * repeatSimCount. With
                // repeatSimCount 3, run 0 fills rows 0-2 and run 1 fills rows 3-5. Every repeat
                // row of a run gets the same case name, state names and run name.
                for (int j = 0; j < FeedRunCount; j++)
                {
                    for (int k = 0; k < repeatSimCount; k++)
                    {
                        feedRunVariables[k + j * repeatSimCount][1] = simulationCase.Name;
                        for (int i = 0; i < variations.Length; i++)
                        {
                            if (SimCaseToRunMap[simulationCaseId].Count > 0)
                            {
                                var feedRun = SimCaseToRunMap[simulationCaseId][j];
                                var variation = variations[i];
                                // FeedState records which state of this variation the run uses.
                                // Its state Id is matched against lstVariations to write that
                                // state's Name into column i + 2.
                                var feedState = (from o in _feedStateRepository.GetAll()
                                                 where o.FeedRunId == feedRun.Id && o.VariationId == variation.Id
                                                 select o).FirstOrDefault();
                                foreach (var variableValue in lstVariations)
                                {
                                    if (variableValue.Id == feedState.DiscreteStateOfVariationId)
                                    {
                                        feedRunVariables[k + j * repeatSimCount][i + 2] = variableValue.Name;

                                        break;
                                    }
                                }
                                // The last column holds the feed run name. It is written inside
                                // the variation loop, so with no variations it stays empty.
                                feedRunVariables[k + j * repeatSimCount][columns.Length - 1] = feedRun.Name;
                            }
                        }
                    }
                }

                // Resolves all variable names for this case in one call. Only names the service
                // returns get a definition Id.
                var resultValues = await _simServiceManager.GetVariableInfoFromFullName(simulationCase.SimulationCaseId.Value, varNames, ServiceURL);
                // The sub-scenario for this scenario and case holds the per-run values and the run
                // status read below.
                var subScenario = _subScenarioRepository.GetAll().WhereIf(!string.IsNullOrWhiteSpace(scenarioId.ToString()),
                e => (e.ScenarioId == scenarioId && e.SimulationCaseId == simulationCaseId)).FirstOrDefault();

                // variableDefs runs parallel to varNames, and entries for unresolved names stay
                // Guid.Empty. Each returned FullPath is matched back to its position in varNames,
                // so the service must return names exactly as requested.
                var variableDefs = new Guid[varNames.Length];
                var nameIds = new StringBuilder("");
                for (int i = 0; i < resultValues.Count; i++)
                {
                    nameIds.Append("," + resultValues[i].VariableDefinitionId);
                    int index = Array.IndexOf(varNames, resultValues[i].FullPath);
                    variableDefs[index] = resultValues[i].VariableDefinitionId;
                }

                // Substring(1) removes the leading comma. Values are fetched only when at least one
                // variable resolved.
                if (nameIds.Length > 0)
                {
                    var nameIdStrs = nameIds.ToString().Substring(1);

                    // Fetches every run's values for the resolved definitions of this sub-scenario
                    // in a single call.
                    var discreteVariableValues = await _simServiceManager.GetVariableValues((Guid)subScenario.Id, nameIdStrs, ServiceURL);

                    foreach (var resultValue in discreteVariableValues)
                    {
                        // Each value goes to row RunNum - 1 (RunNum counts from 1) and to its
                        // variable's column. The runIndex cell is set from the same RunNum, so
                        // rows that receive no value keep an empty run index. This relies on run
                        // numbers counting this case's rows in the order laid out above. Values
                        // containing the text "-32767.0" are written as empty cells.
                        int index = Array.IndexOf(variableDefs, resultValue.VariableDefinitionId);
                        feedRunVariables[resultValue.RunNum - 1][index + variations.Length + 2] = resultValue.Value.Contains("-32767.0") ? "" : resultValue.Value;
                        feedRunVariables[resultValue.RunNum - 1][0] = resultValue.RunNum.ToString();

                    }
                }

                // Writes each run's isConverged text into the second-to-last column, using the
                // same RunNum - 1 row mapping.
                var t = _simServiceManager.GetRunStatus((Guid)subScenario.Id, ServiceURL);
                var pos = columns.Length - 2;
                foreach (var run in t.Runs)
                {
                    feedRunVariables[run.RunNum - 1][pos] = run.isConverged.ToString();
                }

                // This case's rows are appended after those of earlier cases. The nulling that
                // follows only drops references before the next iteration.
                FeedRunTable.AddRange(feedRunVariables);
                simulationCase = null;
                feedRunVariables = null;
                subScenario = null;
                variableDefs = null;
            }

            return new object[] { columns, FeedRunTable };
        }

        /// <summary>
        /// Groups feed runs by simulation case Id. Each link row adds the matching run object from
        /// filteredFeedRuns to its case's list, in link-row order, and a run linked to two cases
        /// appears in both. Example: links (r1,c1), (r2,c2), (r3,c1) give c1 → [r1, r3] and c2 →
        /// [r2].
        /// </summary>
        private Dictionary<Guid, List<DiscreteState>> GetSimCaseToRunMap(List<FeedRunSimCase> filteredFeedRunSimCases, List<DiscreteState> filteredFeedRuns)
        {
            Dictionary<Guid, List<DiscreteState>> map = new Dictionary<Guid, List<DiscreteState>>();

            foreach (var feedRunSimCase in filteredFeedRunSimCases)
            {
                if (map.ContainsKey(feedRunSimCase.SimulationCaseId.Value))
                {
                    var feedRun = GetDiscreteState(filteredFeedRuns, (Guid)feedRunSimCase.FeedRunId);
                    map[feedRunSimCase.SimulationCaseId.Value].Add(feedRun);
                }
                else
                {
                    // The first link seen for a case starts that case's list.
                    List<DiscreteState> lst = new List<DiscreteState> { GetDiscreteState(filteredFeedRuns, (Guid)feedRunSimCase.FeedRunId) };
                    map.Add(feedRunSimCase.SimulationCaseId.Value, lst);
                }
            }
            return map;
        }

        /// <summary>
        /// Linear search by Id. Returns the first match, or null when the Id is not in the list.
        /// </summary>
        private DiscreteState GetDiscreteState(List<DiscreteState> discreteStates, Guid guid)
        {
            foreach (var item in discreteStates)
            {
                if (item.Id == guid)
                    return item;
            }
            return null;
        }

        /// <summary>
        /// For each enabled feed run of the scenario, evaluates every display constraint of
        /// matrixId against that run's values. Returns, per run, rows of [constraint Id, constraint
        /// name, status text]. The dictionary is empty when the matrix has no constraints, and a
        /// run whose constraint variables all fail to resolve gets an empty list.
        /// </summary>
        public async Task<Dictionary<DiscreteState, List<string[]>>> GetMatrixResult(Guid scenarioId, Guid matrixId)
        {
            var results = new Dictionary<DiscreteState, List<string[]>>();

            // get scenario
            var scenarioDiscreteSet = _discreteSetRepository.GetAll().WhereIf(!string.IsNullOrWhiteSpace(scenarioId.ToString()),
               e => (e.ScenarioId == scenarioId && e.Enable)).FirstOrDefault();
            var filteredFeedRuns = _discreteStateRepository.GetAll().WhereIf(!string.IsNullOrWhiteSpace(scenarioDiscreteSet.Id.ToString()),
                e => (e.DiscreteSetId == scenarioDiscreteSet.Id && e.Enable)
            ).ToList();
            DisplayConstraint[] ExistConstraints = _displayConstraintRepository.GetAll().WhereIf(!string.IsNullOrWhiteSpace(matrixId.ToString()),
               e => (e.DisplayMatrixId == matrixId)
           ).ToArray();

            if (!ExistConstraints.Any())
            {
                return results;
            }
            foreach (var feedRun in filteredFeedRuns)
            {
                // The first link row gives the run's simulation case, and the sub-scenario for
                // that case holds its values.
                var feedrunSimCase = _feedRunSimCaseRepository.GetAll().Include(x => x.SimCase).WhereIf(!string.IsNullOrWhiteSpace(feedRun.Id.ToString()),
                 e => e.FeedRunId == feedRun.Id).FirstOrDefault();
                var subScenario = _subScenarioRepository.GetAll().WhereIf(!string.IsNullOrWhiteSpace(scenarioId.ToString()),
                 e => (e.ScenarioId == scenarioId && e.SimulationCaseId == feedrunSimCase.SimulationCaseId)
                ).FirstOrDefault();

                var variableNames = new string[ExistConstraints.Length];
                for (int i = 0; i < ExistConstraints.Length; i++)
                {
                    variableNames[i] = ExistConstraints[i].VariableName;
                }
                // The service address is read from the first configuration row.
                var configuration = _appConfigurationRepository.GetAll().FirstOrDefault();

                // Loads the SimCase row to get its service-side SimulationCaseId, which is what
                // the service resolves variable names against.
                var simCase = await _simCaseRepository.GetAll().AsNoTracking().FirstOrDefaultAsync(x => x.Id == (Guid)subScenario.SimulationCaseId);
                var varInfos = await _simServiceManager.GetVariableInfoFromFullName((Guid)simCase.SimulationCaseId, variableNames, configuration.ServiceURL);


                StringBuilder nameIds = new StringBuilder("");
                // nameIdMap maps each definition Id to its full path, keeping the first path seen.
                // This lets returned values be tied back to constraint variable names.
                Dictionary<Guid, string> nameIdMap = new Dictionary<Guid, string>();
                for (int i = 0; i < varInfos.Count; i++)
                {
                    nameIds.Append("," + varInfos[i].VariableDefinitionId);
                     if (!nameIdMap.ContainsKey(varInfos[i].VariableDefinitionId))
                    {
                        nameIdMap.Add(varInfos[i].VariableDefinitionId, varInfos[i].FullPath);
                    }
                }
                if (nameIds.Length == 0)
                {
                    results.Add(feedRun, new List<string[]>());
                    continue;
                }
                var nameIdStrs = nameIds.ToString().Substring(1);
                var resultValues = await _simServiceManager.GetVariableValues((Guid)subScenario.Id, nameIdStrs, configuration.ServiceURL);

                var items = new List<string[]>();
                int startRunNumber = 0;
                int endRunNumber = 0;
                // RunNumberRange is "start,end", with zero-based inclusive bounds compared against
                // RunNum - 1. Example: "0,2" keeps RunNum 1 to 3. An empty range leaves both
                // bounds at 0, which keeps only RunNum 1.
                if (!string.IsNullOrEmpty(feedRun.RunNumberRange))
                {
                    var tmp = feedRun.RunNumberRange.Split(',');
                    startRunNumber = int.Parse(tmp[0]);
                    endRunNumber = int.Parse(tmp[1]);
                }

                foreach (var constraint in ExistConstraints)
                {
                    // A constraint's values are those of its own variable within the run range.
                    // The constraint itself turns them into the status text.
                    var filteredValues = resultValues.Where(v => nameIdMap[v.VariableDefinitionId] == constraint.VariableName && (v.RunNum - 1) >= startRunNumber && (v.RunNum - 1) <= endRunNumber).ToList();
                    var status = constraint.GenerateStatus(filteredValues);
                    items.Add(new string[] { constraint.Id.ToString(), constraint.Name, status });
                }
                results.Add(feedRun, items);
            }
            return results;
        }

        /// <summary>
        /// True when some existing run contains every entry of runinfo, compared as
        /// "variationId,stateId,simCaseId" strings. Order does not matter, and the existing run may
        /// have extra entries. An empty runinfo matches any existing run, so it returns true
        /// whenever ExistRunInfos is not empty.
        /// </summary>
        private bool CheckExistRun(List<string> runinfo, List<List<string>> ExistRunInfos)
        {
            foreach (var existRun in ExistRunInfos)
            {
                bool findResult = true;
                foreach (var item in runinfo)
                {
                    if (!existRun.Contains(item))
                    {
                        findResult = false;
                        break;
                    }
                }
                if (findResult)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Create new Feed Runs for a scenario, 
        /// This function base on the current Variation and DiscreteState,
        /// In one round, only one new Run for each unit of combination of simCase and other Run selection will be created
        /// the combination function like:
        ///   new Run count = simCase count * each discrete set state count multiplise
        /// </summary>
        /// <param name="scenarioID"></param>
        /// <returns></returns>
        public async Task CreateAllFeedRunForScenario(Guid scenarioID)
        {
            // Only Feed projects are handled. Other project types throw a UserFriendlyException
            // after the scenario, analysis and project lookups.
            var scenario = await _scenarioRepository.FirstOrDefaultAsync(scenarioID);
            var analysis = await _analysisRepository.FirstOrDefaultAsync((Guid)scenario.AnalysisId);
            var project = await _projectRepository.FirstOrDefaultAsync((Guid)analysis.ProjectId);
            if (project.ProjectType == ProjectModelType.Feed)
            {
                // Feed runs are the states of the scenario's discrete set, enabled or not, so
                // disabled runs also count as existing.
                var discreteSet = await _discreteSetRepository.FirstOrDefaultAsync(x => x.ScenarioId == scenarioID);
                var feedruns = _discreteStateRepository.GetAll().WhereIf(!string.IsNullOrWhiteSpace(discreteSet.Id.ToString()),
                e => (e.DiscreteSetId == discreteSet.Id)
                 ).ToList();
                //get run in the same project
                var variations = _discreteSetRepository.GetAll().WhereIf(!string.IsNullOrWhiteSpace(project.Id.ToString()),
                    e => (e.ProjectId == project.Id)).ToList();
                var simcases = _simCaseRepository.GetAll().WhereIf(!string.IsNullOrWhiteSpace(project.Id.ToString()),
              e => (e.ProjectId == project.Id)).ToList();
                // FeedRunCount is the product of state counts over every project variation.
                // Example: variations with 2 and 3 states give 6 combinations, so 2 simulation
                // cases give a full grid of 12 runs. Any variation with no states makes it 0.
                int FeedRunCount = 1; ;
                //get all variations and feedrubs under this sceanrio
                Dictionary<DiscreteSet, List<DiscreteState>> rechievedVariations = new Dictionary<DiscreteSet, List<DiscreteState>>();
                Dictionary<DiscreteSet, int> repeatCounts = new Dictionary<DiscreteSet, int>();

                foreach (var variation in variations)
                {
                    var variableValues = _discreteStateRepository.GetAll().WhereIf(!string.IsNullOrWhiteSpace(variation.Id.ToString()),
                    e => (e.DiscreteSetId == variation.Id)).ToList();
                    rechievedVariations.Add(variation, variableValues);

                    FeedRunCount = FeedRunCount * variableValues.Count;
                }

                // repeatCounts gives each variation the stride used to turn a combination index
                // into a state position.
                GetRepeatCount(rechievedVariations, repeatCounts);
                int caseCount = simcases.Count;

                // Nothing is added when the stored run count already equals the full grid size.
                // Only the counts are compared here.
                if (feedruns.Count == FeedRunCount * caseCount)
                {
                    return;
                }

                // Each stored run is described by one "variationId,stateId,simCaseId" string per
                // FeedState, with the case taken from its first link row.
                List<List<string>> ExistRunInfos = new List<List<string>>();
                if (feedruns.Count > 0)
                {
                    foreach (var feedrun in feedruns)
                    {
                        List<string> feedrunInfo = new List<string>();
                        var feedStates = _feedStateRepository.GetAll().WhereIf(!string.IsNullOrWhiteSpace(feedrun.Id.ToString()),
                        e => (e.FeedRunId == feedrun.Id)).ToList();

                        var runSimCase = _feedRunSimCaseRepository.GetAll().WhereIf(!string.IsNullOrWhiteSpace(feedrun.Id.ToString()),
                        e => (e.FeedRunId == feedrun.Id)).FirstOrDefault();

                        foreach (var feedState in feedStates)
                        {
                            feedrunInfo.Add(feedState.VariationId + "," + feedState.DiscreteStateOfVariationId + "," + runSimCase.SimulationCaseId);
                        }

                        ExistRunInfos.Add(feedrunInfo);
                    }
                }

                // Slots are indexed i + m * FeedRunCount, grouped by case. Slots whose combination
                // already exists keep Guid.Empty and false.
                Guid[] newFeedRunIds = new Guid[FeedRunCount*caseCount];
                bool[] canNewChecks = new bool[FeedRunCount * caseCount];
                for (int m = 0; m < caseCount; m++)
                {
                    for (int i = 0; i < FeedRunCount; i++)
                    {
                        List<string> runInfo = new List<string>();
                        for (int j = 0; j < variations.Count; j++)
                        {
                            DiscreteSet varitation = variations[j];
                            // Mixed-radix decoding. With A (2 states, stride 1) and B (3 states,
                            // stride 2), i = 0..5 gives A positions 0,1,0,1,0,1 and B positions
                            // 0,0,1,1,2,2, covering all six pairs exactly once.
                            var pos = (i / repeatCounts[varitation]) % rechievedVariations[varitation].Count;
                            string runIdStr = varitation.Id + "," + rechievedVariations[varitation][pos].Id+ "," + simcases[m].Id;
                            runInfo.Add(runIdStr);
                        }
                        canNewChecks[i + m*FeedRunCount] = !CheckExistRun(runInfo, ExistRunInfos);
                    }
                }

                // New runs are named "Run " plus the one-based slot number across all cases. With
                // 6 combinations, the second case's first slot is "Run 7".
                for (int i = 0; i < FeedRunCount * caseCount; i++)
                {
                    //for feed, new run is new something both variation and simulation cases
                    if (canNewChecks[i])
                    {
                        var feedRun = new DiscreteState
                        {
                            DiscreteSetId = discreteSet.Id,
                            Name = "Run " + (i + 1),
                            Enable = true
                        };
                        // All new DiscreteState rows are inserted first, so their Ids exist before
                        // the link and state rows below refer to them.
                        var discreteStateId = await _discreteStateRepository.InsertAndGetIdAsync(feedRun);
                        newFeedRunIds[i] = discreteStateId;
                    }
                }

                //create all new feedruns
                for (int m = 0; m < caseCount; m++)
                {

                    for (int i = 0; i < FeedRunCount; i++)
                    {

                        if (canNewChecks[i + m * FeedRunCount])
                        {
                            // Each new run gets one link to its case and one FeedState per
                            // variation. The same position formula as the existence check is used,
                            // so the stored states match the combination that was tested.
                            var feedrun = new FeedRunSimCase()
                            {
                                FeedRunId = newFeedRunIds[i + m * FeedRunCount],
                                SimulationCaseId = simcases[m].Id,
                            };
                            await _feedRunSimCaseRepository.InsertAndGetIdAsync(feedrun);
                            for (int j = 0; j < variations.Count; j++)
                            {
                                var varitation = variations[j];
                                var pos = (i / repeatCounts[varitation]) % rechievedVariations[varitation].Count;

                                var feedstate = new FeedState()
                                {
                                    VariationId = varitation.Id,
                                    DiscreteStateOfVariationId = rechievedVariations[varitation][pos].Id,
                                    FeedRunId = newFeedRunIds[i + m * FeedRunCount]
                                };

                                await _feedStateRepository.InsertAndGetIdAsync(feedstate);
                            }
                        }
                    }
                }
            }
            else 
            {
                throw new UserFriendlyException("This API is not applicable for non-Multi-File Analysis projects");
            }
        }

        /// <summary>
        /// Fills repeatCounts in key enumeration order. Each key's stride is the product of the
        /// state counts of keys already added, excluding itself. Example: keys A(2), B(3), C(4)
        /// give strides 1, 2 and 6. Callers pass an empty repeatCounts.
        /// </summary>
        private void GetRepeatCount(Dictionary<DiscreteSet, List<DiscreteState>> rechievedVariations, Dictionary<DiscreteSet, int> repeatCounts)
        {
            foreach (var key in rechievedVariations.Keys)
            {
                int count = 1;
                foreach (var key1 in rechievedVariations.Keys)
                {
                    if (key != key1 && repeatCounts.ContainsKey(key1))
                    {
                        count *= rechievedVariations[key1].Count;
                    }
                }
                repeatCounts.Add(key, count);
            }
        }

        /// <summary>
        /// Adds at most one missing feed run named newName. It scans the grid case by case and
        /// combination by combination, inserts the first combination not already stored along with
        /// its link and FeedState rows, and returns its Id. Throws a UserFriendlyException for
        /// non-Feed projects.
        /// </summary>
        public async Task<Guid> CreateFeedRun(Guid scenarioID, string newName)
        {
            // The scenario is reached through its discrete set's ScenarioId, so the set is looked
            // up before the project type is known.
            var discreteSet = await _discreteSetRepository.FirstOrDefaultAsync(x => x.ScenarioId == scenarioID);
            var scenario = await _scenarioRepository.FirstOrDefaultAsync((Guid)discreteSet.ScenarioId);
            var analysis = await _analysisRepository.FirstOrDefaultAsync((Guid)scenario.AnalysisId);
            var project = await _projectRepository.FirstOrDefaultAsync((Guid)analysis.ProjectId);

            if (project.ProjectType == ProjectModelType.Feed)
            {
                var feedruns = _discreteStateRepository.GetAll().WhereIf(!string.IsNullOrWhiteSpace(discreteSet.Id.ToString()),
                e => (e.DiscreteSetId == discreteSet.Id)
                 ).ToList();
                 
                //get run in the same project
                var variations = _discreteSetRepository.GetAll().WhereIf(!string.IsNullOrWhiteSpace(project.Id.ToString()),
                    e => (e.ProjectId == project.Id)).ToList();
                var simcases = _simCaseRepository.GetAll().WhereIf(!string.IsNullOrWhiteSpace(project.Id.ToString()),
                    e => (e.ProjectId == project.Id)).ToList();
                int FeedRunCount = 1; ;
                //get all variations and feedrubs under this sceanrio
                Dictionary<DiscreteSet, List<DiscreteState>> rechievedVariations = new Dictionary<DiscreteSet, List<DiscreteState>>();
                Dictionary<DiscreteSet, int> repeatCounts = new Dictionary<DiscreteSet, int>();

                foreach (var variation in variations)
                {
                    var variableValues = _discreteStateRepository.GetAll().WhereIf(!string.IsNullOrWhiteSpace(variation.Id.ToString()),
                    e => (e.DiscreteSetId == variation.Id)).ToList();
                    rechievedVariations.Add(variation, variableValues);

                    FeedRunCount = FeedRunCount * variableValues.Count;
                }

                GetRepeatCount(rechievedVariations, repeatCounts);
                int caseCount = simcases.Count;
                if (feedruns.Count == FeedRunCount * caseCount)
                {
                    // Guid.Empty tells the caller that no run was created because the grid is full
                    // by count.
                    return Guid.Empty;
                }

                List<List<string>> ExistRunInfos = new List<List<string>>();
                if (feedruns.Count > 0)
                {
                    foreach (var feedrun in feedruns)
                    {
                        List<string> feedrunInfo = new List<string>();
                        var feedStates = _feedStateRepository.GetAll().WhereIf(!string.IsNullOrWhiteSpace(feedrun.Id.ToString()),
                        e => (e.FeedRunId == feedrun.Id)).ToList();

                        var runSimCase = _feedRunSimCaseRepository.GetAll().WhereIf(!string.IsNullOrWhiteSpace(feedrun.Id.ToString()),
                       e => (e.FeedRunId == feedrun.Id)).FirstOrDefault();

                        foreach (var feedState in feedStates)
                        {
                            feedrunInfo.Add(feedState.VariationId + "," + feedState.DiscreteStateOfVariationId + "," + runSimCase.SimulationCaseId);
                        }

                        ExistRunInfos.Add(feedrunInfo);
                    }
                }


                // Same enumeration and existence test as CreateAllFeedRunForScenario, but it stops
                // and returns at the first combination not yet stored.
                for (int m = 0; m < caseCount; m++)
                {
                    for (int i = 0; i < FeedRunCount; i++)
                    {
                        List<string> runInfo = new List<string>();
                        for (int j = 0; j < variations.Count; j++)
                        {
                            DiscreteSet varitation = variations[j];
                            var pos = (i / repeatCounts[varitation]) % rechievedVariations[varitation].Count;
                            string runIdStr = varitation.Id + "," + rechievedVariations[varitation][pos].Id + "," + simcases[m].Id;
                            runInfo.Add(runIdStr);
                        }
                        if (!CheckExistRun(runInfo, ExistRunInfos))
                        {
                            var feedRun = new DiscreteState
                            {
                                DiscreteSetId = discreteSet.Id,
                                Name = newName,
                                Enable = true
                            };

                            var discreteStateId = await _discreteStateRepository.InsertAndGetIdAsync(feedRun);

                            var feedrun = new FeedRunSimCase()
                            {
                                FeedRunId = discreteStateId,
                                SimulationCaseId = simcases[m].Id,
                            };
                            await _feedRunSimCaseRepository.InsertAndGetIdAsync(feedrun);

                            for (int k = 0; k < variations.Count; k++)
                            {
                                var varitation = variations[k];
                                var pos = (i / repeatCounts[varitation]) % rechievedVariations[varitation].Count;

                                var feedstate = new FeedState()
                                {
                                    VariationId = varitation.Id,
                                    DiscreteStateOfVariationId = rechievedVariations[varitation][pos].Id,
                                    FeedRunId = discreteStateId
                                };

                                await _feedStateRepository.InsertAndGetIdAsync(feedstate);
                            }
                            return discreteStateId;
                        }
                    }
                }
            }
            else
            {
                throw new UserFriendlyException("This API is not applicable for non-Multi-File Analysis projects");
            }
            // Reached when every combination already exists even though the stored count differs
            // from the grid size.
            return Guid.Empty;

        }

        /// <summary>
        /// Returns how many runs a scenario expands to, computed per project type. The SingleAsync
        /// lookups throw unless exactly one scenario, analysis and project match.
        /// </summary>
        public async Task<int> GetTotalNumberOfRun(Guid id)
        {
            var appConfiguration = _appConfigurationRepository.GetAll().FirstOrDefault();
            string ServiceURL = "http://localhost:8120";
            if (appConfiguration != null)
            {
                ServiceURL = appConfiguration.ServiceURL;
            }
            var scenario = await _scenarioRepository.SingleAsync(x => x.Id == id);
            var analysis = await _analysisRepository.SingleAsync(x => x.Id == scenario.AnalysisId);
            var project = await _projectRepository.SingleAsync(x => x.Id == analysis.ProjectId);

            var dependentVariables = await _variableRepository.GetAll().WhereIf(!string.IsNullOrWhiteSpace(id.ToString()),
                e => (e.ScenarioId == id)).ToArrayAsync();
            switch (project.ProjectType)
            {
                case ProjectModelType.MultiFile:
                    // MultiFile: the product of state counts of enabled sets with at least one
                    // state, times the rule length of each variable whose IsDependent is false.
                    // Example: sets of 3 and 4 states and one such variable with rule length 2
                    // give 24. No sets and no such variables give 1.
                    var discreteSets = await _discreteSetRepository.GetAll().WhereIf(!string.IsNullOrWhiteSpace(id.ToString()),
                     e => (e.ScenarioId == id && e.Enable == true && e.NumOfStates>0)
                    ).ToArrayAsync();
                    var runCount = 1;
                    foreach (var item in discreteSets)
                    {
                        if (item.NumOfStates == 0)continue;
                        runCount = runCount * item.NumOfStates;
                    }
                    if (dependentVariables.Any())
                    {
                        foreach (var dependentVariable in dependentVariables)
                        {
                            if (dependentVariable.IsDependent)
                            {
                                continue;
                            }

                            runCount = runCount * dependentVariable.GetRule().Length();

                        }
                    }

                    return runCount;
                case ProjectModelType.ReducedOrder:
                    // ReducedOrder: the scenario's sample number, with 0 taken as 10.
                    int runNum = scenario.SampleNumber;
                    if (runNum == 0) runNum = 10;
                    return runNum;               
                case ProjectModelType.Feed:
                    // Feed: matches GetFeedResult, summing FeedRunCount * repeatSimCount over
                    // simulation cases so the total equals that table's row count. Unlike
                    // MultiFile, a variable only multiplies a case's count when the service
                    // resolves it for that case.
                    var runCount1 = 0;
                    var scenarioDiscreteSet = _discreteSetRepository.GetAll().WhereIf(!string.IsNullOrWhiteSpace(id.ToString()),
             e => (e.ScenarioId == id && e.Enable)).FirstOrDefault();
                    var filteredFeedRuns = _discreteStateRepository.GetAll().WhereIf(!string.IsNullOrWhiteSpace(scenarioDiscreteSet.Id.ToString()),
                        e => (e.DiscreteSetId == scenarioDiscreteSet.Id && e.Enable)
                    ).ToList();
                    var filteredFeedRunSimCases = (from o in _feedRunSimCaseRepository.GetAll()
                                                   from o1 in filteredFeedRuns
                                                   where o.FeedRunId == o1.Id
                                                   select o).ToList();

                    var SimCaseToRunMap = GetSimCaseToRunMap(filteredFeedRunSimCases, filteredFeedRuns);
                    foreach (var simulationCaseId in SimCaseToRunMap.Keys)
                    {
                        var simulationCase = _simCaseRepository.Get(simulationCaseId);
                        var repeatSimCount = 1;
                        for (int i = 0; i < dependentVariables.Length; i++)
                        {
                            if (dependentVariables[i].IsDependent)
                            {
                                continue;
                            }

                            var dependentVar = await _simServiceManager.GetVariableInfoFromFullName(simulationCase.SimulationCaseId.Value, new string[] { dependentVariables[i].DisplayName }, ServiceURL);
                            if (dependentVar is object && dependentVar.Count > 0)
                            {
                                repeatSimCount *= dependentVariables[i].GetRule().Length();
                            }
                        }
                        var FeedRunCount = SimCaseToRunMap[simulationCaseId].Count;
                        if (FeedRunCount != 0)
                        {
                            runCount1 += FeedRunCount * repeatSimCount;
                            simulationCase = null;
                        }
                    }
                    return runCount1;
                   
                // Any other project type reports 0 runs.
                default:
                    return 0;
            }
        }
    }
}
