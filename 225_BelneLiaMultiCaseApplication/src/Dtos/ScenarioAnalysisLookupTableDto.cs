/*
 * Pairs a string Id with a display name for one lookup list entry.
 */
namespace BelneLia.MultiCase.Application.Dtos
{
    public class ScenarioAnalysisLookupTableDto
    {
        public string Id { get; set; }

        public string DisplayName { get; set; }
    }
}
