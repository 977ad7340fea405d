/*
 * Holds one lookup list entry as a string Id and a display name.
 */
namespace BelneLia.MultiCase.Application.Dtos
{
    public class SimulationObjectScenarioLookupTableDto
    {
        public string Id { get; set; }

        public string DisplayName { get; set; }
    }
}
