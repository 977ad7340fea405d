using System.Windows;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.EnseaViews
{
    // Tab pages and tab view models that the forms of this module add and no file held. Each page shows
    // its tab view model (its DataContext); each view model captions its tab and keeps the case it shows.
    public class ApplicationOptionsView : EDRTabPage { }
    public class BafflesView : EDRTabPage { }
    public class DimensionsView : EDRTabPage { }
    public class ExchangerTypeView : EDRTabPage { }
    public class GeometryView : EDRTabPage { }
    public class HeadingsView : EDRTabPage { }
    public class LimitsView : EDRTabPage { }
    public class NozzleImpingementPlateView : EDRTabPage { }
    public class TieRodsSpacersView : EDRTabPage { }
    public class TubeLayoutView : EDRTabPage { }

    public class LimitsViewModel : FormTabViewModelBase
    {
        public LimitsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Limits";
        }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class NozzleImpingementPlateViewModel : FormTabViewModelBase
    {
        public NozzleImpingementPlateViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Nozzle Impingement Plate";
        }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class TieRodsSpacersViewModel : FormTabViewModelBase
    {
        public TieRodsSpacersViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Tie Rods Spacers";
        }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class TubeDetailsTubeRowDetailsViewModel : FormTabViewModelBase
    {
        public TubeDetailsTubeRowDetailsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Tube Details Tube Row Details";
        }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

}

