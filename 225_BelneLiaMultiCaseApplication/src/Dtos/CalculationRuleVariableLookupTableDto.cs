/*
 * Pairs a string Id with a display name for one entry of a lookup list.
 */
namespace BelneLia.MultiCase.Application.Dtos
{
    public class CalculationRuleVariableLookupTableDto
    {
        public string Id { get; set; }

        public string DisplayName { get; set; }
    }
}
