/*
 * Defines a form tab view model that only sets its default caption to "Shell/Tubes"; InitViewModel
 * is empty, so initialization builds no labels or controls.
 */
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>The ShellTubesViewModel class</summary>
    public class ShellTubesViewModel : FormTabViewModelBase
    {
        public ShellTubesViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "Shell/Tubes";
        }

        public override void InitViewModel(IATVApp pApp)
        {
        }
    }
}
