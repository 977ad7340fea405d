using BelneLia.EDR.Infrastructure.CommonControls;

namespace BelneLia.EDR.Modules.FireViews
{
    // Tab pages that the forms of this module add and no file held. Each page shows its tab view
    // model (its DataContext).
    public class DuctingStackView : EDRTabPage { }
    public class DuctingView : EDRTabPage { }
    public class GasOfftakeView : EDRTabPage { }
    public class GeometrySummaryView : EDRTabPage { }
    public class HeadingsView : EDRTabPage { }
    public class InjectedSteamView : EDRTabPage { }
    public class LayoutView : EDRTabPage { }
    public class LimitChecksView : EDRTabPage { }
    public class MainTubeRowsView : EDRTabPage { }
    public class MethodsFireboxView : EDRTabPage { }
    public class RoofTubeRowsView : EDRTabPage { }
    public class ShieldTubesView : EDRTabPage { }
    public class StackView : EDRTabPage { }
}
