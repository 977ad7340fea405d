/*
 * Maintains rows that map a variable, for each simulation case of a project, to the variable
 * definition id reported by the simulation service. GenerateVarDefinitionDictionary decides
 * whether the id names a discrete or continuous variable, queries the service per case with its
 * display name and inserts one subtype row per case. ResolveContinuousVariableArrayIds later reads
 * continuous rows back to stamp VariableDefId onto variables for one sim case.
 */
using Abp.Domain.Repositories;
using Abp.Domain.Services;
using BelneLia.MultiCase.SimulationService;
using BelneLia.MultiCase.SimulationService.Dtos;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace BelneLia.MultiCase.Core.DomainModels
{
    public class VarDefinitionDictionaryDomainService : DomainService, IVarDefinitionDictionaryDomainService
    {
        private readonly IRepository<VarDefinitionDictionary, Guid> _varDefinitionDictionaryRepository;
        private readonly IRepository<DiscreteVariable, Guid> _discreteVariableRepository;
        private readonly IRepository<SimCase, Guid> _simCaseRepository;
        private readonly IRepository<AppConfiguration, Guid> _appConfigurationRepository;
        private readonly IRepository<Variable, Guid> _variableRepository;
        private readonly IRepository<ContVarDefinitionDictionary, Guid> _contVarDefinitionDictionaryRepository;
        private readonly ISimServiceManager _simServiceManager;
        public VarDefinitionDictionaryDomainService(IRepository<VarDefinitionDictionary, Guid> varDefinitionDictionaryRepository,
            IRepository<SimCase, Guid> simCaseRepository,
            IRepository<DiscreteVariable, Guid> discreteVariableRepository,
            IRepository<AppConfiguration, Guid> appConfigurationRepository,
            IRepository<Variable, Guid> variableRepository,
            IRepository<ContVarDefinitionDictionary, Guid> contVarDefinitionDictionaryRepository,
            ISimServiceManager simServiceManager)
        {
            _varDefinitionDictionaryRepository = varDefinitionDictionaryRepository;
            _simCaseRepository = simCaseRepository;
            _discreteVariableRepository = discreteVariableRepository;
            _appConfigurationRepository = appConfigurationRepository;
            _variableRepository = variableRepository;
            _contVarDefinitionDictionaryRepository = contVarDefinitionDictionaryRepository;
            _simServiceManager = simServiceManager;
        }

        /// <summary>
        /// Only varDefDict.Id is read; a missing row turns the call into a no-op.
        /// </summary>
        public async Task Delete(VarDefinitionDictionary varDefDict)
        {
            var targetVarDefDict = await _varDefinitionDictionaryRepository.FirstOrDefaultAsync(varDefDict.Id);
            if (targetVarDefDict != null)
            {
                await _varDefinitionDictionaryRepository.DeleteAsync(targetVarDefDict.Id);
            }
        }

        public async Task<Guid> Create(VarDefinitionDictionary varDefDict)
        {
            return await _varDefinitionDictionaryRepository.InsertAndGetIdAsync(varDefDict);
        }

        public async Task Update(VarDefinitionDictionary varDefDict)
        {
            await _varDefinitionDictionaryRepository.UpdateAsync(varDefDict);
        }

        /// <summary>
        /// Inserts one row per project sim case that has a SimulationCaseId, so three such cases
        /// give three rows and three service calls; existing rows are not checked, so a second run
        /// adds duplicates.
        /// </summary>
        public async Task GenerateVarDefinitionDictionary(Guid variableId, Guid projectId, int? tenantId)
        {
            var varNameList = new List<string>();
            var isDiscreteVariable = false;

            // The discrete repository is tried first; only when no DiscreteVariable has this id is
            // it looked up as a continuous Variable.
            var discreteVariable = await _discreteVariableRepository.FirstOrDefaultAsync(variableId);
            if (discreteVariable == null)
            {
                var variable = await _variableRepository.FirstOrDefaultAsync(variableId);
                varNameList.Add(variable.DisplayName);
                isDiscreteVariable = false;
            }
            else
            {
                varNameList.Add(discreteVariable.DisplayName);
                isDiscreteVariable = true;
            }

            var fullNames = varNameList.ToArray();

            // Cases without a SimulationCaseId are dropped here, which lets the later .Value reads
            // succeed.
            var targetSimCases = await (from sc in _simCaseRepository.GetAll().AsNoTracking()
                  where sc.ProjectId == projectId && sc.SimulationCaseId != null
                  select sc).ToListAsync();

            foreach (var targetSimCase in targetSimCases)
            {
                // Both concrete types are held as the base type so the shared fields below and the
                // single insert serve either kind.
                VarDefinitionDictionary varDefDictionaryToAdd = null;
                if (isDiscreteVariable)
                {
                    varDefDictionaryToAdd = new DiscreteVarDefinitionDictionary
                    {
                        DiscreteVariableId = variableId
                    };
                }
                else
                {
                    varDefDictionaryToAdd = new ContVarDefinitionDictionary
                    {
                        VariableId = variableId
                    };
                }

                // use sim service to fetch the variable info for each sim case and each variable
                var response = await _simServiceManager.GetVariableInfoFromFullName(targetSimCase.SimulationCaseId.Value,
                    fullNames, _appConfigurationRepository.GetAll().AsNoTracking().FirstOrDefault().ServiceURL);

                // The service URL comes from the first AppConfiguration row, read again on each
                // pass; only the first response entry is used, matching the single name sent, and
                // an empty or null response still inserts a row with VariableDefId null.
                if (response != null && response.Any())
                {
                    varDefDictionaryToAdd.VariableDefId = response[0].VariableDefinitionId;
                }
                else
                {
                    varDefDictionaryToAdd.VariableDefId = null;
                }

                // SimCaseId takes the local SimCase key, SimCaseIdFromDb the SimulationCaseId that
                // was sent to the service.
                varDefDictionaryToAdd.SimCaseId = targetSimCase.Id;
                varDefDictionaryToAdd.SimCaseIdFromDb = targetSimCase.SimulationCaseId.Value;
                if (tenantId != null)
                {
                    varDefDictionaryToAdd.TenantId = tenantId;
                }

                await _varDefinitionDictionaryRepository.InsertAndGetIdAsync(varDefDictionaryToAdd);
            }
        }

        /// <summary>
        /// For each variable in order, finds the continuous row matching its Id and simCaseId and
        /// returns the variables in the same order with VariableDefId filled, one query per
        /// element; empty input gives an empty array.
        /// </summary>
        public async Task<Variable[]> ResolveContinuousVariableArrayIds(Variable[] varArray, Guid simCaseId)
        {
            var variableList = new List<Variable>();

            foreach (var variable in varArray)
            {
                var varDefDictionary = await _contVarDefinitionDictionaryRepository.FirstOrDefaultAsync(x => x.VariableId == variable.Id && x.SimCaseId == simCaseId);
                // Only the reference is copied, so the variables in the caller's array are
                // themselves updated.
                var variableToAdd = variable;
                variableToAdd.VariableDefId = varDefDictionary.VariableDefId;
                variableList.Add(variableToAdd);
            }

            return variableList.ToArray();
        }
    }
}
