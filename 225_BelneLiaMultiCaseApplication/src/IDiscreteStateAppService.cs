/*
 * Discrete state service contract: paged listing, view, create-or-edit returning a Guid, listing
 * of DiscreteStateDto items per discrete set, and delete.
 */
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using Abp.Dependency;
using BelneLia.MultiCase.Application.Dtos;
using System;
using System.Threading.Tasks;

namespace BelneLia.MultiCase.Application
{
    public interface IDiscreteStateAppService : IApplicationService, ITransientDependency
    {
        Task<PagedResultDto<GetDiscreteStateForViewDto>> GetAll(GetAllDiscreteStateInput input);

        Task<GetDiscreteStateForViewDto> GetDiscreteStateForView(Guid id);

        Task<Guid> CreateOrEdit(CreateOrEditDiscreteStateDto input);

        Task<PagedResultDto<DiscreteStateDto>> GetAllForDiscreteSet(Guid discretesetId);

        /// <summary>
        /// Synchronous, and it takes a nameBase string in addition to the discrete set id.
        /// </summary>
        GetDiscreteStateForEditOutput GetDefaultDiscreteState(Guid discreteSetId, string nameBase);

        Task Delete(EntityDto<Guid> input);
    }
}
