/*
 * Project service contract: CRUD with a default project, and tree and variable path queries that
 * return types from the SimulationService namespace. It also covers context and node info, a run
 * trigger, checks for results and attached cases, and the analysis id for a feed project.
 */
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using Abp.Dependency;
using BelneLia.MultiCase.Application.Dtos;
using BelneLia.MultiCase.SimulationService;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BelneLia.MultiCase.Application
{
    public interface IProjectsAppService : IApplicationService, ITransientDependency
    {
        Task<PagedResultDto<GetProjectForViewDto>> GetAll(GetAllProjectsInput input);

        Task<GetProjectForViewDto> GetProjectForView(Guid id);

        Task<GetProjectForEditOutput> GetProjectForEdit(EntityDto<Guid> input);

        Task<Guid> CreateOrEdit(CreateOrEditProjectDto input);

        Task Delete(EntityDto<Guid> input);

        GetProjectForEditOutput GetDefaultProject();

        Task<List<TreeNode>> GetUnitOpsPaths(GetNodeInput input);

        Task<List<VariableInfo>> GetVariablePaths(GetNodeInput input);

        /// <summary>
        /// Synchronous and keyed by id, unlike the other node queries, which are awaited and take a
        /// GetNodeInput.
        /// </summary>
        List<SimulationContexts> GetContextInfo(Guid id);
        Task<NodeTreeInfo> GetNodeTreeInfo(GetNodeInput input);

        Task Run(Guid id);

        bool GetHasScenarioWithResult(Guid id);
        bool GetCaseIsAttached(Guid id);

        bool[] CheckCasesIsAttached(CheckBaseCaseStatusDto input);

        Task<Dictionary<string, List<string>>> GetAttachedCases(CheckBaseCaseStatusDto projects);

        /// <summary>
        /// The result is a nullable Guid, so a project can yield no analysis id.
        /// </summary>
        Task<Guid?> GetAnalysisIdForFeedProject(Guid projectId);
    }
}
