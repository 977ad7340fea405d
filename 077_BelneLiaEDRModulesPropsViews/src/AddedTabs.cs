using System.Windows;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.PropsViews
{
    // Tab pages and tab view models that the forms of this module add and no file held. Each page shows
    // its tab view model (its DataContext); each view model captions its tab and keeps the case it shows.
    public class ApplicationOptionsView : EDRTabPage { }
    public class ComponentPropertiesView : EDRTabPage { }
    public class CompositionView : EDRTabPage { }
    public class CondensationOptionsView : EDRTabPage { }
    public class InteractionParametersView : EDRTabPage { }
    public class LiquidVaporView : EDRTabPage { }
    public class LiquidView : EDRTabPage { }
    public class NRTLView : EDRTabPage { }
    public class UniquacView : EDRTabPage { }
    public class VaporizationOptionsView : EDRTabPage { }

}

