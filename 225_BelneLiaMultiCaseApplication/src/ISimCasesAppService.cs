/*
 * Sim case service contract: paged listing, view, edit read, create-or-edit without a returned id,
 * delete, and a paged project lookup.
 */
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using Abp.Dependency;
using BelneLia.MultiCase.Application.Dtos;
using System;
using System.Threading.Tasks;

namespace BelneLia.MultiCase.Application
{
    public interface ISimCasesAppService : IApplicationService, ITransientDependency
    {
        Task<PagedResultDto<GetSimCaseForViewDto>> GetAll(GetAllSimCasesInput input);

        Task<GetSimCaseForViewDto> GetSimCaseForView(Guid id);

        Task<GetSimCaseForEditOutput> GetSimCaseForEdit(EntityDto<Guid> input);

        Task CreateOrEdit(CreateOrEditSimCaseDto input);

        Task Delete(EntityDto<Guid> input);

        /// <summary>
        /// Returns SimCaseProjectLookupTableDto items; the input type is shared with the other
        /// lookups.
        /// </summary>
        Task<PagedResultDto<SimCaseProjectLookupTableDto>> GetAllProjectForLookupTable(GetAllForLookupTableInput input);
    }
}
