/*
 * Scenario choice for a variable lookup list: a string id and a display name.
 */
namespace BelneLia.MultiCase.Application.Dtos
{
    public partial class VariableScenarioLookupTableDto
    {
        public string Id { get; set; }

        public string DisplayName { get; set; }

    }
}
