/*
 * Turns the curve data of one tray's stability diagram into plot calls and into an outline of its
 * operating region. A derived class supplies TrayDiagramData and overrides the PlotLine and
 * PlotOperatingPoint hooks. PlotOriginalCurves draws every limit curve in full, while
 * PlotEnclosedArea draws only the parts that bound the region. Both first replace
 * _EnclosedAreaDataStore and call InitializeEnclosedAreaData, which decides whether the dump and
 * weep curves are shown and writes start indices and draw flags into
 * TrayDiagramData.EnclosedAreaLinesAndBounds for the rest of the pass to read.
 * PlotCombinationLines splits the combined curve into segments by the per-point Mechanism number
 * for five limit mechanisms; in enclosed mode it first stores the crossing points of neighbouring
 * mechanisms so their segments meet. The range methods reduce the same curves to one liquid and
 * one vapor result.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;

namespace BelneLia.ColumnAnalysis.UserInterfaces.AttpsrWrapper
{
    /// <summary>
    /// Base for stability diagram plotters: it holds only the walk through the curve data and
    /// leaves the drawing to the virtual PlotLine and PlotOperatingPoint hooks, whose base bodies
    /// do nothing.
    /// </summary>
    public abstract class StabilityDiagramAnalyzer
    {
        #region constructor
        public StabilityDiagramAnalyzer()
        {
        }
        #endregion

        #region Protected Members
        protected bool _LabelCurves;
        protected int _EnclosedCurveNumber;
        /// <summary>
        /// Crossing points between neighbouring mechanism segments. The outer key is the mechanism
        /// number (1 to 5, as mapped in GetValueFromLine) and the inner key is an index on the
        /// combined curve; the value is the liquid coordinate. AnalyzeIntersectingPoint writes it
        /// only together with _CombLineTurnaroundPointVColl, and PlotEnclosedArea clears both, so
        /// the two collections share the same keys.
        /// </summary>
        protected Dictionary<int, Dictionary<int, double>> _CombLineTurnaroundPointLColl = new Dictionary<int, Dictionary<int, double>>();
        /// <summary>
        /// Vapor coordinates of the same crossing points, read with the same two keys as
        /// _CombLineTurnaroundPointLColl.
        /// </summary>
        protected Dictionary<int, Dictionary<int, double>> _CombLineTurnaroundPointVColl = new Dictionary<int, Dictionary<int, double>>();
        /// <summary>
        /// Supplies the label and color of the operating point. Nothing in this class assigns it,
        /// so it has to be set before either plot method reaches its final call.
        /// </summary>
        protected LineLabelAndColor _DiagramLineLabelAndColor;
        /// <summary>
        /// Source of every curve list read here; each access goes through the getter. Only
        /// PlotEnclosedArea and InitializeEnclosedAreaData test it for null.
        /// </summary>
        protected abstract DiagramTray TrayDiagramData { get; }
        /// <summary>
        /// Outline of the operating region, built with AddPoint in traversal order: the combined
        /// curve forward from CombLineStartPoint, then the weep curve backward. PlotOriginalCurves
        /// also adds interpolated joints on the minimum weir load line. Both plot methods replace
        /// the store on entry.
        /// </summary>
        protected DiagramDataStore _EnclosedAreaDataStore;
        #endregion

        #region Protected Methods

        /// <summary>
        /// Draws every curve over its full length and also rebuilds the outline.
        /// InitializeEnclosedAreaData has to run first, because the show flags and the
        /// CombLineStartPoint, WeepLineStartPoint and DrawMaxLiquidLoad values it writes are read
        /// below. The minimum weir load line is drawn from two built points rather than from its
        /// raw data, so that its ends can sit on the combined and weep curves.
        /// </summary>
        protected void PlotOriginalCurves(string title, string liquidUnit,string vaporUnit)
        {
            // A fresh store on each call keeps points from an earlier pass out of the new outline.
            this._EnclosedAreaDataStore = new DiagramDataStore();

            this._EnclosedCurveNumber = 0;

            // Both flags start true. InitializeEnclosedAreaData only ever clears them, and it
            // leaves them true when the tray data or its ReturnData is null.
            bool bShowDumpLine = true;
            bool bShowWeepLine = true;
            InitializeEnclosedAreaData(ref bShowDumpLine,ref bShowWeepLine);

            //min hydraulic Load line
            List<double> MinLoadLiqY = new List<double>();
            // Two-point line for the minimum weir load. Its first point is added just below and
            // its second point after the weep curve is handled. It is drawn only if the raw first
            // liquid value is below 1e+35.
            List<double> MinLoadVap = new List<double>();
            //start point
            if (bShowWeepLine && TrayDiagramData.ReturnData.MinimumWeirLoadCurveLiquidFlowPoints[0] < 1e+35 & TrayDiagramData.EnclosedAreaLinesAndBounds.CombLineStartPoint > 0 &&
                TrayDiagramData.ReturnData.MinimumWeirLoadCurveLiquidFlowPoints[0] - TrayDiagramData.ReturnData.CombinedCurveLiquidFlowPoints[TrayDiagramData.EnclosedAreaLinesAndBounds.CombLineStartPoint] < -0.01)
            {
                // Linear interpolation on the combined curve between points CombLineStartPoint - 1
                // and CombLineStartPoint, giving the vapor value at the minimum weir load liquid
                // flow. The guard requires the start point to be above zero so that the previous
                // index exists. Example: combined liquid 1 and 3 with vapor 10 and 20, and minimum
                // load liquid 2, give 10 + (20 - 10) * (2 - 1) / (3 - 1) = 15.
                double ValV1 = TrayDiagramData.ReturnData.CombinedCurveVaporFlowPoints[TrayDiagramData.EnclosedAreaLinesAndBounds.CombLineStartPoint - 1] + (TrayDiagramData.ReturnData.CombinedCurveVaporFlowPoints[TrayDiagramData.EnclosedAreaLinesAndBounds.CombLineStartPoint] - TrayDiagramData.ReturnData.CombinedCurveVaporFlowPoints[TrayDiagramData.EnclosedAreaLinesAndBounds.CombLineStartPoint - 1]) * (TrayDiagramData.ReturnData.MinimumWeirLoadCurveLiquidFlowPoints[0] - TrayDiagramData.ReturnData.CombinedCurveLiquidFlowPoints[TrayDiagramData.EnclosedAreaLinesAndBounds.CombLineStartPoint - 1]) / (TrayDiagramData.ReturnData.CombinedCurveLiquidFlowPoints[TrayDiagramData.EnclosedAreaLinesAndBounds.CombLineStartPoint] - TrayDiagramData.ReturnData.CombinedCurveLiquidFlowPoints[TrayDiagramData.EnclosedAreaLinesAndBounds.CombLineStartPoint - 1]);
                // The joint is added before the combined points so the outline starts on the
                // minimum weir load line.
                this._EnclosedAreaDataStore.AddPoint(TrayDiagramData.ReturnData.MinimumWeirLoadCurveLiquidFlowPoints[0], ValV1);
                MinLoadLiqY.Add(TrayDiagramData.ReturnData.MinimumWeirLoadCurveLiquidFlowPoints[0]);
                MinLoadVap.Add(ValV1);
            }
            else
            {
                // Without a joint, the line starts at the raw first point of the minimum weir load
                // curve, and nothing is added to the outline here.
                MinLoadLiqY.Add(TrayDiagramData.ReturnData.MinimumWeirLoadCurveLiquidFlowPoints[0]);
                MinLoadVap.Add(TrayDiagramData.ReturnData.MinimumWeirLoadCurveVaporFlowPoints[0]);
            }
            // main body
            for (int index = TrayDiagramData.EnclosedAreaLinesAndBounds.CombLineStartPoint; index < TrayDiagramData.ReturnData.CombinedCurveLiquidFlowPoints.Count; index++)
            {
                // Copies the combined curve into the outline from CombLineStartPoint through its
                // last point.
                this._EnclosedAreaDataStore.AddPoint(TrayDiagramData.ReturnData.CombinedCurveLiquidFlowPoints[index], TrayDiagramData.ReturnData.CombinedCurveVaporFlowPoints[index]);
            }
            // end point

            if (bShowWeepLine)
            {
                // Walks the weep curve backward so the outline turns back toward its start. The
                // walk begins at Count - 2, so the last weep point is not added, and it stops at
                // WeepLineStartPoint.
                for (int index = TrayDiagramData.ReturnData.WeepingCurveLiquidFlowPoints.Count - 2; index >= TrayDiagramData.EnclosedAreaLinesAndBounds.WeepLineStartPoint; index--)
                {
                    this._EnclosedAreaDataStore.AddPoint(TrayDiagramData.ReturnData.WeepingCurveLiquidFlowPoints[index], TrayDiagramData.ReturnData.WeepingCurveVaporFlowPoints[index]);
                }
            }          
            // Same test as for the start joint, made against the weep point at WeepLineStartPoint.
            // A second joint is interpolated only when the minimum load liquid lies more than 0.01
            // below that weep point.
            if (bShowWeepLine && TrayDiagramData.ReturnData.MinimumWeirLoadCurveLiquidFlowPoints[0] < 1e+35 & TrayDiagramData.EnclosedAreaLinesAndBounds.WeepLineStartPoint > 0 && TrayDiagramData.ReturnData.MinimumWeirLoadCurveLiquidFlowPoints[0] - TrayDiagramData.ReturnData.WeepingCurveLiquidFlowPoints[TrayDiagramData.EnclosedAreaLinesAndBounds.WeepLineStartPoint] < -0.01)
            {
                // Same interpolation as ValV1, on the weep curve between WeepLineStartPoint - 1
                // and WeepLineStartPoint. The result closes the outline and becomes the second
                // point of the minimum weir load line.
                double ValV2 = TrayDiagramData.ReturnData.WeepingCurveVaporFlowPoints[TrayDiagramData.EnclosedAreaLinesAndBounds.WeepLineStartPoint - 1] + (TrayDiagramData.ReturnData.WeepingCurveVaporFlowPoints[TrayDiagramData.EnclosedAreaLinesAndBounds.WeepLineStartPoint] - TrayDiagramData.ReturnData.WeepingCurveVaporFlowPoints[TrayDiagramData.EnclosedAreaLinesAndBounds.WeepLineStartPoint - 1]) * (TrayDiagramData.ReturnData.MinimumWeirLoadCurveLiquidFlowPoints[0] - TrayDiagramData.ReturnData.WeepingCurveLiquidFlowPoints[TrayDiagramData.EnclosedAreaLinesAndBounds.WeepLineStartPoint - 1]) / (TrayDiagramData.ReturnData.WeepingCurveLiquidFlowPoints[TrayDiagramData.EnclosedAreaLinesAndBounds.WeepLineStartPoint] - TrayDiagramData.ReturnData.WeepingCurveLiquidFlowPoints[TrayDiagramData.EnclosedAreaLinesAndBounds.WeepLineStartPoint - 1]);
                   this._EnclosedAreaDataStore.AddPoint(TrayDiagramData.ReturnData.MinimumWeirLoadCurveLiquidFlowPoints[0], ValV2);
                MinLoadLiqY.Add(TrayDiagramData.ReturnData.MinimumWeirLoadCurveLiquidFlowPoints[0]);
                MinLoadVap.Add(ValV2);
            }
            else
            {
                // Otherwise the second point is the raw second point of the minimum weir load
                // curve, so that curve needs at least two entries.
                MinLoadLiqY.Add(TrayDiagramData.ReturnData.MinimumWeirLoadCurveLiquidFlowPoints[1]);
                MinLoadVap.Add(TrayDiagramData.ReturnData.MinimumWeirLoadCurveVaporFlowPoints[1]);
            }
            // Start index 0 and bEnclosed false send every mechanism through
            // AnalyzeCombinationLine_AllCurves. That method draws each mechanism's own curve
            // rather than pieces of the combined curve.
            PlotCombinationLines(0, false);
            if (bShowWeepLine)
            {
                // The weep and dump curves are drawn whole here, whereas PlotEnclosedArea trims
                // them at their start points.
                PlotLine(TrayDiagramData.ReturnData.WeepingCurveLiquidFlowPoints, TrayDiagramData.ReturnData.WeepingCurveVaporFlowPoints, OrigialLineName.Weep, true);
            }
            if (bShowDumpLine)
            {
                PlotLine(TrayDiagramData.ReturnData.DumpCurveLiquidFlowPoints, TrayDiagramData.ReturnData.DumpCurveVaporFlowPoints, OrigialLineName.Dump, true);
            }
            // A maximum weir load curve whose first liquid value is at or above 1e+35 is skipped
            // entirely.
            if (TrayDiagramData.ReturnData.MaximumWeirLoadCurveLiquidFlowPoints[0] < 1e+35)
            {
                PlotLine(TrayDiagramData.ReturnData.MaximumWeirLoadCurveLiquidFlowPoints, TrayDiagramData.ReturnData.MaximumWeirLoadCurveVaporFlowPoints, OrigialLineName.Maxswload, true);
                // The first and last maximum weir load points are appended to the outline only
                // when no weep curve is shown and DrawMaxLiquidLoad is set.
                if (!bShowWeepLine && TrayDiagramData.EnclosedAreaLinesAndBounds.DrawMaxLiquidLoad)
                {
                    _EnclosedAreaDataStore.AddPoint(TrayDiagramData.ReturnData.MaximumWeirLoadCurveLiquidFlowPoints[0], TrayDiagramData.ReturnData.MaximumWeirLoadCurveVaporFlowPoints[0]);
                    _EnclosedAreaDataStore.AddPoint(TrayDiagramData.ReturnData.MaximumWeirLoadCurveLiquidFlowPoints[TrayDiagramData.ReturnData.MaximumWeirLoadCurveLiquidFlowPoints.Count - 1], TrayDiagramData.ReturnData.MaximumWeirLoadCurveVaporFlowPoints[TrayDiagramData.ReturnData.MaximumWeirLoadCurveVaporFlowPoints.Count - 1]);
                }
            }

            // The minimum weir load line is drawn from the two points built above; the gate is
            // still the raw first liquid value.
            if (TrayDiagramData.ReturnData.MinimumWeirLoadCurveLiquidFlowPoints[0] < 1e+35)
            {
                PlotLine(MinLoadLiqY, MinLoadVap, OrigialLineName.Minswload, true);
            }

            //Operating Lines
            if (TrayDiagramData.ReturnData.OperatingPointsLiquidFlow[0] < 1e+35)
            {
                // The operating line is drawn only when its first liquid value is below 1e+35.
                PlotLine(TrayDiagramData.ReturnData.OperatingPointsLiquidFlow, TrayDiagramData.ReturnData.OperatingPointsVaporFlow, OrigialLineName.OperatingLine, true);
            }
            // ActualOperationPoint holds liquid at index 0 and vapor at index 1, the same order
            // the range methods use. bEnclosed is false in this pass.
            PlotOperatingPoint(TrayDiagramData.ReturnData.ActualOperationPoint[0], TrayDiagramData.ReturnData.ActualOperationPoint[1],
                   _DiagramLineLabelAndColor.FindLabelString(OrigialLineName.OperatingPoint), _DiagramLineLabelAndColor.FindLineColor(OrigialLineName.OperatingPoint), false,bShowWeepLine);

        }
        
        /// <summary>
        /// Draws only the curve parts that bound the operating region. These are the combined curve
        /// split into mechanism segments joined at their crossing points, the weep curve from
        /// WeepLineStartPoint, the dump curve from DumpLineStartPoint, and the weir load lines when
        /// their draw flags are set. The outline is rebuilt here from raw points only, with no
        /// interpolated joints.
        /// </summary>
        protected void PlotEnclosedArea(string title, string liquidUnit,string vaporUnit)
        {
            // The store is replaced before the null check, so a call without tray data still
            // leaves a fresh store rather than the previous outline.
            this._EnclosedAreaDataStore = new DiagramDataStore();
            if (TrayDiagramData == null)
            {
                return;
            }
            // Turnaround points from an earlier pass are dropped here. AnalyzeIntersectingPoint
            // never overwrites an existing key, so stale points would otherwise be reused.
            if (_CombLineTurnaroundPointLColl.Count>0)
            {
                _CombLineTurnaroundPointLColl.Clear();
                _CombLineTurnaroundPointVColl.Clear();
            }
            this._EnclosedCurveNumber = 0;

            bool bShowDumpLine = true;
            bool bShowWeepLine = true;
            // This call has to come before the start indices below are read, because it may reset
            // them and may set DrawMinLiqLoad and DrawMaxLiquidLoad.
            InitializeEnclosedAreaData(ref bShowDumpLine, ref bShowWeepLine);

            List<double> CombinedCurveLiquidFlowPoints = new List<double>();
            List<double> CombinedCurveVaporFlowPoints = new List<double>();
            // Here the joint is taken when the difference is above -0.01, that is, when the
            // minimum load liquid is at most 0.01 below the combined point at CombLineStartPoint,
            // or above it.
            if (TrayDiagramData.ReturnData.MinimumWeirLoadCurveLiquidFlowPoints[0] < 1e+35 & TrayDiagramData.EnclosedAreaLinesAndBounds.CombLineStartPoint > 0 &&
                    TrayDiagramData.ReturnData.MinimumWeirLoadCurveLiquidFlowPoints[0] - TrayDiagramData.ReturnData.CombinedCurveLiquidFlowPoints[TrayDiagramData.EnclosedAreaLinesAndBounds.CombLineStartPoint] > -0.01)
            {
                CombinedCurveLiquidFlowPoints.Add(TrayDiagramData.ReturnData.MinimumWeirLoadCurveLiquidFlowPoints[0]);
                // Same interpolation as in PlotOriginalCurves; here the result goes into the local
                // lists only, not into the outline.
                double ValV1 = TrayDiagramData.ReturnData.CombinedCurveVaporFlowPoints[TrayDiagramData.EnclosedAreaLinesAndBounds.CombLineStartPoint - 1] + (TrayDiagramData.ReturnData.CombinedCurveVaporFlowPoints[TrayDiagramData.EnclosedAreaLinesAndBounds.CombLineStartPoint] - TrayDiagramData.ReturnData.CombinedCurveVaporFlowPoints[TrayDiagramData.EnclosedAreaLinesAndBounds.CombLineStartPoint - 1]) * (TrayDiagramData.ReturnData.MinimumWeirLoadCurveLiquidFlowPoints[0] - TrayDiagramData.ReturnData.CombinedCurveLiquidFlowPoints[TrayDiagramData.EnclosedAreaLinesAndBounds.CombLineStartPoint - 1]) / (TrayDiagramData.ReturnData.CombinedCurveLiquidFlowPoints[TrayDiagramData.EnclosedAreaLinesAndBounds.CombLineStartPoint] - TrayDiagramData.ReturnData.CombinedCurveLiquidFlowPoints[TrayDiagramData.EnclosedAreaLinesAndBounds.CombLineStartPoint - 1]);
                CombinedCurveVaporFlowPoints.Add(ValV1);
            }
            for (int index = TrayDiagramData.EnclosedAreaLinesAndBounds.CombLineStartPoint; index < TrayDiagramData.ReturnData.CombinedCurveLiquidFlowPoints.Count; index++)
            {
                CombinedCurveLiquidFlowPoints.Add(TrayDiagramData.ReturnData.CombinedCurveLiquidFlowPoints[index]);
                CombinedCurveVaporFlowPoints.Add(TrayDiagramData.ReturnData.CombinedCurveVaporFlowPoints[index]);
                // Only the raw combined points enter the outline. The plotted combined line comes
                // from PlotCombinationLines below.
                this._EnclosedAreaDataStore.AddPoint(TrayDiagramData.ReturnData.CombinedCurveLiquidFlowPoints[index], TrayDiagramData.ReturnData.CombinedCurveVaporFlowPoints[index]);
            }
            // bEnclosed true makes PlotCombinationLines compute crossing points first and then
            // draw the combined curve one run of equal Mechanism values at a time.
            PlotCombinationLines(TrayDiagramData.EnclosedAreaLinesAndBounds.CombLineStartPoint, true);

            List<double> weepingCurveLiquidFlowPoints = new List<double>();
            List<double> weepingCurveVaporFlowPoints = new List<double>();
            //weeping curve
            if (bShowWeepLine)
            {
                // Weep counterpart of the joint above, using the same test against the weep point
                // at WeepLineStartPoint.
                if (TrayDiagramData.ReturnData.MinimumWeirLoadCurveLiquidFlowPoints[0] < 1e+35 & TrayDiagramData.EnclosedAreaLinesAndBounds.WeepLineStartPoint > 0 &&
                        TrayDiagramData.ReturnData.MinimumWeirLoadCurveLiquidFlowPoints[0] - TrayDiagramData.ReturnData.WeepingCurveLiquidFlowPoints[TrayDiagramData.EnclosedAreaLinesAndBounds.WeepLineStartPoint] > -0.01)
                {
                    weepingCurveLiquidFlowPoints.Add(TrayDiagramData.ReturnData.MinimumWeirLoadCurveLiquidFlowPoints[0]);
                    double ValV2 = TrayDiagramData.ReturnData.WeepingCurveVaporFlowPoints[TrayDiagramData.EnclosedAreaLinesAndBounds.WeepLineStartPoint - 1] + (TrayDiagramData.ReturnData.WeepingCurveVaporFlowPoints[TrayDiagramData.EnclosedAreaLinesAndBounds.WeepLineStartPoint] - TrayDiagramData.ReturnData.WeepingCurveVaporFlowPoints[TrayDiagramData.EnclosedAreaLinesAndBounds.WeepLineStartPoint - 1]) * (TrayDiagramData.ReturnData.MinimumWeirLoadCurveLiquidFlowPoints[0] - TrayDiagramData.ReturnData.WeepingCurveLiquidFlowPoints[TrayDiagramData.EnclosedAreaLinesAndBounds.WeepLineStartPoint - 1]) / (TrayDiagramData.ReturnData.WeepingCurveLiquidFlowPoints[TrayDiagramData.EnclosedAreaLinesAndBounds.WeepLineStartPoint] - TrayDiagramData.ReturnData.WeepingCurveLiquidFlowPoints[TrayDiagramData.EnclosedAreaLinesAndBounds.WeepLineStartPoint - 1]);
                    weepingCurveVaporFlowPoints.Add(ValV2);
                }
                // The plotted weep line runs forward from WeepLineStartPoint through the last
                // point, while the outline loop below runs backward from Count - 2.
                for (int index = TrayDiagramData.EnclosedAreaLinesAndBounds.WeepLineStartPoint; index < TrayDiagramData.ReturnData.WeepingCurveLiquidFlowPoints.Count; index++)
                {
                    weepingCurveLiquidFlowPoints.Add(TrayDiagramData.ReturnData.WeepingCurveLiquidFlowPoints[index]);
                    weepingCurveVaporFlowPoints.Add(TrayDiagramData.ReturnData.WeepingCurveVaporFlowPoints[index]);
                }
                for (int index = TrayDiagramData.ReturnData.WeepingCurveLiquidFlowPoints.Count - 2; index >= TrayDiagramData.EnclosedAreaLinesAndBounds.WeepLineStartPoint; index--)
                {
                    this._EnclosedAreaDataStore.AddPoint(TrayDiagramData.ReturnData.WeepingCurveLiquidFlowPoints[index], TrayDiagramData.ReturnData.WeepingCurveVaporFlowPoints[index]);
                }
                // The weep line is drawn with its legend; the dump, weir load and operating lines
                // below are drawn the same way.
                PlotLine(weepingCurveLiquidFlowPoints, weepingCurveVaporFlowPoints, OrigialLineName.Weep, true);
            }
            //dump curve
            if (bShowDumpLine)
            {
                List<double> dumpCurveLiquidFlowPoints = new List<double>();
                List<double> dumpCurveVaporFlowPoints = new List<double>();
                // Dump points before DumpLineStartPoint are left out. That index is the first one
                // after the weep and dump vapor values cross.
                for (int index = TrayDiagramData.EnclosedAreaLinesAndBounds.DumpLineStartPoint; index < TrayDiagramData.ReturnData.DumpCurveLiquidFlowPoints.Count; index++)
                {
                    dumpCurveLiquidFlowPoints.Add(TrayDiagramData.ReturnData.DumpCurveLiquidFlowPoints[index]);
                    dumpCurveVaporFlowPoints.Add(TrayDiagramData.ReturnData.DumpCurveVaporFlowPoints[index]);
                }
                PlotLine(dumpCurveLiquidFlowPoints, dumpCurveVaporFlowPoints, OrigialLineName.Dump, true);
            }
            //min hydraulic Load line
            if (TrayDiagramData.EnclosedAreaLinesAndBounds.DrawMinLiqLoad)
            {
                // The minimum and maximum weir load lines are drawn whole, gated only by the flags
                // InitializeEnclosedAreaData computed; their stored start points are not used
                // here.
                PlotLine(TrayDiagramData.ReturnData.MinimumWeirLoadCurveLiquidFlowPoints, TrayDiagramData.ReturnData.MinimumWeirLoadCurveVaporFlowPoints, OrigialLineName.Minswload, true);
            }

            //max hydraulic Load line
            if (TrayDiagramData.EnclosedAreaLinesAndBounds.DrawMaxLiquidLoad)
            {
                PlotLine(TrayDiagramData.ReturnData.MaximumWeirLoadCurveLiquidFlowPoints, TrayDiagramData.ReturnData.MaximumWeirLoadCurveVaporFlowPoints, OrigialLineName.Maxswload, true);
            }

            //Operating Lines
            if (TrayDiagramData.ReturnData.OperatingPointsLiquidFlow[0] < 1e+35)
            {
                PlotLine(TrayDiagramData.ReturnData.OperatingPointsLiquidFlow, TrayDiagramData.ReturnData.OperatingPointsVaporFlow, OrigialLineName.OperatingLine, true);
            }
            // Last step of the pass; bEnclosed true tells the hook that this is the enclosed pass.
            PlotOperatingPoint(TrayDiagramData.ReturnData.ActualOperationPoint[0], TrayDiagramData.ReturnData.ActualOperationPoint[1],
                  _DiagramLineLabelAndColor.FindLabelString(OrigialLineName.OperatingPoint), _DiagramLineLabelAndColor.FindLineColor(OrigialLineName.OperatingPoint), true, bShowWeepLine);

        }

        /// <summary>
        /// Hook for one polyline. valL and valY are parallel lists of liquid and vapor values, and
        /// bShowLegend is false for later segments of a mechanism that has already been shown. The
        /// base body draws nothing.
        /// </summary>
        protected virtual void PlotLine(List<double> valL, List<double> valY, OrigialLineName origialLineName, bool bShowLegend)
        { }

        /// <summary>
        /// Hook for the single operating point. bEnclosed tells it which pass is calling, and
        /// bShowWeepLine passes on that pass's weep flag.
        /// </summary>
        protected virtual void PlotOperatingPoint(double valL, double valY, string lableName, System.Windows.Media.Color pointColor,bool bEnclosed,bool bShowWeepLine)
        { }

        protected virtual void FillEnclosedArea(bool bShade)
        { }



        /// <summary>
        /// Walks the combined curve once per mechanism, in the fixed order entrainment 1, jet flood
        /// 2, downcomer backup 3, ultimate capacity 4 and maximum pressure drop 5. For each
        /// mechanism, SPoint starts at startIndex, and each analyze call moves it past the part it
        /// handled. The walk stops once SPoint is no longer below one less than the shorter of that
        /// mechanism's list and the combined list. addedCurveNumber is shared by all five walks and
        /// bFirst is reset before each, so only the first segment drawn for a mechanism carries a
        /// legend entry.
        /// </summary>
        protected void PlotCombinationLines(int startIndex,bool bEnclosed)
        {
            if (bEnclosed)
            {
                // Crossing points must exist before the enclosed segments are cut, because
                // AnalyzeCombinationLine_Enclosed reads them to extend each run.
                AnalyzeIntersectingPoint();
            }
            // entrain lines
            List<int> addedCurveNumber = new List<int>();
            bool bFirst = false;
            int SPoint = startIndex;
            int upindex = Math.Min(TrayDiagramData.ReturnData.MaximumEntrainmentCurveLiquidFlowPoints.Count, TrayDiagramData.ReturnData.CombinedCurveLiquidFlowPoints.Count);

            // Example: with 10 points in both lists, the loop runs while SPoint is below 9, so a
            // call that leaves SPoint on the last index ends it.
            while (SPoint < upindex - 1)
            {
                if (bEnclosed)
                {
                    // Enclosed mode cuts pieces out of the combined curve itself wherever
                    // Mechanism equals 1.
                    AnalyzeCombinationLine_Enclosed(ref SPoint, ref addedCurveNumber, OrigialLineName.Entrain, 1, ref bFirst);
                }
                else
                {
                    // All-curves mode draws the entrainment curve's own points, split where they
                    // coincide with the combined curve under another mechanism.
                    AnalyzeCombinationLine_AllCurves(ref SPoint, ref addedCurveNumber,
                        TrayDiagramData.ReturnData.MaximumEntrainmentCurveLiquidFlowPoints, TrayDiagramData.ReturnData.MaximumEntrainmentCurveVaporFlowPoints,
                        OrigialLineName.Entrain, 1, ref bFirst);
                }
            }

            //jet flood
            bFirst = false;
            // Jet flood, downcomer backup, ultimate capacity and maximum pressure drop repeat the
            // same walk with their own curve and mechanism number, each restarting at startIndex.
            SPoint = startIndex;
            upindex = Math.Min(TrayDiagramData.ReturnData.JetFloodCurveVaporFlowPoints.Count, TrayDiagramData.ReturnData.CombinedCurveLiquidFlowPoints.Count);

            while (SPoint < upindex - 1)
            {
                if (bEnclosed)
                {
                    AnalyzeCombinationLine_Enclosed(ref SPoint, ref addedCurveNumber, OrigialLineName.JetFlood, 2, ref bFirst);
                }
                else
                {
                    AnalyzeCombinationLine_AllCurves(ref SPoint, ref addedCurveNumber,
                       TrayDiagramData.ReturnData.JetFloodCurveLiquidFlowPoints, TrayDiagramData.ReturnData.JetFloodCurveVaporFlowPoints,
                       OrigialLineName.JetFlood, 2, ref bFirst);
                }
            }

            //downcomer back up
            bFirst = false;
            SPoint = startIndex;
            upindex = Math.Min(TrayDiagramData.ReturnData.DowncomerBackupCurveVaporFlowPoints.Count, TrayDiagramData.ReturnData.CombinedCurveLiquidFlowPoints.Count);

            while (SPoint < upindex - 1)
            {
                if (bEnclosed)
                {
                    AnalyzeCombinationLine_Enclosed(ref SPoint, ref addedCurveNumber, OrigialLineName.Dcb, 3, ref bFirst);
                }
                else
                {
                    AnalyzeCombinationLine_AllCurves(ref SPoint, ref addedCurveNumber,
                       TrayDiagramData.ReturnData.DowncomerBackupCurveLiquidFlowPoints, TrayDiagramData.ReturnData.DowncomerBackupCurveVaporFlowPoints,
                       OrigialLineName.Dcb, 3, ref bFirst);
                }
            }

            //ultimate capacity
            bFirst = false;
            SPoint = startIndex;
            upindex = Math.Min(TrayDiagramData.ReturnData.UltimateCapacityCurveVaporFlowPoints.Count, TrayDiagramData.ReturnData.CombinedCurveLiquidFlowPoints.Count);

            while (SPoint < upindex - 1)
            {
                if (bEnclosed)
                {
                    AnalyzeCombinationLine_Enclosed(ref SPoint, ref addedCurveNumber, OrigialLineName.Ultcap, 4, ref bFirst);
                }
                else
                {
                    AnalyzeCombinationLine_AllCurves(ref SPoint, ref addedCurveNumber,
                       TrayDiagramData.ReturnData.UltimateCapacityCurveLiquidFlowPoints, TrayDiagramData.ReturnData.UltimateCapacityCurveVaporFlowPoints,
                       OrigialLineName.Ultcap, 4, ref bFirst);
                }
            }

            //maximum allowable pressure drop 
            bFirst = false;
            SPoint = startIndex;
            upindex = Math.Min(TrayDiagramData.ReturnData.MaximumAcceptablePressureDropCurveVaporFlowPoints.Count, TrayDiagramData.ReturnData.CombinedCurveLiquidFlowPoints.Count);

            while (SPoint < upindex - 1)
            {
                if (bEnclosed)
                {
                    AnalyzeCombinationLine_Enclosed(ref SPoint, ref addedCurveNumber, OrigialLineName.Maxdp, 5, ref bFirst);
                }
                else
                {
                    AnalyzeCombinationLine_AllCurves(ref SPoint, ref addedCurveNumber,
                       TrayDiagramData.ReturnData.MaximumAcceptablePressureDropCurveLiquidFlowPoints, TrayDiagramData.ReturnData.MaximumAcceptablePressureDropCurveVaporFlowPoints,
                       OrigialLineName.Maxdp, 5, ref bFirst);
                }
            }
        }

      
        #endregion

        #region Private Methods

        /// <summary>
        /// Collects one run of consecutive combined-curve points whose Mechanism equals lineNumber,
        /// starting at startPoint, and plots the run when it has two or more points. Any turnaround
        /// points stored for this mechanism at the run's first and last index widen it at both
        /// ends, so neighbouring segments meet at their crossing. startPoint is left just past the
        /// run, or one past a non-matching first index, ready for the next call.
        /// </summary>
        private void AnalyzeCombinationLine_Enclosed(ref int startPoint, ref List<int> AddedCurveNumber, OrigialLineName lineName, int lineNumber, ref bool bFirst)
        {
            List<double> valL = new List<double>();
            List<double> valV = new List<double>();
            bool bAddOne = false; //if hit the interPoint of above and below
            // Adds the crossing stored under (lineNumber, startPoint) as the run's first point.
            // The loop over keys finds at most one match because dictionary keys are unique.
            if (_CombLineTurnaroundPointLColl.Keys.Contains(lineNumber))
            {
                foreach (int asp in _CombLineTurnaroundPointLColl[lineNumber].Keys)
                {
                    if (asp == startPoint)
                    {
                        valL.Add(_CombLineTurnaroundPointLColl[lineNumber][startPoint]);
                        valV.Add(_CombLineTurnaroundPointVColl[lineNumber][startPoint]);
                    }
                }
            }
            // Every pass through the body either continues with a matching next point or breaks,
            // so one call handles one run or one skipped index.
            for (int i = startPoint; i < TrayDiagramData.ReturnData.CombinedCurveLiquidFlowPoints.Count; i++)
            {
                // Mechanism is indexed in step with the combined curve lists.
                if (TrayDiagramData.ReturnData.Mechanism[i] == lineNumber)
                {
                    // This is the first point collected for this mechanism in the current
                    // PlotCombinationLines call. The mechanism joins AddedCurveNumber and bFirst
                    // turns true, so this segment gets the legend.
                    if (!AddedCurveNumber.Contains(lineNumber))
                    {
                        AddedCurveNumber.Add(lineNumber);
                        bFirst = true;
                    }
                    valL.Add(TrayDiagramData.ReturnData.CombinedCurveLiquidFlowPoints[i]);
                    valV.Add(TrayDiagramData.ReturnData.CombinedCurveVaporFlowPoints[i]);
                    // At the last Mechanism index there is no next value to compare, so the run
                    // ends there.
                    if (i < TrayDiagramData.ReturnData.Mechanism.Count - 1)
                    {
                        // A change of mechanism between i and i + 1 ends the run. The crossing
                        // stored under (lineNumber, i) is appended so the segment reaches the
                        // point where the next mechanism takes over.
                        if (TrayDiagramData.ReturnData.Mechanism[i] != TrayDiagramData.ReturnData.Mechanism[i + 1])
                        {
                            if (_CombLineTurnaroundPointLColl.Keys.Contains(lineNumber))
                            {
                                foreach (int asp in _CombLineTurnaroundPointLColl[lineNumber].Keys)
                                {
                                    if (asp == i)
                                    {
                                        valL.Add(_CombLineTurnaroundPointLColl[lineNumber][i]);
                                        valV.Add(_CombLineTurnaroundPointVColl[lineNumber][i]);
                                    }
                                }
                            }
                            // The next call starts at the first index of the following mechanism.
                            startPoint = i + 1;
                            bAddOne = true;
                            break; //this curve is finished.
                        }
                    }
                    else
                    {
                        // startPoint stays on the last index, which is not below the caller's
                        // limit, so that mechanism's walk ends.
                        startPoint = i;
                        bAddOne = true;
                        break;
                    }
                }
                else
                {
                    // This branch is reached only at the first index, when that index belongs to
                    // another mechanism. It advances startPoint by one and plots nothing, because
                    // valL then holds at most one turnaround point.
                    startPoint = i + 1;
                    break;
                }
            }
            // A single point, such as a lone turnaround point, is not drawn.
            if (valV.Count > 1)
            {
                PlotLine(valL, valV, lineName, bFirst);
            }
            // Once a run has ended at a mechanism change or at the last index, later segments of
            // this mechanism are drawn without a legend.
            if (bAddOne)
            {
                bFirst = false;
            }
        }

        /// <summary>
        /// Collects one stretch of the mechanism's own curve (inputL, inputV) from startPoint and
        /// plots it when it has two or more points. A point belongs to the stretch when its vapor
        /// value differs from the combined curve at the same index, or when Mechanism marks it as
        /// this mechanism. Example: combined vapor 5, 6, 7 and input vapor 5, 8, 9 under Mechanism
        /// 2, 2, 2 with lineNumber 1. Index 0 is skipped, indices 1 and 2 are plotted, and
        /// startPoint ends at 2, which stops the caller's loop.
        /// </summary>
        private void AnalyzeCombinationLine_AllCurves(ref int startPoint, ref List<int> AddedCurveNumber, List<double> inputL, List<double> inputV, OrigialLineName lineName, int lineNumber, ref bool bFirst)
        {
            List<double> valL = new List<double>();
            List<double> valV = new List<double>();
            bool bAddOne = false; //if hit the interPoint of above and below
            // Limits the walk to indices present in both the mechanism curve and the combined
            // curve.
            int upindex = Math.Min(inputL.Count, TrayDiagramData.ReturnData.CombinedCurveLiquidFlowPoints.Count);

            for (int i = startPoint; i < upindex; i++)
            {
                // The comparison is exact: a point counts as lying on the combined curve only if
                // its vapor value is identical.
                if (inputV[i] != TrayDiagramData.ReturnData.CombinedCurveVaporFlowPoints[i] || TrayDiagramData.ReturnData.Mechanism[i] == lineNumber)
                {
                    if (!AddedCurveNumber.Contains(lineNumber))
                    {
                        AddedCurveNumber.Add(lineNumber);
                        bFirst = true;
                    }
                    valL.Add(inputL[i]);
                    valV.Add(inputV[i]);
                    // Reaching the last index leaves startPoint there, which ends the caller's
                    // loop.
                    if (i == upindex - 1)
                    {
                        startPoint = i;
                    }
                }
                else
                {
                    // A coincident point ends the stretch only once this mechanism is in
                    // AddedCurveNumber, and only after points were collected or at the last index;
                    // until then the walk keeps skipping. startPoint is set to the coincident
                    // index, so the next call resumes there.
                    if (AddedCurveNumber.Contains(lineNumber) && (valV.Count > 0 || i == upindex - 1))
                    {
                        startPoint = i;
                        bAddOne = true;
                        break;
                    }
                    if (i == upindex - 1)
                    {
                        startPoint = i;
                    }
                }
            }

            if (valV.Count > 1)
            {
                PlotLine(valL, valV, lineName, bFirst);
            }
            // As in the enclosed variant, only the first finished stretch of a mechanism keeps the
            // legend flag.
            if (bAddOne)
            {
                bFirst = false;
            }

        }
        


        /// <summary>
        /// Handles every index i where Mechanism changes between i and i + 1. It intersects segment
        /// i to i + 1 of the first mechanism's curve with segment i to i + 1 of the second
        /// mechanism's curve. The crossing is stored under (first mechanism, i) and (second
        /// mechanism, i + 1). AnalyzeCombinationLine_Enclosed later appends the first entry to one
        /// run and prepends the second to the next run. Example: Mechanism 1, 1, 2 gives one
        /// crossing, stored under (1, 1) and (2, 2).
        /// </summary>
        private void AnalyzeIntersectingPoint()
        {
            for (int i = 0; i < TrayDiagramData.ReturnData.Mechanism.Count; i++)
            {
                // The last index has no successor, so only indices below Count - 1 are tested.
                if (i < TrayDiagramData.ReturnData.Mechanism.Count - 1)
                {
                    if (TrayDiagramData.ReturnData.Mechanism[i] != TrayDiagramData.ReturnData.Mechanism[i + 1])
                    {
                        double valL = 0;
                        double valV = 0;
                        // If either curve lacks one of the four needed points, or a mechanism
                        // number is outside 1 to 5, nothing is stored for this change.
                        if (FindTheValue(ref valL, ref valV, TrayDiagramData.ReturnData.Mechanism[i], i, TrayDiagramData.ReturnData.Mechanism[i + 1], i + 1))
                        {
                            // Inner dictionaries are created on first use, in the L and V
                            // collections together, so their keys stay aligned.
                            if (!_CombLineTurnaroundPointLColl.Keys.Contains(TrayDiagramData.ReturnData.Mechanism[i]))
                            {
                                _CombLineTurnaroundPointLColl.Add(TrayDiagramData.ReturnData.Mechanism[i], new Dictionary<int, double>());
                                _CombLineTurnaroundPointVColl.Add(TrayDiagramData.ReturnData.Mechanism[i], new Dictionary<int, double>());
                            }
                            // An existing entry is kept, so the first crossing written for a key
                            // wins. In a one-point run such as Mechanism 1, 3, 2, both changes
                            // write mechanism 3 at index 1, and the crossing with mechanism 1 is
                            // the one that stays.
                            if (!_CombLineTurnaroundPointLColl[TrayDiagramData.ReturnData.Mechanism[i]].Keys.Contains(i))
                            {
                                _CombLineTurnaroundPointLColl[TrayDiagramData.ReturnData.Mechanism[i]].Add(i, valL);
                                _CombLineTurnaroundPointVColl[TrayDiagramData.ReturnData.Mechanism[i]].Add(i, valV);

                            }
                            if (!_CombLineTurnaroundPointLColl.Keys.Contains(TrayDiagramData.ReturnData.Mechanism[i + 1]))
                            {
                                _CombLineTurnaroundPointLColl.Add(TrayDiagramData.ReturnData.Mechanism[i + 1], new Dictionary<int, double>());
                                _CombLineTurnaroundPointVColl.Add(TrayDiagramData.ReturnData.Mechanism[i + 1], new Dictionary<int, double>());
                            }
                            if (!_CombLineTurnaroundPointLColl[TrayDiagramData.ReturnData.Mechanism[i + 1]].Keys.Contains(i + 1))
                            {
                                _CombLineTurnaroundPointLColl[TrayDiagramData.ReturnData.Mechanism[i + 1]].Add(i + 1, valL);
                                _CombLineTurnaroundPointVColl[TrayDiagramData.ReturnData.Mechanism[i + 1]].Add(i + 1, valV);
                            }

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Intersects the straight line through points index1 and index1 + 1 of curve lineNum1 with
        /// the line through points index2 - 1 and index2 of curve lineNum2, treating liquid as x
        /// and vapor as y. valL and valV are written only when all four points exist. Example: A
        /// (0, 0) and B (2, 2) give m1 = 1, and C (0, 4) and D (2, 2) give m2 = -1. Then valL = (-1
        /// * 0 - 1 * 0 + 0 - 4) / (-1 - 1) = 2 and valV = 0 + 1 * (2 - 0) = 2.
        /// </summary>
        private bool FindTheValue(ref double valL, ref double valV, int lineNum1, int index1, int lineNum2, int index2)
        {
            double XA = 0;
            double YA = 0;
            double XB = 0;
            double YB = 0;
            double XC = 0;
            double YC = 0;
            double XD = 0;
            double YD = 0;
            bool isFind = false;
            // The && chain stops at the first missing point, so later lookups are skipped once one
            // fails.
            isFind = GetValueFromLine(ref XA, ref YA, lineNum1, index1);
            isFind = isFind && GetValueFromLine(ref XB, ref YB, lineNum1, index1 + 1);
            isFind = isFind && GetValueFromLine(ref XC, ref YC, lineNum2, index2 - 1);
            isFind = isFind && GetValueFromLine(ref XD, ref YD, lineNum2, index2);
            if (isFind)
            {
                // Equal liquid values on a segment, or equal slopes, make these double divisions
                // yield infinity or NaN rather than throw.
                double m1 = (YB - YA) / (XB - XA);
                double m2 = (YD - YC) / (XD - XC);
                // Solves YA + m1 * (x - XA) = YC + m2 * (x - XC) for x.
                valL = (m2 * XC - m1 * XA + YA - YC) / (m2 - m1);
                // Puts x back into the first line to get the vapor value.
                valV = YA + m1 * (valL - XA);
            }

            return isFind;
        }

        /// <summary>
        /// Maps a mechanism number to its curve (1 entrainment, 2 jet flood, 3 downcomer backup, 4
        /// ultimate capacity, 5 maximum acceptable pressure drop) and reads the point at index. It
        /// returns false and leaves valL and valV unchanged for any other number, or for an index
        /// past the end of that curve's vapor list; the bound is taken from the vapor list.
        /// </summary>
        private bool GetValueFromLine(ref double valL, ref double valV, int lineNum, int index)
        {
            bool isFind = false;
            if (lineNum == 1)
            {
                if (index <= TrayDiagramData.ReturnData.MaximumEntrainmentCurveVaporFlowPoints.Count - 1)
                {
                    valL = TrayDiagramData.ReturnData.MaximumEntrainmentCurveLiquidFlowPoints[index];
                    valV = TrayDiagramData.ReturnData.MaximumEntrainmentCurveVaporFlowPoints[index];
                    isFind = true;
                }
            }
            else if (lineNum == 2)
            {
                if (index <= TrayDiagramData.ReturnData.JetFloodCurveVaporFlowPoints.Count - 1)
                {
                    valL = TrayDiagramData.ReturnData.JetFloodCurveLiquidFlowPoints[index];
                    valV = TrayDiagramData.ReturnData.JetFloodCurveVaporFlowPoints[index];
                    isFind = true;
                }
            }
            else if (lineNum == 3)
            {
                if (index <= TrayDiagramData.ReturnData.DowncomerBackupCurveVaporFlowPoints.Count - 1)
                {
                    valL = TrayDiagramData.ReturnData.DowncomerBackupCurveLiquidFlowPoints[index];
                    valV = TrayDiagramData.ReturnData.DowncomerBackupCurveVaporFlowPoints[index];
                    isFind = true;
                }
            }
            else if (lineNum == 4)
            {
                if (index <= TrayDiagramData.ReturnData.UltimateCapacityCurveVaporFlowPoints.Count - 1)
                {
                    valL = TrayDiagramData.ReturnData.UltimateCapacityCurveLiquidFlowPoints[index];
                    valV = TrayDiagramData.ReturnData.UltimateCapacityCurveVaporFlowPoints[index];
                    isFind = true;
                }
            }
            else if (lineNum == 5)
            {
                if (index <= TrayDiagramData.ReturnData.MaximumAcceptablePressureDropCurveVaporFlowPoints.Count - 1)
                {
                    valL = TrayDiagramData.ReturnData.MaximumAcceptablePressureDropCurveLiquidFlowPoints[index];
                    valV = TrayDiagramData.ReturnData.MaximumAcceptablePressureDropCurveVaporFlowPoints[index];
                    isFind = true;
                }
            }
            return isFind;
        }

        /// <summary>
        /// Decides whether the dump and weep curves are shown and fills EnclosedAreaLinesAndBounds.
        /// It sets the dump start at the first crossing of the weep and dump vapor values, resets
        /// the weep and combined starts to zero, and decides whether and from which index the
        /// minimum and maximum weir load lines are drawn. These values are written into the tray
        /// data itself, so every later read in the same pass sees them. The method is virtual, so a
        /// derived class can replace these rules.
        /// </summary>
        protected virtual void InitializeEnclosedAreaData(ref bool bShowDumpLine,ref bool bShowWeepLine)
        {
            // With no tray data or no ReturnData, both flags keep the values passed in and nothing
            // is written.
            if (TrayDiagramData == null)
            {
                return;
            }
            if (TrayDiagramData.ReturnData == null)
            {
                return;
            }
            if (TrayDiagramData.ReturnData.DumpCurveVaporFlowPoints != null)
            {
                if (TrayDiagramData.ReturnData.DumpCurveVaporFlowPoints.Count > 1)
                {
                    // A curve whose first and last vapor values are both zero is hidden; so is a
                    // curve whose vapor list is null or has fewer than two points.
                    if (TrayDiagramData.ReturnData.DumpCurveVaporFlowPoints[0] == 0 && TrayDiagramData.ReturnData.DumpCurveVaporFlowPoints[TrayDiagramData.ReturnData.DumpCurveVaporFlowPoints.Count - 1] == 0)
                    {
                        bShowDumpLine = false;    //if not pressure drop   , 0,0 value, no see the dump line
                    }
                }
                else
                {
                    bShowDumpLine = false;
                }
            }
            else
            {
                bShowDumpLine = false;
            }
            if (TrayDiagramData.ReturnData.WeepingCurveVaporFlowPoints != null)
            {
                if (TrayDiagramData.ReturnData.WeepingCurveVaporFlowPoints.Count > 1)
                {
                    if (TrayDiagramData.ReturnData.WeepingCurveVaporFlowPoints[0] == 0 && TrayDiagramData.ReturnData.WeepingCurveVaporFlowPoints[TrayDiagramData.ReturnData.WeepingCurveVaporFlowPoints.Count - 1] == 0)
                    {
                        bShowWeepLine = false;   //if not pressure drop   , 0,0 value, no see the weep line
                    }
                }
                else
                {
                    bShowWeepLine = false;
                }
            }
            else
            {
                bShowWeepLine = false;
            }

            //findout the start point
            if (TrayDiagramData.ReturnData.WeepingCurveLiquidFlowPoints != null & bShowDumpLine)
            {
                TrayDiagramData.EnclosedAreaLinesAndBounds.DumpLineStartPoint = 0;
                // Looks for the first pair of neighbouring indices where weep vapor minus dump
                // vapor changes sign or touches zero. The dump line starts at the second index of
                // that pair, or stays at 0 if there is none. Example: weep 5, 4, 3 against dump 2,
                // 4, 6 gives differences 3, 0, -3; at i = 0, 3 * 0 <= 0, so the start is 1.
                for (int i = 0, upIndex = Math.Min(TrayDiagramData.ReturnData.WeepingCurveLiquidFlowPoints.Count, TrayDiagramData.ReturnData.DumpCurveVaporFlowPoints.Count); i < upIndex - 1; i++)
                {
                    if ((TrayDiagramData.ReturnData.WeepingCurveVaporFlowPoints[i] - TrayDiagramData.ReturnData.DumpCurveVaporFlowPoints[i]) * (TrayDiagramData.ReturnData.WeepingCurveVaporFlowPoints[i + 1] - TrayDiagramData.ReturnData.DumpCurveVaporFlowPoints[i + 1]) <= 0)
                    {
                        TrayDiagramData.EnclosedAreaLinesAndBounds.DumpLineStartPoint = i + 1;
                        break;
                    }
                }
            }
            if (TrayDiagramData.ReturnData.WeepingCurveLiquidFlowPoints != null & bShowWeepLine)
            {
                // The weep start is reset to 0 only when the weep curve is shown; otherwise its
                // previous value stays.
                TrayDiagramData.EnclosedAreaLinesAndBounds.WeepLineStartPoint = 0;
            }
            if (TrayDiagramData.ReturnData.CombinedCurveLiquidFlowPoints != null)
            {
                // The combined start is reset whenever the combined liquid list exists.
                TrayDiagramData.EnclosedAreaLinesAndBounds.CombLineStartPoint = 0;
            }

            if (TrayDiagramData.ReturnData.WeepingCurveLiquidFlowPoints != null)
            {
                // The weir load flags are computed only when the weep liquid list exists;
                // otherwise they keep whatever values they had.
                TrayDiagramData.EnclosedAreaLinesAndBounds.DrawMinLiqLoad = true;
                //min hydraulic Load line
                double FoundRangeMin = FoundRangeList(TrayDiagramData.ReturnData.CombinedCurveLiquidFlowPoints, false);
                // IsFalse marks a minimum weir load line that starts below the value
                // FoundRangeList returns for the combined liquid list with toFindMax false.
                bool IsFalse = false;
                if (TrayDiagramData.ReturnData.MinimumWeirLoadCurveLiquidFlowPoints[0] < FoundRangeMin)
                {
                    IsFalse = true;
                }
                // The non-short-circuit | evaluates every test, so
                // MinimumWeirLoadCurveLiquidFlowPoints needs at least two entries here. A first or
                // second value at or above 1e+35 hides the line.
                if (TrayDiagramData.ReturnData.MinimumWeirLoadCurveLiquidFlowPoints[0] >= 1e+35 | TrayDiagramData.ReturnData.MinimumWeirLoadCurveLiquidFlowPoints[1] >= 1e+35 | IsFalse)
                {
                    TrayDiagramData.EnclosedAreaLinesAndBounds.DrawMinLiqLoad = false;
                }
                else
                {
                    if (!bShowWeepLine)
                    {
                        // Without a weep curve, the start index is fixed at 1.
                        TrayDiagramData.EnclosedAreaLinesAndBounds.MinLiqLoadStartPoint = 1;
                    }
                    else
                    {
                        //find out the start point
                        if (TrayDiagramData.ReturnData.WeepingCurveLiquidFlowPoints[0] < TrayDiagramData.ReturnData.MinimumWeirLoadCurveLiquidFlowPoints[0])
                        {
                            // Finds the first neighbouring pair of weep liquid values that
                            // straddles or touches the first minimum weir load liquid value, and
                            // starts at the lower index of that pair; the start stays 0 if there
                            // is none. Example: weep liquid 1, 3, 5 with minimum load liquid 4. At
                            // i = 1, (3 - 4) * (1 - 4) = 3; at i = 2, (5 - 4) * (3 - 4) = -1, so
                            // the start is 1.
                            TrayDiagramData.EnclosedAreaLinesAndBounds.MinLiqLoadStartPoint = 0;
                            for (int i = 1, upIndex = Math.Min(TrayDiagramData.ReturnData.WeepingCurveLiquidFlowPoints.Count, TrayDiagramData.ReturnData.MinimumWeirLoadCurveLiquidFlowPoints.Count); i < upIndex; i++)
                            {
                                if ((TrayDiagramData.ReturnData.WeepingCurveLiquidFlowPoints[i] - TrayDiagramData.ReturnData.MinimumWeirLoadCurveLiquidFlowPoints[0]) * (TrayDiagramData.ReturnData.WeepingCurveLiquidFlowPoints[i - 1] - TrayDiagramData.ReturnData.MinimumWeirLoadCurveLiquidFlowPoints[0]) <= 0)
                                {
                                    TrayDiagramData.EnclosedAreaLinesAndBounds.MinLiqLoadStartPoint = i - 1;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // A weep curve that does not begin below the minimum weir load liquid
                            // value hides the line.
                            TrayDiagramData.EnclosedAreaLinesAndBounds.DrawMinLiqLoad = false;
                        }
                    }
                }



                //max hydraulic Load line
                TrayDiagramData.EnclosedAreaLinesAndBounds.DrawMaxLiquidLoad = true;
                // Mirror of the minimum case. The line is hidden when it starts above the value
                // returned for toFindMax true, or when either of its first two liquid values is at
                // or above 1e+35.
                double FoundRangeMax = FoundRangeList(TrayDiagramData.ReturnData.CombinedCurveLiquidFlowPoints, true);
                bool IsFalse1 = false;
                if (TrayDiagramData.ReturnData.MaximumWeirLoadCurveLiquidFlowPoints[0] > FoundRangeMax)
                {
                    IsFalse1 = true;
                }
                if (TrayDiagramData.ReturnData.MaximumWeirLoadCurveLiquidFlowPoints[0] >= 1e+35 | TrayDiagramData.ReturnData.MaximumWeirLoadCurveLiquidFlowPoints[1] >= 1e+35 | IsFalse1)
                {
                    TrayDiagramData.EnclosedAreaLinesAndBounds.DrawMaxLiquidLoad = false;
                }
                else
                {
                    if (!bShowWeepLine)
                    {
                        // Without a weep curve, the start index is again fixed at 1.
                        TrayDiagramData.EnclosedAreaLinesAndBounds.MaxLiqLoadStartPoint = 1;
                    }
                    else
                    {
                        //find out the start point
                        if (TrayDiagramData.ReturnData.WeepingCurveLiquidFlowPoints[TrayDiagramData.ReturnData.WeepingCurveLiquidFlowPoints.Count - 1] > TrayDiagramData.ReturnData.MaximumWeirLoadCurveLiquidFlowPoints[1])
                        {
                            // Searches backward from the last weep point for a pair that straddles
                            // the second maximum weir load liquid value, and starts at the lower
                            // index; the start stays at the last index if none is found. The loop
                            // stops at i = 2, so the pair at indices 0 and 1 is never tested.
                            // Example: weep liquid 1, 3, 5, 7 with value 4. At i = 3, (7 - 4) * (5
                            // - 4) = 3; at i = 2, (5 - 4) * (3 - 4) = -1, so the start is 1.
                            TrayDiagramData.EnclosedAreaLinesAndBounds.MaxLiqLoadStartPoint = TrayDiagramData.ReturnData.WeepingCurveLiquidFlowPoints.Count - 1;
                            for (int i = TrayDiagramData.ReturnData.WeepingCurveLiquidFlowPoints.Count - 1; i > 1; i--)
                            {
                                if ((TrayDiagramData.ReturnData.WeepingCurveLiquidFlowPoints[i] - TrayDiagramData.ReturnData.MaximumWeirLoadCurveLiquidFlowPoints[1]) * (TrayDiagramData.ReturnData.WeepingCurveLiquidFlowPoints[i - 1] - TrayDiagramData.ReturnData.MaximumWeirLoadCurveLiquidFlowPoints[1]) <= 0)
                                {
                                    TrayDiagramData.EnclosedAreaLinesAndBounds.MaxLiqLoadStartPoint = i - 1;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // A weep curve that ends at or below that value hides the line.
                            TrayDiagramData.EnclosedAreaLinesAndBounds.DrawMaxLiquidLoad = false;
                        }
                    }
                }
            }
            

        }
        #endregion

        #region protected methods

        /// <summary>
        /// Reduces the weep, combined and dump curves, each over its start-to-end window, together
        /// with the operating point, to one liquid result and one vapor result; toFindMax is passed
        /// to every FoundRangeList call. Despite their names, yVal collects liquid values and xVal
        /// collects vapor values. The returned list holds the liquid result first and the vapor
        /// result second.
        /// </summary>
        protected List<double> GetEnclosedTrayRangeData(DiagramTray tray, bool toFindMax)
        {
            List<double> tempComb = new List<double>();
            List<double> yVal = new List<double>();
            List<double> xVal = new List<double>();
            // WeepLineEndPoint and DumpLineEndPoint are read as they stand; only CombLineEndPoint
            // is set in this method.
            double tempX = FoundRangeList(tray.ReturnData.WeepingCurveVaporFlowPoints, tray.EnclosedAreaLinesAndBounds.WeepLineStartPoint, tray.EnclosedAreaLinesAndBounds.WeepLineEndPoint, toFindMax);
            xVal.Add(tempX);
            double tempY = FoundRangeList(tray.ReturnData.WeepingCurveLiquidFlowPoints, tray.EnclosedAreaLinesAndBounds.WeepLineStartPoint, tray.EnclosedAreaLinesAndBounds.WeepLineEndPoint, toFindMax);
            yVal.Add(tempY);

            // Writes the combined end index into the tray, so the window runs from
            // CombLineStartPoint to the end of the combined curve.
            tray.EnclosedAreaLinesAndBounds.CombLineEndPoint = tray.ReturnData.CombinedCurveVaporFlowPoints.Count - 1;
            tempX = FoundRangeList(tray.ReturnData.CombinedCurveVaporFlowPoints, tray.EnclosedAreaLinesAndBounds.CombLineStartPoint, tray.EnclosedAreaLinesAndBounds.CombLineEndPoint, toFindMax);
            xVal.Add(tempX);
            tempY = FoundRangeList(tray.ReturnData.CombinedCurveLiquidFlowPoints, tray.EnclosedAreaLinesAndBounds.CombLineStartPoint, tray.EnclosedAreaLinesAndBounds.CombLineEndPoint, toFindMax);
            yVal.Add(tempY);

            tempX = FoundRangeList(tray.ReturnData.DumpCurveVaporFlowPoints, tray.EnclosedAreaLinesAndBounds.DumpLineStartPoint, tray.EnclosedAreaLinesAndBounds.DumpLineEndPoint, toFindMax);
            xVal.Add(tempX);
            tempY = FoundRangeList(tray.ReturnData.DumpCurveLiquidFlowPoints, tray.EnclosedAreaLinesAndBounds.DumpLineStartPoint, tray.EnclosedAreaLinesAndBounds.DumpLineEndPoint, toFindMax);
            yVal.Add(tempY);

            // Index 0 is the liquid value and goes with the liquid results; index 1 goes with the
            // vapor results.
            yVal.Add(tray.ReturnData.ActualOperationPoint[0]);
            xVal.Add(tray.ReturnData.ActualOperationPoint[1]);
       
            // retX is reduced from the liquid values and is placed first in the result.
            double retX = FoundRangeList(yVal, toFindMax);
            tempComb.Add(retX);
            double retY = FoundRangeList(xVal, toFindMax);
            tempComb.Add(retY);
            return tempComb;
        }

        /// <summary>
        /// Same reduction as GetEnclosedTrayRangeData, applied to eleven whole curves and the
        /// operating point with no start or end windows. It returns the liquid result first and the
        /// vapor result second.
        /// </summary>
        protected List<double> GetAllLinesTrayRangeData(DiagramTray tray, bool toFindMax)
        {
            List<double> tempComb = new List<double>();
            List<double> yVal = new List<double>();
            List<double> xVal = new List<double>();
            yVal.Add(FoundRangeList(tray.ReturnData.JetFloodCurveLiquidFlowPoints, toFindMax));
            xVal.Add(FoundRangeList(tray.ReturnData.JetFloodCurveVaporFlowPoints, toFindMax));

            yVal.Add(FoundRangeList(tray.ReturnData.WeepingCurveLiquidFlowPoints, toFindMax));
            xVal.Add(FoundRangeList(tray.ReturnData.WeepingCurveVaporFlowPoints, toFindMax));

            yVal.Add(FoundRangeList(tray.ReturnData.UltimateCapacityCurveLiquidFlowPoints, toFindMax));
            xVal.Add(FoundRangeList(tray.ReturnData.UltimateCapacityCurveVaporFlowPoints, toFindMax));

            yVal.Add(FoundRangeList(tray.ReturnData.DumpCurveLiquidFlowPoints, toFindMax));
            xVal.Add(FoundRangeList(tray.ReturnData.DumpCurveVaporFlowPoints, toFindMax));

            yVal.Add(FoundRangeList(tray.ReturnData.MaximumEntrainmentCurveLiquidFlowPoints, toFindMax));
            xVal.Add(FoundRangeList(tray.ReturnData.MaximumEntrainmentCurveVaporFlowPoints, toFindMax));

            yVal.Add(FoundRangeList(tray.ReturnData.DowncomerBackupCurveLiquidFlowPoints, toFindMax));
            xVal.Add(FoundRangeList(tray.ReturnData.DowncomerBackupCurveVaporFlowPoints, toFindMax));

            yVal.Add(FoundRangeList(tray.ReturnData.MaximumAcceptablePressureDropCurveLiquidFlowPoints, toFindMax));
            xVal.Add(FoundRangeList(tray.ReturnData.MaximumAcceptablePressureDropCurveVaporFlowPoints, toFindMax));

            yVal.Add(FoundRangeList(tray.ReturnData.CombinedCurveLiquidFlowPoints, toFindMax));
            xVal.Add(FoundRangeList(tray.ReturnData.CombinedCurveVaporFlowPoints, toFindMax));


            yVal.Add(FoundRangeList(tray.ReturnData.MinimumWeirLoadCurveLiquidFlowPoints, toFindMax));
            xVal.Add(FoundRangeList(tray.ReturnData.MinimumWeirLoadCurveVaporFlowPoints, toFindMax));

            yVal.Add(FoundRangeList(tray.ReturnData.MaximumWeirLoadCurveLiquidFlowPoints, toFindMax));
            xVal.Add(FoundRangeList(tray.ReturnData.MaximumWeirLoadCurveVaporFlowPoints, toFindMax));

            yVal.Add(FoundRangeList(tray.ReturnData.OperatingPointsLiquidFlow, toFindMax));
            xVal.Add(FoundRangeList(tray.ReturnData.OperatingPointsVaporFlow, toFindMax));

            yVal.Add(tray.ReturnData.ActualOperationPoint[0]);
            xVal.Add(tray.ReturnData.ActualOperationPoint[1]);
            double retX = FoundRangeList(yVal, toFindMax);
            tempComb.Add(retX);
            double retY = FoundRangeList(xVal, toFindMax);
            tempComb.Add(retY);
            return tempComb;
        }

        /// <summary>
        /// Whole-list form: it passes 0 and Count - 1, so an empty list gives an end index of -1,
        /// and a null list throws before the helper is called.
        /// </summary>
        protected Double FoundRangeList(List<double> soure, bool toFindMax)
        {
            return AttpsrHelper.FoundRangeList(soure, 0, soure.Count - 1, toFindMax);
        }

        /// <summary>
        /// Windowed form; it passes startIndex and endIndex unchanged to
        /// AttpsrHelper.FoundRangeList.
        /// </summary>
        protected Double FoundRangeList(List<double> soure, int startIndex, int endIndex, bool toFindMax)
        {
            return AttpsrHelper.FoundRangeList(soure, startIndex, endIndex, toFindMax);
        }

        #endregion
    }
}
