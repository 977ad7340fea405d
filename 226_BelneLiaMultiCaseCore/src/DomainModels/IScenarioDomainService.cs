using Abp.Domain.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace BelneLia.MultiCase.Core.DomainModels
{
    /// <summary>
    /// Scenario lifecycle: copying, feed runs and reading their results.
    /// </summary>
    public interface IScenarioDomainService : IDomainService
    {
        Task Delete(Scenario scenario);
        /// <summary>
        /// Duplicates the scenario.If the target analysis doesn't exist - Creates a new analyis from the source scenario.
        /// </summary>
        /// <param name="scenario"></param>
        /// <param name="analysisId"></param>
        /// <returns></returns>
        Task<Guid> Duplicate(Scenario scenario, Guid analysisId);
        /// <summary>
        /// Copies every scenario of analysisId into targetAnalysisId.
        /// </summary>
        Task DuplicateAll(Guid analysisId, Guid targetAnalysisId);
        /// <summary>
        /// Get the result from the feed execution for a scenario
        /// </summary>
        /// <param name="scenarioId"></param>
        /// <returns>the result set for each run</returns>
        Task<Object[]> GetFeedResult(Guid scenarioId);
        /// <summary>
        /// Get the discretestate result from a feed for a given Matrix
        /// </summary>
        /// <param name="scenarioId"></param>
        /// <param name="matrixId"></param>
        /// <returns>dictionary with Key :DiscreteState and value is a list of Values for a row value in matric </returns>
        Task<Dictionary<DiscreteState, List<String[]>>> GetMatrixResult(Guid scenarioId, Guid matrixId);
        /// <summary>
        /// Create Feed Job for all the Runs
        /// </summary>
        /// <param name="scenarioID">Scenario Id</param>
        /// <returns></returns>
        Task CreateAllFeedRunForScenario(Guid scenarioID);
        /// <summary>
        ///  Create Feed Job for one subScenario
        /// </summary>
        /// <param name="scenarioID"></param>
        /// <param name="newName"></param>
        /// <returns></returns>
        Task<Guid> CreateFeedRun(Guid scenarioID, string newName);

        /// <summary>
        /// Returns the total number of run for a scenario, including default run. 
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        Task<int> GetTotalNumberOfRun(Guid id);
    }
}
