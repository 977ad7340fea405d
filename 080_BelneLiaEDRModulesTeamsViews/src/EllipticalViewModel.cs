/*
 * Defines a form tab that only sets its default caption; InitViewModel is empty, so the app passed
 * in is never stored.
 */
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public class EllipticalViewModel : FormTabViewModelBase
    {
        public EllipticalViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Elliptical";
        }

        public override void InitViewModel(IATVApp pApp)
        {
        }
    }
}
