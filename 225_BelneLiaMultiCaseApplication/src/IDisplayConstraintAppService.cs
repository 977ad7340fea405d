/*
 * Display constraint service contract: view, edit read, create-or-edit returning a Guid, delete,
 * and a paged listing keyed by scenario id.
 */
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using Abp.Dependency;
using BelneLia.MultiCase.Application.Dtos;
using System;
using System.Threading.Tasks;

namespace BelneLia.MultiCase.Application
{
    public interface IDisplayConstraintAppService : IApplicationService, ITransientDependency
    {
        Task<GetDisplayConstraintForViewDto> GetDisplayConstraintForView(Guid id);

        Task<GetDisplayConstraintForEditOutput> GetDisplayConstraintForEdit(EntityDto<Guid> input);

        Task<Guid> CreateOrEdit(CreateOrEditDisplayConstraintDto input);

        Task Delete(EntityDto<Guid> input);

        /// <summary>
        /// Takes a scenario id, not a matrix id.
        /// </summary>
        Task<PagedResultDto<GetDisplayConstraintForViewDto>> GetAllDisplayConstraintForMatrix(Guid scenarioId);
    }
}
