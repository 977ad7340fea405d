/*
 * Builds a 3D surface plot of wall and stream temperatures against an X result variable and a Z
 * direction, on top of the all-stream plot. ReadProperties adds the Z variable names to the
 * properties the base class reads. DoPlot runs through the base Refresh and first calls
 * ArrangeData, which fills surfaceList with one sorted point list for the wall and one for each
 * stream. It then copies the wall list and the list of each checked stream into polygon lines of a
 * new EDRGraph, which replaces MyGraph. The Z coordinate comes from a Z result array when that
 * array has values, and otherwise from distances computed from the effective width scalar.
 */
using System.Collections.Generic;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Resources;
using Localization = BelneLia.EDR.Resources.Localization;
using BelneLia.Visualisation.Controls.Plot;
using System.Windows.Media;

namespace BelneLia.EDR.Components.Plot
{
    /// <summary>
    /// ViewModel of EDR 3D Plot
    /// </summary>
    public class AllStream3DPlotViewModel : AllStreamPlotViewModel
    {
        #region fields
        /// <summary>
        /// Indicates the number of sections in z direction
        /// </summary>
        private int m_PlotZResolution;
        /// <summary>
        /// Indicates the variable for Z.
        /// </summary>
        private string m_PlotZVariable;
        /// <summary>
        /// Indicates the variable to calculate the Z resolution
        /// </summary>
        private string m_PlotZResolutionVariable;

        private const string m_def_PlotZVariable = "";
        private const string m_def_PlotZResolutionVariable = "";
        /// <summary>
        /// Reused across plots: DoPlot clears it and ArrangeData refills it, with the wall at index
        /// 0 and stream N at index N.
        /// </summary>
        private List<List<Point>> surfaceList = new List<List<Point>>();
        #endregion

        #region constructor
        /// <summary>
        /// Constructor of EDR 3D Plot ViewModel
        /// </summary>
        /// <param name="pApp">IATVApp app</param>
        /// <param name="propertyBag">EDRPropertyBag</param>
        public AllStream3DPlotViewModel(IATVApp pApp, EDRPropertyBag propertyBag) : 
            base(pApp, propertyBag)
        {
        }
        #endregion

        #region protected method
        /// <summary>
        /// The base constructor calls this override before this class's constructor body runs, so
        /// the Z names are already set for the first DoPlot that the base constructor triggers.
        /// </summary>
        protected override void ReadProperties(EDRPropertyBag propertyBag)
        {
            // The base call comes first so the X, Y, wall and title properties are read as well; a
            // missing property falls back to its empty default.
            base.ReadProperties(propertyBag);

            m_PlotZVariable = propertyBag.ReadProperty("PlotZVariable", m_def_PlotZVariable);
            m_PlotZResolutionVariable = propertyBag.ReadProperty("PlotZResolutionVariable", m_def_PlotZResolutionVariable);
        }

        /// <summary>
        /// In the function sets the needed data to the Plot
        /// </summary>
        protected override void DoPlot()
        {
            string xVar = m_PlotXVariable.Trim();
            string yVar = m_PlotYVariable.Trim();
            string wallVar = m_PlotWallVariable.Trim();
            string zVar = m_PlotZVariable.Trim();
            // Cleared so that a replot does not append to the previous plot's lists; the indices
            // used below assume ArrangeData starts adding at index 0.
            surfaceList.Clear();

            // Builds surfaceList as the wall series at index 0, then one series per stream, so
            // stream N is at index N.
            ArrangeData(surfaceList, xVar, yVar, wallVar, zVar);

            IATVService atvService = mApp.ATVService as IATVService;

            EDRGraph newGraph = new EDRGraph();

            string xProp = xVar;
            IATVArray xarr = mApp.ResultArrays[xProp];
            xarr.AddControl(this);
            string xCaption = atvService.GetCaption(mApp.Name, xProp, mApp.Language, true);
            newGraph.xTitle = $"{xCaption} ({xarr.Uom})";
            // The Y axis unit comes from the first stream's array, so a prefix "T" looks up "T1";
            // the ?. leaves the unit blank when that array is missing.
            string yProp = $"{yVar}1";
            IATVArray yarr = mApp.ResultArrays[yProp];
            newGraph.yTitle = $"{Localization.BelneLiaEDRComponentsPlot.Temperature} ({yarr?.Uom})";
            string yCaption = string.Empty;
            string zCaption = string.Empty;
            // The helper derives from the Z variable both the Y-side caption used in the title and
            // the Z axis title.
            PlotViewsHelper.GetZCaptionAndTitle(zVar, mApp, out yCaption, out zCaption);
            newGraph.zTitle = zCaption;
            newGraph.Title = $"{m_ChartTitle} {Localization.BelneLiaEDRComponentsPlot.StreamTemperatures} vs {xCaption} vs {yCaption}";

            //Pass the values to the graph
            short validArrSize = 0;
            // Holds the index of the last added line; it starts at -1 so the first Add makes it 0.
            // A line is added for each included item even when its data is missing, which keeps
            // the counter in step with newGraph.Lines.
            int nThLine = -1;

            if (IsWallChecked)
            {
                // The wall line is added before any stream line, matching surfaceList[0].
                newGraph.Add(new LineData(LineStyle.Polygon, null, "", SymbolStyle.None, null, 1, 1));
                nThLine++;

                yarr = mApp.ResultArrays[wallVar];
                if (yarr != null)
                {
                    newGraph.Lines[nThLine].Linecolor = Colors.Black;
                    newGraph.Lines[nThLine].FillBrush = new SolidColorBrush(Colors.White);
                    newGraph.Lines[nThLine].DataSourceType = PlotDataSourceType.Variant;
                    string caption = atvService.GetCaption(mApp.Name, wallVar, mApp.Language, true);
                    newGraph.Lines[nThLine].Linelabel = $"{caption} [{yarr.Uom}]";
                    // The points come from surfaceList rather than straight from the array, so
                    // they are already parsed, sorted and given a Z value.
                    int iCount = surfaceList[0].Count;
                    for (int ii = 0; ii < iCount; ii++)
                    {
                        double valx = surfaceList[0][ii].X;
                        double valy = surfaceList[0][ii].Y;
                        double valz = surfaceList[0][ii].Z;
                        PointData newPoint = new PointData(valx, valy, valz);
                        newGraph.Lines[nThLine].Add(newPoint);
                    }
                }
            }

            //Stream Temperatures
            for (int ii = 0; ii < Streams.Count; ii++)
            {
                if (Streams[ii].IsChecked)
                {
                    // Check item position ii maps to result index ii + 1. For example, the third
                    // item reads the array yVar + "3" and the list surfaceList[3].
                    int iZone = ii + 1;
                    newGraph.Add(new LineData(LineStyle.Polygon, null, "", SymbolStyle.None, null, 1, 1));
                    nThLine++;
                    yProp = yVar + iZone;
                    yarr = mApp.ResultArrays[yProp];
                    validArrSize = (short)iZone;
                    // The stream is filled only when its array exists and GetValidSize, given the
                    // zone number by reference, returns nonzero; otherwise its line stays empty.
                    if (yarr != null && yarr.GetValidSize(ref validArrSize) != 0)
                    {
                        newGraph.Lines[nThLine].Linecolor = Colors.Black;
                        // Each stream gets its fill colour from StreamColours at the check item
                        // position, with a black outline like the wall.
                        newGraph.Lines[nThLine].FillBrush = new SolidColorBrush(StreamColours[ii]);
                        newGraph.Lines[nThLine].DataSourceType = PlotDataSourceType.Variant;
                        string caption = atvService.GetCaption(mApp.Name, yProp, mApp.Language, true);
                        newGraph.Lines[nThLine].Linelabel = $"{caption} [{yarr.Uom}]";
                        validArrSize = (short)(iZone);
                        // ArrangeData holds one list per stream, empty for a missing array, so
                        // the zone is the stream's index.
                        int iCount = surfaceList[iZone].Count;
                        for (int kk = 0; kk < iCount; kk++)
                        {
                            double valx = surfaceList[iZone][kk].X;
                            double valy = surfaceList[iZone][kk].Y;
                            double valz = surfaceList[iZone][kk].Z;
                            PointData newPoint = new PointData(valx, valy, valz);
                            newGraph.Lines[nThLine].Add(newPoint);
                        }
                    }
                }
            }
            // Assigning MyGraph raises the "MyGraph" notification, so the view receives the whole
            // new graph in one step.
            MyGraph = newGraph;
        }
        #endregion

        #region private method
        /// <summary>
        /// Reads wall and stream temperatures against X and Z, one sorted list each; wall goes
        /// first, then streams in order, an empty list for a missing array.
        /// </summary>
        private void ArrangeData(List<List<Point>> surfaceList, string XVar, string YVar, string WallVar, string ZVar)
        {

            // If the X or wall array is missing, the method returns without adding any list.
            IATVArray arrX = mApp.ResultArrays[XVar];
            IATVArray arrZ = mApp.ResultArrays[ZVar];
            IATVArray arrWall = mApp.ResultArrays[WallVar];
            if (arrX == null || arrWall == null)
            {
                return;
            }
            // The X array size sets how many positions are read for every series; values are read
            // at 1-based positions 1 to size.
            int size = arrX.GetSize();
            m_PlotZResolution = GetZResolution(m_PlotZResolutionVariable, mApp);
            // For example, 40 X values at a resolution of 4 give zCounts = 10.
            int zCounts = size/m_PlotZResolution;
            // zValues is filled only when there is no usable Z array; otherwise it is left unread.
            string[] zValues = new string[size];
            if (arrZ == null || arrZ.GetSize() == 0)
            {
                // Fills zValues from the "Exch_EffectiveWidth" scalar text, zCounts and the
                // resolution, one entry per X position.
                PlotViewsHelper.CalcZDistances(mApp.ResultScalars["Exch_EffectiveWidth"].szValue, zCounts, m_PlotZResolution, zValues);
            }
            double valx, valy, valz;
            string szZ;
            List<Point> TList = new List<Point>();
            for (int ii = 0; ii < size; ii++)
            {
                // Each point takes its Z text from the Z array at the same position, or from
                // zValues[ii] when no Z array is used.
                if (arrZ != null && arrZ.GetSize() > 0)
                {
                    szZ = arrZ.get_szValues((short)(ii + 1));
                }
                else
                {
                    szZ = zValues[ii];
                }
                // A point is kept only when the X, wall and Z texts all parse with
                // double.TryParse. Other points are skipped, so a list can hold fewer than size
                // entries.
                if (double.TryParse(arrX.get_szValues((short)(ii + 1)), out valx) &&
                    double.TryParse(arrWall.get_szValues((short)(ii + 1)), out valy) && double.TryParse(szZ, out valz))
                {
                    Point point = new Point();
                    point.X = valx;
                    // Xsort is given the same value as X; the Sort call below relies on Point's
                    // own comparison.
                    point.Xsort = valx;
                    point.Y = valy; // wall temperature
                    point.Z = valz;
                    TList.Add(point);
                }
            }
            TList.Sort();
            surfaceList.Add(TList);

            //stream
            for (int ii = 0; ii < Streams.Count; ii++)
            {
                // A list is added for every stream, left empty when the array is missing, so
                // stream ii + 1 always sits at index ii + 1.
                List<Point> SList = new List<Point>();
                string yProp = YVar + (ii + 1).ToString();
                IATVArray arrStream = mApp.ResultArrays[yProp];
                if (arrStream != null)
                {
                    for (int jj = 0; jj < size; jj++)
                    {
                        if (arrZ != null && arrZ.GetSize() > 0)
                        {
                            szZ = arrZ.get_szValues((short)(jj + 1));
                        }
                        else
                        {
                            szZ = zValues[jj];
                        }
                        if (double.TryParse(arrX.get_szValues((short)(jj + 1)), out valx) &&
                            double.TryParse(arrStream.get_szValues((short)(jj + 1)), out valy) && double.TryParse(szZ, out valz))
                        {
                            Point point = new Point();
                            point.X = valx;
                            point.Xsort = valx;
                            point.Y = valy; // stream temperature.
                            point.Z = valz;
                            SList.Add(point);
                        }
                    }
                    SList.Sort();
                }
                surfaceList.Add(SList);
            }

            // Duplicate points are handled list by list through PlotViewsHelper, including the
            // wall list, once all lists are built.
            foreach (List<Point> oneList in surfaceList)
            {
                List<Point> tempList = oneList;
                PlotViewsHelper.ResolveDuplicatePoints(ref tempList);
            }
        }
        #endregion
    }
}
