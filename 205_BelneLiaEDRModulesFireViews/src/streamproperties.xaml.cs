/*
 * Shows the properties of one numbered stream in a results grid and prints that grid. The stream
 * number is fixed at construction and is used for the automation binding path, the print title and
 * the data set of every column. Whenever a non-null DataContext arrives, the handler builds
 * thirteen column descriptions and gives the grid a new data grid view model built from them.
 * Printing reads the same DataContext for the stream's display name. LoadPage and UnloadPage have
 * empty bodies, so a size change does nothing here.
 */
using System;
using System.Collections.Generic;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Interfaces;


namespace BelneLia.EDR.Modules.FireViews
{
    /// <summary>
    /// Represents View for Stream Properties page 
    /// </summary>
    public partial class StreamProperties : EDRTabPage, IEDRPrintable, IEDRPrintContent
    {
        /// <summary>
        /// Stream number this view shows; set once in the constructor and read by column building
        /// and printing.
        /// </summary>
        private readonly short m_streamNum;
        /// <summary>
        /// StreamProperties
        /// </summary>
        /// <param name="streamNum"></param>
        public StreamProperties(short streamNum)
        {
            m_streamNum = streamNum;
            // Creates grdStreamProperties from the XAML, which both event handlers below use.
            InitializeComponent();
            SizeChanged += Resize;
            // Columns are built only when the DataContext changes, not during construction,
            // because they need the view model's captions and units.
            DataContextChanged += OnDataContextChanged;
            // Binds AutomationId to a DataContext property whose name holds the stream number; for
            // streamNum 3 the binding path is "Stream3View".
            SetBinding(AutomationProperties.AutomationIdProperty, "Stream" + streamNum + "View");
        }
        /// <summary>
        /// Loads the page; nothing to do for this view
        /// </summary>
        public void LoadPage()
        {
        }

        /// <summary>
        /// Unloads the page; nothing to do for this view
        /// </summary>
        public void UnloadPage()
        {
        }

        /// <summary>
        /// Print the Visible elements
        /// </summary>
        /// <param name="fixedDocument"></param>
        /// <param name="paperSize"></param>
        /// <param name="printableArea"></param>
        /// <param name="margin"></param>
        /// <param name="landscape"></param>
        public void PrintElements(FixedDocument fixedDocument, System.Windows.Size paperSize,
            System.Windows.Rect printableArea, System.Windows.Thickness? margin, bool landscape)
        {
            // Only the stream properties grid is printed.
            var elements = new List<System.Windows.FrameworkElement>
            {
                grdStreamProperties
            };
            // One entry, the same count as elements, and empty, so no heading text is supplied for
            // the grid.
            var headers = new List<string> { string.Empty };

            var extraInfo = new List<DataGridExtraInfo>();
            // Print settings for the grid, tied to it by its Name; zero frozen rows and columns
            // means none are held in place.
            var dataGridExtraInfoGrdStreamProperties = new DataGridExtraInfo
            {
                Frozen = new FrozenInfo
                {
                    FrozenRows = 0,
                    FrozenColumns = 0
                },
                DataGridName = grdStreamProperties.Name,
                Label = string.Empty
            };
            extraInfo.Add(dataGridExtraInfoGrdStreamProperties);

            var mFixedReportViewModel = DataContext as FixedReportViewModel;
            // Without a FixedReportViewModel the title repeats the number, so stream 2 prints as
            // "Stream Properties 2 : 2".
            var mStreamName = m_streamNum.ToString();
            if (mFixedReportViewModel != null)
            {
                // The display name is the entry at index m_streamNum in the "Strm_Name" array of
                // the application data.
                mStreamName = mFixedReportViewModel.App.Arrays["Strm_Name"].szValues[m_streamNum];
            }
            PrintHelper.PrintElements(elements, headers, "Stream Properties " + m_streamNum + " : " + mStreamName, fixedDocument,
                paperSize, printableArea, margin, extraInfo);
        }
        /// <summary>
        /// Resize
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Resize(object sender, EventArgs e)
        {
            LoadPage();
        }

        private void OnDataContextChanged(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            // Cleared DataContexts are ignored, leaving the grid's existing view model in place.
            if (DataContext == null)
            {
                return;
            }
            // A non-null DataContext is expected to be a FixedReportViewModel, since its App and
            // indexer are used below without a further check.
            var viewModel = DataContext as FixedReportViewModel;
            // Passed to every GetCaption call so each header is requested as a caption.
            const bool isCaption = true;

            // Each entry uses the same text as its dictionary key and its Key, a header caption
            // for that key, a units view model fetched with "Uom" + key + "|true|true", and
            // DataSet set to this stream so the values come from it; only Width differs between
            // columns.
            var args = new EDRDataGridViewModelArgs();
            args.Info.Add("StreamProp_Pressure", new DataInfo
            {
                Key = "StreamProp_Pressure",
                Header = viewModel.App.GetCaption("StreamProp_Pressure", isCaption) as string,
                UOMViewModel = viewModel["UomStreamProp_Pressure|true|true"] as EDRReadOnlyUOMViewModel,
                DataSet = m_streamNum,
                Width = 72
            });
            args.Info.Add("StreamProp_Temperature", new DataInfo
            {
                Key = "StreamProp_Temperature",
                Header = viewModel.App.GetCaption("StreamProp_Temperature", isCaption) as string,
                UOMViewModel = viewModel["UomStreamProp_Temperature|true|true"] as EDRReadOnlyUOMViewModel,
                DataSet = m_streamNum,
                Width = 78
            });
            args.Info.Add("StreamProp_SpecificEnthalpy", new DataInfo
            {
                Key = "StreamProp_SpecificEnthalpy",
                Header = viewModel.App.GetCaption("StreamProp_SpecificEnthalpy", isCaption) as string,
                UOMViewModel = viewModel["UomStreamProp_SpecificEnthalpy|true|true"] as EDRReadOnlyUOMViewModel,
                DataSet = m_streamNum,
                Width = 60
            });
            args.Info.Add("StreamProp_Quality", new DataInfo
            {
                Key = "StreamProp_Quality",
                Header = viewModel.App.GetCaption("StreamProp_Quality", isCaption) as string,
                UOMViewModel = viewModel["UomStreamProp_Quality|true|true"] as EDRReadOnlyUOMViewModel,
                DataSet = m_streamNum,
                Width = 80
            });
            args.Info.Add("StreamProp_LiquidDensity", new DataInfo
            {
                Key = "StreamProp_LiquidDensity",
                Header = viewModel.App.GetCaption("StreamProp_LiquidDensity", isCaption) as string,
                UOMViewModel = viewModel["UomStreamProp_LiquidDensity|true|true"] as EDRReadOnlyUOMViewModel,
                DataSet = m_streamNum,
                Width = 60
            });
            args.Info.Add("StreamProp_LiquidSpecificHeat", new DataInfo
            {
                Key = "StreamProp_LiquidSpecificHeat",
                Header = viewModel.App.GetCaption("StreamProp_LiquidSpecificHeat", isCaption) as string,
                UOMViewModel = viewModel["UomStreamProp_LiquidSpecificHeat|true|true"] as EDRReadOnlyUOMViewModel,
                DataSet = m_streamNum,
                Width = 83
            });
            args.Info.Add("StreamProp_LiquidViscosity", new DataInfo
            {
                Key = "StreamProp_LiquidViscosity",
                Header = viewModel.App.GetCaption("StreamProp_LiquidViscosity", isCaption) as string,
                UOMViewModel = viewModel["UomStreamProp_LiquidViscosity|true|true"] as EDRReadOnlyUOMViewModel,
                DataSet = m_streamNum,
                Width = 77
            });
            args.Info.Add("StreamProp_LiquidThermalCond", new DataInfo
            {
                Key = "StreamProp_LiquidThermalCond",
                Header = viewModel.App.GetCaption("StreamProp_LiquidThermalCond", isCaption) as string,
                UOMViewModel = viewModel["UomStreamProp_LiquidThermalCond|true|true"] as EDRReadOnlyUOMViewModel,
                DataSet = m_streamNum,
                Width = 86
            });
            args.Info.Add("StreamProp_SurfaceTension", new DataInfo
            {
                Key = "StreamProp_SurfaceTension",
                Header = viewModel.App.GetCaption("StreamProp_SurfaceTension", isCaption) as string,
                UOMViewModel = viewModel["UomStreamProp_SurfaceTension|true|true"] as EDRReadOnlyUOMViewModel,
                DataSet = m_streamNum,
                Width = 73
            });
            args.Info.Add("StreamProp_VaporDensity", new DataInfo
            {
                Key = "StreamProp_VaporDensity",
                Header = viewModel.App.GetCaption("StreamProp_VaporDensity", isCaption) as string,
                UOMViewModel = viewModel["UomStreamProp_VaporDensity|true|true"] as EDRReadOnlyUOMViewModel,
                DataSet = m_streamNum,
                Width = 60
            });
            args.Info.Add("StreamProp_VaporSpecificHeat", new DataInfo
            {
                Key = "StreamProp_VaporSpecificHeat",
                Header = viewModel.App.GetCaption("StreamProp_VaporSpecificHeat", isCaption) as string,
                UOMViewModel = viewModel["UomStreamProp_VaporSpecificHeat|true|true"] as EDRReadOnlyUOMViewModel,
                DataSet = m_streamNum,
                Width = 85
            });
            args.Info.Add("StreamProp_VaporViscosity", new DataInfo
            {
                Key = "StreamProp_VaporViscosity",
                Header = viewModel.App.GetCaption("StreamProp_VaporViscosity", isCaption) as string,
                UOMViewModel = viewModel["UomStreamProp_VaporViscosity|true|true"] as EDRReadOnlyUOMViewModel,
                DataSet = m_streamNum,
                Width = 77
            });
            args.Info.Add("StreamProp_VaporThermalCond", new DataInfo
            {
                Key = "StreamProp_VaporThermalCond",
                Header = viewModel.App.GetCaption("StreamProp_VaporThermalCond", isCaption) as string,
                UOMViewModel = viewModel["UomStreamProp_VaporThermalCond|true|true"] as EDRReadOnlyUOMViewModel,
                DataSet = m_streamNum,
                Width = 86
            });

            // The finished args go into the grid's view model below, so every setting must be in
            // place before it is built.
            args.GridName = grdStreamProperties.Name;
            // Header row height, kept tall enough for the captions.
            args.HeaderCaptionHeight = 60;
            args.TabViewModel = viewModel;
            // A new view model replaces the grid's old one on each DataContext change, so the
            // columns follow the current report.
            grdStreamProperties.DataContext = new EDRResultsColumnDataGridViewModel(args, viewModel.App);
        }
    }
}
