/*
 * Draws a packing hydraulic diagram onto a plot Graph, using the drawing hooks that
 * PackingDiagramAnalyzer overrides. InitializePlotGraph must run first. It creates or clears the
 * graph, titles the axes from the view data's liquid and vapor quantity types, and creates the
 * hidden series that FillEnclosedArea later shades. The PlotLine overloads add one styled series
 * per line type and choose a point index for an along-curve label. PlotOperatingPoint adds marker
 * and label annotations. GetMaxAxisValue collects per-stage ranges into _OriginalRange and returns
 * a padded overall range, which SetPlotAxis applies with Axis1 carrying liquid values and Axis4
 * carrying vapor values.
 */
using System;
using System.Collections.Generic;

using System.Linq;
using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;

using System.Windows.Media;
using BelneLia.Visualisation.Controls.Plot;
using BelneLia.ColumnAnalysis.UserInterfaces.AttpsrWrapper;
using static BelneLia.ColumnAnalysis.UserInterfaces.CADataType.PackingPlotReturnData;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using Path = System.Windows.Shapes.Path;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Screens.HydraulicPlots
{
	/// <summary>
	/// Supplies graph-building bodies for the analyzer's plotting hooks, and leaves
	/// AddLabelAlongCurve empty for subclasses to fill.
	/// </summary>
	public class PackingDiagramViewModelBase : PackingDiagramAnalyzer
    {
        #region Backing Member
        /// <summary>
        /// Holds the operating-point label annotations created while labels are enabled; each one's
        /// Visible flag starts from _LabelCurves.
        /// </summary>
        protected List<GraphAnnotation> curveAnnotationList = new List<GraphAnnotation>();

        /// <summary>
        /// Read only when a label annotation is created, so changing it afterwards does not affect
        /// annotations already on the graph.
        /// </summary>
        protected bool _LabelCurves;

        /// <summary>
        /// Padded axis range per stage, keyed by stage number and filled by GetMaxAxisValue.
        /// </summary>
        Dictionary<int, AxesOptions> _OriginalRange = new Dictionary<int, AxesOptions>();
        Dictionary<int, AxesOptions> _PackinggOriginalLimitsStored = new Dictionary<int, AxesOptions>();


        /// <summary>
        /// Created empty by InitializePlotGraph with no line or symbols; FillEnclosedArea decides
        /// whether it is shaded.
        /// </summary>
        protected IDataSeries _EnclosedSeries;
        /// <summary>
        /// SetLabelPositioin reads its ConstantLine when placing an UltimateCapacity label, so it
        /// must be assigned before such a line is plotted.
        /// </summary>
        protected PackingEnclosedAreaLines _ExclosedData;


        /// <summary>
        /// The diagram the analyzer works on is always the one held by the shared view data.
        /// </summary>
        internal override PackingStageDiagram PackingDiagramData => _HydraulicPlotsViewData.PackingDiagramData;
        #endregion
        protected HydraulicPlotsViewData _HydraulicPlotsViewData;
        protected Graph _PlotGraphSource;

        public Graph PlotGraphSource => _PlotGraphSource;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="hydraulicPlotsViewModel"></param>
        public PackingDiagramViewModelBase(HydraulicPlotsViewData hydraulicPlotsViewModel)
        {
            // A null argument leaves _HydraulicPlotsViewData unset instead of throwing.
            if (hydraulicPlotsViewModel == null)
                return;
            _HydraulicPlotsViewData = hydraulicPlotsViewModel;
        }

        /// <summary>
        /// Create graph
        /// </summary>
        protected virtual void InitializePlotGraph(bool bEnclosed, string title, string liquidUnit, string vaporUnit)
        {

            // Redrawing keeps the same Graph instance that PlotGraphSource exposes, but empties
            // its series, annotations, slices and scooters so no earlier drawing remains.
            if (_PlotGraphSource != null)
            {
                _PlotGraphSource.DataSeriesCollection.Clear();
                _PlotGraphSource.AnnotationCollection.Clear();
                _PlotGraphSource.SliceCollection.Clear();
                _PlotGraphSource.ScooterCollection.Clear();
            }
            else
            {
                _PlotGraphSource = new Graph();
            }

            _PlotGraphSource.Title = title;

            // Because the collections were just cleared, this is the first series on the graph.
            _EnclosedSeries = _PlotGraphSource.NewDataSeries();
            _EnclosedSeries.LineStyle = LineStyle.None;
            _EnclosedSeries.SymbolStyle = SymbolStyle.None;

            // Each title stays empty when the quantity type matches none of the listed cases; for
            // FlowRateMass with unit "kg/h", the liquid title becomes the LiquidMassFlow resource
            // followed by " (kg/h)".
            string xAxisDefaultString = string.Empty;
            string yAxisDefaultString = string.Empty;

            //for vertical

            if (_HydraulicPlotsViewData.PackingQuantityTypeLiquid == QuantityTypeEnum.DownComerLoad)
                xAxisDefaultString = Properties.Resources.PackingLiquidSuperficialVelocity + " (" + liquidUnit + ")";

            else if (_HydraulicPlotsViewData.PackingQuantityTypeLiquid == QuantityTypeEnum.FlowRateMass)
                xAxisDefaultString = Properties.Resources.LiquidMassFlow + " (" + liquidUnit + ")";
            else if (_HydraulicPlotsViewData.PackingQuantityTypeLiquid == QuantityTypeEnum.FlowRateVol)
                xAxisDefaultString = Properties.Resources.LiquidVolumnFlow + " (" + liquidUnit + ")";

            //for horizontal
            if (_HydraulicPlotsViewData.PackingQuantityTypeVapor == QuantityTypeEnum.Velocity)
                yAxisDefaultString = Properties.Resources.PackingVaporSuperficialVelocity + " (" + vaporUnit + ")";
            else if (_HydraulicPlotsViewData.PackingQuantityTypeVapor == QuantityTypeEnum.FlowRateMass)
                yAxisDefaultString = Properties.Resources.VaporMassFlow + " (" + vaporUnit + ")";
            else if (_HydraulicPlotsViewData.PackingQuantityTypeVapor == QuantityTypeEnum.FlowRateGasVol)
                yAxisDefaultString = Properties.Resources.VaporVolumnFlow + " (" + vaporUnit + ")";

            // make the title default option
            _PlotGraphSource.GraphLayout.AutoElementVisibility = false;

            // make the legend pop up
            _PlotGraphSource.LegendPosition = GraphElementPosition.GraphTopRight;
            _PlotGraphSource.LegendPointSize = 10;

            // set the X axis
            IGraphAxis xAxis = _PlotGraphSource.Axes.GetAxis(PlotAxisID.Axis1);
            // Liquid quantities go on Axis1 and vapor quantities on Axis4; SetPlotAxis relies on
            // the same pairing.
            xAxis.Title = xAxisDefaultString;
            // Only the liquid axis is switched to automatic scaling here, and the vapor axis keeps
            // its current scaling until SetPlotAxis fixes both as linear.
            xAxis.Scaling = PlotAxisScaling.Automatic;
            xAxis.AxisAnnotator = new LinearAxisAnnotator();

            IGraphAxis yAxis = _PlotGraphSource.Axes.GetAxis(PlotAxisID.Axis4);
            yAxis.Title = yAxisDefaultString;
            yAxis.AxisAnnotator = new LinearAxisAnnotator();

            return;
        }

        /// <summary>
        /// Colour, legend text and line style all come from the line type. The label index is the
        /// point whose L value lies closest to the midpoint of the first and last L. For valL {0,
        /// 2, 5, 10} the midpoint is 5, giving index 2. valL must be non-empty, and valY must be at
        /// least as long.
        /// </summary>
        protected override void PlotLine(List<double> valL, List<double> valY, PackingLineType lineType, bool bShowLegend, bool bShowLabel, String spetialLegendName)
        {
            var MyColor = DiagramLineLabelAndColor.FindPackingLineColor(lineType);
            string LineName = DiagramLineLabelAndColor.FindPackingLabelString(lineType);
           
            var series = _PlotGraphSource.NewDataSeries();
            var db = series.DataSource as DataStore;
            series.LineColour = MyColor;
            
            series.LineWidth =2.5;
            series.SetVisualElementVisibility(PlotSeriesVisualElements.Legend, bShowLegend);

            int positionPoint = 0; // putting label as  near by middle as possible.
            // The search starts from the distance at index 0, and the strict comparison keeps the
            // earliest index on ties.
            double last = Math.Abs(valL[0] - (valL.First() + valL.Last()) / 2);
            for (short i = 0; i < valL.Count; i++)
            {
                db.AddPoint(valL[i], valY[i], 0, "", false);
                if (Math.Abs(valL[i] - (valL.First() + valL.Last()) / 2) < last)
                {
                    positionPoint = i;
                    last = Math.Abs(valL[i] - (valL.First() + valL.Last()) / 2);
                }
            }

            // The legend always shows the line type's label; spetialLegendName replaces only the
            // text drawn along the curve.
            series.Label = LineName;
          
           
            series.LineStyle = DiagramLineLabelAndColor.GetPackingLineStyle(lineType);
            series.SymbolStyle = SymbolStyle.None;

            if (bShowLabel)
            {
                if (!string.IsNullOrEmpty(spetialLegendName))
                    LineName = spetialLegendName;
                // The midpoint index may be moved by line type before the label is drawn.
                SetLabelPositioin(valL, lineType, ref positionPoint);

                AddLabelAlongCurve(LineName, lineType, positionPoint, valL, valY);
            }

        }

        /// <summary>
        /// For pressure-drop lines, the index moves to 80% of the midpoint index when the L value
        /// there exceeds a tenth of the last L. Division binds first, so with index 10, valL[8] = 3
        /// and last L = 20, the test is 3 - 2 &gt; 0 and the index becomes 8. ConstantVL lines put
        /// the label on the last point.
        /// </summary>
        void SetLabelPositioin(List<double> valL, PackingLineType lineType, ref int positionPoint)
        {
            if (lineType == PackingLineType.UpperPressureDropLimit
               || lineType == PackingLineType.LowerPressureDropLimit
               || lineType == PackingLineType.PressureDrop)
            {
                var middle = (int)(positionPoint * 0.8);
                if (middle > 0 && valL[middle] - valL[valL.Count-1] / 10 > 0)
                {
                    positionPoint = middle;
                }
            }
            else if (lineType == PackingLineType.ConstantVL)
            {
                positionPoint = valL.Count - 1;
            }

            if (lineType == PackingLineType.UltimateCapacity
                && _ExclosedData.ConstantLine != null
                && _ExclosedData.ConstantLine.Count > 1)
            {// UC line
                // For UltimateCapacity lines, the span is the first L minus the last L, and the
                // reference value is the y of the last point on the enclosed area's constant line.
                var maxValue = valL[0] - valL[valL.Count - 1];
                var ucLValue = _ExclosedData.ConstantLine.Last().y;
                var locationPercent = ucLValue - valL[0];

                // The position is adjusted only when the reference minus the first L lies strictly
                // between the first and last L; otherwise the midpoint index stands.
                if (locationPercent > valL[0] && locationPercent < valL[valL.Count - 1])
                {
                    var desireNumber = (ucLValue - valL[0]) / maxValue;
                    // compare the desire number with 0.5, if little then 0.4, 0.3, 0.2
                    var MidDesireNumber = 0.0;
                    // A relative position below 0.4 aims the label at 70% of the span from the
                    // first L; otherwise it aims at 20%.
                    if (desireNumber < 0.4)
                    {
                        MidDesireNumber = maxValue * 0.7 + valL[0];
                    }
                    else
                    {
                        MidDesireNumber = maxValue * 0.2 + valL[0];
                    }

                    var small = maxValue;
                    // Picks the point whose L is nearest that target, keeping the earlier index on
                    // ties.
                    for (var i =0 ; i < valL.Count; i++)
                    {
                        var p = Math.Abs(MidDesireNumber -valL[i]);
                        if (p< small)
                        {
                            small =p;
                            positionPoint = i;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Pressure drop per height is shown with two digits, in scientific form outside 0.01 to
        /// 1000. For example, 0.005 gives " 5.00e-003 " plus the pressure-drop unit, and 12.345
        /// gives " 12.35 " plus the unit. Every other quantity gets six fixed decimals and no unit.
        /// </summary>
        protected override string GetFormatedValueWithUnit(double value, QuantityTypeEnum qt)
        {
            if (qt == QuantityTypeEnum.SmallPressureDropDivideHeight)
            {
                var temps = string.Empty;
                if (value < 0.01 || value > 1000)
                    temps = string.Format(" {0} {1} ", value.ToString("e2"), _HydraulicPlotsViewData.PackPressureDropUnit);
                else
                    temps = string.Format(" {0} {1} ", value.ToString("f2"), _HydraulicPlotsViewData.PackPressureDropUnit);

                return temps;
            }
            else
            {
                return value.ToString("f6");
            }
        }

        protected override void PlotLine(List<double> valL, List<double> valY, PackingLineType lineName, bool bShowLegend, bool showLabel)
        {
            // Passing an empty name makes the curve label fall back to the line type's label
            // string.
            PlotLine(valL, valY, lineName, bShowLegend, showLabel, string.Empty);
        }

        /// <summary>
        /// Left empty here, so the base class draws no along-curve labels even when PlotLine asks
        /// for one.
        /// </summary>
        protected virtual void AddLabelAlongCurve(string lableName, PackingLineType linetype, int positionPoint, List<double> valL, List<double> valY)
        {
        }

        /// <summary>
        /// Adds a legend-only series for the point and a black 8x8 circle annotation at (valL,
        /// valY) on the Axis1/Axis4 pair. When showLabel is set, it also adds a white-backed label
        /// annotation centred on the same spot.
        /// </summary>
        protected override void PlotOperatingPoint(double valL, double valY, string lableName, Color pointColor, bool showLabel)
        {
            var series = _PlotGraphSource.NewDataSeries();
            series.SetVisualElementVisibility(PlotSeriesVisualElements.Legend, true);
            series.Label = lableName;
            series.LineStyle = LineStyle.None; 
            series.SymbolStyle = SymbolStyle.Fixed5;
            series.SymbolScale = 0.7;
            series.SymbolPen.IsFillVisible = true;
            series.SymbolPen.Fill = Brushes.Black;
            series.SymbolPen.NonVisibleFill = Brushes.Black;
            series.SymbolPen.StrokeThickness = 1;

            GraphAnnotation annotation;
            if (showLabel)
            {
                annotation = new GraphAnnotation(_PlotGraphSource);
                var myLabel = new Label();
                myLabel.Background = Brushes.White;
                // The leading spaces pad the text away from the marker, and the tooltip repeats
                // the same text.
                myLabel.Content = "  " + lableName;
                myLabel.ToolTip = myLabel.Content;
                myLabel.IsHitTestVisible = true;
                annotation.Content.AddChild(myLabel, new Point(0, 0));

                annotation.SetPosition(valL, valY, PlotAxisID.Axis1, PlotAxisID.Axis4);
                annotation.ZOrder = AnnotationZOrder.Anteground;
                annotation.ContentAnchor = GraphElementPosition.Mid;
                annotation.Visible = _LabelCurves;
                curveAnnotationList.Add(annotation);
                _PlotGraphSource.AnnotationCollection.Add(annotation);
            }

            //Add working point
            annotation = new GraphAnnotation(_PlotGraphSource);
            var circle = new Ellipse();
            circle.Width = 8; circle.Height = 8;
            circle.Fill = Brushes.Black;
            annotation.Content.AddChild(circle, new Point(0, 0));
            annotation.SetPosition(valL, valY, PlotAxisID.Axis1, PlotAxisID.Axis4);
            annotation.ZOrder = AnnotationZOrder.Anteground;
            // The circle is anchored at its top-left corner, while the label above is anchored at
            // its middle.
            annotation.ContentAnchor = GraphElementPosition.TopLeftInside;
            _PlotGraphSource.AnnotationCollection.Add(annotation);

        }

        /// <summary>
        /// Works on the series made by InitializePlotGraph. Shading sets a pale fill and appends
        /// the EnclosedLine points, with no legend entry and a white outline. Turning shading off
        /// hides the fill and drawing but keeps any points already added.
        /// </summary>
        protected void FillEnclosedArea(bool bShade, PackingEnclosedAreaLines exclosedData)
        {
            if (bShade)
            {
                _EnclosedSeries.FillBrush = new SolidColorBrush(Color.FromRgb(240, 245, 250));
                _EnclosedSeries.SetVisualElementVisibility(PlotSeriesVisualElements.Fill, true);
                _EnclosedSeries.SetVisualElementVisibility(PlotSeriesVisualElements.Legend, false);
                _EnclosedSeries.LineColour = Colors.White;
                _EnclosedSeries.Label = "";

                var databaseStore = _EnclosedSeries.DataSource as IPlotDataStore;
                if (exclosedData.EnclosedLine != null)
                {
                    foreach (PairDouble P in exclosedData.EnclosedLine)
                        databaseStore.AddPoint(P.x, P.y);
                }

                _EnclosedSeries.LineStyle = LineStyle.DefaultFillStyle;
                _EnclosedSeries.SymbolStyle = SymbolStyle.None;
            }
            else
            {
                _EnclosedSeries.FillBrush = new SolidColorBrush(Color.FromRgb(250, 250, 250));
                _EnclosedSeries.SetVisualElementVisibility(PlotSeriesVisualElements.Fill, false);
                _EnclosedSeries.SetVisualElementVisibility(PlotSeriesVisualElements.Legend, false);
                _EnclosedSeries.LineColour = Colors.White;
                _EnclosedSeries.Label = "";


                _EnclosedSeries.LineStyle = LineStyle.None;
                _EnclosedSeries.SymbolStyle = SymbolStyle.None;

            }
        }

        /// <summary>
        /// Visits every stage in AllTrayDiagramData that is a PackingStageDiagram. Each stage's
        /// range is scaled by 0.95 for minimums and 1.05 for maximums, and stored with minimums
        /// clamped at zero. The overall result takes the largest maximums and smallest minimums,
        /// pads each maximum by 5% of its span, and leaves the minimums unpadded apart from
        /// clamping at zero. With xMin 2 and xMax 12 the span is 10, giving XMax 12.5 and XMin 2.
        /// </summary>
        AxesOptions GetMaxAxisValue(bool isAllLines)
        {
            AxesOptions axis = new AxesOptions();

            var xMinValue = new List<double>();
            var yMinValue = new List<double>();
            var xMaxLimited = new List<double>();
            var yMaxLimited = new List<double>();

            foreach (var stage in _HydraulicPlotsViewData.AllTrayDiagramData)
            {
                var stageData = stage.Value as PackingStageDiagram;
                if (stageData != null)
                {
                    var data = GetPlotRangeData(stageData, isAllLines);
                    xMinValue.Add(data.XMin);
                    yMinValue.Add(data.YMin);
                    xMaxLimited.Add(data.XMax);
                    yMaxLimited.Add(data.YMax);

                    var xy = new AxesOptions();
                    xy.XMin = data.XMin * 0.95;
                    xy.YMin = data.YMin * 0.95;
                    xy.XMax = data.XMax * 1.05;
                    xy.YMax = data.YMax * 1.05;

                    if (xy.XMin < 0)
                        xy.XMin = 0;
                    if (xy.YMin < 0)
                        xy.YMin = 0;

                    // Dictionary.Add throws if a stage number is already stored.
                    _OriginalRange.Add(stageData.StageNumber, xy);
                }
            }

            var xMax = FoundRangeList(xMaxLimited, true);
            var yMax = FoundRangeList(yMaxLimited, true);
            var xMin = FoundRangeList(xMinValue, false);
            var yMin = FoundRangeList(yMinValue, false);

            /* axis requires that x(min) < y(max)
              so that the chart will not flip over */

            var xMarginInDataUnit = (xMax - xMin) * 0.05; //move Y left ward
            var yMarginInDataUnit = (yMax - yMin) * 0.05;

            axis.XMax = xMax + xMarginInDataUnit;
            axis.YMax = yMax + yMarginInDataUnit;

            if (xMin < 0)
                xMin = 0;
            if (yMin < 0)
                yMin = 0;

            axis.XMin = xMin;
            axis.YMin = yMin;

            return axis;
        }

        protected double FoundRangeList(List<double> soure, bool toFindMax)
        {
            // Passes the whole list to the helper by giving it the index range 0 to Count - 1.
            return AttpsrHelper.FoundRangeList(soure, 0, soure.Count - 1, toFindMax);
        }

        /// <summary>
        /// Set the axis coordinates for Liquid and Vapor.
        /// </summary>
        protected void SetPlotAxis(AxesOptions axesRange, bool isAutoScaling = true)
        {
            // A null or all-zero range leaves the axes as they are.
            if (axesRange == null || axesRange.IsZero())
                return;

            // Retrieve the chart axis.
            IGraphAxis xAxis = _PlotGraphSource.Axes.GetAxis(PlotAxisID.Axis4);
            IGraphAxis yAxis = _PlotGraphSource.Axes.GetAxis(PlotAxisID.Axis1);

            // Any zoom is cleared and both axes are switched to linear scaling before the absolute
            // limits are set.
            xAxis.ZoomReset();
            yAxis.ZoomReset();
            xAxis.Scaling = PlotAxisScaling.Linear;
            yAxis.Scaling = PlotAxisScaling.Linear;
            yAxis.DataRange.SetAbsolute(axesRange.XMin, axesRange.XMax, false);
            xAxis.DataRange.SetAbsolute(axesRange.YMin, axesRange.YMax, false);



        }

    }
}
