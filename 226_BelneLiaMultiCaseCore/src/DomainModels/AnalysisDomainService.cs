/*
 * Deletes and copies Analysis rows through the analysis repository. A copy gets a name that is not
 * yet used in the source's project, and its new id is handed to the scenario domain service so the
 * source's scenarios are duplicated under it.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Abp.Domain.Entities;
using Abp.Domain.Repositories;
using Abp.Domain.Services;
using Abp.Linq.Extensions;
using Abp.UI;
using BelneLia.MultiCase.Core.DomainModels;

namespace BelneLia.MultiCase.Core.DomainModels
{
    public class AnalysisDomainService : DomainService, IAnalysisDomainService
    {
        private readonly IRepository<Analysis, Guid> _analysisRepository;
        private readonly IScenarioDomainService _scenarioDomainService;

        public AnalysisDomainService(IRepository<Analysis, Guid> analysisRepository, IScenarioDomainService scenarioDomainService)
        {
            _analysisRepository = analysisRepository;
            _scenarioDomainService = scenarioDomainService;
        }

        /// <summary>
        /// The row is looked up by id first, so deleting an analysis that is already gone does
        /// nothing instead of failing.
        /// </summary>
        public async Task Delete(Analysis analysis)
        {
            var analysisInDb = await _analysisRepository.FirstOrDefaultAsync(analysis.Id);
            if (analysisInDb != null)
            {
                await _analysisRepository.DeleteAsync(analysisInDb.Id);
            }
        }

        public async Task<Guid> Duplicate(Guid analysisId)
        {
            // GetAsync is used rather than FirstOrDefaultAsync, so an unknown source id makes the
            // call fail before anything is written.
            var oldAnalysis = await _analysisRepository.GetAsync(analysisId);
            var oldAnalysisName = oldAnalysis.Name + " - Copy";
            var newNameBase = oldAnalysisName;
            int index = 1;
            // Tries names until one is unused in the same project, compared in lower case. For a
            // source named "Plan" it tries "Plan - Copy", then "Plan - Copy (1)", then "Plan -
            // Copy (2)", and so on.
            while (true && !string.IsNullOrWhiteSpace(newNameBase))
            {
                var oldAnalysisList = _analysisRepository.GetAll().WhereIf(!string.IsNullOrWhiteSpace(newNameBase), e => e.Name.ToLower() == newNameBase.ToLower().Trim() && e.ProjectId == oldAnalysis.ProjectId);
                if (oldAnalysisList == null || oldAnalysisList.Count() == 0)
                {
                    break;
                }
                else
                {
                    newNameBase = oldAnalysisName + " (" + index++ + ")";

                }
            }

            // The copy is a new object, so the loaded source stays as it is.
            var newAnalysis = new Analysis { Name = newNameBase, Description = oldAnalysis.Description, ProjectId = oldAnalysis.ProjectId, TenantId = oldAnalysis.TenantId };
            var newId = await _analysisRepository.InsertAndGetIdAsync(newAnalysis);
            // Scenarios are copied only after the insert, because they must be attached to the new
            // analysis id.
            await _scenarioDomainService.DuplicateAll(analysisId, newId);
            return newId;
        }
    }
}
