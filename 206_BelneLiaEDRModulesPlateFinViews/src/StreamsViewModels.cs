/*
 * Builds the view models behind the plate-fin stream tabs: two stream plots (2D and 3D), a
 * stream-properties grid with a stream picker, a per-stream pressure-change grid and a
 * stream-windings grid. Each class sets its tab caption in the constructor and does its real setup
 * in InitViewModel. That setup first derives MetaDBPath from the service path, then fills an
 * EDRPropertyBag with result-variable names and display options and hands it to a plot, grid or
 * combo-box view model. Two classes refresh after a run: StreamPlotViewModel through the
 * aggregated RunCompletedEvent, and StreamsViewModel through the app's RunFinished event. Both
 * detach their handler in UnRegisterEvents.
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
    /// A 3D multi-stream plot tab whose radio-style selector is exposed as EdrPlotVMWithRadio,
    /// configured once per InitViewModel call.
    /// </summary>
    public class Stream3DPlotViewModel : FormTabViewModelBase
    {
        private IATVApp mApp;

        public Stream3DPlotViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            this.TabCaptionDefault = "3D Stream Plots";
        }

        public string MetaDBPath
        {
            get;
            private set;
        }

        public MultiStream3DPlotViewModel EdrPlotVMWithRadio
        {
            get;
            private set;
        }

        public override void InitViewModel(IATVApp pApp)
        {
            string hourglassValue = "PlateFin";
            // The fixed suffix is appended directly to GetPath's result with no separator
            // inserted, so the path is only as well formed as what GetPath returns.
            this.MetaDBPath = ((IATVService)pApp.ATVService).GetPath() + "DAT\\MDB\\Navigator_" + hourglassValue + ".mdb";
            this.mApp = pApp;
            if (this.mApp == null)
            {
                return;
            }
            EDRPropertyBag properties = new EDRPropertyBag();
            // Each comma-separated name is one selectable axis variable; here the X axis can be
            // distance from A or heat load.
            properties.WriteProperty("PlotXVariables", "StreamPoint_DistanceFromA,StreamPoint_HeatLoad");
            properties.WriteProperty("PlotYVariables", "StreamPoint_Temperature,StreamPoint_WallTemperature,StreamPoint_HeatLoad,StreamPoint_Pressure,StreamPoint_PressureChange,StreamPoint_Quality,StreamPoint_HeatFlux,StreamPoint_HeatTransferCoefficientEffective,StreamPoint_HeatTransferCoefficient,StreamPoint_FinEfficiency,StreamPoint_Conductance,StreamPoint_FrictionPressureGadient,StreamPoint_GravityPressureGadient,StreamPoint_VoidFraction,StreamPoint_ReynoldsLiquid,StreamPoint_ReynoldsVapor");
            // These four keys exist only in the 3D setup; they name the variables for Z
            // resolution, size, Z distance and crossflow pass, and the 2D StreamPlotViewModel
            // passes none of them.
            properties.WriteProperty("PlotZResolutionVariable", "NreportedPointsXFlow");
            properties.WriteProperty("SizeKey", "StreamPoint_Temperature");
            properties.WriteProperty("ZDistanceVariable", "Exch_EffectiveWidth");
            properties.WriteProperty("CrossflowPassVariable", "StreamPoint_CrossflowPass");
            properties.WriteProperty("DifferentStreamColors", true);
            // Built outside any try block, so a failure in the plot constructor propagates out of
            // InitViewModel instead of leaving EdrPlotVMWithRadio null.
            this.EdrPlotVMWithRadio = new MultiStream3DPlotViewModel(pApp, properties);
        }
    }

    /// <summary>
    /// A 2D multi-stream plot tab that, unlike the 3D tab, re-reads its plots whenever a run
    /// completes.
    /// </summary>
    public class StreamPlotViewModel : FormTabViewModelBase
    {
        private IATVApp mApp;

        public StreamPlotViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            this.TabCaptionDefault = "Stream Plots";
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
                properties.WriteProperty("PlotXVariables", "StreamPoint_DistanceFromA,StreamPoint_HeatLoad");
                // Compared with the 3D list this adds TotalPressureGradient and one '+'-joined
                // entry that groups the friction, gravity and total gradient variables under a
                // single Y choice.
                properties.WriteProperty("PlotYVariables", "StreamPoint_Temperature,StreamPoint_WallTemperature,StreamPoint_HeatLoad,StreamPoint_Pressure,StreamPoint_PressureChange,StreamPoint_Quality,StreamPoint_HeatFlux,StreamPoint_HeatTransferCoefficientEffective,StreamPoint_HeatTransferCoefficient,StreamPoint_FinEfficiency,StreamPoint_Conductance,StreamPoint_FrictionPressureGadient,StreamPoint_GravityPressureGadient,StreamPoint_TotalPressureGradient,StreamPoint_FrictionPressureGadient+StreamPoint_GravityPressureGadient+StreamPoint_TotalPressureGradient,StreamPoint_VoidFraction,StreamPoint_ReynoldsLiquid,StreamPoint_ReynoldsVapor");
                properties.WriteProperty("DifferentStreamColors", true);
                // Captions are positional. The 14 leading commas put "Pressure gradients" in slot
                // 15, which lines up with the fifteenth Y entry, the '+'-joined gradient group.
                // The earlier slots are left empty.
                properties.WriteProperty("PlotYCaptions", ",,,,,,,,,,,,,,Pressure gradients");
                this.EdrPlotVMWithRadio = new MultiStreamPlotViewModel(pApp, properties);
            }
            catch
            {

            }
            // Register the handler of RunCompletedEvent
            UnityContainerExtensions.Resolve<IEventAggregator>(base.UnitContainer, new ResolverOverride[0]).GetEvent<RunCompletedEvent>().Subscribe(new Action<string>(this.OnRunCompleted));
        }

        /// <summary>
        /// If building the plot failed in the try above, EdrPlotVMWithRadio is still null here and
        /// no refresh is done.
        /// </summary>
        private void OnRunCompleted(string para)
        {
            if (this.EdrPlotVMWithRadio != null)
            {
                this.EdrPlotVMWithRadio.RefreshPlots();
            }
        }
        /// <summary>
        /// Detaches the same instance method that InitViewModel subscribed, so completed runs stop
        /// refreshing this tab; the base class cleanup runs afterwards.
        /// </summary>
        public override void UnRegisterEvents()
        {
            UnityContainerExtensions.Resolve<IEventAggregator>(base.UnitContainer, new ResolverOverride[0]).GetEvent<RunCompletedEvent>().Unsubscribe(new Action<string>(this.OnRunCompleted));
            base.UnRegisterEvents();
        }
    }
    /// <summary>
    /// A fixed report pairing a stream selector with a column grid of stream property points;
    /// picking a stream reloads the grid for that stream.
    /// </summary>
    public class StreamPropertiesViewModel : FixedReportViewModel
    {
        public StreamPropertiesViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            this.TabCaptionDefault = "Stream Properties";
        }

        public string MetaDBPath
        {
            get;
            private set;
        }

        public EDRResultsColumnDataGridViewModel grdstreamproperties

        {
            get;
            private set;
        }
        public EDRSeriesComboBoxViewModel streams
        {
            get;
            private set;
        }

        public override void InitViewModel(IATVApp pApp)
        {
            string hourglassValue = "PlateFin";
            this.MetaDBPath = ((IATVService)pApp.ATVService).GetPath() + "DAT\\MDB\\Navigator_" + hourglassValue + ".mdb";
            // Stored on the base class before the child view models are built, since they receive
            // this tab through the "TabViewModel" property.
            base.App = pApp;
            try
            {
                EDRPropertyBag properties = new EDRPropertyBag();
                properties.WriteProperty("TabViewModel", this);
                properties.WriteProperty("Variable", "Exch_NumStreams");
                properties.WriteProperty("Prefix", "Stream");
                properties.WriteProperty("PresentStyle", EDRSeriesComboBoxViewModel.PresentStyle.Series);
                // The selector's entries come from the Exch_NumStreams result and are labelled
                // with the "Stream" prefix.
                streams = EDRSeriesComboBoxViewModel.GetEDRSeriesComboboxViewModel(pApp, properties);
                // The handler is attached before the grid exists, which is why
                // m_streams_SelectionItemChanged tests grdstreamproperties for null.
                streams.SelectionItemChanged += new System.EventHandler<EDRSeriesComboBoxViewModel.SelectionChangedEventArgs>(m_streams_SelectionItemChanged);
            }
            catch { }
            // A separate try, so a failure building the selector does not stop the grid from being
            // built, and the reverse.
            try
            {
                EDRPropertyBag properties = new EDRPropertyBag();
                properties.WriteProperty("Variable", "StreamProp_PointNumber,StreamProp_Pressure,StreamProp_Temperature,StreamProp_SpecificEnthalpy,StreamProp_Quality,StreamProp_LiquidDensity,StreamProp_LiquidSpecificHeat,StreamProp_LiquidViscosity,StreamProp_LiquidThermalCond,StreamProp_SurfaceTension,StreamProp_LiquidMolecularWeight,StreamProp_VaporDensity,StreamProp_VaporSpecificHeat,StreamProp_VaporViscosity,StreamProp_VaporThermalCond,StreamProp_VaporMolecularWeight");
                properties.WriteProperty("IsResult", true);
                properties.WriteProperty("GridName", "grdstreamproperties");
                
                properties.WriteProperty("AllowColumnHidden", true);
                // The point-number column is the size key for the grid's rows.
                properties.WriteProperty("SizeKey", "StreamProp_PointNumber");
                properties.WriteProperty("TabViewModel", this);

                this.grdstreamproperties = new EDRResultsColumnDataGridViewModel(this.GetDataGridViewModelArgs(properties), pApp);
            }
            catch { }

        }
        /// <summary>
        /// Converts the zero-based selection to a one-based data set number; choosing the first
        /// stream (index 0) loads data set 1, the third (index 2) loads data set 3.
        /// </summary>
        private void m_streams_SelectionItemChanged(object sender, EDRSeriesComboBoxViewModel.SelectionChangedEventArgs e)
        {
            grdstreamproperties?.ChangeDataSet((short)(streams.SelectedLayerItem + 1));
        }
    }
    /// <summary>
    /// A fixed report holding one row grid of per-stream pressure-change breakdowns, rebuilt
    /// whenever a run finishes and the record count has changed.
    /// </summary>
    public class StreamsViewModel : FixedReportViewModel
    {
        private EDRResultsRowDataGridViewModel _grdpressurechange1;
        public StreamsViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            this.TabCaptionDefault = "Streams";
        }

        public string MetaDBPath
        {
            get;
            private set;
        }

        /// <summary>
        /// The setter raises a property-change notification, so a bound view picks up a grid that
        /// replaces the old one after a run.
        /// </summary>
        public EDRResultsRowDataGridViewModel grdpressurechange1
        {
            get
            {
                return this._grdpressurechange1;
            }
            set
            {
                this._grdpressurechange1 = value;
                base.NotifyPropertyChanged("grdpressurechange1");
            }
        }




        public override void InitViewModel(IATVApp pApp)
        {
            string hourglassValue = "PlateFin";
            this.MetaDBPath = ((IATVService)pApp.ATVService).GetPath() + "DAT\\MDB\\Navigator_" + hourglassValue + ".mdb";
            base.App = pApp;

            MakeGrdPressureChange1();

            // Subscribed only after the first build, so each later RunFinished re-enters
            // MakeGrdPressureChange1 to check whether the grid must be rebuilt.
            base.App.RunFinished +=new IATVApp.RunFinishedEventHandler(MakeGrdPressureChange1);
        }
        /// <summary>
        /// Rebuilds the pressure-change grid only when the number of records changes, then
        /// refreshes its data. When the count is unchanged, the early return skips both the rebuild
        /// and the UpdateData call.
        /// </summary>
        private void MakeGrdPressureChange1()
        {
            try
            {
                EDRPropertyBag properties = new EDRPropertyBag();
                properties.WriteProperty("Variable", "Strm_Name,StrmDp_InletNozzle,StrmDp_InletDistributorFriction,StrmDp_InletDistributorGravity,StrmDp_MainFinFriction,StrmDp_MainFinGravity,StrmDp_RedistributorFriction,StrmDp_RedistributorGravity,StrmDp_OutletDistributorFriction,StrmDp_OutletDistributorGravity,StrmDp_OutletNozzle,StrmDp_TotalFriction,StrmDp_TotalGravity,StrmDp_TotalAcceleration,Strm_PressureChange,Strm_PressureBelowMinimum");
                // One column heading per stream, twenty in all; the row captions come from the
                // variable list above.
                properties.WriteProperty("GridHeading", "Stream 1,Stream 2,Stream 3,Stream 4,Stream 5,Stream 6,Stream 7,Stream 8,Stream 9,Stream 10,Stream 11,Stream 12,Stream 13,Stream 14,Stream 15, Stream 16, Stream 17, Stream 18, Stream 19, Stream 20");
                properties.WriteProperty("IsResult", true);
                properties.WriteProperty("AllowColumnHidden", false);
                // The header caption width is 250 and column hiding is turned off.
                properties.WriteProperty("HeaderCaptionWidth", 250);


                EDRRowDataGridViewModelArgs args = this.GetRowDataGridViewModelArgs(properties);
                // Args are built before the comparison so the fresh TotalRecords can be checked
                // against the current grid. For example, 3 records now against 3 before keeps the
                // existing grid.
                if (_grdpressurechange1 != null)
                {
                    if (args.TotalRecords == _grdpressurechange1.TotalRecords)
                    { return; }
                    else
                    {
                        // The outgoing grid is disposed before its replacement is created and
                        // assigned.
                        _grdpressurechange1.Dispose();
                    }
                }
                args.TabViewModel = this;

 
                // Assigned through the property, not the field, so the change notification fires
                // for the new grid.
                this.grdpressurechange1 = new EDRResultsRowDataGridViewModel(args);
            }
            catch { }
            // Runs after both the first build and every rebuild, on whichever grid the field now
            // holds.
            this._grdpressurechange1.UpdateData();
        }

        #region Destroy
        /// <summary>
        /// Unregister all event
        /// </summary>
        public override void UnRegisterEvents()
        {
            base.UnRegisterEvents();
            if (base.App != null)
            {
                // Removes the handler added in InitViewModel so later runs no longer rebuild this
                // grid; skipped when no app was set.
                base.App.RunFinished -= MakeGrdPressureChange1;
            }
        }
        #endregion
    }
    /// <summary>
    /// A fixed grid of per-stream winding quantities, laid out with twenty stream headings and
    /// vertical data orientation.
    /// </summary>
    public class StreamWindingsViewModel : FormTabViewModelBase
    {
        public StreamWindingsViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            this.TabCaptionDefault = "Stream Windings";
        }

        public string MetaDBPath
        {
            get;
            private set;
        }

        public EDRGridViewModel spreadstreamwindings1
        {
            get;
            private set;
        }

        public override void InitViewModel(IATVApp pApp)
        {
            string hourglassValue = "PlateFin";
            this.MetaDBPath = ((IATVService)pApp.ATVService).GetPath() + "DAT\\MDB\\Navigator_" + hourglassValue + ".mdb";
            try
            {
                EDRPropertyBag properties = new EDRPropertyBag();
                properties.WriteProperty("TabViewModel", this);
                properties.WriteProperty("GridHeading", "Stream 1,Stream 2,Stream 3,Stream 4,Stream 5,Stream 6,Stream 7,Stream 8,Stream 9,Stream 10,Stream 11,Stream 12,Stream 13,Stream 14,Stream 15, Stream 16, Stream 17, Stream 18, Stream 19, Stream 20");
                properties.WriteProperty("DataOrientation", DataOrientation.Vertical);
                properties.WriteProperty("AutoNumbering", true);
                properties.WriteProperty("Variable", "MCHEstrm_NumTubesShell1,MCHEstrm_NumTubesShell2,MCHEstrm_AreaHTShell1,MCHEstrm_AreaHTShell2,MCHEstrm_AreaTotal,MCHEstrm_TubeWallShell1,MCHEstrm_TubeWallShell2,MCHEstrm_VolumeInShell1,MCHEstrm_VolumeInShell2,MCHEstrm_TubeMassShell1,MCHEstrm_TubeMassShell2,MCHEstrm_NumTubeSheet");
                properties.WriteProperty("ColumnFitContent", true);
                properties.WriteProperty("AllowColumnHidden", true);
                // The local variable shadows the property. TabViewModel is set on the instance
                // before it is published through the property, in addition to being passed in the
                // bag.
                EDRGridViewModel spreadstreamwindings1 = new EDRGridViewModel(pApp, properties);
                spreadstreamwindings1.TabViewModel = this;
                this.spreadstreamwindings1 = spreadstreamwindings1;
            }
            catch { }
        }


    }
}
