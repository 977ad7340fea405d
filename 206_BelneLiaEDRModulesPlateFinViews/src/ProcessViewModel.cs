/*
 * Builds the Process tab's input grid of per-stream data. InitViewModel stores the application,
 * wraps the Exch_NumStreams scalar in a notifying view model, subscribes to its ItemChanged event
 * and then builds the grid once. Every later change to that scalar rebuilds the grid, so its
 * record count follows the current number of streams. Each rebuild disposes the previous grid
 * before replacing it, and UnRegisterEvents detaches the handler and disposes the current grid
 * before the base cleanup.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// Tab view model whose bound content is the ATVSpread10 grid; App must be set by InitViewModel
    /// before any grid is built.
    /// </summary>
    public class ProcessViewModel : FormTabViewModelBase
    {
        public ProcessViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Process";
        }
        /// <summary>
        /// Kept as a field so the ItemChanged subscription can be removed in UnRegisterEvents; the
        /// grid reads the stream count from App.Scalars, not from this wrapper.
        /// </summary>
        private EDRScalarNotifyViewModel _numStreams;
        private EDRInputRowDataGridViewModel _ATVSpread10;
        /// <summary>
        /// The private setter raises property change, so the view picks up each rebuilt instance.
        /// </summary>
        public EDRInputRowDataGridViewModel ATVSpread10
        {
            get { return _ATVSpread10; }
            private set
            {
                _ATVSpread10 = value;
                NotifyPropertyChanged("ATVSpread10");
            }
        }

        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
            // App is assigned first because CreateATVSpread10 reads App.Scalars and
            // App.GetCaptionByValue.
            App = pApp;
            EDRPropertyBag oProp = new EDRPropertyBag();
            // The property bag names the scalar the wrapper watches; the same variable name is
            // looked up directly when the grid is built.
            oProp.WriteProperty("Variable", "Exch_NumStreams");
            _numStreams = new EDRScalarNotifyViewModel(pApp, oProp);
            _numStreams.ItemChanged += _numStreams_ItemChanged;

            CreateATVSpread10();
        }

        private void _numStreams_ItemChanged(object sender, System.EventArgs e)
        {
            CreateATVSpread10();
        }

        /// <summary>
        /// Each RowDataInfo becomes a row keyed by its variable name, shown in the order it is
        /// added to args.Info, and the number of records comes from the stream count.
        /// </summary>
        private void CreateATVSpread10()
        {
            // The previous grid is disposed before the new one is assigned; on the first call
            // there is none.
            if (this.ATVSpread10 != null)
                this.ATVSpread10.Dispose();

            EDRRowDataGridViewModelArgs args = new EDRRowDataGridViewModelArgs();
            ATVInterfacesVB.IATVScalar num = App.Scalars["Exch_NumStreams"];

            // Headers come from the application's caption for each variable. Rows with CreateUOM
            // get a unit of measure; the name row is typed as a string and the heat-balance
            // revision row as an integer, while flow rate multiplier and the mass qualities have
            // neither.
            RowDataInfo rdiName = new RowDataInfo { Key = "Strm_Name", Header = (string)App.GetCaptionByValue("Strm_Name", false), DataType = ArrayDataType.Static, ValueType = CellValueType.String };
            RowDataInfo rdiFlowRate = new RowDataInfo { Key = "Strm_FlowRate", Header = (string)App.GetCaptionByValue("Strm_FlowRate", false), DataType = ArrayDataType.Static, CreateUOM = true };
            RowDataInfo rdiFlowRateMultiplier = new RowDataInfo { Key = "Strm_FlowRateMultiplier", Header = (string)App.GetCaptionByValue("Strm_FlowRateMultiplier", false), DataType = ArrayDataType.Static };
            RowDataInfo rdiInletTemperature = new RowDataInfo { Key = "Strm_InletTemperature", Header = (string)App.GetCaptionByValue("Strm_InletTemperature", false), DataType = ArrayDataType.Static, CreateUOM = true };
            RowDataInfo rdiOutletTemperature = new RowDataInfo { Key = "Strm_OutletTemperature", Header = (string)App.GetCaptionByValue("Strm_OutletTemperature", false), DataType = ArrayDataType.Static, CreateUOM = true };
            RowDataInfo rdiInletMassQuality = new RowDataInfo { Key = "Strm_InletMassQuality", Header = (string)App.GetCaptionByValue("Strm_InletMassQuality", false), DataType = ArrayDataType.Static };
            RowDataInfo rdiOutletMassQuality = new RowDataInfo { Key = "Strm_OutletMassQuality", Header = (string)App.GetCaptionByValue("Strm_OutletMassQuality", false), DataType = ArrayDataType.Static };
            RowDataInfo rdiInletPressure = new RowDataInfo { Key = "Strm_InletPressure", Header = (string)App.GetCaptionByValue("Strm_InletPressure", false), DataType = ArrayDataType.Static, CreateUOM = true };
            RowDataInfo rdiOutletPressure = new RowDataInfo { Key = "Strm_OutletPressure", Header = (string)App.GetCaptionByValue("Strm_OutletPressure", false), DataType = ArrayDataType.Static, CreateUOM = true };
            RowDataInfo rdiInletSpEnthalpy = new RowDataInfo { Key = "Strm_InletSpEnthalpy", Header = (string)App.GetCaptionByValue("Strm_InletSpEnthalpy", false), DataType = ArrayDataType.Static, CreateUOM = true };
            RowDataInfo rdiOutletSpEnthalpy = new RowDataInfo { Key = "Strm_OutletSpEnthalpy", Header = (string)App.GetCaptionByValue("Strm_OutletSpEnthalpy", false), DataType = ArrayDataType.Static, CreateUOM = true };
            RowDataInfo rdiMaxPressureLoss = new RowDataInfo { Key = "Strm_MaxPressureLoss", Header = (string)App.GetCaptionByValue("Strm_MaxPressureLoss", false), DataType = ArrayDataType.Static, CreateUOM = true };
            RowDataInfo rdiPressureLoss = new RowDataInfo { Key = "Strm_PressureLoss", Header = (string)App.GetCaptionByValue("Strm_PressureLoss", false), DataType = ArrayDataType.Static, CreateUOM = true };
            RowDataInfo rdiHeatLoad = new RowDataInfo { Key = "Strm_HeatLoad", Header = (string)App.GetCaptionByValue("Strm_HeatLoad", false), DataType = ArrayDataType.Static, CreateUOM = true };
            RowDataInfo rdiFractionMaxLoad = new RowDataInfo { Key = "Strm_FractionMaxLoad", Header = (string)App.GetCaptionByValue("Strm_FractionMaxLoad", false), DataType = ArrayDataType.Static, CreateUOM = true };
            RowDataInfo rdiReviseForHeatBalance = new RowDataInfo { Key = "Strm_ReviseForHeatBalance", Header = (string)App.GetCaptionByValue("Strm_ReviseForHeatBalance", false), DataType = ArrayDataType.Static, ValueType = CellValueType.Integer };
            RowDataInfo rdiFoulingResistance = new RowDataInfo { Key = "Strm_FoulingResistance", Header = (string)App.GetCaptionByValue("Strm_FoulingResistance", false), DataType = ArrayDataType.Static, CreateUOM = true };
            RowDataInfo rdiLiquidHeadPressure = new RowDataInfo { Key = "Strm_LiquidHeadPressure", Header = (string)App.GetCaptionByValue("Strm_LiquidHeadPressure", false), DataType = ArrayDataType.Static, CreateUOM = true };

            args.Info.Add(rdiName);
            args.Info.Add(rdiFlowRate);
            args.Info.Add(rdiFlowRateMultiplier);
            args.Info.Add(rdiInletTemperature);
            args.Info.Add(rdiOutletTemperature);
            args.Info.Add(rdiInletMassQuality);
            args.Info.Add(rdiOutletMassQuality);
            args.Info.Add(rdiInletPressure);
            args.Info.Add(rdiOutletPressure);
            args.Info.Add(rdiInletSpEnthalpy);
            args.Info.Add(rdiOutletSpEnthalpy);
            args.Info.Add(rdiMaxPressureLoss);
            args.Info.Add(rdiPressureLoss);
            args.Info.Add(rdiHeatLoad);
            args.Info.Add(rdiFractionMaxLoad);
            args.Info.Add(rdiReviseForHeatBalance);
            args.Info.Add(rdiFoulingResistance);
            args.Info.Add(rdiLiquidHeadPressure);

            args.App = App;
            args.TabViewModel = this;
            args.HeaderCaptionWidth = 200;
            args.ColumnHeaderHeight = 25;
            // The scalar's SI value is cast to float and then truncated to int, so a stored 3.0
            // gives 3 records and a value of 2.9 would give 2.
            args.TotalRecords = (int)(float)num.ValuePureSI;
            args.Width = 125;
            // Twenty fixed headings, Stream 1 to Stream 20, split on commas.
            args.ColumnHeaders.AddRange("Stream 1,Stream 2,Stream 3,Stream 4,Stream 5,Stream 6,Stream 7,Stream 8,Stream 9,Stream 10,Stream 11,Stream 12,Stream 13,Stream 14,Stream 15,Stream 16,Stream 17,Stream 18,Stream 19,Stream 20".Split(new char[] { ',' }));
            // Assigning through the property raises the change notification that rebinds the view.
            ATVSpread10 = new EDRInputRowDataGridViewModel(args);
        }

        /// <summary>
        /// Detaches the stream-count handler so later scalar changes no longer rebuild the grid,
        /// then disposes the current grid; the null checks let this run even if InitViewModel was
        /// never called.
        /// </summary>
        public override void UnRegisterEvents()
        {
            if(this._numStreams != null)
                this._numStreams.ItemChanged -= _numStreams_ItemChanged;

            if (this.ATVSpread10 != null)
                this.ATVSpread10.Dispose();
            base.UnRegisterEvents();
        }       
    }
}
