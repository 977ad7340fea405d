/*
 * Exposes discrete states for listing, viewing, creating, editing and deleting, and proposes
 * unused default names for new states. Reads come straight from the repositories and are projected
 * into DTOs. Writes pass the mapped entity to the discrete state domain service. CreateOrEdit also
 * hands over the state's nested variable states, all stamped with the session tenant. A discrete
 * state belongs to a discrete set by DiscreteSetId, and both the set-scoped query and default-name
 * generation key on that id.
 */
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using Abp.Domain.Repositories;
using Abp.Linq.Extensions;
using BelneLia.MultiCase.Application.Dtos;
using BelneLia.MultiCase.Core.DomainModels;
using Castle.Core.Internal;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Threading.Tasks;

namespace BelneLia.MultiCase.Application
{
    public class DiscreteStateAppService : MultiCaseAppServiceBase, IDiscreteStateAppService
    {
        private readonly IRepository<DiscreteState, Guid> _discreteStateRepository;
        private readonly IRepository<DiscreteSet, Guid> _discreteSetRepository;
        private readonly IRepository<DiscreteVariableState, Guid> _discreteVariableStateRepository;
        private readonly IDiscreteStateDomainService _discreteStateDomainService;
        public DiscreteStateAppService(
            IRepository<DiscreteState, Guid> _discreteStateRepository,
            IRepository<DiscreteSet, Guid> _discreteSetRepository,
            IRepository<DiscreteVariableState, Guid> _discreteVariableStateRepository,
            IScenarioDomainService _scenarioDomainService,
            IDiscreteStateDomainService _discreteStateDomainService)
        {
            this._discreteStateRepository = _discreteStateRepository;
            this._discreteSetRepository = _discreteSetRepository;
            this._discreteVariableStateRepository = _discreteVariableStateRepository;
            this._discreteStateDomainService = _discreteStateDomainService;
        }
        public async Task<PagedResultDto<GetDiscreteStateForViewDto>> GetAll(GetAllDiscreteStateInput input)
        {
            // Filter matches a substring of Name or Description. NameFilter matches the whole name
            // case-insensitively after the filter is trimmed. MinEnableFilter of 0 or less skips
            // the Enable check, 1 keeps enabled states, and any other positive value (for example
            // 2) keeps disabled ones.
            var filteredDiscreteStates = _discreteStateRepository.GetAll()
                        .WhereIf(!string.IsNullOrWhiteSpace(input.Filter), e => e.Name.Contains(input.Filter) || e.Description.Contains(input.Filter))
                        .WhereIf(!string.IsNullOrWhiteSpace(input.NameFilter), e => e.Name.ToLower() == input.NameFilter.ToLower().Trim())
                        .WhereIf(input.MinEnableFilter > 0, e => e.Enable == (input.MinEnableFilter == 1));

            // Sorting is a Dynamic LINQ string such as "name desc", with "id asc" used when none
            // is given. PageBy then applies the input's skip and page-size values.
            var pagedAndFilteredDiscreteStates = filteredDiscreteStates
                .OrderBy(input.Sorting ?? "id asc")
                .PageBy(input);

            var discreteStates = from o in pagedAndFilteredDiscreteStates
                                 select new GetDiscreteStateForViewDto()
                                 {
                                     DiscreteState = new DiscreteStateDto
                                     {
                                         Name = o.Name,
                                         Description = o.Description,
                                         DiscreteSetId = o.DiscreteSetId,
                                         Enable = o.Enable,
                                         Id = o.Id
                                     }
                                 };

            // The count runs on the filtered query before paging, so the total reflects every
            // match and not just the current page.
            var totalCount = await filteredDiscreteStates.CountAsync();

            return new PagedResultDto<GetDiscreteStateForViewDto>(
                totalCount,
                await discreteStates.ToListAsync()
            );
        }

        public async Task<GetDiscreteStateForViewDto> GetDiscreteStateForView(Guid id)
        {
            // GetAsync throws when no state has this id, so a missing id fails here rather than
            // producing an empty DTO.
            var discreteState = await _discreteStateRepository.GetAsync(id);

            var output = new GetDiscreteStateForViewDto { DiscreteState = ObjectMapper.Map<DiscreteStateDto>(discreteState) };

            // The set name is filled only when the state has a set. The null-conditional chain
            // leaves DiscreteSetName null if the set row or its name is absent.
            if (output.DiscreteState.DiscreteSetId != null)
            {
                var _lookUpDiscreteSet = await _discreteSetRepository.FirstOrDefaultAsync(output.DiscreteState.DiscreteSetId.Value);
                output.DiscreteSetName = _lookUpDiscreteSet?.Name?.ToString();
            }

            return output;
        }

        public async Task Delete(EntityDto<Guid> input)
        {

            // The entity is loaded first so the domain service receives a tracked instance to
            // delete.
            var discreteState = await _discreteStateRepository.GetAsync(input.Id);
            await _discreteStateDomainService.Delete(discreteState);

        }

        public async Task<Guid> CreateOrEdit(CreateOrEditDiscreteStateDto input)
        {
            // The tenant is set only for tenant sessions. On a host session the mapped value is
            // kept as it is.
            var discreteState = ObjectMapper.Map<DiscreteState>(input);

            if (AbpSession.TenantId != null)
            {
                discreteState.TenantId = AbpSession.TenantId;
            }

            // Defaults to an empty array, so Create and Update always get a non-null collection
            // even when the input carries no variable states.
            var discreteVariableStates = new DiscreteVariableState[0];
            if (input.discreteVariableStateDtos != null && input.discreteVariableStateDtos.Length > 0)
            {
                discreteVariableStates = ObjectMapper.Map<DiscreteVariableState[]>(input.discreteVariableStateDtos);
                foreach (var item in discreteVariableStates)
                {
                    if (AbpSession.TenantId != null)
                    {
                        item.TenantId = AbpSession.TenantId;
                    }
                }
            }

            // A missing Id means a new state. Either branch returns the Guid produced by the
            // domain service.
            if (!input.Id.HasValue)
            {
                return await _discreteStateDomainService.Create(discreteState, discreteVariableStates);
            }
            else
            {
                return await _discreteStateDomainService.Update(discreteState, discreteVariableStates);
                
            }
        }

        public async Task<PagedResultDto<DiscreteStateDto>> GetAllForDiscreteSet(Guid discretesetId)
        {
            // A Guid's string form is never blank, so the set filter is always applied. The result
            // is every state in the set, unpaged.
            var filteredDiscreteStates = _discreteStateRepository.GetAll()
                .WhereIf(!string.IsNullOrWhiteSpace(discretesetId.ToString()), e => e.DiscreteSetId == discretesetId);

            // Counting and listing are two separate queries over the same filter, so totalCount
            // equals the number of returned items.
            var totalCount = await filteredDiscreteStates.CountAsync();

            var discreteStates = await filteredDiscreteStates
                .ToListAsync();
            var discreteStateDtos = new List<DiscreteStateDto>();
            foreach (var discreteState in discreteStates)
            {
                discreteStateDtos.Add(ObjectMapper.Map<DiscreteStateDto>(discreteState));
            }
            return new PagedResultDto<DiscreteStateDto>(
                totalCount,
                discreteStateDtos
            );
        }

        /// <summary>
        /// Builds an unsaved, enabled state with an empty description and a name not yet used in
        /// the set. It has no Id, so sending it back through CreateOrEdit creates a new state.
        /// </summary>
        public GetDiscreteStateForEditOutput GetDefaultDiscreteState(Guid discreteSetId, string nameBase)
        {
            string defaultName = GetNewDefaultName(discreteSetId, nameBase);
            var output= new GetDiscreteStateForEditOutput
            {
                DiscreteState = new CreateOrEditDiscreteStateDto()
                {
                    Name = defaultName, 
                    Description = "",
                    DiscreteSetId = discreteSetId, 
                    Enable = true
                }
            };
            return output;
        }
        private string GetNewDefaultName(Guid discreteSetId, string nameBase)
        {
            // Counting starts at 1 and steps up until no state in the set has the candidate name,
            // compared case-insensitively. For example, with nameBase "State" and "State 1" and
            // "State 2" already present, the loop runs twice and returns "State 3".
            int intendedId = 1;
            string defaultName = nameBase + " " + intendedId;
            var _query= _discreteStateRepository.GetAll()
                .WhereIf(!string.IsNullOrWhiteSpace(defaultName), e => e.Name.ToLower() == defaultName.ToLower().Trim() && e.DiscreteSetId == discreteSetId);
            // Each pass issues a fresh synchronous count query for the next candidate name.
            while (_query != null && _query.Count()>0)
            {
                ++intendedId;
                defaultName = nameBase + " " + intendedId;
                _query = _discreteStateRepository.GetAll()
                .WhereIf(!string.IsNullOrWhiteSpace(defaultName), e => e.Name.ToLower() == defaultName.ToLower().Trim() && e.DiscreteSetId == discreteSetId);
            }
            return defaultName;
        }
    }
}
