/*
 * Calculation rule service contract: paged listing, view by raw Guid, edit read by EntityDto,
 * create-or-edit without a returned id, delete, and a paged variable lookup.
 */
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using Abp.Dependency;
using BelneLia.MultiCase.Application.Dtos;
using System;
using System.Threading.Tasks;

namespace BelneLia.MultiCase.Application
{
    public interface ICalculationRulesAppService : IApplicationService, ITransientDependency
    {
        Task<PagedResultDto<GetCalculationRuleForViewDto>> GetAll(GetAllCalculationRulesInput input);

        Task<GetCalculationRuleForViewDto> GetCalculationRuleForView(Guid id);

        Task<GetCalculationRuleForEditOutput> GetCalculationRuleForEdit(EntityDto<Guid> input);

        Task CreateOrEdit(CreateOrEditCalculationRuleDto input);

        Task Delete(EntityDto<Guid> input);

        /// <summary>
        /// The lookup input is the shared GetAllForLookupTableInput type, which the analysis,
        /// scenario and sim case lookups also use.
        /// </summary>
        Task<PagedResultDto<CalculationRuleVariableLookupTableDto>> GetAllVariableForLookupTable(GetAllForLookupTableInput input);
    }
}
