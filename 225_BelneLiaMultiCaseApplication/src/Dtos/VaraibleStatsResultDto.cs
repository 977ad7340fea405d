using System.Diagnostics.CodeAnalysis;

namespace BelneLia.MultiCase.Application.Dtos
{
    /// <summary>
    /// Identifies one variable of the scenario statistics, as VaraibleResultDto does for results.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class VaraibleStatsResultDto
    {
        public string Name { get; set; }

        public string Path { get; set; }
    }
}
