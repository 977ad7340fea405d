using BelneLia.EDR.Infrastructure;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.AcolViews
{
    /// <summary>
    /// Bundle tab of the Bundle form; it has only its caption and creates no fields.
    /// </summary>
    public class BundleViewModel : FormTabViewModelBase
    {
        public BundleViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Bundle";
        }

        public override void InitViewModel(IATVApp pApp)
        {
        }
    }
}
