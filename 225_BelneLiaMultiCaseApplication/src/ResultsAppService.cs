/*
 * Builds result views for scenarios by joining each scenario's stored variables with values
 * fetched from the simulation service into a grid of numbers, with one row per run and one column
 * per variable. GetScenarioResultsForView does the work. GetAllForAnalysis repeats it for each
 * scenario of an analysis. The stats view reuses it but keeps only the scenario and the variable
 * names and paths. The service URL comes from the first stored application configuration row.
 */
using Abp.Application.Services.Dto;
using System;
using System.Linq.Dynamic.Core;
using System.Threading.Tasks;
using BelneLia.MultiCase.Application.Dtos;
using System.Diagnostics.CodeAnalysis;
using Abp.Application.Services;
using Abp.Domain.Repositories;
using BelneLia.MultiCase.Core.DomainModels;
using BelneLia.MultiCase.SimulationService;
using BelneLia.MultiCase.SimulationService.Dtos;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq;

namespace BelneLia.MultiCase.Application
{
    [ExcludeFromCodeCoverage]
    public class ResultsAppService : MultiCaseAppServiceBase, IResultsAppService
    {
        private readonly IRepository<Scenario, Guid> _scenarioRepository;
        private readonly IRepository<Variable, Guid> _variableRepository;
        private readonly IRepository<AppConfiguration, Guid> _appConfigurationRepository;
        private readonly ISimServiceManager _simServiceManager;

        public ResultsAppService(IRepository<Scenario, Guid> scenarioRepository, IRepository<Variable, Guid> variableRepository,
            IRepository<AppConfiguration, Guid> appConfigurationRepository, ISimServiceManager simServiceManager)
        {
            _scenarioRepository = scenarioRepository;
            _variableRepository = variableRepository;
            _appConfigurationRepository = appConfigurationRepository;
            _simServiceManager = simServiceManager;
        }

        public async Task<PagedResultDto<GetScenarioResultForViewDto>> GetAllForAnalysis(Guid analysisId)
        {
            // Only ids are loaded here; each scenario is then reloaded and queried in turn, each
            // awaited before the next, so results keep this list's order and the count is simply
            // its length.
            var scenarioIds = await _scenarioRepository.GetAll().Where(e => e.AnalysisId == analysisId).Select(e => e.Id).ToListAsync();
            var results = new List<GetScenarioResultForViewDto>();
            foreach (var scenarioId in scenarioIds)
            {
                results.Add(await GetScenarioResultsForView(scenarioId));
            }

            return new PagedResultDto<GetScenarioResultForViewDto>(results.Count, results);
        }

        public async Task<GetScenarioResultForViewDto> GetScenarioResultsForView(Guid id)
        {
            var scenario = await _scenarioRepository.GetAsync(id);
            // Variables without a definition id are left out, because values from the simulation
            // service are matched back to columns by that id.
            var variables = await _variableRepository.GetAll().Where(e => e.ScenarioId == id && e.VariableDefId != null).ToListAsync();
            // With no variables the service is never called and the grid has zero rows; otherwise
            // the definition ids go as one comma-joined string, e.g. "a,b" for two variables.
            var values = variables.Count == 0 ? new List<VariableValueDTO>()
                : await _simServiceManager.GetVariableValues(id, string.Join(",", variables.Select(v => v.VariableDefId)), _appConfigurationRepository.GetAll().FirstOrDefault().ServiceURL);

            // One row per run (RunNum is 1-based), one column per variable; a value the run did not
            // give stays NaN.
            var rows = new double[values.Select(v => v.RunNum).DefaultIfEmpty(0).Max()][];
            // E.g. values with RunNum 1 to 3 and two variables give three rows of two NaN each
            // before filling.
            for (int r = 0; r < rows.Length; r++)
            {
                rows[r] = Enumerable.Repeat(double.NaN, variables.Count).ToArray();
            }
            foreach (var value in values)
            {
                // FindIndex takes the first variable with a matching definition id, so a value
                // whose id matches no variable gets -1 and is dropped.
                var column = variables.FindIndex(v => v.VariableDefId == value.VariableDefinitionId);
                // Values that do not parse as double under the current culture are dropped and
                // leave NaN. A later value for the same run and column overwrites an earlier one.
                // E.g. a run 2 value for the second variable lands in rows[1][1].
                if (column >= 0 && double.TryParse(value.Value, out var number))
                {
                    rows[value.RunNum - 1][column] = number;
                }
            }

            return new GetScenarioResultForViewDto
            {
                Scenario = ObjectMapper.Map<ScenarioDto>(scenario),
                Variables = variables.Select(v => new VaraibleResultDto { Name = v.Name, Path = v.Path }).ToArray(),
                Values = rows
            };
        }

        public async Task<GetScenarioStatsResultsDto> GetScenarioStatsResultsForView(Guid id)
        {
            // The full grid is built and then discarded, so the returned DTO holds the scenario
            // and the variable names and paths but no values.
            var results = await GetScenarioResultsForView(id);
            return new GetScenarioStatsResultsDto
            {
                Scenario = results.Scenario,
                Variables = results.Variables.Select(v => new VaraibleStatsResultDto { Name = v.Name, Path = v.Path }).ToArray()
            };
        }
    }
}
