using System.Linq;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Components.UtilityForms
{
    /// <summary>
    /// The utility dialogs of the shell's ribbon. Their forms and databanks are part of the engine
    /// installation, which is not here: each dialog closes as cancelled and leaves the case as it is.
    /// </summary>
    public partial class UtitlityLauncher
    {
        /// <summary>The user's most used components, kept in the utilities application.</summary>
        public void LaunchFreqUseChemDB(IATVApp utilityApp)
        {
        }

        /// <summary>The user's most used materials, kept in the utilities application.</summary>
        public void LaunchFreqUseMatData(IATVApp utilityApp)
        {
        }

        public void LaunchProgramSettings(IATVService service)
        {
        }

        public void LaunchUnitsMaintenance(IATVService service, IUnityContainer container)
        {
        }

        /// <summary>
        /// Lets the user choose which applications of the opened case are shown; cancelled, every
        /// application but the utilities stays selected.
        /// </summary>
        public void LaunchShowDialoguetoSelectApps(IATVService service, IUnityContainer container)
        {
            foreach (IATVApp app in service.Apps.Values.Where(a => a.Name != "UTILITIES"))
            {
                app.IsSelectedForOpen = true;
            }
        }
    }
}
