/*
 * Builds the input tab for per-stream heat transfer and pressure drop settings: two single-value
 * controls bound to Calc_AreaFactor and Calc_FinCorrelations, and a row grid with one column per
 * stream. InitViewModel must run first; it stores the app, creates both controls, watches the
 * Exch_NumStreams scalar and builds the grid. Whenever that scalar changes, the grid is disposed
 * and rebuilt from sixteen row descriptions so its column count follows the stream count.
 * UnRegisterEvents detaches the change handler and disposes the current grid before the base
 * cleanup.
 */
using System;
using System.Collections.Generic;
using BelneLia.EDR.Infrastructure;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Unity;
using System.Windows.Controls;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    public class HeatTransferPressureDropViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// Kept as a field so UnRegisterEvents can remove the same ItemChanged handler that
        /// InitViewModel attached.
        /// </summary>
        private EDRScalarNotifyViewModel _numStreams;

        /// <summary>
        /// Never edited in place; each rebuild replaces it with a new grid through the property
        /// setter.
        /// </summary>
        private EDRInputRowDataGridViewModel _spreadThermalAnalysis;

        public HeatTransferPressureDropViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "Heat Transfer/Pressure Drop";
        }

        public EDRComboBoxViewModel Calc_FinCorrelations { get; private set; }

        public EDREditViewModel Calc_AreaFactor { get; private set; }

        /// <summary>
        /// The setter raises a change notification, so a bound view picks up each rebuilt grid; the
        /// string passed must stay equal to the property name.
        /// </summary>
        public EDRInputRowDataGridViewModel spreadThermalAnalysis
        {
            get { return _spreadThermalAnalysis; }
            private set
            {
                _spreadThermalAnalysis = value;
                NotifyPropertyChanged("spreadThermalAnalysis");
            }
        }

        public override void InitViewModel(IATVApp pApp)
        {
            // Set before anything else because CreatespreadThermalAnalysis reads App.Scalars and
            // App.GetCaptionByValue.
            App = pApp;

            // Each control is built in its own try with an empty catch, so a failure leaves that
            // property null and the rest of initialisation still runs.
            try
            {
                EDRPropertyBag modelInfoBag = new EDRPropertyBag();
                modelInfoBag.WriteProperty("TabViewModel", this);
                modelInfoBag.WriteProperty("Variable", "Calc_AreaFactor");
                modelInfoBag.WriteProperty("ElementInArray", 0);
                modelInfoBag.WriteProperty("CaptionWidth", 3500);
                modelInfoBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Left);
                Calc_AreaFactor = EDREditViewModel.GetEDREditViewModel(pApp, modelInfoBag);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag modelInfoBag = new EDRPropertyBag();
                modelInfoBag.WriteProperty("TabViewModel", this);
                modelInfoBag.WriteProperty("Variable", "Calc_FinCorrelations");
                modelInfoBag.WriteProperty("ElementInArray", 0);
                modelInfoBag.WriteProperty("CaptionWidth", 2500);
                modelInfoBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Left);
                modelInfoBag.WriteProperty("ImageHeight", 0);
                modelInfoBag.WriteProperty("ImageWidth", 0);
                Calc_FinCorrelations = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, modelInfoBag);
            }
            catch
            {
            }

            // Unlike the two controls above, this part is not guarded, so an exception here leaves
            // InitViewModel.
            EDRPropertyBag modelInfoBag1 = new EDRPropertyBag();
            modelInfoBag1.WriteProperty("Variable", "Exch_NumStreams");
            _numStreams = new EDRScalarNotifyViewModel(pApp, modelInfoBag1);
            // The grid is built once now and again on every later change of the stream count.
            _numStreams.ItemChanged += _numStreams_ItemChanged;
            CreatespreadThermalAnalysis();
        }

        private void _numStreams_ItemChanged(object sender, EventArgs e)
        {
            CreatespreadThermalAnalysis();
        }

        private void CreatespreadThermalAnalysis()
        {
            // The old grid is disposed before the property is pointed at its replacement.
            if (spreadThermalAnalysis != null)
            {
                spreadThermalAnalysis.Dispose();
            }

            // Reads the current value from App.Scalars at rebuild time rather than from the
            // _numStreams wrapper.
            IATVScalar NumStreamsScalar = App.Scalars["Exch_NumStreams"];
            // TotalRecords is ValuePureSI cast to float and then to int, which truncates toward
            // zero: 3.0 gives 3 and 2.9 gives 2.
            EDRRowDataGridViewModelArgs ModelInfobag = new EDRRowDataGridViewModelArgs
            {
                App = App,
                TabViewModel = this,
                ColumnHeaderHeight = 25,
                TotalRecords = (int)(float)NumStreamsScalar.ValuePureSI,
                HeaderCaptionWidth = 250,
                Width = 120,
            };

            // Twenty headers are supplied whatever the stream count; the count itself travels
            // separately in TotalRecords.
            ModelInfobag.ColumnHeaders.AddRange(new string[20] { "Stream 1", "Stream 2", "Stream 3", "Stream 4", "Stream 5", "Stream 6", "Stream 7", "Stream 8", "Stream 9", "Stream 10", "Stream 11", "Stream 12", "Stream 13", "Stream 14", "Stream 15", "Stream 16", "Stream 17", "Stream 18", "Stream 19", "Stream 20" });
            // Each row's Key names a model variable and its Header is the caption looked up with
            // that same key; CreateUOM is set on the three coefficient rows and on
            // StrCalc_PresetDeltaT, and ValueType StringValue is set on five rows, the rest
            // keeping the default.
            RowDataInfo row1 = new RowDataInfo { Key = "StrCalc_LiquidHeatTrCoeff", Header = App.GetCaptionByValue("StrCalc_LiquidHeatTrCoeff", false), DataType = ArrayDataType.StringArrayType, CreateUOM = true };
            RowDataInfo row2 = new RowDataInfo { Key = "StrCalc_TwoPhaseHeatTrCoeff", Header = App.GetCaptionByValue("StrCalc_TwoPhaseHeatTrCoeff", false), DataType = ArrayDataType.StringArrayType, CreateUOM = true };
            RowDataInfo row3 = new RowDataInfo { Key = "StrCalc_VaporHeatTrCoeff", Header = App.GetCaptionByValue("StrCalc_VaporHeatTrCoeff", false), DataType = ArrayDataType.StringArrayType, CreateUOM = true };
            RowDataInfo row4 = new RowDataInfo { Key = "StrCalc_LiquidHTCMultiplier", Header = App.GetCaptionByValue("StrCalc_LiquidHTCMultiplier", false), DataType = ArrayDataType.StringArrayType };
            RowDataInfo row5 = new RowDataInfo { Key = "StrCalc_TwoPhaseHTCMultiplier", Header = App.GetCaptionByValue("StrCalc_TwoPhaseHTCMultiplier", false), DataType = ArrayDataType.StringArrayType };
            RowDataInfo row6 = new RowDataInfo { Key = "StrCalc_VaporHTCMultiplier", Header = App.GetCaptionByValue("StrCalc_VaporHTCMultiplier", false), DataType = ArrayDataType.StringArrayType };
            RowDataInfo row7 = new RowDataInfo { Key = "StrCalc_PressureDropMultiplier", Header = App.GetCaptionByValue("StrCalc_PressureDropMultiplier", false), DataType = ArrayDataType.StringArrayType };
            RowDataInfo row8 = new RowDataInfo { Key = "StrCalc_NumVelHeadsInletNozzle", Header = App.GetCaptionByValue("StrCalc_NumVelHeadsInletNozzle", false), DataType = ArrayDataType.StringArrayType };
            RowDataInfo row9 = new RowDataInfo { Key = "StrCalc_NumVelHeadsOutletNozzle", Header = App.GetCaptionByValue("StrCalc_NumVelHeadsOutletNozzle", false), DataType = ArrayDataType.StringArrayType };
            RowDataInfo row10 = new RowDataInfo { Key = "StrCalc_XpassMixing", Header = App.GetCaptionByValue("StrCalc_XpassMixing", false), DataType = ArrayDataType.StringArrayType, ValueType = CellValueType.StringValue };
            RowDataInfo row11 = new RowDataInfo { Key = "StrCalc_XpassVelHeads", Header = App.GetCaptionByValue("StrCalc_XpassVelHeads", false), DataType = ArrayDataType.StringArrayType };
            RowDataInfo row12 = new RowDataInfo { Key = "StrCalc_UApressureVariation", Header = App.GetCaptionByValue("StrCalc_UApressureVariation", false), DataType = ArrayDataType.StringArrayType, ValueType = CellValueType.StringValue };
            RowDataInfo row13 = new RowDataInfo { Key = "StrCalc_PresetDeltaT", Header = App.GetCaptionByValue("StrCalc_PresetDeltaT", false), DataType = ArrayDataType.StringArrayType, CreateUOM = true };
            RowDataInfo row14 = new RowDataInfo { Key = "StrCalc_HTCoption", Header = App.GetCaptionByValue("StrCalc_HTCoption", false), DataType = ArrayDataType.StringArrayType, ValueType = CellValueType.StringValue };
            RowDataInfo row15 = new RowDataInfo { Key = "StrCalc_HTCCalc", Header = App.GetCaptionByValue("StrCalc_HTCCalc", false), DataType = ArrayDataType.StringArrayType, ValueType = CellValueType.StringValue };
            RowDataInfo row16 = new RowDataInfo { Key = "StrCalc_FricDPCalc", Header = App.GetCaptionByValue("StrCalc_FricDPCalc", false), DataType = ArrayDataType.StringArrayType, ValueType = CellValueType.StringValue };

            // Info receives the rows in order, row1 through row16, before the grid is constructed
            // from the args.
            ModelInfobag.Info.Add(row1);
            ModelInfobag.Info.Add(row2);
            ModelInfobag.Info.Add(row3);
            ModelInfobag.Info.Add(row4);
            ModelInfobag.Info.Add(row5);
            ModelInfobag.Info.Add(row6);
            ModelInfobag.Info.Add(row7);
            ModelInfobag.Info.Add(row8);
            ModelInfobag.Info.Add(row9);
            ModelInfobag.Info.Add(row10);
            ModelInfobag.Info.Add(row11);
            ModelInfobag.Info.Add(row12);
            ModelInfobag.Info.Add(row13);
            ModelInfobag.Info.Add(row14);
            ModelInfobag.Info.Add(row15);
            ModelInfobag.Info.Add(row16);
            // Assigning through the property rather than the field raises the notification for the
            // view.
            spreadThermalAnalysis = new EDRInputRowDataGridViewModel(ModelInfobag);
        }

        public override void UnRegisterEvents()
        {
            // The handler is removed first, so a late stream-count change cannot rebuild a grid
            // after cleanup.
            if (_numStreams != null)
            {
                _numStreams.ItemChanged -= _numStreams_ItemChanged;
            }

            // The grid is disposed while the field still refers to it.
            if (spreadThermalAnalysis != null)
            {
                spreadThermalAnalysis.Dispose();
            }
            
            base.UnRegisterEvents();
        }
    }
}
