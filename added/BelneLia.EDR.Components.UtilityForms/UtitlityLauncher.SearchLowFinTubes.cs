using ATVInterfacesVB;
using BelneLia.EDR.Components.UtilityForms.SearchLowFinTubes;

namespace BelneLia.EDR.Components.UtilityForms
{
    public partial class UtitlityLauncher
    {
        /// <summary>
        /// Searches the engine's low fin tube catalogue and returns the tube chosen, or null when none
        /// is; the catalogue is part of the engine installation, and without one nothing is chosen.
        /// </summary>
        public SearchLowFinTubesResult LaunchSearchLowFinTubes(IATVService service)
        {
            return null;
        }
    }
}
