/*
 * Defines a form tab view model that only sets its default caption to "Shell"; InitViewModel is
 * empty, so initialization builds no labels or controls.
 */
using Microsoft.Practices.Unity;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>The ShellViewModel class</summary>
    public class ShellViewModel : FormTabViewModelBase
    {
        public ShellViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "Shell";
        }

        public override void InitViewModel(IATVApp pApp)
        {
        }
    }
}
