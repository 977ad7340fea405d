using BelneLia.EDR.Infrastructure.CommonControls;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    // Tab pages that the forms of this module add and no file held. Each page shows its tab view
    // model (its DataContext).
    public class CalculationView : EDRTabPage { }
    public class ConvergenceView : EDRTabPage { }
    public class DesignCalculationView : EDRTabPage { }
    public class DesignLimitsView : EDRTabPage { }
    public class ExchangerView : EDRTabPage { }
}
