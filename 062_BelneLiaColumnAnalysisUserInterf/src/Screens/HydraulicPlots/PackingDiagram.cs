/*
 * Draws packing operating diagrams on a plot Graph from the packing data held in
 * HydraulicPlotsViewData, using drawing helpers from PackingDiagramViewModelBase.
 * PackingDiagramViewModel rebuilds its diagram on Refresh and places text labels on curves. It
 * turns each label to follow its curve: the slope is measured in data units and then converted to
 * a screen angle from the plot panel's size. Pressure-drop labels are turned again whenever that
 * panel is resized. SimplePackingDiagramViewModel shows one stage in an embedded graph with most
 * axes hidden and no labels; its PlotLine holds back pressure-type lines so Refresh can draw only
 * a sample of them when there are more than five. Both Refresh methods swallow any exception
 * raised while plotting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Microsoft.Practices.Unity;
using BelneLia.ColumnAnalysis.UserInterfaces.Properties;


using BelneLia.ColumnAnalysis.UserInterfaces.AttpsrWrapper;
using BelneLia.Visualisation.Controls.Plot;
using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;
using BelneLia.Visualisation.Controls.Support;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Screens.HydraulicPlots
{
    /// <summary>
    /// Logic level and display related logic for the packing top view diagram plot
    /// </summary>
    public class PackingDiagramViewModel : PackingDiagramViewModelBase
    {
        #region Private variables
        #region Public events
        /// <summary>
        /// this event is used to raise when all diagram data refected viewdata change
        /// because packing top view data need stage section information in the plot
        /// while other plot data don't need
        /// </summary>
        public event EventHandler PlotUpdatedEvent;
        #endregion

        protected bool _ShadeDiagram;
        private string _ColumnOptionKey;
        /// <summary>
        /// Plot region of the last refreshed data; AddLabelAlongCurve uses its left vapor-load span
        /// to offset labels vertically from their curve.
        /// </summary>
        private CADataType.PackingPlotReturnData.PlotDataRegion _plotDataRegion;
        /// <summary>
        /// Makes sure the resize handler is attached to the plot canvas once per Refresh; Refresh
        /// resets it after detaching the handler, and the first label to load attaches it again.
        /// </summary>
        private bool _isAnnotationSzieChagnedRegisteredForPD;
        /// <summary>
        /// A dictionary to store original angle and  anatation mapping
        /// </summary>
        private Dictionary<Guid, GraphAnnotation> _PressureGraphAnnotation = new Dictionary<Guid, GraphAnnotation>();
        /// <summary>
        /// Data-space angle of each pressure-drop label, keyed by the same Guid as
        /// _PressureGraphAnnotation, so canvaspane_SizeChanged can recompute the screen rotation
        /// from the original angle instead of compounding an already converted one.
        /// </summary>
        private Dictionary<Guid, double> _PressureGraphAnnotationAngle = new Dictionary<Guid, double>();
        #endregion

        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="container">A reference to the Unity container</param>
        /// <param name="hydraulicPlotsViewModel"></param>
        public PackingDiagramViewModel(IUnityContainer container, HydraulicPlotsViewData hydraulicPlotsViewModel, bool isReporting, string columnOptionKey, Graph plotGraph)
            : base(hydraulicPlotsViewModel)
        {
            // With a null container or view data the constructor returns before storing the graph,
            // the label and shading settings and the option key.
            if (hydraulicPlotsViewModel == null || container == null)
            {
                return;
            }
            _PlotGraphSource = plotGraph;
            _LabelCurves = true;
            _ShadeDiagram = true;
            _ColumnOptionKey = columnOptionKey;
        }

        /// <summary>
        /// Rebuilds the whole diagram from PackingDiagramData, which supplies the enclosed-area
        /// lines and the plot region; with no data nothing happens. ribbonData chooses between
        /// drawing every curve or only the enclosed ones, and whether labels are shown.
        /// </summary>
        public void Refresh(ColumnPerformancePlotRibbonData ribbonData)
        {
            string title = string.Empty;

            if (PackingDiagramData == null)
                return;

            // Any exception below is swallowed, so a failed redraw leaves the graph as far as it
            // got and PlotUpdatedEvent is not raised.
            try
            {
                InitializePlotGraph(false , title, _HydraulicPlotsViewData.PackUnitLableLiquid, _HydraulicPlotsViewData.PackUnitLableVapor);
                // Top axes are shown and the bottom outer axis hidden, with the axes drawn as an
                // enclosed box.
                this.PlotGraphSource.Axes.SetVisualElementVisibility(PlotAxisVisualElements.BottomOuterAxis, false);
                this.PlotGraphSource.Axes.SetVisualElementVisibility(PlotAxisVisualElements.TopOuterAxis, true);
                this.PlotGraphSource.Axes.SetVisualElementVisibility(PlotAxisVisualElements.TopInnerAxis, true);
                this.PlotGraphSource.AxesStyle = PlotAxesStyle.Enclosed;
                // Detaching must come before the dictionaries are cleared, because
                // UnregistCanvasChangedForLabel finds the canvases through the labels in
                // _PressureGraphAnnotation; clearing first would leave the old subscription
                // attached and a second one added when the next label loads.
                UnregistCanvasChangedForLabel();
                _PressureGraphAnnotation.Clear();
                _PressureGraphAnnotationAngle.Clear();
                _isAnnotationSzieChagnedRegisteredForPD = false;
                this._ExclosedData = PackingDiagramData.ReturnData.EnclosedAreaLines;
                // Kept in a field so AddLabelAlongCurve can read it when labels are added.
                _plotDataRegion = PackingDiagramData.ReturnData.PlotDataRegionData;
                if (ribbonData.IsDrawAllCurves)
                {
                    PlotPackingLines(_ExclosedData, title, ribbonData.ShowLabel, _plotDataRegion);
                }
                else
                {
                    PlotEclosedPackingLines(_ExclosedData, title, ribbonData.ShowLabel, _plotDataRegion);

                }
                // Raised only after plotting completes without an exception.
                if (PlotUpdatedEvent != null)
                {
                    PlotUpdatedEvent(this, new EventArgs());
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Add a label along a curve
        /// </summary>
        /// <param name="lableName">The label text</param>
        /// <param name="linetype">Hydraulic plot line type</param>
        /// <param name="positionPoint">Index of the curve point the label is placed at</param>
        /// <param name="valL">X array values</param>
        /// <param name="valY">Y array values</param>

        protected override void AddLabelAlongCurve(string lableName, PackingLineType linetype, int positionPoint, List<double> valL,
            List<double> valY)
        {
           
            // Each label is a TextBlock inside a GraphAnnotation placed in data coordinates at
            // curve point positionPoint, then recorded in curveAnnotationList and added to the
            // graph.
            GraphAnnotation newLable = new GraphAnnotation(_PlotGraphSource);
            TextBlock newText = new TextBlock();
            newText.Text = lableName;
            newText.ToolTip = lableName;
            newText.IsHitTestVisible = true;
            double angle = 0;
            // Vertical offsets are fractions of the left vapor-load range: with a range from 0 to
            // 10, a label normally sits 0.45 above its point.
            var vaporHaveGap = _plotDataRegion.HighestVaporloadLeft - _plotDataRegion.LowestVaporloadLeft;
            var xPoint = valL[positionPoint];
            var yPoint = valY[positionPoint] + 0.045 * vaporHaveGap;
            if (linetype == PackingLineType.UpperPressureDropLimit ||
                   linetype == PackingLineType.LowerPressureDropLimit ||
                   linetype == PackingLineType.PressureDrop ||
                   linetype == PackingLineType.ConstantVL)
            {
                //the line is the point at which the Vapor has touched the surface of th Liquid Stream.
                //we got to push the lable to below line.
                double RateOfAbove0 = 0.001;
                // Pressure-drop and ConstantVL labels instead sit just below the point, 0.01 below
                // with the same range of 10, on a white background so the curve behind does not
                // show through the text.
                yPoint = valY[positionPoint] - RateOfAbove0 * vaporHaveGap;
               newText.Background =  Brushes.White;
            }
            if (linetype == PackingLineType.Unknown ||
                linetype == PackingLineType.MaximumLiquidRate ||
                linetype == PackingLineType.UpperPressureDropLimit ||
                linetype == PackingLineType.LowerPressureDropLimit ||
                linetype == PackingLineType.PressureDrop)
            {
                // Only these line types get an angle; other labels keep angle 0 and are never
                // rotated. The rotation needs the rendered canvas size, so it is applied in
                // newLable_Loaded rather than here.
                angle = GetAngle(lableName, linetype, positionPoint, valL, valY);
                newText.Loaded += newLable_Loaded;
                var lableID = Guid.NewGuid();
                if (linetype == PackingLineType.UpperPressureDropLimit ||
                   linetype == PackingLineType.LowerPressureDropLimit ||
                   linetype == PackingLineType.PressureDrop)
                {
                    // Pressure-drop labels are also remembered with their data angle so
                    // canvaspane_SizeChanged can turn them again after a resize.
                    _PressureGraphAnnotation.Add(lableID, newLable);
                    _PressureGraphAnnotationAngle.Add(lableID, angle);
                }
            }

            // Vertical Unknown and MaximumLiquidRate labels are moved sideways off their line by
            // 2% of the liquid flow range, starting from the first curve point: with a range of
            // 100 to 300, Unknown moves 4 left and MaximumLiquidRate 4 right.
            double difference = PackingDiagramData.ReturnData.MaximumLiquidFlow - PackingDiagramData.ReturnData.MinimumLiquidFlow;
            if (linetype == PackingLineType.Unknown)
            {
                xPoint = valL[0] - difference * 0.02;
            }
            else if (linetype == PackingLineType.MaximumLiquidRate)
            {
                xPoint =valL[0] + difference * 0.02;
            }
            // The data angle reaches newLable_Loaded through the TextBlock's Tag.
            newText.Tag = angle;
            // Positioned against the Bottom and BottomInner axes, the same pair whose ranges
            // CalculatePanelAngle uses to convert the angle.
            newLable.SetPosition(xPoint, yPoint, PlotAxisID.Bottom, PlotAxisID.BottomInner);
            ((PlotCanvasBase)newLable.Content).AddChild(newText, new Point(0, 0));
            newLable.ZOrder = AnnotationZOrder.OverPlotLine405;
            newLable.ContentAnchor = GraphElementPosition.Center;
            newLable.Visible = true;
            curveAnnotationList.Add(newLable);
            _PlotGraphSource.AnnotationCollection.Add(newLable);
        }
        
        /// <summary>
        /// Runs when a label's TextBlock loads, once the annotation visual and its canvas are in
        /// the visual tree and the canvas size can be read.
        /// </summary>
        void newLable_Loaded(object sender, RoutedEventArgs e)
        {
            TextBlock theTextBlock = sender as TextBlock;
            // The TextBlock's parent is the annotation visual, whose parent is the plot canvas; if
            // either is missing the label stays unrotated.
            GraphAnnotationVisual newPanel = VisualTreeHelper.GetParent(theTextBlock) as GraphAnnotationVisual;
            if (newPanel != null)
            {
                // Rotating about the midpoint of the left edge keeps the start of the text at its
                // anchor while the rest swings with the curve.
                newPanel.RenderTransformOrigin = new Point(0, 0.5);
                PlotCanvasBase canvaspane = VisualTreeHelper.GetParent(newPanel) as PlotCanvasBase;
                if (canvaspane != null)
                {
                    if (!_isAnnotationSzieChagnedRegisteredForPD)
                    {
                        // Only the first label to load attaches the resize handler; that handler
                        // re-rotates all stored pressure-drop labels, so one subscription serves
                        // every label.
                        canvaspane.SizeChanged += canvaspane_SizeChanged;
                        _isAnnotationSzieChagnedRegisteredForPD = true;
                    }
                    var nagle = CalculatePanelAngle(canvaspane.RenderSize, (Double)theTextBlock.Tag);
                    newPanel.RenderTransform = new RotateTransform(nagle);
                }
            }
            // Detached so that loading again does not reapply the rotation.
            theTextBlock.Loaded -= newLable_Loaded;
        }
        /// <summary>
        /// Unregist canas changed event if  regist,this funcation is introduce
        /// because the plot related controls need release event,they only can't loaded
        /// when need release,or not has enought memory.
        /// </summary>
        private void UnregistCanvasChangedForLabel()
        {
            // Returns at once when there are no pressure-drop labels, since only those labels lead
            // to the canvas that carries the handler.
            if ((_PlotGraphSource == null && _PressureGraphAnnotation == null) || _PressureGraphAnnotation.Count == 0)
                return;
            foreach (var item in _PressureGraphAnnotation)
            {
                // Removing a .NET event handler that is not attached has no effect, so reaching
                // the same canvas once per label does no harm.
                PlotCanvasBase canvaspane = VisualTreeHelper.GetParent(item.Value.Visual) as PlotCanvasBase;
                if (canvaspane != null)
                {
                    canvaspane.SizeChanged -= canvaspane_SizeChanged;
                 
                }

            }

        }

        void canvaspane_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Recomputes each stored pressure-drop label's rotation from its data angle and the
            // canvas's new size; labels without a visual yet are skipped.
            foreach (var item in _PressureGraphAnnotation)
            {
                if (item.Value.Visual != null && _PressureGraphAnnotationAngle.ContainsKey(item.Key))
                {
                    item.Value.Visual.RenderTransformOrigin = new Point(0, 0.5);
                    var nagle = CalculatePanelAngle(e.NewSize, _PressureGraphAnnotationAngle[item.Key]);
                    item.Value.Visual.RenderTransform = new RotateTransform(nagle);
                }
            }

        }


        /// <summary>
        /// Converts a slope angle measured in data units into a screen rotation by scaling it with
        /// the ratio of vertical to horizontal pixels per data unit, read from the Bottom and
        /// BottomInner axis ranges.
        /// </summary>
        private double CalculatePanelAngle(Size panelSize, double originalAngle)
        {
            // -90 marks the vertical labels from GetAngle; scaling it would tilt them, so it is
            // returned unchanged.
            if (originalAngle == -90)
            {
                return originalAngle;
            }
            double coefficient = 1;
            var xAxis = _PlotGraphSource.Axes.GetAxis(PlotAxisID.Bottom);
            var yAxis = _PlotGraphSource.Axes.GetAxis(PlotAxisID.BottomInner);
            double widthOfX = xAxis.DataRange.Maximum.Value - xAxis.DataRange.Minimum.Value;
            double widthOfY = yAxis.DataRange.Maximum.Value - yAxis.DataRange.Minimum.Value;
            if (widthOfY > 0 && widthOfX > 0)
            {
                // For a 400 by 200 panel with an x range of 100 and a y range of 10, the ratio is
                // (200/10)/(400/100) = 5, so a 3 degree data angle becomes 15. Zero or inverted
                // ranges keep the coefficient at 1.
                coefficient = (panelSize.Height / widthOfY) / (panelSize.Width / widthOfX);
            }
            return coefficient * originalAngle;
        }




        /// <summary>
        /// Estimates a label's data-space angle from the chord between a point a little before the
        /// label and one a little after it.
        /// </summary>
        private double GetAngle(string lableName, PackingLineType linetype, int positionPoint, List<double> valL,
            List<double> valY)
        {
            double angle = 0;

            // The label position is first shifted back two points; the chord then runs from two
            // points before that to roughly a tenth of the point count ahead.
            int offsetPoints = 2;
            int theoffsetPercentage = 2;
            if (linetype == PackingLineType.Unknown)
            {
                // Unknown and MaximumLiquidRate labels are vertical.
                angle = -90;
            }
            else if (linetype == PackingLineType.MaximumLiquidRate)
            {
                angle = -90;
            }
            else
            {
                positionPoint = positionPoint - offsetPoints;
                if (positionPoint < 0)
                {
                    positionPoint = 0;
                }
                // At the last point there is no forward point and the angle stays 0; a curve with
                // a single point also ends here.
                if (positionPoint < valY.Count - 1)
                {
                    int backNum = positionPoint - 2;
                    if (backNum < 0)
                    {
                        backNum = 0;
                    }
                    // 2 * Count / 20 is 10% of the points less one, with a minimum of 2: 40 points
                    // give 3, 10 points give 2.
                    int theNextNum = (int)(theoffsetPercentage * valY.Count / 20.0) - 1;
                    if (theNextNum < 2)
                    {
                        theNextNum = 2;
                    }
                    int nextNum = positionPoint + theNextNum;
                    // Empty loop body that pulls nextNum back to the last index when the offset
                    // runs past the end.
                    for (; nextNum > valY.Count - 1; nextNum--) ;
                    if (nextNum <= backNum)
                    {
                        backNum -= theNextNum;
                        if (backNum < 0)
                        {
                            backNum = 0;
                        }
                    }
                    if (nextNum > backNum)
                    {
                        // With 40 points and positionPoint 10, the shifted position is 8, so the
                        // chord runs from point 6 to point 11; the helper's angle is negated
                        // before use as a rotation.
                        angle = -AttpsrHelper.GetAngle(new PairDouble(valL[nextNum], valY[nextNum]),
                            new PairDouble(valL[backNum], valY[backNum]));
                    }
                }

            }
            return angle;
        }
    }

    /// <summary>
    /// Packing diagram view model for embedded diagrams
    /// </summary>
    public class SimplePackingDiagramViewModel : PackingDiagramViewModelBase
    {
        #region Private variables
        /// <summary>
        /// Stage number for which this diagram is being shown
        /// </summary>
        private int _StageNumber = -1;


        /// <summary>
        /// The section key for which this diagram shows data
        /// </summary>
        private string _SectionKey = string.Empty;

        /// <summary>
        /// Pressure-type lines passed to PlotLine since the last draw; DrawPressureLines draws a
        /// subset and then empties it.
        /// </summary>
        private List<LineData> pressureLines = new List<LineData>();
        /// <summary>
        /// Snapshot of one PlotLine call, holding its arguments until the pressure lines are drawn.
        /// </summary>
        protected class LineData
        {
            internal List<double> ValL;
            internal List<double> ValY;
            internal PackingLineType LineType;
            internal bool BShowLegend;
            internal bool BShowLabel;
            internal string SpetialLegendName;

            internal LineData(List<double> valL, List<double> valY, PackingLineType lineType,
                          bool bShowLegend, bool bShowLabel, string spetialLegendName)
            {
                // The point lists are copied into new lists, so later changes to the caller's
                // lists do not alter the buffered line.
                ValL = new List<double>();
                ValY = new List<double>();
                foreach (var item in valL)
                {
                    ValL.Add(item);
                }
                foreach (var item in valY)
                {
                    ValY.Add(item);
                }
                LineType = lineType;
                BShowLegend = bShowLegend;
                BShowLabel = bShowLabel;
                SpetialLegendName = spetialLegendName;
            }
        }
        #endregion

        #region Public function or property
        /// <summary>
        /// Looks up this stage's diagram in AllTrayDiagramData; a missing stage or an entry of
        /// another diagram type gives null, which makes Refresh do nothing.
        /// </summary>
        internal override PackingStageDiagram PackingDiagramData
        {
            get
            {
                if (_HydraulicPlotsViewData.AllTrayDiagramData.ContainsKey(_StageNumber))
                {
                    return _HydraulicPlotsViewData.AllTrayDiagramData[_StageNumber] as PackingStageDiagram;
                }
                return null;
            }
        }

        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="container">A reference to the Unity container</param>
        /// <param name="stageNumber"></param>
        /// <param name="sectinKey"></param>
        public SimplePackingDiagramViewModel(IUnityContainer container, Graph graph, HydraulicPlotsViewData hydraulicPlotsViewModel, int stageNumber, string sectinKey)
            : base(hydraulicPlotsViewModel)
        {
            // A null graph is replaced by a new one in InitGraphData.
            _PlotGraphSource = graph;
            _StageNumber = stageNumber;
            InitGraphData();
        }
        #endregion
        #region Private function

        private void InitGraphData()
        {
            if (_PlotGraphSource == null)
            {
                _PlotGraphSource = new Graph();
            }
            // Hides the top, right, bottom inner and bottom outer axes and the legend, leaving a
            // compact frame for the embedded view.
            this._PlotGraphSource.Axes.SetVisualElementVisibility(PlotAxisVisualElements.BottomOuterAxis, false);
            this._PlotGraphSource.LegendPosition = GraphElementPosition.None;
            this._PlotGraphSource.Axes.SetVisualElementVisibility(PlotAxisVisualElements.TopOuterAxis, false);
            this._PlotGraphSource.Axes.SetVisualElementVisibility(PlotAxisVisualElements.TopInnerAxis, false);
            this._PlotGraphSource.Axes.SetVisualElementVisibility(PlotAxisVisualElements.BottomInnerAxis, false);
            this._PlotGraphSource.Axes.SetVisualElementVisibility(PlotAxisVisualElements.RightOuterAxis, false);
            this._PlotGraphSource.Axes.SetVisualElementVisibility(PlotAxisVisualElements.RightInnerAxis, false);
            this._PlotGraphSource.AxesStyle = PlotAxesStyle.Enclosed;
        }
        /// <summary>
        /// Does a refresh update
        /// </summary>
        public void Refresh(ColumnPerformancePlotRibbonData columnPerformancePlotRibbonViewModel)
        {
            string title = string.Empty;

            if (PackingDiagramData == null)
                return;

            try
            {
                InitializePlotGraph(false, title, _HydraulicPlotsViewData.PackUnitLableLiquid, _HydraulicPlotsViewData.PackUnitLableVapor);
                this._ExclosedData = PackingDiagramData.ReturnData.EnclosedAreaLines;
                var plotDataRegion = PackingDiagramData.ReturnData.PlotDataRegionData;
                if (columnPerformancePlotRibbonViewModel.IsDrawAllCurves)
                {
                    // Labels are always off in the embedded diagram, whatever the ribbon setting.
                    PlotPackingLines(_ExclosedData, title, false, plotDataRegion);
                }
                else
                {
                    PlotEclosedPackingLines(_ExclosedData, title, false, plotDataRegion);
                }
                // Any pressure-type lines buffered by PlotLine are drawn here, after the other
                // curves, and the buffer is emptied.
                DrawPressureLines();
                // Axis ranges are set last, once every line is on the graph, from the stage data
                // and the draw-all choice.
                AxesOptions axisOpt = GetPlotRangeData(PackingDiagramData, columnPerformancePlotRibbonViewModel.IsDrawAllCurves);
                SetPlotAxis(axisOpt, true);
            }
            catch
            { }

        }
        /// <summary>
        /// Add a plot line
        /// </summary>
        /// <param name="valL">X array values</param>
        /// <param name="valY">Y array values</param>        
        /// <param name="lineType">Hydraulic plot line type</param>
        /// <param name="bShowLegend">Show legend</param>
        /// <param name="bShowLabel">Show lable</param>
        protected override void PlotLine(List<double> valL, List<double> valY, PackingLineType lineType,
                          bool bShowLegend, bool bShowLabel, string spetialLegendName)
        {
            // Pressure-drop and limit lines are held back for DrawPressureLines; every other line
            // type is drawn at once by the base.
            if (lineType == PackingLineType.UpperPressureDropLimit
                   ||
                   lineType == PackingLineType.LowerPressureDropLimit
                   ||
                   lineType == PackingLineType.PressureDrop
                )
            {
                pressureLines.Add(new LineData(valL, valY, lineType,
                           bShowLegend, bShowLabel, spetialLegendName));
            }
            else
            {
                base.PlotLine( valL,  valY,  lineType,
                               bShowLegend,  bShowLabel,  spetialLegendName);
            }
        }

        private void DrawPressureLines()
        {
            // Five or fewer buffered lines are all drawn; above that, every limit line is drawn
            // and PressureDrop lines fill whatever remains of the five slots.
            int theNumToDraw = 5;
            int index = 0;
            // All upper limit lines together take one slot, while each lower limit line takes its
            // own.
            bool UpperPressureLimitIsDrawn = false;
            List<LineData> thePressureTobeShown = new List<LineData>();
            if (pressureLines.Count <= theNumToDraw)
            {
                foreach (var item in pressureLines)
                {
                    base.PlotLine(item.ValL, item.ValY, item.LineType,
                              item.BShowLegend, item.BShowLabel, item.SpetialLegendName);
                }
            }
            else
            {
                foreach (var item in pressureLines)
                {
                    if (item.LineType == PackingLineType.UpperPressureDropLimit)
                    {
                        base.PlotLine(item.ValL, item.ValY, item.LineType,
                            item.BShowLegend, item.BShowLabel, item.SpetialLegendName);
                        if (!UpperPressureLimitIsDrawn)
                        {
                            index++;
                        }
                        UpperPressureLimitIsDrawn = true;
                    }
                    else if (item.LineType == PackingLineType.LowerPressureDropLimit)
                    {
                        base.PlotLine( item.ValL, item.ValY, item.LineType,
                            item.BShowLegend, item.BShowLabel, item.SpetialLegendName);
                        index++;
                    }
                    if (item.LineType == PackingLineType.PressureDrop)
                    {
                        thePressureTobeShown.Add(item);
                    }
                }
                List<LineData> thePressureToBeDrawn = new List<LineData>();
                // Without an upper limit line, the last PressureDrop line is drawn in its place
                // and takes a slot.
                if (!UpperPressureLimitIsDrawn)
                {
                    thePressureToBeDrawn.Add(thePressureTobeShown[thePressureTobeShown.Count - 1]);
                    thePressureTobeShown.Remove(thePressureTobeShown[thePressureTobeShown.Count - 1]);
                    index++;
                }
                // The remaining PressureDrop lines are picked backward from the end of the list at
                // evenly spaced indexes. Example: an upper and a lower limit plus 10 PressureDrop
                // lines leave 3 slots, so theOffset is 10 / 3 = 3, theOffsetOffset is (int)(1.5 +
                // 0.6) = 2, and i = 1, 2, 3 pick indexes 8, 5 and 2.
                int theOffset = thePressureTobeShown.Count / (theNumToDraw - index);
                int i = 0;
                int theOffsetOffset = 0;
                if (theOffset > 1)
                {
                    i = 1;
                    // When the spacing exceeds one, picking starts at i = 1 and the half-spacing
                    // shift places each pick near the middle of its gap rather than at the very
                    // last line.
                    theOffsetOffset = (int)(theOffset / 2.0 + 0.6);
                }
                int theEachDay;
                for (; index < theNumToDraw; i++)
                {
                    theEachDay = thePressureTobeShown.Count - 1 - theOffset * i + theOffsetOffset;
                    // An index below zero draws nothing, but the slot still counts, so fewer than
                    // five lines can result.
                    if (theEachDay >= 0)
                    {
                        thePressureToBeDrawn.Add(thePressureTobeShown[theEachDay]);
                    }
                    index++;
                }
                foreach (var item in thePressureToBeDrawn)
                {
                    base.PlotLine(item.ValL, item.ValY, item.LineType,
                        item.BShowLegend, item.BShowLabel, item.SpetialLegendName);
                }
            }

            // Emptying the buffer keeps lines from one refresh out of the next.
            pressureLines.Clear();
        }
        #endregion
    }
}
