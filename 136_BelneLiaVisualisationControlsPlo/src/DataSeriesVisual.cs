/*
 * Draws one data series and lets the user inspect and drag its points with the mouse. While
 * hovering, each move hit-tests the series' shapes, swaps the hovered shape's pen for a highlight
 * and rebuilds the tooltip text from the mouse position. A left press on a hovered shape starts a
 * drag; each move turns the pixel position into axis values, offers them to the series for
 * approval and shifts the shape. Release writes the last accepted values into the data point and
 * redraws the graph layout. The mouse handlers share the drag fields and _hitTestShape, so a press
 * can start a drag only after a move has found a shape.
 */
using System;
using System.Windows;
using System.Windows.Media;			// Brushes
using System.Windows.Controls;    // Orientation
using System.Windows.Input;			// Cursor
using System.Collections.Generic;
using System.Linq;
using BelneLia.Visualisation.Controls.Support;

namespace BelneLia.Visualisation.Controls.Plot
{
    /// <summary>
    /// Class which handles the drawing of the actual data in the 2d Graph.  The orientation
    /// of the plot does not impose any affect on the data series.
    /// </summary>
    public class DataSeriesVisual : PlotCanvasBase
    {
        /// <summary>
        /// Set by MouseDown and cleared by MouseUp; it decides whether MouseMove drags the point or
        /// only hovers.
        /// </summary>
        private bool _isDragging = false;
        /// <summary>
        /// Becomes true once at least one drag step has been accepted; MouseUp commits the new
        /// values only when it is set.
        /// </summary>
        private bool _pointMoved = false;
        /// <summary>
        /// Axis along which a constrained drag may move: Vertical keeps X fixed, Horizontal keeps Y
        /// fixed.
        /// </summary>
        private Orientation _dragDirection;
        /// <summary>
        /// Once a Shift drag picks a direction it stays locked until Shift is released or the drag
        /// ends, so the direction is not re-chosen on every move.
        /// </summary>
        private bool _constrainedDrag = false;
        /// <summary>
        /// Holds what CaptureMouse returned, so MouseUp releases capture only if it was actually
        /// taken.
        /// </summary>
        private bool _isMouseCaptured = false;
        /// <summary>
        /// Last accepted pointer position in this visual's coordinates; each drag step moves the
        /// shape by the difference from it.
        /// </summary>
        private Point _mousePos;
        /// <summary>
        /// Shape under the pointer found by hit-testing, and during a drag the shape being moved;
        /// its Tag carries the IDataPoint it draws.
        /// </summary>
        private System.Windows.Shapes.Shape _hitTestShape;

        /// <summary>
        /// Tooltip text built by CalculateMouseOverText, or null when the pointer maps to no valid
        /// value.
        /// </summary>
        private string _mouseOverText;
        /// <summary>
        /// Original pen of the hovered shape, kept so the highlight pen can be swapped back out
        /// when the pointer leaves that shape.
        /// </summary>
        private PlotPen _oldDataContext;
        /// <summary>
        /// Cursor in effect when the pointer entered, restored when it leaves a point or leaves the
        /// visual.
        /// </summary>
        private Cursor _defaultCursor;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public DataSeriesVisual()
            : base()
        {
            // A null background leaves the canvas' empty area out of WPF hit-testing, so this
            // visual only gets mouse events over the shapes it has drawn.
            Background = null;
            MouseEnter += new System.Windows.Input.MouseEventHandler(DataSeriesVisual_MouseEnter);
            MouseLeave += new System.Windows.Input.MouseEventHandler(DataSeriesVisual_MouseLeave);
            MouseMove += new System.Windows.Input.MouseEventHandler(DataSeriesVisual_MouseMove);
            MouseLeftButtonDown += DataSeriesVisual_MouseDown;
            MouseLeftButtonUp += DataSeriesVisual_MouseUp;
        }

        /// <summary>
        /// A point can be dragged only when the series is user interactive and is drawn as points,
        /// a stepped line or bars; other types get hover text but no dragging.
        /// </summary>
        private bool CanDragPoint
        {
            get
            {
                return
                    DataSeries != null &&
                    DataSeries.IsUserInteractive &&
                    (DataSeries.DataSourceType == PlotDataSourceType.Point ||
                    DataSeries.DataSourceType == PlotDataSourceType.SteppedLine ||
                    DataSeries.DataSourceType == PlotDataSourceType.Bar);
            }
        }

        /// <summary>
        /// Handles when the user has finished dragging the data
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void DataSeriesVisual_MouseUp(object sender, MouseButtonEventArgs e)
        {
            // Positions are taken relative to both the axes visual and this visual so the offset
            // between the two coordinate spaces can be worked out.
            if (_isDragging)
            {
                IDataPoint oldDataPoint = _hitTestShape.Tag as IDataPoint;
                AxesVisual graphAxesVisual = DataSeries.Graph.Axes.Renderer.Visual as AxesVisual;

                //Map the mouse position to the plot space
                Point mousePlotAreaPos = e.GetPosition(graphAxesVisual);
                Point mouseSeriesPos = e.GetPosition(this);
                // The value comes from _mousePos, the last accepted position, not from where the
                // button was released, so the stored value matches the shape as last drawn, after
                // any constraint or cancelled step.
                IDataPoint pos = MapDraggedPositionToDataPoint(mousePlotAreaPos, mouseSeriesPos, _mousePos);
                if (_pointMoved)
                {
                    oldDataPoint.X = pos.X;
                    oldDataPoint.Y = pos.Y;
                    // Flagging the source as updated comes only after both coordinates are
                    // written, so nothing sees a half-moved point.
                    DataSeries.DataSource.Updated = true;
                }

                //Render data series
                IPlotRender dataRenderer = DataSeries.Graph.GraphLayout.Renderer;
                // The whole graph layout is redrawn from its current render area so the moved
                // point is drawn from its new data instead of the shape's temporary offset.
                Rect area = (dataRenderer.Visual as PlotCanvasBase).RenderArea;
                dataRenderer.RenderInitialise();
                dataRenderer.Draw(ref area, false);

                if (_isMouseCaptured)
                {
                    ReleaseMouseCapture();
                }

                //Clean up
                _isMouseCaptured = false;
                _isDragging = false;
                _constrainedDrag = false;
                // Restores the z-order that MouseDown raised to 1000 while dragging.
                Panel.SetZIndex(this, 0);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Maps the pixel values into axis and into the valid ranges the axes can take
        /// </summary>
        /// <param name="mousePointAxes"></param>
        /// <param name="mousePointSeries"></param>
        /// <param name="mousePos"></param>
        /// <returns></returns>
        private IDataPoint MapDraggedPositionToDataPoint(Point mousePointAxes, Point mousePointSeries, Point mousePos)
        {
            PlotAxisID xid, yid, xid2;
            RDataPoint result = new RDataPoint();
            DataSeries.GetAxisMapping(out xid, out yid, out xid2);
            IGraphAxes axes = DataSeries.Graph.Axes;
            AxesVisual axesVisual = axes.Renderer.Visual as AxesVisual;

            // Converts the series-space position into axes space by adding the offset between the
            // two spaces. Example: mouse at (50,40) in this visual and (80,60) in the axes, with a
            // position of (50,30), gives (80,50).
            mousePos = new Point(mousePointAxes.X - (mousePointSeries.X - mousePos.X), mousePointAxes.Y - (mousePointSeries.Y - mousePos.Y));

            // Makes the position relative to the plot area's top-left corner, where axis fractions
            // start.
            mousePos.X = mousePos.X - axesVisual.PlotArea.X;
            mousePos.Y = mousePos.Y - axesVisual.PlotArea.Y;

            // Example: plot area X 20 and width 400, with a point at axes X 220, gives 200 / 400 =
            // 0.5 of the way along the X axis.
            double areaFractionX = mousePos.X / axesVisual.PlotArea.Width;
            // With several axes sharing an ID, GetAxisForSeries picks the one this series is
            // plotted on, so the unmapped value uses that axis' scale.
            IGraphAxis currentGraphAxisX = MultiGraphAxis.GetAxisForSeries(axes.GetAxis(xid), DataSeries);
            bool valid;
            result.X = currentGraphAxisX.AxisAnnotator.AxisFractionUnmapValue(currentGraphAxisX, areaFractionX, out valid);

            // Screen Y grows downward while axis values grow upward, so the fraction is flipped.
            // Example: height 300 and y 75 gives 1 - 0.25 = 0.75.
            double areaFractionY = 1.0 - mousePos.Y / axesVisual.PlotArea.Height;
            IGraphAxis currentGraphAxisY = MultiGraphAxis.GetAxisForSeries(axes.GetAxis(yid), DataSeries);
            result.Y = currentGraphAxisY.AxisAnnotator.AxisFractionUnmapValue(currentGraphAxisY, areaFractionY, out valid);

            return result;
        }

        /// <summary>
        /// Calculates the position of the point given the data value and mouse positions
        /// </summary>
        /// <param name="dataPoint"></param>
        /// <param name="mousePointAxes"></param>
        /// <param name="mousePointSeries"></param>
        /// <returns></returns>
        private Point MapDataPointToMousePosition(IDataPoint dataPoint, Point mousePointAxes, Point mousePointSeries)
        {
            // The inverse of MapDraggedPositionToDataPoint: axis values become plot-area
            // fractions, then pixels, then this visual's coordinates.
            PlotAxisID xid, yid, xid2;
            DataSeries.GetAxisMapping(out xid, out yid, out xid2);

            IGraphAxes axes = DataSeries.Graph.Axes;
            AxesVisual axesVisual = axes.Renderer.Visual as AxesVisual;

            bool valid;

            IGraphAxis currentGraphAxisX = MultiGraphAxis.GetAxisForSeries(axes.GetAxis(xid), DataSeries);
            double areaFractionX = currentGraphAxisX.AxisAnnotator.AxisFractionMapValue(currentGraphAxisX, dataPoint.X, out valid);

            // A value the X axis cannot place gives a NaN point, which MouseMove checks before
            // moving the shape.
            if (!valid)
            {
                return new Point(double.NaN, double.NaN);
            }

            IGraphAxis currentGraphAxisY = MultiGraphAxis.GetAxisForSeries(axes.GetAxis(yid), DataSeries);
            double areaFractionY = currentGraphAxisY.AxisAnnotator.AxisFractionMapValue(currentGraphAxisY, dataPoint.Y, out valid);

            if (!valid)
            {
                return new Point(double.NaN, double.NaN);
            }

            // Example: fraction 0.5 on a plot area at X 20 with width 400 gives x = 220; Y is
            // flipped back with (1 - fraction).
            double x = axesVisual.PlotArea.Width * areaFractionX + axesVisual.PlotArea.X;
            double y = axesVisual.PlotArea.Height * (1.0 - areaFractionY) + axesVisual.PlotArea.Y;
            // Adding the series-minus-axes offset moves the pixel position from axes space into
            // this visual's space.
            return new Point(x + (mousePointSeries.X - mousePointAxes.X), y + (mousePointSeries.Y - mousePointAxes.Y));
        }

        /// <summary>
        /// Handles the start of the user dragging the point
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void DataSeriesVisual_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // _hitTestShape is set only by hover hit-testing in MouseMove, so a press over empty
            // space or on a series that cannot be dragged starts nothing.
            if (
                CanDragPoint &&
                _hitTestShape != null)
            {
                _isDragging = true;
                _pointMoved = false;
                // The press position becomes the base that the first drag step's offset is
                // measured from.
                _mousePos = e.GetPosition(this);
                _isMouseCaptured = CaptureMouse();
                // Lifts this visual above its sibling series while dragging so the moved shape
                // stays on top; MouseUp sets it back to 0.
                Panel.SetZIndex(this, 1000);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Handles the move operation when the user is dragging the point
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void DataSeriesVisual_MouseMove(object sender, MouseEventArgs e)
        {
            if (_isDragging)
            {
                Point pos = e.GetPosition(this);
                IDataPoint oldDataPoint = _hitTestShape.Tag as IDataPoint;

                // Bars are constrained on every move whatever the keyboard state; the direction is
                // picked from the axis mapping and from whether the point holds text-label values.
                if (DataSeries.DataSourceType == PlotDataSourceType.Bar)//If it is a bar, we need to always make the drag constrained depending on axis of bar
                {
                    _constrainedDrag = true;
                    PlotAxisID xid, yid, xid2;
                    DataSeries.GetAxisMapping(out xid, out yid, out xid2);
                    if ((xid & PlotAxisID.YMask) != 0 && (yid & PlotAxisID.XMask) != 0 && oldDataPoint.X is string || oldDataPoint.Y is string)  //at first we check if it is a TextLabel bar
                    {
                        _dragDirection = Orientation.Horizontal;
                    }
                    else
                    {
                        _dragDirection = Orientation.Vertical;
                    }
                }
                else if ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)
                {
                    // The direction is chosen only once per constrained drag, from the first move
                    // with visible motion: vertical if it went more up or down than sideways,
                    // horizontal if it went sideways at least as far. A move with no motion picks
                    // nothing.
                    if (_constrainedDrag == false)
                    {
                        if (Math.Abs(pos.X - _mousePos.X) < Math.Abs(pos.Y - _mousePos.Y))
                        {
                            _dragDirection = Orientation.Vertical;
                            _constrainedDrag = true;
                        }
                        else if (Math.Abs(pos.X - _mousePos.X) > 0)
                        {
                            _dragDirection = Orientation.Horizontal;
                            _constrainedDrag = true;
                        }
                    }
                }
                else
                {
                    // Releasing Shift frees the drag; pressing it again picks a fresh direction.
                    _constrainedDrag = false;
                }

                // Pins the locked coordinate to its last accepted value so the point slides along
                // one axis only.
                if (_constrainedDrag)
                {
                    if (_dragDirection == Orientation.Vertical)
                    {
                        pos.X = _mousePos.X;
                    }
                    else
                    {
                        pos.Y = _mousePos.Y;
                    }
                }

                AxesVisual graphAxesVisual = DataSeries.Graph.Axes.Renderer.Visual as AxesVisual;

                //Map the mouse position to the plot space
                Point mousePlotAreaPos = e.GetPosition(graphAxesVisual);
                Point mouseSeriesPos = e.GetPosition(this);
                IDataPoint newDataPoint = MapDraggedPositionToDataPoint(mousePlotAreaPos, mouseSeriesPos, pos);

                //Tell the user what is going on with the data point, and update the position
                PointDragEventArgs eventArgs = new PointDragEventArgs(oldDataPoint, newDataPoint);
                // Listeners see the old and proposed values and may cancel; a cancelled step
                // leaves the shape and _mousePos where they were.
                DataSeries.PerformPointDrag(eventArgs);
                if (eventArgs.Cancelled == false)
                {
                    // The proposed value is mapped back to pixels, so the shape is placed where
                    // the value actually plots.
                    pos = MapDataPointToMousePosition(newDataPoint, mousePlotAreaPos, mouseSeriesPos);
                    if (!(double.IsNaN(pos.X) || double.IsNaN(pos.Y)))
                    {
                        // After that round trip a bar's off-axis coordinate is pinned again so the
                        // bar moves only along its drag direction.
                        if (DataSeries.DataSourceType == PlotDataSourceType.Bar)
                        {
                            if (_dragDirection == Orientation.Horizontal)
                            {
                                pos.Y = _mousePos.Y;
                            }
                            else
                            {
                                pos.X = _mousePos.X;
                            }
                        }

                        // MoveChild takes an offset, so the shape moves by the change since the
                        // last accepted position, which then becomes the new base.
                        MoveChild(_hitTestShape, new Point((pos.X - _mousePos.X), (pos.Y - _mousePos.Y)));
                        _mousePos = pos;
                        _pointMoved = true;
                    }
                }
            }
            else
            {
                // The tooltip text is rebuilt on every hover move, whether or not the point can be
                // dragged.
                CalculateMouseOverText(e);

                if (CanDragPoint)
                {
                    System.Windows.Shapes.Shape oldShape = _hitTestShape;
                    // Cleared before the hit test so that if the callback finds nothing, the
                    // pointer counts as over no point.
                    _hitTestShape = null;
                    VisualTreeHelper.HitTest(
                        this,
                        null,
                        new HitTestResultCallback(HitTestResultCallback),
                        new PointHitTestParameters(e.GetPosition(this)));

                    // Highlight and enter/leave notices run only when the pointer moves onto a
                    // different shape, not on every move over the same one.
                    if (!object.ReferenceEquals(oldShape, _hitTestShape))
                    {
                        //Restore the old brush
                        if (oldShape != null && _oldDataContext != null)
                        {
                            oldShape.DataContext = _oldDataContext;

                            DataSeries.PerformMouseLeavePoint(new PointEventArgs(oldShape.Tag as IDataPoint));
                        }

                        if (_hitTestShape != null)
                        {
                            Cursor = Cursors.Hand;
                            // Keeps the shape's own pen and gives it a solid pen with the
                            // highlight brush; the old pen comes back when the pointer moves off.
                            _oldDataContext = _hitTestShape.DataContext as PlotPen;
                            if (_oldDataContext != null)
                            {
                                Brush highlightBrush = AspenCommonResources.Instance.AspenMouseOver2Brush;
                                _hitTestShape.DataContext = new PlotPen(
                                    _oldDataContext.StrokeColour,
                                    _oldDataContext.StrokeThickness,
                                    LineStyle.Solid,
                                    highlightBrush);
                            }
                            DataSeries.PerformMouseEnterPoint(new PointEventArgs(_hitTestShape.Tag as IDataPoint));
                        }
                        else
                        {
                            Cursor = _defaultCursor;
                        }
                    }
                }
                else
                {
                    // For a series that cannot be dragged the shape stays cleared, so MouseDown
                    // never begins a drag.
                    _hitTestShape = null;
                }
            }
        }

        /// <summary>
        /// Determines the data point that has been hit test
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        HitTestResultBehavior HitTestResultCallback(HitTestResult result)
        {
            // The hit test walks the visuals from the top down; the first shape whose Tag is an
            // IDataPoint is kept and the walk stops, so overlapping points resolve to the topmost
            // one.
            HitTestResultBehavior hitTestResultBehavior = HitTestResultBehavior.Continue;

            System.Windows.Shapes.Shape shapeHit = result.VisualHit as System.Windows.Shapes.Shape;

            if (shapeHit != null && shapeHit.Tag is IDataPoint)
            {
                _hitTestShape = shapeHit;
                hitTestResultBehavior = HitTestResultBehavior.Stop;
            }

            return hitTestResultBehavior;
        }

        /// <summary>
        /// Supports the underlying Data Series
        /// </summary>
        public IDataSeries DataSeries
        {
            get;set;
        }

        /// <summary>
        /// Get the data tool tip description.
        /// </summary>
        public string MouseOverText
        {
            get { return _mouseOverText; }
        }

        private void DataSeriesVisual_MouseLeave(object sender, MouseEventArgs e)
        {
            // Undoes any highlight and clears all hover state, so the next entry starts with no
            // shape, pen or tooltip.
            Cursor = _defaultCursor;
            if (_hitTestShape != null && _oldDataContext != null)
            {
                _hitTestShape.DataContext = _oldDataContext;
                DataSeries.PerformMouseLeavePoint(new PointEventArgs(_hitTestShape.Tag as IDataPoint));
            }
            _hitTestShape = null;
            _oldDataContext = null;
            _mouseOverText = null;
        }

        private void DataSeriesVisual_MouseEnter(object sender, MouseEventArgs e)
        {
            // Captures whatever cursor is current so hovering over points can switch to the hand
            // cursor and switch back afterwards.
            _defaultCursor = Cursor;
            _oldDataContext = null;
            CalculateMouseOverText(e);
        }

        /// <summary>
        /// Given the axis that the value belongs to, picks the series' other mapped axis (Y if it
        /// is the X axis, otherwise X) and asks the series for the intersect between them; the flag
        /// tells the series whether to start again or return the next one.
        /// </summary>
        private object GetIntersectionValue(IDataSeries DataSeries, bool getNextIntersect, object value, PlotAxisID _linkedAxisId)
        {
            PlotAxisID linkedAxisId;
            PlotAxisID xaxis;
            PlotAxisID yaxis;
            PlotAxisID mask;

            DataSeries.GetAxisMapping(out xaxis, out yaxis, out mask);
            if (_linkedAxisId == xaxis)
            {
                linkedAxisId = yaxis;
            }
            else
            {
                linkedAxisId = xaxis;
            }

            return DataSeries.GetIntersect(value, getNextIntersect, _linkedAxisId, linkedAxisId);
        }

        /// <summary>
        /// Turns the pointer position into axis values and formats them as "title = value" lines;
        /// the result is left in _mouseOverText for the tooltip.
        /// </summary>
        private void CalculateMouseOverText(MouseEventArgs e)
        {
            if (DataSeries != null)
            {
                object nextYIntersect = null;
                PlotAxisID xaxis;
                PlotAxisID yaxis;
                PlotAxisID mask;
                bool ChangeAxSeries = false;
                DataSeries.GetAxisMapping(out xaxis, out yaxis, out mask);
                IGraphAxes axes = DataSeries.Graph.Axes;

                AxesVisual graphAxesVisual = axes.Renderer.Visual as AxesVisual;
                Point pos = e.GetPosition(graphAxesVisual);

                pos.X = pos.X - graphAxesVisual.PlotArea.X;
                pos.Y = pos.Y - graphAxesVisual.PlotArea.Y;

                // Same plot-area fractions as in MapDraggedPositionToDataPoint, with Y flipped
                // because screen Y grows downward.
                double xFraction = pos.X / ((AxesVisual)DataSeries.Graph.Axes.Renderer.Visual).PlotArea.Width;
                double yFraction = 1.0 - pos.Y / ((AxesVisual)DataSeries.Graph.Axes.Renderer.Visual).PlotArea.Height;

                // For a bar series whose categories are on the Y axis, the axes are swapped and
                // the X value is read from the vertical position, so the category under the
                // pointer is looked up along the category axis.
                if (DataSeries.DataSourceType == PlotDataSourceType.Bar)//if it is a bar and a vertical|horizontal bar series is stacked we need to switch the axes
                {
                    if (axes.GetAxis(xaxis).DataType != PlotAxisDataType.TextLabel && axes.GetAxis(yaxis).DataType == PlotAxisDataType.TextLabel)//at first we need to check if it is a TextLabel bar
                    {
                        PlotAxisID temp = xaxis;
                        xaxis = yaxis;
                        yaxis = temp;

                        xFraction = 1.0 - pos.Y / ((AxesVisual)DataSeries.Graph.Axes.Renderer.Visual).PlotArea.Height;
                        ChangeAxSeries = true;//we use this bool var to change the values towards the end of the function
                    }
                }

                IGraphAxis currentGraphAxisX = MultiGraphAxis.GetAxisForSeries(axes.GetAxis(xaxis), DataSeries);
                IGraphAxis currentGraphAxisY = MultiGraphAxis.GetAxisForSeries(axes.GetAxis(yaxis), DataSeries);

                //The following fixes an issue where the annotated y axis value is not accurately reflected in the tooltip when the graph is XMergedY
                if (DataSeries.Graph.AxesStyle == PlotAxesStyle.RectXMergedY)
                {
                    //If the graph is XMergedY then calculate the annotated axis for y only rather than the multiaxis annotated which has the wrong y values.
                    currentGraphAxisY = MergedGraphAxis.GetAxisForSeries(axes.GetAxis(yaxis), DataSeries);
                }

                bool valid;
                object valueX = currentGraphAxisX.AxisAnnotator.AxisFractionUnmapValue(currentGraphAxisX, xFraction, out valid);
                object valueY = currentGraphAxisY.AxisAnnotator.AxisFractionUnmapValue(currentGraphAxisY, yFraction, out valid);

                if (valid)
                {
                    // Starts with the series value at the pointer's X value; the block below may
                    // replace it when X values repeat.
                    object otherAxis = DataSeries.GetIntersect(valueX, false, xaxis, yaxis, true, true);
                    string xValueText;
                    string yValueText;
                    if (axes.GetAxis(xaxis).DataType != PlotAxisDataType.TextLabel)
                    {
                        List<object> listX = new List<object>();

                        foreach (IDataPoint dataPointX in DataSeries.DataSource)
                        {
                            listX.Add(dataPointX.X);
                        }

                        List<object> listXincreasing = new List<object>();
                        List<object> listXdecreasing = new List<object>();
                        listXincreasing = listX.OrderBy(xIncAxis => xIncAxis).ToList();
                        listXdecreasing = listX.OrderByDescending(xDescAxis => xDescAxis).ToList();
                        // When the series' X values are neither ascending nor descending, one X
                        // can match several points, so every intersect is gathered and the one
                        // nearest the pointer's Y value is chosen. Example: intersects 4 and 7
                        // with the pointer at 6 give 7.
                        if (!(listX.SequenceEqual(listXincreasing) || listX.SequenceEqual(listXdecreasing)))
                        {
                            try
                            {
                                List<double> allvaluesY = new List<double>();
                                do
                                {
                                    // The first call passes false because nextYIntersect is still
                                    // null, and later calls pass true; the loop stops at the first
                                    // null result.
                                    nextYIntersect = GetIntersectionValue(DataSeries, nextYIntersect != null, valueX, xaxis);
                                    if (nextYIntersect != null)
                                    {
                                        allvaluesY.Add(Convert.ToDouble(nextYIntersect));
                                    }
                                } while (nextYIntersect != null);
                                // If no intersect was found, First throws; that and any conversion
                                // error are caught, and the value from the first GetIntersect is
                                // kept.
                                otherAxis =
                                allvaluesY
               .OrderBy(x => Math.Abs((double)x - Convert.ToDouble(valueY)))
               .First();
                            }
                            catch
                            {
                                
                            }
                        }
                    }
                    // The axis format string goes into a composite format item. Example: format
                    // "F2" with value 3.14159 gives "3.14".
                    xValueText = string.Format("{0:" + currentGraphAxisX.DataLabelFormatString + "}", valueX);
                    yValueText = string.Format("{0:" + currentGraphAxisY.DataLabelFormatString + "}", otherAxis);

                    if (ChangeAxSeries)//change the value so it shows correctly on the Rectangular Data Tooltip Window
                    {
                        // When the axes were swapped, the values are handed over in the series'
                        // own axis order so the handler sees them unswapped; its texts are then
                        // swapped back for display.
                        ValueTextFormatEventArgs valueTextArgs = new ValueTextFormatEventArgs(otherAxis, valueX, null, yValueText, xValueText, null);
                        DataSeries.PerformValueToTextFormat(valueTextArgs);

                        xValueText = valueTextArgs.YValueText;
                        yValueText = valueTextArgs.XValueText;
                    }
                    else
                    {
                        ValueTextFormatEventArgs valueTextArgs = new ValueTextFormatEventArgs(valueX, otherAxis, null, xValueText, yValueText, null);
                        DataSeries.PerformValueToTextFormat(valueTextArgs);

                        xValueText = valueTextArgs.XValueText;
                        yValueText = valueTextArgs.YValueText;
                    }

                    // Without a series label the text is two tab-aligned "title = value" lines;
                    // with one, the label and a colon come first on their own line.
                    if (string.IsNullOrEmpty(DataSeries.Label))
                    {
                        yValueText = string.Format(System.Globalization.CultureInfo.CurrentCulture, "{0}\t= {1}\n{2}\t= {3}",
                            currentGraphAxisX.Title, xValueText, currentGraphAxisY.Title, yValueText);
                    }
                    else
                    {
                        yValueText = string.Format(System.Globalization.CultureInfo.CurrentCulture, "{0}:\n{1}\t= {2}\n{3}\t= {4}",
                            DataSeries.Label, currentGraphAxisX.Title, xValueText, currentGraphAxisY.Title, yValueText);
                    }
                    _mouseOverText = yValueText;
                    return;
                }
            }
            // Reached when there is no series or the Y value could not be unmapped, so no tooltip
            // text is shown.
            _mouseOverText = null;
        }
    }
}
