/*
 * Serves calculation rules. It lists them with text filters, dynamic sorting and paging, returns
 * one rule with its variable's name for viewing or editing, creates or updates from one DTO
 * depending on whether it has an Id, and deletes through a domain service. The list only includes
 * rules whose variable is in the Calculator category. A separate paged lookup returns variables of
 * every category.
 */
using Abp.Application.Services.Dto;
using Abp.Linq.Extensions;
using BelneLia.MultiCase.Application.Dtos;
using BelneLia.MultiCase.Core.DomainModels;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Threading.Tasks;

namespace BelneLia.MultiCase.Application
{
    public class CalculationRulesAppService : MultiCaseAppServiceBase, ICalculationRulesAppService
    {
        private readonly Abp.Domain.Repositories.IRepository<CalculationRule, Guid> _calculationRuleRepository;
        private readonly Abp.Domain.Repositories.IRepository<Variable, Guid> _variableRepository;
        private readonly ICalculationRuleDomainService _calculationRuleDomainService;

        public CalculationRulesAppService(Abp.Domain.Repositories.IRepository<CalculationRule, Guid> calculationRuleRepository, Abp.Domain.Repositories.IRepository<Variable, Guid> variableRepository, ICalculationRuleDomainService calculationRuleDomainService)
        {
            _calculationRuleRepository = calculationRuleRepository;
            _variableRepository = variableRepository;
            _calculationRuleDomainService = calculationRuleDomainService;
        }
        public async Task<PagedResultDto<GetCalculationRuleForViewDto>> GetAll(GetAllCalculationRulesInput input)
        {
            var query = from o in _calculationRuleRepository.GetAll()
                        select new GetCalculationRuleForViewDto
                        {
                            CalculationRule = new CalculationRuleDto
                            {
                                Id = o.Id,
                                Order = o.Order,
                                RuleDescription = o.RuleDescription,
                                ConstraintErrorMessage = o.ConstraintErrorMessage,
                                VariableId = o.VariableId
                            }
                        };

            // Calculator variables are loaded into memory first, and their ids are then used as a
            // Contains filter inside the database query.
            List<Variable> variables = _variableRepository.GetAllList().Where(v => v.Category == SimulationService.Models.VariableCategory.Calculator).ToList();

            // Filter matches the display name or the rule id as text. An OrderFilter of -1 or less
            // turns the order filter off.
            var filteredCalculationRules = query
                .Where(e => variables.Select(v => v.Id).Contains((Guid) e.CalculationRule.VariableId))
                .WhereIf(!string.IsNullOrWhiteSpace(input.Filter), e => e.DisplayName.Contains(input.Filter)
                || e.CalculationRule.Id.ToString().Contains(input.Filter))
                
                .WhereIf(input.OrderFilter > -1, e => e.CalculationRule.Order == input.OrderFilter)
                
                .WhereIf(!string.IsNullOrWhiteSpace(input.RuleDescriptionFilter), e => e.CalculationRule.RuleDescription.ToString().Contains(input.RuleDescriptionFilter))
                .WhereIf(!string.IsNullOrWhiteSpace(input.ConstraintErrorMessageFilter), e => e.CalculationRule.ConstraintErrorMessage.ToString().Contains(input.ConstraintErrorMessageFilter))
                ;

            // Sorting is a dynamic LINQ string, defaulting to the rule id in ascending order.
            // PageBy applies skip and take from the input.
            var pagedAndFilteredCalculationRules = filteredCalculationRules
                .OrderBy(input.Sorting ?? "calculationRule.id asc")
                .PageBy(input);

            // The count runs on the filtered query before paging, so totalCount is the number of
            // all matches, not the page size.
            int totalCount = await filteredCalculationRules.CountAsync();
            List<GetCalculationRuleForViewDto> dto = await pagedAndFilteredCalculationRules.ToListAsync();

            foreach(GetCalculationRuleForViewDto d in dto)
            {
                Console.WriteLine("Woks!");
            }

            return new PagedResultDto<GetCalculationRuleForViewDto>(
                totalCount,
                dto
            );
        }

        public async Task<GetCalculationRuleForViewDto> GetCalculationRuleForView(Guid id)
        {
            // GetAsync throws when no rule has this id.
            var calculationRule = await _calculationRuleRepository.GetAsync(id);

            var output = new GetCalculationRuleForViewDto { CalculationRule = ObjectMapper.Map<CalculationRuleDto>(calculationRule) };

            if (output.CalculationRule.VariableId != null)
            {
                // FirstOrDefaultAsync may give null for a missing variable, and then no name is
                // set.
                var variable = await _variableRepository.FirstOrDefaultAsync((Guid)output.CalculationRule.VariableId);
                output.VariableName = variable?.Name?.ToString();
            }

            return output;
        }

        public async Task<GetCalculationRuleForEditOutput> GetCalculationRuleForEdit(EntityDto<Guid> input)
        {
            var calculationRule = await _calculationRuleRepository.FirstOrDefaultAsync(input.Id);
            var output = new GetCalculationRuleForEditOutput { CalculationRule = ObjectMapper.Map<CreateOrEditCalculationRuleDto>(calculationRule) };

            if (output.CalculationRule.VariableId != null)
            {
                var variable = await _variableRepository.FirstOrDefaultAsync((Guid)output.CalculationRule.VariableId);
                output.VariableName = variable?.Name?.ToString();
            }

            return output;
        }

        public async Task CreateOrEdit(CreateOrEditCalculationRuleDto input)
        {
            // A null Id means create; any other value updates the existing rule.
            if (input.Id == null)
            {
                await Create(input);
            }
            else
            {
                await Update(input);
            }
        }

        private async Task Create(CreateOrEditCalculationRuleDto input)
        {
            var calculationRule = ObjectMapper.Map<CalculationRule>(input);

            // Without a tenant in the session, TenantId stays at the mapped value.
            if (AbpSession.TenantId != null)
            {
                calculationRule.TenantId = (int?)AbpSession.TenantId;
            }

            await _calculationRuleRepository.InsertAsync(calculationRule);
        }

        private async Task Update(CreateOrEditCalculationRuleDto input)
        {
            var calculationRule = await _calculationRuleRepository.FirstOrDefaultAsync((Guid)input.Id);
            // Values are mapped onto the tracked entity with no explicit update call, so saving
            // relies on the unit of work.
            ObjectMapper.Map(input, calculationRule);
        }

        public async Task Delete(EntityDto<Guid> input)
        {
            var entity = await _calculationRuleRepository.GetAsync(input.Id);

            // Deletion is left to the domain service, which receives the loaded entity.
            await _calculationRuleDomainService.Delete(entity);
        }

        public async Task<PagedResultDto<CalculationRuleVariableLookupTableDto>> GetAllVariableForLookupTable(GetAllForLookupTableInput input)
        {
            // Unlike GetAll, this lookup does not restrict variables to the Calculator category.
            var query = _variableRepository.GetAll()
                .WhereIf(
                   !string.IsNullOrWhiteSpace(input.Filter),
                   e => e.Name.ToString().Contains(input.Filter)
                );

            // The count is taken before paging, so it covers all matching variables.
            var totalCount = await query.CountAsync();

            var variableList = await query
                .PageBy(input)
                .ToListAsync();

            var lookupTableDtoList = new List<CalculationRuleVariableLookupTableDto>();
            foreach (var variable in variableList)
            {
                lookupTableDtoList.Add(new CalculationRuleVariableLookupTableDto
                {
                    Id = variable.Id.ToString(),
                    DisplayName = variable.Name?.ToString()
                });
            }

            return new PagedResultDto<CalculationRuleVariableLookupTableDto>(
                totalCount,
                lookupTableDtoList
            );
        }
    }
}
