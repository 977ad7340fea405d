/*
 * Holds one packing hydraulic plot: pressure-drop curves giving vapor flow against liquid flow, an
 * ultimate-capacity curve, liquid-flow bounds, an operating point and engine message counts. From
 * these it derives a closed drawable region and an operating status. Raw arrays are assigned from
 * outside, while VaporFlowValues, AllPressureCurves, EnclosedAreaLines with PlotDataRegionData,
 * OperatingStatus and CloseToLimitMessage are built on first read and cached. AnalyzerEclosureData
 * trims the pressure curves against the ultimate curve, measures the region's edge heights,
 * assembles the outline and intersects a ray from the origin through the operating point with it,
 * and the two crossing points become the limits the status check compares against. The conversion
 * methods scale the raw arrays and any enclosed data already built, in place, and drop the cached
 * curve dictionary so it is rebuilt from scaled values.
 */
using BelneLia.ColumnAnalysis.UserInterfaces.AttpsrWrapper;
using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;
using BelneLia.ColumnAnalysis.UserInterfaces.Message;
using BelneLia.ColumnAnalysis.UserInterfaces.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace BelneLia.ColumnAnalysis.UserInterfaces.CADataType
{
    public class PackingPlotReturnData
    {
        /// <summary>
        /// Vapor heights at the left and right ends of the kept pressure and ultimate lines, filled
        /// by AnalyzerPlotDataEnclosedRegion and used to place the vertical edges of the outline
        /// and to bound the fallback operating-line points.
        /// </summary>
        public class PlotDataRegion
        {
            /// <summary>
            /// The Lowest values start at -1, meaning no line has been seen yet, while the Highest
            /// values keep their default of 0, so any positive end height replaces them.
            /// </summary>
            public double HighestVaporloadLeft { set; get; }
            public double HighestVaporloadright { set; get; }
            public double LowestVaporloadLeft { set; get; }
            public double LowestVaporloadright { set; get; }
        }

        /// <summary>
        /// Derived plot geometry built by AnalyzerEclosureData; its flows and points are scaled in
        /// place by ConvertEnclosedData whenever the owning object is converted after the geometry
        /// exists.
        /// </summary>
        public class PackingEnclosedAreaLines
        {
            /// <summary>
            /// Holds only the drops whose trimmed lines were kept, so index k here matches
            /// PressureLines[k], not the original PressureDropValues index.
            /// </summary>
            public double[] PressureDropValues {set; get;}
            //the point x scale (qL*) and y scale (qL*) are same with packing plot setting.
            public List<List<PairDouble>> PressureLines { set; get; }
            //the point x scale (qL*) and y scale (qL*) are same with packing plot setting.
            public List<List<PairDouble>> UltimateLines { set; get; }
            //the Operation point and the minimum and maximum liquid flow are based on packing plot setting.
            public double MinimumLiquidFlow { set; get; }
            public double MaximumLiquidFlow { set; get; }
            public double OperationPointX { set; get; }
            public double OperationPointY { set; get; }
            //the point x scale (qL*) and y scale (qL*) are same with packing plot setting.
            public List<PairDouble> EnclosedLine { set; get; }
            /// <summary>
            /// the lower and upper limit lines of the pressDrop
            /// the point x scale (qL*) and y scale (qL*) are same with packing plot setting.
            /// </summary>
            public List<PairDouble> ConstantLine { set; get; }
        }

        /// <summary>
        /// EngineMessagesOther starts as an empty list so HasErrorMessageForStage can call Contains
        /// without first checking for null on a fresh object.
        /// </summary>
        public PackingPlotReturnData()
        {
            EngineMessagesOther = new List<string>();
        }

        /// <summary>
        /// Neither conversion method touches this array, so GetMinPressureDrop reports values in
        /// the units they were stored in.
        /// </summary>
        internal double[] PressureDropValuesOriginal { set; get; }
        #region engine diagram's values
        /// <summary>
        /// ratio of pressure drop to the packed depth
        /// </summary>
        public double[] PressureDropValues { set; get; }
        /// <summary>
        /// X axis shared by every pressure curve; AllPressureCurves and
        /// ConvertPressureOriginalLinesToPair index the vapor grid with this array's length, so it
        /// must match NumberOfLFlowVales.
        /// </summary>
        public double[] LiquidFlowValues { set; get; }
        double[,] _VaporFlowValues;

        /// <summary>
        /// Not serialized; it is rebuilt from VaporFlowValuesSource, which is the serialized form.
        /// </summary>
        [XmlIgnore]
        public double[,] VaporFlowValues
        {
            get
            {
                // Built once from the flat source array; later conversions scale the built grid
                // directly rather than rebuilding it.
                if (_VaporFlowValues == null)
                {
                    _VaporFlowValues = new double[NumberOfLFlowVales, NumberOfCurves];
                    double tmpvalue;
                    for (int j = 0; j < NumberOfCurves; j++)
                    {
                        for (int i = 0; i < NumberOfLFlowVales; i++)
                        {
                            // The source is laid out curve by curve: entry j*NumberOfLFlowVales+i
                            // is liquid point i of curve j. With 3 liquid points and 2 curves,
                            // source[4] lands in cell [1,1].
                            tmpvalue = VaporFlowValuesSource[j * NumberOfLFlowVales + i];
                            // Entries exactly equal to 1e+35 are skipped and keep the array's
                            // default of 0, which the readers of this grid treat as no value.
                            if (tmpvalue != 1e+35)
                            {
                                _VaporFlowValues[i, j] = tmpvalue;
                            }
                        }
                    }
                }
                return _VaporFlowValues;
            }
        }
        /// <summary>
        /// Cached by pressure drop; set back to null by ConvertVaporFlowValues so the next read
        /// picks up scaled flows.
        /// </summary>
        Dictionary<double, Tuple<List<double>, List<double>, bool>> _AllPressureCurves;
        /// <summary>
        /// the Key is the pressure drop, liquid flow list and vapor flow list are the corresponding y value.
        /// </summary>
        [XmlIgnore]
        public Dictionary<double, Tuple<List<double>, List<double>, bool>> AllPressureCurves
        {
            get
            {
                if (_AllPressureCurves == null)
                {
                    _AllPressureCurves = new Dictionary<double, Tuple<List<double>, List<double>, bool>>();
                    // Curve j is column j of the grid, so PressureDropValues must be as long as
                    // NumberOfCurves.
                    for (int j = 0; j < PressureDropValues.Length; j++)
                    {
                        List<double> xlist = new List<double>();
                        List<double> ylist = new List<double>();
                        bool isfull = false;
                        for (int i = 0; i < LiquidFlowValues.Length; i++)
                        {
                            //if the value is 0, or value is more the 1e+35, that mean there is no value
                            if (VaporFlowValues[i, j] == 0 ||
                                VaporFlowValues[i, j] >= 1e+35)
                            {
                                continue;
                            }
                            xlist.Add(LiquidFlowValues[i]);
                            ylist.Add(VaporFlowValues[i, j]);
                        }
                        // The flag is true when the curve has at least one usable point;
                        // GetMaxPressureDropCurve and GetMinimumPressureDropCurve return it as
                        // their result.
                        isfull = false;
                        if (xlist.Count > 0)
                        {
                            isfull = true;
                        }
                        // When two curves share the same pressure drop, the first one is kept and
                        // later ones are dropped.
                        if (!_AllPressureCurves.ContainsKey(this.PressureDropValues[j]))
                        {
                            _AllPressureCurves.Add(this.PressureDropValues[j], new Tuple<List<double>, List<double>, bool>(xlist, ylist, isfull));
                        }
                    }
                }
                return _AllPressureCurves;
            }
          
        }
        /// <summary>
        /// Second dimension of the vapor grid; together with NumberOfLFlowVales it fixes how the
        /// flat source array is split.
        /// </summary>
        public int NumberOfCurves { set; get; }
        public int NumberOfLFlowVales { set; get; }
        /// <summary>
        /// Flat curve-major vapor values. Scaling this array after the grid is built has no effect
        /// on the grid, which is why ConvertVaporFlowValues scales both.
        /// </summary>
        public double[] VaporFlowValuesSource { set; get; }
        /// <summary>
        /// Liquid and vapor points of the ultimate curve are paired by index, so the vapor array
        /// must be at least as long as the liquid one.
        /// </summary>
        public double[] UltimateCapacityCurveLiquidValues { set; get; }
        public double[] UltimateCapacityCurveVaporValues { set; get; }
        public double MinimumLiquidFlow { set; get; }
        public double MaximumLiquidFlow { set; get; }
        public double OperationPointX { set; get; }
        public double OperationPointY { set; get; }
        /// <summary>
        /// Entry i is a count for engine message number i+1. GetWarningStatus reads entries 5 to 8
        /// directly, so a non-empty array needs at least nine entries.
        /// </summary>
        public int[] EngineMessages { set; get; }
        public List<string> EngineMessagesOther { set; get; }
        /// <summary>
        /// Scales every stored flow and pressure drop by the given factors: liquid values and x
        /// coordinates by lquidCoef, vapor values and y coordinates by vaporCoef, and pressure
        /// drops by pressureDropCoef.
        /// </summary>
        internal void ConvertValueToCurrentUnitSet(double lquidCoef, double vaporCoef, double pressureDropCoef)
        {
            // Enclosed data are converted first and only if already built. If they are not yet
            // built, a later lazy build reads the raw arrays after they were scaled here, so no
            // value is scaled twice.
            ConvertEnclosedData(lquidCoef, vaporCoef, pressureDropCoef);
            ConvertValue(pressureDropCoef, this.PressureDropValues);
            ConvertValue(lquidCoef, this.LiquidFlowValues);
            ConvertVaporFlowValues(vaporCoef);
            ConvertValue(lquidCoef, this.UltimateCapacityCurveLiquidValues);
            ConvertValue(vaporCoef, this.UltimateCapacityCurveVaporValues);
            // Values that VariableHelper.IsEmpty reports as empty are left as they are instead of
            // being multiplied.
            if (!VariableHelper.IsEmpty(this.MinimumLiquidFlow))
            {
                this.MinimumLiquidFlow = this.MinimumLiquidFlow * lquidCoef;
            }
            if (!VariableHelper.IsEmpty(this.MaximumLiquidFlow))
            {
                this.MaximumLiquidFlow = this.MaximumLiquidFlow * lquidCoef;
            }
            if (!VariableHelper.IsEmpty(this.OperationPointX))
            {
                this.OperationPointX = this.OperationPointX * lquidCoef;
            }
            if (!VariableHelper.IsEmpty(this.OperationPointY))
            {
                this.OperationPointY = this.OperationPointY * vaporCoef;
            }
        }
        /// <summary>
        /// Scales the two-dimensional grid and the flat source separately, because the grid, once
        /// built, no longer reads the source.
        /// </summary>
        private void ConvertVaporFlowValues(double coef)
        {
            // Reading VaporFlowValues here builds the grid from the still unscaled source if it
            // does not exist yet, so the grid is scaled exactly once below.
            if (this.PressureDropValues == null || this.LiquidFlowValues == null || this.VaporFlowValues == null)
            {
                return;
            }
            if (this.PressureDropValues.Length == 0)
            {
                return;
            }
            for (int i = 0; i < this.PressureDropValues.Length; i++)
            {
                for (int j = 0; j < this.LiquidFlowValues.Length; j++)
                {
                    try
                    {
                        if (VariableHelper.IsEmpty(this.VaporFlowValues[j, i]))
                        {
                            continue;
                        }
                        // The grid is indexed [liquid, curve], so j walks liquid points and i
                        // walks pressure curves.
                        this.VaporFlowValues[j, i] = this.VaporFlowValues[j, i] * coef;
                    }
                    catch { }
                }
            }
            ConvertValue(coef, this.VaporFlowValuesSource);
            // Clearing the cached dictionary makes AllPressureCurves rebuild from the scaled grid
            // on its next read.
            if (_AllPressureCurves != null)
            {
                _AllPressureCurves = null;
            }
        }

        /// <summary>
        /// Multiplies the array in place, skipping entries VariableHelper.IsEmpty reports as empty;
        /// a null or empty array is left alone.
        /// </summary>
        private void ConvertValue(double coef, double[] source)
        {
            if (source == null || source.Length == 0)
            {
                return;
            }
            for (int i = 0; i < source.Length; i++)
            {
                try
                {
                    if (!VariableHelper.IsEmpty(source[i]))
                    {
                        source[i] = source[i] * coef;
                    }
                }
                catch { }
            }
        }
        /// <summary>
        /// Same scaling as ConvertValueToCurrentUnitSet, except that the top-level
        /// PressureDropValues are left unchanged. The enclosed pressure drops are still multiplied
        /// by pressureDropCoef, which defaults to 1 and so leaves them as they are.
        /// </summary>
        public void ConvertValueToCurrentBasis(double lquidCoef, double vaporCoef, double pressureDropCoef = 1)
        {
            ConvertEnclosedData(lquidCoef, vaporCoef, pressureDropCoef);
            ConvertValue(lquidCoef, this.LiquidFlowValues);
            ConvertVaporFlowValues(vaporCoef);
            ConvertValue(lquidCoef, this.UltimateCapacityCurveLiquidValues);
            ConvertValue(vaporCoef, this.UltimateCapacityCurveVaporValues);
            if (!VariableHelper.IsEmpty(this.MinimumLiquidFlow))
            {
                this.MinimumLiquidFlow = this.MinimumLiquidFlow * lquidCoef;
            }
            if (!VariableHelper.IsEmpty(this.MaximumLiquidFlow))
            {
                this.MaximumLiquidFlow = this.MaximumLiquidFlow * lquidCoef;
            }
            if (!VariableHelper.IsEmpty(this.OperationPointX))
            {
                this.OperationPointX = this.OperationPointX * lquidCoef;
            }
            if (!VariableHelper.IsEmpty(this.OperationPointY))
            {
                this.OperationPointY = this.OperationPointY * vaporCoef;
            }
        }

        /// <summary>
        /// Converts the cached geometry built by AnalyzerEclosureData so it keeps matching the
        /// scaled raw arrays.
        /// </summary>
        private void ConvertEnclosedData(double lquidCoef, double vaporCoef, double pressureDropCoef)
        {
            if (_EnclosedAreaLines != null)
            {
                ConvertValue(pressureDropCoef, _EnclosedAreaLines.PressureDropValues);
                ConvertLines(lquidCoef, vaporCoef, _EnclosedAreaLines.PressureLines);
                ConvertLines(lquidCoef, vaporCoef, _EnclosedAreaLines.UltimateLines);
                // Unlike the top-level fields, these values are multiplied without an emptiness
                // check.
                _EnclosedAreaLines.MinimumLiquidFlow = _EnclosedAreaLines.MinimumLiquidFlow * lquidCoef;
                _EnclosedAreaLines.MaximumLiquidFlow = _EnclosedAreaLines.MaximumLiquidFlow * lquidCoef;
                _EnclosedAreaLines.OperationPointX = _EnclosedAreaLines.OperationPointX * lquidCoef;
                _EnclosedAreaLines.OperationPointY = _EnclosedAreaLines.OperationPointY * vaporCoef;
                ConvertListPoints(lquidCoef, vaporCoef, _EnclosedAreaLines.EnclosedLine);
                ConvertListPoints(lquidCoef, vaporCoef, _EnclosedAreaLines.ConstantLine);

            }

            // The region stores only vapor heights, so only vaporCoef applies.
            if (_PlotDataRegion != null)
            {
                _PlotDataRegion.HighestVaporloadLeft = _PlotDataRegion.HighestVaporloadLeft * vaporCoef;
                _PlotDataRegion.HighestVaporloadright = _PlotDataRegion.HighestVaporloadright * vaporCoef;
                _PlotDataRegion.LowestVaporloadLeft = _PlotDataRegion.LowestVaporloadLeft * vaporCoef;
                _PlotDataRegion.LowestVaporloadright = _PlotDataRegion.LowestVaporloadright * vaporCoef;
            }
        }

        /// <summary>
        /// Scales each point object in place, so every list that holds the same PairDouble
        /// instances sees the change.
        /// </summary>
        private void ConvertListPoints(double lquidCoef, double vaporCoef, List<PairDouble> source)
        {
            if (source == null || source.Count == 0)
            {
                return;
            }
            foreach (PairDouble item in source)
            {
                item.x = item.x * lquidCoef;
                item.y = item.y * vaporCoef;
            }
        }

        /// <summary>
        /// Applies the same per-point scaling as ConvertListPoints to every line of a nested list.
        /// </summary>
        private void ConvertLines(double lquidCoef, double vaporCoef, List<List<PairDouble>> source)
        {
            if (source == null || source.Count == 0)
            {
                return;
            }
            foreach (List<PairDouble> line in source)
            {
                foreach (PairDouble item in line)
                {
                    item.x = item.x * lquidCoef;
                    item.y = item.y * vaporCoef;
                }
            }
        }
        public double LiquidMassDensityFromStage { set; get; }
        public double VaporMassDensityToStage { set; get; }
        public double LiquidFlowToVolFluxCoef { set; get; }
        public double LiquidFlowToMassFluxCoef { set; get; }
        public double LiquidFlowToVolFluxPerAreaCoef { set; get; }
        public double VaporFlowToVolFluxCoef { set; get; }
        public double VaporFlowToMassFluxCoef { set; get; }
        public double VaporFlowToVolFluxPerAreaCoef { set; get; }
        #endregion
        #region enclosed area data
        /// <summary>
        /// Built together with _PlotDataRegion by a single AnalyzerEclosureData call.
        /// </summary>
        PackingEnclosedAreaLines _EnclosedAreaLines;
        /// <summary>
        /// this is the data to make the packing plot
        /// </summary>
        [XmlIgnore]
        public PackingEnclosedAreaLines EnclosedAreaLines
        {
            get
            {
                // Stays null, and is tried again on the next read, while there are no pressure
                // drops. Once built, it is only changed by ConvertEnclosedData.
                if (_EnclosedAreaLines == null && this.PressureDropValues != null && this.PressureDropValues.Length > 0)
                {
                    _EnclosedAreaLines = AnalyzerEclosureData(out _PlotDataRegion);
                }
                return _EnclosedAreaLines;
            }
        }
        PlotDataRegion _PlotDataRegion;
        [XmlIgnore]
        internal PlotDataRegion PlotDataRegionData
        {
            get
            {
                // Both cache fields are filled by the same call, so reading either property also
                // fills the other.
                if (_PlotDataRegion == null && this.PressureDropValues != null && this.PressureDropValues.Length > 0)
                {
                    _EnclosedAreaLines = AnalyzerEclosureData(out _PlotDataRegion);
                }
                return _PlotDataRegion;
            }
        }
        /// <summary>
        /// the boundary line, if the point locate above it, the warning status mean OK.
        /// </summary>
        [XmlIgnore]
        internal double? LowerVaporLimit
        {
            get
            {
                // ConstantLine holds exactly two points, with the lower crossing first and the
                // upper crossing second, when SetOperatingLine found both. Otherwise every limit
                // property returns null.
                if (this.EnclosedAreaLines != null)
                {
                    if (this.EnclosedAreaLines.ConstantLine != null && this.EnclosedAreaLines.ConstantLine.Count == 2)
                    {
                        return this.EnclosedAreaLines.ConstantLine[0].y;
                    }
                }
                return null;
            }
        }
        /// <summary>
        /// the boundary line, if the point locate below it, the warning status mean OK.
        /// </summary>
        [XmlIgnore]
        internal double? UpperVaporLimit
        {
            get
            {
                if (this.EnclosedAreaLines != null)
                {
                    if (this.EnclosedAreaLines.ConstantLine != null && this.EnclosedAreaLines.ConstantLine.Count == 2)
                    {
                        return this.EnclosedAreaLines.ConstantLine[1].y;
                    }
                }
                return null;
            }
        }

        [XmlIgnore]
        internal double? LowerLiquidLimit
        {
            get
            {
                if (this.EnclosedAreaLines != null)
                {
                    if (this.EnclosedAreaLines.ConstantLine != null && this.EnclosedAreaLines.ConstantLine.Count == 2)
                    {
                        // X of the lower crossing point. GetCloseToLimitWarningStatus compares it
                        // with MinimumLiquidFlow to tell whether that point was the fallback at
                        // the minimum flow.
                        return this.EnclosedAreaLines.ConstantLine[0].x;
                    }
                }
                return null;
            }
        }
        [XmlIgnore]
        internal double? UpperLiquidLimit
        {
            get
            {
                if (this.EnclosedAreaLines != null)
                {
                    if (this.EnclosedAreaLines.ConstantLine != null && this.EnclosedAreaLines.ConstantLine.Count == 2)
                    {
                        // X of the upper crossing point, used by GetCloseToLimitWarningStatus to
                        // read the ultimate and maximum-pressure curves at the same liquid flow.
                        return this.EnclosedAreaLines.ConstantLine[1].x;
                    }
                }
                return null;
            }
        }
        /// <summary>
        /// NotSet doubles as not yet computed. Because GetCloseToLimitWarningStatus can itself
        /// return NotSet, such a result is recomputed on every read.
        /// </summary>
        PackingCloseToLimitMessage _CloseToLimitMessage = PackingCloseToLimitMessage.NotSet;
        [XmlIgnore]
        public PackingCloseToLimitMessage CloseToLimitMessage
        {
            get
            {
                if (_CloseToLimitMessage == PackingCloseToLimitMessage.NotSet)
                {
                    _CloseToLimitMessage = GetCloseToLimitWarningStatus();
                }
                return _CloseToLimitMessage;
            }
        }

        /// <summary>
        /// Builds the enclosed geometry. If the ultimate curve is valid, each pressure curve is cut
        /// at the ultimate curve and only its first part below it is kept. Otherwise every pressure
        /// curve with more than one point is kept. The kept lines then feed, in this order, the
        /// region heights, the outline, and the operating-line limits, each step reading what the
        /// step before produced.
        /// </summary>
        internal PackingEnclosedAreaLines AnalyzerEclosureData(out PlotDataRegion plotDataRegion)
        {
            var diagramObject = this;
            PackingEnclosedAreaLines exclosedData = new PackingEnclosedAreaLines();
            // Operating point and flow bounds are copied so that conversions of the derived data
            // can scale these copies alongside the lines.
            exclosedData.OperationPointX = diagramObject.OperationPointX;
            exclosedData.OperationPointY = diagramObject.OperationPointY;
            exclosedData.MinimumLiquidFlow = diagramObject.MinimumLiquidFlow;
            exclosedData.MaximumLiquidFlow = diagramObject.MaximumLiquidFlow;
            List<double> pressureDrops = new List<double>();
            List<List<PairDouble>> pressureLines = new List<List<PairDouble>>();
            List<List<PairDouble>> ultimateLines = new List<List<PairDouble>>();
            // Both ultimate arrays are read with ToList, so they must be non-null whenever this
            // method runs.
            var ultimateList = diagramObject.UltimateCapacityCurveVaporValues.ToList();
            AttpsrHelper.FoundRangeList(ultimateList, true);
            if (AttpsrHelper.IsValidLine(diagramObject.UltimateCapacityCurveLiquidValues.ToList(), diagramObject.UltimateCapacityCurveVaporValues.ToList(), PackingLineType.PressureDrop))
            {
                List<double> originalPressureDrops = new List<double>();
                // originalPressureDrops is filled in parallel with the returned lines, skipping
                // curves that have no nonzero point, so index i matches pressurePairLines[i].
                List<List<PairDouble>> pressurePairLines = ConvertPressureOriginalLinesToPair(diagramObject, originalPressureDrops);
                AttpsrHelper.AnalyzedLine ultimateAnalyizedLine =  new AttpsrHelper.AnalyzedLine();

                for (int ipair = 0; ipair < diagramObject.UltimateCapacityCurveLiquidValues.Length; ipair++)
                {
                    ultimateAnalyizedLine.Add(new PairDouble(diagramObject.UltimateCapacityCurveLiquidValues[ipair], diagramObject.UltimateCapacityCurveVaporValues[ipair]));
                }
                List<AttpsrHelper.AnalyzedLine> BelowUltimate = null;
                List<AttpsrHelper.AnalyzedLine> aboveUltimate = null;
                // Each pressure line is split against the ultimate curve. BelowUltimate and
                // aboveUltimate receive the parts from the last call, which the i == Count-1 step
                // below relies on.
                for (int i = 0; i < pressurePairLines.Count; i++)
                {
                    var intersection = AttpsrHelper.GetIntersectionPoint(pressurePairLines[i],
                                                                        ultimateAnalyizedLine.Line, out var updownIndexs,
                                                                        out BelowUltimate,
                                                                        out aboveUltimate);
                    // Only the first part below the ultimate curve is used. Its pressure drop is
                    // recorded only when its line is kept.
                    foreach (AttpsrHelper.AnalyzedLine item in BelowUltimate)
                    {
                        if (item.IsBelow)
                        {
                            if (item.Line.Count <= 1)
                            {
                                break;
                            }
                            pressureDrops.Add(originalPressureDrops[i]);
                            pressureLines.Add(item.Line);
                            break;
                        }
                    }
                    // The ultimate lines come only from the split against the last kept pressure
                    // line.
                    if (i == pressurePairLines.Count - 1)
                    {
                        // If that last line crosses the ultimate curve, the parts in aboveUltimate
                        // flagged IsBelow are cloned into ultimateLines. If it does not cross and
                        // does not lie entirely below as a single part, the whole ultimate curve
                        // is kept.
                        if (intersection != null && intersection.Count > 0)
                        {
                            foreach (var item in aboveUltimate)
                            {
                                if (!item.IsBelow)
                                    continue;
                                ultimateLines.Add(item.Clone().Line);
                            }
                        }
                        else if (BelowUltimate.Count != 1 || !BelowUltimate[0].IsBelow)
                        {
                            ultimateLines.Add(ultimateAnalyizedLine.Clone().Line);
                        }
                    }

                }
            }
            else
            {
                List<double> allPressureDrops = new List<double>();
                List<List<PairDouble>> pressurePairLines = ConvertPressureOriginalLinesToPair(diagramObject, allPressureDrops);
                for (int i = 0; i < pressurePairLines.Count; i++)
                {
                    // A line needs at least two points to be drawn; its pressure drop is kept at
                    // the same index as the line.
                    if (pressurePairLines[i].Count > 1)
                    {
                        pressureDrops.Add(allPressureDrops[i]);
                        pressureLines.Add(pressurePairLines[i]);
                    }
                }
            }
            exclosedData.PressureDropValues = pressureDrops.ToArray();
            exclosedData.PressureLines = pressureLines;
            exclosedData.UltimateLines = ultimateLines;
            // The region must be measured before the outline is assembled, because
            // SetEnclosedDataArray uses its end heights for the vertical edges.
            plotDataRegion = AnalyzerPlotDataEnclosedRegion(exclosedData);
            SetEnclosedDataArray(exclosedData, plotDataRegion);
            //try to add the operation point line.
            SetOperatingLine(exclosedData, plotDataRegion);
            return exclosedData;
        }

        /// <summary>
        /// Assembles the closed outline in drawing order: the highest pressure line, then the valid
        /// ultimate lines, the right vertical edge at MaximumLiquidFlow from highest to lowest, the
        /// lowest pressure line walked right to left, and finally the left vertical edge at
        /// MinimumLiquidFlow from lowest to highest.
        /// </summary>
        private void SetEnclosedDataArray(PackingEnclosedAreaLines exclosedData, PlotDataRegion plotDataRegion)
        {
            DiagramDataStore tmpDataStore = new DiagramDataStore();

            var diagramObject = this;
            List<double> xlist = new List<double>();
            List<double> ylist = new List<double>();
            
            int kk = -1;
            List<PairDouble> maxPressure = null;
            foreach (List<PairDouble> line in exclosedData.PressureLines)
            {
                kk = kk + 1;
                double pdrop = exclosedData.PressureDropValues[kk];
                foreach (PairDouble point in line)
                {
                    xlist.Add(point.x);
                    ylist.Add(point.y);
                }
                // The top pressure line is drawn only if it is the last kept line and its drop
                // equals the highest original drop. For example, with drops a, b and c, if c's
                // line was dropped the last kept drop is b, and no top line is added.
                if (AttpsrHelper.IsValidLine(xlist, ylist, PackingLineType.PressureDrop) && 
                    kk == exclosedData.PressureDropValues.Length-1 &&
                    exclosedData.PressureDropValues[exclosedData.PressureDropValues.Length - 1] == diagramObject.PressureDropValues[diagramObject.PressureDropValues.Length-1])
                {
                    //for the higest pressure, we need to scan it again.
                    maxPressure = line;
                }
                xlist.Clear();
                ylist.Clear();
            }
            //insert pressured drop
            bool maxPressureSetAdded = false;
            if (maxPressure != null)
            {
                tmpDataStore.AddLine(maxPressure);
                maxPressureSetAdded = true;
            }
            // Reuses the same scratch lists for validation, which is why they are cleared after
            // each line.
            foreach (List<PairDouble> line in exclosedData.UltimateLines)
            {
                foreach (PairDouble point in line)
                {
                    xlist.Add(point.x);
                    ylist.Add(point.y);
                }
                if (AttpsrHelper.IsValidLine(xlist, ylist, PackingLineType.UltimateCapacity))
                {
                    tmpDataStore.AddLine(line);
                    if (!maxPressureSetAdded && maxPressure!=null)
                    {
                        tmpDataStore.AddLine(maxPressure);
                        maxPressureSetAdded = true;
                    }
                }
                xlist.Clear();
                ylist.Clear();
            }
            xlist.Clear();
            ylist.Clear();
            xlist.Add(diagramObject.MaximumLiquidFlow);
            xlist.Add(diagramObject.MaximumLiquidFlow);
            ylist.Add(plotDataRegion.HighestVaporloadright);
            ylist.Add(plotDataRegion.LowestVaporloadright);
            // The right edge is drawn only when both heights were actually found (Lowest is -1
            // when no line was valid), Highest is positive, and the two are not equal, so a
            // zero-length edge is never drawn.
            if (plotDataRegion.LowestVaporloadright >= 0 && plotDataRegion.HighestVaporloadright > 0 &&
                 !VariableHelper.IsDoubleEqual(plotDataRegion.LowestVaporloadright, plotDataRegion.HighestVaporloadright))
            {
                if (AttpsrHelper.IsValidLine(xlist, ylist, PackingLineType.MaximumLiquidRate))
                {
                    tmpDataStore.AddPoints(xlist, ylist);
                }
            }

            // PressureLines[0] is the lowest kept pressure curve; walking it backwards continues
            // the outline from the right edge toward the left.
            if (exclosedData.PressureLines.Count > 0)
            {
                for (int i = exclosedData.PressureLines[0].Count - 1; i >= 0; i--)
                {
                    tmpDataStore.AddPoint(exclosedData.PressureLines[0][i].x, exclosedData.PressureLines[0][i].y);
                }
            }
            xlist.Clear();
            ylist.Clear();
            xlist.Add(diagramObject.MinimumLiquidFlow);
            xlist.Add(diagramObject.MinimumLiquidFlow);
            ylist.Add(plotDataRegion.LowestVaporloadLeft);
            ylist.Add(plotDataRegion.HighestVaporloadLeft);
            // The left edge is drawn only when the two heights differ; a zero-length edge would
            // add nothing.
            if (!VariableHelper.IsDoubleEqual(plotDataRegion.LowestVaporloadLeft, plotDataRegion.HighestVaporloadLeft))
            {
                if (AttpsrHelper.IsValidLine(xlist, ylist, PackingLineType.MinimumLiquidRate))
                {
                    tmpDataStore.AddPoints(xlist, ylist);
                }
            }
            if (exclosedData.EnclosedLine == null)
            {
                exclosedData.EnclosedLine = new List<PairDouble>();
            }
     
            // Copies each stored point into a new PairDouble so later in-place conversions of
            // EnclosedLine do not touch the store's objects.
            foreach (var point in tmpDataStore.PointArray)
            {
                PairDouble pt = new PairDouble(point.x, point.y);
                exclosedData.EnclosedLine.Add(pt);
            }
        }

        /// <summary>
        /// Scans the first and last point of every valid pressure line and every valid ultimate
        /// line. Left heights come from first points and right heights from last points; ultimate
        /// lines can raise the highest left height but never change the lowest left height.
        /// </summary>
        private PlotDataRegion AnalyzerPlotDataEnclosedRegion(PackingEnclosedAreaLines exclosedData)
        {
            if (exclosedData == null)
            {
                return null;
            }
            PlotDataRegion result = new PlotDataRegion();
            List<double> xlist = new List<double>();
            List<double> ylist = new List<double>();
            result.LowestVaporloadLeft = -1;
            result.LowestVaporloadright = -1;
            foreach (List<PairDouble> line in exclosedData.PressureLines)
            {
                foreach (PairDouble point in line)
                {
                    xlist.Add(point.x);
                    ylist.Add(point.y);
                }
                if (AttpsrHelper.IsValidLine(xlist, ylist, PackingLineType.PressureDrop))
                {
                    // HighestVaporloadLeft starts at 0, so only positive first-point heights are
                    // recorded.
                    if (ylist[0] > result.HighestVaporloadLeft)
                    {
                        result.HighestVaporloadLeft = ylist[0];
                    }
                    // A negative value means not yet set, so the first valid line always fills it.
                    if (result.LowestVaporloadLeft < 0 || result.LowestVaporloadLeft > ylist[0])
                    {
                        result.LowestVaporloadLeft = ylist[0];
                    }
                    // A right end counts toward the highest right height only if it reaches 99% of
                    // the maximum liquid flow. With MaximumLiquidFlow 40, a last x of 39.7 counts
                    // (at least 39.6) but 39.5 does not.
                    if (ylist[ylist.Count - 1] > result.HighestVaporloadright &&
                        xlist[xlist.Count - 1] >= exclosedData.MaximumLiquidFlow * 0.99)
                    {
                        result.HighestVaporloadright = ylist[ylist.Count - 1];
                    }
                    // The lowest right height has no reach check, so a line that stops short can
                    // still set it.
                    if (result.LowestVaporloadright < 0 || ylist[ylist.Count - 1] < result.LowestVaporloadright)
                    {
                        result.LowestVaporloadright = ylist[ylist.Count - 1];
                    }
                }
                xlist.Clear();
                ylist.Clear();
            }

            foreach (var line in exclosedData.UltimateLines)
            {
                foreach (PairDouble point in line)
                {
                    xlist.Add(point.x);
                    ylist.Add(point.y);
                }
                if (AttpsrHelper.IsValidLine(xlist, ylist, PackingLineType.UltimateCapacity))
                {
                    if (ylist[0] > result.HighestVaporloadLeft)
                    {
                        result.HighestVaporloadLeft = ylist[0];
                    }
                    if (ylist[ylist.Count - 1] > result.HighestVaporloadright &&
                        xlist[xlist.Count - 1] >= exclosedData.MaximumLiquidFlow * 0.99)
                    {
                        result.HighestVaporloadright = ylist[ylist.Count - 1];
                    }
                    if (result.LowestVaporloadright < 0 || ylist[ylist.Count - 1] < result.LowestVaporloadright)
                    {
                        result.LowestVaporloadright = ylist[ylist.Count - 1];
                    }
                }
                xlist.Clear();
                ylist.Clear();
            }
            return result;
        }

        /// <summary>
        /// Turns each grid column into a list of (liquid, vapor) points, skipping zero vapor cells,
        /// which include the 1e+35 entries blanked by the VaporFlowValues build. Columns with no
        /// points are left out entirely, and their drops are not added, so the two outputs stay
        /// aligned.
        /// </summary>
        private List<List<PairDouble>> ConvertPressureOriginalLinesToPair(PackingPlotReturnData plotData, List<double> pressureDrops)
        {
            List<List<PairDouble>> pressurePairLines = new List<List<PairDouble>>();
            for (int i = 0; i < plotData.PressureDropValues.Length; i++)
            {
                List<PairDouble> item = new List<PairDouble>();
                for (int j = 0; j < plotData.LiquidFlowValues.Length; j++)
                {
                    if (plotData.VaporFlowValues[j, i] == 0)
                    {
                        continue;
                    }
                    item.Add(new PairDouble(plotData.LiquidFlowValues[j], plotData.VaporFlowValues[j, i]));
                }
                if (item.Count > 0)
                {
                    pressurePairLines.Add(item);
                    if (pressureDrops != null)
                    {
                        pressureDrops.Add(plotData.PressureDropValues[i]);
                    }
                }
            }
            return pressurePairLines;
        }

        /// <summary>
        /// Sets ConstantLine to the two points where the ray y =
        /// (OperationPointY/OperationPointX)·x meets the outline. The upper point is searched on
        /// the ultimate lines, then on the top pressure line, then at MaximumLiquidFlow, and then
        /// on lower pressure lines. The lower point is searched on the lowest pressure line, then
        /// at MinimumLiquidFlow.
        /// </summary>
        private void SetOperatingLine(PackingEnclosedAreaLines enclosedData, PlotDataRegion plotDataRegion)
        {
            if (enclosedData == null || enclosedData.EnclosedLine == null || enclosedData.EnclosedLine.Count == 0)
            {
                return;
            }
            var operationPoint = new List<PairDouble>();

            double xy_rate = enclosedData.OperationPointY / enclosedData.OperationPointX;
            int i = -1;
            double ymax = 0;
            // This scan supplies xmin, the smallest x of the outline, which sets the span sampled
            // below.
            double xmin = enclosedData.EnclosedLine[0].x;
            foreach (PairDouble point in enclosedData.EnclosedLine)
            {
                i++;
                if (point.x > ymax)
                {
                    ymax = point.x;
                }
                if (point.x < xmin)
                {
                    xmin = point.x;
                }
            }

            // Sampling reaches 5% past the maximum flow so the ray extends beyond the right edge
            // and can cross it.
            ymax = MaximumLiquidFlow * 1.05;
            var xrange = ymax - xmin;

            int iPard = 100;
            // One hundred samples start at MinimumLiquidFlow. With MinimumLiquidFlow 10,
            // MaximumLiquidFlow 40 and xmin 10, the range is 42 - 10 = 32 and the step is 0.32, so
            // x runs from 10 up to 41.68.
            double step = xrange / iPard;

            for (int j = 0; j < iPard; j++)
            {
                var x = enclosedData.MinimumLiquidFlow + step * j;
                var y = xy_rate * x;
                operationPoint.Add(new PairDouble(x, y));
            }
            List<PairDouble> findPoint = null;
            List<int> updownIndexs;
            List<AttpsrHelper.AnalyzedLine> belowResult;
            List<AttpsrHelper.AnalyzedLine> aboveResult;
            if (enclosedData.UltimateLines != null && enclosedData.UltimateLines.Count > 0)
            {
                foreach (List<PairDouble> line in enclosedData.UltimateLines)
                {
                    findPoint = AttpsrHelper.GetIntersectionPoint(line, operationPoint, out updownIndexs, out belowResult, out aboveResult);
                    if (findPoint != null && findPoint.Count > 0)
                        break;
                }
            }
            if (findPoint == null || findPoint.Count == 0)
            {
                // The last kept pressure line is tried only when there are at least two lines;
                // with a single line, that line is reserved for the lower crossing.
                if (enclosedData.PressureLines != null && enclosedData.PressureLines.Count > 1)
                {
                    findPoint = AttpsrHelper.GetIntersectionPoint(enclosedData.PressureLines.LastOrDefault(), operationPoint, out updownIndexs, out belowResult, out aboveResult);
                }

            }
            if (findPoint == null || findPoint.Count == 0)
            {
                if (plotDataRegion != null)
                {
                    // Fallback: the ray's height at the maximum flow counts as the upper point
                    // only if it lies strictly between the right edge heights.
                    var x = enclosedData.MaximumLiquidFlow;
                    var y = xy_rate * x;
                    if (y > plotDataRegion.LowestVaporloadright && y < plotDataRegion.HighestVaporloadright)
                    {
                        findPoint = new List<PairDouble>() { new PairDouble(x, y) };
                    }
                }
            }
            if (findPoint == null || findPoint.Count == 0)
            {
                if (enclosedData.PressureLines != null && enclosedData.PressureLines.Count > 2)
                {
                    // Then the remaining pressure lines are tried from the second-highest downward
                    // to index 1, again leaving index 0 for the lower crossing.
                    for (int ipre = 2; ipre < enclosedData.PressureLines.Count; ipre++)
                    {
                        findPoint = AttpsrHelper.GetIntersectionPoint(enclosedData.PressureLines[enclosedData.PressureLines.Count - ipre], operationPoint, out updownIndexs, out belowResult, out aboveResult);
                        if (findPoint != null && findPoint.Count > 0)
                            break;
                    }
                }

            }
            PairDouble pointMax = null;
            if (findPoint != null && findPoint.Count > 0)
            {
                pointMax = findPoint[0];
            }
            PairDouble pointMin = null;
            List<PairDouble> bottomIntersection = null;
            if (enclosedData.PressureLines != null && enclosedData.PressureLines.Count > 0)
            {
                bottomIntersection = AttpsrHelper.GetIntersectionPoint(enclosedData.PressureLines[0], operationPoint, out updownIndexs, out belowResult, out aboveResult);
            }
            // If the ray misses the lowest pressure line, its height at MinimumLiquidFlow is used,
            // but only when it lies strictly between the left edge heights.
            if (bottomIntersection == null || bottomIntersection.Count == 0)
            {
                if (plotDataRegion != null)
                {
                    var x = enclosedData.MinimumLiquidFlow;
                    var y = xy_rate * x;
                    if (y > plotDataRegion.LowestVaporloadLeft && y < plotDataRegion.HighestVaporloadLeft)
                    {
                        pointMin = new PairDouble(x, y);
                    }
                }
            }
            else if (bottomIntersection != null && bottomIntersection.Count > 0)
            {
                pointMin = bottomIntersection[0];
            }
            if (pointMax != null && pointMin != null)
            {
                // Both points must exist and differ. Otherwise ConstantLine keeps its earlier
                // value, which is null on a fresh build, and every limit property returns null.
                if (!VariableHelper.IsDoubleEqual(pointMax.x, pointMin.x) || !VariableHelper.IsDoubleEqual(pointMax.y, pointMin.y))
                {
                    enclosedData.ConstantLine = new List<PairDouble>();
                    enclosedData.ConstantLine.Add(pointMin);
                    enclosedData.ConstantLine.Add(pointMax);
                }
            }
        }

        #endregion
        #region operating status
        /// <summary>
        /// Percentage of the vapor range between the two limits that marks the warning band on each
        /// side. GetWarningStatus caps it at 50; null skips the band check.
        /// </summary>
        public double? WarningStatusLimit { set; get; }
        OperatingStatus _OperatingStatus = OperatingStatus.Notset;
        public OperatingStatus OperatingStatus
        {
            get
            {
                // GetWarningStatus never returns Notset, so the status is computed only once.
                if (_OperatingStatus == OperatingStatus.Notset)
                {
                    _OperatingStatus = GetWarningStatus();
                }
                return _OperatingStatus;
            }
        }
        /// <summary>
        /// Picks a base status from stage error messages, the vapor limits and the operating point,
        /// then raises Normal to Warning when the stage has warning messages or a curve is
        /// incomplete. As a side effect, it records in _ClosedToLimiterType which limit a banded
        /// warning is near.
        /// </summary>
        private OperatingStatus GetWarningStatus()
        {
            OperatingStatus status = OperatingStatus.Normal;
            if (HasErrorMessageForStage())
            {
                status = OperatingStatus.Error;
            }
            else if (this.LowerVaporLimit == null || this.UpperVaporLimit == null ||
                     this.WarningStatusLimit == null)
            {
                status = OperatingStatus.Normal;
                // Without limits or a band setting, the status is Error only if any of the engine
                // message entries 5 to 8 equals 1.
                if (this.EngineMessages != null && this.EngineMessages.Length > 0 && 
                    (this.EngineMessages[5] == 1 ||
                     this.EngineMessages[6] == 1 ||
                     this.EngineMessages[7] == 1 ||
                     this.EngineMessages[8] == 1))
                {
                    status = OperatingStatus.Error;
                }
                else
                {
                    status = OperatingStatus.Normal;
                }

            }
            else if (this.OperationPointY.IsABiggerEqualB(this.LowerVaporLimit.Value) && this.OperationPointY.IsALessEqualB(this.UpperVaporLimit.Value))
            {
                // Capping at 50 keeps the lower band edge at or below the upper one; at 50 both
                // edges meet at the middle of the range.
                if (this.WarningStatusLimit.Value > 50)
                {
                    //value must less than 50.
                    this.WarningStatusLimit = 50;
                }
                // Example: lower 2, upper 6 and limit 10 give diff 0.4 and a normal band of 2.4 to
                // 5.6. Y 5.8 is a warning near the upper limit; Y 2.4 is still Normal, because the
                // comparisons include the band edges.
                double diff = (this.UpperVaporLimit.Value - this.LowerVaporLimit.Value) * this.WarningStatusLimit.Value / 100;
                double upperLimit = this.UpperVaporLimit.Value - diff;
                double lowerLimit = this.LowerVaporLimit.Value + diff;
                if (this.OperationPointY.IsABiggerEqualB(lowerLimit) && this.OperationPointY.IsALessEqualB(upperLimit))
                {
                    status = OperatingStatus.Normal;
                }
                else
                {
                    status = OperatingStatus.Warning;
                    if (this.OperationPointY.IsALessEqualB(lowerLimit))
                    {
                        _ClosedToLimiterType = ClosedToLimiterType.BelowOperatingPoint;
                    }
                    else
                    {
                        _ClosedToLimiterType = ClosedToLimiterType.UpperOperationPoint;
                    }
                }
            }
            else
            {
                // Outside the limits the status is Error, but it becomes Normal when the message
                // array is non-empty and none of entries 5 to 8 equals 1.
                status = OperatingStatus.Error;
                if (this.EngineMessages != null && this.EngineMessages.Length > 0)
                {
                    if (this.EngineMessages[5] == 1 ||
                        this.EngineMessages[6] == 1 ||
                        this.EngineMessages[7] == 1 ||
                        this.EngineMessages[8] == 1)
                    {
                        status = OperatingStatus.Error;
                    }
                    else
                    {
                        status = OperatingStatus.Normal;
                    }
                }

            }
            bool isMaxPresCalcualte = IsMaxPresCalcuated();
            bool isUltimateCalcualted = IsUltimateCalcuated();
            // The estimate flag is set when either the top pressure curve has no points or the
            // ultimate curve is not valid.
            bool estimateResult = !isMaxPresCalcualte || !isUltimateCalcualted;

            List<double> minlist1;
            List<double> presArray1;
            int presIndex1;
            // The lowest-pressure curve is checked too; its result is false when it has no points
            // or when there are no pressure drops at all.
            bool estimateResult2 = GetMinimumPressureDropCurve(out minlist1, out presArray1, out presIndex1);
            // Only Normal is raised to Warning here; Error and an existing Warning are kept
            // unchanged.
            if (status == OperatingStatus.Normal )
            {
                if (HasEngineWarningMessageForStage() || estimateResult || !estimateResult2)
                {
                    status = OperatingStatus.Warning;
                }
            }

            return status;
        }

        /// <summary>
        /// Returns true for the named error key in EngineMessagesOther, or for any engine message
        /// with a count from 1 to 99999 whose resource is tray-scoped and mapped to Error in
        /// PackingMessageTypeMap. Messages without a resource or mapping are ignored.
        /// </summary>
        private bool HasErrorMessageForStage()
        {
            bool result = false;
            if (this.EngineMessagesOther != null && this.EngineMessagesOther.Contains("PackMessage_EngineErrorTray"))
            {
                result = true;
            }
            else
            {
                if (this.EngineMessages != null && this.EngineMessages.Length > 0)
                {
                    for (int i = 0; i < this.EngineMessages.Length; i++)
                    {
                        int msgCount = this.EngineMessages[i];
                        // The resource lookup takes a one-based message number, so array index 0
                        // refers to message 1.
                        int engineMsgIndex = i + 1;
                        if (msgCount > 99999 || msgCount <= 0)
                        {
                            continue;
                        }
                        var resourceMsg = ResourceHelper.GetPackingEngineMessage(engineMsgIndex,
                                                                                    msgCount);
                        if (resourceMsg != null && resourceMsg.MessageType == EngineTrayMessageType.Tray)
                        {
                            if (CAMessageHelper.PackingMessageTypeMap.ContainsKey(resourceMsg.MessageResourceKey))
                            {
                                if (CAMessageHelper.PackingMessageTypeMap[resourceMsg.MessageResourceKey] == MessageType.Error)
                                {
                                    result = true;
                                }
                            }

                        }


                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Mirrors HasErrorMessageForStage, but looks for tray-scoped messages mapped to Warning,
        /// and ignores EngineMessagesOther.
        /// </summary>
        private bool HasEngineWarningMessageForStage()
        {
            bool result = false;
            if (this.EngineMessages == null || this.EngineMessages.Length == 0)
            {
                return result;
            }
            for (int i = 0; i < this.EngineMessages.Length; i++)
            {
                int msgCount = this.EngineMessages[i];
                int engineMsgIndex = i + 1;
                if (msgCount > 99999 || msgCount <= 0)
                {
                    continue;
                }
                var resourceMsg = ResourceHelper.GetPackingEngineMessage(engineMsgIndex,
                                                                            msgCount);
                if (resourceMsg != null && resourceMsg.MessageType == EngineTrayMessageType.Tray)
                {
                    if (CAMessageHelper.PackingMessageTypeMap.ContainsKey(resourceMsg.MessageResourceKey))
                    {
                        if (CAMessageHelper.PackingMessageTypeMap[resourceMsg.MessageResourceKey] == MessageType.Warning)
                        {
                            result = true;
                        }
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Copies the curve of the last pressure drop from AllPressureCurves. Returns false when
        /// there are no drops; otherwise returns the curve's has-points flag, or true with empty
        /// lists if its key is absent.
        /// </summary>
        internal bool GetMaxPressureDropCurve(out List<double> xUpperArray, out List<double> upperYArray)
        {
            xUpperArray = new List<double>();
            upperYArray = new List<double>();
            int index = 0;
            if (this.PressureDropValues == null || this.PressureDropValues.Length == 0)
            {
                return false;
            }
            index = this.PressureDropValues.Length - 1;
            bool isFull = true;
            if (this.AllPressureCurves.ContainsKey(this.PressureDropValues[index]))
            {
                xUpperArray = this.AllPressureCurves[this.PressureDropValues[index]].Item1.ToList();
                upperYArray = this.AllPressureCurves[this.PressureDropValues[index]].Item2.ToList();
                isFull = this.AllPressureCurves[this.PressureDropValues[index]].Item3;
            }
            return isFull;
        }
        /// <summary>
        /// Same as GetMaxPressureDropCurve but for the first pressure drop; presIndex is always 0
        /// on return.
        /// </summary>
        internal bool GetMinimumPressureDropCurve(out List<double> xlowerArray, out List<double> lowerYArray, out int presIndex)
        {
            xlowerArray = new List<double>();
            lowerYArray = new List<double>();
            presIndex = 0;
            if (this.PressureDropValues == null || this.PressureDropValues.Length == 0)
            {
                return false;
            }
            bool isFull = true;
            if (this.AllPressureCurves.ContainsKey(this.PressureDropValues[presIndex]))
            {
                xlowerArray = this.AllPressureCurves[this.PressureDropValues[presIndex]].Item1.ToList();
                lowerYArray = this.AllPressureCurves[this.PressureDropValues[presIndex]].Item2.ToList();
                isFull = this.AllPressureCurves[this.PressureDropValues[presIndex]].Item3;
            }
            return isFull;
        }
        /// <summary>
        /// Reports the first original pressure drop with the small pressure drop per height
        /// quantity type, or null when no original drops are stored.
        /// </summary>
        internal CARealVariable GetMinPressureDrop()
        {
            if (this.PressureDropValuesOriginal == null || this.PressureDropValuesOriginal.Length == 0)
            {
                return null;
            }
            List<double> xlowerArray;
            List<double> lowerYArray;
            int presIndex;
            this.GetMinimumPressureDropCurve(out xlowerArray, out lowerYArray, out presIndex);
            if (presIndex < this.PressureDropValuesOriginal.Length)
            {
                return new CARealVariable(QuantityTypeEnum.SmallPressureDropDivideHeight,
                                            this.PressureDropValuesOriginal[presIndex]);
            }
            return null;
        }
        internal bool IsMaxPresCalcuated()
        {
            List<double> xArray, upperyArray;
            return this.GetMaxPressureDropCurve(out xArray, out upperyArray);
        }

        /// <summary>
        /// Uses the two-argument IsValidLine overload, unlike AnalyzerEclosureData, which passes a
        /// line type.
        /// </summary>
        internal bool IsUltimateCalcuated()
        {
            return AttpsrHelper.IsValidLine(this.UltimateCapacityCurveLiquidValues.ToList(),
                                            this.UltimateCapacityCurveVaporValues.ToList());
        }
        /// <summary>
        /// Set only by GetWarningStatus in its banded warning branch; remains Nothing when Warning
        /// comes from the later downgrade.
        /// </summary>
        ClosedToLimiterType _ClosedToLimiterType = ClosedToLimiterType.Nothing;
        /// <summary>
        /// Reading OperatingStatus first guarantees that GetWarningStatus has run and set
        /// _ClosedToLimiterType. A Warning from the downgrade path leaves the type as Nothing, so
        /// the result is NotSet.
        /// </summary>
        private PackingCloseToLimitMessage GetCloseToLimitWarningStatus()
        {
            PackingCloseToLimitMessage closedMessage = PackingCloseToLimitMessage.NotSet;
            if (this.OperatingStatus != OperatingStatus.Warning)
            {
                return closedMessage;
            }
            Dictionary<PackingCloseToLimitMessage, double> closeToLimit = new Dictionary<PackingCloseToLimitMessage, double>();
            if (_ClosedToLimiterType == ClosedToLimiterType.UpperOperationPoint)
            {
                // Reaching the UpperOperationPoint type required both vapor limits, which come
                // from a two-point ConstantLine, so UpperLiquidLimit has a value here.
                if (AttpsrHelper.IsValidLine(this.UltimateCapacityCurveLiquidValues.ToList(),
                                                    this.UltimateCapacityCurveVaporValues.ToList()))
                {
                    var ulvValue = AttpsrHelper.GetYValueOfCurve(UltimateCapacityCurveLiquidValues.ToList(),
                                                                 this.UltimateCapacityCurveVaporValues.ToList(),
                                                                 this.UpperLiquidLimit.Value);
                    if (ulvValue != null)
                    {
                        closeToLimit.Add(PackingCloseToLimitMessage.UltimateCurve, ulvValue.Value);
                    }
                }
                //usually, the max pressure drop curve is the nearest limit.
                List<double> xUpperArray;
                List<double> upperYArray;
                this.GetMaxPressureDropCurve(out xUpperArray, out upperYArray);
                var prevValue = AttpsrHelper.GetYValueOfCurve(xUpperArray,
                                                              upperYArray, this.UpperLiquidLimit.Value);
                if (prevValue != null)
                {
                    closeToLimit.Add(PackingCloseToLimitMessage.MaxPressrueDrop, prevValue.Value);
                }
                // The curve with the smaller y at the upper crossing is reported. Example:
                // ultimate 5.1 and max pressure 4.8 give MaxPressrueDrop. On a tie the ultimate
                // entry, added first, wins because the comparison is strict.
                if (closeToLimit.Count > 0)
                {
                    PackingCloseToLimitMessage mesResult = closeToLimit.First().Key;
                    double minValue = closeToLimit.First().Value;
                    foreach (var item in closeToLimit)
                    {
                        if (item.Value < minValue)
                        {
                            minValue = item.Value;
                            mesResult = item.Key;
                        }
                    }
                    closedMessage = mesResult;
                }
            }
            if (_ClosedToLimiterType == ClosedToLimiterType.BelowOperatingPoint)
            {
                // An equal x means the lower point was placed at the minimum flow rather than on
                // the lowest pressure curve, so the minimum flow limit is reported.
                if (this.MinimumLiquidFlow.IsDoubleEqual(LowerLiquidLimit.Value))
                {
                    closedMessage = PackingCloseToLimitMessage.MinLoarding;
                }
                else
                {
                    List<double> xlowerArray;
                    List<double> lowerYArray;
                    int presIndex;
                    // Otherwise MinPressrueDrop is reported only when the lowest curve has points
                    // and yields a y at the lower crossing's liquid flow.
                    if (this.GetMinimumPressureDropCurve(out xlowerArray, out lowerYArray, out presIndex))
                    {
                        var foundy = AttpsrHelper.GetYValueOfCurve(xlowerArray,
                                                                   lowerYArray, this.LowerLiquidLimit.Value);
                        if (foundy != null)
                        {
                            closedMessage = PackingCloseToLimitMessage.MinPressrueDrop;
                        }
                    }
                }
            }
            return closedMessage;
        }
        #endregion
    }
}
