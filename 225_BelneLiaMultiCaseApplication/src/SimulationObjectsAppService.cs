/*
 * Builds and maintains simulation objects for a scenario, together with the Variable rows
 * generated from their connected streams. CreateOrEdit is the main path. It asks the simulation
 * service manager for the object's inlets and outlets and turns each stream's variable tree into
 * Variable entities. It then inserts or updates the object and stores the variables with ROM range
 * rules. Finally it resets the scenario's run status and removes the scenario's earlier object and
 * variables. The private helpers share the read-only name lists below, which decide which variable
 * nodes become Variables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Threading.Tasks;
using Abp.Application.Services.Dto;
using Abp.Collections.Extensions;
using Abp.Extensions;
using Abp.Linq.Extensions;
using Abp.Domain.Entities;
using Abp.Domain.Repositories;
using BelneLia.MultiCase.Application.Dtos;
using Microsoft.EntityFrameworkCore;
using Abp.UI;
using BelneLia.MultiCase.Core.DomainModels;
using BelneLia.MultiCase.SimulationService;
using BelneLia.MultiCase.SimulationService.Dtos;
using SimulationObjectDto = BelneLia.MultiCase.Application.Dtos.SimulationObjectDto;
using System.Diagnostics.CodeAnalysis;

namespace BelneLia.MultiCase.Application
{
    /// <summary>
    /// Application service whose public methods wrap the object repository for listing, viewing,
    /// editing and deleting, and whose CreateOrEdit also generates the scenario's variables.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class SimulationObjectsAppService : MultiCaseAppServiceBase, ISimulationObjectsAppService
    {
        private readonly IRepository<SimulationObject, Guid> _objectRepository;
        private readonly IRepository<Scenario, Guid> _scenarioRepository;
        private readonly IRepository<Variable, Guid> _variableRepository;
        private readonly IRepository<Analysis, Guid> _analysisRepository;
        private readonly IRepository<AppConfiguration, Guid> _appConfigurationRepository;
        private readonly ISimulationObjectDomainService _simulationObjectDomainService;
        private readonly ISimServiceManager _simServiceManager;
        /// <summary>
        /// Names whose nodes are treated as composition fractions; CheckAndAddVar filters their
        /// child values against the composition threshold.
        /// </summary>
        private readonly List<string> ROMFracVariableNames = new List<string> { "Master Comp Mass Frac", "Phase Comp Mass Frac", "FLOW", "MassFractions" };
        /// <summary>
        /// Process-variable names; their child values are added without the threshold check.
        /// </summary>
        private readonly List<string> ROMProcessVariableNames = new List<string> { "Temperature", "Pressure", "Mass Enthalpy", "Mass Flow", "MassFlow", "TEMP", "PRES", "TOTFLOW" };
        /// <summary>
        /// Inlet variable names recorded per call chain so that the matching alternate names in the
        /// next dictionary can be skipped.
        /// </summary>
        private readonly List<string> ROMAPlusInputVariableNames = new List<string> { "TEMP", "PRES", "TOTFLOW" };
        /// <summary>
        /// Maps an alternate name to the name in the list above. An inlet "Temperature" node is
        /// dropped once "TEMP" has already been recorded.
        /// </summary>
        private readonly Dictionary<string, string> ROMAPlusOutputVariableNames = new Dictionary<string, string>{
            {"Temperature", "TEMP"},
            {"Pressure", "PRES"},
            {"MassFlow", "TOTFLOW" }
        };
        /// <summary>
        /// Names kept only when the stream type is "ENERGY STREAM".
        /// </summary>
        private readonly List<string> ROMEnergyVariableNames = new List<string> { "Heat Flow" };
        [ExcludeFromCodeCoverage]
        public SimulationObjectsAppService(
            IRepository<SimulationObject, Guid> objectRepository,
            IRepository<Scenario, Guid> scenarioRepository,
            IRepository<Variable, Guid> variableRepository,
            IRepository<Analysis, Guid> analysisRepository,
            IRepository<AppConfiguration, Guid> appConfigurationRepository,
            ISimulationObjectDomainService simulationObjectDomainService,
            ISimServiceManager simServiceManager)
        {
            _objectRepository = objectRepository;
            _scenarioRepository = scenarioRepository;
            _analysisRepository = analysisRepository;
            _variableRepository = variableRepository;
            _appConfigurationRepository = appConfigurationRepository;
            _simulationObjectDomainService = simulationObjectDomainService;
            _simServiceManager = simServiceManager;
        }

        [ExcludeFromCodeCoverage]
        public async Task<PagedResultDto<GetSimulationObjectForViewDto>> GetAll(GetAllSimulationObjectsInput input)
        {
            // The scenario filter applies only when a ScenarioId is supplied; otherwise every
            // object is returned.
            var filteredObjects = _objectRepository.GetAll().WhereIf(input.ScenarioId != null, e => e.ScenarioId == input.ScenarioId);

            // Sorting is a Dynamic LINQ string and defaults to "id asc"; paging uses the input's
            // skip and max-result values.
            var pagedAndFilteredObjects = filteredObjects
                                            .OrderBy(input.Sorting ?? "id asc")
                                            .PageBy(input);

            // The projection stays part of the query, so only the listed columns are selected for
            // the requested page.
            var objects = from o in pagedAndFilteredObjects
                          select new GetSimulationObjectForViewDto()
                          {
                              SimulationObject = new SimulationObjectDto
                              {
                                  Name = o.Name,
                                  Id = o.Id,
                                  SimulationObjectId = o.SimulationObjectId,
                                  ParentId = o.ParentId,
                                  Type = o.Type,
                                  PositionLeft = o.PositionLeft,
                                  PositionTop = o.PositionTop,
                                  Height = o.Height,
                                  Width = o.Width,
                                  ScenarioId = o.ScenarioId,
                                  ProjectId = o.ProjectId,

                              }
                          };

            // The count runs on the filtered but unpaged query, so totalCount is the full match
            // count rather than the page size.
            var totalCount = await filteredObjects.CountAsync();

            return new PagedResultDto<GetSimulationObjectForViewDto>(
                totalCount,
                await objects.ToListAsync()
            );
        }

        [ExcludeFromCodeCoverage]
        public async Task<GetSimulationObjectForViewDto> GetSimulationObjectForView(Guid id)
        {
            // GetAsync is the ABP lookup that throws when no entity has this id, unlike
            // FirstOrDefaultAsync used in the edit method below.
            var simulationObject = await _objectRepository.GetAsync(id);

            var output = new GetSimulationObjectForViewDto { SimulationObject = ObjectMapper.Map<SimulationObjectDto>(simulationObject) };

            return output;
        }

        [ExcludeFromCodeCoverage]
        public async Task<GetSimulationObjectForEditOutput> GetSimulationObjectForEdit(EntityDto<Guid> input)
        {
            var simulationObject = await _objectRepository.FirstOrDefaultAsync(input.Id);

            var output = new GetSimulationObjectForEditOutput { SimulationObject = ObjectMapper.Map<CreateOrEditSimulationObjectDto>(simulationObject) };

            return output;
        }

        [ExcludeFromCodeCoverage]
        public async Task CreateOrEdit(CreateOrEditSimulationObjectDto input)
        {
            // get all variablles for the object
            ObjectConnectivityInfoDTO simulationObjectInfo = _simServiceManager.GetConnectedStreams(input.ObjectId, (_appConfigurationRepository.GetAll().FirstOrDefault()).ServiceURL);
            // Both stream lists must be present before any variables are built; otherwise the user
            // gets this message and nothing is changed.
            if (simulationObjectInfo == null || simulationObjectInfo.Inlets == null || simulationObjectInfo.Outlets == null)
            {
                throw new UserFriendlyException("Select equipment does not have inlet or outlets.");
            }

            var scenario = _scenarioRepository.GetAll().Where(x => x.Id == input.ScenarioId).FirstOrDefault();
      
            // The project id is taken from the analysis that owns the scenario, and every
            // generated Variable is stamped with it.
            var projectid = _analysisRepository.GetAll().Where(x=>x.Id == scenario.AnalysisId).FirstOrDefault().ProjectId.Value;
            var varinputs = new List<Variable>();
            // Inlets are processed before outlets. Each stream appends to the same varinputs list,
            // tagged with "Inlet" or "Outlet" as its Source.
            foreach (var inlet in simulationObjectInfo.Inlets)
            {
                AddToVariableInputs(inlet, varinputs,input.ScenarioId.Value,projectid, "Inlet") ;
            }

            foreach (var outlet in simulationObjectInfo.Outlets)
            {
                AddToVariableInputs(outlet, varinputs, input.ScenarioId.Value, projectid, "Outlet");
            }

            // Only the first object of the scenario is read, so the code treats a scenario as
            // holding one simulation object.
            SimulationObject filteredSimulationObject = _objectRepository.GetAll().Where(x => x.ScenarioId == input.ScenarioId).FirstOrDefault();

            // The existing variables are loaded here, before any inserts. The delete loop further
            // down therefore removes only the old rows, never the ones saved in this call.
            var varList = await _variableRepository.GetAll().Where(x => x.ScenarioId == input.ScenarioId).ToListAsync();

            bool existTheSame = false;
            
            // "The same" means the scenario's current object has the same Name and ParentId as the
            // input. In that case the object is left as it is and only missing variables are
            // added.
            if(filteredSimulationObject != null && filteredSimulationObject.Name == input.Name && filteredSimulationObject.ParentId == input.ParentId)
            {
                existTheSame = true;
            }
            // Without an Id the input is new and is inserted; with an Id the stored object is
            // updated from it.
            if (!existTheSame && ! input.Id.HasValue)
            {
                await Create(input);
            }
            else if (!existTheSame)
            {
                await Update(input);
            }

           
            if (existTheSame)
            {
                // Only variables whose VariableDefId is not already stored are kept. For example,
                // if A and B are stored and A, B and C are generated, only C is inserted.
                var insertedVarinputs = new List<Variable>();
                foreach(var v in varinputs)
                {
                    if(varList.Where(va=>va.VariableDefId == v.VariableDefId).FirstOrDefault() == null)
                    {
                        insertedVarinputs.Add(v);
                    }
                }

                // The scenario is reset only when its variable set actually grew.
                if(insertedVarinputs.Count > 0)
                {
                    await saveVariables(insertedVarinputs);

                    await ResetScenario(scenario.Id);
                }
            }
            else
            {
                // The object is new or changed, so the full generated set is saved and the
                // scenario reset.
                await saveVariables(varinputs);

                await ResetScenario(scenario.Id);
            }

            // delete
            if (!existTheSame)
            {
                // The previous object is removed when its Id differs from the input's. On create
                // the input Id is null, so any earlier object of the scenario is removed.
                if (filteredSimulationObject != null && filteredSimulationObject.Id != input.Id)
                {
                    
                    _objectRepository.Delete(filteredSimulationObject.Id);
                }

                // Every variable loaded before the save is deleted, so the scenario keeps only the
                // freshly generated set.
                foreach (var item in varList)
                {
                    
                    _variableRepository.Delete(item);
                }
            }

        }

        /// <summary>
        /// Clears the run progress of a scenario: Status becomes "-", FailedRun and CompleteRun
        /// become 0, and TotalRun is set to SampleNumber. The other fields are copied unchanged.
        /// </summary>
        private async Task ResetScenario(Guid id)
        {
            Scenario scenario = await _scenarioRepository.FirstOrDefaultAsync(id);
            CreateOrEditScenarioDto dto = new CreateOrEditScenarioDto {
                Id = scenario.Id,
                Name = scenario.Name,
                Status = "-",
                FailedRun = 0,
                CompleteRun = 0,
                Algorithm = scenario.Algorithm,
                AnalysisId = scenario.AnalysisId,
                Description = scenario.Description,
                Equipment = scenario.Equipment,
                SampleNumber = scenario.SampleNumber,
                TotalRun = scenario.SampleNumber,
            };

            // update 
            ObjectMapper.Map<CreateOrEditScenarioDto, Scenario>(dto, scenario);        
        }

        [ExcludeFromCodeCoverage]
        private void AddToVariableInputs(BelneLia.MultiCase.SimulationService.Dtos.SimulationObjectDto obj, List<Variable> varinputs, Guid scenarioId, Guid projectid, string source)
        {
            // These defaults apply only when no AppConfiguration row exists.
            string serviceURL = "http://localhost:8120";
            double reducedModelCompositionThreshhold = 0.0001;
            var configuration = _appConfigurationRepository.GetAll().FirstOrDefault();
            if (configuration != null)
            {
                serviceURL = configuration.ServiceURL;
                reducedModelCompositionThreshhold = configuration.ReducedModelCompositionThreshhold;
            }                
            // The same unit operation is queried twice, with the flag false and then true, and
            // both results are appended in that order.
            List<VariableHierarchyNodeDTO> VariableNodes = _simServiceManager.GetVariablesPerUnitOp(obj.SimulationObjectId,  false, serviceURL);

            // One list is shared by both conversions. An A+ inlet name such as "TEMP" found in the
            // first result therefore also suppresses "Temperature" in the second.
            var existAPlusVars = new List<string>();
            varinputs.AddRange(convertFromVariableInfo(obj.Type, VariableNodes, scenarioId, projectid, source, existAPlusVars, reducedModelCompositionThreshhold));

            VariableNodes = _simServiceManager.GetVariablesPerUnitOp(obj.SimulationObjectId, true, serviceURL);

            varinputs.AddRange(convertFromVariableInfo(obj.Type, VariableNodes, scenarioId, projectid, source, existAPlusVars, reducedModelCompositionThreshhold));
        }

        [ExcludeFromCodeCoverage]
        private List<Variable> convertFromVariableInfo(string type, List<VariableHierarchyNodeDTO> varNodes, Guid scenarioId, Guid projectid, string source, List<string> existAPlusVars, double threshold)
        {
            var varInfos = new List<Variable>();
            
            foreach (var varNode in varNodes)
            {

                // On material-stream inlets, records the A+ names TEMP, PRES and TOTFLOW as they
                // are seen.
                if(source == "Inlet" && ROMAPlusInputVariableNames.Contains(varNode.Text) && type.ToUpper() == "MATERIAL STREAM")
                {
                    existAPlusVars.Add(varNode.Text);
                }
                // Skips an alternate name such as "Pressure" when its A+ counterpart "PRES" was
                // seen earlier. Order matters here, because a counterpart that appears later does
                // not cause a skip.
                if(source == "Inlet" && ROMAPlusOutputVariableNames.Keys.Contains(varNode.Text) && type.ToUpper() == "MATERIAL STREAM" && existAPlusVars.Contains(ROMAPlusOutputVariableNames[varNode.Text]))
                {
                    continue;
                }
                // dependent variables
                if (varNode.IsDependent)
                {
                    if (ROMFracVariableNames.Contains(varNode.Text) || ROMProcessVariableNames.Contains(varNode.Text))
                    {
                        // For dependent nodes, "Master Comp Mass Frac" is excluded; the
                        // independent branch below excludes "Phase Comp Mass Frac" instead.
                        if (varNode.Text != "Master Comp Mass Frac")
                        {
                            if (type.ToUpper() == "MATERIAL STREAM")
                            {
                                if (varNode.Nodes.Count > 0)
                                {
                                    foreach (var child in varNode.Nodes)
                                    {
                                        // Among children that have their own sub-nodes, only
                                        // "Overall" is expanded to its grandchildren. Other such
                                        // children are skipped entirely.
                                        if (child.Nodes.Count > 0)
                                        {
                                            if (child.Text == "Overall")
                                            {
                                                foreach (var grandChild in child.Nodes)  // substreams
                                                {
                                                    CheckAndAddVar(varInfos, varNode.Text, grandChild, threshold, scenarioId, projectid, source);
                                                }
                                            }
                                            else
                                            {
                                                continue;
                                            }
                                        }
                                        else
                                        {
                                            CheckAndAddVar(varInfos, varNode.Text, child, threshold, scenarioId, projectid, source);
                                        }

                                    }
                                }
                                else
                                {
                                    // A matching node with no children is added as a whole,
                                    // without the threshold check.
                                    varInfos.Add(convertToVariable(varNode, scenarioId, projectid, source));
                                }
                            }
                        }
                    }
                }
                else // independent variables
                {
                    if (ROMFracVariableNames.Contains(varNode.Text) || ROMProcessVariableNames.Contains(varNode.Text))
                    {
                        if (varNode.Text != "Phase Comp Mass Frac")
                        {
                            if (type.ToUpper() == "MATERIAL STREAM")
                            {
                                if (varNode.Nodes.Count > 0)
                                {
                                    foreach (var child in varNode.Nodes)
                                    {
                                        // For process variables, the solid substreams CISOLID and
                                        // NCSOLID are left out; fraction variables keep them.
                                        if ((child.Text == "CISOLID" || child.Text == "NCSOLID") && ROMProcessVariableNames.Contains(varNode.Text))
                                            continue; 
                                        if (child.Nodes.Count > 0)
                                        {
                                            // Unlike the dependent branch, every child that has
                                            // sub-nodes is expanded here, whatever its name.
                                            foreach (var grandChild in child.Nodes)
                                            {
                                                CheckAndAddVar(varInfos, varNode.Text, grandChild, threshold, scenarioId, projectid, source);
                                            }
                                        }
                                        else
                                        {
                                            CheckAndAddVar(varInfos, varNode.Text, child, threshold, scenarioId, projectid, source);
                                        }
                                    }
                                }
                                else
                                {
                                    varInfos.Add(convertToVariable(varNode, scenarioId, projectid, source));
                                }                                
                            }
                        }

                    }                    
                }
                // for utility streams
                if (ROMEnergyVariableNames.Contains(varNode.Text))
                {
                    if (type.ToUpper() == "ENERGY STREAM")
                    {
                        varInfos.Add(convertToVariable(varNode, scenarioId, projectid, source));
                    }
                }

            }

            return varInfos;
        }

        /// <summary>
        /// The text argument is the parent node's name, and it decides the rule. Fraction parents
        /// add the child only if it passes the threshold; any other parent adds it unconditionally.
        /// </summary>
        private void CheckAndAddVar(List<Variable> varInfos, string text, VariableHierarchyNodeDTO child, double threshold, Guid scenarioId, Guid projectid, string source)
        {
            if (ROMFracVariableNames.Contains(text))
            {
                
                if (checkThreshold(child, threshold))
                {
                    varInfos.Add(convertToVariable(child, scenarioId, projectid, source));
                }
            }
            else
            {
                varInfos.Add(convertToVariable(child, scenarioId, projectid, source));
            }            
        }

        [ExcludeFromCodeCoverage]
        private bool checkThreshold(VariableHierarchyNodeDTO VariableNode, double threshold)
        {
            double value = 0;
            try
            {
                value = (VariableNode.BaseValue == null) ? 0 : Convert.ToDouble(VariableNode.BaseValue);
            }
            catch (Exception ex)
            {
                value = 0;
            }

            return value >= threshold;
        }

        [ExcludeFromCodeCoverage]
        private Variable convertToVariable(VariableHierarchyNodeDTO VariableNode, Guid scenarioId, Guid projectid, string source)
        {
            Variable varInfo = new Variable();
            varInfo.Name = VariableNode.Text;
            varInfo.DisplayName = VariableNode.FullName;
            varInfo.VariableDefId = VariableNode.Id;

            try
            {
                // A null MinValue becomes 0. A value that cannot be converted falls back to
                // -10e+9, which is -1e10.
                varInfo.Min = (VariableNode.MinValue == null) ? 0 : Convert.ToDouble(VariableNode.MinValue);
            }
            catch(Exception ex)
            {
                varInfo.Min = -10e+9;
            }

            try
            {
                // A null MaxValue becomes 0. A value that cannot be converted falls back to 10e+9,
                // which is 1e10.
                varInfo.Max = (VariableNode.MaxValue == null) ? 0 : Convert.ToDouble(VariableNode.MaxValue);
            }
            catch(Exception ex)
            {
                varInfo.Max = 10e+9;
            }

            varInfo.Unit = VariableNode.Unit;

            try
            {
                // A null or unconvertible BaseValue becomes 0. That later gives saveVariables's
                // zero-value bounds.
                varInfo.BaseValue = (VariableNode.BaseValue == null) ? 0 : Convert.ToDouble(VariableNode.BaseValue);
            }
            catch(Exception ex)
            {
                varInfo.BaseValue = 0d;
            }

            varInfo.PhysicalType = VariableNode.PhysicalType;
            varInfo.IsDependent = VariableNode.IsDependent;
            varInfo.ScenarioId = scenarioId;
            varInfo.ProjectId = projectid;
            varInfo.Source = source;
            varInfo.Identifier = VariableNode.Identifier;
            return varInfo;

        }

        /// <summary>
        /// Inserts each variable with a "ROM" rule. The rule's JSON holds lower and upper bounds
        /// derived from the base value, and the variable takes the session tenant when there is
        /// one.
        /// </summary>
        private async Task saveVariables(List<Variable> varinputs)
        {

            foreach (var varinput in varinputs)
            {

                IQueryable<Variable> existVariable = _variableRepository.GetAll().Where(x => x.Id == varinput.Id && x.ScenarioId == varinput.ScenarioId);

                if (existVariable != null && existVariable.Count() > 0)
                {
                    return;
                }
                // These defaults remain when BaseValue is zero for a non-fraction type, or when it
                // is NaN, infinite or subnormal.
                double lower_bound = 0.0;
                double upper_bound = 100.0;

                // For a normal value, the base is first rounded to four significant digits and
                // then widened by 20%. For example, 123.456 becomes 123.5, giving bounds 98.8 to
                // 148.2.
                if (double.IsNormal(varinput.BaseValue))
                {
                    double baseValue = Convert.ToDouble(varinput.BaseValue.ToString("G4"));

                    // Multiplying a negative base by 1.2 gives the smaller number, so the factors
                    // are swapped. For example, -50 gives bounds -60 to -40.
                    if (double.IsNegative(varinput.BaseValue))
                    {
                        lower_bound = baseValue * 1.2;
                        upper_bound = baseValue * 0.8;
                    }
                    else
                    {
                        lower_bound = baseValue * 0.8;
                        upper_bound = baseValue * 1.2;
                    }
                    // Fractions are capped at 1. For example, a base of 0.9 gives 0.72 to 1.08,
                    // and the upper bound becomes 1.
                    if ((varinput.PhysicalType == "MassFraction" || varinput.PhysicalType == "FLOWFRAC") && upper_bound > 1)
                    {
                        upper_bound = 1;
                    }
                }
                else if (varinput.BaseValue == 0)
                {
                    // A zero fraction gets the full range 0 to 1; other zero values keep 0 to 100.
                    if(varinput.PhysicalType == "MassFraction" || varinput.PhysicalType == "FLOWFRAC")
                    {
                        lower_bound = 0;
                        upper_bound = 1;
                    }
                }

                varinput.RuleType = "ROM";
                varinput.RuleContent = new ROMRule { lower_bound = lower_bound, upper_bound = upper_bound }.ToJasonString();
                if (AbpSession.TenantId != null)
                {
                    varinput.TenantId = (int?)AbpSession.TenantId;
                }
                await _variableRepository.InsertAsync(varinput);

            }
        }

        [ExcludeFromCodeCoverage]
        public async Task Create(CreateOrEditSimulationObjectDto input)
        {
            var simulationObject = ObjectMapper.Map<SimulationObject>(input);

            if (AbpSession.TenantId != null)
            {
                simulationObject.TenantId = (int?)AbpSession.TenantId;
            }
            await _objectRepository.InsertAsync(simulationObject);
        }

        [ExcludeFromCodeCoverage]
        private async Task Update(CreateOrEditSimulationObjectDto input)
        {
            // The Id is cast from the nullable, so it must be set; CreateOrEdit calls this only
            // when input.Id has a value.
            var simulationObject = await _objectRepository.FirstOrDefaultAsync((Guid)input.Id);
            // The input is mapped onto the loaded entity, and no separate update call is made.
            ObjectMapper.Map(input, simulationObject);
        }

        [ExcludeFromCodeCoverage]
        public async Task Delete(EntityDto<Guid> input)
        {
            // Deletion is delegated to the domain service, which receives whatever
            // FirstOrDefaultAsync returned for the id.
            var simulationObject = await _objectRepository.FirstOrDefaultAsync(input.Id);
            await _simulationObjectDomainService.Delete(simulationObject);
        }

        [ExcludeFromCodeCoverage]
        public async Task<PagedResultDto<SimulationObjectDto>> GetAllForScenario(Guid scenarioId)
        {
            // Returns all objects of the scenario without paging, so the count equals the number
            // of items returned.
            var filteredSimulationObjects = _objectRepository.GetAll().WhereIf(!string.IsNullOrWhiteSpace(scenarioId.ToString()), e => e.ScenarioId == scenarioId);
            var totalCount = await filteredSimulationObjects.CountAsync();

            var dbList = await filteredSimulationObjects.ToListAsync();
            var results = new List<SimulationObjectDto>();

            // Each entity is mapped one by one after the list is loaded, unlike GetAll, which
            // projects inside the query.
            foreach (var o in dbList)
            {
                results.Add(ObjectMapper.Map<SimulationObjectDto>(o));
            }

            return new PagedResultDto<SimulationObjectDto>(
                totalCount,
                results
            );
        }
    }
}
