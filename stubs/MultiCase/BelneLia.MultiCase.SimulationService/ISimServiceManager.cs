// Stand-in for the MultiCase simulation service client (BelneLia.MultiCase.SimulationService): the calls the MultiCase parts make on it.
using BelneLia.MultiCase.SimulationService.Dtos;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BelneLia.MultiCase.SimulationService
{
    public interface ISimServiceManager
    {
        Task RunScenario(Guid projectId, Guid scenarioId, Guid simulationCaseId, Guid[] variableIds, double[][] inputMatrix, Guid[] outputVariableIds, string serviceURL, int maxParallel);
        Task CreateScenario(Guid scenarioId, Guid simulationCaseId, Guid[] variableIds, double[][] inputMatrix, Guid[] outputVariableIds, string serviceURL);
        Task ExecuteScenario(Guid scenarioId, int maxParallel, string serviceURL);
        void StopScenario(Guid scenarioId, string serviceURL);
        RunStatusDTO GetRunStatus(Guid scenarioId, string serviceURL);
        Task<List<VariableInfoDTO>> GetVariableInfoFromFullName(Guid simulationCaseId, string[] fullNames, string serviceURL);
        Task<List<VariableValueDTO>> GetVariableValues(Guid scenarioId, string variableDefinitionIds, string serviceURL);
        Task DeleteScenarioResults(Guid scenarioId, string serviceURL);
        Task DeleteCase(Guid simulationCaseId, string serviceURL);
        List<TreeNode> GetUnitOps(Guid simulationCaseId, Guid parentId, string serviceURL);
        TreeNode GetNodeTree(Guid simulationCaseId, int depth, string serviceURL);
        List<VariableHierarchyNodeDTO> GetVariablesPerUnitOp(Guid objectId, bool excludeInput, string serviceURL);
        List<SimulationObjectDto> GetSimulationObjects(Guid simulationCaseId, string serviceURL);
        ObjectConnectivityInfoDTO GetConnectedStreams(Guid objectId, string serviceURL);
        ParallelismInfo GetParellelismInfo(string serviceURL);
        string GetSimCaseKeyValue(Guid simulationCaseId, string serviceURL);
        Task GetExportProjectContent(Guid simulationCaseId, string simCaseFilePath, List<Guid> scenarioIds, bool includeResults, string saveDirectory, string serviceURL);
    }
}
