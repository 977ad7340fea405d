/*
 * Serves discrete variables as DTOs and sends every write through the discrete variable domain
 * service. Reads query the variable repository directly and shape rows into DiscreteVariableDto.
 * The discrete set repository is used only to resolve a set name for a single view. CreateOrEdit
 * and Delete build or load the entity here, then hand it to the domain service, which performs the
 * create, update or delete. Before any create or update, the session tenant is stamped on the
 * entity.
 */
using System.Collections.Generic;
using BelneLia.MultiCase.Core.DomainModels;

using BelneLia.MultiCase.Application.Dtos;
using Abp.Application.Services.Dto;
using System;
using System.Linq;
using System.Threading.Tasks;
using Abp.Linq.Extensions;
using Abp.Domain.Repositories;
using Microsoft.EntityFrameworkCore;

namespace BelneLia.MultiCase.Application
{
    public class DiscreteVariableAppService : MultiCaseAppServiceBase, IDiscreteVariableAppService
    {
        private readonly IRepository<DiscreteVariable, Guid> _discreteVariableRepository;

        private readonly IRepository<DiscreteSet, Guid> _discreteSetRepository;

        private readonly IRepository<DiscreteVariableState, Guid> _discreteVariableStateRepository;

        private readonly IDiscreteVariableDomainService _discreteVariableDomainService;


        public DiscreteVariableAppService(IRepository<DiscreteVariable, Guid> _discreteVariableRepository, IRepository<DiscreteSet, Guid> _discreteSetRepository, IRepository<DiscreteVariableState, Guid> _discreteVariableStateRepository, IDiscreteVariableDomainService _discreteVariableDomainService)
        {
            this._discreteVariableRepository = _discreteVariableRepository;

            this._discreteSetRepository = _discreteSetRepository;

            this._discreteVariableStateRepository = _discreteVariableStateRepository;

            this._discreteVariableDomainService = _discreteVariableDomainService;
        }

        public async Task<PagedResultDto<GetDiscreteVariableForViewDto>> GetAll(GetAllDiscreteVariableInput input)
        {
            // One filtered query feeds both the page and the total. Each WhereIf adds its bound
            // only when that filter is supplied. A non-blank Filter adds a predicate that is false
            // for every row, so the result is then an empty list with a total of 0.
            var filteredDiscreteVariables = _discreteVariableRepository.GetAll()
                        .WhereIf(!string.IsNullOrWhiteSpace(input.Filter), e => false)
                        .WhereIf(input.MinRowFilter != null, e => e.Row >= input.MinRowFilter)
                        .WhereIf(input.MaxRowFilter != null, e => e.Row <= input.MaxRowFilter)
                        .WhereIf(input.MinColumnFilter != null, e => e.Column >= input.MinColumnFilter)
                        .WhereIf(input.MaxColumnFilter != null, e => e.Column <= input.MaxColumnFilter)
                        .WhereIf(input.MinIsActiveFilter != null, e => e.IsActive >= input.MinIsActiveFilter)
                        .WhereIf(input.MaxIsActiveFilter != null, e => e.IsActive <= input.MaxIsActiveFilter)
                        .WhereIf(input.DiscreteSetIdFilter != null, e => e.DiscreteSetId == input.DiscreteSetIdFilter);

            // Skip and Take apply only to the page. For example, 45 matches with SkipCount 20 and
            // MaxResultCount 10 yield matches 21 to 30.
            var pagedAndFilteredDiscreteVariables = filteredDiscreteVariables
                .Skip(input.SkipCount)
                .Take(input.MaxResultCount);

            // The projection copies only Row, Column, IsActive and Id, so DiscreteSetId and the
            // set name stay unset in list results.
            var discreteVariables = from o in pagedAndFilteredDiscreteVariables
                                    select new GetDiscreteVariableForViewDto
                                    {
                                        DiscreteVariable = new DiscreteVariableDto
                                        {
                                            Row = o.Row,
                                            Column = o.Column,
                                            IsActive = o.IsActive,
                                            Id = o.Id
                                        }
                                    };

            // The count runs on the unpaged query, so in the example above totalCount is 45 while
            // the list holds 10 items.
            var totalCount = await filteredDiscreteVariables.CountAsync();

            return new PagedResultDto<GetDiscreteVariableForViewDto>(
                totalCount,
                await discreteVariables.ToListAsync()
            );
		}

        public async Task<GetDiscreteVariableForViewDto> GetDiscreteVariableForView(Guid id)
        {
            var discreteVariable = await _discreteVariableRepository.GetAsync(id);

            var output = new GetDiscreteVariableForViewDto { DiscreteVariable = ObjectMapper.Map<DiscreteVariableDto>(discreteVariable) };
            // The set name is looked up only when the mapped variable carries a DiscreteSetId;
            // otherwise DiscreteSetName stays unset.
            if (output.DiscreteVariable.DiscreteSetId != null)
            {
                var _lookupDiscreteSet = await _discreteSetRepository.FirstOrDefaultAsync((System.Guid)output.DiscreteVariable.DiscreteSetId);
                output.DiscreteSetName = _lookupDiscreteSet.Name.ToString();
            }

            return output;
        }

        
        public async Task<Guid> CreateOrEdit(CreateOrEditDiscreteVariableDto input)
        {
            // The entity is mapped fresh from the input on both paths. For an edit, the domain
            // service receives this new instance carrying input.Id rather than an entity loaded
            // from the repository.
            var discreteVariable = ObjectMapper.Map<DiscreteVariable>(input);
             // TenantId is overwritten only when the session has a tenant. Calls without a tenant
             // keep whatever the mapping produced.
             if(AbpSession.TenantId.HasValue)
            {
                discreteVariable.TenantId = AbpSession.TenantId;
            }
            // A null Id selects creation; any value, Guid.Empty included, selects update.
            if (input.Id == null)
            {
                return await _discreteVariableDomainService.Create(discreteVariable);
            }
            else
            {
                return await _discreteVariableDomainService.Update(discreteVariable);
            }
        }

        public async Task<PagedResultDto<DiscreteVariableDto>> GetAllForDiscreteSet(Guid discretesetId)
        {
            // A Guid's string form is never blank, so the DiscreteSetId filter always applies,
            // Guid.Empty included, and only variables of that set are returned.
            var filteredDiscreteVariables = _discreteVariableRepository.GetAll()
                        .WhereIf(!string.IsNullOrWhiteSpace(discretesetId.ToString()), e => e.DiscreteSetId == discretesetId);

            // No paging is applied, so totalCount equals the number of DTOs returned. The count
            // and the list come from two separate queries.
            var totalCount = await filteredDiscreteVariables.CountAsync();
            var discreteVariables = await filteredDiscreteVariables.ToListAsync();
            var discreteVariableDTOs = new List<DiscreteVariableDto>();

            foreach (var discreteVariable in discreteVariables)
            {
                discreteVariableDTOs.Add(ObjectMapper.Map<DiscreteVariableDto>(discreteVariable));
            }

            return new PagedResultDto<DiscreteVariableDto>(
                totalCount, discreteVariableDTOs);
        }




        
        public async Task Delete(EntityDto<Guid> input)
        {
            // The entity is loaded first because the domain service's Delete takes the entity, not
            // its id.
            var entity = await _discreteVariableRepository.GetAsync(input.Id);
            await _discreteVariableDomainService.Delete(entity);
        }
    }
}
