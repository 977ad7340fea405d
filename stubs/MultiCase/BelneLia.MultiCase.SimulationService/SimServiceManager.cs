// Stand-in for the MultiCase simulation service (BelneLia.MultiCase.SimulationService): a plain in-process engine.
// Each case is a small flowsheet (feed -> heater -> product); a run reports its inputs and, for every
// output variable, the sum of the run's inputs. Results stay in memory until they are deleted.
using BelneLia.MultiCase.SimulationService.Dtos;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;

namespace BelneLia.MultiCase.SimulationService
{
    public class SimServiceManager : ISimServiceManager
    {
        private static readonly string[] FlowsheetObjects = { "Feed|MATERIAL STREAM", "Heater|heaterop", "Product|MATERIAL STREAM", "Duty|ENERGY STREAM" };
        private readonly ConcurrentDictionary<Guid, List<VariableValueDTO>> _results = new ConcurrentDictionary<Guid, List<VariableValueDTO>>();
        private readonly ConcurrentDictionary<Guid, RunStatusDTO> _status = new ConcurrentDictionary<Guid, RunStatusDTO>();
        private readonly ConcurrentDictionary<Guid, (Guid[] ids, double[][] matrix, Guid[] outputs)> _created = new ConcurrentDictionary<Guid, (Guid[], double[][], Guid[])>();
        private readonly ConcurrentDictionary<Guid, (Guid caseId, string name, string type)> _objects = new ConcurrentDictionary<Guid, (Guid, string, string)>();

        /// <summary>Raised with the id of each scenario whose runs are done, as the service's notification hub sends "ScenarioFinished".</summary>
        public event Action<Guid> ScenarioFinished;

        public Task RunScenario(Guid projectId, Guid scenarioId, Guid simulationCaseId, Guid[] variableIds, double[][] inputMatrix, Guid[] outputVariableIds, string serviceURL, int maxParallel)
        {
            Run(scenarioId, variableIds, inputMatrix, outputVariableIds);
            return Task.CompletedTask;
        }

        public Task CreateScenario(Guid scenarioId, Guid simulationCaseId, Guid[] variableIds, double[][] inputMatrix, Guid[] outputVariableIds, string serviceURL)
        {
            _created[scenarioId] = (variableIds, inputMatrix, outputVariableIds);
            return Task.CompletedTask;
        }

        public Task ExecuteScenario(Guid scenarioId, int maxParallel, string serviceURL)
        {
            if (_created.TryRemove(scenarioId, out var s))
            {
                Run(scenarioId, s.ids, s.matrix, s.outputs);
            }
            return Task.CompletedTask;
        }

        public void StopScenario(Guid scenarioId, string serviceURL)
        {
            _created.TryRemove(scenarioId, out _);
        }

        public RunStatusDTO GetRunStatus(Guid scenarioId, string serviceURL)
        {
            return _status.TryGetValue(scenarioId, out var status) ? status : new RunStatusDTO();
        }

        public Task<List<VariableInfoDTO>> GetVariableInfoFromFullName(Guid simulationCaseId, string[] fullNames, string serviceURL)
        {
            return Task.FromResult(fullNames.Select(n => new VariableInfoDTO { FullPath = n, VariableDefinitionId = IdOf(simulationCaseId, n) }).ToList());
        }

        public Task<List<VariableValueDTO>> GetVariableValues(Guid scenarioId, string variableDefinitionIds, string serviceURL)
        {
            var ids = variableDefinitionIds.Split(',', StringSplitOptions.RemoveEmptyEntries).Select(Guid.Parse).ToHashSet();
            var values = _results.TryGetValue(scenarioId, out var all) ? all.Where(v => ids.Contains(v.VariableDefinitionId)).ToList() : new List<VariableValueDTO>();
            return Task.FromResult(values);
        }

        public Task DeleteScenarioResults(Guid scenarioId, string serviceURL)
        {
            _results.TryRemove(scenarioId, out _);
            _status.TryRemove(scenarioId, out _);
            return Task.CompletedTask;
        }

        public Task DeleteCase(Guid simulationCaseId, string serviceURL)
        {
            foreach (var o in _objects.Where(o => o.Value.caseId == simulationCaseId).ToList())
            {
                _objects.TryRemove(o.Key, out _);
            }
            return Task.CompletedTask;
        }

        public List<TreeNode> GetUnitOps(Guid simulationCaseId, Guid parentId, string serviceURL)
        {
            return Flowsheet(simulationCaseId).Select(o => new TreeNode { Id = o.id, parentId = parentId, Name = o.name, Type = o.type }).ToList();
        }

        public TreeNode GetNodeTree(Guid simulationCaseId, int depth, string serviceURL)
        {
            var root = new TreeNode { Id = simulationCaseId, Name = "Flowsheet", Type = "Flowsheet" };
            root.Children = GetUnitOps(simulationCaseId, simulationCaseId, serviceURL);
            return root;
        }

        public List<VariableHierarchyNodeDTO> GetVariablesPerUnitOp(Guid objectId, bool excludeInput, string serviceURL)
        {
            if (!_objects.TryGetValue(objectId, out var o)) return new List<VariableHierarchyNodeDTO>();
            // Streams are given inputs; the heater's results are what the runs report.
            var names = excludeInput ? (o.type == "heaterop" ? new[] { "Duty", "Outlet Temperature" } : new[] { "Mass Enthalpy" })
                                     : (o.type == "heaterop" ? new string[0] : new[] { "Temperature", "Pressure", "Mass Flow" });
            return names.Select(n => new VariableHierarchyNodeDTO
            {
                Id = IdOf(o.caseId, o.name + "." + n), Text = n, FullName = o.name + "." + n, IsDependent = excludeInput,
                BaseValue = "0", MinValue = "0", MaxValue = "1000", Unit = "", PhysicalType = n, Identifier = o.name + "." + n
            }).ToList();
        }

        public List<SimulationObjectDto> GetSimulationObjects(Guid simulationCaseId, string serviceURL)
        {
            return Flowsheet(simulationCaseId).Select(o => new SimulationObjectDto { SimulationObjectId = o.id, FullName = o.name, Type = o.type }).ToList();
        }

        public ObjectConnectivityInfoDTO GetConnectedStreams(Guid objectId, string serviceURL)
        {
            if (!_objects.TryGetValue(objectId, out var o) || o.type != "heaterop") return null;
            var objects = GetSimulationObjects(o.caseId, serviceURL);
            return new ObjectConnectivityInfoDTO { Inlets = objects.Where(x => x.FullName == "Feed").ToList(), Outlets = objects.Where(x => x.FullName == "Product").ToList() };
        }

        public ParallelismInfo GetParellelismInfo(string serviceURL)
        {
            return new ParallelismInfo { ProcessorCount = Environment.ProcessorCount };
        }

        public string GetSimCaseKeyValue(Guid simulationCaseId, string serviceURL)
        {
            // The stand-in's cases carry no licence key.
            return string.Empty;
        }

        public Task GetExportProjectContent(Guid simulationCaseId, string simCaseFilePath, List<Guid> scenarioIds, bool includeResults, string saveDirectory, string serviceURL)
        {
            Directory.CreateDirectory(saveDirectory);
            var content = new
            {
                SimulationCaseId = simulationCaseId,
                SimCaseFilePath = simCaseFilePath,
                Results = includeResults ? scenarioIds.Where(_results.ContainsKey).ToDictionary(id => id.ToString(), id => _results[id]) : null
            };
            File.WriteAllText(Path.Combine(saveDirectory, simulationCaseId + ".json"), JsonSerializer.Serialize(content));
            return Task.CompletedTask;
        }

        private void Run(Guid scenarioId, Guid[] variableIds, double[][] inputMatrix, Guid[] outputVariableIds)
        {
            var values = new List<VariableValueDTO>();
            var status = new RunStatusDTO();
            for (int r = 0; r < inputMatrix.Length; r++)
            {
                var row = inputMatrix[r];
                for (int c = 0; c < row.Length && c < variableIds.Length; c++)
                {
                    values.Add(new VariableValueDTO { VariableDefinitionId = variableIds[c], RunNum = r + 1, Value = row[c].ToString("R") });
                }
                foreach (var output in outputVariableIds)
                {
                    values.Add(new VariableValueDTO { VariableDefinitionId = output, RunNum = r + 1, Value = row.Sum().ToString("R") });
                }
                status.Runs.Add(new RunInfoDTO { RunNum = r + 1, isConverged = true });
            }
            _results[scenarioId] = values;
            _status[scenarioId] = status;
            ScenarioFinished?.Invoke(scenarioId);
        }

        private List<(Guid id, string name, string type)> Flowsheet(Guid simulationCaseId)
        {
            var list = new List<(Guid, string, string)>();
            foreach (var entry in FlowsheetObjects)
            {
                var parts = entry.Split('|');
                var id = IdOf(simulationCaseId, parts[0]);
                _objects[id] = (simulationCaseId, parts[0], parts[1]);
                list.Add((id, parts[0], parts[1]));
            }
            return list;
        }

        /// <summary>The same case and name always give the same definition id.</summary>
        private static Guid IdOf(Guid simulationCaseId, string name)
        {
            return new Guid(MD5.HashData(Encoding.UTF8.GetBytes(simulationCaseId + "/" + name)));
        }
    }
}
