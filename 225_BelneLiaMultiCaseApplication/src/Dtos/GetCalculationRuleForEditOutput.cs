/*
 * Pairs the editable calculation rule with its variable's name for an edit form.
 */
namespace BelneLia.MultiCase.Application.Dtos
{
    public class GetCalculationRuleForEditOutput
    {
        public CreateOrEditCalculationRuleDto CalculationRule { get; set; }

        public string VariableName { get; set; }

    }
}
