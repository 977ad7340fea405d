using System.Windows;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.TeamscViews
{
    // Tab pages and tab view models that the forms of this module add and no file held. Each page shows
    // its tab view model (its DataContext); each view model captions its tab and keeps the case it shows.
    public class ASME2_13ReverseFlangeView : EDRTabPage { }
    public class AdjoiningFlangeMaterialsView : EDRTabPage { }
    public class AdjoiningFlangeView : EDRTabPage { }
    public class ChangeCodesView : EDRTabPage { }
    public class ChannelSideView : EDRTabPage { }
    public class CodesandStandardsView : EDRTabPage { }
    public class ConstructionTemperaturesView : EDRTabPage { }
    public class ConstructionView : EDRTabPage { }
    public class CylindersView : EDRTabPage { }
    public class Div2MethodBView : EDRTabPage { }
    public class ExpJointGeometryView : EDRTabPage { }
    public class ExtLoadsGeometryView : EDRTabPage { }
    public class ExtLoadsHEIGeometryView : EDRTabPage { }
    public class ExtLoadsHEILoadsandMomentsView : EDRTabPage { }
    public class ExtLoadsHEIMaterialsView : EDRTabPage { }
    public class ExtLoadsMaterialsView : EDRTabPage { }
    public class Flange1GeometryContdView : EDRTabPage { }
    public class Flange1MiscellaneousView : EDRTabPage { }
    public class Flange2GeometryContdView : EDRTabPage { }
    public class Flange2MiscellaneousView : EDRTabPage { }
    public class Flange3Flange2GeometryContdView : EDRTabPage { }
    public class Flange3Flange2MiscellaneousView : EDRTabPage { }
    public class Flange3FlangesView : EDRTabPage { }
    public class Flange3MiscellaneousContdView : EDRTabPage { }
    public class FlangeGasketCoverMaterialView : EDRTabPage { }
    public class FlangeGeometryView : EDRTabPage { }
    public class FlgMtl2FlangeGasketCoverMaterialView : EDRTabPage { }
    public class FlgMtl2ShellchannelMaterialView : EDRTabPage { }
    public class FlgMtl2VesselFlangeMaterialView : EDRTabPage { }
    public class FlgMtl3ChannelFlangeFlatCoverlView : EDRTabPage { }
    public class FlgMtl3ShellFlangeView : EDRTabPage { }
    public class FlgMtl3ShellchannelMaterialView : EDRTabPage { }
    public class GasketMiscView : EDRTabPage { }
    public class GeometryContdView : EDRTabPage { }
    public class GeometryView : EDRTabPage { }
    public class HeadingsApplicationView : EDRTabPage { }
    public class HeadsJointEfficienciesView : EDRTabPage { }
    public class HeadsView : EDRTabPage { }
    public class IFHBoltsGasketView : EDRTabPage { }
    public class IFHFloatingHeadBackingRingFlangeView : EDRTabPage { }
    public class IFHGeometryView : EDRTabPage { }
    public class IFHMiscellaneousView : EDRTabPage { }
    public class IFHShellShellCoverView : EDRTabPage { }
    public class IFHTypeContView : EDRTabPage { }
    public class IFHTypeView : EDRTabPage { }
    public class LoadsandMomentsView : EDRTabPage { }
    public class MaterialsView : EDRTabPage { }
    public class MiscellaneousContdView : EDRTabPage { }
    public class MiscellaneousView : EDRTabPage { }
    public class NozzleMaterialsView : EDRTabPage { }
    public class NozzleView : EDRTabPage { }
    public class OtherMaterialsView : EDRTabPage { }
    public class ShellChannelView : EDRTabPage { }
    public class ShellTubesView : EDRTabPage { }
    public class StiffeningRingsView : EDRTabPage { }
    public class TubesheetExpansionJointView : EDRTabPage { }
    public class TubesheetView : EDRTabPage { }
    public class TypeView : EDRTabPage { }
    public class VesselFlangeMaterialView : EDRTabPage { }
    public class VesselFlangeView : EDRTabPage { }
    public class VesselShellsideView : EDRTabPage { }
    public class VesselView : EDRTabPage { }
    public class ZickGeometryContdView : EDRTabPage { }
    public class ZickGeometryView : EDRTabPage { }
    public class ZickHeadsJointEfficienciesView : EDRTabPage { }
    public class ZickMaterialsView : EDRTabPage { }

    public class ExtLoadsHEIMaterialsViewModel : FormTabViewModelBase
    {
        public ExtLoadsHEIMaterialsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Ext Loads HEI Materials";
        }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class ExtLoadsMaterialsViewModel : FormTabViewModelBase
    {
        public ExtLoadsMaterialsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Ext Loads Materials";
        }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class Flange1GeometryContdViewModel : FormTabViewModelBase
    {
        public Flange1GeometryContdViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Flange 1 Geometry Contd";
        }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class Flange1MiscellaneousViewModel : FormTabViewModelBase
    {
        public Flange1MiscellaneousViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Flange 1 Miscellaneous";
        }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class Flange2GeometryContdViewModel : FormTabViewModelBase
    {
        public Flange2GeometryContdViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Flange 2 Geometry Contd";
        }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class Flange2MiscellaneousViewModel : FormTabViewModelBase
    {
        public Flange2MiscellaneousViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Flange 2 Miscellaneous";
        }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class Flange3Flange2GeometryContdViewModel : FormTabViewModelBase
    {
        public Flange3Flange2GeometryContdViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Flange 3 Flange 2 Geometry Contd";
        }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class Flange3Flange2MiscellaneousViewModel : FormTabViewModelBase
    {
        public Flange3Flange2MiscellaneousViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Flange 3 Flange 2 Miscellaneous";
        }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class Flange3FlangesViewModel : FormTabViewModelBase
    {
        public Flange3FlangesViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Flange 3 Flanges";
        }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class Flange3GeometryVesselFlangeViewModel : FormTabViewModelBase
    {
        public Flange3GeometryVesselFlangeViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Flange 3 Geometry Vessel Flange";
        }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class Flange3MiscellaneousContdViewModel : FormTabViewModelBase
    {
        public Flange3MiscellaneousContdViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Flange 3 Miscellaneous Contd";
        }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class FlangeGasketCoverMaterialViewModel : FormTabViewModelBase
    {
        public FlangeGasketCoverMaterialViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Flange Gasket Cover Material";
        }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class FlangeGeometryViewModel : FormTabViewModelBase
    {
        public FlangeGeometryViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Flange Geometry";
        }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class FlgMtl2FlangeGasketCoverMaterialViewModel : FormTabViewModelBase
    {
        public FlgMtl2FlangeGasketCoverMaterialViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Flg Mtl 2 Flange Gasket Cover Material";
        }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class FlgMtl3ShellFlangeViewModel : FormTabViewModelBase
    {
        public FlgMtl3ShellFlangeViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Flg Mtl 3 Shell Flange";
        }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class FlgMtl3ShellchannelMaterialViewModel : FormTabViewModelBase
    {
        public FlgMtl3ShellchannelMaterialViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Flg Mtl 3 Shellchannel Material";
        }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class GasketMiscViewModel : FormTabViewModelBase
    {
        public GasketMiscViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Gasket Misc";
        }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class GeometryContdViewModel : FormTabViewModelBase
    {
        public GeometryContdViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Geometry Contd";
        }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class GeometryVesselFlangeViewModel : FormTabViewModelBase
    {
        public GeometryVesselFlangeViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Geometry Vessel Flange";
        }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class GeometryViewModel : FormTabViewModelBase
    {
        public GeometryViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Geometry";
        }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class HeadingsApplicationViewModel : FormTabViewModelBase
    {
        public HeadingsApplicationViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Headings Application";
        }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class HeadsJointEfficienciesViewModel : FormTabViewModelBase
    {
        public HeadsJointEfficienciesViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Heads Joint Efficiencies";
        }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class HeadsViewModel : FormTabViewModelBase
    {
        public HeadsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Heads";
        }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class IFHCylindersViewModel : FormTabViewModelBase
    {
        public IFHCylindersViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "IFH Cylinders";
        }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class IFHGeometryViewModel : FormTabViewModelBase
    {
        public IFHGeometryViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "IFH Geometry";
        }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class IFHMiscellaneousViewModel : FormTabViewModelBase
    {
        public IFHMiscellaneousViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "IFH Miscellaneous";
        }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class IFHShellShellCoverViewModel : FormTabViewModelBase
    {
        public IFHShellShellCoverViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "IFH Shell Shell Cover";
        }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class IFHTypeContViewModel : FormTabViewModelBase
    {
        public IFHTypeContViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "IFH Type Cont";
        }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class IFHTypeViewModel : FormTabViewModelBase
    {
        public IFHTypeViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "IFH Type";
        }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class LoadsandMomentsViewModel : FormTabViewModelBase
    {
        public LoadsandMomentsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Loadsand Moments";
        }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class MaterialsViewModel : FormTabViewModelBase
    {
        public MaterialsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Materials";
        }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class MiscellaneousContdViewModel : FormTabViewModelBase
    {
        public MiscellaneousContdViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Miscellaneous Contd";
        }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class MiscellaneousViewModel : FormTabViewModelBase
    {
        public MiscellaneousViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Miscellaneous";
        }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class NozzleMaterialsViewModel : FormTabViewModelBase
    {
        public NozzleMaterialsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Nozzle Materials";
        }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class NozzleViewModel : FormTabViewModelBase
    {
        public NozzleViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Nozzle";
        }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class OtherMaterialsViewModel : FormTabViewModelBase
    {
        public OtherMaterialsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Other Materials";
        }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class ShellChannelViewModel : FormTabViewModelBase
    {
        public ShellChannelViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Shell Channel";
        }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class ShellTubesViewModel : FormTabViewModelBase
    {
        public ShellTubesViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Shell Tubes";
        }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class StiffeningRingsViewModel : FormTabViewModelBase
    {
        public StiffeningRingsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Stiffening Rings";
        }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class TubesheetExpansionJointViewModel : FormTabViewModelBase
    {
        public TubesheetExpansionJointViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Tubesheet Expansion Joint";
        }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class VesselShellsideViewModel : FormTabViewModelBase
    {
        public VesselShellsideViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Vessel Shellside";
        }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class VesselViewModel : FormTabViewModelBase
    {
        public VesselViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Vessel";
        }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class ZickGeometryContdViewModel : FormTabViewModelBase
    {
        public ZickGeometryContdViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Zick Geometry Contd";
        }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class ZickGeometryViewModel : FormTabViewModelBase
    {
        public ZickGeometryViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Zick Geometry";
        }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class ZickHeadsJointEfficienciesViewModel : FormTabViewModelBase
    {
        public ZickHeadsJointEfficienciesViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Zick Heads Joint Efficiencies";
        }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

    public class ZickMaterialsViewModel : FormTabViewModelBase
    {
        public ZickMaterialsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Zick Materials";
        }

        public override void InitViewModel(IATVApp pApp) { this.App = pApp; }
    }

}

