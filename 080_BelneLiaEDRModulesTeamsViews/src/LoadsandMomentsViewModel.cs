/*
 * Backs the "Loads and Moments" tab. It only sets the default caption. Its InitViewModel override
 * is empty, so it stores no app and builds no editors.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
namespace BelneLia.EDR.Modules.TeamsViews
{
    public class LoadsandMomentsViewModel : FormTabViewModelBase 
    {
        public LoadsandMomentsViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "Loads and Moments";
        }
        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
        }
    }
}
