/*
 * Manages stored variables. Delete removes one while keeping paired composition variables of
 * reduced-order projects consistent, and looks up the project to choose the pairing rules.
 * Duplicate copies a variable into another scenario, saving first and then building a definition
 * dictionary for feed projects. DuplicateVariables calls Duplicate for each variable of the source
 * scenario. CheckIfVariableExistsInVariations tests whether a display name is already used.
 */
using Abp.Domain.Repositories;
using Abp.Domain.Services;
using Abp.UI;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace BelneLia.MultiCase.Core.DomainModels
{
    public class VariableDomainService : DomainService, IVariableDomainService
    {
        private readonly IRepository<Variable, Guid> _variableRepository;
        private readonly IRepository<Project, Guid> _projectRepository;
        private readonly IRepository<DiscreteVariable, Guid> _discreteVariableRepository;
        private readonly IVarDefinitionDictionaryDomainService _varDefinitionDictionaryDomainService;

        public VariableDomainService(IRepository<Variable, Guid> variableRepository, IRepository<Project, Guid> projectRepository, IRepository<DiscreteVariable, Guid> discreteVariableRepository, IVarDefinitionDictionaryDomainService varDefinitionDictionaryDomainService)
        {
            _variableRepository = variableRepository;
            _projectRepository = projectRepository;
            _discreteVariableRepository = discreteVariableRepository;
            _varDefinitionDictionaryDomainService = varDefinitionDictionaryDomainService;
        }

        /// <summary>
        /// Reloads the variable by id, so a missing record makes this a no-op. Without a project,
        /// or for any project type except ReducedOrder, the row is simply deleted.
        /// </summary>
        public async Task Delete(Variable mcVar)
        {
            var variable = await _variableRepository.FirstOrDefaultAsync(mcVar.Id);
            if (variable != null)
            {
                Project project = null;
                if (variable.ProjectId.HasValue)
                {
                    project = await _projectRepository.FirstOrDefaultAsync(variable.ProjectId.Value);
                }
                if (project != null && project.ProjectType == ProjectModelType.ReducedOrder)
                {
                    // The substrings are tested in this order, and the first one found wins. The
                    // counterpart is found by swapping the substring and searching the same
                    // scenario, so "S1.MassFractions.A" pairs with "S1.FLOW.MIXED.A".
                    if (variable.DisplayName.Contains(".MassFractions."))
                    {
                        var corresMassFracName = variable.DisplayName.Replace(".MassFractions.", ".FLOW.MIXED.");
                        var corresMassFracVar = await _variableRepository.GetAll().AsNoTracking().Where(e => e.ScenarioId == variable.ScenarioId && e.DisplayName == corresMassFracName).FirstOrDefaultAsync();

                        // A .MassFractions. variable is removed only when no matching .FLOW.MIXED.
                        // variable remains; otherwise the exception leaves both rows in place.
                        if (corresMassFracVar != null)
                        {
                            throw new UserFriendlyException("Can not delete the dependent composition variable with a corresponding composition variable exist as independent variable.");
                        }
                        await _variableRepository.DeleteAsync(variable.Id);
                    }
                    else if (variable.DisplayName.Contains(".Phase Comp Mass Frac.Overall."))
                    {
                        var corresMassFracName = variable.DisplayName.Replace(".Phase Comp Mass Frac.Overall.", ".Master Comp Mass Frac.");
                        var corresMassFracVar = await _variableRepository.GetAll().AsNoTracking().Where(e => e.ScenarioId == variable.ScenarioId && e.DisplayName == corresMassFracName).FirstOrDefaultAsync();

                        // The same refusal applies to .Phase Comp Mass Frac.Overall. while its
                        // .Master Comp Mass Frac. counterpart exists.
                        if (corresMassFracVar != null)
                        {
                            throw new UserFriendlyException("Can not delete the dependent composition variable with a corresponding composition variable exist as independent variable.");
                        }
                        await _variableRepository.DeleteAsync(variable.Id);
                    }
                    else if (variable.DisplayName.Contains(".FLOW.MIXED."))
                    {
                        var corresMassFracName = variable.DisplayName.Replace(".FLOW.MIXED.", ".MassFractions.");

                        var corresMassFracVar = await _variableRepository.GetAll().AsNoTracking().Where(e => e.ScenarioId == variable.ScenarioId && e.DisplayName == corresMassFracName).FirstOrDefaultAsync();

                        // Deleting a .FLOW.MIXED. variable also removes its .MassFractions.
                        // counterpart, the reverse of the rule above.
                        if (corresMassFracVar != null)
                        {
                            await _variableRepository.DeleteAsync(corresMassFracVar.Id);
                        }
                        await _variableRepository.DeleteAsync(variable.Id);
                    }
                    else if (variable.DisplayName.Contains(".Master Comp Mass Frac."))
                    {
                        var corresMassFracName = variable.DisplayName.Replace(".Master Comp Mass Frac.", ".Phase Comp Mass Frac.Overall.");
                        var corresMassFracVar = await _variableRepository.GetAll().AsNoTracking().Where(e => e.ScenarioId == variable.ScenarioId && e.DisplayName == corresMassFracName).FirstOrDefaultAsync();

                        // Likewise, a .Master Comp Mass Frac. variable takes its .Phase Comp Mass
                        // Frac.Overall. counterpart with it.
                        if (corresMassFracVar != null)
                        {
                            await _variableRepository.DeleteAsync(corresMassFracVar.Id);
                        }
                        await _variableRepository.DeleteAsync(variable.Id);
                    }
                    else
                    {
                        await _variableRepository.DeleteAsync(variable.Id);
                    }
                }
                else
                {
                    await _variableRepository.DeleteAsync(variable.Id);
                }
            }
        }

        /// <summary>
        /// Requires ProjectId to be set and the project to exist. The passed entity itself is
        /// reused: its ScenarioId, Id and TenantId are overwritten, and it is inserted as a new
        /// row.
        /// </summary>
        public async Task Duplicate(Variable variable, Guid targetScenarioId, int? tenantId)
        {
            var newVariable = variable;
            newVariable.ScenarioId = targetScenarioId;
            // An empty Id lets a new key be generated on insert instead of reusing the source
            // row's key.
            newVariable.Id = Guid.Empty;
            newVariable.TenantId = tenantId;

            var varId = await _variableRepository.InsertAndGetIdAsync(newVariable);

            var currentProject = await _projectRepository.FirstOrDefaultAsync(variable.ProjectId.Value);
            if (currentProject.ProjectType == ProjectModelType.Feed)
            {
                // Saves first so the inserted variable is written before the dictionary is
                // generated for varId. TenantId already equals tenantId here because of the
                // assignment above.
                await CurrentUnitOfWork.SaveChangesAsync();
                await _varDefinitionDictionaryDomainService.GenerateVarDefinitionDictionary(varId, variable.ProjectId.Value, variable.TenantId);
            }

        }

        public async Task DuplicateVariables(Guid oldScenarioId, Guid newScenarioId, int? tenantId)
        {
            // The source variables are loaded untracked, so each detached entity can receive a new
            // Id and be reinserted by Duplicate while the stored originals stay unchanged. An
            // empty scenario copies nothing.
            var variables = await _variableRepository.GetAll().AsNoTracking().Where(e => e.ScenarioId == oldScenarioId).ToListAsync();

            foreach (var v in variables)
            {
                await Duplicate(v, newScenarioId, tenantId);
            }
        }

        /// <summary>
        /// Returns true when the display name is already used by a discrete variable in any
        /// discrete set of the same project, or by a variable in the same scenario.
        /// </summary>
        public async Task<bool> CheckIfVariableExistsInVariations(Variable contVariable)
        {
            // GetAsync throws when the project does not exist, and ProjectId must have a value.
            var project = await _projectRepository.GetAsync(contVariable.ProjectId.Value);

            // Discrete sets without a project are excluded, and the match is on DisplayName only.
            var discreteVariableInVats = await _discreteVariableRepository.GetAll().Where(x => x.DiscreteSet.ProjectId != null && x.DiscreteSet.ProjectId == project.Id && x.DisplayName == contVariable.DisplayName).ToListAsync();
            var contVariableInVats = await _variableRepository.GetAll().Where(x => x.ScenarioId != null && x.ScenarioId == contVariable.ScenarioId && x.DisplayName == contVariable.DisplayName).ToListAsync();

            // Either list holding at least one entry gives true; two empty lists give false.
            if ((discreteVariableInVats != null && discreteVariableInVats.Count() > 0) || (contVariableInVats != null && contVariableInVats.Count() > 0))
            {
                return true;
            }
            else
            {
                return false;

            }
        }
    }
}
