/*
 * Carries a calculation rule for reading, keyed by the Guid Id from EntityDto, with an optional
 * variable link and an integer Order.
 */
using Abp.Application.Services.Dto;
using System;

namespace BelneLia.MultiCase.Application.Dtos
{
    public class CalculationRuleDto : EntityDto<Guid>
    {
        public string Description { get; set; }

        public string RuleType { get; set; }

        public string RuleContent { get; set; }

        /// <summary>
        /// Nullable, so a rule can carry no variable link.
        /// </summary>
        public Guid? VariableId { get; set; }


        public int Order { get; set; }

        public string RuleDescription { get; set; }

        public string ConstraintErrorMessage { get; set; }
    }
}
