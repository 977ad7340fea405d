using BelneLia.EDR.Infrastructure.CommonControls;

namespace BelneLia.EDR.Modules.PlateViews
{
    // Tab pages that the forms of this module add and no file held. Each page shows its tab view
    // model (its DataContext).
    public class ApplicationOptionsView : EDRTabPage { }
    public class AsymmetricPlatesView : EDRTabPage { }
    public class GeneralView : EDRTabPage { }
    public class GeometrySummaryView : EDRTabPage { }
    public class HeadingsView : EDRTabPage { }
    public class HeatTransferHydraulicsView : EDRTabPage { }
    public class MaterialsofConstructionView : EDRTabPage { }
    public class NozzlesView : EDRTabPage { }
    public class ProcessDataView : EDRTabPage { }
    public class ProcessLimitsView : EDRTabPage { }
}
