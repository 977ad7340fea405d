using System;
using System.Linq;
using System.Threading.Tasks;
using Abp.Application.Services.Dto;
using Abp.Domain.Repositories;
using Abp.Domain.Services;
using Abp.Dependency;
using Microsoft.EntityFrameworkCore;

namespace BelneLia.MultiCase.Core.DomainModels
{
    /// <summary>
    /// DomainService class for simulation case related operations.
    /// NOTE: For create, update and get operations, all the validation should be 
    /// done prior to triggering these operations because domain service method is 
    /// not a single transaction for purpose of more maintainable code.
    /// </summary>
    public class SimCaseDomainService : DomainService, ISimCaseDomainService, ITransientDependency
    {
        private readonly IRepository<SimCase, Guid> _simCaseRepository;
        private readonly IRepository<FeedRunSimCase, Guid> _feedRunSimCaseRepository;
        private readonly IRepository<VarDefinitionDictionary, Guid> _varDefinitionDictionaryRepository;
        private readonly IVarDefinitionDictionaryDomainService _varDefinitionDictionaryDomainService;

        public SimCaseDomainService(IRepository<SimCase, Guid> simCaseRepository,
            IRepository<FeedRunSimCase, Guid> feedRunSimCaseRepository,
            IRepository<VarDefinitionDictionary, Guid> varDefinitionDictionaryRepository,
            IVarDefinitionDictionaryDomainService varDefinitionDictionaryDomainService)
        {
            _simCaseRepository = simCaseRepository;
            _feedRunSimCaseRepository = feedRunSimCaseRepository;
            _varDefinitionDictionaryRepository = varDefinitionDictionaryRepository;
            _varDefinitionDictionaryDomainService = varDefinitionDictionaryDomainService;
        }

        /// <summary>
        /// Delete the simulation case together with its feed run links and variable definitions.
        /// </summary>
        public async Task Delete(SimCase simCase)
        {
            // Re-reads by Id so a case that is already gone is skipped without error; only the Id
            // of the passed object is used.
            var simDefinition = await _simCaseRepository.FirstOrDefaultAsync(simCase.Id);
            if (simDefinition != null)
            {
                // Feed-run links are deleted before the case itself, so no link row is left
                // pointing at a removed case.
                var feedRunSimCasesList = await _feedRunSimCaseRepository.GetAll().Where(x => x.SimulationCaseId == simCase.Id).ToListAsync();
                foreach (var feedRunSimCase in feedRunSimCasesList)
                {
                    await _feedRunSimCaseRepository.DeleteAsync(feedRunSimCase);
                }
                // Variable definitions keyed by SimCaseId are removed the same way, and also
                // before the case row.
                var varDefList = await _varDefinitionDictionaryRepository.GetAll().Where(x => x.SimCaseId == simCase.Id).ToListAsync();
                foreach (var dv in varDefList)
                {
                    await _varDefinitionDictionaryRepository.DeleteAsync(dv);
                }

                // Deletes by the Id of the loaded row, after its dependents; all of these steps
                // run one by one, and with no surrounding transaction a failure can leave some
                // links already gone.
                await _simCaseRepository.DeleteAsync(simDefinition.Id);
            }
        }

        /// <summary>
        /// Gets the simulation case id for lanrovex.
        /// </summary>
        public async Task<Guid?> GetSimulationCaseId(Guid projectId, string source)
        {
            // SingleAsync throws when no case, or more than one case, in the project has this
            // name, so names must be unique per project.
            var simCase = await _simCaseRepository.SingleAsync(x => x.Name == source && x.ProjectId == projectId);
            // A case that was found but has no SimulationCaseId yields null, which differs from
            // the exception for a missing case.
            if (simCase.SimulationCaseId != null) {
                return simCase.SimulationCaseId.Value;
            } else {
                return null;
            }
        }

        /// <summary>
        /// Create the SimCase given you have the DomainModel object created.
        /// </summary>
        public async Task<Guid> Create(SimCase simCase)
        {
            // Returns the Id assigned on insert; callers must validate the case first, as the
            // class note says.
            return await _simCaseRepository.InsertAndGetIdAsync(simCase);
        }

        /// <summary>
        /// Update the SimCase given you have the DomainModel object created.
        /// </summary>
        public async Task<Guid> Update(SimCase simCase)
        {
            // The returned Id is the one already on the passed object, not one read back from the
            // store.
            await _simCaseRepository.UpdateAsync(simCase);

            return simCase.Id;
        }
    }
}
