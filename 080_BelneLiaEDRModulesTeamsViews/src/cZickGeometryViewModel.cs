/*
 * Defines the Geometry form tab, whose only setup is a fallback caption passed to the base class;
 * it exposes no fields or bindings.
 */
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Components.Configuration;
using ATVInterfacesVB;

namespace BelneLia.EDR.Modules.TeamsViews
{
    #region cZickGeometryViewModel    
    public class cZickGeometryViewModel : FormTabViewModelBase
    {
        public cZickGeometryViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "Geometry";
        }

        /// <summary>
        /// Empty override, so initialising this tab reads nothing from the application.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
        }
    }
    #endregion cZickGeometryViewModel
}
