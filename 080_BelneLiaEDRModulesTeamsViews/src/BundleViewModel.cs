/*
 * Tab view model captioned "Bundle". It adds only a default caption and an empty InitViewModel, so
 * the tab builds no labels or editors of its own.
 */
using BelneLia.EDR.Infrastructure;
using Microsoft.Practices.Unity;
using ATVInterfacesVB;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public class BundleViewModel : FormTabViewModelBase
    {
        public BundleViewModel(IUnityContainer unityContainer)
            :base(unityContainer)
        {
            TabCaptionDefault = "Bundle";
        }

        /// <summary>
        /// Does nothing with pApp, so App is not set by this override.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
        }
    }
}
