/*
 * Application service for simulation variables: filtered and paged listing, single reads with
 * scenario and project names, single and batch creation, rule-checked updates and deletion.
 * CreateOrEdit routes on whether the Id is null. Create and BatchCreate both refuse a variable
 * whose VariableDefId already exists in the scenario or in one of its discrete sets. Both fill in
 * a default rule when none is given: a Steps rule for ProcessOptSingleSimulation and DataMining
 * projects and a ROM rule otherwise, spread around BaseValue. Updates pass through ValidRule,
 * which checks Steps bounds by physical type and simulation file kind, and deletion goes through
 * the variable domain service.
 */
using System;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Threading.Tasks;
using Abp.Application.Services.Dto;
using Abp.Linq.Extensions;
using Abp.Domain.Repositories;
using BelneLia.MultiCase.Core.DomainModels;
using BelneLia.MultiCase.Application.Dtos;
using Abp.Extensions;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using Abp.UI;

namespace BelneLia.MultiCase.Application
{
    public class VariablesAppService : MultiCaseAppServiceBase, IVariablesAppService
    {
        private readonly IRepository<Variable, Guid> _variableRepository;
        private readonly IRepository<Scenario, Guid> _scenarioRepository;
        private readonly IRepository<Project, Guid> _projectRepository;
        private readonly IRepository<SimCase, Guid> _simCaseRepository;
        private readonly IRepository<DiscreteSet, Guid> _discreteSetRepository;
        private readonly IRepository<DiscreteVariable, Guid> _discreteVariableRepository;
        /// <summary>
        /// Used for deletion and for the DataMining duplicate check in BatchCreate.
        /// </summary>
        private readonly IVariableDomainService _variableDomainService;
        /// <summary>
        /// Builds the variable definition dictionary after a DataMining variable is saved in
        /// BatchCreate.
        /// </summary>
        private readonly IVarDefinitionDictionaryDomainService _varDefinitionDictionaryDomainService;

        public VariablesAppService(IRepository<Variable, Guid> variableRepository, IRepository<Scenario, Guid> scenarioRepository, IRepository<Project, Guid> projectRepository,
            IRepository<SimCase, Guid> simCaseRepository, IRepository<DiscreteSet, Guid> discreteSetRepository,
            IRepository<DiscreteVariable, Guid> discreteVariableRepository, IVariableDomainService variableDomainService, 
            IVarDefinitionDictionaryDomainService varDefinitionDictionaryDomainService)
        {
            _variableRepository = variableRepository;
            _scenarioRepository = scenarioRepository;
            _projectRepository = projectRepository;
            _discreteSetRepository = discreteSetRepository;
            _discreteVariableRepository = discreteVariableRepository;
            _simCaseRepository = simCaseRepository;
            _variableDomainService = variableDomainService;
            _varDefinitionDictionaryDomainService = varDefinitionDictionaryDomainService;
        }

        public async Task<PagedResultDto<GetVariableForViewDto>> GetAll(GetAllVariablesInput input)
        {
            // Each WhereIf applies only when its filter is given. Filter is a substring match on
            // Name and the others are equality tests. The scenario and project filters also drop
            // variables that have no such link.
            var filteredVariables = _variableRepository.GetAll()
                        .WhereIf(!string.IsNullOrWhiteSpace(input.Filter), e => e.Name.Contains(input.Filter))
                        .WhereIf(input.MinFilter.HasValue, e => e.Min == input.MinFilter)
                        .WhereIf(input.MaxFilter.HasValue, e => e.Max == input.MaxFilter)
                        .WhereIf(!string.IsNullOrWhiteSpace(input.TransformTypeFilter), e => e.TransformType == input.TransformTypeFilter)
                        .WhereIf(!string.IsNullOrWhiteSpace(input.RuleTypeFilter), e => e.RuleType == input.RuleTypeFilter)
                        .WhereIf(!string.IsNullOrWhiteSpace(input.RuleContentFilter), e => e.RuleContent == input.RuleContentFilter)
                        .WhereIf(input.ScenarioIdFilter != null, e => e.Scenario != null && e.Scenario.Id == input.ScenarioIdFilter)
                        .WhereIf(input.ProjectIdFilter != null, e => e.Project != null && e.Project.Id == input.ProjectIdFilter);

            // Sorting is a dynamic LINQ string that defaults to nestingPath ascending; PageBy
            // applies the input's skip and take.
            var pagedAndFilteredVariables = filteredVariables
                .OrderBy(input.Sorting ?? "nestingPath asc")
                .PageBy(input);

            // The projection stays part of the IQueryable, so it is translated together with the
            // page instead of running over loaded entities.
            var variables = from o in pagedAndFilteredVariables
                            select new GetVariableForViewDto()
                            {
                                Variable = new VariableDto
                                {
                                    Min = o.Min,
                                    Max = o.Max,
                                    TransformType = o.TransformType,
                                    RuleType = o.RuleType,
                                    RuleContent = o.RuleContent,
                                    Id = o.Id,
                                    Unit = o.Unit,
                                    UnitType = o.UnitType,
                                    Path = o.Path,
                                    BaseValue = o.BaseValue,
                                    ScenarioId = o.ScenarioId,
                                    ProjectId = o.ProjectId,
                                    NestingPath = o.NestingPath,
                                    IsInput = o.IsInput,
                                    IsOutput = o.IsOutput
                                },
                                ScenarioName = o.Scenario.Name.ToString(),
                                ProjectName = o.Project.Name.ToString()
                            };

            // The total is counted on the filtered query before paging, so it reports every match,
            // e.g. 57, even when the page holds only 10.
            var totalCount = await filteredVariables.CountAsync();

            return new PagedResultDto<GetVariableForViewDto>(
                totalCount,
                await variables.ToListAsync()
            );
        }

        public async Task<GetVariableForViewDto> GetVariableForView(Guid id)
        {
            // GetAsync throws when no variable has this id, unlike the FirstOrDefaultAsync used in
            // GetVariableForEdit.
            var variable = await _variableRepository.GetAsync(id);

            var output = new GetVariableForViewDto { Variable = ObjectMapper.Map<VariableDto>(variable) };

            // Names are looked up only for links that are set; otherwise ScenarioName and
            // ProjectName stay null.
            if (output.Variable.ScenarioId.HasValue)
            {
                var _lookupScenario = await _scenarioRepository.FirstOrDefaultAsync((Guid)output.Variable.ScenarioId);
                output.ScenarioName = _lookupScenario.Name.ToString();
            }

            if (output.Variable.ProjectId.HasValue)
            {
                var _lookupProject = await _projectRepository.FirstOrDefaultAsync((Guid)output.Variable.ProjectId);
                output.ProjectName = _lookupProject.Name.ToString();
            }

            return output;
        }

        public async Task<GetVariableForEditOutput> GetVariableForEdit(EntityDto<Guid> input)
        {
            var variable = await _variableRepository.FirstOrDefaultAsync(input.Id);

            // Maps to the create/edit shape so the returned Id can be sent back through
            // CreateOrEdit.
            var output = new GetVariableForEditOutput { Variable = ObjectMapper.Map<CreateOrEditVariableDto>(variable) };

            if (output.Variable.ScenarioId.HasValue)
            {
                var _lookupScenario = await _scenarioRepository.FirstOrDefaultAsync((Guid)output.Variable.ScenarioId);
                output.ScenarioName = _lookupScenario.Name.ToString();
            }

            if (output.Variable.ProjectId.HasValue)
            {
                var _lookupProject = await _projectRepository.FirstOrDefaultAsync((Guid)output.Variable.ProjectId);
                output.ProjectName = _lookupProject.Name.ToString();
            }

            return output;
        }

        public async Task CreateOrEdit(CreateOrEditVariableDto input)
        {
            // A null Id marks a new variable; any value is treated as an existing one to update.
            if (input.Id == null)
            {
                await Create(input);
            }
            else
            {
                await Update(input);
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public async Task BatchCreate(BatchCreateDto input)
        {
            // An empty batch does nothing; a null VariableDtos array would throw here.
            if (input.VariableDtos.Length == 0)
            {
                return;
            }

            var projectId = input.VariableDtos[0].ProjectId;
            var variablesNotAdded = new List<string>();
            // Inputs are handled one at a time. A thrown error stops the loop, while DataMining
            // duplicates are collected and reported together at the end.
            foreach (var varinput in input.VariableDtos)
            {
                // These are variables with the same definition already in the target scenario; any
                // match makes this input be skipped without an error.
                var filteredVariables = this._variableRepository.GetAll().Where(x => x.VariableDefId == varinput.VariableDefId && x.ScenarioId == varinput.ScenarioId);
                var discreteSetList = await this._discreteSetRepository.GetAll().Where(x => x.ScenarioId == varinput.ScenarioId).ToListAsync();

                if (filteredVariables == null || filteredVariables.Count() == 0)
                {
                    // Becomes true when some discrete set of the scenario already holds a discrete
                    // variable with this VariableDefId, and the input is then skipped.
                    bool noDuplicateDiscreteSet = false;
                    foreach (var ds in discreteSetList)
                    {
                        var filteredDVariables = this._discreteVariableRepository.GetAll().Where(x => x.VariableDefId == varinput.VariableDefId
                            && x.DiscreteSetId == ds.Id);
                        if (filteredDVariables != null && filteredDVariables.Count() != 0)
                        {
                            noDuplicateDiscreteSet = true;
                        }
                    }
                    if (!noDuplicateDiscreteSet)
                    {
                        // if user does not specify a rule, automatically assign one 
                        if (string.IsNullOrEmpty(varinput.RuleType))
                        {
                            //get the project
                            var project = this._projectRepository.GetAll().Where(x => x.Id == varinput.ProjectId).FirstOrDefault();

                            //Get the default min max rule
                            double minvalue = 0.0, maxvalue = 100.0;
                            // Without a normal BaseValue (zero, NaN, infinity or subnormal), the
                            // default range of 0 to 100 is kept and no clamping happens.
                            if (double.IsNormal(varinput.BaseValue))
                            {
                                // BaseValue is rounded to four significant digits through a string
                                // round trip, e.g. 12345.678 becomes 12350, which gives a range of
                                // 9880 to 14820.
                                double basevalue = Convert.ToDouble(varinput.BaseValue.ToString("G4"));
                                // For a negative base the factors swap so the lower bound stays
                                // below the upper, e.g. -50 gives -60 to -40.
                                if (double.IsNegative(varinput.BaseValue) == true)
                                {
                                    minvalue = basevalue * 1.2;
                                    maxvalue = basevalue * 0.8;
                                }
                                else
                                {
                                    minvalue = basevalue * 0.8;
                                    maxvalue = basevalue * 1.2;
                                }
                                //check if the min and max values are within the bound
                                if (minvalue < varinput.Min)
                                {
                                    // The range is clamped to the variable's own Min and Max, e.g.
                                    // a base of 100 with Max 110 gives 80 to 110.
                                    minvalue = varinput.Min;
                                }
                                if (maxvalue > varinput.Max)
                                {
                                    maxvalue = varinput.Max;
                                }
                            }

                            // The project must exist, because its ProjectType is read directly to
                            // choose the rule kind.
                            if (project.ProjectType == Core.DomainModels.ProjectModelType.ProcessOptSingleSimulation
                                || project.ProjectType == Core.DomainModels.ProjectModelType.DataMining)
                            {
                                varinput.RuleType = "Steps";
                                // The interval is the range divided by nine, e.g. 0 to 100 gives
                                // about 11.11, alongside a step size of 10 on a linear scale.
                                varinput.RuleContent = (new StepRule
                                {
                                    scaleType = "Linear",
                                    fromValue = minvalue,
                                    toValue = maxvalue,
                                    stepSize = 10,
                                    interval = (maxvalue - minvalue) / 9.0,
                                    logarithmicBase = 10
                                }).ToJasonString();
                            }
                            else
                            {
                                // Other project types get a ROM rule that holds only the lower and
                                // upper bounds.
                                varinput.RuleType = "ROM";
                                varinput.RuleContent = (new ROMRule
                                {
                                    lower_bound = minvalue,
                                    upper_bound = maxvalue
                                }).ToJasonString();
                            }
                        }
                        // add new variables 
                        var variablemodel = ObjectMapper.Map<Variable>(varinput);

                        // The tenant is taken from the session only when one is present; otherwise
                        // the mapped TenantId is kept.
                        if (AbpSession.TenantId != null)
                        {
                            variablemodel.TenantId = (int?)AbpSession.TenantId;
                        }

                        // The variable is inserted before the DataMining duplicate check, and
                        // varId feeds the dictionary generation below.
                        var varId = await _variableRepository.InsertAndGetIdAsync(variablemodel);

                        // The project is reloaded by the mapped variable's ProjectId; only
                        // DataMining projects get the variation check and the dictionary.
                        var varProject = this._projectRepository.GetAll().Where(x => x.Id == variablemodel.ProjectId).FirstOrDefault();
                        if(varProject.ProjectType == Core.DomainModels.ProjectModelType.DataMining)
                        {
                            // When a duplicate is found, only the name is recorded for the closing
                            // error.
                            var isDuplicate = await _variableDomainService.CheckIfVariableExistsInVariations(variablemodel);
                            if (isDuplicate)
                            {
                                variablesNotAdded.Add(variablemodel.Name);
                            }
                            else
                            {
                                // Saving first puts the new variable in the database before the
                                // dictionary is generated for its id.
                                await CurrentUnitOfWork.SaveChangesAsync();
                              await _varDefinitionDictionaryDomainService.GenerateVarDefinitionDictionary(varId, variablemodel.ProjectId.Value, variablemodel.TenantId);
                            }
                        }
                    }
                }
            }

            // The error is thrown after the whole batch so every input gets tried. Names are
            // quoted and joined with a newline and comma, e.g. 'A' newline ,'B'.
            if (variablesNotAdded != null && variablesNotAdded.Count() > 0)
            {
                throw new UserFriendlyException(
                    $"Can not add the following variables as they already exist in the variation or scenario!" 
                    + string.Join("\n," ,variablesNotAdded.Select(c => string.Format("'{0}'", c)))
                    + " "
                    );
            }

        }


        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        private async Task Create(CreateOrEditVariableDto input)
        {
            //check if the scenario already has a variable with given path defined 
            var filteredVariables = this._variableRepository.GetAll().Where(x => x.VariableDefId == input.VariableDefId && x.ScenarioId == input.ScenarioId);
            // These are the discrete sets of the same scenario; a discrete variable with this
            // VariableDefId in any of them also blocks the insert.
            var discreteSetList = await this._discreteSetRepository.GetAll().Where(x => x.ScenarioId == input.ScenarioId).ToListAsync();
            // Unlike BatchCreate, a duplicate here throws instead of being skipped.
            if (filteredVariables.Count() != 0)
            {
                throw new UserFriendlyException($"Can not insert the variable. A variable with given path has already existed!");
            }
            foreach (var ds in discreteSetList)
            {
                var filteredDVariables = this._discreteVariableRepository.GetAll().Where(x => x.VariableDefId == input.VariableDefId
                        && x.DiscreteSetId == ds.Id);
                if ((filteredDVariables != null && filteredDVariables.Count() != 0)
                   || (filteredVariables != null && filteredVariables.Count() != 0))
                {
                    throw new UserFriendlyException($"Can not insert the variable. A variable with given path has already existed!");
                }
            }

            // if user does not specify a rule, automatically assign one 
            if (string.IsNullOrEmpty(input.RuleType))
            {
                //get the project
                var project = this._projectRepository.GetAll().Where(x => x.Id == input.ProjectId).FirstOrDefault();

                //Get the default min max rule
                double minvalue = 0.0, maxvalue = 100.0;
                // Unlike BatchCreate, there is no sign swap or clamp to Min/Max here; e.g.
                // 12345.678 rounds to 12350 and gives 9880 to 14820.
                if (double.IsNormal(input.BaseValue))
                {
                    double basevalue = Convert.ToDouble(input.BaseValue.ToString("G4"));
                    minvalue = basevalue * 0.8;
                    maxvalue = basevalue * 1.2;
                }

                // The rule kind follows the project type exactly as in BatchCreate.
                if (project.ProjectType == Core.DomainModels.ProjectModelType.ProcessOptSingleSimulation
                    || project.ProjectType == Core.DomainModels.ProjectModelType.DataMining)
                {
                    input.RuleType = "Steps";
                    input.RuleContent = (new StepRule
                    {
                        scaleType = "Linear",
                        fromValue = minvalue,
                        toValue = maxvalue,
                        stepSize = 10,
                        interval = (maxvalue - minvalue) / 9.0,
                        logarithmicBase = 10
                    }).ToJasonString();
                }
                else
                {
                    input.RuleType = "ROM";
                    input.RuleContent = (new ROMRule
                    {
                        lower_bound = minvalue,
                        upper_bound = maxvalue
                    }).ToJasonString();
                }
            }

            var variable = ObjectMapper.Map<Variable>(input);

            if (AbpSession.TenantId != null)
            {
                variable.TenantId = (int?)AbpSession.TenantId;
            }

            // There is no explicit save here; the insert is persisted with the surrounding unit of
            // work.
            await _variableRepository.InsertAsync(variable);
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        private async Task Update(CreateOrEditVariableDto input)
        {
            // The cast holds because CreateOrEdit only routes non-null ids to Update.
            var variable = await _variableRepository.FirstOrDefaultAsync((Guid)input.Id);

            // ValidRule either throws a UserFriendlyException or returns true, so the mapping runs
            // whenever validation passes.
            if (ValidRule(input))
            {
                // The input is mapped onto the loaded entity, so the change is saved through
                // change tracking when the unit of work completes.
                ObjectMapper.Map(input, variable);
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        private bool ValidRule(CreateOrEditVariableDto input)
        {
            // Only Steps rules are checked; any other rule type, or none, passes.
            if (!string.IsNullOrEmpty(input.RuleType) && input.RuleType == "Steps")
            {
                try
                {
                    // A deserialization failure falls to the outer catch and surfaces as a
                    // UserFriendlyException with the same message.
                    var Rule = Newtonsoft.Json.JsonConvert.DeserializeObject<StepRule>(input.RuleContent);
                    try
                    {
                        // The project's first sim case is used. If there is none, the null access
                        // lands in the catch below and is reported as a missing base case.
                        var simCaseFilePath = _simCaseRepository.GetAll().Where(x => input.ProjectId == x.ProjectId).FirstOrDefault().SimCaseFilePath;
                         // LanroVex simulations, meaning any file that is not .hsc or .hscz,
                         // reject negative bounds for variables whose PhysicalType contains Flow.
                         if ((GetSimulationType(simCaseFilePath) == "LanroVex") && (input.PhysicalType.Contains("Flow")) == true )
                         {
                            if (Rule.fromValue < 0.0)
                            {
                               throw new UserFriendlyException($"Can not update the variable rule. The from value can not be negative for " + input.PhysicalType + " variable.");
                            }
                            if (Rule.toValue < 0.0)
                            {
                              throw new UserFriendlyException($"Can not update the variable rule. The to value can not be negative for " + input.PhysicalType + " variable.");
                            }
                        }

                        
                    }
                    catch (UserFriendlyException)
                    {
                        // Rule errors pass through unchanged so they are not replaced by the
                        // base-case message.
                        throw;
                    }
                    catch (System.Exception)
                    {
                        // Any other failure in this block, such as a missing sim case, is reported
                        // as a missing base case.
                        throw new UserFriendlyException($"No associated base case was found.");

                    }

                    // Density and Enthalpy bounds must be non-negative for every simulation type.
                    if (input.PhysicalType.Contains("Density") == true || input.PhysicalType.Contains("Enthalpy") == true)
                    {
                        if (Rule.fromValue < 0.0)
                        {
                            throw new UserFriendlyException($"Can not update the variable rule. The from value can not be negative for " + input.PhysicalType + " variable.");
                        }
                        if (Rule.toValue < 0.0)
                        {
                            throw new UserFriendlyException($"Can not update the variable rule. The to value can not be negative for " + input.PhysicalType + " variable.");
                        }
                    }


                    else if (input.PhysicalType.Contains("Temperature") == true)
                    {
                        var minRule = Rule.fromValue;
                        var maxRule = Rule.toValue;
                        // The lower limit is the larger of -274 and the variable's Min. For
                        // example, Min -300 keeps -274, while Min 20 makes a from value of 10
                        // fail.
                        var minVar = -274.0; // Considering the absolute zero
                        if (input.Min > minVar)
                        {
                            minVar = input.Min;
                        }
                        if (minRule < minVar)
                        {
                            throw new UserFriendlyException($"Can not update the variable rule. The from value can not be negative absolute temperature.");
                        }
                        // The to value is checked against the same lower limit, so it is rejected
                        // below that limit even when the from value passed.
                        if (maxRule < minVar)
                        {
                            throw new UserFriendlyException($"Can not update the variable rule. The to value can not be negative absolute temperature.");
                        }

                    }
                }
                catch (System.Exception e)
                {
                    // Every exception, including the UserFriendlyExceptions above, is rewrapped
                    // with its message, so callers always see a UserFriendlyException.
                    throw new UserFriendlyException(e.Message);
                }
            }
            // This is reached only when no check threw.
            return true;
        }

        /// <summary>
        /// The extension match ignores case: .hsc and .hscz give the first label, and every other
        /// extension, including none, gives LanroVex. For example, model.HSCZ gives the first
        /// label.
        /// </summary>
        public static string GetSimulationType(string name)
        {
            var extension = System.IO.Path.GetExtension(name);
            if (extension.Equals(".hsc", StringComparison.CurrentCultureIgnoreCase)
                || extension.Equals(".hscz", StringComparison.CurrentCultureIgnoreCase))
            {
                return "HYSYS";
            }
            return "LanroVex";
        }

        public async Task Delete(EntityDto<Guid> input)
        {
            // Deletion is delegated to the domain service with the loaded entity, which is null
            // when the id is unknown.
            var variable = await _variableRepository.FirstOrDefaultAsync(input.Id);
            await _variableDomainService.Delete(variable);
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public async Task DeleteBatch(List<Guid> guids)
        {
            // Ids are deleted one at a time in list order, and the loop stops at the first
            // failure.
            foreach (var guid in guids)
            {
                var variable = await _variableRepository.FirstOrDefaultAsync(guid);
                await _variableDomainService.Delete(variable);
            }
        }

        public async Task<PagedResultDto<VariableScenarioLookupTableDto>> GetAllScenarioForLookupTable(GetAllForLookupTableInput input)
        {
            // Filter is a substring match on the name; a blank filter returns all scenarios.
            var query = _scenarioRepository.GetAll().WhereIf(
                   !string.IsNullOrWhiteSpace(input.Filter),
                  e => e.Name.ToString().Contains(input.Filter)
               );

            // The count is taken before paging so the total covers every match.
            var totalCount = await query.CountAsync();

            var scenarioList = await query
                .PageBy(input)
                .ToListAsync();

            var lookupTableDtoList = new List<VariableScenarioLookupTableDto>();
            foreach (var scenario in scenarioList)
            {
                // Name?. turns a null name into a null DisplayName.
                lookupTableDtoList.Add(new VariableScenarioLookupTableDto
                {
                    Id = scenario.Id.ToString(),
                    DisplayName = scenario.Name?.ToString()
                });
            }

            return new PagedResultDto<VariableScenarioLookupTableDto>(
                totalCount,
                lookupTableDtoList
            );
        }

        public async Task<PagedResultDto<VariableProjectLookupTableDto>> GetAllProjectForLookupTable(GetAllForLookupTableInput input)
        {
            // This follows the same pattern as the scenario lookup, but over projects.
            var query = _projectRepository.GetAll().WhereIf(
                   !string.IsNullOrWhiteSpace(input.Filter),
                  e => e.Name.ToString().Contains(input.Filter)
               );

            var totalCount = await query.CountAsync();

            var projectList = await query
                .PageBy(input)
                .ToListAsync();

            var lookupTableDtoList = new List<VariableProjectLookupTableDto>();
            foreach (var project in projectList)
            {
                lookupTableDtoList.Add(new VariableProjectLookupTableDto
                {
                    Id = project.Id.ToString(),
                    DisplayName = project.Name?.ToString()
                });
            }

            return new PagedResultDto<VariableProjectLookupTableDto>(
                totalCount,
                lookupTableDtoList
            );
        }

        public async Task<PagedResultDto<VariableDto>> GetAllForScenario(Guid scenarioId)
        {
            // Every variable in the scenario is returned without paging, so totalCount equals the
            // list length.
            var filteredVariables = this._variableRepository.GetAll().WhereIf(
                   !string.IsNullOrWhiteSpace(scenarioId.ToString()),
                  e => e.ScenarioId == scenarioId
                );
            var totalCount = await filteredVariables.CountAsync();

            var dbList = await filteredVariables.ToListAsync();

            var results = new List<VariableDto>();
            foreach (var o in dbList)
            {
                // Each entity is mapped in memory after loading rather than projected in the
                // query.
                results.Add(ObjectMapper.Map<VariableDto>(o));
            }

            return new PagedResultDto<VariableDto>(
                totalCount,
                results
                );
        }

    }
}
