using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.AcolViews
{
    // Tab view models that the forms of this module add and no file held; each captions its tab and
    // creates no fields (its page has none).
    public class TubeSideEnhancementViewModel : FormTabViewModelBase
    {
        public TubeSideEnhancementViewModel(IUnityContainer unityContainer) : base(unityContainer) { TabCaptionDefault = "Tube Side Enhancement"; }

        public override void InitViewModel(IATVApp pApp) { }
    }

    public class GeneralViewModel : FormTabViewModelBase
    {
        public GeneralViewModel(IUnityContainer unityContainer) : base(unityContainer) { TabCaptionDefault = "General"; }

        public override void InitViewModel(IATVApp pApp) { }
    }

    public class ThermalResistanceAnalysisViewModel : FormTabViewModelBase
    {
        public ThermalResistanceAnalysisViewModel(IUnityContainer unityContainer) : base(unityContainer) { TabCaptionDefault = "Thermal Resistance Analysis"; }

        public override void InitViewModel(IATVApp pApp) { }
    }

    public class SupportStructureViewModel : FormTabViewModelBase
    {
        public SupportStructureViewModel(IUnityContainer unityContainer) : base(unityContainer) { TabCaptionDefault = "Support Structure"; }

        public override void InitViewModel(IATVApp pApp) { }
    }

    public class CalculationOptionsViewModel : FormTabViewModelBase
    {
        public CalculationOptionsViewModel(IUnityContainer unityContainer) : base(unityContainer) { TabCaptionDefault = "Calculation Options"; }

        public override void InitViewModel(IATVApp pApp) { }
    }

    public class SerrationsStudsViewModel : FormTabViewModelBase
    {
        public SerrationsStudsViewModel(IUnityContainer unityContainer) : base(unityContainer) { TabCaptionDefault = "Serrations/Studs"; }

        public override void InitViewModel(IATVApp pApp) { }
    }
}
