using ATVInterfacesVB;
using BelneLia.EDR.Components.Plot;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.TascViews
{
    // Tab view models that the forms of this module add and no file held.

    /// <summary>
    /// Result tab plotting one side's profiles along the exchanger; the plot view shows MyGraph.
    /// </summary>
    public abstract class TascPlotsTabViewModel : FormTabViewModelBase
    {
        protected TascPlotsTabViewModel(IUnityContainer unityContainer, string caption) : base(unityContainer)
        {
            TabCaptionDefault = caption;
        }

        public TascPlotViewModel PlotViewModel { get; private set; }

        public EDRGraph MyGraph
        {
            get { return PlotViewModel == null ? null : PlotViewModel.MyGraph; }
        }

        public override void InitViewModel(IATVApp pApp)
        {
            App = pApp;
            if (pApp == null)
            {
                return;
            }

            EDRPropertyBag properties = new EDRPropertyBag();
            WriteSettings(properties);
            PlotViewModel = CreatePlot(pApp, properties);
            PlotViewModel.PropertyChanged += (sender, e) => Notify("MyGraph");
            Notify("MyGraph");
        }

        protected abstract void WriteSettings(EDRPropertyBag properties);

        protected virtual TascPlotViewModel CreatePlot(IATVApp pApp, EDRPropertyBag properties)
        {
            return new TascPlotViewModel(pApp, properties);
        }
    }

    public class PlotsSSViewModel : TascPlotsTabViewModel
    {
        public PlotsSSViewModel(IUnityContainer unityContainer) : base(unityContainer, "Plots") { }

        protected override void WriteSettings(EDRPropertyBag properties)
        {
            properties.WriteProperty("PlotXVariables", "arDistAlongExchSS");
            properties.WriteProperty("PlotYVariables", "arTempSSBulkTS");
        }
    }

    public class PlotsTSViewModel : TascPlotsTabViewModel
    {
        public PlotsTSViewModel(IUnityContainer unityContainer) : base(unityContainer, "Plots") { }

        protected override void WriteSettings(EDRPropertyBag properties)
        {
            properties.WriteProperty("PlotXVariables", "arDistAlongExchTS");
            properties.WriteProperty("PlotYVariables", "arTempBulkTS");
        }
    }

    public class PlotsSS3DViewModel : PlotsSSViewModel
    {
        public PlotsSS3DViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "3D Plots";
        }

        protected override TascPlotViewModel CreatePlot(IATVApp pApp, EDRPropertyBag properties)
        {
            properties.WriteProperty("IsShellSide", true);
            return new Tasc3DPlotViewModel(pApp, properties);
        }
    }

    public class PlotsTS3DViewModel : PlotsTSViewModel
    {
        public PlotsTS3DViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "3D Plots";
        }

        protected override TascPlotViewModel CreatePlot(IATVApp pApp, EDRPropertyBag properties)
        {
            properties.WriteProperty("IsShellSide", false);
            return new Tasc3DPlotViewModel(pApp, properties);
        }
    }

    /// <summary>Input tab of the tube enhancement data.</summary>
    public class EnhancementDataViewModel : FormTabViewModelBase
    {
        public EnhancementDataViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "Enhancement Data";
        }

        public override void InitViewModel(IATVApp pApp)
        {
            App = pApp;
        }
    }

    /// <summary>Result tab of the tube passes of the layout.</summary>
    public class PassDetailsViewModel : FormTabViewModelBase
    {
        public PassDetailsViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "Pass Details";
        }

        public override void InitViewModel(IATVApp pApp)
        {
            App = pApp;
        }
    }
}
