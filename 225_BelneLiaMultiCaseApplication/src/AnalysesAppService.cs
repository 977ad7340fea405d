/*
 * Serves the analysis screens: listing analyses with filtering, sorting and paging, reading one
 * for view or edit, proposing a default name, creating or updating under a per-project name check,
 * and deleting either a whole analysis or only its results. Reads go through the analysis, project
 * and scenario repositories and map entities to DTOs, and CreateOrEdit picks Create or Update by
 * whether the DTO has an Id. Delete and DeleteResults share one cleanup path per scenario: remove
 * its result page settings, then ask the simulation service manager to drop stored results at the
 * ServiceURL of the first app configuration row. Duplicating an analysis and the final removal of
 * one are handed to the analysis domain service.
 */
using System;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Threading.Tasks;
using Abp.Application.Services.Dto;
using Abp.Domain.Repositories;
using Microsoft.EntityFrameworkCore;
using BelneLia.MultiCase.Application.Dtos;
using BelneLia.MultiCase.Core.DomainModels;
using Abp.UI;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using BelneLia.MultiCase.SimulationService;
using Abp.Linq.Extensions;

namespace BelneLia.MultiCase.Application
{

    [ExcludeFromCodeCoverage]
    public class AnalysesAppService : MultiCaseAppServiceBase, IAnalysesAppService
    {
        private readonly IRepository<Project, Guid> _projectRepository;

        private readonly IRepository<Analysis, Guid> _analysisRepository;
        private readonly IRepository<Scenario, Guid> _scenarioRepository;
        private readonly IRepository<AppConfiguration, Guid> _appConfigurationRepository;
        private readonly IRepository<ResultPageSetting, Guid> _resultPageSettingRepository;
        private readonly IAnalysisDomainService _analysisDomainService;
        public readonly ISimServiceManager _simServiceManager;
        /// <summary>
        /// Every collaborator arrives by injection and is kept in a readonly field, so it stays
        /// fixed for the life of the service.
        /// </summary>
        public AnalysesAppService(
        IRepository<Project, Guid> _projectRepository,
        IRepository<Analysis, Guid> _analysisRepository,
        IRepository<Scenario, Guid> _scenarioRepository,
        IRepository<AppConfiguration, Guid> _appConfigurationRepository,
        IRepository<ResultPageSetting, Guid> resultPageSettingRepository,
        IAnalysisDomainService analysisDomainService,
        ISimServiceManager simServiceManager)
        {
            this._projectRepository = _projectRepository;

            this._analysisRepository = _analysisRepository;
            this._scenarioRepository = _scenarioRepository;
            this._appConfigurationRepository = _appConfigurationRepository;
            this._resultPageSettingRepository = resultPageSettingRepository;
            _analysisDomainService = analysisDomainService;
            _simServiceManager = simServiceManager;

        }
        /// <summary>
        /// Filters by a lowercased substring of the name when Filter has non-whitespace text, sorts
        /// by the dynamic LINQ string in Sorting (id ascending when it is null), then applies the
        /// input's skip and take.
        /// </summary>
        public async Task<PagedResultDto<GetAnalysisForViewDto>> GetAll(GetAllAnalysesInput input)
        {
            var filteredAnalyses = _analysisRepository.GetAll()
                        .WhereIf(!string.IsNullOrWhiteSpace(input.Filter), e => e.Name.ToLower().Contains(input.Filter.ToLower()));
            var pagedAndFilteredAnalyses = filteredAnalyses
                .OrderBy(input.Sorting ?? "id asc")
                .PageBy(input);

            var query = (from o in pagedAndFilteredAnalyses
                         select new GetAnalysisForViewDto()
                         {
                             // Each row's project name is taken from the first project whose Id
                             // matches the analysis's ProjectId, looked up inside the projection.
                             Analysis = new AnalysisDto
                             {
                                 Name = o.Name,
                                 Description = o.Description,
                                 ProjectId = o.ProjectId,
                                 Id = o.Id
                             },
                             ModelTypeName = "z Model",
                             ProjectName = _projectRepository.GetAll().FirstOrDefault(i => i.Id == o.ProjectId).Name
                         });

            // The count runs on the filtered but unpaged query, so with 45 matches and a page size
            // of 10 the result carries TotalCount 45 and 10 items.
            var totalCount = await filteredAnalyses.CountAsync();

            return new PagedResultDto<GetAnalysisForViewDto>(
                totalCount,
                await query.ToListAsync()
            );
        }
        /// <summary>
        /// Returns every analysis of one project without paging, so TotalCount always equals the
        /// number of items returned.
        /// </summary>
        public async Task<PagedResultDto<GetAnalysisForViewDto>> GetAllForProject(Guid projectId)
        {

            var filteredAnalyses = from a in _analysisRepository.GetAll()
                                   where a.ProjectId == projectId
                                   select a;

            var totalCount = await filteredAnalyses.CountAsync();

            var analyses = await filteredAnalyses.ToListAsync();

            // The mapping runs in memory on the loaded list, and these DTOs carry only name,
            // description and Id, with no project fields.
            var query = (from o in analyses
                         select new GetAnalysisForViewDto()
                         {
                             Analysis = new AnalysisDto
                             {
                                 Name = o.Name,
                                 Description = o.Description,
                                 Id = o.Id
                             },
                         });

            return new PagedResultDto<GetAnalysisForViewDto>(
                totalCount,
                query.ToList()
            );
        }

        public async Task<GetAnalysisForViewDto> GetAnalysisForView(Guid id)
        {
            var analysis = await _analysisRepository.GetAsync(id);

            var output = new GetAnalysisForViewDto { Analysis = ObjectMapper.Map<AnalysisDto>(analysis) };


            // The project lookup runs only when the mapped DTO has a ProjectId, so an analysis
            // without a project comes back with ProjectName unset.
            if (output.Analysis.ProjectId.HasValue)
            {
                var project = await _projectRepository.FirstOrDefaultAsync((Guid)output.Analysis.ProjectId);
                output.ProjectName = project.Name.ToString();
            }

            return output;
        }
        public async Task<Guid> Duplicate(Guid id)
        {
            return await _analysisDomainService.Duplicate(id);
        }
        /// <summary>
        /// Tries the names "Analysis 1", "Analysis 2" and so on until one is unused in the given
        /// project, comparing lowercased and trimmed names. For example, if "Analysis 1" and
        /// "analysis 2" exist, it returns "Analysis 3". Each attempt is a separate synchronous
        /// count query.
        /// </summary>
        public GetAnalysisForEditOutput GetDefaultAnalysis(Guid projectId)
        {
            var analysisText = "Analysis ";
            var i = 1;
            while (true)
            {
                var defaultName = analysisText + i;
                // defaultName is never blank, so the WhereIf condition always holds and the name
                // and project filter is always applied.
                var sameAnalysisName = _analysisRepository.GetAll()
                       .WhereIf(!string.IsNullOrWhiteSpace(defaultName), e => e.Name.ToLower() == defaultName.ToLower().Trim()
                      && e.ProjectId == projectId);
                if (sameAnalysisName == null || sameAnalysisName.Count() == 0)
                {
                    var project = _projectRepository.FirstOrDefault(projectId);
                    return new GetAnalysisForEditOutput
                    {
                        Analysis = new CreateOrEditAnalysisDto
                        {
                            Name = defaultName,
                            Description = "",
                            ProjectId = projectId
                        },
                        ProjectName = project.Name.ToString()
                    };
                }
                i = i + 1;
            }

        }
        /// <summary>
        /// Same shape as GetAnalysisForView but maps to the editable DTO and loads the analysis
        /// with FirstOrDefaultAsync.
        /// </summary>
        public async Task<GetAnalysisForEditOutput> GetAnalysisForEdit(EntityDto<Guid> input)
        {
            var analysis = await _analysisRepository.FirstOrDefaultAsync(input.Id);

            var output = new GetAnalysisForEditOutput { Analysis = ObjectMapper.Map<CreateOrEditAnalysisDto>(analysis) };

            if (output.Analysis.ProjectId.HasValue)
            {
                var project = await _projectRepository.FirstOrDefaultAsync((Guid)output.Analysis.ProjectId);
                output.ProjectName = project.Name.ToString();
            }

            return output;
        }

        /// <summary>
        /// A null Id means a new analysis; any other Id goes to Update, which loads that row by Id.
        /// </summary>
        public async Task<Guid> CreateOrEdit(CreateOrEditAnalysisDto input)
        {
            if (input.Id == null)
            {
                return await Create(input);
            }
            else
            {
                return await Update(input);
            }
        }

        /// <summary>
        /// Refuses to insert when the same project already has an analysis whose Name equals
        /// input.Name. The new row takes the session's tenant when one is set, and
        /// InsertAndGetIdAsync returns the generated Guid.
        /// </summary>
        private async Task<Guid> Create(CreateOrEditAnalysisDto input)
        {
            var sameAnalysisName = _analysisRepository.GetAll().Where(x => x.Name == input.Name && x.ProjectId == input.ProjectId);
            if (sameAnalysisName != null && sameAnalysisName.Count() > 0)
            {
                throw new UserFriendlyException("Can not create the analysis. An analysis with given name has already existed!");
            }
            var analysis = ObjectMapper.Map<Analysis>(input);

            if (AbpSession.TenantId != null)
            {
                analysis.TenantId = (int?)AbpSession.TenantId;
            }

            return await Task.FromResult(await _analysisRepository.InsertAndGetIdAsync(analysis));
        }
        private async Task<Guid> Update(CreateOrEditAnalysisDto input)
        {
            // The analysis being edited is excluded from the name check, so saving it under its
            // current name succeeds.
            var sameAnalysisName = _analysisRepository.GetAll().Where(x => x.Name == input.Name && x.ProjectId == input.ProjectId && x.Id != input.Id);
            if (sameAnalysisName != null && sameAnalysisName.Count() > 0)
            {
                throw new UserFriendlyException("An analysis with given name has already existed!");
            }

            var analysis = await _analysisRepository.FirstOrDefaultAsync((Guid)input.Id);
            // The DTO is copied onto the loaded entity with no explicit update call, so saving the
            // new values is left to the surrounding unit of work.
            ObjectMapper.Map(input, analysis);

            return analysis.Id;
        }
        /// <summary>
        /// Every scenario is checked for Status "Running" before anything is removed. A refused
        /// delete therefore leaves settings, results and the analysis untouched.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public async Task Delete(EntityDto<Guid> input)
        {
            var analysis = await _analysisRepository.GetAsync(input.Id);
            var scenarios = _scenarioRepository.GetAll()
                        .Where(e => e.AnalysisId == analysis.Id);
            foreach (var scenario in scenarios)
            {
                if (scenario.Status == "Running")
                    throw new UserFriendlyException("Can not delete the Analysis when it containsa running scenario.");
            }


            // For each scenario, its result page settings are deleted, then the simulation service
            // drops its stored results. The analysis itself is removed last, through the domain
            // service.
            foreach (var scenario in scenarios)
            {
                var resultPageSettings = _resultPageSettingRepository.GetAll()
                       .Where(e => e.ScenarioId == scenario.Id);
                foreach (var setting in resultPageSettings)
                {
                    await _resultPageSettingRepository.DeleteAsync(setting);
                }
                await _simServiceManager.DeleteScenarioResults(scenario.Id,
                      _appConfigurationRepository.GetAll().FirstOrDefault().ServiceURL);
            }

            await _analysisDomainService.Delete(analysis);
        }
        /// <summary>
        /// Resets the failed, complete and total run counters to zero on every scenario of the
        /// analysis and runs the same per-scenario cleanup as Delete, but keeps the analysis and
        /// its scenarios.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public async Task DeleteResults(EntityDto<Guid> input)
        {
            var scenarios = _scenarioRepository.GetAll()
                       .Where(e => e.AnalysisId == input.Id);

            foreach (var scenario in scenarios)
            {
                scenario.FailedRun = 0;
                scenario.CompleteRun = 0;
                scenario.TotalRun = 0;
                // Scenarios whose status is "-" keep it; any other status, "Running" included,
                // becomes "Results deleted".
                if (scenario.Status != "-")
                {
                    scenario.Status = "Results deleted";
                }
                var resultPageSettings = _resultPageSettingRepository.GetAll()
                       .Where(e => e.ScenarioId == scenario.Id);
                foreach (var setting in resultPageSettings)
                {
                    await _resultPageSettingRepository.DeleteAsync(setting);
                }

                await _simServiceManager.DeleteScenarioResults(scenario.Id,
                        _appConfigurationRepository.GetAll().FirstOrDefault().ServiceURL);
            }
        }
        /// <summary>
        /// Backs the project picker: filters by name substring when Filter is set, counts before
        /// paging so TotalCount covers all matches, and returns each Id as a string.
        /// </summary>
        public async Task<PagedResultDto<AnalysisProjectLookupTableDto>> GetAllProjectForLookupTable(GetAllForLookupTableInput input)
        {
            var query = _projectRepository.GetAll().WhereIf(
                   !string.IsNullOrWhiteSpace(input.Filter),
                  e => e.Name.ToString().Contains(input.Filter)
               );

            var totalCount = await query.CountAsync();

            var projectList = await query
                .PageBy(input)
                .ToListAsync();

            var lookupTableDtoList = new List<AnalysisProjectLookupTableDto>();
            foreach (var project in projectList)
            {
                lookupTableDtoList.Add(new AnalysisProjectLookupTableDto
                {
                    Id = project.Id.ToString(),
                    DisplayName = project.Name?.ToString()
                });
            }

            return new PagedResultDto<AnalysisProjectLookupTableDto>(
                totalCount,
                lookupTableDtoList
            );
        }

        /// <summary>
        /// Returns true as soon as any scenario of the analysis has at least one completed run. An
        /// unknown Id, or an analysis with no such scenario, gives false.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public bool GetHasScenarioWithResult(Guid id)
        {
            var analysis = _analysisRepository.GetAll().Where(e => e.Id == id).FirstOrDefault();
            if (analysis != null)
            {
                var scenarios = _scenarioRepository.GetAll()
                       .Where(e => e.AnalysisId == analysis.Id);
                foreach (var scenario in scenarios)
                {
                    if (scenario.CompleteRun > 0)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
    }

}
