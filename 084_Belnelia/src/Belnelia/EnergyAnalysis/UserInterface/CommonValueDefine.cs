/*
 * Holds shared string constants for the energy analysis screens, including the suffix that
 * UIPageScreen puts in scenario names.
 */
namespace Belnelia.EnergyAnalysis.UserInterface
{
    internal class CommonValueDefine
    {
        public const string RETROFIT_INDEX_PREFIX = "RetrofitIndex" ;

        public CommonValueDefine()
        {
        }

        public const string SCENARIO = "Scenario";
    }
}
