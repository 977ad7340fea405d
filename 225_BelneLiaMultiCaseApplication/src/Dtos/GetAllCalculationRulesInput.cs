/*
 * Query input for listing calculation rules, with paging and sorting from
 * PagedAndSortedResultRequestDto, a general Filter string and one filter for each rule field.
 */
using System;
using Abp.Application.Services.Dto;

namespace BelneLia.MultiCase.Application.Dtos
{
    public class GetAllCalculationRulesInput : PagedAndSortedResultRequestDto
    {

        public string Filter { get; set; }

        public string DescriptionFilter { get; set; }

        public string RuleTypeFilter { get; set; }

        public string RuleContentFilter { get; set; }

        public string VariableNameFilter { get; set; }


        /// <summary>
        /// Nullable, so the order filter can be left out.
        /// </summary>
        public int? OrderFilter { get; set; }

        public string RuleDescriptionFilter { get; set; }

        public string ConstraintErrorMessageFilter { get; set; }
    }
}
