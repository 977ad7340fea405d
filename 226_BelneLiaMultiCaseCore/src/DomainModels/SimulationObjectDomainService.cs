/*
 * Deletes and copies SimulationObject rows through one injected repository. Duplicate loads a
 * scenario's objects untracked, points each copy at the new scenario, clears its key and inserts
 * it as a new row.
 */
using System;
using System.Threading.Tasks;
using Abp.Domain.Repositories;
using Abp.Domain.Services;
using Abp.Dependency;
using Microsoft.EntityFrameworkCore;
using System.Linq;

namespace BelneLia.MultiCase.Core.DomainModels
{
    public class SimulationObjectDomainService : DomainService, ISimulationObjectDomainService, ITransientDependency
    {
        private readonly IRepository<SimulationObject, Guid> _simulationObjectRepository;

        public SimulationObjectDomainService(IRepository<SimulationObject, Guid> simulationObjectRepository)
        {
            _simulationObjectRepository = simulationObjectRepository;
        }

        /// <summary>
        /// Delete the simulation object if it exists.
        /// </summary>
        public async Task Delete(SimulationObject simObject)
        {
            var objFromDb = await _simulationObjectRepository.FirstOrDefaultAsync(simObject.Id);
            // A missing row returns null here, so deleting an absent object does nothing instead
            // of failing.
            if (objFromDb != null)
            {
                await _simulationObjectRepository.DeleteAsync(objFromDb.Id);
            }
        }

        public async Task Duplicate(Guid oldScenarioId, Guid newScenarioId, int? TenantId)
        {
            // AsNoTracking keeps the loaded objects detached, so changing ScenarioId and Id below
            // leaves the source rows untouched.
            var objects = _simulationObjectRepository.GetAll().AsNoTracking().Where(e => e.ScenarioId == oldScenarioId);
            foreach (var obj in objects)
            {
                obj.ScenarioId = newScenarioId;
                // Resetting the key to Guid.Empty makes the insert treat each copy as a new entity
                // rather than reusing the source row's key.
                obj.Id = Guid.Empty;
                await _simulationObjectRepository.InsertAsync(obj);
            }
        }
    }
}
