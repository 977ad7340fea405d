/*
 * Service contract for discrete variable states: listing, view, create-or-edit returning a Guid
 * and delete. These records can also be listed by state, by variable or by discrete set.
 */
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using Abp.Dependency;
using BelneLia.MultiCase.Application.Dtos;
using System;
using System.Threading.Tasks;

namespace BelneLia.MultiCase.Application
{
    public interface IDiscreteVariableStateAppService : IApplicationService, ITransientDependency
    {
        Task<PagedResultDto<GetDiscreteVariableStateForViewDto>> GetAll(GetAllDiscreteVariableStateInput input);

        Task<GetDiscreteVariableStateForViewDto> GetDiscreteVariableStateForView(Guid id);

        Task<Guid> CreateOrEdit(CreateOrEditDiscreteVariableStateDto input);

        Task<PagedResultDto<DiscreteVariableStateDto>> GetAllForState(Guid stateId);

        Task<PagedResultDto<DiscreteVariableStateDto>> GetAllForVariable(Guid variableId);

        /// <summary>
        /// Unlike the state and variable filters, the set filter returns view wrappers rather than
        /// plain DTOs.
        /// </summary>
        Task<PagedResultDto<GetDiscreteVariableStateForViewDto>> GetAllForDiscreteSet(Guid setId);

        Task Delete(EntityDto<Guid> input);
    }
}
