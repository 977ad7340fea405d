/*
 * Holds the state behind a plot of stream temperatures against one X result variable, and serves
 * as the base that the 3D and composite curve plots extend. The constructor reads the persisted
 * properties, builds the stream check items, subscribes to their changes and draws the first
 * graph. Every change to a stream check, the "all" check, the wall check or the unit goes through
 * Refresh. Refresh syncs IsAllChecked with the items and calls the virtual DoPlot, which builds a
 * new EDRGraph and assigns it to MyGraph for binding. The m_Ignore and m_UserChecked flags stop
 * the "all" check and the single checks from triggering each other's replots.
 */
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure;
using BelneLia.Visualisation.Controls.Plot;
using ATVInterfacesVB;
using System.Windows.Media;

namespace BelneLia.EDR.Components.Plot
{
    /// <summary>
    /// View Model of All Stream X and Y variable only plot view.
    /// </summary>
    public class AllStreamPlotViewModel : StreamPlotViewBase
    {
        #region fields
        /// <summary>
        /// Reference to ATVApp.
        /// </summary>
        protected IATVApp mApp;
        /// <summary>
        /// Collection of stream check items.
        /// </summary>
        protected PlotCheckItems m_Streams;
        /// <summary>
        /// Indicates the variable(s) for X or Y axis.
        /// </summary>
        protected string m_PlotXVariable;
        /// <summary>
        /// Used as a name prefix: the stream number is appended to it, so "T" gives "T1", "T2" and
        /// so on.
        /// </summary>
        protected string m_PlotYVariable;
        /// <summary>
        /// Graph title.
        /// </summary>
        protected string m_ChartTitle;
        /// <summary>
        /// Indicates the wall variable.
        /// </summary>
        protected string m_PlotWallVariable;

        /// <summary>
        /// The flag whether the check state is changed by program instead of user clicking.
        /// </summary>
        protected bool m_Ignore;
        /// <summary>
        /// Indicates the EDR Graph.
        /// </summary>
        protected EDRGraph _graph;

        /// <summary>
        /// While this is false, setting IsAllChecked only stores the value and notifies, without
        /// pushing it to each stream; CheckIfAllChecked clears it around its own assignment.
        /// </summary>
        protected bool m_UserChecked = true;
        protected bool m_IsAllChecked = true;
        /// <summary>
        /// The wall line is drawn by default until the check is changed.
        /// </summary>
        protected bool m_IsWallChecked = true;
        protected bool m_IsWallVisible = true;

        //Default
        protected const string m_def_PlotXVariable = @"";
        protected const string m_def_PlotYVariable = @"";
        protected const string m_def_ChartTitle = @"";
        protected const string m_def_PlotWallVariable = @"";
        #endregion

        #region constructor
        /// <summary>
        /// Constructor of ViewModel for EDR All Stream Plot.
        /// </summary>
        /// <param name="pApp">IATVApp app</param>
        /// <param name="propertyBag">EDRPropertyBag</param>
        public AllStreamPlotViewModel(IATVApp pApp, EDRPropertyBag propertyBag)
        {
            // Overrides of ReadProperties and SetVariableOptions in derived classes run from this
            // constructor, before the derived constructor bodies.
            mApp = pApp;
            if (mApp == null)
            {
                // Without an app nothing is read, built or plotted, and Streams stays null.
                return;
            }
            ReadProperties(propertyBag);
            Streams = new PlotCheckItems(false);
            // The handler is attached before SetData adds the items, so later changes to any item
            // replot.
            Streams.IsCheckedChanged += Streams_IsCheckedChanged;
            // Fills the check items and draws the first graph.
            SetData();
        }
        #endregion

        #region protected method
        /// <summary>
        /// In this function set the needed data to plot.
        /// </summary>
        protected virtual void DoPlot()
        {
            string xVar = m_PlotXVariable.Trim();
            string yVar = m_PlotYVariable.Trim();
            string wallVar = m_PlotWallVariable.Trim();

            IATVService atvService = mApp.ATVService as IATVService;

            EDRGraph newGraph = new EDRGraph();

            string xProp = xVar;
            IATVArray xarr = mApp.ResultArrays[xProp];
            xarr.AddControl(this);
            string xCaption = atvService.GetCaption(mApp.Name, xProp, mApp.Language, true);
            newGraph.xTitle = $"{xCaption} ({xarr.Uom})";
            string yProp = $"{yVar}1";
            IATVArray yarr = mApp.ResultArrays[yProp];
            // The Y axis unit comes from the first stream's array; the ?. leaves it blank when
            // that array is missing.
            newGraph.yTitle = $"Temperature ({yarr?.Uom})";
            newGraph.Title = $"{m_ChartTitle} Stream Temperatures vs {xCaption}";

            //Pass the values to the graph
            short validArrSize = 0;
            // Holds the index of the last added line, so every property set below goes to the line
            // just added.
            int nThLine = -1;

            if (IsWallChecked)
            {
                newGraph.Add(new LineData(LineStyle.Polygon, null, "", SymbolStyle.None, null, 1, 1));
                nThLine++;

                yarr = mApp.ResultArrays[wallVar];
                if (yarr != null)
                {
                    newGraph.Lines[nThLine].Linecolor = Colors.Black;
                    newGraph.Lines[nThLine].Linestyle = LineStyle.Dash;
                    string caption = atvService.GetCaption(mApp.Name, wallVar, mApp.Language, true);
                    newGraph.Lines[nThLine].Linelabel = $"{caption} [{yarr.Uom}]";
                    // Wall points are read at positions 1 up to the count that GetValidSize
                    // returns, and X is read at the same position, so the two arrays are paired by
                    // index.
                    for (short size = yarr.GetValidSize(ref validArrSize), ii = 1; ii <= size; ii++)
                    {
                        string szValX = xarr.get_szValues(ii);
                        string szValY = yarr.get_szValues(ii);
                        // Positions where either text is empty are skipped. CIntlSafeDbl converts
                        // the texts, and Z is always 0 in this 2D plot.
                        if (!string.IsNullOrEmpty(szValX) && !string.IsNullOrEmpty(szValY))
                        {
                            double valx = CIntlSafeConversion.CIntlSafeDbl(szValX);
                            double valy = CIntlSafeConversion.CIntlSafeDbl(szValY);
                            PointData newPoint = new PointData(valx, valy, 0);
                            newGraph.Lines[nThLine].Add(newPoint);
                        }
                    }
                }
            }

            for (int ii = 0; ii < Streams.Count; ii++)
            {
                if (Streams[ii].IsChecked)
                {
                    //Next Stream
                    newGraph.Add(new LineData(LineStyle.Polygon, null, "", SymbolStyle.None, null, 1, 1));
                    // The line is added before its data is checked, so a checked stream with no
                    // data still keeps its place in newGraph.Lines.
                    nThLine++;

                    // Check item ii maps to result index ii + 1, so the first item reads yVar +
                    // "1".
                    yProp = yVar + (ii + 1);
                    yarr = mApp.ResultArrays[yProp];
                    if (yarr != null)
                    {
                        validArrSize = (short)(ii + 1);
                        if (yarr.GetValidSize(ref validArrSize) != 0)
                        {
                            //below index is for property "Temperature"
                            validArrSize = (short)(ii + 1);
                            short size = yarr.GetValidSize(ref validArrSize);
                            for (short kk = 1; kk <= size; kk++)
                            {
                                string szValX = xarr.get_szValues(kk);
                                string szValY = yarr.get_szValues(kk);
                                if (!string.IsNullOrEmpty(szValX) && !string.IsNullOrEmpty(szValY))
                                {
                                    double valx = CIntlSafeConversion.CIntlSafeDbl(szValX);
                                    double valy = CIntlSafeConversion.CIntlSafeDbl(szValY);
                                    PointData newPoint = new PointData(valx, valy, 0);
                                    newGraph.Lines[nThLine].Add(newPoint);
                                }
                            }
                            // Colour and style are set after the points are added, and only for
                            // streams that have data.
                            newGraph.Lines[nThLine].Linecolor = StreamColours[ii];
                            newGraph.Lines[nThLine].Linestyle = LineStyle.Polygon;
                            string caption = atvService.GetCaption(mApp.Name, yProp, mApp.Language, true);
                            newGraph.Lines[nThLine].Linelabel = $"{caption} [{yarr.Uom}]";
                        }
                    }
                }
            }
            MyGraph = newGraph;
        }

        /// <summary>
        /// Stream checks changed event handler.
        /// </summary>
        /// <param name="sender">Stream checks.</param>
        /// <param name="e">Arguments.</param>
        protected void Streams_IsCheckedChanged(object sender, System.EventArgs e)
        {
            // Any change to a single stream check replots, unless IsAllChecked is applying its
            // value under m_Ignore.
            Refresh();
        }

        /// <summary>
        /// Sets data to plot.
        /// </summary>
        public void SetData()
        {
            // The options come first so that Streams matches the current stream count before
            // DoPlot reads it.
            SetVariableOptions();

            Refresh();
        }

        /// <summary>
        /// Notify the view model that the unit has changed.
        /// </summary>
        public void SetUnit()
        {
            // Only replots; DoPlot reads the units from the arrays again each time.
            Refresh();
        }

        private void Refresh()
        {
            // m_Ignore is set while IsAllChecked changes each item, so the item events stop here
            // and a single Refresh follows.
            if (m_Ignore)
            {
                return;
            }
            //Check if all streams are checked
            CheckIfAllChecked();
            DoPlot();
        }

        /// <summary>
        /// Reads the properties for All stream plot.
        /// </summary>
        /// <param name="propertyBag">EDRPropertyBag object containing the element's persisted attributes.</param>
        protected virtual void ReadProperties(EDRPropertyBag propertyBag)
        {
            m_PlotXVariable = propertyBag.ReadProperty("PlotXVariable", m_def_PlotXVariable);
            m_PlotYVariable = propertyBag.ReadProperty("PlotYVariable", m_def_PlotYVariable);
            m_ChartTitle = propertyBag.ReadProperty("ChartTitle", m_def_ChartTitle);
            m_PlotWallVariable = propertyBag.ReadProperty("PlotWallVariable", m_def_PlotWallVariable);
        }

        /// <summary>
        /// Checks and resets the stream check options once changed.
        /// </summary>
        protected virtual void SetVariableOptions()
        {
            // The list is rebuilt only when its count differs from the app's stream count;
            // otherwise the existing check states are kept. New items are all checked, captioned
            // "Stream 1", "Stream 2" and so on.
            if (Streams.Count != mApp.NumberOfStreams)
            {
                Streams.Clear();
                for (int ii = 1; ii <= mApp.NumberOfStreams; ii++)
                {
                    Streams.Add(new PlotCheckItem { IsChecked = true, Caption = "Stream " + ii });
                }
            }
        }

        private void CheckIfAllChecked()
        {
            bool somethingUnchecked = false;
            foreach(PlotCheckItem item in Streams)
            {
                // Only items whose caption contains "Stream" are counted; every caption created in
                // these classes, including "Composite Hot Stream", contains it.
                if (item.Caption.Contains("Stream") && !item.IsChecked)
                {
                    somethingUnchecked = true;
                    break;
                }
            }
            // Cleared so that the setter only stores and notifies. For example, when the user
            // unchecks Stream 2, IsAllChecked becomes false without unchecking the other streams.
            m_UserChecked = false;
            IsAllChecked = !somethingUnchecked;
            m_UserChecked = true;
        }
        #endregion

        #region properties
        public PlotCheckItems Streams
        {
            get
            {
                return m_Streams;
            }

            set
            {
                m_Streams = value;
                Notify("Streams");
            }
        }

        public bool IsAllChecked
        {
            get
            {
                return m_IsAllChecked;                
            }
            set
            {
                m_IsAllChecked = value;
                // When the user sets the value, it is pushed to every item under m_Ignore and then
                // a single replot follows.
                if (m_UserChecked)
                {
                    m_Ignore = true;
                    foreach (PlotCheckItem item in Streams)
                    {
                        item.IsChecked = value;
                    }
                    m_Ignore = false;
                    Refresh();
                }
                Notify("IsAllChecked");
            }
        }

        public bool IsWallChecked
        {
            get
            {
                return m_IsWallChecked;
            }
            set
            {
                m_IsWallChecked = value;
                // Refresh runs before Notify, so the graph is already replaced when the check
                // notification goes out.
                Refresh();
                Notify("IsWallChecked");
            }
        }

        public bool IsWallVisible
        {
            get
            {
                return m_IsWallVisible;
            }
            set
            {
                // Only notifies the view; whether the wall is drawn depends on IsWallChecked.
                m_IsWallVisible = value;
                Notify("IsWallVisible");
            }
        }
        public EDRGraph MyGraph
        {
            get { return _graph; }
            set { _graph = value;
                Notify("MyGraph");
            }
        }
        #endregion
    }
}
