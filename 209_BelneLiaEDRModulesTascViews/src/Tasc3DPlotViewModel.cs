/*
 * Builds a 3D graph for the exchanger views, with X and Z read from result arrays and one filled
 * point series for each '+'-separated Y variable. Plot first checks the Z resolution and returns
 * early, leaving the current graph as it is, when that resolution is below 1. Otherwise
 * ArrangeData turns each Y variable's result rows into a sorted list of points in surfaceList.
 * Plot then walks each list, adding a new-segment point where the pass or shell number changes,
 * and sets the titles. The finished graph is assigned to MyGraph only at the end. ReadProperties
 * supplies the Z, size, pass and shell array names and the shell-side flag that every later step
 * uses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;
using BelneLia.Visualisation.Controls.Plot;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Components.Plot;
using BelneLia.EDR.Modules.GeneralScreens;
using ATVInterfacesVB;
using Point = BelneLia.EDR.Components.Plot.Point;


namespace BelneLia.EDR.Modules.TascViews
{
    public class Tasc3DPlotViewModel : TascPlotViewModel
    {
        /// <summary>
        /// Name of the result array that gives each point's Z value; GetZTitle also uses its
        /// caption and unit for the Z-axis title.
        /// </summary>
        private string m_PlotZVariable;
        private int m_iPlotZResolution;
        /// <summary>
        /// Name of the result array whose valid size, for the current stream, sets how many rows
        /// ArrangeData reads.
        /// </summary>
        private string m_SizeKey;
        private string m_CrossflowPassVariable;
        private string m_ShellNoVariable;
		
        /// <summary>
        /// Shell-side flag. It decides which arrays CalcZResolution compares, and a false value
        /// turns on the tube-side pass sorting and segment breaks.
        /// </summary>
        private bool m_IsShellSide;
        /// <summary>
        /// Refreshed at the start of each Plot call from the TubePassLayout scalar, before
        /// ArrangeData reads it.
        /// </summary>
        private bool m_IsNotRibbon;

		private const string m_def_PlotZVariable = "";
        private const string m_def_SizeKey = "";
        private const string m_def_CrossflowPassVariable = "";
        private const string m_def_ShellNoVariable = "";

        /// <summary>
        /// Holds one point list for each Y variable, in the order of the split Y names; it is
        /// cleared and rebuilt on every Plot call.
        /// </summary>
        private List<List<Point>> surfaceList = new List<List<Point>>();

        
        public Tasc3DPlotViewModel(ATVInterfacesVB.IATVApp pApp,EDRPropertyBag PropertyBag)
            : base(pApp, PropertyBag)
        {
            
        }

        /// <summary>
        /// An empty or null X or Y name makes the method return before any state changes, so the
        /// previous graph stays shown.
        /// </summary>
        public override void Plot(string xVariable, string yVariable)
        {
            if (xVariable == "" || xVariable == null)
                return;

            if (yVariable == "" || yVariable == null)
                return;

            short itrypcount = 0;
            short tubeCount = 0;
            int XVariableArraySize = 1;
            int YVariableArraySize = 1;

            string xTitle = null;
            string yTitle = null;
            string Title = null;
            string separator = null;

            m_IsNotRibbon = IsNotRibbonLayout();

            bool bPresChange = false;
            double PresOperInSSDbl = 0;

            // The two pressure-change names are pseudo-variables: they plot the real pressure
            // array with the operating pressure scalar subtracted from every Y value in GetPoint.
            // The tube-side value is also stored in PresOperInSSDbl.
            if (yVariable == "arPressurePointSSPresChange")
            {
                bPresChange = true;

                var PresOperInSS = mApp.ResultScalars["PresOperInSS"];
                PresOperInSSDbl = System.Convert.ToDouble(PresOperInSS.szValue);

                yVariable = "arPressurePointSS";
            }

            if (yVariable == "arPressurePointTSPresChange")
            {
                bPresChange = true;

                var PresOperInTS = mApp.ResultScalars["PresOperInTS"];
                PresOperInSSDbl = System.Convert.ToDouble(PresOperInTS.szValue);

                yVariable = "arPressurePointTS";
            }

            bool combinevars = false;

            // A '*' anywhere in the Y string is stripped and limits the X count to 1, so every Y
            // series takes its X axis title from the first X variable. For example, "A+B*" becomes
            // "A+B" with XVariableArraySize 1.
            if (yVariable.Contains("*"))
            {
                yVariable = yVariable.Replace("*", "");
                combinevars = true;
            }

            m_LastXVar = xVariable.Split('+');
            m_LastYVar = yVariable.Split('+');
            XVariableArraySize = m_LastXVar.Length;
            YVariableArraySize = m_LastYVar.Length;

            if (combinevars)
                XVariableArraySize = 1;

            // The resolution counts the rows that share the first row's Z and pass values; when it
            // is 0, the arrays are missing or empty and nothing is plotted.
            m_iPlotZResolution = CalcZResolution();

            if (m_iPlotZResolution < 1)
            {
                return;
            }

            surfaceList.Clear();

            // Point X values always come from the first X variable, whatever the number of X
            // names.
            for (tubeCount = 0; tubeCount <= YVariableArraySize - 1; tubeCount++)
            {
                List<Point> pointList = new List<Point>();
                ArrangeData(pointList, m_LastXVar[0], m_LastYVar[tubeCount], m_PlotZVariable, m_CrossflowPassVariable, m_ShellNoVariable);
                surfaceList.Add(pointList);
            }

            EDRGraph MyGraphTemp = new EDRGraph();

            // One line for each Y variable is added first, so the indexed assignments in the next
            // loop stay in range.
            for (tubeCount = 0; tubeCount <= YVariableArraySize - 1; tubeCount++)
            {
                MyGraphTemp.Add(new LineData(LineStyle.None));
            }

            for (tubeCount = 0; tubeCount <= YVariableArraySize - 1; tubeCount++)
            {
                // itrypcount keeps the last index below the X count. It later picks the X variable
                // whose caption and title label the X axis.
                if (tubeCount < XVariableArraySize)
                {
                    itrypcount = tubeCount;
                }

                // Colours are taken from RGBColours at one past the series index.
                short itryrp = (short)(tubeCount + 1);

                MyGraphTemp.Lines[tubeCount] = new LineData(LineStyle.None);

                string currentYCaption, currentYTitle;
                PlotViewsHelper.GetCaptionAndTitle(m_LastYVar[tubeCount], mApp, out currentYCaption, out currentYTitle);

                if (bPresChange)
                {
                    currentYTitle = "Pressure Change";
                }
                // Captions and titles build up as "A + B + C", because separator is null only for
                // the first series.
                Title = Title + separator + currentYCaption;
                yTitle = yTitle + separator + currentYTitle;
                separator = " + ";

                var pntList = surfaceList[tubeCount];

                // An empty list, such as one where ArrangeData found a missing array, leaves the
                // line with no points but still in the graph.
                if (pntList.Count == 0)
                {
                    continue;
                }

                int lastPassNo = pntList[0].PassNo;
                int lastShellNo = pntList[0].ShellNo;
                double currrentZOfData = pntList[0].Z;

                

                for (short i = 0; i < pntList.Count; i++)
                {
                    // Two cases add extra points flagged as new segments before the normal point.
                    // The first case is when Z is unchanged but the pass or shell differs. The
                    // second is on the tube side, when the pass changes within the same shell.
                    double thisZOfData = pntList[i].Z;

                    // End of crossflow points
                    if (currrentZOfData == thisZOfData && (lastPassNo != pntList[i].PassNo || lastShellNo != pntList[i].ShellNo))
                    {
                        PointData endpotuple = GetPoint(pntList[i], bPresChange, PresOperInSSDbl, true);
                        MyGraphTemp.Lines[tubeCount].Add(endpotuple);
                    }
                    else if (!m_IsShellSide && lastPassNo != pntList[i].PassNo && lastShellNo == pntList[i].ShellNo)
                    {
                        // Adds a new-segment copy of every following point that shares point i's Z
                        // and the previous shell. Point i itself is then added a second time,
                        // unflagged, below.
                        for (int idata = i; (idata < pntList.Count) && (pntList[i].Z == pntList[idata].Z) && (lastShellNo == pntList[idata].ShellNo); idata++)
                        {
                            PointData endpotuple = GetPoint(pntList[idata], bPresChange, PresOperInSSDbl, true);
                            MyGraphTemp.Lines[tubeCount].Add(endpotuple);
                        }
                    }

                    PointData po = GetPoint(pntList[i], bPresChange, PresOperInSSDbl);

                    MyGraphTemp.Lines[tubeCount].Add(po);

                    // Z, pass and shell are tracked from the point just added, so each comparison
                    // looks only at neighbouring points.
                    currrentZOfData = thisZOfData;
                    lastPassNo = pntList[i].PassNo;
                    lastShellNo = pntList[i].ShellNo;
                }

                MyGraphTemp.Lines[tubeCount].Linelabel = currentYTitle;
                MyGraphTemp.Lines[tubeCount].Linecolor = Colors.Black;
                MyGraphTemp.Lines[tubeCount].FillBrush = new SolidColorBrush(RGBColours[itryrp]);
                MyGraphTemp.Lines[tubeCount].DataSourceType = PlotDataSourceType.Results; 

            }

            string xvarCaption;
            
            // The X axis caption comes from the X variable chosen through itrypcount, or the first
            // one when '*' was used.
            PlotViewsHelper.GetCaptionAndTitle(m_LastXVar[itrypcount], mApp, out xvarCaption, out xTitle);
            if (m_bStreamPlot && !m_bConsolePlot)
            {
                // Checked items are matched to m_YCaptions by position. The last match sets the
                // title; if none matches, the title stays unset.
                if (useXCaptionAsTitle)
                {
                    int i = 0;
                    foreach (var item in YVariableClass.CheckItemsCollection)
                    {
                        if (item.IsChecked)
                        {
                            if (item.Caption == m_YCaptions[i])
                                MyGraphTemp.Title = item.Caption;
                        }
                        i++;
                    }
                }
                else
                {
                    MyGraphTemp.Title = String.Format("Stream {0} {1} vs {2}", m_Stream, Title, xvarCaption);
                }                
            }
            else if (m_bConsolePlot || !m_bStreamPlot)
            {
                // This branch runs whenever the stream-plot branch does not. Each checked item
                // overwrites the title, so the last checked item decides the result.
                if (useXCaptionAsTitle)
                {
                    int i = 0;
                    foreach (var item in YVariableClass.CheckItemsCollection)
                    {
                        if (item.IsChecked)
                        {
                            if (m_YCaptions.Contains(item.Caption))
                                MyGraphTemp.Title = item.Caption;
                            else
                            {
                                MyGraphTemp.Title = String.Format("{0} vs {1} vs {2}", Title, xvarCaption, service.GetCaption(mApp.Name, m_PlotZVariable, mApp.Language, true));
                            }
                        }
                        i++;
                    }
                }
                else
                {
                    MyGraphTemp.Title = String.Format("{0} vs {1} vs {2}", Title, xvarCaption, service.GetCaption(mApp.Name, m_PlotZVariable, mApp.Language, true));
                }
            }
            MyGraphTemp.xTitle = xTitle;
            MyGraphTemp.yTitle = yTitle;
            MyGraphTemp.zTitle = GetZTitle();

            if (m_bConsolePlot)
            {
                MyGraphTemp.LegendSize =10;
            }

            
            // The graph is assigned only when complete, so MyGraph never holds a half-built graph.
            MyGraph = MyGraphTemp;
        }

        protected override void ReadProperties(EDRPropertyBag propertyBag)
        {
            base.ReadProperties(propertyBag);

            m_PlotZVariable = propertyBag.ReadProperty("PlotZVariable", m_def_PlotZVariable);
            m_SizeKey = propertyBag.ReadProperty("SizeKey", m_def_SizeKey);
            m_CrossflowPassVariable = propertyBag.ReadProperty("CrossflowPassVariable", m_def_CrossflowPassVariable);
            // Shell side is the default when the property bag does not hold IsShellSide.
            m_IsShellSide = propertyBag.ReadProperty<bool>("IsShellSide", true);
            m_ShellNoVariable = propertyBag.ReadProperty("ShellNoVariable", m_def_ShellNoVariable);

        }

        /// <summary>
        /// Gives "caption (unit)" for the Z variable, or an empty string when no Z name is set or
        /// no array has that name.
        /// </summary>
        private string GetZTitle()
        {

            string ztitle = string.Empty;

            if ((m_PlotZVariable != string.Empty) && (mApp.ResultArrays[m_PlotZVariable] != null))
            {
                var zz = mApp.ResultArrays[m_PlotZVariable];
                ztitle = String.Format("{0} ({1})", service.GetCaption(mApp.Name, m_PlotZVariable, mApp.Language, true), zz.Uom);
            }

            return ztitle;
        }

        /// <summary>
        /// Fills pointList with one point for each row where all five values parse. If any of the
        /// six arrays is missing, the method returns and the list stays empty.
        /// </summary>
        private void ArrangeData(List<Point> pointList, string xVar, string yVar, string zVar, string xPassVar, string shellNoVar )
        {
            var crossFlowPassVar = mApp.ResultArrays[xPassVar];            
            var sizeVar = mApp.ResultArrays[m_SizeKey];

            var xVariable = mApp.ResultArrays[xVar];
            var yVariable = mApp.ResultArrays[yVar];
            var zVariable = mApp.ResultArrays[zVar];
            var shellNoVariable = mApp.ResultArrays[shellNoVar];

            if (crossFlowPassVar == null || sizeVar == null || xVariable == null || yVariable == null || zVariable == null || shellNoVariable == null)
                return;

            int NumberOfPassesHalf = PlotViewsHelper.NumberOfPassesShellTube(crossFlowPassVar, 1);

            // GetValidSize takes the stream by reference, and the same m_Stream then selects the
            // column in every get_szValues2 call.
            int size = (int)sizeVar.GetValidSize(ref m_Stream);

            for (int i = 0; i < size; i++)
            {
                // Result rows are indexed from 1.
                int row = i + 1;

                double xdata, ydata, zdata;
                int xpassNo, ishellNo;
                bool bx = double.TryParse(xVariable.get_szValues2((short)row, m_Stream), out xdata);
                bool by = double.TryParse(yVariable.get_szValues2((short)row, m_Stream), out ydata);
                bool bz = double.TryParse(zVariable.get_szValues2((short)row, m_Stream), out zdata);
                bool bxPassNo = int.TryParse(crossFlowPassVar.get_szValues2((short)row, m_Stream), out xpassNo);
                bool bShellNo = int.TryParse(shellNoVariable.get_szValues2((short)row, m_Stream), out ishellNo);

                if (bx && by && bz && bxPassNo && bShellNo)
                {
                    Point v = new Point();
                    v.X = xdata;
                    v.Xsort = xdata;
                    v.Y = ydata;
                    v.Z = zdata;
                    v.PassNo = xpassNo;
                    v.ShellNo = ishellNo;

                    // In non-ribbon layouts, a point that repeats an earlier point's X, Z and pass
                    // is moved into a higher pass band. The check runs against the pass number as
                    // it changes, so one point can be shifted more than once.
                    if (m_IsNotRibbon)
                    {
                        for (int j = 0; j < pointList.Count; j++)
                        {
                            if (pointList[j].X == v.X &&
                                pointList[j].Z == v.Z &&
                                pointList[j].PassNo == v.PassNo)
                            {
                                v.PassNo += NumberOfPassesHalf;
                            }
                        }
                    }

                    pointList.Add(v);
                }
            }

            // The default Point ordering is applied first, and then duplicate positions are
            // resolved in the sorted list.
            pointList.Sort();

            // handle special cases when 2 points sharing the same place, >ve+-ve, -ve+-ve, x(i)=x(i+1),y(i)=y(i+1)          
            PlotViewsHelper.ResolveDuplicatePoints(ref pointList);

            // On the tube side of a non-ribbon layout, the list is sorted again so that each shell
            // and pass forms one contiguous run. The pass-change logic in Plot depends on this
            // order.
            if (m_IsNotRibbon && !m_IsShellSide)
            {
                NotRibbonSortPoints(ref pointList);
            }

        }

        /// <summary>
        /// Counts row 1 plus every later row whose trimmed Z and pass strings both equal row 1's.
        /// For example, the rows (0,1),(0,1),(0.5,1),(0,2) give 2. Rows are read in step up to the
        /// Z array's size.
        /// </summary>
        private int CalcZResolution()
        {
            int iPlotResolution = 0;

            IATVArray zVar;
            IATVArray plotZVariable;

            if (m_IsShellSide)
            {
                zVar = mApp.ResultArrays["arUpShellSS"];
                plotZVariable = mApp.ResultArrays["arTubePassSS"]; 
            }
            else
            {
                zVar = mApp.ResultArrays["arDistAlongExchTS"];                
                plotZVariable = mApp.ResultArrays["arPassNo"];                
            }

            if ((zVar != null) && (plotZVariable != null) && (zVar.GetSize() > 0) && (plotZVariable.GetSize() > 0))
            {   
                int iResCount = 1;
                string szPrevZValue = zVar.get_szValues((short)1).Trim();
                string szPrevPlotZValue = plotZVariable.get_szValues((short)1).Trim();

                for (short iRow = 2; iRow <= zVar.GetSize(); iRow++)
                {
                    if ((zVar.get_szValues(iRow).Trim() == szPrevZValue) && (plotZVariable.get_szValues(iRow).Trim() == szPrevPlotZValue))
                    {
                        iResCount++;
                    }
                }
                iPlotResolution = iResCount;
            }

            return iPlotResolution;
        }

        /// <summary>
        /// Returns true only when the TubePassLayout scalar exists and its text is exactly "1" or
        /// "2".
        /// </summary>
        private bool IsNotRibbonLayout()
        {
            if (mApp.ResultScalars["TubePassLayout"] != null)
            {
                if (mApp.ResultScalars["TubePassLayout"].szValue == "2" || mApp.ResultScalars["TubePassLayout"].szValue == "1") // non Ribbon
                {
                    return true;
                }
            }

            return false;
        }

        private void NotRibbonSortPoints(ref List<Point> pointList)
        {
            pointList.Sort(
            (Point first, Point second) =>
            {
                // Sort order is shell number, then pass number, then Z, and finally Xsort.
                return first.ShellNo.CompareTo(second.ShellNo) != 0 ? first.ShellNo.CompareTo(second.ShellNo) :
                        first.PassNo.CompareTo(second.PassNo) != 0 ? first.PassNo.CompareTo(second.PassNo) :
                        first.Z.CompareTo(second.Z) != 0 ? first.Z.CompareTo(second.Z) :
                        first.Xsort.CompareTo(second.Xsort);
            });

        }

        /// <summary>
        /// newSegment is passed straight through to PointData; Plot sets it only for the extra
        /// points that start a segment.
        /// </summary>
        private PointData GetPoint(Point point, bool pressurechange, double PresOperInSSDbl, bool newSegment = false)
        {

            if (pressurechange)
            {
                // Pressure change is the Y value minus the stored operating pressure. For example,
                // 101.3 with an operating pressure of 100 plots as 1.3.
                return new PointData(point.X, point.Y - PresOperInSSDbl, point.Z, "", newSegment, "style1", false);
            }
            else
            {
                return new PointData(point.X, point.Y, point.Z, "", newSegment, "style1", false);
            }
        }
    }
}
