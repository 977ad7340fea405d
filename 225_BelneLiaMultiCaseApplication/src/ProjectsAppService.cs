/*
 * Serves as the application service for simulation projects. It keeps projects in the local
 * repositories and keeps their linked simulation cases and scenario results on a remote simulation
 * service. Every remote call uses the ServiceURL from the first AppConfiguration row, which is
 * also copied onto projects when they are saved. Feeds projects get one Analysis at creation and
 * have no base SimCase in the list views. Other project types resolve their base case as the first
 * SimCase with a matching ProjectId. Tree and variable lookups resolve a GetNodeInput id to a
 * SimulationCaseId, ask ISimServiceManager for remote data, and reshape the result into DTOs for
 * the client.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Threading.Tasks;
using Abp.Collections.Extensions;
using Abp.Domain.Repositories;
using Abp.Extensions;
using Abp.Linq.Extensions;
using Abp.UI;
using Abp.Application.Services.Dto;
using BelneLia.MultiCase.Application.Dtos;
using BelneLia.MultiCase.Core.DomainModels;
using BelneLia.MultiCase.SimulationService;
using BelneLia.MultiCase.SimulationService.Dtos;
using SimulationObjectDto = BelneLia.MultiCase.SimulationService.Dtos.SimulationObjectDto;
using Microsoft.EntityFrameworkCore;
using System.Diagnostics.CodeAnalysis;

namespace BelneLia.MultiCase.Application
{
    /// <summary>
    /// Combines the repositories for the project hierarchy (project, analysis, scenario,
    /// sub-scenario) with their SimCase, DiscreteSet and ResultPageSetting records. It coordinates
    /// deletes and result resets across the local store and the remote service.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ProjectsAppService : MultiCaseAppServiceBase, IProjectsAppService
    {
        private readonly IRepository<SimCase, Guid> _simCaseRepository;
        private readonly IRepository<Project, Guid> _projectRepository;
        private readonly IRepository<Analysis, Guid> _analysisRepository;
        private readonly IRepository<Scenario, Guid> _scenarioRepository;
        private readonly IRepository<SubScenario, Guid> _subScenarioRepository;
        private readonly IRepository<DiscreteSet, Guid> _discreteSetRepository;
        /// <summary>
        /// Only the first row is ever read, for its ServiceURL. That value is the endpoint passed
        /// to every ISimServiceManager call and stored on created or updated projects.
        /// </summary>
        private readonly IRepository<AppConfiguration, Guid> _appConfigurationRepository;
        private readonly IRepository<ResultPageSetting, Guid> _resultPageSettingRepository;
        private readonly IProjectDomainService _projectDomainService;
        /// <summary>
        /// Carries out all remote work: fetching unit ops, variables, trees and objects, and
        /// deleting remote cases and scenario results.
        /// </summary>
        private readonly ISimServiceManager _simServiceManager;
        private readonly ISimCaseDomainService _simCaseDomainService;
        private readonly ISimulationDomainService _simulationDomainService;

        public ProjectsAppService(
            IRepository<Project, Guid> _projectRepository,
            IRepository<Analysis, Guid> _analysisRepository,
            IRepository<Scenario, Guid> _scenarioRepository,
            IRepository<SubScenario, Guid> _subScenarioRepository,
            IRepository<SimCase, Guid> _simCaseRepository, 
            IRepository<DiscreteSet, Guid> discreteSetRepository, 
            IRepository<AppConfiguration, Guid> _appConfigurationRepository,
            IRepository<ResultPageSetting, Guid> resultPageSettingRepository,
            IProjectDomainService projectDomainService, 
            ISimServiceManager simServiceManager, 
            ISimCaseDomainService simCaseDomainService,
            ISimulationDomainService simulationDomainService
            )
        {
            // Several parameters share the field names, so the qualifier is required here; without
            // it these assignments would write to the parameters themselves.
            this._projectRepository = _projectRepository;
            this._analysisRepository = _analysisRepository;
            this._scenarioRepository = _scenarioRepository;
            this._subScenarioRepository = _subScenarioRepository;
            this._simCaseRepository = _simCaseRepository;
            _discreteSetRepository = discreteSetRepository;
            this._appConfigurationRepository = _appConfigurationRepository;
            _resultPageSettingRepository = resultPageSettingRepository;
            _projectDomainService = projectDomainService;
            _simServiceManager = simServiceManager;
            _simCaseDomainService = simCaseDomainService;
            _simulationDomainService = simulationDomainService;

        }

        /// <summary>
        /// Pages the project list and gives each row the id of its base case, which is the first
        /// SimCase whose ProjectId matches. Feeds rows get a null BaseCaseId.
        /// </summary>
        public async Task<PagedResultDto<GetProjectForViewDto>> GetAll(GetAllProjectsInput input)
        {
            // A null or empty sort string becomes "Name DESC", so an unsorted request lists names
            // from Z to A before paging.
            if (input.Sorting.IsNullOrEmpty())
            {
                input.Sorting = "Name DESC";
            }

            // The projection stays an IQueryable. The base-case lookup is a correlated subquery
            // that becomes part of the single database query rather than a call per row.
            var projects = _projectRepository.GetAll()
                            .Select(x => new GetProjectForViewDto()
                            {
                                Id = x.Id,
                                Name = x.Name,
                                Description = x.Description,
                                ReferencedDate = x.ReferencedDate,
                                ProjectType = x.ProjectType,
                                BaseCaseNames = x.BaseCaseNames,
                                ServiceUrl = x.ServiceUrl,
                                CreationTime = x.CreationTime,
                                LastModificationTime = x.LastModificationTime,
                                BaseCaseId = (x.ProjectType != ProjectModelType.Feeds) ? _simCaseRepository.GetAll().FirstOrDefault(e => e.ProjectId == x.Id).Id : (Guid?)null
                            });

            // Counts the rows before paging, so the result carries the full number of projects
            // while holding only one page.
            var totalCount = await projects.CountAsync();

            // The sort string is parsed by System.Linq.Dynamic.Core, so it must name DTO
            // properties such as "Name" or "CreationTime". PageBy then applies the skip and
            // max-count values carried on the input.
            var result = await projects
                            .OrderBy(input.Sorting)
                            .PageBy(input)
                            .ToListAsync();

            return new PagedResultDto<GetProjectForViewDto>(
                totalCount,
                result
            );
        }

        /// <summary>
        /// Loads one project by id and returns the same view shape as GetAll, so clients can use
        /// one DTO for list rows and single reads.
        /// </summary>
        public async Task<GetProjectForViewDto> GetProjectForView(Guid id)
        {
            var project = await _projectRepository.GetAsync(id);

            var output = new GetProjectForViewDto { 
                Id= project.Id,
                Name = project.Name,
                Description = project.Description,
                ReferencedDate = project.ReferencedDate,
                ProjectType = project.ProjectType,
                BaseCaseNames = project.BaseCaseNames,
                ServiceUrl = project.ServiceUrl,
                CreationTime = project.CreationTime,
                LastModificationTime = project.LastModificationTime
            };
            if (project.ProjectType != ProjectModelType.Feeds)
            {
                var baseCase = _simCaseRepository.GetAll().FirstOrDefault(e => e.ProjectId == project.Id);
                // A non-Feeds project with no SimCase yet gets a null BaseCaseId here instead of
                // an error.
                output.BaseCaseId = baseCase?.Id;
            }

            return output;
        }

        /// <summary>
        /// Maps the project to the edit DTO. For non-Feeds projects it also fills BaseCaseId from
        /// the first SimCase with a matching ProjectId, as GetProjectForView does.
        /// </summary>
        public async Task<GetProjectForEditOutput> GetProjectForEdit(EntityDto<Guid> input)
        {
            var project = await _projectRepository.GetAsync(input.Id);

            var output = new GetProjectForEditOutput { 
                Project = ObjectMapper.Map<CreateOrEditProjectDto>(project)
            };
            if (project.ProjectType != ProjectModelType.Feeds)
            {
                var baseCase = _simCaseRepository.GetAll().FirstOrDefault(e => e.ProjectId == project.Id);
                output.Project.BaseCaseId = baseCase.Id;
            }
            return output;
        }

        /// <summary>
        /// A null Id means a new project; any Id value routes to Update. For example, an input with
        /// Id null and Name "Plant" is created, and the new Guid is returned.
        /// </summary>
        public async Task<Guid> CreateOrEdit(CreateOrEditProjectDto input)
        {
            if (input.Id == null)
                return await Create(input);
            else
                return await Update(input);
        }

        /// <summary>
        /// Inserts a project owned by the current session user. A Feeds project also gets one
        /// companion Analysis, which GetAnalysisIdForFeedProject later looks up.
        /// </summary>
        [ExcludeFromCodeCoverage]
        private async Task<Guid> Create(CreateOrEditProjectDto input)
        {
            // Project names must be unique only among the current user's projects. Two users may
            // each own a project called "Plant".
            var existedProject = _projectRepository.Query(q => q.Where(p => p.UserId == (int)AbpSession.UserId && p.Name == input.Name));
            if (existedProject != null && existedProject.Count() > 0)
            {
                throw new UserFriendlyException("Can not create the project. A project with given name has already existed!");
            }
            else
            {
                var newProject = ObjectMapper.Map<Project>(input);

                if (AbpSession.UserId != null)
                {
                    newProject.UserId = (int)AbpSession.UserId;
                }
                else
                {
                    throw new UserFriendlyException("Can not create a project without valid user");
                }
                // Stamps the project with the configured service endpoint at creation time.
                newProject.ServiceUrl = _appConfigurationRepository.GetAll().FirstOrDefault().ServiceURL;
                // The insert returns the generated id at once, so the companion Analysis can
                // reference the new project within the same call.
                var id = await _projectRepository.InsertAndGetIdAsync(newProject);
                if (input.ProjectType == ProjectModelType.Feeds)
                {
                    // For a project named "Plant", the analysis is named "Plant - Analysis".
                    var newAnalysis = new Analysis()
                    {
                        Name = input.Name + " - Analysis",
                        Description = "",
                        ProjectId = id
                    };
                    // TenantId is copied only when the session has one; otherwise the analysis
                    // keeps its default tenant value.
                    if (AbpSession.TenantId != null)
                    {
                        newAnalysis.TenantId = AbpSession.TenantId;
                    }
                    await _analysisRepository.InsertAndGetIdAsync(newAnalysis);
                }
                return await Task.FromResult(id);
            }
        }

        /// <summary>
        /// Applies the edit DTO to an existing project. It checks name uniqueness and whether the
        /// base case may change before anything is mapped.
        /// </summary>
        [ExcludeFromCodeCoverage]
        private async Task<Guid> Update(CreateOrEditProjectDto input)
        {
            // Unlike Create, this check compares against every project, not only the current
            // user's. The project's own record is excluded so that keeping the same name passes.
            var existedProject = _projectRepository.GetAll().Where(x => x.Name == input.Name && x.Id != input.Id);
            if (existedProject != null && existedProject.Count() > 0)
            {
                throw new UserFriendlyException("A project with given name has already existed!");
            }
            else
            {
                var project = await _projectRepository.FirstOrDefaultAsync(input.Id.Value);
                // A change to BaseCaseNames is refused when dependent data exists. Non-Feeds
                // projects are blocked by any Analysis; Feeds projects are blocked by any
                // DiscreteSet.
                if (project.BaseCaseNames != input.BaseCaseNames)
                {
                    if (project.ProjectType != ProjectModelType.Feeds)
                    {
                        var analyses = _analysisRepository.GetAll().Where(e => e.ProjectId == input.Id);
                        if(analyses != null && analyses.Count() > 0)
                        {
                            throw new UserFriendlyException("Can not switch the base case when analysis exists in current project.");
                        }
                    }
                    else
                    {
                        var discretSets = _discreteSetRepository.GetAll().Where(e => e.ProjectId == input.Id);
                        if (discretSets != null && discretSets.Count() > 0)
                        {
                            throw new UserFriendlyException("Can not switch the base case when variation exists in current project.");
                        }
                    }
                }

                // Copies the DTO onto the loaded, tracked entity. No explicit update call follows,
                // so the changes depend on the entity being tracked when the request's work is
                // saved.
                ObjectMapper.Map(input, project);
                // Overwrites the stored endpoint with the current configuration on every edit, so
                // an edited project always points at the active service.
                project.ServiceUrl = _appConfigurationRepository.GetAll().FirstOrDefault().ServiceURL;

                return project.Id;
            }

        }

        /// <summary>
        /// Deletes a project and everything under it, both locally and on the remote service.
        /// Nothing is removed while any scenario is running.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public async Task Delete(EntityDto<Guid> input)
        {
            var project = await _projectRepository.GetAsync(input.Id);
            var analyses = _analysisRepository.GetAll().Where(e=>e.ProjectId == input.Id);
            var existSimcases = _simCaseRepository.GetAll().Where(e => e.ProjectId == input.Id);

            // The first pass only validates, so a running scenario or sub-scenario stops the call
            // before any record or remote result is touched.
            foreach (var analysis in analyses.ToList())
            {
                foreach (var scenario in _scenarioRepository.GetAll().Where(e => e.AnalysisId == analysis.Id).ToList())
                {
                    // Status is compared with the exact string "Running". For example, a scenario
                    // whose status is "Complete" but whose sub-scenario is "Running" still blocks
                    // the delete.
                    if (scenario.Status == "Running" || _subScenarioRepository.GetAll().Any(e => e.ScenarioId == scenario.Id && e.Status == "Running"))
                    {
                        throw new UserFriendlyException("Can not delete the Project when it containsa running scenario.");
                    }
                }
            }

            // The second pass removes children before parents: each sub-scenario and its remote
            // results, then the scenario and its remote results, then its result page settings.
            foreach (var analysis in analyses)
            {
                var scenarios = _scenarioRepository.GetAll().Where(e => e.AnalysisId == analysis.Id);
                foreach(var scenario in scenarios)
                {
                    List<SubScenario> subs = _subScenarioRepository.GetAll().Where(e => e.ScenarioId == scenario.Id).ToList();
                    foreach (var sub in subs)
                    {
                        await _subScenarioRepository.DeleteAsync(sub);
                        await _simServiceManager.DeleteScenarioResults(sub.Id, _appConfigurationRepository.GetAll().FirstOrDefault().ServiceURL);
                    }
                    await _scenarioRepository.DeleteAsync(scenario);
                    await _simServiceManager.DeleteScenarioResults(scenario.Id, _appConfigurationRepository.GetAll().FirstOrDefault().ServiceURL);

                    var resultPageSettings = _resultPageSettingRepository.GetAll().Where(e => e.ScenarioId == scenario.Id);
                    foreach (var setting in resultPageSettings)
                    {
                        await _resultPageSettingRepository.DeleteAsync(setting);
                    }
                }
            }
            foreach (var simcase in existSimcases)
            {
                // Other projects may reference the same remote case. This query looks for SimCases
                // outside this project that share the SimulationCaseId.
                var coexistSimcases = _simCaseRepository.GetAll().Where(e => e.ProjectId != input.Id && e.SimulationCaseId == simcase.SimulationCaseId);
                await _simCaseDomainService.Delete(simcase);
                // The remote case is deleted only when no other project still uses it. If another
                // project shares the SimulationCaseId, only the local SimCase row goes.
                if(coexistSimcases == null || coexistSimcases.Count() <= 0)
                {
                    await _simServiceManager.DeleteCase(simcase.SimulationCaseId.Value, _appConfigurationRepository.GetAll().FirstOrDefault().ServiceURL);
                }
            }
            // The project itself is deleted last, after all its dependents have been cleared.
            await _projectDomainService.Delete(project);
        }

        /// <summary>
        /// Resets every scenario in the project to a no-results state, drops its result page
        /// settings and deletes its stored results on the remote service. The scenario records
        /// themselves are kept.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public async Task DeleteResults(EntityDto<Guid> input)
        {
            var affectedAnalyses = _analysisRepository.GetAll().Where(e => e.ProjectId == input.Id);
            foreach (var analysis in affectedAnalyses)
            {
                var affectedScenarios = _scenarioRepository.GetAll().Where(e => e.AnalysisId == analysis.Id);
                foreach (var scenario in affectedScenarios)
                {
                    Scenario sc = scenario;
                    //clean up results 
                    sc.FailedRun = 0;
                    sc.CompleteRun = 0;
                    sc.TotalRun = 0;
                    // A status of "-" is left as it is; any other status becomes "Results
                    // deleted". The run counters are zeroed either way.
                    if (sc.Status != "-") { 
                        sc.Status = "Results deleted";
                    }

                    var settings = _resultPageSettingRepository.GetAll().Where(e => e.ScenarioId == sc.Id);
                    foreach (var setting in settings)
                    {
                        await _resultPageSettingRepository.DeleteAsync(setting);
                    }
                    // The counters above are changed on the tracked entity without an explicit
                    // update call, while the remote results are removed at once.
                    await _simServiceManager.DeleteScenarioResults(sc.Id, _appConfigurationRepository.GetAll().FirstOrDefault().ServiceURL);
                }
            }
        }


        /// <summary>
        /// Proposes a name for a new project that the current user does not already use. If
        /// "Project 1" and "Project 2" exist, it returns "Project 3".
        /// </summary>
        [ExcludeFromCodeCoverage]
        public GetProjectForEditOutput GetDefaultProject()
        {
            string baseName = "Project";
            int nameCounter = 1;
            while (true)
            {
                string defaultName = baseName + " " + nameCounter;

                // The comparison ignores case, so an existing "project 1" also makes the counter
                // move on to "Project 2".
                var existedProject = _projectRepository.GetAll()
                    .WhereIf(!string.IsNullOrWhiteSpace(defaultName), e => e.Name.ToLower() == defaultName.ToLower().Trim() && e.UserId == AbpSession.UserId);

                if (existedProject == null || existedProject.Count() == 0)
                {
                    // The proposal is a HYSYS project dated now, with base-case index 0 and the
                    // status "No Base Case". It is not saved here.
                    return new GetProjectForEditOutput() { Project = new CreateOrEditProjectDto() { Name = defaultName, Description = "", 
                        ReferencedDate = DateTime.Now, ProjectType = ProjectModelType.Hysys, DefaultBaseCaseIndex = 0, Status = "No Base Case" } };
                }
                else
                {
                    nameCounter++;
                }
            }
        }

  
        /// <summary>
        /// Lists the child nodes under input.ParentId from the remote flowsheet. How input.Id is
        /// read depends on input.Type.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public async Task<List<TreeNode>> GetUnitOpsPaths(GetNodeInput input)
        {
            // An empty type or one of the three FEED types means input.Id is a SimCase id. Any
            // other type means it is a scenario id, resolved through its analysis to the project's
            // first SimCase.
            if (string.IsNullOrEmpty(input.Type) || input.Type.Equals("FEEDInput", StringComparison.InvariantCultureIgnoreCase) 
                || input.Type.Equals("FEEDSecondaryInput", StringComparison.InvariantCultureIgnoreCase) 
                || input.Type.Equals("FEEDSecondaryOutput", StringComparison.InvariantCultureIgnoreCase))
            {
                //From FeedsProject - Custom variables 
                //in the case, the Id is simcase's id.
                var simcase = _simCaseRepository.GetAll().Where(x => x.Id == input.Id).FirstOrDefault();
                List<TreeNode> unitops = _simServiceManager.GetUnitOps((Guid)simcase.SimulationCaseId, input.ParentId, _appConfigurationRepository.GetAll().FirstOrDefault().ServiceURL);
                // Feeds lookups always use the general filter, so streams are kept and relabelled
                // as "Streams".
                return filterNode(unitops, false);
            }
            //from analysis.
            var scenario = _scenarioRepository.GetAll().Where(x => x.Id == input.Id).FirstOrDefault();
            var analysis = _analysisRepository.GetAll().Where(x => x.Id == scenario.AnalysisId).FirstOrDefault();
            SimCase simCase = _simCaseRepository.GetAll().Where(x => x.ProjectId == analysis.ProjectId).FirstOrDefault();
            List<TreeNode> nodes = _simServiceManager.GetUnitOps((Guid)simCase.SimulationCaseId, input.ParentId, _appConfigurationRepository.GetAll().FirstOrDefault().ServiceURL);
            // The object filter is used only when Type is exactly "Object"; the comparison is
            // case-sensitive.
            return filterNode(nodes, input.Type == "Object");
        }


        /// <summary>
        /// Builds a new list from the remote nodes and changes each kept node's Type in place to a
        /// client category. FeederBlock nodes are always dropped.
        /// </summary>
        [ExcludeFromCodeCoverage]
        private List<TreeNode> filterNode(List<TreeNode> nodes, bool isForObject)
        {
            List<TreeNode> outNodes = new List<TreeNode>();
            foreach (TreeNode node in nodes)
            {
                if (isForObject)
                {
                    // In object mode, streams are dropped entirely. Stream types are matched after
                    // ToUpper, so "Material Stream" and "MATERIAL STREAM" are both excluded.
                    if ((node.Type.ToUpper() != "MATERIAL STREAM") && (node.Type.ToUpper() != "ENERGY STREAM")
                        && (node.Type != "FeederBlock"))
                    {
                        // A type in neither list is kept with its original Type value.
                        if (ObjectTypes.HsysyUnitOpTypes.Contains(node.Type))
                        {
                            node.Type = "UnitOps";
                        }
                        else if (ObjectTypes.HsysyUtilityOpTypes.Contains(node.Type))
                        {
                            node.Type = "Utilities";
                        }
                        outNodes.Add(node);
                    }
                }
                else
                {
                    if (node.Type != "FeederBlock")
                    {
                        // In general mode, a node typed "Energy Stream" becomes "Streams", and
                        // types found in HsysyUnitOpTypes become "UnitOps".
                        if (node.Type.ToUpper() == "MATERIAL STREAM" || node.Type.ToUpper() == "ENERGY STREAM")
                        {
                            node.Type = "Streams";
                        }
                        else if (ObjectTypes.HsysyUnitOpTypes.Contains(node.Type))
                        {
                            node.Type = "UnitOps";
                        }
                        else if (ObjectTypes.HsysyUtilityOpTypes.Contains(node.Type))
                        {
                            node.Type = "Utilities";
                        }
                        outNodes.Add(node);
                    }
                }
            }
            return outNodes;
        }

        /// <summary>
        /// Get variable types for simualtion.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public async Task<List<VariableInfo>> GetVariablePaths(GetNodeInput input)
        {
            try
            {
                // Input variables are included only when Type is empty or contains "Input",
                // ignoring case. "FEEDSecondaryInput" includes them, while "FEEDSecondaryOutput"
                // and "Object" exclude them.
                bool excludeInput = true;
                if (String.IsNullOrEmpty(input.Type) || input.Type.Contains("Input", StringComparison.InvariantCultureIgnoreCase))
                {
                    excludeInput = false;
                }
                // Here input.ParentId identifies the unit op on the remote service; input.Id is
                // not used.
                List<VariableHierarchyNodeDTO> varDTOs = _simServiceManager.GetVariablesPerUnitOp(input.ParentId, excludeInput, _appConfigurationRepository.GetAll().FirstOrDefault().ServiceURL);
                return convertVarNode(varDTOs);
            }
            catch (Exception ex)
            {
                // Any failure, including a missing configuration row, reaches the client as a
                // UserFriendlyException carrying the original message.
                throw new UserFriendlyException("Error occurs with message: " + ex.Message);
            }
        }

        /// <summary>
        /// Recursively maps the remote variable hierarchy to VariableInfo. Each node's children
        /// become its Variables list, so the output keeps the same depth as the input.
        /// </summary>
        [ExcludeFromCodeCoverage]
        List<VariableInfo> convertVarNode(List<VariableHierarchyNodeDTO> oldNodes)
        {
            List<VariableInfo> nodes = new List<VariableInfo>();
            foreach (VariableHierarchyNodeDTO node in oldNodes)
            {
                // Null bounds get fixed string fallbacks. A base value that is null, empty or the
                // literal text "null" becomes "0.0". ValueType is always "Real".
                VariableInfo info = new VariableInfo
                {
                    Name = node.Text,
                    VariableDefId = node.Id.ToString(),
                    DisplayName = node.FullName,
                    Unit = node.Unit,
                    Max = node.MaxValue == null ? "-1E30" : node.MaxValue,
                    Min = node.MinValue == null ? "1E30" : node.MinValue,
                    BaseValue = (node.BaseValue == null || node.BaseValue == "null" || string.IsNullOrEmpty(node.BaseValue)) ? "0.0" : node.BaseValue,
                    IsDependent = node.IsDependent,
                    ValueType = "Real",
                    Description = node.FullName,
                    PhysicalType = node.PhysicalType,
                    Identifier = node.Identifier
                };
                nodes.Add(info);
                // Leaf nodes leave Variables at whatever the VariableInfo type sets by default.
                if (node.Nodes.Count > 0)
                {
                    info.Variables = convertVarNode(node.Nodes);
                }
            }
            return nodes;
        }

        /// <summary>
        /// Obtain available contextes and corresponding object types and engineering types for GenericOjbect Variables
        /// Currently only support Hysys and Lanrovex
        /// </summary>
        [ExcludeFromCodeCoverage]
        public List<SimulationContexts> GetContextInfo(Guid id)
        {
            // The context set depends on the SimCaseType of the project's first SimCase, compared
            // case-sensitively with "HYSYS" and "LanroVex". Any other type returns an empty list.
            SimCase baseCase = _simCaseRepository.GetAll().Where(x => x.ProjectId == id).FirstOrDefault();
            List<SimulationContexts> contexts = new List<SimulationContexts>();

            if (baseCase.SimCaseType == "HYSYS")
            {
                List<string> physicalTypes = new List<string>
                {
                    "All",
                    "Temperature",
                    "Pressure",
                    "MolarFlow",
                    "MassFlow",
                    "LiqVolFlow",
                    "MassEnthalpy",
                    "MoleDensity",
                    "MassDensity",
                    "MassFraction",
                    "VapourFraction",
                    "Energy",
                    "StdLiqVolFlow"
                };
                // These category names match the Type labels that filterNode assigns, so context
                // filters line up with the tree node types.
                string[] flowsheetObjectTypes = { "All", "Streams", "UnitOps",  "Utilities"};

                // Each context calls ToArray separately, so the Flowsheet and Analysis contexts
                // hold separate copies of the physical-type list.
                contexts.Add(new SimulationContexts() { ContextName = "Flowsheet", ObjectTypes = flowsheetObjectTypes, PhysicalTypes = physicalTypes.ToArray() });
                // The Analysis context offers physical types but no object types.
                contexts.Add(new SimulationContexts() { ContextName = "Analysis", ObjectTypes = new string[0], PhysicalTypes = physicalTypes.ToArray() });
                return contexts;
            }
            else if (baseCase.SimCaseType == "LanroVex")
            {
                List<string> objTypes = new List<string>
                {
                    "All",
                    "Streams"
                };
                // LanroVex object types are read from the remote simulation rather than from a
                // fixed list.
                List<SimulationObjectDto> simObjs = _simServiceManager.GetSimulationObjects((Guid)baseCase.SimulationCaseId, _appConfigurationRepository.GetAll().FirstOrDefault().ServiceURL);
                foreach(SimulationObjectDto simObj in simObjs)
                {
                    // Each type is added once. Stream types are skipped because the "Streams"
                    // entry covers them; this comparison is exact, unlike the ToUpper matching in
                    // filterNode.
                    if((!objTypes.Contains(simObj.Type)) && (simObj.Type != "MATERIAL STREAM") && (simObj.Type != "ENERGY STREAM"))
                    {
                        objTypes.Add(simObj.Type);
                    }
                }
                string[] physicalTypes = { "All", "Temperature", "Pressure", "Mole-Flow", "Mass-Flow",
                                             "Delta-T", "Mass-Enthalp", "Mole-Enthalp", "Enthalpy-Flo",
                                             "Mass", "Mass-Frac", "Mole-Frac", "Mole", "Volume-Flow", "Unit-Price"};

                contexts.Add(new SimulationContexts() { ContextName = "Simulation", ObjectTypes = objTypes.ToArray(), PhysicalTypes = physicalTypes });

                return contexts;
            }
            else
                return new List<SimulationContexts>();
        }

        /// <summary>
        /// Obtain the flowsheet tree (case specific - only 1 case is ok.)
        /// </summary>
        [ExcludeFromCodeCoverage]
        public async Task<NodeTreeInfo> GetNodeTreeInfo(GetNodeInput input)
        {
            SimCase simCase;

            if (string.IsNullOrEmpty(input.Type) || input.Type.Equals("FEEDInput", StringComparison.InvariantCultureIgnoreCase) 
                || input.Type.Equals("FEEDSecondaryInput", StringComparison.InvariantCultureIgnoreCase) 
                || input.Type.Equals("FEEDSecondaryOutput", StringComparison.InvariantCultureIgnoreCase))
            {
                //From FeedsProject - Custom variables 
                //in the case, the Id is simcase's id.
                simCase = _simCaseRepository.GetAll().Where(x => x.Id == input.Id).FirstOrDefault();
            }
            else
            {
                var scenario = _scenarioRepository.GetAll().Where(x => x.Id == input.Id).FirstOrDefault();
                var analysis = _analysisRepository.GetAll().Where(x => x.Id == scenario.AnalysisId).FirstOrDefault();
                var projectId = analysis.ProjectId.Value;
                simCase = _simCaseRepository.GetAll().Where(x => x.ProjectId == analysis.ProjectId).FirstOrDefault();
            }
            
            // The tree is requested from parent 0, which this code always uses as the root.
            TreeNode node =
                    _simServiceManager.GetNodeTree((Guid)simCase.SimulationCaseId, 0, _appConfigurationRepository.GetAll().FirstOrDefault().ServiceURL);

            return convertTreeNode(node);
        }


        /// <summary>
        /// Recursively copies the remote tree into NodeTreeInfo. Each child is converted and
        /// appended in order, so sibling order is kept.
        /// </summary>
        [ExcludeFromCodeCoverage]
        private NodeTreeInfo convertTreeNode(TreeNode node)
        {
            NodeTreeInfo nodeInfo = new NodeTreeInfo()
            {
                Name = node.Name,
                Id = node.Id != null ? node.Id.ToString() : Guid.Empty.ToString(),
                ParentId = node.parentId.ToString(),
                NodeType = node.Type
            };

            if (node.Children.Count > 0)
            {
                foreach (TreeNode childNode in node.Children)
                {
                    nodeInfo.ChildrenNodes.Add(convertTreeNode(childNode));
                }
            }
            return nodeInfo;
        }

        /// <summary>
        /// Runs every scenario of every analysis in the project, one at a time. Each run is awaited
        /// before the next starts, so an exception stops the remaining runs.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public async Task Run(Guid id)
        {
            var affectedAnalysex = _analysisRepository.GetAll().Where(e => e.ProjectId == id);
            foreach (var analysis in affectedAnalysex)
            {
                var affectedScenarios = _scenarioRepository.GetAll().Where(e => e.AnalysisId == analysis.Id);
                foreach (var scenario in affectedScenarios)
                {
                    await _simulationDomainService.RunScenario(scenario.Id);
                }
            }
        }

        /// <summary>
        /// Returns true as soon as any scenario in the project has at least one completed run. A
        /// project with no analyses returns false.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public bool GetHasScenarioWithResult(Guid id)
        {
            var affectedAnalysex = _analysisRepository.GetAll().Where(e => e.ProjectId == id);
            foreach (var analysis in affectedAnalysex)
            {
                var affectedScenarios = _scenarioRepository.GetAll().Where(e => e.AnalysisId == analysis.Id);
                foreach (var scenario in affectedScenarios)
                {
                    if (scenario.CompleteRun > 0) return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Only the first SimCase the query returns is checked. The project counts as attached when
        /// that case's SimulationCaseId differs from Guid.Empty.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public bool GetCaseIsAttached(Guid id)
        {
            List<SimCase> simCases = _simCaseRepository.GetAll().Where(x => x.ProjectId == id).ToList();
            if (simCases.Count > 0 && simCases[0].SimulationCaseId != Guid.Empty)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Applies the GetCaseIsAttached test to each project id and returns one flag per id in
        /// input order.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public bool[] CheckCasesIsAttached(CheckBaseCaseStatusDto input)
        {
            var isAttached = new bool[input.Ids.Length];
            for (int i = 0; i < input.Ids.Length; i++)
            {
                try
                {
                    List<SimCase> simCases = _simCaseRepository.GetAll().Where(x => x.ProjectId == Guid.Parse(input.Ids[i])).ToList();
                    if (simCases.Count > 0 && simCases[0].SimulationCaseId != Guid.Empty)
                    {
                        isAttached[i] = true;
                    }
                    else
                    {
                        isAttached[i] = false;
                    }
                }
                catch (Exception)
                {
                    // An id that is not a valid Guid, or a query failure, yields false for that
                    // position only. For example, ids ["bad", validAttachedId] give [false, true].
                    isAttached[i] = false;
                }

            }
            return isAttached;
        }

        /// <summary>
        /// Maps each project id string to the names of its SimCases.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public async Task<Dictionary<string, List<string>>> GetAttachedCases(CheckBaseCaseStatusDto projects)
        {
            Dictionary<string, List<string>> simCaseNameDict = new Dictionary<string, List<string>>();
            try
            {
                string[] projectIds = projects.Ids;
                foreach (string projectId in projectIds)
                {
                    List<string> simcaseNames = await _simCaseRepository.GetAll().Where(x => x.ProjectId == Guid.Parse(projectId))
                        .Select(p => p.Name).ToListAsync();
                    // The raw id string is the key, so a repeated id makes Add throw.
                    simCaseNameDict.Add(projectId, simcaseNames);
                }
            }
            catch (Exception)
            { }
            return simCaseNameDict;
        }

        /// <summary>
        /// Returns the id of the Analysis that Create adds for Feeds projects. It returns null when
        /// none exists and throws for any other project type.
        /// </summary>
        public async Task<Guid?> GetAnalysisIdForFeedProject(Guid projectId)
        {
            var project = await _projectRepository.FirstOrDefaultAsync(projectId);
            if (project.ProjectType != ProjectModelType.Feeds)
            {
                throw new UserFriendlyException("This API is not applicable for non-Multi-File Analysis projects");
            }
            else
            {
                var analysisForFeedsProject = await _analysisRepository.FirstOrDefaultAsync(x => x.ProjectId == projectId);
                if(analysisForFeedsProject != null)
                {
                    return await Task.FromResult(analysisForFeedsProject.Id);
                }
                else
                {
                    return null;
                }
            }
        }
    }
}
