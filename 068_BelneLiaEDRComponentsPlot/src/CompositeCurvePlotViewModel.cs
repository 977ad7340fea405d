/*
 * Plots composite hot and cold curves alongside individual stream temperatures, reusing the base
 * class's check items, wall check and refresh flow. The check list starts with the two composite
 * items, then one item per stream, except for crossflow exchangers, where only the composites are
 * listed and the wall option is hidden. DoPlot reads composite points from the comma-separated
 * composite Y names against the composite X array. It reads stream points from the base Y prefix
 * against the base X array, with every value fetched in the units of the base X array and the
 * first stream array.
 */
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Resources;
using Localization = BelneLia.EDR.Resources.Localization;
using BelneLia.Visualisation.Controls.Plot;
using ATVInterfacesVB;
using System.Windows.Media;

namespace BelneLia.EDR.Components.Plot
{
    /// <summary>
    /// ViewModel of EDR composite curve plot.
    /// </summary>
    public class CompositeCurvePlotViewModel : AllStreamPlotViewModel
    {
        #region variables
        /// <summary>
        /// Name of the X array that the two composite curves are plotted against.
        /// </summary>
        private string m_CompositeXVariable;
        /// <summary>
        /// Comma-separated array names: the first serves the hot composite item at index 0 and the
        /// second the cold composite item at index 1.
        /// </summary>
        private string m_CompositeYVariables;

        private const string m_def_CompositeXVariable = @"";
        private const string m_def_CompositeYVariables = @"";
        #endregion

        #region constructor
        /// <summary>
        /// Constructor of EDR composite curve plot ViewModel
        /// </summary>
        /// <param name="pApp">IATVApp app</param>
        /// <param name="propertyBag">EDRPropertyBag</param>
        public CompositeCurvePlotViewModel(IATVApp pApp, EDRPropertyBag propertyBag) : 
            base(pApp, propertyBag)
        {
            // Runs after the base constructor has already plotted once; setting the property
            // replots without the wall, so the wall starts unchecked.
            IsWallChecked = false;
        }
        #endregion

        #region protected method
        /// <summary>
        /// In this function set the needed data to plot.
        /// </summary>
        protected override void DoPlot()
        {
            string yCaption = string.Empty;
            string xCaption = string.Empty;

            string xVar = m_PlotXVariable.Trim();
            string yVar = m_PlotYVariable.Trim();
            string CompositeXVar = m_CompositeXVariable.Trim();
            string wallVar = m_PlotWallVariable.Trim();
            // The split does not trim, so each name is used exactly as written between the commas.
            string[] s1 = m_CompositeYVariables.Split(',');

            IATVService atvService = mApp.ATVService as IATVService;

            EDRGraph newGraph = new EDRGraph();

            string xProp = xVar;
            IATVArray xarr = mApp.ResultArrays[xProp];
            xarr.AddControl(this);
            string xCaptionWithUnit = atvService.GetCaption(mApp.Name, xProp, mApp.Language, true);
            newGraph.xTitle = $"{xCaptionWithUnit} ({xarr.Uom})";
            // xCaption holds the X unit, not a caption, and is passed to get_Values so every X
            // value is read in that unit; yCaption likewise holds the Y unit for values and
            // labels.
            xCaption = xarr.Uom;
            string yProp = $"{yVar}1";
            IATVArray yarr = mApp.ResultArrays[yProp];
            newGraph.yTitle = $"Temperature ({yarr?.Uom})";
            yCaption = yarr?.Uom;
            newGraph.Title = $"{m_ChartTitle} Stream Temperatures vs {xCaptionWithUnit}";

            //Pass the values to the graph
            short validArrSize = 0;
            int nThLine = -1;

            if (IsWallChecked)
            {
                newGraph.Add(new LineData(LineStyle.Polygon, null, "", SymbolStyle.None, null, 1, 1));
                nThLine++;     
                //we want to plot wall to compare with composite curve, although all stream are checked
                yarr = mApp.ResultArrays[wallVar];
                // The X array is fetched again by name because the stream loop below reassigns
                // xarr.
                xarr = mApp.ResultArrays[xProp];
                if (yarr != null)
                {
                    newGraph.Lines[nThLine].Linecolor = Colors.Black;
                    newGraph.Lines[nThLine].Linestyle = LineStyle.Dash;
                    string caption = atvService.GetCaption(mApp.Name, wallVar, mApp.Language, true);
                    newGraph.Lines[nThLine].Linelabel = $"{caption} [{yCaption}]";
                    // Wall points are read at positions 1 up to the GetValidSize result; each
                    // get_Values result is turned into text and then converted by CIntlSafeDbl.
                    for (short size = yarr.GetValidSize(ref validArrSize), i = 1; i <= size; i++)
                    {
                        string szValX = xarr.get_Values(i, xCaption).ToString();
                        string szValY = yarr.get_Values(i, yCaption).ToString();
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
                    newGraph.Add(new LineData(LineStyle.Polygon, null, "", SymbolStyle.None, null, 1, 1));
                    nThLine++;
                    // Items 0 and 1 are the composites and read s1[0] or s1[1] against
                    // CompositeXVar. Later items map to streams: item 2 reads yVar + "1" and item
                    // 3 reads yVar + "2".
                    if (ii <= 1)
                    {
                        yProp = s1[ii];
                        xarr = mApp.ResultArrays[CompositeXVar];
                    }
                    else
                    {
                        yProp = yVar + (ii - 1);
                        xarr = mApp.ResultArrays[xProp];
                    }
                    yarr = mApp.ResultArrays[yProp];                    
                    // GetNonEmptySize serves both as the gate and as the upper bound of the
                    // 1-based read loop.
                    if (yarr != null && yarr.GetNonEmptySize() != 0)
                    {
                        short size = yarr.GetNonEmptySize();
                        for (short k = 1; k <= size; k++)
                        {
                            string szValX = xarr.get_Values(k, xCaption).ToString();
                            string szValY = yarr.get_Values(k, yCaption).ToString();
                            if (!string.IsNullOrEmpty(szValX) && !string.IsNullOrEmpty(szValY))
                            {
                                double valx = CIntlSafeConversion.CIntlSafeDbl(szValX);
                                double valy = CIntlSafeConversion.CIntlSafeDbl(szValY);
                                PointData newPoint = new PointData(valx, valy, 0);
                                newGraph.Lines[nThLine].Add(newPoint);
                            }
                        }
                        // The colour is indexed by check item position, so the hot composite takes
                        // StreamColours[0] and stream 1 takes StreamColours[2].
                        newGraph.Lines[nThLine].Linecolor = StreamColours[ii];
                        newGraph.Lines[nThLine].Linestyle = LineStyle.Polygon;
                        string caption;
                        // The composite lines get fixed localized labels, while streams use the
                        // service caption of their array.
                        if (ii == 0)
                        {
                            caption = Localization.BelneLiaEDRComponentsPlot.CompositeHot;
                        }
                        else if (ii == 1)
                        {
                            caption = Localization.BelneLiaEDRComponentsPlot.CompositeCold;
                        }
                        else
                        {
                            caption = atvService.GetCaption(mApp.Name, yProp, mApp.Language, true);
                        }
                        newGraph.Lines[nThLine].Linelabel = $"{caption} [{yCaption}]";
                    }
                }
            }

            MyGraph = newGraph;
        }

        protected override void ReadProperties(EDRPropertyBag propertyBag)
        {
            base.ReadProperties(propertyBag);

            m_CompositeXVariable = propertyBag.ReadProperty("CompositeXVariable", m_def_CompositeXVariable);
            m_CompositeYVariables = propertyBag.ReadProperty("CompositeYVariables", m_def_CompositeYVariables);
        }

        protected override void SetVariableOptions()
        {
            // Rebuilds when the count without the two composite items differs from the stream
            // count, or when IsWallVisible equals the crossflow result. Each rebuild sets
            // IsWallVisible to the opposite of that result, so the second test holds again only
            // when the exchanger type changes.
            if (Streams.Count - 2 != mApp.NumberOfStreams || IsWallVisible == IsCrossflowExchanger())
            {                
                Streams.Clear();
                // The composite items start checked and the stream items unchecked, so the first
                // plot shows the composites only.
                Streams.Add(new PlotCheckItem { IsChecked = true, Caption = "Composite Hot Stream" });
                Streams.Add(new PlotCheckItem { IsChecked = true, Caption = "Composite Cold Stream" });
                if (!IsCrossflowExchanger())
                {
                    IsWallVisible = true;
                    for (int ii = 1; ii <= mApp.NumberOfStreams; ii++)
                    {
                        Streams.Add(new PlotCheckItem { IsChecked = false, Caption = "Stream " + ii });
                    }
                }
                else
                {
                    // For crossflow there are no single-stream items, and the wall option is
                    // hidden.
                    IsWallVisible = false;
                }
            }
        }

        private bool IsCrossflowExchanger()
        {
            // Counts as crossflow only when the app name is "PlateFin" and the "Exch_Type" scalar
            // text is not "1".
            if (mApp.Name == "PlateFin" && mApp.ResultScalars["Exch_Type"].szValue != "1")
            {
                return true;
            }
            return false;
        }
        #endregion
    }
}
