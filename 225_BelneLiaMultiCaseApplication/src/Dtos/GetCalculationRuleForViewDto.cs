/*
 * Pairs a read form calculation rule with a variable name and a display name.
 */
namespace BelneLia.MultiCase.Application.Dtos
{
    public class GetCalculationRuleForViewDto
    {
		public CalculationRuleDto CalculationRule { get; set; }

		public string VariableName { get; set; }



        public string DisplayName { get; set; }
    }
}
