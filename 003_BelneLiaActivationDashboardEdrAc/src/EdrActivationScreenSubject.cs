/*
 * Adds a container key and name, both settable, to the shell's ScreenSubject.
 */
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.ActivationDashboard.EdrActivation
{
    public class EdrActivationScreenSubject : ScreenSubject
    {
        public string ContainerKey { get; set; }
        public string ContainerName { get; set; }
    }
}
