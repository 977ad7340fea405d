/*
 * Application service for scenarios: it lists, views, creates, edits, duplicates, deletes, runs
 * and stops them, and handles feed-run data for multi-file projects. Reads and simple writes go
 * through the injected repositories, while duplication, deletion, feed-run building and simulation
 * control are handed to domain services. Result cleanup is shared through DeleteResultsById, which
 * Delete, DeleteResults and Run all call. It removes result page settings and sub scenarios and
 * asks the simulation service manager to drop stored results at the service URL from the first app
 * configuration row. For multi-file projects, Create also makes a discrete set for the new
 * scenario, and the feed-run methods look that set up later.
 */
using Abp.Application.Services.Dto;
using Abp.Domain.Repositories;
using Abp.Linq.Extensions;
using Abp.UI;
using BelneLia.MultiCase.Application.Dtos;
using BelneLia.MultiCase.Core.DomainModels;
using BelneLia.MultiCase.SimulationService;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;

namespace BelneLia.MultiCase.Application
{
	/// <summary>
	/// ScenariosAppService
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ScenariosAppService : MultiCaseAppServiceBase, IScenariosAppService
	{
		#region Ctor
		/// <summary>
		/// Repositories and domain services supplied through the constructor; each is readonly, so
		/// it is set once there and never replaced.
		/// </summary>
		private readonly IRepository<Project, Guid> _projectRepository;
		private readonly IRepository<Scenario, Guid> _scenarioRepository;
		private readonly IRepository<Analysis, Guid> _analysisRepository;
		private readonly IRepository<Variable, Guid> _variableRepository;
		private readonly IRepository<SimCase, Guid> _simCaseRepository;
		private readonly IRepository<AppConfiguration, Guid> _appConfigurationRepository;
		private readonly IRepository<ResultPageSetting, Guid> _resultPageSettingRepository;
		private readonly IRepository<DiscreteSet, Guid> _discreteSetRepository;
		private readonly IRepository<DiscreteState, Guid> _discreteStateRepository;
		private readonly IRepository<FeedState, Guid> _feedStateRepository;
		private readonly IRepository<FeedRunSimCase, Guid> _feedRunSimCaseRepository;
		private readonly IScenarioDomainService _scenarioDomainService;
		private readonly IDiscreteStateDomainService _discreteStateDomainService;
		private readonly IRepository<SubScenario, Guid> _subScenarioRepository;
		private readonly ISimulationDomainService _simulationDomainService;
		private readonly ISimServiceManager _simServiceManager;

		/// <summary>
		/// ScenariosAppService Constructor
		/// </summary>
		/// <param name="_projectRepository"></param>
		/// <param name="scenarioRepository"></param>
		/// <param name="analysisRepository"></param>
		/// <param name="variableRepository"></param>
		/// <param name="simCaseRepository"></param>
		/// <param name="appConfigurationRepository"></param>
		/// <param name="resultPageSettingRepository"></param>
		/// <param name="discreteSetRepository"></param>
		/// <param name="discreteStateRepository"></param>
		/// <param name="feedStateRepository"></param>
		/// <param name="feedRunSimCaseRepository"></param>
		/// <param name="subScenarioRepository"></param>
		/// <param name="scenarioDomainService"></param>
		/// <param name="simulationDomainService"></param>
		/// <param name="_discreteStateDomainService"></param>
		/// <param name="_simServiceManager"></param>
		public ScenariosAppService(
			IRepository<Project, Guid> _projectRepository,
			IRepository<Scenario, Guid> scenarioRepository,
			IRepository<Analysis, Guid> analysisRepository,
			IRepository<Variable, Guid> variableRepository,
			IRepository<SimCase, Guid> simCaseRepository,
			IRepository<AppConfiguration, Guid> appConfigurationRepository,
			IRepository<ResultPageSetting, Guid> resultPageSettingRepository,
			IRepository<DiscreteSet, Guid> discreteSetRepository,
			IRepository<DiscreteState, Guid> discreteStateRepository,
			IRepository<FeedState, Guid> feedStateRepository,
			IRepository<FeedRunSimCase, Guid> feedRunSimCaseRepository,
			IRepository<SubScenario, Guid> subScenarioRepository,
			IScenarioDomainService scenarioDomainService,
			ISimulationDomainService simulationDomainService,
			IDiscreteStateDomainService _discreteStateDomainService,
			ISimServiceManager _simServiceManager)
		{
			// The parameter has the same name as the field, so "this." is what makes this an
			// assignment to the field; without it the parameter would be assigned to itself and
			// the field would stay null. The same holds for the last two assignments.
			this._projectRepository = _projectRepository;
			_scenarioRepository = scenarioRepository;
			_analysisRepository = analysisRepository;
			_variableRepository = variableRepository;
			_simCaseRepository = simCaseRepository;
			_appConfigurationRepository = appConfigurationRepository;
			_resultPageSettingRepository = resultPageSettingRepository;
			_discreteSetRepository = discreteSetRepository;
			_discreteStateRepository = discreteStateRepository;
			_feedStateRepository = feedStateRepository;
			_feedRunSimCaseRepository = feedRunSimCaseRepository;
			_subScenarioRepository = subScenarioRepository;
			_scenarioDomainService = scenarioDomainService;
			_simulationDomainService = simulationDomainService;
			this._discreteStateDomainService = _discreteStateDomainService;
			this._simServiceManager = _simServiceManager;
		}
		#endregion

		/// <summary>
		/// GetAll
		/// </summary>
		/// <param name="input"></param>
		/// <returns>PagedResultDto<GetScenarioForViewDto></returns>
		public async Task<PagedResultDto<GetScenarioForViewDto>> GetAll(GetAllScenariosInput input)
		{

			// WhereIf adds the AnalysisId filter only when the string form of the id is not blank.
			var filteredScenarios = _scenarioRepository.GetAll()
						.WhereIf(!string.IsNullOrWhiteSpace(input.AnalysisId.ToString()), e => e.AnalysisId == input.AnalysisId);

			// The count runs on the same query as the list and no paging is applied, so the total
			// always equals the number of items returned.
			var totalCount = await filteredScenarios.CountAsync();

			var filteredScenario = await filteredScenarios.ToListAsync();

			List<GetScenarioForViewDto> scenarios;
			scenarios = new List<GetScenarioForViewDto>();
			foreach (var scenario in filteredScenario)
			{
				// Each entity is mapped on its own. The DTO's AnalysisName is not filled here,
				// unlike in GetScenarioForView.
				scenarios.Add(ObjectMapper.Map<GetScenarioForViewDto>(scenario));
			}

			return new PagedResultDto<GetScenarioForViewDto>(totalCount, scenarios);
		}

		/// <summary>
		/// GetAllForAnalysis
		/// </summary>
		/// <param name="analysisId"></param>
		/// <returns>PagedResultDto<ScenarioDto></returns>
		public async Task<PagedResultDto<ScenarioDto>> GetAllForAnalysis(Guid analysisId)
		{
			// A Guid's string form is never blank, so the WhereIf condition always holds and the
			// result is limited to this analysis.
			var filteredScenarios = _scenarioRepository.GetAll()
						.WhereIf(!string.IsNullOrWhiteSpace(analysisId.ToString()), e => e.AnalysisId == analysisId);

			var totalCount = await filteredScenarios.CountAsync();

			var filteredScenario = await filteredScenarios.ToListAsync();

			List<ScenarioDto> scenarios;
			scenarios = new List<ScenarioDto>();
			foreach (var scenario in filteredScenario)
			{
				scenarios.Add(ObjectMapper.Map<ScenarioDto>(scenario));
			}

			return new PagedResultDto<ScenarioDto>(totalCount, scenarios);
		}


		/// <summary>
		/// GetAllForFeedProject
		/// </summary>
		/// <param name="projectId"></param>
		/// <returns>PagedResultDto<ScenarioDto></returns>
		public async Task<PagedResultDto<ScenarioDto>> GetAllForFeedProject(Guid projectId)
		{
			var project = await _projectRepository.FirstOrDefaultAsync(projectId);

			// Only multi-file projects are handled here; any other project type returns null
			// instead of an empty page.
			if (project.ProjectType != ProjectModelType.MultiFile)
			{
				return null;
			}

			// SingleAsync requires exactly one analysis for the project. Zero matches or several
			// matches throw, so a multi-file project is expected to own a single analysis.
			var analysis = await _analysisRepository.GetAll().Where(x => x.ProjectId == projectId).SingleAsync();
			return await GetAllForAnalysis(analysis.Id);
		}


		/// <summary>
		/// GetScenarioForView
		/// </summary>
		/// <param name="id"></param>
		/// <returns>GetScenarioForViewDto</returns>
		public async Task<GetScenarioForViewDto> GetScenarioForView(Guid id)
		{
			// GetAsync throws if the id does not exist, so callers never get back an empty view
			// object.
			var scenario = await _scenarioRepository.GetAsync(id);

			var output = new GetScenarioForViewDto { Scenario = ObjectMapper.Map<ScenarioDto>(scenario) };

			// The analysis name is looked up only when the scenario is linked to an analysis;
			// otherwise AnalysisName is left unset.
			if (output.Scenario.AnalysisId.HasValue)
			{
				var analysis = await _analysisRepository.FirstOrDefaultAsync((Guid)output.Scenario.AnalysisId);
				output.AnalysisName = analysis.Name.ToString();
			}
			return output;
		}

		/// <summary>
		/// Duplicate Scenario
		/// </summary>
		/// <param name="id">scenario id</param>
		/// <returns>Task of the new scenario Guid</returns>
		public async Task<Guid> Duplicate(Guid id)
		{
			// Loaded untracked, so the domain service inserts it as a new row and the source stays.
			var oldScenario = await _scenarioRepository.GetAll().AsNoTracking().FirstOrDefaultAsync(e => e.Id == id);
			// The domain service receives the scenario's own analysis id, so the copy belongs to
			// the same analysis as the source.
			return await _scenarioDomainService.Duplicate(oldScenario, (Guid)oldScenario.AnalysisId);
		}

		/// <summary>
		/// GetScenarioForEdit
		/// </summary>
		/// <param name="input"></param>
		/// <returns>GetScenarioForEditOutput</returns>
		public async Task<GetScenarioForEditOutput> GetScenarioForEdit(EntityDto<Guid> input)
		{
			// Same lookup as GetScenarioForView, but the scenario is mapped to the editable DTO
			// that CreateOrEdit accepts back.
			var scenario = await _scenarioRepository.FirstOrDefaultAsync(input.Id);

			var output = new GetScenarioForEditOutput { Scenario = ObjectMapper.Map<CreateOrEditScenarioDto>(scenario) };

			if (output.Scenario.AnalysisId.HasValue)
			{
				var analysis = await _analysisRepository.FirstOrDefaultAsync((Guid)output.Scenario.AnalysisId);
				output.AnalysisName = analysis.Name.ToString();
			}

			return output;
		}

		/// <summary>
		/// CreateOrEdit
		/// </summary>
		/// <param name="input"></param>
		/// <returns>A task whose results is the Guid of the created scenario</returns>
		public async Task<Guid> CreateOrEdit(CreateOrEditScenarioDto input)
		{
			// A missing Id means a new scenario; any Id value takes the update path, even one that
			// no longer matches a row.
			if (!input.Id.HasValue)
			{
				return await Create(input);
			}
			else
			{
				return await Update(input);
			}
		}

		/// <summary>
		/// Create
		/// </summary>
		/// <param name="input"></param>
		/// <returns>A task whose results is the Guid of the created scenario</returns>
		private async Task<Guid> Create(CreateOrEditScenarioDto input)
		{
			// Names must be unique within one analysis. The same name under a different analysis
			// is allowed, and the comparison is left to the database's collation.
			var existingScenario = _scenarioRepository.GetAll().Where(x => x.Name == input.Name && x.AnalysisId == input.AnalysisId);
			if ((existingScenario != null) && (existingScenario.Count() != 0))
			{
				throw new UserFriendlyException("Can not create the scenario. A scenario with given name has already existed!");
			}

			// The tenant is copied from the session only when one is present, so a host-level call
			// leaves the mapped TenantId as it is.
			var scenario = ObjectMapper.Map<Scenario>(input);

			if (AbpSession.TenantId != null)
			{
				scenario.TenantId = (int?)AbpSession.TenantId;
			}
			// The insert is done first because the scenario's generated id is needed as the
			// discrete set's ScenarioId below.
			var idScenario = await _scenarioRepository.InsertAndGetIdAsync(scenario);
			//Create a default discrete set associated with a feed run
			var analysis = await _analysisRepository.FirstOrDefaultAsync(x => x.Id == input.AnalysisId);
			// The project type decides whether a discrete set is added. For example, a scenario
			// named "Case A" in a multi-file project also gets an enabled discrete set named "Case
			// A - DiscreteSet".
			var project = await _projectRepository.FirstOrDefaultAsync(x => x.Id == analysis.ProjectId);

			if (project.ProjectType == ProjectModelType.MultiFile)
			{
				var discreteSet = new DiscreteSet()
				{
					Name = input.Name + " - DiscreteSet",
					ScenarioId = idScenario,
					Enable = true,
				};

				if (AbpSession.TenantId != null)
				{
					discreteSet.TenantId = (int?)AbpSession.TenantId;
				}
				await _discreteSetRepository.InsertAsync(discreteSet);
			}
			// The id is returned whether or not a discrete set was created.
			return await Task.FromResult(idScenario);
		}

		/// <summary>
		/// Update
		/// </summary>
		/// <param name="input"></param>
		/// <returns>A task whose results is the Guid of the updated scenario</returns>
		private async Task<Guid> Update(CreateOrEditScenarioDto input)
		{
			// Same uniqueness rule as Create, except the scenario being edited is excluded so it
			// can keep its own name.
			var existingScenario = _scenarioRepository.GetAll().Where(x => x.Name == input.Name && x.AnalysisId == input.AnalysisId && x.Id != input.Id);
			if ((existingScenario != null) && (existingScenario.Count() != 0))
			{
				throw new UserFriendlyException("A scenario with given name has already existed!");
			}

			// If the scenario no longer exists, the input id is returned and nothing is changed.
			var scenario = await _scenarioRepository.FirstOrDefaultAsync((Guid)input.Id);
			if (scenario == null)
			{
				return (Guid)input.Id;
			}
			// check if # of sample got changed
			if (scenario.SampleNumber != input.SampleNumber)
			{
				// This comparison has to come before ObjectMapper.Map, which overwrites
				// SampleNumber. Example: changing 2300 samples to 500 sets TotalRun to 500, clears
				// both counters, and marks a finished or stopped scenario "Dirty".
				input.TotalRun = input.SampleNumber;
				input.FailedRun = 0;
				input.CompleteRun = 0;
				if (scenario.Status == "Run completed" || scenario.Status == "Run stopped")
					input.Status = "Dirty";
			}
			// Copies the input onto the loaded entity, so the changes are written through that
			// tracked entity rather than by a separate update call.
			ObjectMapper.Map(input, scenario);

			// Remove all dependent variables for all data scenario
			if (input.ScenarioType == "All Data")
			{
				// Only variables flagged as dependent are removed; independent variables of the
				// scenario stay in place.
				var dependentVariables = _variableRepository.GetAll().Where(e => e.ScenarioId == scenario.Id && e.IsDependent == true);
				foreach (var dependentVariable in dependentVariables)
				{
					await _variableRepository.DeleteAsync(dependentVariable);
				}
			}
			return scenario.Id;
		}

		/// <summary>
		/// Delete
		/// </summary>
		/// <param name="input"></param>
		/// <returns>A task</returns>
		[ExcludeFromCodeCoverage]
		public async Task Delete(EntityDto<Guid> input)
		{
			// The scenario is removed through the domain service first. Result cleanup then runs
			// by id, so it does not depend on the entity being loaded again.
			var scenario = await _scenarioRepository.GetAsync(input.Id);
			await _scenarioDomainService.Delete(scenario);
			await DeleteResultsById(input.Id);
		}

		/// <summary>
		/// Delete Results and properly cleanup.
		/// </summary>
		/// <param name="input"></param>
		/// <returns>A task</returns>
		[ExcludeFromCodeCoverage]
		public async Task DeleteResults(EntityDto<Guid> input)
		{
			// The counters and status are reset on the loaded entity before the results themselves
			// are removed. If the id is unknown, only the cleanup runs.
			var scenario = _scenarioRepository.GetAll().Where(e => e.Id == input.Id).FirstOrDefault();
			if (scenario != null)
			{
				scenario.FailedRun = 0;
				scenario.CompleteRun = 0;
				scenario.TotalRun = 0;
				scenario.Status = "Results deleted";
			}
			await DeleteResultsById(input.Id);
		}

		/// <summary>
		/// Shared cleanup for a scenario's results. The analysis and project are loaded with the
		/// scenario so the project type can choose which results to delete.
		/// </summary>
		private async Task DeleteResultsById(Guid scenarioId)
		{
			// If the scenario is missing, the null-conditional chain yields a null project type,
			// which is not MultiFile, so the base-scenario branch is taken when there are no sub
			// scenarios.
			var scenario = _scenarioRepository.GetAll()
			.Where(e => e.Id == scenarioId)
			.Include(x => x.Analysis)
			.ThenInclude(x => x.Project)
			.FirstOrDefault();

			//Delete associated result pages
			var resultPageSetting = _resultPageSettingRepository.GetAll().Where(e => e.ScenarioId == scenarioId);
			// Every result page setting tied to the scenario is deleted one by one, whatever the
			// project type.
			foreach (var element in resultPageSetting)
			{
				await _resultPageSettingRepository.DeleteAsync(element);
			}

			// Sub scenarios are read into a list up front so the loop below can delete them while
			// working through them.
			var filteredSubscenarios = _subScenarioRepository.GetAll()
				.WhereIf(!string.IsNullOrWhiteSpace(scenarioId.ToString()), e => e.ScenarioId == scenarioId);
			var subScenarios = filteredSubscenarios.ToList();

			// Base Scenario: xxx-xxx-1
			if ((subScenarios == null || subScenarios.Count == 0) && scenario?.Analysis?.Project?.ProjectType != ProjectModelType.MultiFile)
			{
				// With no sub scenarios on a non-multi-file project, the results are stored under
				// the scenario id itself. The service URL is read from the first app configuration
				// row.
				await _simServiceManager.DeleteScenarioResults(scenarioId, _appConfigurationRepository.GetAll().FirstOrDefault().ServiceURL);
			}
			else
			{
				// Sub scenarios: xxx-xxx-1.yyyyyyy.0 --> xxx-xxx-1.yyyyyyy.n
				foreach (var subScenario in subScenarios)
				{
					// Each sub scenario's remote results are deleted before its row is removed. A
					// multi-file project with no sub scenarios reaches this loop with nothing to
					// do.
					await _simServiceManager.DeleteScenarioResults(subScenario.Id, _appConfigurationRepository.GetAll().FirstOrDefault().ServiceURL);
					await _subScenarioRepository.DeleteAsync(subScenario);
				}
			}
		}

		/// <summary>
		/// GetAllAnalysisForLookupTable
		/// </summary>
		/// <param name="input"></param>
		/// <returns>PagedResultDto<ScenarioAnalysisLookupTableDto></returns>
		public async Task<PagedResultDto<ScenarioAnalysisLookupTableDto>> GetAllAnalysisForLookupTable(GetAllForLookupTableInput input)
		{
			// The name filter is added only for a non-blank filter string. The total is counted on
			// the filtered query before paging, so it covers all matches and not just one page.
			var query = _analysisRepository.GetAll().WhereIf(
				!string.IsNullOrWhiteSpace(input.Filter),
				e => e.Name.ToString().Contains(input.Filter));

			var totalCount = await query.CountAsync();

			// PageBy applies the skip and page size carried by the input.
			var analysisList = await query
				.PageBy(input)
				.ToListAsync();

			var lookupTableDtoList = new List<ScenarioAnalysisLookupTableDto>();
			foreach (var analysis in analysisList)
			{
				lookupTableDtoList.Add(new ScenarioAnalysisLookupTableDto
				{
					Id = analysis.Id.ToString(),
					DisplayName = analysis.Name?.ToString()
				});
			}

			return new PagedResultDto<ScenarioAnalysisLookupTableDto>(
				totalCount,
				lookupTableDtoList
			);
		}

		/// <summary>
		/// GetDefaultScenario
		/// </summary>
		/// <param name="analysisId"></param>
		/// <returns>GetScenarioForEditOutput</returns>
		public GetScenarioForEditOutput GetDefaultScenario(Guid analysisId)
		{
			// Tries "Scenario 1", "Scenario 2" and so on, one query per candidate, and returns the
			// first name no scenario in this analysis uses. The check ignores case, so with
			// "Scenario 1" and "scenario 2" taken the result is "Scenario 3".
			string firstName = "Scenario ";
			int suffixNumber = 1;
			while (true)
			{
				string defaultName = firstName + suffixNumber;
				var filteredScenarios = _scenarioRepository.GetAll()
							.WhereIf(!string.IsNullOrWhiteSpace(defaultName), e => e.Name.ToLower() == defaultName.ToLower().Trim() && e.AnalysisId == analysisId);
				if (filteredScenarios == null || filteredScenarios.Count() == 0)
				{
					// The analysis and project are read only once a free name is found, to pick
					// the scenario type and fill AnalysisName.
					var analysis = _analysisRepository.FirstOrDefault((Guid)analysisId);
					var project = _projectRepository.FirstOrDefault((Guid)analysis.ProjectId);
					string scenarioType = "User Selected";
					// Equipment projects default to the "Equipment" type; every other project type
					// gets "User Selected".
					if (project.ProjectType == ProjectModelType.Equipment)
					{
						scenarioType = "Equipment";
					}

					return new GetScenarioForEditOutput
					{
						Scenario = new CreateOrEditScenarioDto
						{
							Name = defaultName,
							Description = "",
							AnalysisId = analysisId,
							Algorithm = "SOBOL",
							SampleNumber = 2300,
							Equipment = "",
							TotalRun = 0,
							CompleteRun = 0,
							FailedRun = 0,
							ScenarioType = scenarioType,
							Status = "-"
						},
						AnalysisName = analysis.Name.ToString(),

					};

				}
				// The loop only ends through the return above, so it stops at the first free
				// suffix.
				suffixNumber++;
			}


		}

		/// <summary>
		/// Run a Scenario
		/// </summary>
		/// <param name="id"></param>
		/// <returns>A task</returns>
		[ExcludeFromCodeCoverage]
		public async Task Run(Guid id)
		{
			// Status "-" is the value the default scenario starts with, and it skips cleanup. Any
			// other status removes earlier results before the new run starts.
			var scenario = await _scenarioRepository.FirstOrDefaultAsync(id);

			if (scenario.Status == "-")
			{
				await _simulationDomainService.RunScenario(id);
			}
			else
			{
				await DeleteResultsById(id);
				await _simulationDomainService.RunScenario(id);
			}
		}

		/// <summary>
		/// Stop a Scenario
		/// </summary>
		/// <param name="id"></param>
		/// <returns>A task</returns>
		[ExcludeFromCodeCoverage]
		public async Task Stop(Guid id)
		{
			var scenario = await _scenarioRepository.FirstOrDefaultAsync(id);
			// Stopping does nothing when the scenario is already stopped or has status "-".
			if (scenario.Status == "Run stopped" || scenario.Status == "-")
				return;
			await _simulationDomainService.StopScenario(id);
		}

		/// <summary>
		/// Get DiscreteSetId for a feed project
		/// </summary>
		/// <param name="scenarioID">a scenario ID</param>
		/// <returns>a task whose result is a DiscreteSetId Guid</returns>
		[ExcludeFromCodeCoverage]
		public async Task<Guid> GetFeedRunSetIdForScenario(Guid scenarioID)
		{
			// Walks from the scenario to its analysis to its project, because only the project's
			// type decides whether a discrete set is expected.
			var scenario = await _scenarioRepository.FirstOrDefaultAsync(scenarioID);
			var analysis = await _analysisRepository.FirstOrDefaultAsync((Guid)scenario.AnalysisId);
			var project = await _projectRepository.FirstOrDefaultAsync((Guid)analysis.ProjectId);

			if (project.ProjectType == ProjectModelType.MultiFile)
			{
				// Returns the id of the first discrete set linked to the scenario, which for
				// multi-file projects is the one Create added.
				return await Task.FromResult(
					(await _discreteSetRepository.FirstOrDefaultAsync(x => x.ScenarioId == scenarioID)).Id);
			}
			else
			{
				// Every project type other than multi-file is rejected with a user-facing message.
				throw new UserFriendlyException("This API is not applicable for non-Multi-File Analysis projects");
			}
		}

		/// <summary>
		/// Create all combination of feed run for a scenario
		/// </summary>
		/// <param name="scenarioID">a scenario ID</param>
		/// <returns>a task</returns>
		public async Task CreateAllFeedRunForScenario(Guid scenarioID)
		{
			await _scenarioDomainService.CreateAllFeedRunForScenario(scenarioID);
		}

		/// <summary>
		/// Get the content of FeedProject results tab
		/// </summary>
		/// <param name="scenarioID">a scenario ID</param>
		/// <returns>a task whose result is of type FeedResultDto</returns>
		public async Task<FeedResultDto> GetFeedResult(Guid scenarioID)
		{
			// The domain result is cast to an object array. Element 0 must be the column names and
			// element 1 the rows; any other runtime type makes these casts throw.
			var result = await (Task<object[]>)_scenarioDomainService.GetFeedResult(scenarioID);

			return new FeedResultDto
			{
				ColumnNames = (string[])result[0],
				Values = (List<string[]>)result[1]
			};
		}

		/// <summary>
		/// Create a feed run for a scenario
		/// </summary>
		/// <param name="scenarioID">a scenario ID</param>
		/// <returns>a task whose result is a feed run guid</returns>
		public async Task<Guid> CreateFeedRun(Guid scenarioID)
		{
			// The new feed run gets the first free "Run n" name among the scenario's discrete
			// states.
			string defaultName = GetNewDefaultName(scenarioID, "Run");

			return await _scenarioDomainService.CreateFeedRun(scenarioID, defaultName);
		}

		/// <summary>
		/// Works like GetDefaultScenario, but checks discrete states in the scenario's first
		/// discrete set and puts a space between the base and the number. For example, with "Run 1"
		/// taken, "Run" yields "Run 2".
		/// </summary>
		private string GetNewDefaultName(Guid scenarioID, string nameBase)
		{
			var discreteSet = _discreteSetRepository.FirstOrDefault(x => x.ScenarioId == scenarioID);
			int suffixNumber = 1;
			while (true)
			{
				string defaultName = nameBase + " " + suffixNumber;
				var filteredDiscreteStates = _discreteStateRepository.GetAll()
							.WhereIf(!string.IsNullOrWhiteSpace(defaultName), e => e.Name.ToLower() == defaultName.ToLower().Trim() && e.DiscreteSetId == discreteSet.Id);
				// The name comparison ignores case and trims the candidate, so "run 1" already
				// blocks "Run 1".
				if (filteredDiscreteStates == null || filteredDiscreteStates.Count() == 0)
				{
					return defaultName;
				}
				suffixNumber++;
			}
		}

		/// <summary>
		/// Get the total number of run in a scenario
		/// </summary>
		/// <param name="id">a scenario ID</param>
		/// <returns>a task whose result is an int represent the number of run</returns>
		public async Task<int> GetTotalNumberOfRun(Guid id)
		{
			// The count comes entirely from the domain service; this method only passes the
			// scenario id through.
			return await _scenarioDomainService.GetTotalNumberOfRun(id);
		}


	}
}
