/*
 * SMC file service contract: paged and filtered listing through GetAllSMCFilesInput, view by Guid,
 * edit read by EntityDto, create-or-edit with no returned id, and delete.
 */
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using Abp.Dependency;
using BelneLia.MultiCase.Application.Dtos;
using System;
using System.Threading.Tasks;

namespace BelneLia.MultiCase.Application
{

    public interface ISMCFilesAppService : IApplicationService, ITransientDependency
    {
        Task<PagedResultDto<GetSMCFileForViewDto>> GetAll(GetAllSMCFilesInput input);

        Task<GetSMCFileForViewDto> GetSMCFileForView(Guid id);

        Task<GetSMCFileForEditOutput> GetSMCFileForEdit(EntityDto<Guid> input);

        Task CreateOrEdit(CreateOrEditSMCFileDto input);

        Task Delete(EntityDto<Guid> input);
    }
}
