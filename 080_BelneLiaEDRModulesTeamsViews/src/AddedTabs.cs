using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.TeamsViews
{
    // Tab pages and tab view models that the forms of this module add and no file held. Each page shows
    // its tab view model (its DataContext); each view model captions its tab and keeps the case it shows.
    public class OutDetailsView : EDRTabPage { }
    public class MaximumAllowableWorkingPressuresView : EDRTabPage { }
    public class ADSafetyFactorsView : EDRTabPage { }
    public class ADView : EDRTabPage { }
    public class BackingView : EDRTabPage { }
    public class BellowsView : EDRTabPage { }
    public class BundleView : EDRTabPage { }
    public class CODAPSafetyFactorsView : EDRTabPage { }
    public class CODAPView : EDRTabPage { }
    public class ChangeCodesChangeCodesView : EDRTabPage { }
    public class ChangeCodesView : EDRTabPage { }
    public class ChannelsideView : EDRTabPage { }
    public class ClearancesView : EDRTabPage { }
    public class CodesandStandardsView : EDRTabPage { }
    public class ConesView : EDRTabPage { }
    public class ConstructionTemperaturesView : EDRTabPage { }
    public class ConstructionView : EDRTabPage { }
    public class ContinuousRingsView : EDRTabPage { }
    public class CorrosionAllowanceSpringRateView : EDRTabPage { }
    public class CouplingsMaterialsView : EDRTabPage { }
    public class CylindersView : EDRTabPage { }
    public class DblTubshView : EDRTabPage { }
    public class DesignLoadCombinationsView : EDRTabPage { }
    public class DishedonlyView : EDRTabPage { }
    public class DomeDBMaterialsView : EDRTabPage { }
    public class DoubleTripleCutsView : EDRTabPage { }
    public class EllipticalView : EDRTabPage { }
    public class ExpJntGeometryView : EDRTabPage { }
    public class ExpansionJointsView : EDRTabPage { }
    public class FlangeGasketCoverMaterialView : EDRTabPage { }
    public class FlangeGeometryView : EDRTabPage { }
    public class FlangesView : EDRTabPage { }
    public class FlgRateGeometryView : EDRTabPage { }
    public class GasketBoltsView : EDRTabPage { }
    public class GasketMiscView : EDRTabPage { }
    public class GeometryContdView : EDRTabPage { }
    public class GeometryVesselFlangeView : EDRTabPage { }
    public class GeometryView : EDRTabPage { }
    public class HeadingsApplicationView : EDRTabPage { }
    public class HeadsJointEfficienciesView : EDRTabPage { }
    public class HeadsView : EDRTabPage { }
    public class HemisphericalView : EDRTabPage { }
    public class HydroTestCaseView : EDRTabPage { }
    public class IFHTypeView : EDRTabPage { }
    public class IFHTypecontdView : EDRTabPage { }
    public class KettleCylinderView : EDRTabPage { }
    public class KettleReducerWeirView : EDRTabPage { }
    public class LiftLugsGeometryView : EDRTabPage { }
    public class LiftLugsView : EDRTabPage { }
    public class LoadsandMomentsView : EDRTabPage { }
    public class LugsView : EDRTabPage { }
    public class MatGenNozzleMaterialsView : EDRTabPage { }
    public class MatStdMaterialsView : EDRTabPage { }
    public class MaterialsView : EDRTabPage { }
    public class MethodDimensionsView : EDRTabPage { }
    public class MiscView : EDRTabPage { }
    public class MiscellaneousContdView : EDRTabPage { }
    public class MiscellaneousView : EDRTabPage { }
    public class NBCC1995View : EDRTabPage { }
    public class NozMatsNozzleMaterialsView : EDRTabPage { }
    public class NozzleDetailsView : EDRTabPage { }
    public class NozzleIndividualMaterialsView : EDRTabPage { }
    public class NozzleView : EDRTabPage { }
    public class NozzlesShellSideNozzlesView : EDRTabPage { }
    public class NozzlesTubeSideNozzlesView : EDRTabPage { }
    public class NozzlesView : EDRTabPage { }
    public class NubbbinRecessGasketView : EDRTabPage { }
    public class OptionsView : EDRTabPage { }
    public class OtherMaterialsView : EDRTabPage { }
    public class PassLayoutView : EDRTabPage { }
    public class RecessCorrAllowView : EDRTabPage { }
    public class RoughDimensionsView : EDRTabPage
    {
        private readonly IATVApp _App;

        public RoughDimensionsView(IATVApp app) { _App = app; }
    }
    public class SCFlatCoverView : EDRTabPage { }
    public class SeismicLoadsView : EDRTabPage { }
    public class SettingPlanTubelayoutView : EDRTabPage { }
    public class ShellChannelView : EDRTabPage { }
    public class ShellCoverView : EDRTabPage
    {
        private readonly IATVApp _App;

        public ShellCoverView(IATVApp app) { _App = app; }
    }
    public class ShellCylinderView : EDRTabPage { }
    public class ShellFrontHeadView : EDRTabPage { }
    public class ShellHeadFrontHeadView : EDRTabPage { }
    public class ShellHeadRearHeadView : EDRTabPage { }
    public class ShellHeadShellView : EDRTabPage { }
    public class ShellRearHeadView : EDRTabPage { }
    public class ShellShellCoverView : EDRTabPage { }
    public class ShellTubesView : EDRTabPage { }
    public class ShellView : EDRTabPage { }
    public class ShlCovCoverDetailsView : EDRTabPage { }
    public class ShlCovCylinderDetailsView : EDRTabPage { }
    public class ShlCovFlatHeadsView : EDRTabPage { }
    public class ShlCovShellCoverView : EDRTabPage { }
    public class ShlShellView : EDRTabPage { }
    public class SkirtSupportView : EDRTabPage { }
    public class SpecsDesignSpecificationsView : EDRTabPage { }
    public class StackedUnitsView : EDRTabPage { }
    public class StandardsView : EDRTabPage { }
    public class StiffeningRingsView : EDRTabPage { }
    public class StressFactorsView : EDRTabPage { }
    public class TorisphericalView : EDRTabPage { }
    public class TubeExpMtlPropertiesView : EDRTabPage { }
    public class TubesBafflesView : EDRTabPage { }
    public class TubesTubesView : EDRTabPage { }
    public class TubesheetExpansionJointView : EDRTabPage { }
    public class TubesheetView : EDRTabPage { }
    public class TubshTubesheetView : EDRTabPage { }
    public class TypeView : EDRTabPage { }
    public class VaporBeltView : EDRTabPage { }
    public class VesselDimensionsView : EDRTabPage { }
    public class VesselFlangeMaterialView : EDRTabPage { }
    public class VesselFlangeView : EDRTabPage { }
    public class VesselView : EDRTabPage { }
    public class VesselsideView : EDRTabPage { }
    public class WeightsInsulationView : EDRTabPage { }
    public class WindLoadsView : EDRTabPage { }
    public class cExpJointGeometryView : EDRTabPage { }
    public class cExtLoadsGeometryView : EDRTabPage { }
    public class cExtLoadsHEIGeometryView : EDRTabPage { }
    public class cExtLoadsHEILoadsandMomentsView : EDRTabPage { }
    public class cExtLoadsHEIMaterialsView : EDRTabPage { }
    public class cExtLoadsMaterialsView : EDRTabPage { }
    public class cFlange1GeometryContdView : EDRTabPage { }
    public class cFlange2GeometryContdView : EDRTabPage { }
    public class cFlange2MiscellaneousView : EDRTabPage { }
    public class cIFHCylindersView : EDRTabPage { }
    public class cIFHGeometryView : EDRTabPage { }
    public class cIFHMiscellaneousView : EDRTabPage { }
    public class cNozzleMaterialsView : EDRTabPage { }
    public class cZickGeometryContdView : EDRTabPage { }
    public class cZickGeometryView : EDRTabPage { }
    public class cZickHeadsJointEfficienciesView : EDRTabPage { }
    public class cZickMaterialsView : EDRTabPage { }
    public class CoverDetailsView : EDRTabPage { }
    public class CylinderDetailsView : EDRTabPage { }
    public class DetailsPassPartitionsView : EDRTabPage { }
    public class FlatHeadsView : EDRTabPage { }
    public class HdReCoverDetailsView : EDRTabPage { }
    public class HdReCylinderDetailsView : EDRTabPage { }
    public class HdReFlatHeadsView : EDRTabPage { }
    public class OpenSpaceImpPlateView : EDRTabPage { }
    public class RearHeadView : EDRTabPage { }
    public class STypeView : EDRTabPage { }
    public class WTypeView : EDRTabPage { }
    public class TubLayTieRodsSpacersView : EDRTabPage { }
    public class TubesheetLayoutView : EDRTabPage { }
    public class NormalizedCladMaterialsView : EDRTabPage { }

    public class CouplingsMaterialsViewModel : FormTabViewModelBase
    {
        public CouplingsMaterialsViewModel(IUnityContainer unityContainer) : base(unityContainer) { this.TabCaptionDefault = "Couplings Materials"; }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class CouplingsViewModel : FormTabViewModelBase
    {
        private EDRInputColumnDataGridViewModel _grdbTeaCoupl;

        public CouplingsViewModel(IUnityContainer unityContainer) : base(unityContainer) { this.TabCaptionDefault = "Couplings"; }

        public EDRInputColumnDataGridViewModel grdbTeaCoupl { get { return _grdbTeaCoupl; } private set { _grdbTeaCoupl = value; NotifyPropertyChanged("grdbTeaCoupl"); } }

        public override void InitViewModel(IATVApp pApp)
        {
            this.App = pApp;
            grdbTeaCoupl = AddedTabGrid.Create(this, "grdbTeaCoupl", "CplngName", "CplngType", "CplngOD", "CplngLoc", "CplngAng");
        }

        public override void UnRegisterEvents() { grdbTeaCoupl?.Dispose(); base.UnRegisterEvents(); }
    }

    public class DomeDBMaterialsViewModel : FormTabViewModelBase
    {
        public DomeDBMaterialsViewModel(IUnityContainer unityContainer) : base(unityContainer) { this.TabCaptionDefault = "Dome DBMaterials"; }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class DomesDistributorBeltsViewModel : FormTabViewModelBase
    {
        private EDRInputColumnDataGridViewModel _grdbTeaDomBasic, _grdbTeaDomDet;

        public DomesDistributorBeltsViewModel(IUnityContainer unityContainer) : base(unityContainer) { this.TabCaptionDefault = "Domes Distributor Belts"; }

        public EDRInputColumnDataGridViewModel grdbTeaDomBasic { get { return _grdbTeaDomBasic; } private set { _grdbTeaDomBasic = value; NotifyPropertyChanged("grdbTeaDomBasic"); } }

        public EDRInputColumnDataGridViewModel grdbTeaDomDet { get { return _grdbTeaDomDet; } private set { _grdbTeaDomDet = value; NotifyPropertyChanged("grdbTeaDomDet"); } }

        public override void InitViewModel(IATVApp pApp)
        {
            this.App = pApp;
            grdbTeaDomBasic = AddedTabGrid.Create(this, "grdbTeaDomBasic", "NozDomType", "NozDomDia", "NozDomLoc", "NozDomAng", "NozDomThk", "NozDomCylThk");
            grdbTeaDomDet = AddedTabGrid.Create(this, "grdbTeaDomDet", "NozDomAttachType", "NozDomRePadOD", "NozDomRePadThk", "NozDomWeldHt", "NozDomRePadWeldHt");
        }

        public override void UnRegisterEvents() { grdbTeaDomBasic?.Dispose(); grdbTeaDomDet?.Dispose(); base.UnRegisterEvents(); }
    }

    public class FlangeGeometryViewModel : FormTabViewModelBase
    {
        public FlangeGeometryViewModel(IUnityContainer unityContainer) : base(unityContainer) { this.TabCaptionDefault = "Flange Geometry"; }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class FlangesViewModel : FormTabViewModelBase
    {
        public FlangesViewModel(IUnityContainer unityContainer) : base(unityContainer) { this.TabCaptionDefault = "Flanges"; }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class FlgRateGeometryViewModel : FormTabViewModelBase
    {
        public FlgRateGeometryViewModel(IUnityContainer unityContainer) : base(unityContainer) { this.TabCaptionDefault = "Flg Rate Geometry"; }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class GasketBoltsViewModel : FormTabViewModelBase
    {
        public GasketBoltsViewModel(IUnityContainer unityContainer) : base(unityContainer) { this.TabCaptionDefault = "Gasket Bolts"; }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class GasketMiscViewModel : FormTabViewModelBase
    {
        public GasketMiscViewModel(IUnityContainer unityContainer) : base(unityContainer) { this.TabCaptionDefault = "Gasket Misc"; }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class GeometryContdViewModel : FormTabViewModelBase
    {
        public GeometryContdViewModel(IUnityContainer unityContainer) : base(unityContainer) { this.TabCaptionDefault = "Geometry Contd"; }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class GeometryVesselFlangeViewModel : FormTabViewModelBase
    {
        public GeometryVesselFlangeViewModel(IUnityContainer unityContainer) : base(unityContainer) { this.TabCaptionDefault = "Geometry Vessel Flange"; }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class GeometryViewModel : FormTabViewModelBase
    {
        public GeometryViewModel(IUnityContainer unityContainer) : base(unityContainer) { this.TabCaptionDefault = "Geometry"; }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class HeadingsApplicationViewModel : FormTabViewModelBase
    {
        public HeadingsApplicationViewModel(IUnityContainer unityContainer) : base(unityContainer) { this.TabCaptionDefault = "Headings Application"; }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class HeadsJointEfficienciesViewModel : FormTabViewModelBase
    {
        public HeadsJointEfficienciesViewModel(IUnityContainer unityContainer) : base(unityContainer) { this.TabCaptionDefault = "Heads Joint Efficiencies"; }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class HeadsViewModel : FormTabViewModelBase
    {
        public HeadsViewModel(IUnityContainer unityContainer) : base(unityContainer) { this.TabCaptionDefault = "Heads"; }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class HeatTransferDataandOperatingLoadsViewModel : FormTabViewModelBase
    {
        private EDRInputColumnDataGridViewModel _grdbTeaLoads;

        public HeatTransferDataandOperatingLoadsViewModel(IUnityContainer unityContainer) : base(unityContainer) { this.TabCaptionDefault = "Heat Transfer Dataand Operating Loads"; }

        public EDRInputColumnDataGridViewModel grdbTeaLoads { get { return _grdbTeaLoads; } private set { _grdbTeaLoads = value; NotifyPropertyChanged("grdbTeaLoads"); } }

        public override void InitViewModel(IATVApp pApp)
        {
            this.App = pApp;
            grdbTeaLoads = AddedTabGrid.Create(this, "grdbTeaLoads", "arShellMeanShellT", "arShellMeanTubeT", "arShellInletTSS", "arShellInletTTS", "arShellOutletTSS", "arShellOutletTTS",
                "arShellMaxTubeT", "arShellMinTubeT", "arShellInletPSS", "arShellInletPTS", "arShellOutletPSS", "arShellOutletPTS");
        }

        public override void UnRegisterEvents() { grdbTeaLoads?.Dispose(); base.UnRegisterEvents(); }
    }

    public class HemisphericalViewModel : FormTabViewModelBase
    {
        public HemisphericalViewModel(IUnityContainer unityContainer) : base(unityContainer) { this.TabCaptionDefault = "Hemispherical"; }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class HorizontalViewModel : FormTabViewModelBase
    {
        public HorizontalViewModel(IUnityContainer unityContainer) : base(unityContainer) { this.TabCaptionDefault = "Horizontal"; }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class HydroTestCaseViewModel : FormTabViewModelBase
    {
        public HydroTestCaseViewModel(IUnityContainer unityContainer) : base(unityContainer) { this.TabCaptionDefault = "Hydro Test Case"; }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class IFHTypeViewModel : FormTabViewModelBase
    {
        public IFHTypeViewModel(IUnityContainer unityContainer) : base(unityContainer) { this.TabCaptionDefault = "IFHType"; }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class IFHTypecontdViewModel : FormTabViewModelBase
    {
        public IFHTypecontdViewModel(IUnityContainer unityContainer) : base(unityContainer) { this.TabCaptionDefault = "IFHTypecontd"; }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class KettleReducerWeirViewModel : FormTabViewModelBase
    {
        public KettleReducerWeirViewModel(IUnityContainer unityContainer) : base(unityContainer) { this.TabCaptionDefault = "Kettle Reducer Weir"; }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class LiftLugsGeometryViewModel : FormTabViewModelBase
    {
        public LiftLugsGeometryViewModel(IUnityContainer unityContainer) : base(unityContainer) { this.TabCaptionDefault = "Lift Lugs Geometry"; }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class MatGenNozzleMaterialsViewModel : FormTabViewModelBase
    {
        public MatGenNozzleMaterialsViewModel(IUnityContainer unityContainer) : base(unityContainer) { this.TabCaptionDefault = "Mat Gen Nozzle Materials"; }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class MatStdMaterialsViewModel : FormTabViewModelBase
    {
        public MatStdMaterialsViewModel(IUnityContainer unityContainer) : base(unityContainer) { this.TabCaptionDefault = "Mat Std Materials"; }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class MaterialsViewModel : FormTabViewModelBase
    {
        public MaterialsViewModel(IUnityContainer unityContainer) : base(unityContainer) { this.TabCaptionDefault = "Materials"; }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class NozMatsNozzleMaterialsViewModel : FormTabViewModelBase
    {
        public NozMatsNozzleMaterialsViewModel(IUnityContainer unityContainer) : base(unityContainer) { this.TabCaptionDefault = "Noz Mats Nozzle Materials"; }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class NozzleClearancesMiscViewModel : FormTabViewModelBase
    {
        public NozzleClearancesMiscViewModel(IUnityContainer unityContainer) : base(unityContainer) { this.TabCaptionDefault = "Nozzle Clearances Misc"; }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class NozzleDetailsViewModel : FormTabViewModelBase
    {
        public NozzleDetailsViewModel(IUnityContainer unityContainer) : base(unityContainer) { this.TabCaptionDefault = "Nozzle Details"; }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class NozzleFlangesViewModel : FormTabViewModelBase
    {
        private EDRInputColumnDataGridViewModel _grdbTeaNozFlg;

        public NozzleFlangesViewModel(IUnityContainer unityContainer) : base(unityContainer) { this.TabCaptionDefault = "Nozzle Flanges"; }

        public EDRInputColumnDataGridViewModel grdbTeaNozFlg { get { return _grdbTeaNozFlg; } private set { _grdbTeaNozFlg = value; NotifyPropertyChanged("grdbTeaNozFlg"); } }

        public override void InitViewModel(IATVApp pApp)
        {
            this.App = pApp;
            grdbTeaNozFlg = AddedTabGrid.Create(this, "grdbTeaNozFlg", "NozNameA-J", "NozFlgDesStdA-O", "NozFlgStdTypeA-O", "NozFlgStdRatingA-O", "NozFlgStdFaceTypeA-O");
        }

        public override void UnRegisterEvents() { grdbTeaNozFlg?.Dispose(); base.UnRegisterEvents(); }
    }

    public class NozzleIndividualMaterialsViewModel : FormTabViewModelBase
    {
        public NozzleIndividualMaterialsViewModel(IUnityContainer unityContainer) : base(unityContainer) { this.TabCaptionDefault = "Nozzle Individual Materials"; }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class NozzleViewModel : FormTabViewModelBase
    {
        public NozzleViewModel(IUnityContainer unityContainer) : base(unityContainer) { this.TabCaptionDefault = "Nozzle"; }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class NozzlesShellSideNozzlesViewModel : FormTabViewModelBase
    {
        public NozzlesShellSideNozzlesViewModel(IUnityContainer unityContainer) : base(unityContainer) { this.TabCaptionDefault = "Nozzles Shell Side Nozzles"; }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class NozzlesTubeSideNozzlesViewModel : FormTabViewModelBase
    {
        public NozzlesTubeSideNozzlesViewModel(IUnityContainer unityContainer) : base(unityContainer) { this.TabCaptionDefault = "Nozzles Tube Side Nozzles"; }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class NozzlesViewModel : FormTabViewModelBase
    {
        public NozzlesViewModel(IUnityContainer unityContainer) : base(unityContainer) { this.TabCaptionDefault = "Nozzles"; }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class NubbbinRecessGasketViewModel : FormTabViewModelBase
    {
        public NubbbinRecessGasketViewModel(IUnityContainer unityContainer) : base(unityContainer) { this.TabCaptionDefault = "Nubbbin Recess Gasket"; }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class PCC1ViewModel : FormTabViewModelBase
    {
        private EDRInputColumnDataGridViewModel _grdbTeaPCC1;

        public PCC1ViewModel(IUnityContainer unityContainer) : base(unityContainer) { this.TabCaptionDefault = "PCC1"; }

        public EDRInputColumnDataGridViewModel grdbTeaPCC1 { get { return _grdbTeaPCC1; } private set { _grdbTeaPCC1 = value; NotifyPropertyChanged("grdbTeaPCC1"); } }

        public override void InitViewModel(IATVApp pApp)
        {
            this.App = pApp;
            grdbTeaPCC1 = AddedTabGrid.Create(this, "grdbTeaPCC1", "ArFlgAssemblyBoltStr");
        }

        public override void UnRegisterEvents() { grdbTeaPCC1?.Dispose(); base.UnRegisterEvents(); }
    }

    public class SeismicLoadsViewModel : FormTabViewModelBase
    {
        public SeismicLoadsViewModel(IUnityContainer unityContainer) : base(unityContainer) { this.TabCaptionDefault = "Seismic Loads"; }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class SettingPlanTubelayoutViewModel : FormTabViewModelBase
    {
        public SettingPlanTubelayoutViewModel(IUnityContainer unityContainer) : base(unityContainer) { this.TabCaptionDefault = "Setting Plan Tubelayout"; }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class ShellChannelViewModel : FormTabViewModelBase
    {
        public ShellChannelViewModel(IUnityContainer unityContainer) : base(unityContainer) { this.TabCaptionDefault = "Shell Channel"; }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class ShellCylinderViewModel : FormTabViewModelBase
    {
        public ShellCylinderViewModel(IUnityContainer unityContainer) : base(unityContainer) { this.TabCaptionDefault = "Shell Cylinder"; }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class ShellFrontHeadViewModel : FormTabViewModelBase
    {
        public ShellFrontHeadViewModel(IUnityContainer unityContainer) : base(unityContainer) { this.TabCaptionDefault = "Shell Front Head"; }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class ShellHeadFrontHeadViewModel : FormTabViewModelBase
    {
        public ShellHeadFrontHeadViewModel(IUnityContainer unityContainer) : base(unityContainer) { this.TabCaptionDefault = "Shell Head Front Head"; }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class ShellHeadRearHeadViewModel : FormTabViewModelBase
    {
        public ShellHeadRearHeadViewModel(IUnityContainer unityContainer) : base(unityContainer) { this.TabCaptionDefault = "Shell Head Rear Head"; }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class ShellHeadShellViewModel : FormTabViewModelBase
    {
        public ShellHeadShellViewModel(IUnityContainer unityContainer) : base(unityContainer) { this.TabCaptionDefault = "Shell Head Shell"; }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class ShellRearHeadViewModel : FormTabViewModelBase
    {
        public ShellRearHeadViewModel(IUnityContainer unityContainer) : base(unityContainer) { this.TabCaptionDefault = "Shell Rear Head"; }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class ShellShellCoverViewModel : FormTabViewModelBase
    {
        public ShellShellCoverViewModel(IUnityContainer unityContainer) : base(unityContainer) { this.TabCaptionDefault = "Shell Shell Cover"; }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class ShlCovCoverDetailsViewModel : FormTabViewModelBase
    {
        public ShlCovCoverDetailsViewModel(IUnityContainer unityContainer) : base(unityContainer) { this.TabCaptionDefault = "Shl Cov Cover Details"; }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class ShlCovCylinderDetailsViewModel : FormTabViewModelBase
    {
        public ShlCovCylinderDetailsViewModel(IUnityContainer unityContainer) : base(unityContainer) { this.TabCaptionDefault = "Shl Cov Cylinder Details"; }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class ShlCovFlatHeadsViewModel : FormTabViewModelBase
    {
        public ShlCovFlatHeadsViewModel(IUnityContainer unityContainer) : base(unityContainer) { this.TabCaptionDefault = "Shl Cov Flat Heads"; }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class ShlCovShellCoverViewModel : FormTabViewModelBase
    {
        public ShlCovShellCoverViewModel(IUnityContainer unityContainer) : base(unityContainer) { this.TabCaptionDefault = "Shl Cov Shell Cover"; }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class SpecsDesignSpecificationsViewModel : FormTabViewModelBase
    {
        public SpecsDesignSpecificationsViewModel(IUnityContainer unityContainer) : base(unityContainer) { this.TabCaptionDefault = "Specs Design Specifications"; }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class StackedUnitsViewModel : FormTabViewModelBase
    {
        public StackedUnitsViewModel(IUnityContainer unityContainer) : base(unityContainer) { this.TabCaptionDefault = "Stacked Units"; }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class StandardsViewModel : FormTabViewModelBase
    {
        public StandardsViewModel(IUnityContainer unityContainer) : base(unityContainer) { this.TabCaptionDefault = "Standards"; }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class StiffeningRingsViewModel : FormTabViewModelBase
    {
        public StiffeningRingsViewModel(IUnityContainer unityContainer) : base(unityContainer) { this.TabCaptionDefault = "Stiffening Rings"; }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class StressFactorsViewModel : FormTabViewModelBase
    {
        public StressFactorsViewModel(IUnityContainer unityContainer) : base(unityContainer) { this.TabCaptionDefault = "Stress Factors"; }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class TableofContentsViewModel : FormTabViewModelBase
    {
        public TableofContentsViewModel(IUnityContainer unityContainer) : base(unityContainer) { this.TabCaptionDefault = "Tableof Contents"; }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class TorisphericalViewModel : FormTabViewModelBase
    {
        public TorisphericalViewModel(IUnityContainer unityContainer) : base(unityContainer) { this.TabCaptionDefault = "Torispherical"; }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class MaximumAllowableWorkingPressuresViewModel : FormTabViewModelBase
    {
        public MaximumAllowableWorkingPressuresViewModel(IUnityContainer unityContainer) : base(unityContainer) { this.TabCaptionDefault = "Maximum Allowable Working Pressures"; }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    /// <summary>
    /// The input grid of an added tab: one column per array variable, headed by its caption, in the order
    /// given, one row per element of the first (the inputs the Teams input summary, the tab's page or its form names for that tab).
    /// </summary>
    internal static class AddedTabGrid
    {
        internal static EDRInputColumnDataGridViewModel Create(FormTabViewModelBase tab, string gridName, params string[] keys)
        {
            var args = new EDRDataGridViewModelArgs { TabViewModel = tab, GridName = gridName, SizeKey = keys[0] };
            foreach (string key in keys)
                args.Info.Add(key, new DataInfo { Key = key, Header = tab.App.GetCaptionByValue(key, false) });
            return new EDRInputColumnDataGridViewModel(args, tab.App);
        }
    }
}
