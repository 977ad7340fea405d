/*
 * Input for saving a calculation rule; unlike the read form it has no Order or message fields, and
 * its nullable Id may be absent.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Abp.Application.Services.Dto;

namespace BelneLia.MultiCase.Application.Dtos
{
    public class CreateOrEditCalculationRuleDto : EntityDto<Guid?>
    {

        public string Description { get; set; }

        public string RuleType { get; set; }

        public string RuleContent { get; set; }

        public Guid? VariableId { get; set; }

    }
}
