using BelneLia.EDR.Infrastructure.CommonControls;

namespace BelneLia.EDR.Modules.TascViews
{
    // Tab pages that the forms of this module add and no file held. Each page shows its tab view
    // model (its DataContext).
    public class ApplicationControlView : EDRTabPage { }
    public class ApplicationOptionsView : EDRTabPage { }
    public class CalculationOptionsView : EDRTabPage { }
    public class CladdingGasketMaterialsView : EDRTabPage { }
    public class CondensationView : EDRTabPage { }
    public class ConsoleProcessView : EDRTabPage { }
    public class ConsoleWarningsView : EDRTabPage { }
    public class DeltaTView : EDRTabPage { }
    public class DeresonatingBafflesView : EDRTabPage { }
    public class DesignSpecificationsView : EDRTabPage { }
    public class EnhancementDataView : EDRTabPage { }
    public class FlangesView : EDRTabPage { }
    public class FoulingView : EDRTabPage { }
    public class GeneralView : EDRTabPage { }
    public class GeometryOptionsView : EDRTabPage { }
    public class GeometryView : EDRTabPage { }
    public class ImpingementView : EDRTabPage { }
    public class InsertsView : EDRTabPage { }
    public class InternalEnhancementView : EDRTabPage { }
    public class LayoutParametersView : EDRTabPage { }
    public class LongitudinalFinsView : EDRTabPage { }
    public class LowfinsView : EDRTabPage { }
    public class OptimizationOptionsView : EDRTabPage { }
    public class PressureDropView : EDRTabPage { }
    public class ProcessDataView : EDRTabPage { }
    public class ProcessLimitsView : EDRTabPage { }
    public class TieRodsSpacersView : EDRTabPage { }
    public class TubePropertiesView : EDRTabPage { }
    public class TubeSupportsView : EDRTabPage { }
    public class VaporizationView : EDRTabPage { }
    public class VesselMaterialsView : EDRTabPage { }
}
