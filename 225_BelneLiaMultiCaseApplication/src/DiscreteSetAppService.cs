/*
 * Serves client requests for discrete sets. It reads them with their discrete states and
 * variables, builds default drafts, and creates, updates or deletes them. Read methods query the
 * repositories directly and map entities to DTOs, either for a scenario (only the children the
 * scenario marks visible) or for a project (every child of the set). CreateOrEdit turns the
 * incoming DTO tree into entities, stamps the session tenant on each one and passes them to the
 * discrete-set domain service, which does the persisting. Delete also goes through that service.
 */
using Abp.Application.Services.Dto;
using Abp.Authorization;
using Abp.Domain.Repositories;
using BelneLia.MultiCase.Core;
using BelneLia.MultiCase.Core.DomainModels;
using Abp.Extensions;
using Abp.Linq.Extensions;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using BelneLia.MultiCase.Application.Dtos;
using System.Linq.Dynamic.Core;
using Microsoft.EntityFrameworkCore;
using Abp.AutoMapper;

namespace BelneLia.MultiCase.Application
{
    /// <summary>
    /// Defines methods can be used by the client side consumers.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class DiscreteSetAppService : MultiCaseAppServiceBase, IDiscreteSetAppService
    {
        /// <summary>
        /// Repositories used for reads and for default-name probing. Writes go only through the
        /// domain service below, so repository changes here never save a set.
        /// </summary>
        private readonly IRepository<DiscreteSet, Guid> _discreteSetRepository;
        private readonly IRepository<Scenario, Guid> _scenarioRepository;
        private readonly IRepository<DiscreteState, Guid> _discreteStateRepository;
        private readonly IRepository<DiscreteVariable, Guid> _discreteVariableRepository;
        private readonly IRepository<DiscreteVariableState, Guid> _discreteVariableStateRepository;
        /// <summary>
        /// Receives the mapped entities for create, update and delete. The Guid it returns is what
        /// CreateOrEdit hands back to the client.
        /// </summary>
        private readonly IDiscreteSetDomainService _discreteSetDomainService;

		public DiscreteSetAppService(
            IRepository<DiscreteSet, Guid> _discreteSetRepository,
            IRepository<Scenario, Guid> _scenarioRepository,
            IRepository<DiscreteState, Guid> _discreteStateRepository,
            IRepository<DiscreteVariable, Guid> _discreteVariableRepository,
            IRepository<DiscreteVariableState, Guid> _discreteVariableStateRepository,
            IDiscreteSetDomainService _discreteSetDomainService
            )
		{
			this._discreteSetRepository = _discreteSetRepository;
			this._scenarioRepository = _scenarioRepository;
            this._discreteStateRepository = _discreteStateRepository;
            this._discreteVariableRepository = _discreteVariableRepository;
            this._discreteVariableStateRepository = _discreteVariableStateRepository;
            this._discreteSetDomainService = _discreteSetDomainService;
        }

        /// <summary>
        /// Count and list run as two separate database queries over the same filtered queryable.
        /// Nothing skips or takes rows, so every matching set is returned. Sorting happens in
        /// memory after the DTOs are built, through dynamic LINQ over GetDiscreteSetForViewDto. A
        /// Sorting string must therefore name DTO paths such as "discreteSet.name desc", not entity
        /// columns, and a wrong path fails only at runtime.
        /// </summary>
        public async Task<PagedResultDto<GetDiscreteSetForViewDto>> GetAll(GetAllDiscreteSetInput input)
        {
            var filteredDiscreteSet = _discreteSetRepository.GetAll();
            // Filters run on the entities' ScenarioId and ProjectId before the projection to the
            // view DTO; either, both or neither filter can apply, and with neither
            // every set is returned.
            var queryable = filteredDiscreteSet
              .WhereIf(input.ScenarioId.HasValue, e => e.ScenarioId == input.ScenarioId.Value)
              .WhereIf(input.ProjectId.HasValue, e => e.ProjectId == input.ProjectId.Value);

            // CreatedByName and ModifiedByName are empty strings when the matching user id is
            // null. Otherwise they copy the user name stored on the entity.
            return new PagedResultDto<GetDiscreteSetForViewDto>()
            {
				TotalCount = await queryable.CountAsync(),
                Items = (await queryable.ToListAsync())
                    .Select(item => new GetDiscreteSetForViewDto
                    {
                        DiscreteSet = ObjectMapper.Map<DiscreteSetDto>(item),
                        CreatedByName = item.CreatorUserId == null ? "" : item.CreatorUserName,
                        ModifiedByName = item.LastModifierUserId == null ? "" : item.LastModifierUserName
                    }).AsQueryable().OrderBy(input.Sorting ?? "discreteSet.name asc").ToList()
			};
        }

        /// <summary>
        /// Returns the set with only the states and variables that the set's scenario lists as
        /// visible. An id with no matching set makes GetAsync throw before any filtering happens.
        /// </summary>
        public async Task<GetDiscreteSetForViewDto> GetDiscreteSetForView(Guid id)
        {
            var discreteset = await _discreteSetRepository.GetAsync(id);
            // ScenarioId.Value throws when the set has no scenario, for example a project-level
            // set. Such sets must be read through GetDiscreteSetForProject.
            var scenario = await _scenarioRepository.GetAsync(discreteset.ScenarioId.Value);
            // Filter only the discrete states and discrete variables visible in this scenario.
            var filteredDiscreteStates = _discreteStateRepository.GetAllIncluding()
                .Where(e => e.DiscreteSetId == id && scenario.VisibleDiscreteStates.Contains(e.Id));
            // Both queries run as they are projected, after the scenario is loaded. A child whose
            // id is missing from the scenario's visible list is left out even though it belongs to
            // the set.
            var filteredDiscreteVariables = _discreteVariableRepository.GetAllIncluding()
                .Where(e => e.DiscreteSetId == id && scenario.VisibleDiscreteVariables.Contains(e.Id));
            // The DiscreteSetDto is copied field by field instead of through ObjectMapper. A
            // property added to DiscreteSet must be added here and in GetDiscreteSetForProject, or
            // it reaches the client empty. CreatedByName and ModifiedByName are not filled by this
            // method.
            return new GetDiscreteSetForViewDto
            {
                DiscreteSet = new DiscreteSetDto
                {
                    CreationTime = discreteset.CreationTime,
                    CreatorUserId = discreteset.CreatorUserId,
                    DeleterUserId = discreteset.DeleterUserId,
                    DeletionTime = discreteset.DeletionTime,
                    Enable = discreteset.Enable,
                    IsDeleted = discreteset.IsDeleted,
                    LastModificationTime = discreteset.LastModificationTime,
                    LastModifierUserId = discreteset.LastModifierUserId,
                    Name = discreteset.Name,
                    NumOfStates = discreteset.NumOfStates,
                    ScenarioId = discreteset.ScenarioId,
                    Description = discreteset.Description,
                    Id = discreteset.Id,
                    ProjectId = discreteset.ProjectId
                }, 
                DiscreteStates = await ObjectMapper.ProjectTo<DiscreteStateDto>(filteredDiscreteStates).ToArrayAsync(),
                DiscreteVariables = await ObjectMapper.ProjectTo<DiscreteVariableDto>(filteredDiscreteVariables).ToArrayAsync()
            };
        }

        /// <summary>
        /// Unlike GetDiscreteSetForView, no scenario is loaded. This works for sets whose
        /// ScenarioId is null, and every state and variable of the set is returned regardless of
        /// scenario visibility.
        /// </summary>
        public async Task<GetDiscreteSetForViewDto> GetDiscreteSetForProject(Guid id)
        {
            var discreteset = await _discreteSetRepository.GetAsync(id);
            // Filter only the discrete states and discrete variables.
            var filteredDiscreteStates = _discreteStateRepository.GetAllIncluding()
                .Where(e => e.DiscreteSetId == id);
            var filteredDiscreteVariables = _discreteVariableRepository.GetAllIncluding()
                .Where(e => e.DiscreteSetId == id);
            return new GetDiscreteSetForViewDto
            {
                DiscreteSet = new DiscreteSetDto
                {
                    CreationTime = discreteset.CreationTime,
                    CreatorUserId = discreteset.CreatorUserId,
                    DeleterUserId = discreteset.DeleterUserId,
                    DeletionTime = discreteset.DeletionTime,
                    Enable = discreteset.Enable,
                    IsDeleted = discreteset.IsDeleted,
                    LastModificationTime = discreteset.LastModificationTime,
                    LastModifierUserId = discreteset.LastModifierUserId,
                    Name = discreteset.Name,
                    NumOfStates = discreteset.NumOfStates,
                    Description = discreteset.Description,
                    Id = discreteset.Id,
                    ProjectId = discreteset.ProjectId,
                    ScenarioId = discreteset.ScenarioId
                },
                DiscreteStates = await ObjectMapper.ProjectTo<DiscreteStateDto>(filteredDiscreteStates).ToArrayAsync(),
                DiscreteVariables = await ObjectMapper.ProjectTo<DiscreteVariableDto>(filteredDiscreteVariables).ToArrayAsync()
            };
        }

		
		/// <summary>
		/// Maps the input to a DiscreteSet, to states each paired with their variable-state values,
		/// and to variables. Each entity gets the session tenant when one exists. When the session
		/// has no tenant, the TenantId left by the mapping stays in place.
		/// </summary>
		public async Task<Guid> CreateOrEdit(CreateOrEditDiscreteSetDto input)
        {
            var discreteSet = ObjectMapper.Map<DiscreteSet>(input);

            if (AbpSession.TenantId != null)
            {
                discreteSet.TenantId = (int?) AbpSession.TenantId;
            }

            // Convert the incoming dtos to discrete state / value state pairs
            var statesAndValuePairs = new Dictionary<DiscreteState, DiscreteVariableState[]>();
            // A null or empty state list leaves the dictionary empty, so the domain service always
            // receives a non-null collection.
            if (input.DiscreteStateDtos != null && input.DiscreteStateDtos.Any())
            {
                foreach (var stateDto in input.DiscreteStateDtos)
                {
                    var state = ObjectMapper.Map<DiscreteState>(stateDto);
                    // The null check below covers the case where the mapping yields no array. The
                    // state is then still added, paired with null.
                    var variableStates = ObjectMapper.Map<DiscreteVariableState[]>(stateDto.discreteVariableStateDtos);

                    if (AbpSession.TenantId != null)
                    {
                        state.TenantId = (int?)AbpSession.TenantId;
                        if (variableStates != null)
                        {
                            foreach (var variableState in variableStates)
                            {
                                variableState.TenantId = (int?)AbpSession.TenantId;
                            }
                        }
                    }

                    // Each state is paired with its own variable-state array. Add throws if the
                    // same state key is added twice.
                    statesAndValuePairs.Add(state, variableStates);
                }
            }

            // Starts as an empty array so the domain service never receives null when the input
            // has no variables.
            DiscreteVariable[] discreteVariables = new DiscreteVariable[] { };
            if (input.DiscreteVariableDtos != null && input.DiscreteVariableDtos.Length > 0)
            {
                discreteVariables = ObjectMapper.Map<DiscreteVariable[]>(input.DiscreteVariableDtos);
            }
            foreach (var discreteVariable in discreteVariables)
            {
                if (AbpSession.TenantId != null)
                {
                    discreteVariable.TenantId = (int?)AbpSession.TenantId;
                }
            }

            // A null Id means create, and a new set is always saved as enabled. An update keeps
            // whatever Enable value came from the input.
            if (input.Id == null)
            {
                discreteSet.Enable = true;
                return await _discreteSetDomainService.Create(discreteSet, statesAndValuePairs, discreteVariables);
            }
            else
            {
                return await _discreteSetDomainService.Update(discreteSet, statesAndValuePairs, discreteVariables);
            }
        }

        /// <summary>
        /// Always filters by the given scenario and applies no sorting, so Items come back in
        /// database order. TotalCount and Items come from two separate queries.
        /// </summary>
        public async Task<PagedResultDto<GetDiscreteSetForViewDto>> GetAllForScenario(Guid scenarioId)
        {
            var filteredDiscreteSet = _discreteSetRepository.GetAll();
            var queryable = filteredDiscreteSet.Where(e => e.ScenarioId == scenarioId);

            return new PagedResultDto<GetDiscreteSetForViewDto>()
            {
                TotalCount = await queryable.CountAsync(),
                Items = (await queryable.ToListAsync())
                    .Select(item => new GetDiscreteSetForViewDto
                    {
                        DiscreteSet = ObjectMapper.Map<DiscreteSetDto>(item),
                        CreatedByName = item.CreatorUserId == null ? "" : item.CreatorUserName,
                        ModifiedByName = item.LastModifierUserId == null ? "" : item.LastModifierUserName
                    }).ToList()
            };
        }

        /// <summary>
        /// Same shape as GetAllForScenario but filters by project. Sets of that project are
        /// returned whatever their ScenarioId is.
        /// </summary>
        public async Task<PagedResultDto<GetDiscreteSetForViewDto>> GetAllForProject(Guid projectId)
        {
            var filteredDiscreteSet = _discreteSetRepository.GetAll();
            var queryable = filteredDiscreteSet.Where(e => e.ProjectId == projectId);

            return new PagedResultDto<GetDiscreteSetForViewDto>()
            {
                TotalCount = await queryable.CountAsync(),
                Items = (await queryable.ToListAsync())
                    .Select(item => new GetDiscreteSetForViewDto
                    {
                        DiscreteSet = ObjectMapper.Map<DiscreteSetDto>(item),
                        CreatedByName = item.CreatorUserId == null ? "" : item.CreatorUserName,
                        ModifiedByName = item.LastModifierUserId == null ? "" : item.LastModifierUserName
                    }).ToList()
            };
        }
        

        /// <summary>
        /// Builds an unsaved draft whose name is the first free "Discrete Set N" within the
        /// scenario, checked without regard to case. Each candidate costs one count query. For
        /// example, with "Discrete Set 1" and "discrete set 2" present, the third query finds
        /// nothing and "Discrete Set 3" is returned. With only "Discrete Set 2" present, "Discrete
        /// Set 1" is returned, because gaps are reused.
        /// </summary>
        public GetDiscreteSetForEditOutput GetDefaultDiscreteSet(Guid scenarioId)
        {
            var prefix = "Discrete Set";
            int i = 1;
            while (true)
            {
                var defaultName = prefix + " " + i;
                var discreteSet = _discreteSetRepository.GetAll()
                    .WhereIf(!string.IsNullOrWhiteSpace(defaultName), e => e.Name.ToLower() == defaultName.ToLower().Trim() && e.ScenarioId == scenarioId);
                
                if (discreteSet == null || discreteSet.Count() == 0)
                {
                    // The draft is disabled, has no states and is not persisted. It is saved only
                    // if the client later sends it to CreateOrEdit.
                    return new GetDiscreteSetForEditOutput()
                    {
                        DiscreteSet = new CreateOrEditDiscreteSetDto()
                        {
                            Name = defaultName,
                            Description = "",
                            NumOfStates = 0,
                            ScenarioId = scenarioId,
                            Enable = false
                        }
                        
                    };
                }
                i++;
            }
        }

        /// <summary>
        /// Same probing as GetDefaultDiscreteSet, but with the "Variation" prefix and scoped by
        /// project. For example, with "Variation 1" taken in the project, "Variation 2" is
        /// returned. ScenarioId is left unset in the draft.
        /// </summary>
        public GetDiscreteSetForEditOutput GetDefaultDiscreteSetForProject(Guid projectId)
        {
            var prefix = "Variation";
            int i = 1;
            while (true)
            {
                var defaultName = prefix + " " + i;
                var discreteSet = _discreteSetRepository.GetAll()
                    .WhereIf(!string.IsNullOrWhiteSpace(defaultName), e => e.Name.ToLower() == defaultName.ToLower().Trim() && e.ProjectId == projectId);

                if (discreteSet == null || discreteSet.Count() == 0)
                {
                    return new GetDiscreteSetForEditOutput()
                    {
                        DiscreteSet = new CreateOrEditDiscreteSetDto()
                        {
                            Name = defaultName,
                            Description = "",
                            NumOfStates = 0,
                            ProjectId = projectId,
                            Enable = false
                        }

                    };
                }
                i++;
            }
        }


        /// <summary>
        /// Loads the set first, so an unknown id throws before the domain service is called. What
        /// else is removed along with the set is decided inside the domain service's Delete.
        /// </summary>
        public async Task Delete(EntityDto<Guid> input)
        {
            var entity = await _discreteSetRepository.GetAsync(input.Id);
            await _discreteSetDomainService.Delete(entity);
        }
    }
}
