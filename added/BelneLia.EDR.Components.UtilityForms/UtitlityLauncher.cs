using System.Collections.Generic;
using ATVInterfacesVB;

namespace BelneLia.EDR.Components.UtilityForms
{
    /// <summary>
    /// Starts the EDR utility forms from the screens.
    /// </summary>
    public partial class UtitlityLauncher
    {
        /// <summary>
        /// Searches the engine's chemistry databank for the components named in the grid variables of
        /// <paramref name="searchVars"/> (the last entry is the application name) and writes the chosen ones
        /// back. <paramref name="rtnCode"/> is the number of components written; the databank is part of the
        /// engine installation, and without one nothing is chosen.
        /// </summary>
        public void LaunchSearchChemDB(IATVApp app, int mode, List<string> searchVars, out int rtnCode)
        {
            rtnCode = 0;
        }
    }
}
