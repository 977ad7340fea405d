/*
 * Gives the "Miscellaneous (Cont'd)" tab its default caption. Its InitViewModel override is empty
 * and does not call the base, so no child view models are built and App is not set here.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Events;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.BasicDataTypes;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public class MiscellaneousContdViewModel : FormTabViewModelBase
    {
        public MiscellaneousContdViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "Miscellaneous (Cont'd)";
        }
        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
            
        }
    }
}
