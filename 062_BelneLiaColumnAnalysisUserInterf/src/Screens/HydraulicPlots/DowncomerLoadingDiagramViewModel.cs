/*
 * Builds a grouped bar chart of downcomer loading for the current stage and keeps it in step with
 * the shared HydraulicPlotsViewData. The constructor subscribes to that object's refresh and
 * stage-changed events, and both handlers call RefreshGraph. RefreshGraph runs PlotGraph, which
 * picks bar labels by tray kind and then calls Plot. Plot gathers loading and choke values, builds
 * a new Graph with axes, bars, a baseline and two purple reference lines, and publishes it through
 * the bound Graph property. UpdateAnnotationPosition later places text labels beside the reference
 * lines, the font methods restyle the existing graph and force the view to re-read it, and
 * OnClosed must be called to detach the event handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Controls;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;
using BelneLia.ColumnAnalysis.UserInterfaces.Contracts;
using BelneLia.Visualisation.Controls.Plot;
using Microsoft.Practices.Unity;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Screens.HydraulicPlots
{
    public class DowncomerLoadingDiagramViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Kept so InitalizeMinMaxLabels can build its own PlotsHelper from the same container.
        /// </summary>
        private readonly IUnityContainer _container;

        /// <summary>
        /// Converts CARealVariable values to display units for bar heights, choke percentages and
        /// reference-line heights.
        /// </summary>
        private readonly PlotsHelper _plotsHelper;

        private readonly ISimulatorCADataProvider _simulatorCADataProvider;

        private readonly HydraulicPlotsViewData _hydraulicPlotsViewData;

        /// <summary>
        /// Maps the text that PlotVerticalBar builds for each bar to the tooltip shown for it; it
        /// is cleared and refilled on every plot, so it only describes the current graph.
        /// </summary>
        private readonly Dictionary<string, string> tooltipDictionary;

        private readonly bool _isReporting;

        /// <summary>
        /// Category key of the padding points ahead of the first bar, and the left end of every
        /// horizontal line.
        /// </summary>
        private const string _startPointIndex = "";

        /// <summary>
        /// Category key of the padding points after the last bar, and the right end of every
        /// horizontal line.
        /// </summary>
        private const string _endPointIndex = " ";

        /// <summary>
        /// Three-decimal format used for the value annotations written by InitalizeMinMaxLabels.
        /// </summary>
        private const string valueFormat = "0.000";

        /// <summary>
        /// Height of the 100% choke reference line in display units; it stays zero until a plot has
        /// been built, and UpdateAnnotationPosition uses that as its guard.
        /// </summary>
        private double maxDisplay;

        private Graph _graph;

        #region Public properties
        /// <summary>
        /// Bound by the view; each assignment raises a change notification, which UpdatePlotCtrl
        /// relies on to force a redraw.
        /// </summary>
        public Graph Graph
        {
            get
            {
                return _graph;
            }
            set
            {
                _graph = value;
                NotifyPropertyChanged("Graph");
            }
        }

        /// <summary>
        /// Initialised from application settings; the setter raises no notification, and
        /// UpdateFontFamily writes the field directly.
        /// </summary>
        private string _fontFamily = Properties.Settings.Default.FontFamily;

        public string FontFamily
        {
            get
            {
                return _fontFamily;
            }
            set
            {
                _fontFamily = value;
            }
        }

        private Visibility _statusTextBlockVisibility = Visibility.Collapsed;

        public Visibility StatusTextBlockVisibility
        {
            get
            {
                return _statusTextBlockVisibility;
            }
            set
            {
                _statusTextBlockVisibility = value;
                NotifyPropertyChanged("StatusTextBlockVisibility");
            }
        }

        /// <summary>
        /// Starts at the enum default and is set to Collapsed in the constructor; Plot sets it to
        /// Visible.
        /// </summary>
        private Visibility _plotCtrlVisibility;

        public Visibility PlotCtrlVisibility
        {
            get
            {
                return _plotCtrlVisibility;
            }
            set
            {
                _plotCtrlVisibility = value;
                NotifyPropertyChanged("PlotCtrlVisibility");
            }
        }

        /// <summary>
        /// Overwritten by PlotGraph from the shared view data on every refresh; the setter raises
        /// no notification.
        /// </summary>
        private StageType _stageType;

        public StageType StageType
        {
            get
            {
                return _stageType;
            }
            set
            {
                _stageType = value;
            }
        }

        private string _statusText;

        public string StatusText
        {
            get
            {
                return _statusText;
            }
            set
            {
                _statusText = value;
                NotifyPropertyChanged("StatusText");
            }
        }

        private string _title;

        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                _title = value;
                NotifyPropertyChanged("Title");
            }
        }

        #endregion

        /// <summary>
        /// This class hanles the logics of downcomer loading diagram.
        /// </summary>
        /// <param name="container">Container that stores module level information.</param>
        /// <param name="hydraulicPlotsViewData">All data among hydraulic plots</param>
        /// <param name="isReporting">Whether call for reporting.</param>
        public DowncomerLoadingDiagramViewModel(IUnityContainer container, HydraulicPlotsViewData hydraulicPlotsViewData, bool isReporting)
        {
            // With either argument null the object is left unsubscribed and its readonly fields
            // unset, so it never refreshes and OnClosed does nothing.
            if (hydraulicPlotsViewData == null || container == null)
            {
                return;
            }

            // To cache the data like QuantityTypeEnum and DisplayDataList
            _container = container;
            _plotsHelper = new PlotsHelper(_container);

            // To Refresh all data for data source changed
            _simulatorCADataProvider = _container.Resolve<ISimulatorCADataProvider>();
            _hydraulicPlotsViewData = hydraulicPlotsViewData;
            // Both events call RefreshGraph; these subscriptions keep this view model reachable
            // from the view data until OnClosed removes them.
            _hydraulicPlotsViewData.RefreshEvent += this.HydraulicPlotsViewData_RefreshEvent;
            _hydraulicPlotsViewData.CurrentStageChangedEvent += this.HydraulicPlotsViewData_CurrentStageChangedEvent;

            _isReporting = isReporting;

            tooltipDictionary = new Dictionary<string, string>();

            PlotCtrlVisibility = Visibility.Collapsed;
            StatusTextBlockVisibility = Visibility.Collapsed;
        }

        private void HydraulicPlotsViewData_RefreshEvent(object sender, EventArgs e)
        {
            RefreshGraph();
        }

        private void HydraulicPlotsViewData_CurrentStageChangedEvent(object sender, EventArgs e)
        {
            RefreshGraph();
        }

        /// <summary>
        /// Unregister events while closed.
        /// </summary>
        public void OnClosed()
        {
            if (_hydraulicPlotsViewData != null)
            {
                _hydraulicPlotsViewData.RefreshEvent -= this.HydraulicPlotsViewData_RefreshEvent;
                _hydraulicPlotsViewData.CurrentStageChangedEvent -= this.HydraulicPlotsViewData_CurrentStageChangedEvent;
            }
        }

        /// <summary>
        /// Entry to plot a bar diagram.
        /// </summary>
        private void PlotGraph()
        {
            // The cast yields null for section results of another type, which sends tray stages to
            // the final else branch and hides the plot.
            TraySectionResultData traySectionResultData = _hydraulicPlotsViewData.GetSecResultOfCurrentStage() as TraySectionResultData;

            _stageType = _hydraulicPlotsViewData.CurrentStageType;

            // Tray stages with tray section results are charted, and the label set depends on the
            // tray kind.
            if ((_stageType == StageType.TrayRating || _stageType == StageType.TraySizing) && traySectionResultData != null)
            {
                if (traySectionResultData.IsMDTray)
                {
                    // Three labels, matched by position to indices 1 to 3 of the MD loading and
                    // choke arrays in Plot.
                    Plot(traySectionResultData, new string[] { Properties.Resources.ColumnAnslysis_Longest, Properties.Resources.ColumnAnslysis_Median, Properties.Resources.ColumnAnslysis_Shortest });
                }
                else if (traySectionResultData.IsCustomTray)
                {
                    // One label, used for the single value at index 1.
                    Plot(traySectionResultData, new string[] { Properties.Resources.ColumnAnslysis_Average });
                }
                else
                {
                    // Three labels, matched by position to indices 1 to 3 of the loading and choke
                    // arrays.
                    Plot(traySectionResultData, new string[] { Properties.Resources.ColumnAnslysis_Side, Properties.Resources.ColumnAnslysis_Center, Properties.Resources.ColumnAnslysis_Off_Center });
                }
            }
            else if (_stageType == StageType.DumpLocation)
            {
                // Dump location stages show a text message naming the stage instead of a chart.
                StatusTextBlockVisibility = Visibility.Visible;
                StatusText = string.Format("{0} {1} {2}", Properties.Resources.ColumnAnslysis_Stage, _hydraulicPlotsViewData.CurrentStage.ToString(), Properties.Resources.ColumnAnalysisReport_NotIncludesInAnySectionsNoData);
                PlotCtrlVisibility = Visibility.Collapsed;
            }
            else
            {
                // Other stage types, and tray stages without tray section results, only hide the
                // plot area.
                PlotCtrlVisibility = Visibility.Collapsed;
            }
        }

        private void Plot(TraySectionResultData traySectionResultData)
        {
        }

        /// <summary>
        /// Plot this chart.
        /// </summary>
        private void Plot(TraySectionResultData traySectionResultData, string[] labelsArray)
        {
            // Shows the chart area and hides the status message before any data is read.
            PlotCtrlVisibility = Visibility.Visible;
            StatusTextBlockVisibility = Visibility.Collapsed;
            // Two-line title: the resource text with the stage number, then the display unit of
            // downcomer load on the second line.
            string title = string.Format("{0} ({1} {2})", Properties.Resources.ColumnAnslysis_DowncomerLoading, Properties.Resources.CA_Stage, _hydraulicPlotsViewData.CurrentStage) + Environment.NewLine +
                _simulatorCADataProvider.GetDisplayUnit(QuantityTypeEnum.DownComerLoad);

            List<double> dataList = new List<double>();
            List<double> percentageList = new List<double>();
            List<string> labelsList = new List<string>();

            // Each branch reads indices 1 to 3 (or only 1), skips slots with no value, and adds to
            // all three lists together, so the i-th entries describe the same bar; if index 2 of
            // the MD data is empty, only the longest and shortest bars appear.
            if (traySectionResultData != null && traySectionResultData.IsMDTray)
            {
                for (int index = 1; index < 4; index++)
                {
                    if (_hydraulicPlotsViewData.TrayDiagramData.ReturnData.MD_DCLoading[index].NullableValue.HasValue)
                    {
                        if (_hydraulicPlotsViewData.TrayDiagramData.ReturnData.MD_DCLoading[index].NullableValue.HasValue)
                        {
                            dataList.Add(_plotsHelper.GetDisplayValueForRealVariable(_hydraulicPlotsViewData.TrayDiagramData.ReturnData.MD_DCLoading[index]));
                            // Choke is divided by 100 so that the tooltip's "p" format, which
                            // multiplies by 100, shows it as a percent again: 85 becomes 0.85 and
                            // displays as about 85 %.
                            percentageList.Add(_plotsHelper.GetDisplayValueForRealVariable(_hydraulicPlotsViewData.TrayDiagramData.ReturnData.MD_DCChoke[index]) / 100);
                            labelsList.Add(labelsArray[index - 1]);
                        }
                    }
                }
            }
            else if (traySectionResultData != null && traySectionResultData.IsCustomTray)
            {
                if (_hydraulicPlotsViewData.TrayDiagramData.ReturnData.DCLoading[1].NullableValue.HasValue)
                {
                    if (_hydraulicPlotsViewData.TrayDiagramData.ReturnData.DCLoading[1].NullableValue.HasValue)
                    {
                        dataList.Add(_plotsHelper.GetDisplayValueForRealVariable(_hydraulicPlotsViewData.TrayDiagramData.ReturnData.DCLoading[1]));
                        percentageList.Add(_plotsHelper.GetDisplayValueForRealVariable(_hydraulicPlotsViewData.TrayDiagramData.ReturnData.DCChoke[1]) / 100);
                        labelsList.Add(labelsArray[0]);
                    }
                }
            }
            else
            {
                for (int index = 1; index < 4; index++)
                {
                    if (_hydraulicPlotsViewData.TrayDiagramData.ReturnData.DCLoading[index].NullableValue.HasValue)
                    {
                        if (_hydraulicPlotsViewData.TrayDiagramData.ReturnData.DCLoading[index].NullableValue.HasValue)
                        {
                            dataList.Add(_plotsHelper.GetDisplayValueForRealVariable(_hydraulicPlotsViewData.TrayDiagramData.ReturnData.DCLoading[index]));
                            percentageList.Add(_plotsHelper.GetDisplayValueForRealVariable(_hydraulicPlotsViewData.TrayDiagramData.ReturnData.DCChoke[index]) / 100);
                            labelsList.Add(labelsArray[index - 1]);
                        }
                    }
                }
            }

            // The graph is built and published only when the lists line up; otherwise the
            // previously bound Graph stays in place.
            if (dataList.Count == labelsList.Count)
            {
                Graph graph = new Graph
                {
                    BarLayout = BarChartLayout.Grouped,
                    AxesStyle = PlotAxesStyle.Frame
                };
                Title = title;

                // Implement the graph axis.
                this.PlotAxes(graph);

                // Adds the bar series and tooltip texts, and pads labelsList with the start and
                // end keys.
                this.PlotVerticalBar(graph, dataList, percentageList, labelsList);

                // Black baseline at zero across the whole padded axis.
                this.PlotHorizontalLine(graph, 0, 1, Colors.Black, LineStyle.Solid);

                double topValue = 0;

                // topValue is loading divided by choke percent, times 100, which is the loading at
                // which choke reaches 100%: loading 40 at 80% choke gives 50. Only index 1 is
                // used, so a zero choke there gives an infinite or NaN height.
                if (traySectionResultData.IsMDTray)
                {
                    maxDisplay = topValue = _plotsHelper.GetDisplayValueForRealVariable(_hydraulicPlotsViewData.TrayDiagramData.ReturnData.MD_DCLoading[1]) / _plotsHelper.GetDisplayValueForRealVariable(_hydraulicPlotsViewData.TrayDiagramData.ReturnData.MD_DCChoke[1]) * 100;
                }
                else if (traySectionResultData.IsCustomTray)
                {
                    topValue = maxDisplay = _plotsHelper.GetDisplayValueForRealVariable(_hydraulicPlotsViewData.TrayDiagramData.ReturnData.DCLoading[1]) / _plotsHelper.GetDisplayValueForRealVariable(_hydraulicPlotsViewData.TrayDiagramData.ReturnData.DCChoke[1]) * 100;
                }
                else
                {
                    topValue = maxDisplay = _plotsHelper.GetDisplayValueForRealVariable(_hydraulicPlotsViewData.TrayDiagramData.ReturnData.DCLoading[1]) / _plotsHelper.GetDisplayValueForRealVariable(_hydraulicPlotsViewData.TrayDiagramData.ReturnData.DCChoke[1]) * 100;
                }

                // A solid purple line marks the 100% choke loading.
                this.PlotHorizontalLine(graph, topValue, 2, Colors.Purple);
                // The dashed line sits at the design jet flood percent of that height: 80 with a
                // top of 50 gives 40.
                double somePercentValue = (traySectionResultData.PercentJetFloodForDesign.Value / 100) * topValue;
                this.PlotHorizontalLine(graph, somePercentValue, 2, Colors.Purple, LineStyle.Dash);

                // Publishing the new instance raises the change notification that redraws the
                // bound control.
                this.Graph = graph;
            }
        }

        /// <summary>
        /// Init Ploting Axes
        /// </summary>
        /// <param name="graph">graph that user selected to plot</param>
        private void PlotAxes(Graph graph)
        {
            // X holds one category per bar, with all gridlines and tickmarks turned off.
            IGraphAxis axisX = graph.Axes.GetAxis(PlotAxisID.X);
            axisX.DataType = PlotAxisDataType.Column;
            axisX.SetVisualElementVisibility(PlotAxisVisualElements.ZeroLineCentre, false);
            axisX.SetVisualElementVisibility(PlotAxisVisualElements.MinorGridlinesVisible, false);
            axisX.SetVisualElementVisibility(PlotAxisVisualElements.MinorTickmarks, false);
            axisX.SetVisualElementVisibility(PlotAxisVisualElements.MajorGridlinesVisible, false);
            axisX.SetVisualElementVisibility(PlotAxisVisualElements.MajorTickmarks, false);

            // The Y scale and labels are hidden, so values appear only through bar data labels and
            // the annotations.
            IGraphAxis axisY = graph.Axes.GetAxis(PlotAxisID.Y);
            axisY.DataType = PlotAxisDataType.Real;
            axisY.SetVisualElementVisibility(PlotAxisVisualElements.ZeroLineCentre, false);
            axisY.SetVisualElementVisibility(PlotAxisVisualElements.MinorGridlinesVisible, false);
            axisY.SetVisualElementVisibility(PlotAxisVisualElements.MinorTickmarks, false);
            axisY.SetVisualElementVisibility(PlotAxisVisualElements.MajorGridlinesVisible, false);
            axisY.SetVisualElementVisibility(PlotAxisVisualElements.MajorTickmarks, false);
            axisY.SetVisualElementVisibility(PlotAxisVisualElements.DataLabelsVisible, false);
            axisY.SetVisualElementVisibility(PlotAxisVisualElements.AxisScaleVisible, false);

            // Gives the Y axis an absolute range of 0 to 100 instead of one fitted to the data.
            axisY.DataRange.SetAbsolute(0, 100, false);

            // Y2 is stripped the same way; the annotations are positioned against Y and Y2, and
            // UpdateFontFamily styles Y2.
            IGraphAxis axisY2 = graph.Axes.GetAxis(PlotAxisID.Y2);
            axisY2.SetVisualElementVisibility(PlotAxisVisualElements.ZeroLineCentre, false);
            axisY2.SetVisualElementVisibility(PlotAxisVisualElements.MinorTickmarks, false);
            axisY2.SetVisualElementVisibility(PlotAxisVisualElements.MinorGridlinesVisible, false);
            axisY2.SetVisualElementVisibility(PlotAxisVisualElements.MajorTickmarks, false);
            axisY2.SetVisualElementVisibility(PlotAxisVisualElements.MajorGridlinesVisible, false);
            axisY2.SetVisualElementVisibility(PlotAxisVisualElements.DataLabelsVisible, false);
            axisY2.SetVisualElementVisibility(PlotAxisVisualElements.AxisScaleVisible, false);
        }

        /// <summary>
        /// Draw the vertical bar
        /// </summary>
        /// <param name="graph">Graph</param>
        /// <param name="data">data</param>
        private void PlotVerticalBar(Graph graph, List<double> data, List<double> percentage, List<string> labels)
        {
            // Cleared first so that tooltips from a previous graph cannot match.
            tooltipDictionary.Clear();
            IGraphAxis axisX = graph.Axes.GetAxis(PlotAxisID.X);
            var barSeries = graph.NewDataSeries();
            barSeries.LineWidth = 1;

            barSeries.FillBrush = new SolidColorBrush(Colors.CornflowerBlue);
            barSeries.SetVisualElementVisibility(PlotSeriesVisualElements.DataLabelsVisible, true);
            barSeries.SetVisualElementVisibility(PlotSeriesVisualElements.Legend, false);
            // Column-type data store, so points are keyed by category text rather than by a
            // numeric X.
            var datasource = barSeries.DataSource as IPlotDataStore;
            datasource.DataSourceType = PlotDataSourceType.Column;
            // Two zero points at the start key give an empty category before the first bar.
            datasource.AddPoint(_startPointIndex, 0);

            datasource.AddPoint(_startPointIndex, 0);
            for (int i = 0; i < labels.Count; i++)
            {
                // Each label gets a zero point and then its value point in the same category.
                datasource.AddPoint(labels[i], 0);
                datasource.AddPoint(labels[i], data[i]);
                // The key repeats the label and the value, formatted with the X axis data label
                // format, and is the text SetTooltipForDowncomerloadingDiagram looks up; the
                // tooltip shows label, value and choke percent on two lines. A repeated label
                // overwrites the earlier entry.
                tooltipDictionary["\t= " + labels[i] + "\n\t= " + data[i].ToString(axisX.DataLabelFormatString)] = labels[i] + ": " + data[i].ToString(axisX.DataLabelFormatString) + Environment.NewLine + "(" + percentage[i].ToString("p") + ")";
            }

            // Two zero points at the end key give an empty category after the last bar.
            datasource.AddPoint(_endPointIndex, 0);
            datasource.AddPoint(_endPointIndex, 0);

            // Changes the caller's list so the axis labels match the padded categories: Side,
            // Center, Off Center becomes start key, Side, Center, Off Center, end key.
            labels.Insert(0, _startPointIndex);
            labels.Add(_endPointIndex);
            axisX.LabelValues = labels;
        }

        /// <summary>
        /// Draw the horizontal line
        /// </summary>
        /// <param name="graph">Graph</param>
        /// <param name="value">Horizontal position of this line.</param>
        /// <param name="lineWidth">The line width.</param>
        /// <param name="lineColor">The line color.</param>
        /// <param name="lineStyle">The line style.</param>
        private void PlotHorizontalLine(Graph graph, double value, double lineWidth, Color lineColor, LineStyle lineStyle = LineStyle.Solid)
        {
            var series = graph.NewDataSeries();
            series.LineWidth = lineWidth;
            series.LineColour = lineColor;
            series.LineStyle = lineStyle;
            series.SymbolStyle = SymbolStyle.None;
            series.SetVisualElementVisibility(PlotSeriesVisualElements.Legend, false);
            // Both points share one height and use the padding keys as X, so the line spans the
            // whole padded axis.
            var datasource = series.DataSource as DataStore;
            datasource.DataSourceType = PlotDataSourceType.Real;
            datasource.AddPoint(_startPointIndex, value);
            datasource.AddPoint(_endPointIndex, value);
        }

        /// <summary>
        /// Set the tooltip for Downcomerloading diagram
        /// </summary>
        /// <param name="e">PlotTrackEventArgs's meta data</param>
        public void SetTooltipForDowncomerloadingDiagram(PlotTrackEventArgs e)
        {
            // Replaces the text passed in with its matching tooltip, or with an empty string when
            // it equals no key built in PlotVerticalBar.
            e.Text = tooltipDictionary.ContainsKey(e.Text) ? tooltipDictionary[e.Text] : string.Empty;
        }

        /// <summary>
        /// Widens min and max by ref over the dictionary values; nothing here resets them, so
        /// callers must seed them. Null or empty input leaves both untouched.
        /// </summary>
        private void GetDowncomerLoadingRange(IDictionary<int, CARealVariable> sourceDic, ref double min, ref double max)
        {
            if (sourceDic == null || sourceDic.Count <= 0)
            {
                return;
            }

            foreach (var item in sourceDic)
            {
                double value = item.Value.Value;
                // Infinite and NaN values, and values equal to 1e+35, are skipped and never affect
                // the range.
                if (double.IsInfinity(value) || double.IsNaN(value) || double.IsNegativeInfinity(value) || double.IsPositiveInfinity(value) || value == 1e+35)
                {
                    continue;
                }

                if (value < min)
                {
                    min = value;
                }
                if (value > max)
                {
                    max = value;
                }
            }
        }

        /// <summary>
        /// Same range update over plot points; each Y is turned into text and parsed back, so
        /// points whose Y text does not parse as a double under the current culture are skipped.
        /// </summary>
        private void GetDowncomerLoadingRange(IList<IDataPoint> sourceList, ref double min, ref double max)
        {
            if (sourceList == null || sourceList.Count <= 0)
            {
                return;
            }

            foreach (var item in sourceList)
            {
                double value;
                if (!double.TryParse(item.Y.ToString(), out value))
                {
                    continue;
                }
                if (double.IsInfinity(value) || double.IsNaN(value) || double.IsNegativeInfinity(value) || double.IsPositiveInfinity(value) || value == 1e+35)
                {
                    continue;
                }

                if (value < min)
                {
                    min = value;
                }
                if (value > max)
                {
                    max = value;
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Callers pass explicit names, so the CallerMemberName default is not relied on here.
        /// </summary>
        private void NotifyPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Copying the handler first means an unsubscribe between the null check and the call
            // cannot leave a null delegate to invoke.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Refresh the diagram
        /// </summary>
        public void RefreshGraph()
        {
            // Rebuilds from the current stage each time; annotation labels are added separately by
            // UpdateAnnotationPosition.
            PlotGraph();
        }

        /// <summary>
        /// Change diagram font
        /// </summary>
        /// <param name="fontFamilyName">font</param>
        public void UpdateFontFamily(string fontFamilyName)
        {
            // Stored even when no graph exists, but without a change notification for FontFamily.
            _fontFamily = fontFamilyName;
            if (Graph != null)
            {
                // Fonts are set on the Y2 and X axes; the Y axis is left as it is.
                IGraphAxis axisY = Graph.Axes.GetAxis(PlotAxisID.Y2);
                IGraphAxis axisX = Graph.Axes.GetAxis(PlotAxisID.X);

                axisY.TitleFontFamily = new FontFamily(fontFamilyName);
                axisY.LabelFontFamily = new FontFamily(fontFamilyName);
                axisX.LabelFontFamily = new FontFamily(fontFamilyName);
                axisX.TitleFontFamily = new FontFamily(fontFamilyName);
                // The axes are changed in place on the same Graph, so the view must be forced to
                // re-read it.
                UpdatePlotCtrl();
            }
        }

        /// <summary>
        /// Update the plot control
        /// </summary>
        private void UpdatePlotCtrl()
        {
            // Setting null and then the same instance raises two notifications, so bindings
            // re-read the graph even though the reference has not changed.
            Graph oldGraph = Graph;
            Graph = null;
            Graph = oldGraph;
        }

        public void UpdateLegendFont(FontFamily fontFamily)
        {
            if (Graph != null)
            {
                // Legend font is changed in place, then re-published the same way as the axis
                // fonts.
                Graph.GraphLayout.LegendFontFamily = fontFamily;
                UpdatePlotCtrl();
            }
        }

        public void UpdateAnnotationPosition(double xratio, double yRatio)
        {
            // Skipped until a plot has set a positive 100% height, which happens only after Plot
            // has built a graph.
            if (maxDisplay <= 0)
            {
                return;
            }

            double annotation_XRight = 95;
            double annotation_XLeft = -12;

            // With maxDisplay 50 and yRatio 1.5, the labels sit 5 units above their lines; with
            // xratio 1, right labels go at X 97 and left ones at -12.
            double ytopLabelShow = maxDisplay / 15 * yRatio;
            double routShow = annotation_XRight + 2 * xratio;
            double routShowLeft = annotation_XLeft * xratio;
            InitalizeMinMaxLabels(routShow, routShowLeft, ytopLabelShow);
        }

        /// <summary>
        /// Initalizes the min max labels.
        /// </summary>
        private void InitalizeMinMaxLabels(double annotation_XRight, double annotation_XLeft, double annotationYOffSet)
        {
            string formt = "0.0";

            // Old annotations are removed first so repeated calls do not stack labels; Graph must
            // already be set.
            Graph.AnnotationCollection.Clear();
            TraySectionResultData traySectionResultData = _hydraulicPlotsViewData.GetSecResultOfCurrentStage() as TraySectionResultData;
            // Without tray section results, the graph is left with no annotations.
            if (traySectionResultData == null)
            {
                return;
            }

            PlotsHelper plotsHelper = new PlotsHelper(_container);
            double dataValue = 0;
            double chokeValue = 0;

            if (traySectionResultData.IsMDTray)
            {
                CARealVariable lt = _hydraulicPlotsViewData.TrayDiagramData.ReturnData.MD_DCLoading[1];
                dataValue = plotsHelper.GetDisplayValueForRealVariable(lt);
                CARealVariable lchoketdic = _hydraulicPlotsViewData.TrayDiagramData.ReturnData.MD_DCChoke[1];
                chokeValue = plotsHelper.GetDisplayValueForRealVariable(lchoketdic);
            }
            else if (traySectionResultData.IsCustomTray)
            {
                CARealVariable lt = _hydraulicPlotsViewData.TrayDiagramData.ReturnData.DCLoading[1];
                dataValue = plotsHelper.GetDisplayValueForRealVariable(lt);
                CARealVariable _t = _hydraulicPlotsViewData.TrayDiagramData.ReturnData.DCChoke[1];
                chokeValue = plotsHelper.GetDisplayValueForRealVariable(_t);
            }
            else
            {
                CARealVariable lt = _hydraulicPlotsViewData.TrayDiagramData.ReturnData.DCLoading[1];
                dataValue = plotsHelper.GetDisplayValueForRealVariable(lt);
                CARealVariable _t = _hydraulicPlotsViewData.TrayDiagramData.ReturnData.DCChoke[1];
                chokeValue = plotsHelper.GetDisplayValueForRealVariable(_t);
            }

            // Recomputed from the same index 1 values as Plot, so the labels line up with the
            // solid line.
            maxDisplay = (dataValue / chokeValue) * 100;

            double percentValue = traySectionResultData.PercentJetFloodForDesign.Value;

            // Right-side label reading 100%, placed at the solid line's height plus the offset.
            var minLabel = new GraphAnnotation(Graph);
            Graph.AnnotationCollection.Add(minLabel);
            var minPanel = new TextBlock() { Text = @"100%", Background = System.Windows.Media.Brushes.White };
            minLabel.Content.AddChild(minPanel, new Point(0, 0));
            minLabel.SetPosition(annotation_XRight, maxDisplay + annotationYOffSet, PlotAxisID.Y, PlotAxisID.Y2);

            // Left-side label showing the 100% loading with three decimals, such as 50.000.
            var maxLabel = new GraphAnnotation(Graph);
            Graph.AnnotationCollection.Add(maxLabel);
            var maxPanel = new TextBlock() { Text = maxDisplay.ToString(valueFormat), Background = System.Windows.Media.Brushes.White };
            maxLabel.Content.AddChild(maxPanel, new Point(0, 0));
            maxLabel.SetPosition(annotation_XLeft, maxDisplay + annotationYOffSet, PlotAxisID.Y, PlotAxisID.Y2);

            // dataValue is reused as the dashed line height: 80% of 50 gives 40, matching the
            // dashed line drawn in Plot.
            dataValue = (percentValue / 100) * maxDisplay;

            var maxLabel1 = new GraphAnnotation(Graph);
            Graph.AnnotationCollection.Add(maxLabel1);
            // Right-side label showing the design percent with one decimal, such as 80.0%.
            var maxPanel1 = new TextBlock() { Text = percentValue.ToString(formt) + "%", Background = System.Windows.Media.Brushes.White };
            maxLabel1.Content.AddChild(maxPanel1, new Point(0, 0));
            maxLabel1.SetPosition(annotation_XRight, dataValue + annotationYOffSet, PlotAxisID.Y, PlotAxisID.Y2);

            var minLabel1 = new GraphAnnotation(Graph);
            Graph.AnnotationCollection.Add(minLabel1);
            // Left-side label showing the dashed line height with three decimals, such as 40.000.
            var minPanel1 = new TextBlock() { Text = dataValue.ToString(valueFormat), Background = System.Windows.Media.Brushes.White };
            minLabel1.Content.AddChild(minPanel1, new Point(0, 0));
            minLabel1.SetPosition(annotation_XLeft, dataValue + annotationYOffSet, PlotAxisID.Y, PlotAxisID.Y2);
        }
    }
}
