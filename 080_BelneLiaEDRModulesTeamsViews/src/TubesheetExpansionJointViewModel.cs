/*
 * Defines the Tubesheet/Expansion Joint tab view model, which sets only a default caption in its
 * constructor.
 */
using Microsoft.Practices.Unity;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Components.Configuration;
using BelneLia.EDR.Components.TeamsPanel;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using System.Windows;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Exchanger Tubes  Tubesheet/Expansion Joint tab ViewModel
    /// </summary>
    public class TubesheetExpansionJointViewModel : FormTabViewModelBase
    {
        public TubesheetExpansionJointViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "Tubesheet/Expansion Joint";
        }
        

        /// <summary>
        /// This override builds no controls and ignores pApp, so initialising the tab changes no
        /// state.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
        }
    }
}
