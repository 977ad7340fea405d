/*
 * Sets the default caption "Miscellaneous" for this tab. Its InitViewModel override is empty and
 * skips the base call, so pApp is ignored and no controls are created.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Events;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.BasicDataTypes;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public class MiscellaneousViewModel : FormTabViewModelBase
    {
        public MiscellaneousViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "Miscellaneous";
        }
        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {

        }

    }
}
