/*
 * Defines the "Vessel/Flange Material" form tab: the constructor passes the container to the base
 * and sets the caption, and the empty InitViewModel creates no field view models.
 */
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public class VesselFlangeMaterialViewModel : FormTabViewModelBase
    {
        public VesselFlangeMaterialViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Vessel/Flange Material";
        
        }

        public override void InitViewModel(IATVApp pApp)
        {
        }
    }

}
