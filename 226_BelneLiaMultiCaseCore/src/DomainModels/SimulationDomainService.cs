/*
 * Turns a stored scenario into a matrix of simulation runs, hands it to the simulation service
 * manager, and can later stop those runs. RunScenario loads the scenario, its analysis and its
 * project, splits the scenario's variables into inputs and outputs, then branches on the project
 * type. Case-study and feed projects build a full-factorial input matrix through
 * BuildCaseStudyInputArray and a matching column-ID array through BuildVariableIdArray.
 * Reduced-order projects instead sample each input's bounds with Sobol points. Feed projects get
 * one sub-scenario per simulation case, each registered separately, and an event then announces
 * the registered sub-scenarios; StopScenario stops either each running sub-scenario or the
 * scenario itself.
 */
using Abp.Domain.Repositories;
using Abp.Domain.Services;
using Abp.Linq.Extensions;
using Abp.Runtime;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Transactions;
using BelneLia.MultiCase.SimulationService;
using NumSharp;
using System.IO;
using BelneLia.MultiCase.Core.Events;
using Abp.UI;
using Microsoft.EntityFrameworkCore;
using System.Data.Common;
using Abp.Events.Bus;

namespace BelneLia.MultiCase.Core.DomainModels
{
    /// <summary>
    /// All state lives in injected repositories and services, and no per-run data is kept between
    /// calls, so each public method reloads what it needs by id.
    /// </summary>
    public class SimulationDomainService : DomainService, ISimulationDomainService
    {
        /// <summary>
        /// Repositories and domain services are set once in the constructor and never reassigned.
        /// </summary>
        private readonly IRepository<DomainModels.Scenario, Guid> _scenarioRepository;
        private readonly IRepository<DomainModels.Analysis, Guid> _analysisRepository;
        private readonly IRepository<DomainModels.Project, Guid> _projectRepository;
        private readonly IRepository<DomainModels.SimCase, Guid> _simCaseRepository;
        private readonly IRepository<DomainModels.DiscreteSet, Guid> _discreteSetRepository;
        private readonly IRepository<DomainModels.DiscreteState, Guid> _discreteStateRepository;
        private readonly IRepository<DomainModels.DiscreteVariable, Guid> _discreteVariableRepository;
        private readonly IRepository<DomainModels.DiscreteVariableState, Guid> _discreteVariableStateRepository;
        private readonly IRepository<DomainModels.Variable, Guid> _variableRepository;
        private readonly IRepository<DomainModels.AppConfiguration, Guid> _appConfigurationRepository;
        private readonly IRepository<DomainModels.FeedState, Guid> _feedStateRepository;
        private readonly IRepository<DomainModels.FeedRunSimCase, Guid> _feedRunSimCaseRepository;
        private readonly IRepository<DomainModels.SubScenario, Guid> _subScenarioRepository;
        private readonly ISubScenarioDomainService _subScenarioDomainService;
        private readonly IFeedUpdateDomainService _feedUpdateDomainService;
        private readonly IVarDefinitionDictionaryDomainService _varDefinitionDictionaryDomainService;

        /// <summary>
        /// The constructor sets this to NullEventBus, so triggered events are discarded until a
        /// real bus is assigned through this public property.
        /// </summary>
        public IEventBus EventBus { get; set; }
        /// <summary>
        /// Set from the constructor argument; because it is a public settable property, it can be
        /// replaced after construction.
        /// </summary>
        public ISimServiceManager _simServiceManager { get; set; }

        public SimulationDomainService(IRepository<DomainModels.Scenario, Guid> scenarioRepository,
                                        IRepository<DomainModels.Analysis, Guid> analysisRepository,
                                        IRepository<DomainModels.Project, Guid> projectRepository,
                                        IRepository<DomainModels.SimCase, Guid> simCaseRepository,
                                        IRepository<DomainModels.DiscreteSet, Guid> discreteSetRepository,
                                        IRepository<DomainModels.DiscreteState, Guid> discreteStateRepository,
                                        IRepository<DomainModels.DiscreteVariable, Guid> discreteVariableRepository,
                                        IRepository<DomainModels.DiscreteVariableState, Guid> discreteVariableStateRepository,
                                        IRepository<DomainModels.Variable, Guid> variableRepository,
                                        IRepository<DomainModels.AppConfiguration, Guid> appConfigurationRepository,
                                        IRepository<DomainModels.FeedState, Guid> feedStateRepository,
										IRepository<DomainModels.FeedRunSimCase, Guid> feedRunSimCaseRepository,
                                        IRepository<DomainModels.SubScenario, Guid> subScenarioRepository,
                                        ISubScenarioDomainService subScenarioDomainService,
                                        IFeedUpdateDomainService feedUpdateDomainService,
                                        IVarDefinitionDictionaryDomainService varDefinitionDictionaryDomainService,
                                        ISimServiceManager simServiceManager)
        {
            _scenarioRepository = scenarioRepository;
            _analysisRepository = analysisRepository;
            _projectRepository = projectRepository;
            _simCaseRepository = simCaseRepository;
            _discreteSetRepository = discreteSetRepository;
            _discreteStateRepository = discreteStateRepository;
            _discreteVariableRepository = discreteVariableRepository;
            _discreteVariableStateRepository = discreteVariableStateRepository;
            _variableRepository = variableRepository;
            _appConfigurationRepository = appConfigurationRepository;
            _feedStateRepository = feedStateRepository;
            _feedRunSimCaseRepository = feedRunSimCaseRepository;
            _subScenarioRepository = subScenarioRepository;
            _subScenarioDomainService = subScenarioDomainService;
            _feedUpdateDomainService = feedUpdateDomainService;
            _varDefinitionDictionaryDomainService = varDefinitionDictionaryDomainService;
            EventBus = NullEventBus.Instance;
            _simServiceManager = simServiceManager;
        }

        /// <summary>
        /// Partitions by IsDependent and keeps the input order within each list. Callers treat the
        /// first list (independent) as simulation inputs and the second (dependent) as outputs,
        /// whose definition ids are passed on as the output array.
        /// </summary>
        private (List<DomainModels.Variable>, List<DomainModels.Variable>) SplitDependentIndependentVariables(List<DomainModels.Variable> varList)
        {
            List<DomainModels.Variable> independent = new List<DomainModels.Variable>();
            List<DomainModels.Variable> dependent = new List<DomainModels.Variable>();
            foreach (var varItem in varList)
            {
                if (!varItem.IsDependent)
                {
                    independent.Add(varItem);
                }
                else
                {
                    dependent.Add(varItem);
                }
            }

            return (independent, dependent);
        }

        public async Task RunScenario(Guid id)
        {
            // SingleAsync throws when no row or more than one row matches, so a missing scenario,
            // analysis or project ends the run before anything is sent.
            var scenario = await _scenarioRepository.SingleAsync(x => x.Id == id);
            var analysis = await _analysisRepository.SingleAsync(x => x.Id == scenario.AnalysisId);
            var project = await _projectRepository.SingleAsync(x => x.Id == analysis.ProjectId);
            // The WhereIf condition is always true because a Guid's string form is never blank, so
            // only this scenario's variables are loaded. The same holds for the other WhereIf
            // calls in this class.
            var varArray = await _variableRepository.GetAll()
                .WhereIf(!string.IsNullOrWhiteSpace(id.ToString()), e => e.ScenarioId == id).ToArrayAsync();
            // Only enabled design sets with at least one state take part; a disabled or empty set
            // adds no column block to the case-study matrix.
            var discreteSetArray = await _discreteSetRepository.GetAll()
                .WhereIf(!string.IsNullOrWhiteSpace(id.ToString()), e => e.ScenarioId == id && e.Enable == true && e.NumOfStates > 0).ToArrayAsync();
            var simCase = (DomainModels.SimCase)null;
            var appConfig = (DomainModels.AppConfiguration)null;
            // Starts as the scenario id, which is the id the simulation service receives in the
            // case-study and reduced-order branches and which StopScenario later uses for those
            // runs.
            Guid subScenarioScenarioID = id;

            var (inputVariableList, outputVariableList) = SplitDependentIndependentVariables(varArray.ToList());

            double[][] input = null;

            // Dependent variables without a definition id are dropped from the output list rather
            // than causing a failure.
            var outputVarArray = outputVariableList.Where(x => x.VariableDefId.HasValue).Select(x => x.VariableDefId.Value).ToArray();
            double[][] fullMatrixPerChunk = null;

            if (project.ProjectType == ProjectModelType.CaseStudy)
            {
                // The case study passes no discrete states, so the matrix columns are the
                // design-set blocks followed by one column per continuous input, the same order in
                // which BuildVariableIdArray lists the ids.
                fullMatrixPerChunk = await BuildCaseStudyInputArray(inputVariableList.ToArray(), discreteSetArray, new DomainModels.DiscreteState[0]);
                var varArrayIds = await BuildVariableIdArray(inputVariableList.ToArray(), discreteSetArray, new DomainModels.DiscreteState[0]);

                // Each matrix row is one simulation run, so the row count is the run total. For
                // example, two continuous inputs with 3 and 4 values and no sets give 12 runs.
                scenario.TotalRun = fullMatrixPerChunk.Count();
                // The first simulation case of the project is used, and SimulationCaseId.Value
                // requires it to have an id set.
                simCase = _simCaseRepository.GetAll().FirstOrDefault(e => e.ProjectId == project.Id);
                appConfig = _appConfigurationRepository.GetAll().FirstOrDefault();

                await _simServiceManager.RunScenario(project.Id, subScenarioScenarioID, simCase.SimulationCaseId.Value, varArrayIds, fullMatrixPerChunk, outputVarArray, appConfig.ServiceURL, appConfig.MaxParallelRun);
            }
            else if (project.ProjectType == ProjectModelType.ReducedOrder)
            {
                var sampleSize = scenario.SampleNumber;

                // A stored sample number of 0 falls back to 10 Sobol samples.
                if (sampleSize == 0) sampleSize = 10;

                fullMatrixPerChunk = BuildROMInputForScenario(inputVariableList.ToArray(), sampleSize);
                // Column i of the reduced-order matrix belongs to input variable i, so the ids are
                // taken in the same order. An input without a definition id throws on .Value here.
                var varArrayIds = inputVariableList.Select(x => x.VariableDefId.Value).ToArray();
                simCase = _simCaseRepository.GetAll().FirstOrDefault(e => e.ProjectId == project.Id);
                appConfig = _appConfigurationRepository.GetAll().FirstOrDefault();

                await _simServiceManager.RunScenario(project.Id, subScenarioScenarioID, simCase.SimulationCaseId.Value, varArrayIds, fullMatrixPerChunk, outputVarArray, appConfig.ServiceURL, appConfig.MaxParallelRun);
            }
            else if (project.ProjectType == ProjectModelType.Feed)
            {
                await _feedUpdateDomainService.UpdateScenarioWithVariables(scenario);
                // The AsNoTracking query stays deferred and only runs as part of the join below.
                // It picks the feed states whose feed run's discrete set belongs to this scenario.
                var allDiscretestatesInScenario = from fs in _feedStateRepository.GetAll().AsNoTracking()
                                                  where fs.FeedRun.DiscreteSet.ScenarioId == id
                                                  select fs;

                // Feed runs are grouped by simulation case, and each group becomes one
                // sub-scenario. EF Core cannot translate a GroupBy that keeps its elements, so the
                // grouping runs on the loaded rows.
                var allFeedRunSimCasesForSubScenario = (from allds in allDiscretestatesInScenario

                                                        join fsscis in _feedRunSimCaseRepository.GetAll() on
                                                        allds.FeedRunId equals fsscis.FeedRunId

                                                        select new
                                                        {
                                                            feedRun = allds.FeedRun,
                                                            feedRunSimCase = fsscis
                                                        }).AsEnumerable().GroupBy(x => x.feedRunSimCase.SimulationCaseId);
                // Collects only the sub-scenarios that were actually registered with the
                // simulation service; sub-scenarios without runs are deleted and left out.
                var subScenarioExecutionIds = new List<Guid>();
                // Each group holds the rows of one simulation case. ToList materializes all groups
                // before the loop body issues its own queries.
                foreach (var feedRunBySimulationCaseId in allFeedRunSimCasesForSubScenario.ToList())
                {
                    var feedRuns = feedRunBySimulationCaseId.Select(x => x.feedRun).ToArray();
                    var simCaseId = feedRunBySimulationCaseId.Key;
                    simCase = await _simCaseRepository.FirstOrDefaultAsync(x => x.Id == simCaseId);

                    // Reuses the sub-scenario already stored for this scenario and simulation
                    // case, so running the scenario again does not create a second one.
                    var subResult = _subScenarioRepository.GetAll().WhereIf(!string.IsNullOrWhiteSpace(id.ToString()), e => e.ScenarioId == id && e.SimulationCaseId == simCaseId)
                                           .FirstOrDefault();
                    var subScenarioId = Guid.Empty;
                    if (subResult == null)
                    {
                        var subScenario = new SubScenario
                        {
                            ScenarioId = id,
                            SimulationCaseId = simCaseId,
                            SimulationCaseName = simCase.Name
                        };
                        subScenarioId = await _subScenarioDomainService.Create(subScenario);
                    }
                    else
                    {
                        subScenarioId = subResult.Id;
                    }

                    // Flushes pending changes, including a newly created sub-scenario, so the
                    // following queries for its discrete states see the stored row.
                    await CurrentUnitOfWork.SaveChangesAsync();
                    subScenarioScenarioID = subScenarioId;

                    List<DomainModels.DiscreteState> discreteStateList = await _subScenarioDomainService.GetDiscreteStateList(subScenarioId);
                    // Design sets are cleared, so the feed matrix varies only by the
                    // sub-scenario's discrete states and the continuous inputs. This also keeps
                    // BuildVariableIdArray, which lists set ids before state ids, aligned with the
                    // matrix, which puts the state block first.
                    discreteSetArray = new DomainModels.DiscreteSet[0];
                    // Variables are resolved against this simulation case on every pass. The
                    // input/output split is then redone from the result, keeping only variables
                    // that end up with a definition id.
                    var resolvedVarArray = await _varDefinitionDictionaryDomainService.ResolveContinuousVariableArrayIds(varArray, simCaseId.Value);

                    (inputVariableList, outputVariableList) = SplitDependentIndependentVariables(resolvedVarArray.Where(x => x.VariableDefId.HasValue).ToList());
                    outputVarArray = outputVariableList.Select(x => x.VariableDefId.Value).ToArray();

                    // Passing the states also makes BuildCaseStudyInputArray rewrite each state's
                    // RunNumberRange.
                    fullMatrixPerChunk = await BuildCaseStudyInputArray(inputVariableList.ToArray(), discreteSetArray, discreteStateList.ToArray());
                    var varArrayIds = await BuildVariableIdArray(inputVariableList.ToArray(), discreteSetArray, discreteStateList.ToArray());

                    appConfig = _appConfigurationRepository.GetAll().FirstOrDefault();

                    // A sub-scenario whose matrix has no rows is deleted instead of being sent.
                    // This happens, for example, when none of its discrete states is enabled and
                    // it has no continuous inputs.
                    if (fullMatrixPerChunk.Count() > 0)
                    {
                        await _simServiceManager.CreateScenario(subScenarioId, simCase.SimulationCaseId.Value, varArrayIds, fullMatrixPerChunk, outputVarArray, appConfig.ServiceURL);
                        subScenarioExecutionIds.Add(subScenarioId);
                        // TotalRun is set on the entity returned by Get, so the count is stored
                        // with the unit of work's changes rather than through an explicit update
                        // call.
                        _subScenarioRepository.Get(subScenarioId).TotalRun = fullMatrixPerChunk.Count();
                    }
                    else
                    {
                        await _subScenarioRepository.DeleteAsync(subScenarioId);
                    }
                }

                // The event carries the app configuration, loaded here if no loop iteration ran.
                if (appConfig == null) appConfig = _appConfigurationRepository.GetAll().FirstOrDefault();
                // Triggered once after the loop, even when the id list is empty. It carries the
                // maximum parallel run count and the service URL from the first app configuration
                // row.
                EventBus.Trigger(new SubScenariosCreatedEventData { SubScenarioExecutionIds = subScenarioExecutionIds,
                                                                    ScenarioId = id,
                                                                    maxParallel = appConfig.MaxParallelRun,
                                                                    serviceURL = appConfig.ServiceURL });

            }
        }

        /// <summary>
        /// Produces variable definition ids in matrix column order: discrete variables of each
        /// design set, then discrete variables reached through the given states, then the
        /// continuous inputs. For example, one set with 2 variables plus 3 continuous inputs gives
        /// 5 ids, with the continuous ones at positions 2 to 4.
        /// </summary>
        private async Task<Guid[]> BuildVariableIdArray(DomainModels.Variable[] varArray, DomainModels.DiscreteSet[] discreteSetArray, DomainModels.DiscreteState[] discreteStateArray)
        {
            List<Guid> isVariableIdList = new List<Guid>();
            List<Guid> notIsVariableIdList = new List<Guid>();

            foreach (var discreteSet in discreteSetArray)
            {
                // Reads each design set's discrete variables; a variable without a definition id
                // throws on .Value.
                var result = await _discreteVariableRepository.GetAll().AsNoTracking().Where(e => e.DiscreteSetId == discreteSet.Id).ToArrayAsync();
                for (int i = 0; i < result.Count(); i++)
                {
                    isVariableIdList.Add(result[i].VariableDefId.Value);
                }
            }

            if (discreteStateArray.Count() > 0)
            {
                var discreteStateIdList = discreteStateArray.ToList().Select(x => x.Id);
                // Selects distinct discrete variables that have a definition id and at least one
                // enabled state among the given states. A variable shared by several states is
                // therefore listed once.
                var result = await _discreteVariableStateRepository.GetAll()
                    .AsNoTracking()
                    .Where(x => discreteStateIdList.Contains(x.DiscreteStateId.Value) && x.DiscreteState.Enable == true && x.DiscreteVariable.VariableDefId != null)
                    .Select(x => x.DiscreteVariable)
                    .Distinct()
                    .ToArrayAsync();

                for (int i = 0; i < result.Count(); i++)
                {
                    isVariableIdList.Add(result[i].VariableDefId.Value);
                }
            }

            // A continuous input without a definition id throws on .Value.
            if (varArray.Count() > 0)
            {
                for (int i = 0; i < varArray.Length; i++)
                {
                    notIsVariableIdList.Add(varArray[i].VariableDefId.Value);
                }
            }

            // The two lists are concatenated with Array.Copy: discrete ids fill the start, and
            // continuous ids begin at the index equal to the discrete count.
            var varIdList = new Guid[isVariableIdList.Count() + notIsVariableIdList.Count()];
            Array.Copy(isVariableIdList.ToArray(), varIdList, isVariableIdList.Count());
            Array.Copy(notIsVariableIdList.ToArray(), 0, varIdList, isVariableIdList.Count(), notIsVariableIdList.Count());
            return varIdList;
        }

        /// <summary>
        /// Builds the full-factorial run matrix. Each input group becomes a block of rows
        /// (alternatives) by columns (variables): the enabled discrete states form one block, each
        /// design set one block, and each continuous input a single-column block of its rule's
        /// values. CombineCompositeInput then forms every combination of one row from each block,
        /// with the first block varying slowest.
        /// </summary>
        private async Task<double[][]> BuildCaseStudyInputArray(DomainModels.Variable[] varArray,
                                                                DomainModels.DiscreteSet[] discreteSetArray,
                                                                DomainModels.DiscreteState[] discreteStateArray)
        {
            // One slot per design set and per continuous input; a slot for the discrete-state
            // block is added below only when that block has rows.
            var numberOfSets = discreteSetArray.Count() + varArray.Count();
            var disStateCount = 0;
            var setCtr = 0;
            double[][][] compositeInput;
            if (discreteStateArray.Count() > 0)
            {
                var discreteStateIdList = discreteStateArray.ToList().Select(x => x.Id);
                // Rows are ordered by state and then by variable, so after reshaping each matrix
                // row is one state and each column one variable.
                var queryForState = _discreteVariableStateRepository.GetAll()
                    .AsNoTracking()
                    .Where(x => discreteStateIdList.Contains(x.DiscreteStateId.Value)
                    && x.DiscreteState.Enable == true
                    && x.DiscreteVariable.VariableDefId != null)
                    .OrderBy(x => x.DiscreteStateId)
                    .ThenBy(x => x.DiscreteVariableId);
                //we assume same amount of states for each state variable in this set
                var stateCount = queryForState.Select(x => x.DiscreteStateId).Distinct().Count();
                // The reshape in BuildInputMatrixForDiscreteSet needs the row count to equal
                // stateCount times discreteVarCount. That holds only if every state carries a
                // value for every variable.
                var discreteVarCount = queryForState.Select(x => x.DiscreteVariableId).Distinct().Count();

                var states = await queryForState.ToArrayAsync();
                var fullSetMatrix = BuildInputMatrixForDiscreteSet(states, stateCount, discreteVarCount);
                disStateCount = fullSetMatrix.Length;

                // The block takes slot 0, ahead of design sets and continuous inputs, so states
                // vary slowest in the combined matrix; the RunNumberRange step below relies on
                // that.
                if (disStateCount > 0) numberOfSets += 1;

                compositeInput = new double[numberOfSets][][];

                if (fullSetMatrix.Length > 0)
                {
                    compositeInput[setCtr] = fullSetMatrix;
                    setCtr++;
                }
            }
            else
            {
                compositeInput = new double[numberOfSets][][];
            }

            //add discrete sets from Design definition
            if (discreteSetArray.Count() > 0)
            {
                foreach (var discreteSet in discreteSetArray)
                {
                    // For a design set, only states and variables of that same set are used,
                    // ordered state-then-variable like the discrete-state block.
                    var query = _discreteVariableStateRepository.GetAll()
                    .AsNoTracking()
                    .Where(x => x.DiscreteState.DiscreteSetId == discreteSet.Id
                                    && x.DiscreteState.Enable == true
                                    && x.DiscreteVariable.DiscreteSetId == discreteSet.Id)
                    .OrderBy(x => x.DiscreteStateId)
                    .ThenBy(x => x.DiscreteVariableId);
                    //we assume same amount of states for each DesignSet variable
                    var stateCount = query.Select(x => x.DiscreteStateId).Distinct().Count();
                    var discreteVarCount = query.Select(x => x.DiscreteVariableId).Distinct().Count();
                    var states = await query.ToArrayAsync();
                    compositeInput[setCtr] = BuildInputMatrixForDiscreteSet(states, stateCount, discreteVarCount);

                    setCtr++;
                }
            }

            // Becomes the product of the value counts of all continuous inputs, which is how many
            // consecutive rows share one discrete state. It stays 1 when there are no continuous
            // inputs.
            var continuousVariableRowCount = 1;

            //add variables arrays
            if (varArray.Count() > 0)
            {
                foreach (var variable in varArray)
                {
                    // The variable's rule supplies its list of values, which becomes an n-by-1
                    // column block. For example, values 1, 2, 3 become rows [1], [2], [3].
                    var variables = variable.GetRule().CreateInputArray();
                    continuousVariableRowCount *= variables.Length;
                    NDArray orgArray = np.array(variables);
                    orgArray = orgArray.reshape(variables.Count(), 1);
                    compositeInput[setCtr] = (double[][])orgArray.ToJaggedArray<double>();

                    setCtr++;
                }
            }

            //Update RunID range in DiscreteState table
            if (disStateCount > 0)
            {
                for (int i = 0; i < discreteStateArray.Length; i++)
                {
                    // Each discrete state i gets the range of run rows it covers. With continuous
                    // counts 3 and 4 the product is 12, so state 0 gets "0,11" and state 1 gets
                    // "12,23". Ranges follow the position in discreteStateArray and count only
                    // continuous inputs.
                    discreteStateArray[i].RunNumberRange = i * (continuousVariableRowCount) + "," + ((i + 1) * continuousVariableRowCount - 1);
                    await _discreteStateRepository.UpdateAsync(discreteStateArray[i]);
                }
            }

            return CombineCompositeInput(compositeInput);
        }

        /// <summary>
        /// Forms the row-wise Cartesian product of the blocks. At each step every row of the
        /// running result is repeated once per row of the next block, the next block is stacked
        /// once per result row, and the two are joined side by side. For example, [[1],[2]] with
        /// [[10],[20],[30]] gives (1,10),(1,20),(1,30),(2,10),(2,20),(2,30): rows multiply and
        /// columns add.
        /// </summary>
        private double[][] CombineCompositeInput(double[][][] compositeInput)
        {
            // With no blocks an empty row array is returned, which callers treat as zero runs.
            if (compositeInput.Count() == 0)
                return new double[compositeInput.Count()][];

            NDArray[] states = new NDArray[compositeInput.Count()];

            for (int i = 0; i < compositeInput.Count(); i++)
            {
                var array = compositeInput[i].ToArray();
                states[i] = np.array(array);
            }

            var resultArray = states[0];

            for (int i = 0; i < compositeInput.Count()-1; i++)
            {
                // np.repeat without an axis flattens the array and repeats each element. Reshaping
                // to (rows, cols × nextRows) then gives, per result row, all of its values, each
                // repeated nextRows times.
                var repeatedBalRight = np.repeat(resultArray, states[i + 1].shape[0]);
                repeatedBalRight = repeatedBalRight.reshape(resultArray.shape[0], resultArray.shape[1] * states[i + 1].shape[0]);
                NDArray vstackResult = new NDArray(typeof(double));

                for (int j = 0; j < repeatedBalRight.shape[0];j++)
                {
                    // Reshaping one such row to (cols, nextRows) and transposing yields nextRows
                    // identical copies of that result row. For example, row [1,5] with 3 next rows
                    // becomes [1,5] three times.
                    var sides = repeatedBalRight[j].reshape(resultArray.shape[1],states[i+1].shape[0]).transpose();

                    // The starting NDArray is empty, so the first copies are stacked alone and
                    // later copies are appended.
                    if (vstackResult.size != 0)
                    {
                        vstackResult = np.vstack(vstackResult, sides);
                    }
                    else
                    {
                        vstackResult = np.vstack(sides);
                    }
                }

                // The next block is repeated vertically once per result row, lining up with the
                // repeated result rows.
                NDArray[] vstackInput = new NDArray[resultArray.shape[0]];

                for (int j = 0; j < resultArray.shape[0];j++)
                {
                    vstackInput[j] = np.array(states[i + 1],copy:false);
                }

                var mvstackResult = np.vstack(vstackInput);

                // Result columns come first and the next block's columns after them, which is why
                // the id order in BuildVariableIdArray follows the block order.
                resultArray = np.hstack(vstackResult, mvstackResult);
            }

            return (double[][])resultArray.ToJaggedArray<double>();
        }

        /// <summary>
        /// Reshapes the flat value list into a stateCount-by-discreteVarCount matrix. For example,
        /// 6 values with 2 states and 3 variables give two rows of three, so the values must arrive
        /// ordered by state and then by variable.
        /// </summary>
        private double[][] BuildInputMatrixForDiscreteSet(DomainModels.DiscreteVariableState[] disVarStates, int stateCount, int discreteVarCount)
        {
            var valArray = new double[disVarStates.Count()];

            for (int i = 0; i < disVarStates.Count(); i++)
            {
                valArray[i] = disVarStates[i].VariableStateValue;
            }

            var orgArray = np.array(valArray);
            orgArray = orgArray.reshape(stateCount, discreteVarCount);
            var array = (double[][])orgArray.ToJaggedArray<double>();

            return array;
        }
       
        /// <summary>
        /// Scales Sobol points into each input's bounds. Column i holds the samples for variable i,
        /// and each point p maps to lower + p × (upper − lower); for example, p = 0.25 with bounds
        /// 10 and 30 gives 15.
        /// </summary>
        private double[][] BuildROMInputForScenario(DomainModels.Variable[] variables, int sampleSize)
        {
            try
            {
                var sobolPoints = MultiCaseUtilities.SobolPoints(sampleSize, variables.Length);
                var inputArray = new double[sobolPoints.Length][];

                for (int i = 0; i < variables.Length; i++)
                {
                    // Every variable's rule must be a ROMRule; any other rule type throws an
                    // InvalidCastException, which the catch below rethrows.
                    var rule = (Core.DomainModels.ROMRule)variables[i].GetRule();
                    var low = rule.lower_bound;
                    var distance = rule.upper_bound - low;

                    for (int j = 0; j < sampleSize; j++)
                    {
                        // Rows are allocated while the first variable is filled in; later
                        // variables write into the same rows.
                        if (inputArray[j] == null)
                            inputArray[j] = new double[variables.Length];
                        inputArray[j][i] = sobolPoints[j][i] * distance + low;
                    }
                }
                
                return inputArray;
            }
            catch (Exception ex)
            {
                var x = ex.Message;
                // Any exception is passed on to the caller rather than returned as null rows.
                throw;
            }
         
        }

        /// <summary>
        /// Feed scenarios run as sub-scenarios under their own ids, so each of those is stopped
        /// separately. Other scenarios were sent under the scenario id itself and are stopped
        /// directly.
        /// </summary>
        public async Task StopScenario(Guid id)
        {
            var scenario = await _scenarioRepository.FirstOrDefaultAsync(id);
            var analysis = await _analysisRepository.FirstOrDefaultAsync(scenario.AnalysisId.Value);
            var project = await _projectRepository.FirstOrDefaultAsync(analysis.ProjectId.Value);

            if (project.ProjectType == ProjectModelType.Feed)
            {
                var subScenarios = _subScenarioRepository.GetAll()
                                    .WhereIf(!string.IsNullOrWhiteSpace(id.ToString()), e => e.ScenarioId == id).ToList();

                if (subScenarios != null && subScenarios.Count > 0)
                {
                    foreach (var subScenario in subScenarios)
                    {
                        // Only sub-scenarios whose Status is exactly "Running" get a stop request.
                        if (subScenario.Status == "Running")
                        {
                            // The service URL is read again from the first app configuration row
                            // for each running sub-scenario.
                            _simServiceManager.StopScenario(subScenario.Id, _appConfigurationRepository.GetAll().FirstOrDefault().ServiceURL);
                        }
                    }
                }


                // The stopped event is triggered for feed scenarios even when no sub-scenario was
                // running.
                EventBus.Trigger(new ScenarioStoppedEventData { ScenarioExecutionId = scenario.Id });
            }
            else
            {
                // Uses the scenario id, the same id RunScenario gives the service for case-study
                // and reduced-order projects.
                _simServiceManager.StopScenario(id, _appConfigurationRepository.GetAll().FirstOrDefault().ServiceURL);
            }
        }
    }
}
