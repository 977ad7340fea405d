/*
 * Defines the Geometry (Cont'd) form tab, whose only setup is a fallback caption passed to the
 * base class; it adds no fields or bindings.
 */
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Components.Configuration;
using ATVInterfacesVB;

namespace BelneLia.EDR.Modules.TeamsViews
{
    #region cZickGeometryContdViewModel    
    public class cZickGeometryContdViewModel : FormTabViewModelBase
    {
        public cZickGeometryContdViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "Geometry (Cont'd)";
        }

        /// <summary>
        /// Empty override, so initialising this tab reads nothing from the application.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
        }
    }
    #endregion cZickGeometryContdViewModel
}
