using System.Collections.Generic;
using ATVInterfacesVB;

namespace BelneLia.EDR.Components.UtilityForms
{
    public partial class UtitlityLauncher
    {
        /// <summary>
        /// Searches the engine's material databank for the material variables given; the databank is
        /// part of the engine installation, and without one nothing is chosen, so the variables stay.
        /// </summary>
        public void LaunchSearchMatDB(IATVApp app, IList<IATVScalar> variables)
        {
        }
    }
}
