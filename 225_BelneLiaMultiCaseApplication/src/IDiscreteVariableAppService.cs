/*
 * Discrete variable service contract: paged listing, view, create-or-edit returning a Guid,
 * delete, and listing within one discrete set.
 */
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using Abp.Dependency;
using BelneLia.MultiCase.Application.Dtos;
using System;
using System.Threading.Tasks;

namespace BelneLia.MultiCase.Application
{
    public interface IDiscreteVariableAppService : IApplicationService, ITransientDependency
    {
        Task<PagedResultDto<GetDiscreteVariableForViewDto>> GetAll(GetAllDiscreteVariableInput input);

        Task<GetDiscreteVariableForViewDto> GetDiscreteVariableForView(Guid id);

        Task<Guid> CreateOrEdit(CreateOrEditDiscreteVariableDto input);

        /// <summary>
        /// Per-set listing returns plain DiscreteVariableDto items, not the view wrapper that
        /// GetAll uses.
        /// </summary>
        Task<PagedResultDto<DiscreteVariableDto>> GetAllForDiscreteSet(Guid discretesetId);

        Task Delete(EntityDto<Guid> input);
    }
}
