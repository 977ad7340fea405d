/*
 * Defines a form tab whose only behavior is setting its default caption; InitViewModel is empty,
 * so the app passed in is never stored.
 */
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public class DrawingsChangeCodesViewModel : FormTabViewModelBase
    {
        public DrawingsChangeCodesViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Drawings/Change Codes";
        }

        public override void InitViewModel(IATVApp pApp)
        {
        }
    }
}
