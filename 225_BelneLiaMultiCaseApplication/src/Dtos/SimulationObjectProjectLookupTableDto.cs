/*
 * Pairs a string Id with a display name for a lookup list.
 */
namespace BelneLia.MultiCase.Application.Dtos
{
    public class SimulationObjectProjectLookupTableDto
    {
        public string Id { get; set; }

        public string DisplayName { get; set; }
    }
}
