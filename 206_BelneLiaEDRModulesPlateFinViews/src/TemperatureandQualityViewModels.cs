/*
 * Builds the view models behind the plate-fin temperature and quality tabs: several plots (per
 * layer, all streams, 3D and composite curves) and two result grids. Every class sets its tab
 * caption in the constructor, derives MetaDBPath from the service path in InitViewModel, and then
 * passes an EDRPropertyBag of result-variable names and display options to a plot or grid view
 * model. Only the layer plot listens for RunCompletedEvent, refreshing its plots and detaching in
 * UnRegisterEvents. The layered grid is driven by a layer selector whose selection picks the data
 * set to show.
 */
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using ATVDataServer;
using ATVInterfacesVB;
using System;
using BelneLia.EDR.Components.Plot;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Events;

namespace BelneLia.EDR.Modules.PlateFinViews
{

    /// <summary>
    /// A per-layer plot tab with three Y choices, refreshed after each completed run.
    /// </summary>
    public class TemperatureAndQualityPlotViewModel : FormTabViewModelBase
    {
        private IATVApp mApp;

        public TemperatureAndQualityPlotViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            this.TabCaptionDefault = "Temperature and Quality Plots";
        }

        public string MetaDBPath
        {
            get;
            private set;
        }

        public MultiStreamPlotViewModel EdrPlotVMWithRadio
        {
            get;
            private set;
        }

        public override void InitViewModel(IATVApp pApp)
        {
            string hourglassValue = "PlateFin";
            this.MetaDBPath = ((IATVService)pApp.ATVService).GetPath() + "DAT\\MDB\\Navigator_" + hourglassValue + ".mdb";
            this.mApp = pApp;
            if (this.mApp == null)
            {
                return;
            }
            try
            {
                EDRPropertyBag properties = new EDRPropertyBag();
                properties.WriteProperty("PlotXVariables", "Point_DistanceFromA");
                // Each comma-separated entry is one Y choice, and within an entry '+' groups
                // related curves, giving three choices: temperature with its min and max,
                // temperature range with the two MaxTw values, and quality with its max and min.
                properties.WriteProperty("PlotYVariables", "LayerPoint_Temperature+LayerPoint_TemperatureMin+LayerPoint_TemperatureMax,LayerPoint_TemperatureRange+LayerPoint_MaxTwTs+LayerPoint_MaxTwTw,LayerPoint_Quality+LayerPoint_QualityMax+LayerPoint_QualityMin");
                properties.WriteProperty("PlotYCaptions", "Temperature,Temperature Range,Quality");
                // Labels the plot's selector "Layer" instead of a stream title, matching the
                // LayerPoint variables being plotted.
                properties.WriteProperty("DropDownStreamTitle", "Layer");

                this.EdrPlotVMWithRadio = new MultiStreamPlotViewModel(pApp, properties);
                // Set inside the try after construction, so it applies only when the plot was
                // built successfully.
                this.EdrPlotVMWithRadio.UseXCaptionsAsTitle = true;
            }
            catch
            {

            }
            // Register the handler of RunCompletedEvent
            UnityContainerExtensions.Resolve<IEventAggregator>(base.UnitContainer, new ResolverOverride[0]).GetEvent<RunCompletedEvent>().Subscribe(new Action<string>(this.OnRunCompleted));
        }

        private void OnRunCompleted(string para)
        {
            // Null here if building the plot failed above, in which case no refresh is done.
            if (this.EdrPlotVMWithRadio != null)
            {
                this.EdrPlotVMWithRadio.RefreshPlots();
            }
        }

        /// <summary>
        /// Unsubscribes the handler registered in InitViewModel before the base cleanup, so
        /// completed runs stop calling RefreshPlots here.
        /// </summary>
        public override void UnRegisterEvents()
        {
            UnityContainerExtensions.Resolve<IEventAggregator>(base.UnitContainer, new ResolverOverride[0]).GetEvent<RunCompletedEvent>().Unsubscribe(new Action<string>(this.OnRunCompleted));
            base.UnRegisterEvents();
        }
    }
    /// <summary>
    /// A column grid of point data with the mean wall temperature and one temperature column for
    /// each of up to twenty streams.
    /// </summary>
    public class TemperatureDetailsViewModel : FixedReportViewModel
    {
        public TemperatureDetailsViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            this.TabCaptionDefault = "Temperature Details";
        }

        public string MetaDBPath
        {
            get;
            private set;
        }

        public EDRResultsColumnDataGridViewModel grdMainDistributors
        {

            get;
            private set;
        }

        public override void InitViewModel(IATVApp pApp)
        {
            string hourglassValue = "PlateFin";
            this.MetaDBPath = ((IATVService)pApp.ATVService).GetPath() + "DAT\\MDB\\Navigator_" + hourglassValue + ".mdb";
            base.App = pApp;
            try
            {
                EDRPropertyBag properties = new EDRPropertyBag();
                // Five point-level columns come first, then StreamPoint_Temperature_Str1 through
                // Str20, giving 25 columns in total.
                properties.WriteProperty("Variable", "Point_PointNumber,Point_DistanceFromA,Point_HeatLoad,Point_HeatLoadFraction,WallTemp_Mean,StreamPoint_Temperature_Str1,StreamPoint_Temperature_Str2,StreamPoint_Temperature_Str3,StreamPoint_Temperature_Str4,StreamPoint_Temperature_Str5,StreamPoint_Temperature_Str6,StreamPoint_Temperature_Str7,StreamPoint_Temperature_Str8,StreamPoint_Temperature_Str9,StreamPoint_Temperature_Str10,StreamPoint_Temperature_Str11,StreamPoint_Temperature_Str12,StreamPoint_Temperature_Str13,StreamPoint_Temperature_Str14,StreamPoint_Temperature_Str15,StreamPoint_Temperature_Str16,StreamPoint_Temperature_Str17,StreamPoint_Temperature_Str18,StreamPoint_Temperature_Str19,StreamPoint_Temperature_Str20");
                properties.WriteProperty("IsResult", true);
                properties.WriteProperty("GridName", "grdMainDistributors");
                properties.WriteProperty("SizeKey", "Point_PointNumber");
                properties.WriteProperty("TabViewModel", this);

                this.grdMainDistributors = new EDRResultsColumnDataGridViewModel(this.GetDataGridViewModelArgs(properties), pApp);
            }
            catch { }
        }
    }
    /// <summary>
    /// A composite-curve plot of hot and cold composite temperatures against heat load, together
    /// with per-stream and wall temperatures.
    /// </summary>
    public class CompositeCurveGraphsViewModel : FormTabViewModelBase
    {
        private IATVApp mApp;

        public CompositeCurveGraphsViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            this.TabCaptionDefault = "Composite Curve Graphs";
        }

        public CompositeCurveGraphsViewModel(IATVApp pApp, IUnityContainer unityContainer) : base(unityContainer)
        {

        }

        public string MetaDBPath
        {
            get;
            private set;
        }

        public AllStreamPlotViewModel EdrPlotVMWithCheck
        {
            get;
            private set;
        }

        public override void InitViewModel(IATVApp pApp)
        {
            string hourglassValue = "PlateFin";
            this.MetaDBPath = ((IATVService)pApp.ATVService).GetPath() + "DAT\\MDB\\Navigator_" + hourglassValue + ".mdb";
            this.mApp = pApp;

            if (this.mApp == null)
            {
                return;
            }
            EDRPropertyBag properties = new EDRPropertyBag();
            // The composite keys give heat load as X and the hot and cold composite temperatures
            // as Y. The plot keys that follow give the per-stream curves against point heat load.
            properties.WriteProperty("CompositeXVariable", "Composite_HeatLoad");
            properties.WriteProperty("CompositeYVariables", "Composite_HotTemp,Composite_ColdTemp");
            properties.WriteProperty("PlotXVariable", "Point_HeatLoad");
            properties.WriteProperty("PlotYVariable", "StreamPoint_Temperature_Str");
            properties.WriteProperty("PlotWallVariable", "WallTemp_Mean");
            // The property is typed as AllStreamPlotViewModel, so the view reaches this
            // CompositeCurvePlotViewModel through that type.
            EdrPlotVMWithCheck = new CompositeCurvePlotViewModel(pApp, properties);
        }
    }
    /// <summary>
    /// A 3D all-streams temperature plot against distance from A, including the mean wall
    /// temperature.
    /// </summary>
    public class TemperatureGraphs3DViewModel : FormTabViewModelBase
    {
        private IATVApp mApp;

        public TemperatureGraphs3DViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            this.TabCaptionDefault = "3D Temperature Graphs";
        }

        public TemperatureGraphs3DViewModel(ATVApp pApp, IUnityContainer unityContainer) : base(unityContainer)
        {

        }

        public string MetaDBPath
        {
            get;
            private set;
        }

        public AllStream3DPlotViewModel EdrPlotVMWithCheck
        {
            get;
            private set;
        }

        public override void InitViewModel(IATVApp pApp)
        {
            string hourglassValue = "PlateFin";
            this.MetaDBPath = ((IATVService)pApp.ATVService).GetPath() + "DAT\\MDB\\Navigator_" + hourglassValue + ".mdb";
            this.mApp = pApp;

            if (this.mApp == null)
            {
                return;
            }
            EDRPropertyBag properties = new EDRPropertyBag();
            properties.WriteProperty("PlotXVariable", "Point_DistanceFromA");
            // The Y variable is a stem without a stream number, unlike the Str1–Str20 names listed
            // in the temperature-details grid.
            properties.WriteProperty("PlotYVariable", "StreamPoint_Temperature_Str");
            properties.WriteProperty("PlotWallVariable", "WallTemp_Mean");
            // This is the only key that separates the bag from the 2D TemperatureGraphsViewModel
            // setup; it names the variable for the Z resolution.
            properties.WriteProperty("PlotZResolutionVariable", "NreportedPointsXFlow");
            EdrPlotVMWithCheck = new AllStream3DPlotViewModel(pApp, properties);
        }
    }

    /// <summary>
    /// A 2D all-streams temperature plot against distance from A, with the mean wall temperature.
    /// </summary>
    public class TemperatureGraphsViewModel : FormTabViewModelBase
    {
        public TemperatureGraphsViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            this.TabCaptionDefault = "Temperature Graphs";
        }

        public TemperatureGraphsViewModel(IATVApp pApp, IUnityContainer unityContainer) : base(unityContainer)
        {

        }

        public string MetaDBPath
        {
            get;
            private set;
        }

        public AllStreamPlotViewModel EdrPlotVMWithCheck
        {
            get;
            private set;
        }

        public override void InitViewModel(IATVApp pApp)
        {
            // The check comes before pApp is dereferenced, so a null app leaves both MetaDBPath
            // and the plot unset.
            if (pApp == null)
                return;
            string hourglassValue = "PlateFin";
            this.MetaDBPath = ((IATVService)pApp.ATVService).GetPath() + "DAT\\MDB\\Navigator_" + hourglassValue + ".mdb";
            EDRPropertyBag properties = new EDRPropertyBag();
            properties.WriteProperty("PlotXVariable", "Point_DistanceFromA");
            properties.WriteProperty("PlotYVariable", "StreamPoint_Temperature_Str");
            properties.WriteProperty("PlotWallVariable", "WallTemp_Mean");
            EdrPlotVMWithCheck = new AllStreamPlotViewModel(pApp, properties);
        }
    }
    /// <summary>
    /// A fixed report pairing a layer selector with a column grid of per-point layer temperatures
    /// and qualities.
    /// </summary>
    public class TemperaturesandQualitiesViewModel : FixedReportViewModel
    {
        public TemperaturesandQualitiesViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            this.TabCaptionDefault = "Temperatures and Qualities";
        }

        public string MetaDBPath
        {
            get;
            private set;
        }


        public EDRResultsColumnDataGridViewModel grdbTemperatureQuality
        {
            get;
            private set;
        }

        public EDRSeriesComboBoxViewModel layers
        {
            get;
            private set;
        }



        public override void InitViewModel(IATVApp pApp)
        {
            string hourglassValue = "PlateFin";
            this.MetaDBPath = ((IATVService)pApp.ATVService).GetPath() + "DAT\\MDB\\Navigator_" + hourglassValue + ".mdb";
            base.App = pApp;
            try
            {
                EDRPropertyBag properties = new EDRPropertyBag();
                properties.WriteProperty("TabViewModel", this);
                properties.WriteProperty("Variable", "Exch_NumLayerTypes");
                properties.WriteProperty("Prefix", "Layer");
                properties.WriteProperty("IsResult", true);
                // Unlike the stream selector, this uses the SeriesWithAll style. Its entries are
                // counted from Exch_NumLayerTypes and labelled with the "Layer" prefix.
                properties.WriteProperty("PresentStyle", EDRSeriesComboBoxViewModel.PresentStyle.SeriesWithAll);
                layers = EDRSeriesComboBoxViewModel.GetEDRSeriesComboboxViewModel(pApp, properties);
                // Attached before the grid is built in the next try, so the handler tests
                // grdbTemperatureQuality for null.
                layers.SelectionItemChanged += new System.EventHandler<EDRSeriesComboBoxViewModel.SelectionChangedEventArgs>(this._layers_SelectionItemChanged);
            }
            catch { }

            try
            {
                EDRPropertyBag properties = new EDRPropertyBag();
                properties.WriteProperty("Variable", "Point_PointNumber,Point_DistanceFromA,LayerPoint_StreamNumber,LayerPoint_Temperature,LayerPoint_TemperatureRange,LayerPoint_TemperatureMin,LayerPoint_TemperatureMax,LayerPoint_MaxTwTs,LayerPoint_MaxTwTw,LayerPoint_Quality,LayerPoint_QualityRange,LayerPoint_QualityMin,LayerPoint_QualityMax");
                properties.WriteProperty("IsResult", true);
                properties.WriteProperty("GridName", "grdbTemperatureQuality");
                properties.WriteProperty("AllowColumnHidden", true);
                // Rows are sized by the layer stream-number column rather than the point number.
                properties.WriteProperty("SizeKey", "LayerPoint_StreamNumber");
                // One width for each of the 13 variables, in order: 100 for Point_PointNumber, 120
                // for Point_DistanceFromA, and 150 for each of the two MaxTw columns.
                properties.WriteProperty("DataWidth", "100,120,100,120,130,130,130,150,150,130,100,100,100");
                properties.WriteProperty("TabViewModel", this);

                grdbTemperatureQuality = new EDRResultsColumnDataGridViewModel(this.GetDataGridViewModelArgs(properties), pApp) ;
            }
            catch { }
        }

        /// <summary>
        /// Maps the zero-based selection to a one-based data set; index 1 loads data set 2.
        /// </summary>
        private void _layers_SelectionItemChanged(object sender, EDRSeriesComboBoxViewModel.SelectionChangedEventArgs e)
        {
            grdbTemperatureQuality?.ChangeDataSet((short)(layers.SelectedLayerItem + 1));
        }
    }
}
