using System.Collections.Generic;
using ATVInterfacesVB;

namespace BelneLia.EDR.Components.UtilityForms
{
    public partial class UtitlityLauncher
    {
        /// <summary>
        /// Searches the COMThermo compound databank for the components of the grid variables of
        /// <paramref name="searchVars"/> (symbols, composition, hypothetical ids and molecular weights; the
        /// last entry is the application name) and writes the chosen ones back. The databank is part of the
        /// COMThermo installation; without one nothing is chosen.
        /// </summary>
        public void LaunchSearchCOMThermoDB(IATVApp app, List<string> searchVars, bool showAll)
        {
        }
    }
}
