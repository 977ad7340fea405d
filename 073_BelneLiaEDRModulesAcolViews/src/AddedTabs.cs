using BelneLia.EDR.Infrastructure.CommonControls;

namespace BelneLia.EDR.Modules.AcolViews
{
    // Tab pages that the forms of this module add and no file held. Each page shows its tab view model
    // (its DataContext).
    public class BundleView : EDRTabPage { }
    public class Geometry1View : EDRTabPage { }
    public class Geometry2View : EDRTabPage { }
    public class ProgramOptions1View : EDRTabPage { }
    public class ProgramOptions2View : EDRTabPage { }
    public class APISpecificationSheetDescriptionsView : EDRTabPage { }
    public class AccessoriesView : EDRTabPage { }
    public class ApplicationOptionsView : EDRTabPage { }
    public class CalculationOptionsView : EDRTabPage { }
    public class ClearancesView : EDRTabPage { }
    public class CoefficientsView : EDRTabPage { }
    public class CondensationDetailsView : EDRTabPage { }
    public class ConsoleProcessView : EDRTabPage { }
    public class ConstructionSpecsView : EDRTabPage { }
    public class DesignSpecificationsView : EDRTabPage { }
    public class FanCurvesView : EDRTabPage { }
    public class FanDetailsView : EDRTabPage { }
    public class FanGeneralView : EDRTabPage { }
    public class FanMotorsView : EDRTabPage { }
    public class FanPlenumConstructionView : EDRTabPage { }
    public class FanView : EDRTabPage { }
    public class FlowView : EDRTabPage { }
    public class GeneralView : EDRTabPage { }
    public class GeometryLimitsView : EDRTabPage { }
    public class GeometryView : EDRTabPage { }
    public class HeadersView : EDRTabPage { }
    public class HeatTransferCoefficientsView : EDRTabPage { }
    public class InletDistributionView : EDRTabPage { }
    public class LiquidPropertiesView : EDRTabPage { }
    public class MTDandFluxView : EDRTabPage { }
    public class NozzlesView : EDRTabPage { }
    public class OptimizationOptionsView : EDRTabPage { }
    public class OutDetTSPhysicalPropertiesView : EDRTabPage { }
    public class OutMechDetGeneralView : EDRTabPage { }
    public class OutMechDetHeadersView : EDRTabPage { }
    public class OutPresDropOutsideView : EDRTabPage { }
    public class OutPresDropTubeSideView : EDRTabPage { }
    public class OutSidePropertiesView : EDRTabPage { }
    public class OutThermSumGeneralView : EDRTabPage { }
    public class OutVLEHSLiquidPropertiesView : EDRTabPage { }
    public class OutVLEHSVaporLiquidEquilibriumView : EDRTabPage { }
    public class OutVLEHSVaporPropertiesView : EDRTabPage { }
    public class OutsideEnhancementView : EDRTabPage { }
    public class OutsideFoulingView : EDRTabPage { }
    public class OutsideStreamView : EDRTabPage { }
    public class OutsideView : EDRTabPage { }
    public class OverallPerformanceView : EDRTabPage { }
    public class PhysicalPropertiesView : EDRTabPage { }
    public class PressureDropView : EDRTabPage { }
    public class ProblemDefinitionView : EDRTabPage { }
    public class ProcessLimitsView : EDRTabPage { }
    public class ProcessView : EDRTabPage { }
    public class SerrationsStudsView : EDRTabPage { }
    public class SupportStructureView : EDRTabPage { }
    public class TemperatureView : EDRTabPage { }
    public class ThermalResistanceAnalysisView : EDRTabPage { }
    public class TubeGeneralView : EDRTabPage { }
    public class TubeSideEnhancementView : EDRTabPage { }
    public class TubeSideFoulingView : EDRTabPage { }
    public class TubeSidePropertiesView : EDRTabPage { }
    public class TubeSideStreamView : EDRTabPage { }
    public class TubeSideView : EDRTabPage { }
    public class TubeWallTemperatureView : EDRTabPage { }
    public class TubesView : EDRTabPage { }
    public class UnitGeometryView : EDRTabPage { }
    public class VaporLiquidEquilibriumView : EDRTabPage { }
    public class VaporPropertiesView : EDRTabPage { }
    public class VaporizationDetailsView : EDRTabPage { }
    public class WalkwaysView : EDRTabPage { }
    public class WeightsVolumesView : EDRTabPage { }
    public class hiTRANinsertsView : EDRTabPage { }
}
