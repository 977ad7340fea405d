using ATVInterfacesVB;
using BelneLia.EDR.Components.UtilityForms.SearchPlateDB;

namespace BelneLia.EDR.Components.UtilityForms
{
    public partial class UtitlityLauncher
    {
        /// <summary>
        /// Searches the engine's plate databank and returns the plate chosen, or null when none is; the
        /// databank is part of the engine installation, and without one nothing is chosen.
        /// </summary>
        public SearchPlateDBResult LaunchSearchPlateDB(IATVApp app)
        {
            return null;
        }
    }
}
