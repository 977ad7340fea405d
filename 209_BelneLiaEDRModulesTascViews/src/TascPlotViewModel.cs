/*
 * Draws an X/Y line plot of result arrays, with the variables chosen from two check lists. The
 * property bag gives comma-separated X and Y variable names (each entry may join several arrays
 * with '+'), optional Y captions and optional flip mappings. The constructor turns these into the
 * check lists. A check change, a finished run or a unit change passes the checked values to Plot.
 * Plot reads each array for its stream, breaks lines where selected layout arrays change value,
 * and publishes a new EDRGraph through MyGraph. m_LastXVar and m_LastYVar carry the previous
 * plot's names from one call to the next so those arrays can be released.
 */
using System;
using BelneLia.EDR.Components.Plot;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.Visualisation.Controls.Plot;
using System.Windows.Media;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace BelneLia.EDR.Modules.TascViews
{
    public class TascPlotViewModel : INotifyPropertyChanged
    {
        #region Instance Variables

        protected const string m_def_PlotFlippedVariables = "";
        private const string m_def_PlotXVariable = "";
        private const string m_def_PlotYVariable = "";
        private const string m_def_ChartTitle = "";
        private const string m_def_PlotXCaptions = "";
        private const string m_def_PlotYCaptions = "";
        protected readonly IATVApp mApp;
        protected readonly EDRPropertyBag plotsViewPropertyBag;
        protected readonly IATVService service;
        /// <summary>
        /// Name of the result scalar read by CheckIfCrossflowPlot.
        /// </summary>
        private readonly string CS_ShlType;

        protected EDRGraph _graph;
        protected bool _isShellSide;
        protected string _String;
        protected string m_PlotFlippedPlot;
        /// <summary>
        /// Entries of the form "y/x/replacement", parsed by Plot when FlipYVariables is set.
        /// </summary>
        protected string[] m_PlotFlippedVariables;
        protected string m_PlotXVariable;
        protected string m_PlotYVariable;
        protected string m_PlotYCaptions;
        protected bool useXCaptionAsTitle;
        protected short m_Stream;
        /// <summary>
        /// Each entry is one selectable item, and may join several array names with '+'.
        /// </summary>
        protected string[] m_XVariables;
        protected string[] m_YVariables;
        protected string[] m_YCaptions;
        /// <summary>
        /// Names split in the last Plot call, kept so the next call can call RemoveControl on those
        /// arrays before choosing new ones.
        /// </summary>
        protected string[] m_LastXVar;
        protected string[] m_LastYVar;
        protected bool m_bConsolePlot;
        protected bool m_bStreamPlot;
        protected bool m_bIsCrossflowPlot;
        /// <summary>
        /// Indexed by stream number in Plot, so series colour follows the stream rather than the
        /// series position.
        /// </summary>
        protected readonly Color[] RGBColours;
        protected SymbolStyle[] DataStyles;

        #endregion 

        #region Properties

        public string MetaDBPath { get; private set; }

        public bool UseXCaptionsAsTitle
        {
            get { return useXCaptionAsTitle; }
            set
            {
                useXCaptionAsTitle = value;
                // Changing the title mode also checks the first item of each list, so both lists
                // have at least that item selected.
                XVariableClass.CheckItemsCollection[0].IsChecked = true;
                YVariableClass.CheckItemsCollection[0].IsChecked = true;
            }
        }

        public EDRGraph MyGraph
        {
            get { return _graph; }
            set
            {
                _graph = value;
                NotifyPropertyChanged("MyGraph");
            }
        }

        public PlotItemsClass XVariableClass { get; set; }
        public PlotItemsClass YVariableClass { get; set; }

        public bool IsShellSide
        {
            get { return _isShellSide; }
            set { _isShellSide = value; }
        }

        public bool FlipYVariables { get; set; } //Sets to true if the plot needs to be inversed

        #endregion

        #region Constructors

        /// <summary>
        /// Reads the plot's variables from the property bag, fills the X and Y check lists (the
        /// first item of each checked), draws the plot and redraws it after each run or unit change.
        /// </summary>
        public TascPlotViewModel(IATVApp pApp, EDRPropertyBag propertyBag)
        {
            mApp = pApp;
            service = pApp.ATVService as IATVService;
            plotsViewPropertyBag = propertyBag;
            CS_ShlType = "ShlType";
            // Stream plots read every series from this stream. With the value 1, each of their
            // lines takes RGBColours[1], which is blue.
            m_Stream = 1;
            RGBColours = new Color[] { Colors.Black, Colors.Blue, Colors.Red, Colors.Cyan, Colors.Green, Colors.Magenta, Color.FromRgb(128, 46, 0), Color.FromRgb(128, 128, 128), Colors.Yellow };
            XVariableClass = new PlotItemsClass(true);
            YVariableClass = new PlotItemsClass(true);
            ReadProperties(propertyBag);
            // An empty or missing PlotXVariables leaves m_XVariables null, so the loop adds no
            // items. Only the first item starts checked.
            for (int i = 0; m_XVariables != null && i < m_XVariables.Length; i++)
            {
                PlotCheckItem item = new PlotCheckItem();
                SetCheckItem(m_XVariables[i], item, i, 0);
                item.IsChecked = i == 0;
                XVariableClass.CheckItemsCollection.Add(item);
            }

            for (int i = 0; m_YVariables != null && i < m_YVariables.Length; i++)
            {
                PlotCheckItem item = new PlotCheckItem();
                SetCheckItem(m_YVariables[i], item, i, 1);
                item.IsChecked = i == 0;
                YVariableClass.CheckItemsCollection.Add(item);
            }

            // The handlers are attached only after the initial check states are set. RefreshPlots
            // then draws the first plot once.
            XVariableClass.CheckItemsCollection.IsCheckedChanged += XVariables_IsCheckChanged;
            YVariableClass.CheckItemsCollection.IsCheckedChanged += YVariables_IsCheckChanged;
            mApp.RunFinished += mApp_RunFinished;
            mApp.UnitUpdated += mApp_UnitUpdated;
            RefreshPlots();
        }

        #endregion

        #region Methods

        public virtual void Plot(string xVariable, string yVariable)
        {
            short i;
            short j;
            int xVarCount;
            int yVarCount;
            string xstr;
            string ystr;
            string dec1;
            string prefix;
            double pressureOffset;
            bool pressureChange;
            EDRGraph graph;
            short[] XCount;
            short iStream;
            bool isPSDPlot;

            // Example: an entry "A/B/C" makes a request to plot A against B plot C instead.
            // Entries that do not split into exactly three parts are ignored, and only the first
            // match is used.
            if (FlipYVariables)
            {
                //See if the plot is inverted or not.
                foreach (string var in m_PlotFlippedVariables)
                {
                    string[] varSplit = var.Split('/');
                    if (varSplit.Length == 3)
                    {
                        if ((varSplit[0] == yVariable && varSplit[1] == xVariable))
                        {
                            yVariable = varSplit[2]; //only take primary plot.
                            break;
                        }
                    }
                }
            }

            i = 0;
            j = 0;
            xVarCount = 1;
            yVarCount = 1;
            xstr = null;
            ystr = null;
            dec1 = null;
            prefix = null;
            // Recomputed on every call because it depends on current result scalars. It decides
            // whether an extra array joins the segment checks.
            m_bIsCrossflowPlot = CheckIfCrossflowPlot();

            #region Pressure offset

            pressureChange = false;
            pressureOffset = 0;
            // Pressure-change requests plot the plain pressure array minus the inlet pressure. For
            // example, an inlet of 200 and a point value of 195 plot as -5.
            if (yVariable == "arPressurePointSSPresChange")
            {
                pressureChange = true;
                IATVScalar inletPressure = mApp.ResultScalars["PresOperInSS"];
                pressureOffset = Convert.ToDouble(inletPressure.szValue);
                yVariable = "arPressurePointSS";
            }
            else if (yVariable == "arPressurePointTSPresChange")
            {
                pressureChange = true;
                IATVScalar inletPressure = mApp.ResultScalars["PresOperInTS"];
                pressureOffset = Convert.ToDouble(inletPressure.szValue);
                yVariable = "arPressurePointTS";
            }

            #endregion

            #region Unregister old events

            // This must happen before m_LastXVar and m_LastYVar are overwritten below; afterwards
            // the previous names are lost.
            if (m_LastXVar != null)
            {
                xVarCount = m_LastXVar.Length;
                i = 0;
                for (; i <= xVarCount - 1; i++)
                {
                    IATVArray y = mApp.ResultArrays[m_LastXVar[i]];
                    if (y != null)
                        y.RemoveControl(this);
                }
            }

            if (m_LastYVar != null)
            {
                yVarCount = m_LastYVar.Length;
                j = 0;
                for (; j <= yVarCount - 1; j++)
                {
                    IATVArray y = mApp.ResultArrays[m_LastYVar[j]];
                    if (y != null)
                        y.RemoveControl(this);
                }
            }

            #endregion

            #region Adjust X & Y variables
            isPSDPlot = false;
            // A '*' in the Y value marks a PSD plot. The marker is stripped, and only the first X
            // array is used.
            if (yVariable.Contains("*"))
            {
                yVariable = yVariable.Replace("*", "");
                isPSDPlot = true;
            }

            // gets x & y variables for plotting
            m_LastXVar = xVariable.Split('+');
            m_LastYVar = yVariable.Split('+');
            xVarCount = m_LastXVar.Length;
            yVarCount = m_LastYVar.Length;

            if (isPSDPlot)
            {
                xVarCount = 1;
            }

            #endregion

            IATVArray[] xCoords = new IATVArray[xVarCount]; 
            i = 0;
            for (; i <= xVarCount - 1; i++)
            {
                xCoords[i] = mApp.ResultArrays[m_LastXVar[i]];
            }

            IATVArray[] yCoords = new IATVArray[yVarCount];
            j = 0;
            for (; j <= yVarCount - 1; j++)
            {
                yCoords[j] = mApp.ResultArrays[m_LastYVar[j]];
            }

            // Builds the arrays whose value changes start a new line segment, with one "previous
            // value" slot for each, all starting empty.
            SetSegmentCheckVariables(out var arrayList, out var previousValuesList);

            graph = new EDRGraph();
            j = 0;
            for (; j <= yVarCount - 1; j++)
            {
                graph.Add(new LineData(LineStyle.Line, null, "", SymbolStyle.DoesNotExist, null, 1, 1));
            }

            // XCount[j] holds the number of points read for series j, taken from PrepareData.
            XCount = new short[yVarCount];
            j = 0;
            for (; j <= yVarCount - 1; j++)
            {
                // Y series pair with the X array at the same position. Later series reuse the last
                // X index. For example, X "a" with Y "b+c" plots b and c both against a.
                if (j < xVarCount)
                {
                    i = j;
                }

                // Stream plots read every series from m_Stream. Other plots read series j from
                // stream j + 1, so each Y array comes from its own stream.
                iStream = (short)(m_bStreamPlot ? m_Stream : j + 1);

                graph.Lines[j] = new LineData(LineStyle.Line, null, "", SymbolStyle.DoesNotExist, null, 1, 1);
                // On the tube side, plotting against this shell-side distance swaps the first
                // segment array for the shell-side shell-number array.
                if (m_LastXVar[i].Contains("arDistAlongExchSS"))
                {
                    if (!this.IsShellSide)
                    {
                        arrayList[0] = mApp.ResultArrays["arShellNoSSAnal"];
                    }
                }

                string YCaption = null;
                // PrepareData returns 0 when either array is missing, which leaves this series
                // without points.
                XCount[j] = PrepareData(m_LastXVar[i], m_LastYVar[j], out xstr, out YCaption, iStream);

                if (pressureChange)
                {
                    YCaption = "Pressure Change";
                }

                // The axis title collects every series caption joined by " + ". The prefix stays
                // null for the first series.
                ystr = ystr + prefix + YCaption;

                // Points are 1-based up to the Y array's valid size for this stream. A point is
                // skipped when either value is empty, and skipped points do not update the
                // previous segment values.
                for (short k = 1; k <= XCount[j]; k++)
                {
                    bool isSegmentBreak = false;
                    string value1 = xCoords[i].get_szValues2(k, iStream);
                    string value2 = yCoords[j].get_szValues2(k, iStream);
                    if (!string.IsNullOrEmpty(value1) && !string.IsNullOrEmpty(value2))
                    {
                        // The first plotted point also counts as a break whenever a tracked array
                        // has a non-empty value there, because the previous values start out
                        // empty.
                        if (CheckForNewSegment(arrayList, previousValuesList, k, iStream))
                        {
                            isSegmentBreak = true;
                        }

                        PointData point;
                        if (pressureChange)
                        {
                            point = new PointData(Convert.ToDouble(value1), CIntlSafeConversion.CIntlSafeDbl(value2) - pressureOffset, 0, "", isSegmentBreak, "style1", false);
                        }
                        else
                        {
                            point = new PointData(Convert.ToDouble(value1), CIntlSafeConversion.CIntlSafeDbl(value2), 0, "", isSegmentBreak, "style1", false);

                        }

                        graph.Lines[j].Add(point);
                        UpdatePreviousValues(ref arrayList, ref previousValuesList, k, iStream);
                    }
                }

                graph.Lines[j].Linelabel = YCaption;
                graph.Lines[j].Linestyle = LineStyle.Line;
                // The colour index is the stream number, so in a non-stream plot series 0, 1 and 2
                // become blue, red and cyan.
                graph.Lines[j].Linecolor = RGBColours[iStream];
                graph.Lines[j].SymbolColour = RGBColours[iStream];

                // dec1 builds the "Y1 + Y2" part of the default title from captions without units.
                // By contrast, ystr holds the captions with units.
                dec1 += prefix + service.GetCaption(mApp.Name, m_LastYVar[j], mApp.Language, true);
                prefix = " + ";
            }

            // set title for graph
            if (m_bStreamPlot && !m_bConsolePlot)
            {
                // In the caption-title mode of a stream plot, the title is set only when the
                // checked Y item's caption equals the configured caption at the same position.
                // Otherwise graph.Title is left unset.
                if (useXCaptionAsTitle)
                {
                    #region User has checked radio option to use plot Y captions as title
                    int i1 = 0;
                    foreach (PlotCheckItem item in YVariableClass.CheckItemsCollection)
                    {
                        if (item.IsChecked)
                        {
                            if (item.Caption == m_YCaptions[i1])
                            {
                                graph.Title = item.Caption;
                            }
                        }
                        i1++;
                    }
                    #endregion
                }
                else
                {
                    // Example title: "Stream 1 Pressure vs Distance". The X caption comes from the
                    // last X index used in the series loop.
                    graph.Title = string.Format("Stream {0} {1} vs {2}", m_Stream, dec1, service.GetCaption(mApp.Name, m_LastXVar[i], mApp.Language, true));
                }
            }
            else if (m_bConsolePlot || !m_bStreamPlot)
            {
                // Outside stream-only plots, the caption-title mode falls back to the "Y vs X"
                // title when the checked caption is not among the configured captions.
                if (useXCaptionAsTitle)
                {
                    int i1 = 0;
                    foreach (PlotCheckItem item in YVariableClass.CheckItemsCollection)
                    {
                        if (item.IsChecked)
                        {
                            if (m_YCaptions.Contains(item.Caption))
                            {
                                graph.Title = item.Caption;
                            }
                            else
                            {
                                graph.Title = string.Format("{0} vs {1}", dec1, service.GetCaption(mApp.Name, m_LastXVar[i], mApp.Language, true));
                            }
                        }
                        i1++;
                    }
                }
                else
                {
                    graph.Title = string.Format("{0} vs {1}", dec1, service.GetCaption(mApp.Name, m_LastXVar[i], mApp.Language, true));
                }
            }

            graph.xTitle = xstr;
            graph.yTitle = ystr;

            if (m_bConsolePlot)
            {
                graph.LegendSize = 10;
            }

            // Assigning through the property raises PropertyChanged so the view picks up the new
            // graph. The old graph object is not modified.
            MyGraph = graph;

        }

        /// <summary>
        /// Sets the value and the display caption of one check item. XorY is 1 for the Y list, and
        /// index selects the matching entry of m_YCaptions.
        /// </summary>
        private void SetCheckItem(string var, PlotCheckItem optVariable, int index, int XorY)
        {
            optVariable.Value = var;

            if (var.Contains("+"))
            {
                // For a combined Y entry with configured captions, an empty caption at this
                // position leaves Caption unset.
                if (!string.IsNullOrEmpty(m_PlotYCaptions) && XorY == 1)
                {
                    if (!string.IsNullOrEmpty(m_YCaptions[index]))
                    {
                        optVariable.Caption = m_YCaptions[index];
                    }
                }
                else
                {
                    // Without a configured caption, the code builds one from words of the first
                    // caption that contain any word of the second, ignoring case. For example,
                    // "Shell side pressure" and "Tube side pressure" give "side pressure " with a
                    // trailing space.
                    string[] multi = var.Trim().Split('+');
                    int cnt = multi.Length;
                    string[] captions = new string[cnt];
                    string commonCaption = null;

                    for (int i = 0; i <= cnt - 1; i++)
                    {
                        captions[i] = service.GetCaption(mApp.Name, multi[i].Trim(), mApp.Language, true);
                    }

                    // Only the first two joined variables are compared. A word is appended once
                    // for every second-caption word it contains.
                    string[] caption1Words = captions[0].Split(' ', '.');
                    string[] caption2Words = captions[1].Split(' ', '.');

                    for (int i = 0; i <= caption1Words.Length - 1; i++)
                    {
                        if (!string.IsNullOrEmpty(caption1Words[i]))
                        {
                            for (int j = 0; j <= caption2Words.Length - 1; j++)
                            {
                                if (!string.IsNullOrEmpty(caption2Words[j]))
                                {
                                    if (caption1Words[i].ToLower().Contains(caption2Words[j].ToLower()))
                                    {
                                        commonCaption = commonCaption + caption1Words[i] + " ";
                                    }

                                }
                            }
                        }
                    }
                    // If the captions share no words, the first caption is used whole.
                    if (string.IsNullOrWhiteSpace(commonCaption))
                    {
                        commonCaption = captions[0];
                    }

                    optVariable.Caption = commonCaption;
                }
            }
            else
            {
                // A single variable uses its configured Y caption when one exists at this
                // position. Otherwise it uses the service caption.
                if (!string.IsNullOrEmpty(m_PlotYCaptions) && XorY == 1 && m_YCaptions.Length != 0)
                {
                    if (!string.IsNullOrEmpty(m_YCaptions[index]))
                    {
                        optVariable.Caption = m_YCaptions[index];
                    }
                    else
                    {
                        optVariable.Caption = service.GetCaption(mApp.Name, var.Trim(), mApp.Language, true);
                    }
                }
                else
                {
                    optVariable.Caption = service.GetCaption(mApp.Name, var.Trim(), mApp.Language, true);
                }
            }
        }

        /// <summary>
        /// Returns the number of points to read for the stream and sets axis titles as "Caption
        /// (unit)". When either array is missing, both titles are empty and the count is 0.
        /// </summary>
        protected short PrepareData(string xVariable, string yVariable, out string xTitle, out string yTitle, short iStream)
        {
            IATVArray xArray = mApp.ResultArrays[xVariable];
            IATVArray yArray = mApp.ResultArrays[yVariable];
            if (xArray == null || yArray == null)
            {
                xTitle = string.Empty;
                yTitle = string.Empty;
                return 0;
            }

            xTitle = string.Format("{0} ({1})", this.service.GetCaption(mApp.Name, xVariable, mApp.Language, true), xArray.Uom);
            yTitle = string.Format("{0} ({1})", this.service.GetCaption(mApp.Name, yVariable, mApp.Language, true), yArray.Uom);

            short stream = iStream;
            // The stream is passed by ref through a local copy, so the caller's iStream is
            // unchanged whatever GetValidSize does with it.
            return yArray.GetValidSize(ref stream);
        }

        /// <summary>
        /// Every list property is comma-separated and trimmed. An empty property leaves its array
        /// null. StreamPlot defaults to true and ConsolePlot to false.
        /// </summary>
        protected virtual void ReadProperties(EDRPropertyBag propertyBag)
        {
            m_PlotXVariable = propertyBag.ReadProperty("PlotXVariables", m_def_PlotXVariable);
            m_PlotYVariable = propertyBag.ReadProperty("PlotYVariables", m_def_PlotYVariable);
            m_bConsolePlot = propertyBag.ReadProperty<bool>("ConsolePlot", false);
            m_bStreamPlot = propertyBag.ReadProperty<bool>("StreamPlot", true);
            m_PlotYCaptions = propertyBag.ReadProperty("PlotYCaptions", m_def_PlotYCaptions);
            m_PlotFlippedPlot = propertyBag.ReadProperty("FlippedYVariables", m_def_PlotFlippedVariables);

            if (!string.IsNullOrEmpty(m_PlotXVariable))
            {
                m_XVariables = m_PlotXVariable.Split(',');

                for (int index = 0; index < m_XVariables.Length; index++)
                {
                    m_XVariables[index] = m_XVariables[index].Trim();
                }
            }

            if (!string.IsNullOrEmpty(m_PlotYVariable))
            {
                m_YVariables = m_PlotYVariable.Split(',');

                for (int index = 0; index < m_YVariables.Length; index++)
                {
                    m_YVariables[index] = m_YVariables[index].Trim();
                }
            }

            if (!string.IsNullOrEmpty(m_PlotYCaptions))
            {
                m_YCaptions = m_PlotYCaptions.Split(',');

                for (int index = 0; index < m_YCaptions.Length; index++)
                {
                    m_YCaptions[index] = m_YCaptions[index].Trim();
                }
            }

           
            if (!string.IsNullOrEmpty(m_PlotFlippedPlot))
            {
                m_PlotFlippedVariables = m_PlotFlippedPlot.Split(',');
                for (int index = 0; index < m_PlotFlippedVariables.Length; index++)
                {
                    m_PlotFlippedVariables[index] = m_PlotFlippedVariables[index].Trim();
                }
            }

        }

        /// <summary>
        /// When several items are checked, the last one in each list wins. When none is checked, an
        /// empty string is passed to Plot.
        /// </summary>
        public virtual void XVariables_IsCheckChanged(object sender, EventArgs e)
        {
           string XvariableString = "";
           string YVarriableString = "";
           foreach (PlotCheckItem item in XVariableClass.CheckItemsCollection)
           {
               if (item.IsChecked)
               {
                   XvariableString = item.Value; //(xVariable value)
               }
           }

           foreach (PlotCheckItem item in YVariableClass.CheckItemsCollection)
           {
               if (item.IsChecked)
               {
                   YVarriableString = item.Value; // (yVariable value)
               }
           }
           Plot(XvariableString, YVarriableString);
        }

        public virtual void YVariables_IsCheckChanged(object sender, EventArgs e)
        {
            string XvariableString = "";
            string YVarriableString = "";
            foreach (PlotCheckItem item in XVariableClass.CheckItemsCollection)
            {
                if (item.IsChecked)
                {
                    XvariableString = item.Value;
                }
            }

            foreach (PlotCheckItem item in YVariableClass.CheckItemsCollection)
            {
                if (item.IsChecked)
                {
                    YVarriableString = item.Value;
                }
            }
            Plot(XvariableString, YVarriableString);
        }

        public void RefreshPlots()
        {
            string XvariableString = "";
            string YVarriableString = "";
            foreach (PlotCheckItem item in XVariableClass.CheckItemsCollection)
            {
                if (item.IsChecked)
                {
                    XvariableString = item.Value; //(xVariable value)
                }
            }

            foreach (PlotCheckItem item in YVariableClass.CheckItemsCollection)
            {
                if (item.IsChecked)
                {
                    YVarriableString = item.Value; // (yVariable value)
                }
            }

            Plot(XvariableString, YVarriableString);
        }

        private void mApp_RunFinished()
        {
            UpdatePlot();
        }

        private void mApp_UnitUpdated(short UnitString)
        {
            UpdatePlot();
        }

        /// <summary>
        /// Run and unit events may arrive off the UI thread. In that case the refresh is queued to
        /// the dispatcher and runs later, rather than immediately.
        /// </summary>
        private void UpdatePlot()
        {
            if(Application.Current.Dispatcher.CheckAccess())
            {
                RefreshPlots();
                return;
            }

            Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                RefreshPlots();
            }));
        }

        /// <summary>
        /// Reports a break when any tracked array's value at point iP differs from the value stored
        /// for the previously plotted point.
        /// </summary>
        private bool CheckForNewSegment(List<IATVArray> arrayList, List<string> prevousValuesList, short iP, short iS)
        {
            bool isNewSegment = false;
            for (int index = 0; index < arrayList.Count; index++)
            {
                // Missing arrays are skipped here and in UpdatePreviousValues.
                if (arrayList[index] == null)
                {
                    continue;
                }

                if (arrayList[index].get_szValues2(iP, iS) != prevousValuesList[index])
                {
                    isNewSegment = true;
                }
            }
            return isNewSegment;
        }

        /// <summary>
        /// Shell side tracks shell number, tube pass and shell pass; tube side tracks shell number
        /// and pass. Crossflow plots add one more array. Lookups that return null stay in the list
        /// and are skipped by the checks.
        /// </summary>
        private void SetSegmentCheckVariables(out List<IATVArray> arrayList, out List<string> previousValuesList)
        {
            arrayList = new List<IATVArray>();
            if (this.IsShellSide)
            {
                arrayList.Add(mApp.ResultArrays["arShellNoSSAnal"]);
                arrayList.Add(mApp.ResultArrays["arTubePassSS"]);
                arrayList.Add(mApp.ResultArrays["arShellPassNo"]);
                if (m_bIsCrossflowPlot)
                {
                    arrayList.Add(mApp.ResultArrays["arDistAlongExchSS"]);
                }
            }
            else
            {
                arrayList.Add(mApp.ResultArrays["arShellNoTSAnal"]);
                arrayList.Add(mApp.ResultArrays["arPassNo"]);
                if (m_bIsCrossflowPlot)
                {
                    arrayList.Add(mApp.ResultArrays["arUpShellTS"]);
                }
            }

            previousValuesList = new List<string>();
            for (int index = 0; index < arrayList.Count; index++)
            {
                previousValuesList.Add(string.Empty);
            }
        }

        /// <summary>
        /// Stores each tracked array's value at this point, so the next CheckForNewSegment call
        /// compares against it.
        /// </summary>
        private void UpdatePreviousValues(ref List<IATVArray> arrayList, ref List<string> previousValuesList, short iP, short iS)
        {
            for (int index = 0; index < arrayList.Count; index++)
            {
                if (arrayList[index] == null)
                {
                    continue;
                }

                previousValuesList[index] = arrayList[index].get_szValues2(iP, iS);
            }
        }

        private bool CheckIfCrossflowPlot()
        {
            bool isCrossflow = false;
            // A ShlType of "6" or "7", or a modelling option of "2", marks the plot as crossflow.
            // Any other values do not.
            string shlType = mApp.ResultScalars[CS_ShlType].szValue;
            string shlModelOption = mApp.Scalars["EshellModelingOption"].szValue;
            if (shlType == "6" || shlType == "7" || shlModelOption == "2")
            {
                isCrossflow = true;
            }

            return isCrossflow;
        }

        #endregion 

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(info));
        }

        /// <summary>
        /// Same as NotifyPropertyChanged, under a shorter name.
        /// </summary>
        protected void Notify(string propName)
        {
            NotifyPropertyChanged(propName);
        }

        #endregion
    }
}
