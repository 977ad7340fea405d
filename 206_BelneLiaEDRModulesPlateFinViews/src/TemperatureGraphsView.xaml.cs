/*
 * Draws a plot of stream temperatures, and optionally a wall temperature, against the X result
 * variable, with a checkbox per stream to choose which series appear. InitView creates and binds
 * the Streams collection, stores the app, reads the variable names from a property bag and calls
 * SetData, which builds one checked item per stream and redraws. Each redraw goes through Refresh,
 * which first syncs the All box with the stream boxes and then rebuilds the whole plot in DoPlot.
 * Two flags, m_Ignore and m_UserChecked, stop the All box and the stream boxes from pushing
 * changes back and forth while one of them is being set in code.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using BelneLia.Visualisation.Controls.Plot;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;
using ATVInterfacesVB;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// Interaction logic for TemperatureGraphsView.xaml
    /// </summary>
    public partial class TemperatureGraphsView : EDRTabPage, IFormTabView
    {
        #region Static
        /// <summary>
        /// Defaults to true, so the wall series is drawn until the user clears it; any change
        /// redraws the plot.
        /// </summary>
        public static readonly DependencyProperty IsWallCheckedProperty =
            DependencyProperty.Register("IsWallChecked", typeof (bool), typeof (TemperatureGraphsView), new UIPropertyMetadata(true, OnIsWallCheckedChanged));
        /// <summary>
        /// Defaults to true, matching SetVariableOptions, which creates every stream item already
        /// checked.
        /// </summary>
        public static readonly DependencyProperty IsAllCheckedProperty =
            DependencyProperty.Register("IsAllChecked", typeof (bool), typeof (TemperatureGraphsView), new UIPropertyMetadata(true, OnIsAllCheckedChanged));
        #endregion

        #region Data members

        /// <summary>
        /// False only while CheckIfAllChecked writes IsAllChecked, so the change callback knows the
        /// value came from code and leaves the stream boxes alone.
        /// </summary>
        private bool m_UserChecked = true;
        private IATVApp mApp;
        private string m_PlotXVariable;
        private string m_PlotYVariable;
        private string m_ChartTitle;
        private string m_PlotWallVariable;
        /// <summary>
        /// While set, Refresh returns at once, so the bulk update of the stream boxes does not
        /// redraw once per box.
        /// </summary>
        private bool m_Ignore; //This flag has been introduced to ignore unwanted binding notifications
        /// <summary>
        /// One colour per stream by index; the plot loop wraps round to the start of this array
        /// when an exchanger has more than 20 streams.
        /// </summary>
        private readonly Color[] RGBColours = new Color[] { Colors.Blue, Colors.Red, Colors.Cyan, 
                                                    Colors.Green, Colors.Magenta, 
                                                    Colors.Brown, Colors.Gray, Colors.Yellow, 
                                                    Colors.DarkBlue, Colors.DarkRed, 
                                                    Colors.DarkCyan, Colors.DarkGreen, 
                                                    Colors.DarkMagenta, Color.FromRgb(60, 20, 0), 
                                                    Colors.DarkGray, Color.FromRgb(200, 200, 0), 
                                                    Color.FromRgb(0, 153, 102), Colors.Orange, Colors.Pink, Color.FromRgb(102, 153, 00) };

        private const string m_def_PlotXVariable = "";
        private const string m_def_PlotYVariable = "";
        private const string m_def_ChartTitle = "";
        private const string m_def_PlotWallVariable = "";
        #endregion

        #region Implementation

        /// <summary>
        /// Null until InitView runs, so SetData, SetUnit and Refresh must not be called before
        /// InitView.
        /// </summary>
        public PlotCheckItems Streams { get; set; }

        #region IsWallChecked

        public bool IsWallChecked
        {
            get { return (bool)GetValue(IsWallCheckedProperty); }
            set { SetValue(IsWallCheckedProperty, value); }
        }

        /// <summary>
        /// Redraws the whole plot rather than adding or removing only the wall series.
        /// </summary>
        private static void OnIsWallCheckedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            TemperatureGraphsView outer = d as TemperatureGraphsView;
            outer.Refresh();
        }
        #endregion

        #region IsAllChecked

        public bool IsAllChecked
        {
            get { return (bool)GetValue(IsAllCheckedProperty); }
            set { SetValue(IsAllCheckedProperty, value); }
        }

        /// <summary>
        /// Applies a change of the All box to every stream box, but only when the change did not
        /// come from CheckIfAllChecked.
        /// </summary>
        private static void OnIsAllCheckedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            TemperatureGraphsView outer = d as TemperatureGraphsView;
            outer.m_Ignore = true;
            bool isAllChecked = (bool)e.NewValue;
            // Without this guard, unchecking stream 2 would make CheckIfAllChecked set
            // IsAllChecked to false, and this callback would then uncheck every other stream as
            // well.
            if (outer.m_UserChecked)
            {
                foreach (var item in outer.Streams)
                    item.IsChecked = isAllChecked;
            }
            // Cleared before the final Refresh so that this call draws the plot once with all the
            // new check states.
            outer.m_Ignore = false;
            outer.Refresh();
        }
        #endregion




        public TemperatureGraphsView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Raised by the Streams collection when a stream box changes; suppressed in effect by
        /// m_Ignore during bulk updates.
        /// </summary>
        private void Streams_IsCheckChanged(object sender, System.EventArgs e)
        {
            Refresh();
        }

        #region PlotCanvas functions

        /// <summary>
        /// Rebuilds the plot from scratch: it removes the old frame, builds a new graph with titled
        /// axes, adds the wall series first if wanted, then one series for each checked stream that
        /// has data.
        /// </summary>
        private void DoPlot()
        {
            string sVarNameX = m_PlotXVariable.Trim();
            string sVarNameY = m_PlotYVariable.Trim();
            string sVarNameWall = m_PlotWallVariable.Trim();
            var service = mApp.ATVService as IATVService;
            var plot = myPlotControl.Plot;
            // Each call adds exactly one frame, so removing the first one here keeps the plot at a
            // single frame.
            if (plot.Frames.Count > 0)
                plot.DeleteFrame(plot.Frames[0]);
            var graph = new Graph();
            // The frame spans the unit rectangle from (0,0) to (1,1), so the graph fills the whole
            // plot area.
            myPlotControl.Plot.CreateFrame(new Rect(0, 0, 1, 1), graph.GraphLayout);
            string varName = sVarNameX;

            var x_arr = mApp.ResultArrays[varName];
            x_arr.AddControl(this);
            var x_lab = service.GetCaption(mApp.Name, varName, mApp.Language);
            string strTitleBottom = string.Format("{0} ({1})", x_lab, x_arr.Uom);
            // Stream variable names are the Y base name with a 1-based stream number appended;
            // stream 1's array supplies the unit shown in the left axis title for all streams.
            string varNameYStream1 = sVarNameY + @"1";
            var y_arr = mApp.ResultArrays[varNameYStream1];
            string strTitleLeft = string.Format("Temperature ({0})", y_arr.Uom);
            graph.Title = string.Format(@"{0} Stream Temperatures vs {1}", m_ChartTitle, x_lab);

            IGraphAxis ax;
            IGraphAxis ay;
            ax = graph.Axes.GetAxis(PlotAxisID.AxisID_Bottom);
            ax.Title = strTitleBottom;
            ax.AxisAnnotator = new LinearAxisAnnotator();
            ax.DataType = PlotAxisDataType.PlotAxisData_Numeric;
            ay = graph.Axes.GetAxis(PlotAxisID.AxisID_Left);
            ay.Title = strTitleLeft;
            ay.AxisAnnotator = new LinearAxisAnnotator();
            ay.DataType = PlotAxisDataType.PlotAxisData_Numeric;

            ax.SetVisualElementColour(PlotAxisVisualElements.PlotAxisVE_Line, Colors.Black);
            ay.SetVisualElementColour(PlotAxisVisualElements.PlotAxisVE_Line, Colors.Black);
            ax.SetVisualElementColour(PlotAxisVisualElements.PlotAxisVE_Labels, Colors.Black);
            ay.SetVisualElementColour(PlotAxisVisualElements.PlotAxisVE_Labels, Colors.Black);
            ax.SetVisualElementColour(PlotAxisVisualElements.PlotAxisVE_Title, Colors.Black);
            ay.SetVisualElementColour(PlotAxisVisualElements.PlotAxisVE_Title, Colors.Black);

            ax.SetVisualElementVisibility(PlotAxisVisualElements.PlotAxisVE_Title, true, false);
            ay.SetVisualElementVisibility(PlotAxisVisualElements.PlotAxisVE_Title, true, false);

            IDataSeries yStrDataSeries = null;
            DataStore dataStore = null;

            // Passed by reference to GetValidSize and may be changed by it, so it is set again
            // before each use.
            short startIdx = 0;


            //if wall temperature is checked, wall graph will be the first be generated, so that other streams graph can be on top of it
            if (IsWallChecked)
            {
                // The wall series is added before the stream series, so the streams are drawn over
                // it.
                varName = sVarNameWall;
                y_arr = mApp.ResultArrays[varName];
                // When the lookup yields null, the plot has no wall series and drawing carries on
                // with the streams.
                if (y_arr != null)
                {
                    //Create new stream series
                    yStrDataSeries = graph.NewDataSeries();
                    dataStore = yStrDataSeries.DataSource as DataStore;
                    yStrDataSeries.LineColour = Colors.Black;

                    //We can use one startIdx - we know y and x data have the same Dim:
                    //Populate this plot
                    short nLTot = y_arr.GetValidSize(ref startIdx);
                    // X and Y values are paired by the same index, from 1 up to the count
                    // GetValidSize returns for the Y array.
                    for (short iL = 1; iL <= nLTot; iL++)
                    {
                        string xStr = x_arr.get_szValues(iL);
                        string yStr = y_arr.get_szValues(iL);
                        // A point is added only when both texts are non-empty, so gaps are dropped
                        // rather than plotted as zero.
                        if (!string.IsNullOrEmpty(xStr) && !string.IsNullOrEmpty(yStr))
                            dataStore.AddPoint(CIntlSafeConversion.CIntlSafeDbl(xStr), CIntlSafeConversion.CIntlSafeDbl(yStr));
                    }

                    string wallTempName = service.GetCaption(mApp.Name, varName, mApp.Language);
                    yStrDataSeries.Label = string.Format(@"{0} [{1}]", wallTempName, y_arr.Uom);
                    yStrDataSeries.LineStyle = LineStyle.LineStyle_Dashed;
                    yStrDataSeries.SymbolStyle = SymbolStyle.SymbolStyle_None;
                }
            }


            //Create all the checked stream temperature graphs
            for (int i = 0; i < Streams.Count; i++)
            {
                // Streams[i] maps to variable suffix i + 1, so the third checkbox draws the array
                // named with suffix 3.
                if (Streams[i].IsChecked)
                {
                    varName = sVarNameY + (i + 1);
                    y_arr = mApp.ResultArrays[varName];
                    if (y_arr != null)
                    {
                        // Reset before each GetValidSize call because the first call may have
                        // changed it through the ref parameter.
                        startIdx = (short)(i + 1);
                        if (y_arr.GetValidSize(ref startIdx) > 0) //To Prevent undesirable dot displayed when dimension = 0 
                        {
                            //Create new stream series
                            yStrDataSeries = graph.NewDataSeries();
                            dataStore = yStrDataSeries.DataSource as DataStore;
                            // Stream i takes colour i mod 20, so the first and twenty-first
                            // streams are both blue.
                            yStrDataSeries.LineColour = RGBColours[i % RGBColours.Length];


                            //We can use one startIdx - we know y and x data have the same Dim:
                            //Populate this plot 
                            startIdx = (short)(i + 1);
                            short nLTot = y_arr.GetValidSize(ref startIdx);

                            for (short iL = 1; iL <= nLTot; iL++)
                            {
                                string xStr = x_arr.get_szValues(iL);
                                string yStr = y_arr.get_szValues(iL);
                                if (!string.IsNullOrEmpty(xStr) && !string.IsNullOrEmpty(yStr))
                                    dataStore.AddPoint(CIntlSafeConversion.CIntlSafeDbl(xStr),
                                        CIntlSafeConversion.CIntlSafeDbl(yStr));
                            }
                            var streamTempName = service.GetCaption(mApp.Name, varName, mApp.Language);
                            yStrDataSeries.Label = string.Format(@"{0} [{1}]", streamTempName, y_arr.Uom);
                            yStrDataSeries.LineStyle = LineStyle.LineStyle_Normal;
                            yStrDataSeries.SymbolStyle = SymbolStyle.SymbolStyle_None;
                        }

                    }
                }
            }
            // Series are only built into the graph above; this call makes the control show the new
            // frame.
            myPlotControl.Refresh();
        }
        #endregion

        #region Form_Load
        /// <summary>
        /// Rebuilds the stream list from the app's stream count before redrawing, which clears any
        /// earlier check choices.
        /// </summary>
        public void SetData()
        {
            SetVariableOptions();
            Refresh();
        }

        /// <summary>
        /// Redraws so that the axis titles and series labels pick up the units read afresh from the
        /// result arrays.
        /// </summary>
        public void SetUnit()
        {
            Refresh();
        }

        private void Refresh()
        {
            if (m_Ignore)
            {
                return;
            }

            // The All box is synced before plotting; the callback this can trigger returns through
            // m_UserChecked without touching the stream boxes.
            CheckIfAllChecked();
            DoPlot();
        }

        private void SetVariableOptions()
        {
            Streams.Clear();
            chkWall.Content = "Wall";
            for (int i = 1; i <= mApp.NumberOfStreams; i++)
            {
                // Captions run from "Stream 1" to "Stream N", which is what CheckIfAllChecked
                // looks for.
                Streams.Add(new PlotCheckItem() { IsChecked = true, Caption = "Stream " + i });
            }
            chkAll.Content = "All Streams";
        }
        #endregion

        /// <summary>
        /// IsAllChecked becomes true only if no item whose caption contains "Stream" is unchecked;
        /// an empty list gives true.
        /// </summary>
        private void CheckIfAllChecked()
        {
            bool isChecked = true;
            foreach (PlotCheckItem chk in Streams)
            {
                if (chk.Caption.Contains("Stream") && !chk.IsChecked)
                {
                    isChecked = false;
                    break;
                }
            }
            // Cleared around the write so the IsAllChecked callback does not copy this value onto
            // the stream boxes.
            m_UserChecked = false;
            IsAllChecked = isChecked;
            m_UserChecked = true;
        }
        #endregion

        #region IFormTabView Members

        /// <summary>
        /// Detaches the handler and the items source set up in InitView; each step is skipped if
        /// its target is null.
        /// </summary>
        public void DestroyView()
        {
            if (Streams != null)
                Streams.IsCheckedChanged -= this.Streams_IsCheckChanged;
            if (chkStream != null)
                this.chkStream.ItemsSource = null;
        }

        /// <summary>
        /// mApp must be set before SetData, since SetVariableOptions reads the stream count and
        /// DoPlot reads the result arrays from it.
        /// </summary>
        public void InitView(IATVApp pApp)
        {
            Streams = new PlotCheckItems(false);
            this.chkStream.ItemsSource = Streams;
            Streams.IsCheckedChanged += this.Streams_IsCheckChanged;
            mApp = pApp;
            var objBag = new EDRPropertyBag();
            objBag.WriteProperty("PlotXVariable", "Point_DistanceFromA");
            objBag.WriteProperty("PlotYVariable", "StreamPoint_Temperature_Str");
            objBag.WriteProperty("PlotWallVariable", "WallTemp_Mean");
            // ChartTitle is not written to the bag, so it falls back to its default.
            ReadProperties(objBag);

            SetData();
        }

        #endregion

        #region Read properties

        /// <summary>
        /// Each key falls back to its matching constant when the bag does not hold it.
        /// </summary>
        private void ReadProperties(EDRPropertyBag propertyBag)
        {
            m_PlotXVariable = propertyBag.ReadProperty("PlotXVariable", m_def_PlotXVariable);
            m_PlotYVariable = propertyBag.ReadProperty("PlotYVariable", m_def_PlotYVariable);
            m_ChartTitle = propertyBag.ReadProperty("ChartTitle", m_def_ChartTitle);
            m_PlotWallVariable = propertyBag.ReadProperty("PlotWallVariable", m_def_PlotWallVariable);
        }
        #endregion
    }
}
