/*
 * Serves CRUD and lookup queries for discrete variable states, the per-variable values that belong
 * to a discrete state. Each row links a DiscreteState and a DiscreteVariable. Reads are either
 * paged, with text, range and enable filters, or unpaged lists scoped to one state, one variable
 * or one discrete set. The view method resolves the linked state and variable names through their
 * own repositories. Creates, updates and deletes go through the variable state domain service
 * after tenant stamping, so any rules applied on save live there.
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
    public class DiscreteVariableStateAppService : MultiCaseAppServiceBase, IDiscreteVariableStateAppService
    {
        private readonly IRepository<DiscreteVariableState, Guid> _discreteVariableStateRepository;
        private readonly IRepository<DiscreteState, Guid> _discreteStateRepository;
        private readonly IRepository<DiscreteVariable, Guid> _discreteVariableRepository;

        private readonly IDiscreteVariableStateDomainService _discreteVariableStateDomainService;
        public DiscreteVariableStateAppService(
            IRepository<DiscreteVariableState, Guid> _discreteVariableStateRepository,
            IRepository<DiscreteState, Guid> _discreteStateRepository,
            IRepository<DiscreteVariable, Guid> _discreteVariableRepository,
            IDiscreteVariableStateDomainService discreteVariableStateDomainService)
        {
            this._discreteVariableStateRepository = _discreteVariableStateRepository;
            this._discreteStateRepository = _discreteStateRepository;
            this._discreteVariableRepository = _discreteVariableRepository;
            _discreteVariableStateDomainService = discreteVariableStateDomainService;
        }

        public async Task<PagedResultDto<GetDiscreteVariableStateForViewDto>> GetAll(GetAllDiscreteVariableStateInput input)
        {

            // Filter matches a substring of Name, Description or PostScript. The Min/Max id
            // filters bound DiscreteStateId and DiscreteVariableId when supplied. NameFilter is a
            // trimmed, case-insensitive exact match. MinEnableFilter 1 keeps enabled rows, other
            // positive values keep disabled ones, and 0 or less keeps both.
            var filteredDiscreteVariableStates = _discreteVariableStateRepository.GetAll()
                        .WhereIf(!string.IsNullOrWhiteSpace(input.Filter), e => e.Name.Contains(input.Filter) || e.Description.Contains(input.Filter) || e.PostScript.Contains(input.Filter))
                        .WhereIf(input.MinDiscreteStateIdFilter != null, e => e.DiscreteStateId >= input.MinDiscreteStateIdFilter)
                        .WhereIf(input.MaxDiscreteStateIdFilter != null, e => e.DiscreteStateId <= input.MaxDiscreteStateIdFilter)
                        .WhereIf(input.MinDiscreteVariableIdFilter != null, e => e.DiscreteVariableId >= input.MinDiscreteVariableIdFilter)
                        .WhereIf(input.MaxDiscreteVariableIdFilter != null, e => e.DiscreteVariableId <= input.MaxDiscreteVariableIdFilter)
                        .WhereIf(!string.IsNullOrWhiteSpace(input.NameFilter), e => e.Name.ToLower() == input.NameFilter.ToLower().Trim())
                        .WhereIf(input.MinEnableFilter > 0, e => e.Enable == (input.MinEnableFilter == 1));
            // The default order is "id asc". Paging uses the skip and page-size values carried by
            // the input.
            var pagedAndFilteredDiscreteVariableStates = filteredDiscreteVariableStates
                .OrderBy(input.Sorting ?? "id asc")
                .PageBy(input);

            var discreteVariableStates = from o in pagedAndFilteredDiscreteVariableStates
                                         select new GetDiscreteVariableStateForViewDto()
                                         {
                                             DiscreteVariableState = new DiscreteVariableStateDto
                                             {
                                                 Name = o.Name,
                                                 Description = o.Description,
                                                 PostScript = o.PostScript,
                                                 Enable = o.Enable,
                                                 DiscreteStateId = o.DiscreteStateId,
                                                 DiscreteVariableId = o.DiscreteVariableId,
                                                 Value = o.Value,
                                                 Id = o.Id
                                             }
                                         };

            // The total is taken from the unpaged filter, so clients can compute page counts.
            var totalCount = await filteredDiscreteVariableStates.CountAsync();

            return new PagedResultDto<GetDiscreteVariableStateForViewDto>(
                totalCount,
                await discreteVariableStates.ToListAsync()
            );
        }

        public async Task<GetDiscreteVariableStateForViewDto> GetDiscreteVariableStateForView(Guid id)
        {
            var discreteVariableState = await _discreteVariableStateRepository.GetAsync(id);

            var output = new GetDiscreteVariableStateForViewDto { DiscreteVariableState = ObjectMapper.Map<DiscreteVariableStateDto>(discreteVariableState) };

            // The state and variable names are resolved by separate lookups, one for each link
            // that is set, and copied into StateName and VariableName.
            if (output.DiscreteVariableState.DiscreteStateId != null)
            {
                var discreteState = await _discreteStateRepository.FirstOrDefaultAsync(output.DiscreteVariableState.DiscreteStateId.Value);
                output.StateName = discreteState.Name.ToString();
            }

            if (output.DiscreteVariableState.DiscreteVariableId != null)
            {
                var discreteVariable = await _discreteVariableRepository.FirstOrDefaultAsync(output.DiscreteVariableState.DiscreteVariableId.Value);
                output.VariableName = discreteVariable.Name.ToString();
            }

            return output;
        }

        public async Task<Guid> CreateOrEdit(CreateOrEditDiscreteVariableStateDto input)
        {
            // The mapped entity gets the session tenant only when one exists. Host sessions keep
            // the mapped value.
            var discreteVariableState = ObjectMapper.Map<DiscreteVariableState>(input);

            if (AbpSession.TenantId != null)
            {
                discreteVariableState.TenantId = AbpSession.TenantId;
            }

            // No Id means create, otherwise update. Both return the id from the domain service.
            if (!input.Id.HasValue)
            {
                return await _discreteVariableStateDomainService.Create(discreteVariableState);
            }
            else
            {
                return await _discreteVariableStateDomainService.Update(discreteVariableState);
                
            }
        }

        public async Task<PagedResultDto<DiscreteVariableStateDto>> GetAllForState(Guid stateId)
        {
            // A Guid string is never whitespace, so the state filter always applies. Every
            // variable state of that state is returned without paging.
            var filteredDiscreteVariableStates = _discreteVariableStateRepository.GetAll()
                .WhereIf(!string.IsNullOrWhiteSpace(stateId.ToString()), e => e.DiscreteStateId == stateId);

            // The count and the list use the same filter, so totalCount matches the list length.
            var totalCount = await filteredDiscreteVariableStates.CountAsync();

            var discreteVariableStates = await filteredDiscreteVariableStates
                .ToListAsync();
            var discreteVariableStateDtos = new List<DiscreteVariableStateDto>();
            foreach (var discreteVariableState in discreteVariableStates)
            {
                discreteVariableStateDtos.Add(ObjectMapper.Map<DiscreteVariableStateDto>(discreteVariableState));
            }
            return new PagedResultDto<DiscreteVariableStateDto>(
                totalCount,
                discreteVariableStateDtos
            );
        }

        public async Task<PagedResultDto<DiscreteVariableStateDto>> GetAllForVariable(Guid variableId)
        {
            // This works the same way as GetAllForState but scopes by variable. The result lists
            // each state's value for one variable.
            var filteredDiscreteVariableStates = _discreteVariableStateRepository.GetAll()
                .WhereIf(!string.IsNullOrWhiteSpace(variableId.ToString()), e => e.DiscreteVariableId == variableId);

            var totalCount = await filteredDiscreteVariableStates.CountAsync();

            var discreteVariableStates = await filteredDiscreteVariableStates
                .ToListAsync();
            var discreteVariableStateDtos = new List<DiscreteVariableStateDto>();
            foreach (var discreteVariableState in discreteVariableStates)
            {
                discreteVariableStateDtos.Add( ObjectMapper.Map<DiscreteVariableStateDto>(discreteVariableState));
            }
            return new PagedResultDto<DiscreteVariableStateDto>(
                totalCount,
                discreteVariableStateDtos
            );
        }


        public async Task<PagedResultDto<GetDiscreteVariableStateForViewDto>> GetAllForDiscreteSet(Guid discreteSetId)
        {

            // The filter follows the DiscreteState navigation to keep only variable states whose
            // owning state belongs to the requested set.
            var filteredDiscreteVariableStates = _discreteVariableStateRepository.GetAll()
                        .WhereIf(!string.IsNullOrWhiteSpace(discreteSetId.ToString()), e => e.DiscreteState.DiscreteSetId == discreteSetId); ;
            

            // States of the set are grouped with their variable states. The dvs != null condition
            // drops states that have no variable states, so each output row is one existing
            // variable state paired with its owning state.
            var discreteVariableStates = (from pd in _discreteStateRepository.GetAll()
                                         join dvs in filteredDiscreteVariableStates
                                         on pd.Id equals dvs.DiscreteStateId into grp
                                         from dvs in grp.DefaultIfEmpty()
                                         where dvs != null && pd.DiscreteSetId == discreteSetId
                                          select new GetDiscreteVariableStateForViewDto()
                                         {
                                             DiscreteVariableState = new DiscreteVariableStateDto
                                             {
                                                 Name = pd.Name+": "+dvs.Name,
                                                 Description = "",
                                                 PostScript = string.Empty,
                                                 Enable = true,
                                                 DiscreteStateId = dvs.DiscreteStateId,
                                                 DiscreteVariableId = dvs.DiscreteVariableId,
                                                 Value = dvs.Value,
                                                 Id = dvs.Id
                                             }
                                         });

            // Each variable state has one owning state, so counting the filtered variable states
            // gives the same number as the joined rows. The result is not paged.
            var totalCount = await filteredDiscreteVariableStates.CountAsync();

            return new PagedResultDto<GetDiscreteVariableStateForViewDto>(
                totalCount,
                await discreteVariableStates.ToListAsync()
            );
        }

        public async Task Delete(EntityDto<Guid> input)
        {

            // GetAsync throws for an unknown id. Otherwise the loaded entity is passed to the
            // domain service for deletion.
            var discreteVariableState = await _discreteVariableStateRepository.GetAsync(input.Id);
            await _discreteVariableStateDomainService.Delete(discreteVariableState);

        }
    }
}
