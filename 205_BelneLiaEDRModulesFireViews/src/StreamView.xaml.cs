/*
 * Shows and prints one stream's point-by-point results in grdStreamDetails. The stream number
 * given to the constructor is used throughout: it tags each grid column's DataSet, decides which
 * columns are editable, and appears in the printed title. When a view model arrives as
 * DataContext, OnDataContextChanged describes 21 StreamPoint columns, wraps them in
 * EDRDataGridViewModelArgs and passes them, with the application object, to a new
 * EDRResultsColumnDataGridViewModel that becomes the grid's DataContext. OnSizeChanged keeps the
 * grid 20 units inside the view, and PrintElements sends the same grid to PrintHelper with one
 * frozen column.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Automation;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Infrastructure;
using System.Windows.Documents;
using System.Windows.Markup;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.FireViews
{
    public partial class StreamView : EDRTabPage, IEDRPrintable, IEDRPrintContent
    {
        /// <summary>
        /// Stream number this page shows. It is the DataSet of every column, is compared against
        /// CalcType_NumProcStreams to decide editability, and indexes Strm_Name when printing.
        /// </summary>
        private readonly short m_streamNum;

        public StreamView(short streamNum)
        {
            this.m_streamNum = streamNum;
            this.InitializeComponent();
            // Both handlers are attached after InitializeComponent because they reach
            // grdStreamDetails, which that call connects.
            this.SizeChanged += OnSizeChanged;
            DataContextChanged += OnDataContextChanged;
            // SetBinding with a string treats it as a binding path, here built from the stream
            // number, e.g. "Stream 3".
            this.SetBinding(AutomationProperties.AutomationIdProperty, $"Stream {streamNum}");
        }

        public void LoadPage()
        {
        }

        public void UnloadPage()
        {
        }

        /// <summary>
        /// Prints grdStreamDetails alone under the title "Stream Details N : name", where name is
        /// the stream's Strm_Name entry or, without a FixedReportViewModel, the number again, e.g.
        /// "Stream Details 2 : 2".
        /// </summary>
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            // List of FrameWorkElement which will be printed. Only controls not views.
            var fwElements = new List<FrameworkElement> { grdStreamDetails };

            // Header for each gridview.
            var headers = new List<string>
                              {
                                  ""
                              };

            var infoList = new List<DataGridExtraInfo>();
            // Print settings for the grid, matched to it by its Name: one frozen column, no frozen
            // rows and an empty label.
            var info = new DataGridExtraInfo
            {
                Frozen = new FrozenInfo
                {
                    FrozenRows = 0,
                    FrozenColumns = 1
                },
                DataGridName = grdStreamDetails.Name,
                Label = string.Empty
            };
            infoList.Add(info);

            // Without a FixedReportViewModel the title falls back to the stream number; with one,
            // Strm_Name's szValues is indexed directly by the stream number, so it needs an entry
            // at that index.
            var vm = DataContext as FixedReportViewModel;
            string sHotOverallHeaderText = m_streamNum.ToString();
            if (vm != null)
            {
                sHotOverallHeaderText = vm.App.Arrays["Strm_Name"].szValues[m_streamNum];
            }

            PrintHelper.PrintElements(fwElements, headers, "Stream Details " + m_streamNum.ToString() + " : " + sHotOverallHeaderText, fixedDocument, paperSize, printableArea, margin, infoList);
        }

        /// <summary>
        /// Keeps the grid 20 units smaller than the view in each direction so it fits with a
        /// margin; e.g. 500 by 300 gives MaxWidth 480 and MaxHeight 280. At 20 or less the cap is
        /// left as it was rather than set to zero or below.
        /// </summary>
        private void OnSizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (e.NewSize.Height > 20)
            {
                grdStreamDetails.MaxHeight = e.NewSize.Height - 20;
            }
            if (e.NewSize.Width > 20)
            {
                grdStreamDetails.MaxWidth = e.NewSize.Width - 20;
            }
        }

        /// <summary>
        /// Builds the grid's columns from the new view model: one DataInfo per StreamPoint key with
        /// caption, width, stream number and optional unit view model, then grid-wide settings,
        /// then a fresh grid view model.
        /// </summary>
        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // A cleared DataContext leaves the grid's existing view model in place.
            if (this.DataContext == null)
            {
                return;
            }

            // Every step below reads vm, so a non-null DataContext is expected to be a
            // FixedReportViewModel.
            FixedReportViewModel vm = this.DataContext as FixedReportViewModel;

            // GetCaption takes this flag by ref; its value afterwards is never read, so one
            // variable serves every call.
            bool boolDummy = true;

            EDRDataGridViewModelArgs grdSetting = new EDRDataGridViewModelArgs();

            // dict is the Info dictionary of grdSetting, so the columns added to it below travel
            // with grdSetting into the grid view model.
            Dictionary<string, DataInfo> dict = grdSetting.Info;

            DataInfo diNMTube = new DataInfo();
            diNMTube.Key = "StreamPoint_PointNumber";
            // Key is passed by ref, so whatever GetCaption leaves in it is also the key the column
            // is later added under.
            diNMTube.Header = vm.App.GetCaption(ref diNMTube.Key, ref boolDummy) as string;
            diNMTube.DataSet = m_streamNum;            
            diNMTube.Width = 50;

            DataInfo diInletS = new DataInfo();
            diInletS.Key = "StreamPoint_Bank";
            diInletS.Header = vm.App.GetCaption(ref diInletS.Key, ref boolDummy) as string;
            diInletS.DataSet = m_streamNum;
            // The column becomes input only when the process stream count is set and is at least
            // this stream number; e.g. a count of "3" makes streams up to 3 editable but not
            // stream 4. Convert.ToInt16 throws on text that is not a whole number within short
            // range.
            if (!String.IsNullOrEmpty(vm.App.Scalars["CalcType_NumProcStreams"].szValue) && 
                Convert.ToInt16(vm.App.Scalars["CalcType_NumProcStreams"].szValue) >= m_streamNum)
            {
                diInletS.ValueType = CellValueType.Input;
            }            
            diInletS.Width = 60;

            DataInfo diProcSType = new DataInfo();
            diProcSType.Key = "StreamPoint_TubeLocation";
            diProcSType.Header = vm.App.GetCaption(ref diProcSType.Key, ref boolDummy) as string;
            diProcSType.DataSet = m_streamNum;
            diProcSType.Width = 60;

            DataInfo diProcSite = new DataInfo();
            diProcSite.Key = "StreamPoint_RowNumber";
            diProcSite.Header = vm.App.GetCaption(ref diProcSite.Key, ref boolDummy) as string;
            diProcSite.DataSet = m_streamNum;
            diProcSite.Width = 60;

            DataInfo diEquipNumber = new DataInfo();
            diEquipNumber.Key = "StreamPoint_Location";
            diEquipNumber.Header = vm.App.GetCaption(ref diEquipNumber.Key, ref boolDummy) as string;
            // Unit columns fetch a view model from vm by "Uom" plus the key and a fixed suffix;
            // the as cast leaves it null when the result is not an EDRReadOnlyUOMViewModel.
            // Sixteen columns take one; the other five show plain values.
            diEquipNumber.UOMViewModel = vm["UomStreamPoint_Location|true|true"] as EDRReadOnlyUOMViewModel;
            diEquipNumber.DataSet = m_streamNum;
            diEquipNumber.Width = 60;

            DataInfo diFluidVaporized = new DataInfo();
            diFluidVaporized.Key = "StreamPoint_TemperatureBulk";
            diFluidVaporized.Header = vm.App.GetCaption(ref diFluidVaporized.Key, ref boolDummy) as string;
            diFluidVaporized.UOMViewModel = vm["UomStreamPoint_TemperatureBulk|true|true"] as EDRReadOnlyUOMViewModel;
            diFluidVaporized.DataSet = m_streamNum;
            diFluidVaporized.Width = 85;

            DataInfo diTubeNominalDia = new DataInfo();
            // Only Key picks the value a column shows; the local variable names play no part.
            diTubeNominalDia.Key = "StreamPoint_TemperaturePeakFouling";
            diTubeNominalDia.Header = vm.App.GetCaption(ref diTubeNominalDia.Key, ref boolDummy) as string;
            diTubeNominalDia.UOMViewModel = vm["UomStreamPoint_TemperaturePeakFouling|true|true"] as EDRReadOnlyUOMViewModel;
            diTubeNominalDia.DataSet = m_streamNum;
            diTubeNominalDia.Width = 85;

            DataInfo diTubeMatlSpec = new DataInfo();
            diTubeMatlSpec.Key = "StreamPoint_TemperatureTube";
            diTubeMatlSpec.Header = vm.App.GetCaption(ref diTubeMatlSpec.Key, ref boolDummy) as string;
            diTubeMatlSpec.UOMViewModel = vm["UomStreamPoint_TemperatureTube|true|true"] as EDRReadOnlyUOMViewModel;
            diTubeMatlSpec.DataSet = m_streamNum;
            diTubeMatlSpec.Width = 85;

            DataInfo diTubeSchedule = new DataInfo();
            diTubeSchedule.Key = "StreamPoint_TemperaturePeak";
            diTubeSchedule.Header = vm.App.GetCaption(ref diTubeSchedule.Key, ref boolDummy) as string;
            diTubeSchedule.UOMViewModel = vm["UomStreamPoint_TemperaturePeak|true|true"] as EDRReadOnlyUOMViewModel;
            diTubeSchedule.DataSet = m_streamNum;
            diTubeSchedule.Width = 85;

            DataInfo diFinType = new DataInfo();
            diFinType.Key = "StreamPoint_FinTemperaturePeak";
            diFinType.Header = vm.App.GetCaption(ref diFinType.Key, ref boolDummy) as string;
            diFinType.UOMViewModel = vm["UomStreamPoint_FinTemperaturePeak|true|true"] as EDRReadOnlyUOMViewModel;
            diFinType.DataSet = m_streamNum;
            diFinType.Width = 85;

            DataInfo diNumRow = new DataInfo();
            diNumRow.Key = "StreamPoint_TemperatureGas";
            diNumRow.Header = vm.App.GetCaption(ref diNumRow.Key, ref boolDummy) as string;
            diNumRow.UOMViewModel = vm["UomStreamPoint_TemperatureGas|true|true"] as EDRReadOnlyUOMViewModel;
            diNumRow.DataSet = m_streamNum;
            diNumRow.Width = 85;

            DataInfo diNumPassEff = new DataInfo();
            diNumPassEff.Key = "StreamPoint_Pressure";
            diNumPassEff.Header = vm.App.GetCaption(ref diNumPassEff.Key, ref boolDummy) as string;
            diNumPassEff.UOMViewModel = vm["UomStreamPoint_Pressure|true|true"] as EDRReadOnlyUOMViewModel;
            diNumPassEff.DataSet = m_streamNum;
            diNumPassEff.Width = 85;

            DataInfo diPitchLayout = new DataInfo();
            diPitchLayout.Key = "StreamPoint_Quality";
            diPitchLayout.Header = vm.App.GetCaption(ref diPitchLayout.Key, ref boolDummy) as string;
            diPitchLayout.UOMViewModel = vm["UomStreamPoint_Quality|true|true"] as EDRReadOnlyUOMViewModel;
            diPitchLayout.DataSet = m_streamNum;
            diPitchLayout.Width = 65;

            DataInfo diArray = new DataInfo();
            diArray.Key = "StreamPoint_HeatLoad";
            diArray.Header = vm.App.GetCaption(ref diArray.Key, ref boolDummy) as string;
            diArray.UOMViewModel = vm["UomStreamPoint_HeatLoad|true|true"] as EDRReadOnlyUOMViewModel;
            diArray.DataSet = m_streamNum;
            diArray.Width = 85;

            DataInfo diLayerType = new DataInfo();
            diLayerType.Key = "StreamPoint_HeatFluxMean";
            diLayerType.Header = vm.App.GetCaption(ref diLayerType.Key, ref boolDummy) as string;
            diLayerType.UOMViewModel = vm["UomStreamPoint_HeatFluxMean|true|true"] as EDRReadOnlyUOMViewModel;
            diLayerType.DataSet = m_streamNum;
            diLayerType.Width = 75;

            DataInfo diLocationTubeNo = new DataInfo();
            diLocationTubeNo.Key = "StreamPoint_HeatFluxPeak";
            diLocationTubeNo.Header = vm.App.GetCaption(ref diLocationTubeNo.Key, ref boolDummy) as string;
            diLocationTubeNo.UOMViewModel = vm["UomStreamPoint_HeatFluxPeak|true|true"] as EDRReadOnlyUOMViewModel;
            diLocationTubeNo.DataSet = m_streamNum;
            diLocationTubeNo.Width = 75;

            DataInfo diXA = new DataInfo();
            diXA.Key = "StreamPoint_HTcoeffStream";
            diXA.Header = vm.App.GetCaption(ref diXA.Key, ref boolDummy) as string;
            diXA.UOMViewModel = vm["UomStreamPoint_HTcoeffStream|true|true"] as EDRReadOnlyUOMViewModel;
            diXA.DataSet = m_streamNum;
            diXA.Width = 80;

            DataInfo diXB = new DataInfo();
            diXB.Key = "StreamPoint_HTcoeffGas";
            diXB.Header = vm.App.GetCaption(ref diXB.Key, ref boolDummy) as string;
            diXB.UOMViewModel = vm["UomStreamPoint_HTcoeffGas|true|true"] as EDRReadOnlyUOMViewModel;
            diXB.DataSet = m_streamNum;
            diXB.Width = 80;

            DataInfo diInlStreamTempC = new DataInfo();
            diInlStreamTempC.Key = "StreamPoint_MassVelocity";
            diInlStreamTempC.Header = vm.App.GetCaption(ref diInlStreamTempC.Key, ref boolDummy) as string;
            diInlStreamTempC.UOMViewModel = vm["UomStreamPoint_MassVelocity|true|true"] as EDRReadOnlyUOMViewModel;
            diInlStreamTempC.DataSet = m_streamNum;
            diInlStreamTempC.Width = 70;

            DataInfo diOutletStreamTempC = new DataInfo();
            diOutletStreamTempC.Key = "StreamPoint_Velocity";
            diOutletStreamTempC.Header = vm.App.GetCaption(ref diOutletStreamTempC.Key, ref boolDummy) as string;
            diOutletStreamTempC.UOMViewModel = vm["UomStreamPoint_Velocity|true|true"] as EDRReadOnlyUOMViewModel;
            diOutletStreamTempC.DataSet = m_streamNum;
            diOutletStreamTempC.Width = 60;

            DataInfo diGasFlowRate = new DataInfo();
            diGasFlowRate.Key = "StreamPoint_FlowPattern";
            diGasFlowRate.Header = vm.App.GetCaption(ref diGasFlowRate.Key, ref boolDummy) as string;
            diGasFlowRate.DataSet = m_streamNum;
            // Same editability test as the StreamPoint_Bank column, so the two input columns
            // switch together.
            if (!String.IsNullOrEmpty(vm.App.Scalars["CalcType_NumProcStreams"].szValue) && 
                Convert.ToInt16(vm.App.Scalars["CalcType_NumProcStreams"].szValue) >= m_streamNum)
            {
                diGasFlowRate.ValueType = CellValueType.Input;
            }            
            diGasFlowRate.Width = 110;

            // Twenty-one columns are added in this sequence; Dictionary.Add throws
            // ArgumentException if two share a Key, so every key must be distinct.
            dict.Add(diNMTube.Key, diNMTube);
            dict.Add(diInletS.Key, diInletS);
            dict.Add(diProcSType.Key, diProcSType);
            dict.Add(diProcSite.Key, diProcSite);
            dict.Add(diEquipNumber.Key, diEquipNumber);
            dict.Add(diFluidVaporized.Key, diFluidVaporized);
            dict.Add(diTubeNominalDia.Key, diTubeNominalDia);
            dict.Add(diTubeMatlSpec.Key, diTubeMatlSpec);
            dict.Add(diTubeSchedule.Key, diTubeSchedule);
            dict.Add(diFinType.Key, diFinType);
            dict.Add(diNumRow.Key, diNumRow);
            dict.Add(diNumPassEff.Key, diNumPassEff);
            dict.Add(diPitchLayout.Key, diPitchLayout);
            dict.Add(diArray.Key, diArray);
            dict.Add(diLayerType.Key, diLayerType);
            dict.Add(diLocationTubeNo.Key, diLocationTubeNo);
            dict.Add(diXA.Key, diXA);
            dict.Add(diXB.Key, diXB);
            dict.Add(diInlStreamTempC.Key, diInlStreamTempC);
            dict.Add(diOutletStreamTempC.Key, diOutletStreamTempC);
            dict.Add(diGasFlowRate.Key, diGasFlowRate);

            // The grid name is an identifier of the source, used in the export. 
            // For example, the grids in the TrayHydraulics are the same; hence if we are to export both tray hydraulics and tray rating, hvals data will clash.
            grdSetting.GridName = "grdStreamDetails";
            grdSetting.HeaderCaptionHeight = 60;
            grdSetting.UseNonEmptySize = true;

            // Size of row and columns will mirror the SizeKey row and column.
            grdSetting.SizeKey = "StreamPoint_PointNumber";  

            // The tab view model is handed over alongside the App object that the grid view model
            // constructor also receives.
            grdSetting.TabViewModel = vm;

            // A new grid view model is built on every non-null DataContext change, replacing the
            // previous one, so the columns follow the current vm.
            grdStreamDetails.DataContext = new EDRResultsColumnDataGridViewModel(grdSetting, vm.App);
        }
    }
}
