/*
 * Turns a packing stage diagram's computed results into plot calls and axis ranges, and leaves the
 * drawing itself to subclasses through the abstract PlotLine, PlotOperatingPoint and formatting
 * hooks. Both plotting methods read their data from PackingDiagramData. For each curve they fill
 * two parallel lists of liquid loads and vapor loads, check the curve with
 * AttpsrHelper.IsValidLine, choose a line type and the legend and label flags, plot it, then clear
 * the lists for the next curve. Pressure-drop curves are drawn first, then ultimate-capacity,
 * minimum-liquid-rate and constant lines, and the operating point last. GetPlotRangeData works out
 * axis bounds either from all curves or from the plot data region, then widens them to include the
 * operating point.
 */
using System.Collections.Generic;
using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;
using BelneLia.ColumnAnalysis.UserInterfaces.Screens.HydraulicPlots;

namespace BelneLia.ColumnAnalysis.UserInterfaces.AttpsrWrapper
{
    /// <summary>
    /// Abstract base class that handles packing stage diagram plotting.
    /// </summary>
    public abstract class PackingDiagramAnalyzer
    {
        // Plot packing stage lines, which contain cupled and only pressure drop lines,
        // Not for enclosed area lines or enclosed area flooding curves, the returned data should not have one vector combind to other vector
        // If not to plot enclosed-Area-Lines, there is no pair of points with bigger vapor flow and lower pressure drop,
        // Than the last pair of points that has bigger pressure drop value, so will not get too big Area, and will not block the diagram
        protected void PlotPackingLines(PackingPlotReturnData.PackingEnclosedAreaLines exclosedData, string title, bool bShowLabel, PackingPlotReturnData.PlotDataRegion plotDataRegion)
        {
            // Nothing is plotted when the subclass has no diagram; the rest of the method
            // dereferences ReturnData and its arrays without further checks.
            if (this.PackingDiagramData == null)
            {
                return;
            }
            PackingPlotReturnData data = this.PackingDiagramData.ReturnData;
            // These two lists are reused for every curve and cleared after each one, so a curve's
            // points never carry into the next.
            List<double> liqLoadList = new List<double>();
            List<double> vapLoadList = new List<double>();
            bool bShowPressureLegend = false, bShowCapacityLegend = false;
            // Label spacing: with no enclosed pressure lines every line can get a label; otherwise
            // every (Count / 10 + 1)-th line does. For example, 25 lines give 25/10+1 = 3, so
            // indexes 0, 3, 6 and so on are labelled. The divisor comes from preLabelLinesSwich.
            int countPreLabel = exclosedData.PressureLines == null ? 1 : (exclosedData.PressureLines.Count / preLabelLinesSwich) + 1;

            int minIndex = 0;
            // Each pressure-drop value is one column i of VaporFlowValues, which is indexed as
            // [liquid index j, pressure index i].
            for (int i = 0; i < data.PressureDropValues.Length; ++i)
            {
                bool bShowLabelTmp = (i % countPreLabel) == 0;
                bShowLabelTmp = bShowLabel && bShowLabelTmp; // no label on line is showLabel == false;
                double value = data.PressureDropValues[i];
                for (int j = 0; j < data.LiquidFlowValues.Length; ++j)
                {
                    {
                        // Zero vapor loads are skipped, so the curve holds only the liquid loads
                        // that have a vapor value at this pressure drop.
                        if (data.VaporFlowValues[j, i] != 0)
                        {
                            liqLoadList.Add(data.LiquidFlowValues[j]);
                            vapLoadList.Add(data.VaporFlowValues[j, i]);
                        }
                    }
                }
                // Curves rejected by IsValidLine are not drawn, but the lists are still cleared
                // after the branch.
                if (AttpsrHelper.IsValidLine(liqLoadList, vapLoadList, PackingLineType.PressureDrop, true))
                {
                    // Get Pressure Drop value string
                    string valString = GetFormatedValueWithUnit(value, QuantityTypeEnum.SmallPressureDropDivideHeight);

                    // The last pressure-drop value is drawn as the upper limit, with its label
                    // forced on whenever labels are shown. With only one value, index 0 is also
                    // the last index, so this branch takes precedence over the lower-limit branch.
                    if (i == data.PressureDropValues.Length - 1)
                    {
                        bShowLabelTmp = true;
                        bShowLabelTmp = bShowLabel && bShowLabelTmp;
                        PlotLine(liqLoadList, vapLoadList, PackingLineType.UpperPressureDropLimit, true, bShowLabelTmp, valString);
                    }
                    else if (i == minIndex)
                    {
                        // Draw the lowerlimit line.
                        PlotLine(liqLoadList, vapLoadList, PackingLineType.LowerPressureDropLimit, true, bShowLabelTmp, valString);
                    }
                    else
                    {
                        // Only the first ordinary pressure-drop curve requests a legend entry, so
                        // the legend shows one entry for all of them.
                        if (!bShowPressureLegend)
                        {
                            PlotLine(liqLoadList, vapLoadList, PackingLineType.PressureDrop, true, bShowLabelTmp, valString);
                            bShowPressureLegend = true;
                        }
                        else
                        {
                            PlotLine(liqLoadList, vapLoadList, PackingLineType.PressureDrop, false, bShowLabelTmp, valString);
                        }
                    }
                }
                liqLoadList.Clear();
                vapLoadList.Clear();
            }

            // The ultimate-capacity curve comes from two parallel arrays read with the same index,
            // so the vapor array must be at least as long as the liquid array.
            for (int i = 0; i < data.UltimateCapacityCurveLiquidValues.Length; ++i)
            {
                liqLoadList.Add(data.UltimateCapacityCurveLiquidValues[i]);
                vapLoadList.Add(data.UltimateCapacityCurveVaporValues[i]);
            }
            if (AttpsrHelper.IsValidLine(liqLoadList, vapLoadList, PackingLineType.UltimateCapacity, true))
            {
                if (!bShowCapacityLegend)
                {
                    PlotLine(liqLoadList, vapLoadList, PackingLineType.UltimateCapacity, true, bShowLabel);
                    bShowCapacityLegend = true;
                }
                else
                {
                    PlotLine(liqLoadList, vapLoadList, PackingLineType.UltimateCapacity, false, bShowLabel);
                }
            }
            liqLoadList.Clear();
            vapLoadList.Clear();

            // The minimum liquid rate is a vertical segment: both points sit at x =
            // MinimumLiquidFlow and run from LowestVaporloadLeft up to HighestVaporloadLeft.
            liqLoadList.Add(data.MinimumLiquidFlow);
            liqLoadList.Add(data.MinimumLiquidFlow);
            vapLoadList.Add(plotDataRegion.LowestVaporloadLeft);
            vapLoadList.Add(plotDataRegion.HighestVaporloadLeft);
            // Equal lowest and highest loads would give a zero-length segment, so nothing is drawn
            // in that case.
            if (!VariableHelper.IsDoubleEqual(plotDataRegion.LowestVaporloadLeft, plotDataRegion.HighestVaporloadLeft))
            {
                // In case that lowest&&Highest region all in the Left of diagram, or all in the right
                if (AttpsrHelper.IsValidLine(liqLoadList, vapLoadList, PackingLineType.MinimumLiquidRate, true))
                {
                    PlotLine(liqLoadList, vapLoadList, PackingLineType.MinimumLiquidRate, true, bShowLabel);
                }
            }
            liqLoadList.Clear();
            vapLoadList.Clear();

            // The constant line is optional; the x of each PairDouble becomes the liquid load and
            // the y becomes the vapor load.
            if (exclosedData.ConstantLine != null)
            {
                foreach (PairDouble point in exclosedData.ConstantLine)
                {
                    liqLoadList.Add(point.x);
                    vapLoadList.Add(point.y);
                }
                if (AttpsrHelper.IsValidLine(liqLoadList, vapLoadList, PackingLineType.ConstantVL, true))
                {
                    PlotLine(liqLoadList, vapLoadList, PackingLineType.ConstantVL, true, bShowLabel);
                }
                liqLoadList.Clear();
                vapLoadList.Clear();
            }

            // Finally plot OperatingPoints
            PlotOperatingPoint(data.OperationPointX, data.OperationPointY, _DiagramLineLabelAndColor.FindPackingLabelString(PackingLineType.OperatingPoint), _DiagramLineLabelAndColor.FindPackingLineColor(PackingLineType.OperatingPoint), bShowLabel);
        }

        // Plot packing stage lines, which contain cupled and enclosed area lines,
        // And only has pressure drop lines
        protected void PlotEclosedPackingLines(PackingPlotReturnData.PackingEnclosedAreaLines exclosedData, string title, bool bShowLabel, PackingPlotReturnData.PlotDataRegion plotDataRegion)
        {
            if (this.PackingDiagramData == null)
            {
                return;
            }
            PackingPlotReturnData data = this.PackingDiagramData.ReturnData;
            List<double> liqLoadList = new List<double>();
            List<double> vapLoadList = new List<double>();
            int index = -1;
            bool bShowPressureLegend = false, bShowCapacityLegend = false;
            List<double> minimumLiqLoadList, minimumVapLoadList;
            int minimumLiqIndex;
            // Only the returned flag is used below: it decides whether the first enclosed pressure
            // line is drawn as the lower pressure-drop limit.
            bool ifExit = data.GetMinimumPressureDropCurve(out minimumLiqLoadList, out minimumVapLoadList, out minimumLiqIndex);
            int countPreLabel = exclosedData.PressureLines == null ? 1 : (exclosedData.PressureLines.Count / preLabelLinesSwich) + 1;

            // Enclosed pressure lines are drawn only when there are at least two; with null or a
            // single line the method goes straight to the capacity lines.
            // exclosedData.PressureDropValues must line up with PressureLines by index.
            if (exclosedData.PressureLines != null && exclosedData.PressureLines.Count > 1)
            {
                foreach (List<PairDouble> line in exclosedData.PressureLines)
                {
                    ++index;
                    // Index 0 can always get a label; the other lines follow the same
                    // countPreLabel spacing as in PlotPackingLines.
                    bool bShowLabelTmp = (index == 0) || ((0 == (index % countPreLabel)));
                    bShowLabelTmp = bShowLabel && bShowLabelTmp; // no label on line is showLabel == false;
                    double value = exclosedData.PressureDropValues[index];
                    foreach (PairDouble point in line)
                    {
                        liqLoadList.Add(point.x);
                        vapLoadList.Add(point.y);
                    }
                    if (AttpsrHelper.IsValidLine(liqLoadList, vapLoadList, PackingLineType.PressureDrop, true))
                    {
                        // Get Pressure Drop value string
                        string valString = GetFormatedValueWithUnit(value, QuantityTypeEnum.SmallPressureDropDivideHeight);

                        // The first line becomes the lower limit only when a minimum pressure-drop
                        // curve exists; otherwise it falls through to the later branches and is
                        // treated as an ordinary or last line.
                        if (index == 0 && ifExit)
                        {
                            PlotLine(liqLoadList, vapLoadList, PackingLineType.LowerPressureDropLimit, true, bShowLabelTmp, valString);
                        }
                        else if (index == exclosedData.PressureDropValues.Length - 1 &&
                            exclosedData.PressureDropValues[exclosedData.PressureDropValues.Length - 1] == data.PressureDropValues[data.PressureDropValues.Length - 1])
                        {
                            // Reached only when the last enclosed line carries exactly (==
                            // comparison) the same value as the last entry of
                            // data.PressureDropValues. Its label is then forced on, as for the
                            // upper limit in PlotPackingLines.
                            bShowLabelTmp = true;
                            bShowLabelTmp = bShowLabel && bShowLabelTmp;
                            PlotLine(liqLoadList, vapLoadList, PackingLineType.UpperPressureDropLimit, true, bShowLabelTmp, valString);
                        }
                        else
                        {
                            // A last line whose value differs from the diagram's top value is
                            // still drawn as an ordinary pressure-drop curve, but it keeps its
                            // label so the top of the enclosed set is annotated.
                            if (index == exclosedData.PressureDropValues.Length - 1)
                            {
                                bShowLabelTmp = true;
                                bShowLabelTmp = bShowLabel && bShowLabelTmp;
                            }

                            if (!bShowPressureLegend)
                            {
                                PlotLine(liqLoadList, vapLoadList, PackingLineType.PressureDrop, true, bShowLabelTmp, valString);
                                bShowPressureLegend = true;
                            }
                            else
                            {
                                PlotLine(liqLoadList, vapLoadList, PackingLineType.PressureDrop, false, bShowLabelTmp, valString);
                            }
                        }
                    }
                    liqLoadList.Clear();
                    vapLoadList.Clear();
                }
            }

            // Each enclosed ultimate-capacity segment is drawn separately, and only the first
            // valid one gets a legend entry. UltimateLines is iterated without a null check, so it
            // must be set.
            foreach (List<PairDouble> line in exclosedData.UltimateLines)
            {
                foreach (PairDouble point in line)
                {
                    liqLoadList.Add(point.x);
                    vapLoadList.Add(point.y);
                }
                if (AttpsrHelper.IsValidLine(liqLoadList, vapLoadList, PackingLineType.UltimateCapacity, true))
                {
                    if (!bShowCapacityLegend)
                    {
                        PlotLine(liqLoadList, vapLoadList, PackingLineType.UltimateCapacity, true, bShowLabel);
                        bShowCapacityLegend = true;
                    }
                    else
                    {
                        PlotLine(liqLoadList, vapLoadList, PackingLineType.UltimateCapacity, false, bShowLabel);
                    }
                }
                liqLoadList.Clear();
                vapLoadList.Clear();
            }

            liqLoadList.Clear();
            vapLoadList.Clear();
            // This is the same vertical minimum-liquid-rate segment as in PlotPackingLines, drawn
            // only when its two vapor ends differ.
            liqLoadList.Add(data.MinimumLiquidFlow);
            liqLoadList.Add(data.MinimumLiquidFlow);
            vapLoadList.Add(plotDataRegion.LowestVaporloadLeft);
            vapLoadList.Add(plotDataRegion.HighestVaporloadLeft);
            if (!VariableHelper.IsDoubleEqual(plotDataRegion.LowestVaporloadLeft, plotDataRegion.HighestVaporloadLeft))
            {
                // In case that lowest&&Highest region all in the Left of diagram, or all in the right
                if (AttpsrHelper.IsValidLine(liqLoadList, vapLoadList, PackingLineType.MinimumLiquidRate, true))
                {
                    PlotLine(liqLoadList, vapLoadList, PackingLineType.MinimumLiquidRate, true, bShowLabel);
                }
            }

            if (exclosedData.ConstantLine != null)
            {
                // Clearing here is needed because the minimum-liquid-rate points above are not
                // cleared before this block.
                liqLoadList.Clear();
                vapLoadList.Clear();
                foreach (PairDouble point in exclosedData.ConstantLine)
                {
                    liqLoadList.Add(point.x);
                    vapLoadList.Add(point.y);
                }
                if (AttpsrHelper.IsValidLine(liqLoadList, vapLoadList, PackingLineType.ConstantVL, true))
                {
                    PlotLine(liqLoadList, vapLoadList, PackingLineType.ConstantVL, true, bShowLabel);
                }
                liqLoadList.Clear();
                vapLoadList.Clear();
            }

            // Finally plot OperatingPoints
            PlotOperatingPoint(data.OperationPointX, data.OperationPointY, _DiagramLineLabelAndColor.FindPackingLabelString(PackingLineType.OperatingPoint), _DiagramLineLabelAndColor.FindPackingLineColor(PackingLineType.OperatingPoint), bShowLabel);
        }

        /// <summary>
        /// Diagram supplied by the subclass; both plotting methods read ReturnData from it and
        /// return without plotting when it is null.
        /// </summary>
        internal abstract PackingStageDiagram PackingDiagramData { get; }

        // Abstract plot helpers for platform-specific implementation
        protected abstract void PlotLine(List<double> valL, List<double> valY, PackingLineType linetype, bool bShowLegend, bool bShowLabel);
        /// <summary>
        /// Overload used for pressure-drop curves: the extra string is the pressure-drop value,
        /// already formatted with units by GetFormatedValueWithUnit.
        /// </summary>
        protected abstract void PlotLine(List<double> valL, List<double> valY, PackingLineType linetype, bool bShowLegend, bool bShowLabel, string legendName);
        /// <summary>
        /// Receives the operating point's label and colour, both looked up in
        /// _DiagramLineLabelAndColor by the plotting methods.
        /// </summary>
        protected abstract void PlotOperatingPoint(double valL, double valY, string lableName, System.Windows.Media.Color pointColor, bool showLabel);
        protected abstract string GetFormatedValueWithUnit(double value, QuantityTypeEnum qt);

        /// <summary>
        /// Exposes the same LineLabelAndColor instance the plotting methods use for the operating
        /// point; it is created once, together with the analyzer.
        /// </summary>
        public LineLabelAndColor DiagramLineLabelAndColor { get { return _DiagramLineLabelAndColor; } }
        private LineLabelAndColor _DiagramLineLabelAndColor = new LineLabelAndColor();

        private int preLabelLinesSwich = 10; // 10 is based on experience from the Engineer

        // Get the range of the axes
        //isOriginalLines	true means Set range by all design value ; false means set it by maximum liquid load and minimum liquid load
        internal AxesOptions GetPlotRangeData(PackingStageDiagram packing, bool isOriginalLines = true)
        {
            AxesOptions tmp = null;
            PackingPlotReturnData returnData = packing.ReturnData;
            // The full extent of all curves is always computed; in data-region mode it serves as a
            // cap for XMax and YMax.
            AxesOptions origRangeData = GetAllLinesRangeData(packing);
            if (isOriginalLines)
            {
                // In this mode the object returned by GetAllLinesRangeData is adjusted in place
                // below; that method creates a new object on each call.
                tmp = origRangeData;
            }
            else
            {
                tmp = new AxesOptions();
                // X spans the liquid-flow design range, with the maximum capped at the curves' own
                // maximum.
                tmp.XMin = returnData.MinimumLiquidFlow;
                tmp.XMax = returnData.MaximumLiquidFlow;
                if (tmp.XMax > origRangeData.XMax)
                {
                    tmp.XMax = origRangeData.XMax;
                }
                PackingPlotReturnData.PlotDataRegion plotDataRegion = returnData.PlotDataRegionData;
                // The top of Y is 2% above the highest left-side vapor load (for example, 4.0
                // gives 4.08), unless that exceeds the curves' maximum.
                tmp.YMax = plotDataRegion.HighestVaporloadLeft * 1.02;
                if (tmp.YMax > origRangeData.YMax)
                {
                    tmp.YMax = origRangeData.YMax;
                }
                // The bottom of Y is the lower of the left and right lowest vapor loads.
                if (plotDataRegion.LowestVaporloadLeft > plotDataRegion.LowestVaporloadright)
                {
                    tmp.YMin = plotDataRegion.LowestVaporloadright;
                }
                else
                {
                    tmp.YMin = plotDataRegion.LowestVaporloadLeft;
                }
            }
            // Bottom margins: 5% of the width on X and 2% of the height on Y. For example, X from
            // 10 to 110 gives XMin = 10 - 0.05*100 = 5.
            tmp.XMin = tmp.XMin - 0.05 * (tmp.XMax - tmp.XMin);
            tmp.YMin = tmp.YMin - 0.02 * (tmp.YMax - tmp.YMin);
            // The range is then stretched so the operating point lies inside it; a minimum moved
            // here gets no extra margin.
            if (tmp.XMax < returnData.OperationPointX)
            {
                tmp.XMax = returnData.OperationPointX;
            }

            if (tmp.YMax < returnData.OperationPointY)
            {
                tmp.YMax = returnData.OperationPointY;
            }

            if (tmp.XMin > returnData.OperationPointX)
            {
                tmp.XMin = returnData.OperationPointX;
            }

            if (tmp.YMin > returnData.OperationPointY)
            {
                tmp.YMin = returnData.OperationPointY;
            }
            // Last, both maxima are scaled by 1.05; for example, an XMax of 110 becomes 115.5.
            tmp.XMax = tmp.XMax * 1.05;
            tmp.YMax = tmp.YMax * 1.05;
            return tmp;
        }

        /// <summary>
        /// Computes bounds that cover every valid pressure-drop curve and every ultimate-capacity
        /// point, using the same zero-vapor filter and IsValidLine checks as the plotting code.
        /// </summary>
        private AxesOptions GetAllLinesRangeData(PackingStageDiagram packing)
        {
            if (packing == null)
            {
                return null;
            }
            // Starting sentinels that any real point replaces. If nothing passes validation they
            // are returned unchanged, with each minimum larger than its maximum.
            double xMin = 99999999.0, yMin = 99999999.0, xMax = -99999999.0, yMax = -99999999.0;
            PackingPlotReturnData returnData = packing.ReturnData;

            for (int i = 0; i < returnData.PressureDropValues.Length; ++i)
            {
                List<double> liqLoadList = new List<double>();
                List<double> vapLoadList = new List<double>();

                for (int j = 0; j < returnData.LiquidFlowValues.Length; ++j)
                {
                    {
                        if (returnData.VaporFlowValues[j, i] != 0)
                        {
                            liqLoadList.Add(returnData.LiquidFlowValues[j]);
                            vapLoadList.Add(returnData.VaporFlowValues[j, i]);
                        }
                    }
                }

                if (AttpsrHelper.IsValidLine(liqLoadList, vapLoadList, PackingLineType.PressureDrop, true))
                {
                    // Only the ends of each curve are checked: the first point supplies the
                    // smallest liquid load and the largest vapor load, and the last point the
                    // opposite. This relies on the points being ordered by rising liquid load and
                    // falling vapor load.
                    if (liqLoadList[0] < xMin)
                    {
                        xMin = liqLoadList[0];
                    }

                    if (liqLoadList[liqLoadList.Count - 1] > xMax)
                    {
                        xMax = liqLoadList[liqLoadList.Count - 1];
                    }

                    if (vapLoadList[0] > yMax)
                    {
                        yMax = vapLoadList[0];
                    }

                    if (vapLoadList[vapLoadList.Count - 1] < yMin)
                    {
                        yMin = vapLoadList[vapLoadList.Count - 1];
                    }
                }
            }

            // Each ultimate-capacity point is checked as its own one-point line, so its first and
            // last entries are the same point and it can widen any of the four bounds.
            for (int i = 0; i < returnData.UltimateCapacityCurveLiquidValues.Length; ++i)
            {
                List<double> liqLoadList = new List<double>();
                List<double> vapLoadList = new List<double>();

                liqLoadList.Add(returnData.UltimateCapacityCurveLiquidValues[i]);
                vapLoadList.Add(returnData.UltimateCapacityCurveVaporValues[i]);

                if (AttpsrHelper.IsValidLine(liqLoadList, vapLoadList, PackingLineType.UltimateCapacity, false))
                {
                    if (liqLoadList[0] < xMin)
                    {
                        xMin = liqLoadList[0];
                    }

                    if (liqLoadList[liqLoadList.Count - 1] > xMax)
                    {
                        xMax = liqLoadList[liqLoadList.Count - 1];
                    }

                    if (vapLoadList[0] < yMin)
                    {
                        yMin = vapLoadList[0];
                    }

                    if (vapLoadList[vapLoadList.Count - 1] > yMax)
                    {
                        yMax = vapLoadList[vapLoadList.Count - 1];
                    }
                }
            }
            return new AxesOptions() { XMin = xMin, XMax = xMax, YMin = yMin, YMax = yMax };
        }
    }
}
