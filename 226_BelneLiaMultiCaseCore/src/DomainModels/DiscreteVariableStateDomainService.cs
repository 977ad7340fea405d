/*
 * Validates, creates, updates, deletes and copies DiscreteVariableState rows, each of which links
 * one discrete state to one discrete variable. Create and Update both call Validate first, which
 * rejects a second row for the same state and variable pair. DuplicateDiscreteVariableStates takes
 * old-to-new id pairs for states and for variables, such as those
 * DiscreteVariableDomainService.DuplicateDiscreteVariables returns, and copies each matching row
 * under the new ids.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using BelneLia.MultiCase.Core.DomainModels;
using Abp.Domain.Repositories;
using Abp.Domain.Services;
using Microsoft.EntityFrameworkCore;
using Abp.UI;


namespace BelneLia.MultiCase.Core.DomainModels
{
    /// <summary>
    /// The domain service for DiscreteVariableState domain objects.
    /// </summary>
    public class DiscreteVariableStateDomainService : DomainService, IDiscreteVariableStateDomainService
    {
        private readonly IRepository<DiscreteVariableState, Guid> _discreteVariableStateRepository;

        /// <summary>
        /// The constructor of the service, which takes a DiscreteVariableState repository.
        /// </summary>
        /// <param name="discreteVariableStateRepository"></param>
        public DiscreteVariableStateDomainService(
            IRepository<DiscreteVariableState, Guid> discreteVariableStateRepository)
        {
            _discreteVariableStateRepository = discreteVariableStateRepository;
        }

        /// <summary>
        /// Create a discrete variable state.
        /// </summary>
        /// <param name="discreteVariableState"></param>
        /// <returns></returns>
        public async Task<Guid> Create(DiscreteVariableState discreteVariableState)
        {
            await Validate(discreteVariableState);
            return await _discreteVariableStateRepository.InsertAndGetIdAsync(discreteVariableState);
        }

        /// <summary>
        /// Update a discrete variable state.
        /// </summary>
        /// <param name="discreteVariableState"></param>
        /// <returns></returns>
        public async Task<Guid> Update(DiscreteVariableState discreteVariableState)
        {
            await Validate(discreteVariableState);
            await _discreteVariableStateRepository.UpdateAsync(discreteVariableState);
            return discreteVariableState.Id;
        }

        private async Task Validate(DiscreteVariableState discreteVariableState)
        {
            // The pair (DiscreteStateId, DiscreteVariableId) must be unique. A new entity with
            // Guid.Empty as Id matches any row, while an existing entity leaves its own row out,
            // so updating a row without changing its pair passes.
            var variableStates =
                from dVS in _discreteVariableStateRepository.GetAll().AsNoTracking()
                where dVS.DiscreteStateId == discreteVariableState.DiscreteStateId
                && dVS.DiscreteVariableId == discreteVariableState.DiscreteVariableId
                && (discreteVariableState.Id == Guid.Empty || dVS.Id != discreteVariableState.Id)
                select dVS;
            if (variableStates != null && variableStates.Count() != 0)
            {
                throw new UserFriendlyException("Can not create the discrete variable state. A discrete variable state already exists!");
            }
        }

        /// <summary>
        /// Delete a discrete variable state.
        /// </summary>
        /// <param name="discreteVariableState"></param>
        /// <returns></returns>
        public async Task Delete(DiscreteVariableState discreteVariableState)
        {
            DiscreteVariableState discreteVariable = await _discreteVariableStateRepository.FirstOrDefaultAsync(discreteVariableState.Id);
            if (discreteVariableState != null)
            {
                await _discreteVariableStateRepository.DeleteAsync(discreteVariableState.Id);
            }
        }

        /// <summary>
        /// Points the row at the target state and variable and clears Id to Guid.Empty, so the
        /// insert adds a new row. Other fields carry over, and no uniqueness check runs on this
        /// path.
        /// </summary>
        public async Task Duplicate(DiscreteVariableState dVState, Guid targetDiscreteStateId, Guid targetDiscreteVariableId, int? tenantId)
        {
            var copy = dVState;
            copy.DiscreteStateId = targetDiscreteStateId;
            copy.DiscreteVariableId = targetDiscreteVariableId;
            copy.Id = Guid.Empty;
            copy.TenantId = tenantId;
            await _discreteVariableStateRepository.InsertAsync(copy);
        }

        public async Task DuplicateDiscreteVariableStates(Tuple<Guid, Guid>[] discreteStateTuple, Tuple<Guid, Guid>[] discreteVariableTuple, int? tenantId)
        {
            // Walks every state pair against every variable pair, so 2 state pairs and 3 variable
            // pairs give 6 lookups and 6 inserts. Each lookup uses the old ids (Item1), and each
            // copy gets the new ids (Item2).
            foreach (var stateOldNewPair in discreteStateTuple)
            {
                foreach (var variableOldNewPair in discreteVariableTuple)
                {
                    // AsNoTracking keeps the fetched row detached, so the changes Duplicate makes
                    // produce an insert rather than an edit of the source row.
                    var oldDsv = _discreteVariableStateRepository.GetAll().AsNoTracking().Where(
                        e => (Guid)stateOldNewPair.Item1 == e.DiscreteStateId && (Guid)variableOldNewPair.Item1 == e.DiscreteVariableId).FirstOrDefault();
                    await Duplicate(oldDsv, stateOldNewPair.Item2, variableOldNewPair.Item2, tenantId);
                }
            }

        }
    }
}
