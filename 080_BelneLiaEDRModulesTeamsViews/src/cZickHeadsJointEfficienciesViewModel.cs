/*
 * Defines the Heads/Joint Efficiencies form tab, whose only setup is a fallback caption passed to
 * the base class; it exposes no fields or bindings.
 */
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Components.Configuration;
using ATVInterfacesVB;

namespace BelneLia.EDR.Modules.TeamsViews
{
    #region cZickHeadsJointEfficienciesViewModel
    public class cZickHeadsJointEfficienciesViewModel : FormTabViewModelBase
    {
        public cZickHeadsJointEfficienciesViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "Heads/Joint Efficiencies";
        }

        /// <summary>
        /// Empty override, so initialising this tab reads nothing from the application.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
        }
    }
    #endregion cZickHeadsJointEfficienciesViewModel
}
