using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Printing;
using System.Windows.Media.Effects;

using Microsoft.Win32;
using System.Xml;
using System.Xml.XPath;

using BelneLia.IntegratedUI.Controls.Support;

namespace BelneLia.IntegratedUI.Controls.Plot
{
    public partial class PlotCtrl : UserControl, ISupportsActions<PlotClickEventArgs>
    {

        /// <summary>The mouse drag mode used by the control.</summary>
        public enum MouseDragMode { Zoom, Scooter, Slice }

        // These events are used to communicate with the parent control.
        public event EventHandler<PlotClickEventArgs>   PlotClick;
        public event EventHandler<PlotTrackEventArgs>   PointTrack;
        public event EventHandler<PlotZoomEventArgs>    GraphZoom;
        public event EventHandler<PlotEventArgs>        PropertiesUpdated;
        public event EventHandler<PlotScooterEventArgs> ScooterAdded;
        public event EventHandler<PlotScooterEventArgs> ScooterDeleted;
        public event EventHandler<PlotScooterEventArgs> ScooterMoved;
        public event EventHandler<PlotSliceEventArgs>   SliceAdded;
        public event EventHandler<PlotSliceEventArgs>   SliceMoved;

#region Fields

        private List<Visual>    _visuals = new List<Visual>();
        private Plot            _plot = new Plot();
        private Visual          _plotVisual;

        private DrawingVisual           _mouseDragVisual;
        private OuterGlowBitmapEffect   _selectedGlowEffect = new OuterGlowBitmapEffect();
        private OuterGlowBitmapEffect   _selectableGlowEffect = new OuterGlowBitmapEffect();
        private double _plotBorder = 2.0;

        private PlotControlInteractions _interactions = PlotControlInteractions.All;

        private PlotVisual      _selectedVisual;
        private PlotVisual      _selectableVisual;

        private Point   _mouseLocation;
        private bool    _mouseDrag;
        private bool    _mouseDragVisible;
        private Point   _mouseDragStart;
        private Point   _mouseDragEnd;
        private Rect    _mouseSelectRegion = new Rect();
        private Pen     _dragPen;

        private bool    _onDoubleClicked = false;

        private PlotFrameVisual _selectedFrameVisual;

        private Dictionary<PlotAxisID, object>  _trackValues = new Dictionary<PlotAxisID, object>();
        private Dictionary<PlotAxisID, object>  _tolerances = new Dictionary<PlotAxisID, object>();

        private Grid    _trackGrid = new Grid();

        private Size    _oldSize = Size.Empty;

        private EventHandler<GraphScrollEventArgs>  _handleGraphScroll;

        private ContextMenuItems    _contextMenuItems = ContextMenuItems.All;
        private ContextMenu         _contextMenu;
        private Point               _contextMenuPosition;

        private MouseDragMode   _mouseDragMode = MouseDragMode.Zoom;

#endregion //Member Variables

#region Constructor
        
        public PlotCtrl()
        {
            this.InitializeComponent();

            // The window may have resized in design mode
            Content = null;

            _plotVisual = _plot.Renderer.Visual;
            AddChildVisual(_plotVisual);

            _mouseDragVisual = new DrawingVisual();

            _selectedGlowEffect.GlowSize = 4.0;
            Color color = Colors.Blue;
            // Half-transparent glow so the selected item stays readable.
            color.ScA = 0.5f;
            _selectedGlowEffect.GlowColor = color;

            _selectableGlowEffect.GlowSize = 4.0;
            color = Colors.Crimson;
            color.ScA = 0.5f;
            _selectableGlowEffect.GlowColor = color;
            
            _dragPen = PlotSupport.MakePen(Colors.Blue, LineStyle.Dash, 1.0);
            // Frozen because the pen never changes, so it can be shared and reused for every drag
            // redraw.
            _dragPen.Freeze();

            Color backgroundColor = SystemColors.InfoColor;
            // Alpha 200 of 255 lets the curves show faintly through the track box.
            backgroundColor.A = 200;
            Brush backgroundBrush = new SolidColorBrush(backgroundColor);
            _trackGrid.Background = backgroundBrush;

            this.GetContextActions += PlotCtrl_GetContextActions;
            // One delegate instance is kept so that unsubscribing in SetSelectedFrameVisual
            // removes the same handler it added.
            _handleGraphScroll = scrollGraph_GraphScroll;
        }
        
#endregion

#region Properties

        /// <summary>
        /// Gets or sets a values indicating which interactions the mouse can perform.
        /// </summary>
        public PlotControlInteractions Interactions
        {
            get { return _interactions; }
            set { _interactions = value; }
        }

        /// <summary>
        /// Gets or sets the menu items which should appear on the plot context menu.
        /// </summary>
        public ContextMenuItems ContextMenuItems
        {
            get { return _contextMenuItems; }
            set { _contextMenuItems = value; }
        }

        /// <summary> Return the selected plot visual. </summary>
        public PlotVisual SelectedVisual
        {
            get { return _selectedVisual; }
        }

        /// <summary>Return the selected plot frame visual.</summary>
        private IPlotFrame SelectedFrame
        {
            get
            {
                return (_selectedFrameVisual != null ? _selectedFrameVisual.PlotFrame : null);
            }
        }

        /// <summary>Return the number of children for this control.</summary>
        protected override int VisualChildrenCount
        {
            // The children are exactly the list kept by AddChildVisual and RemoveChildVisual.
            get { return _visuals.Count; }
        }

        /// <summary>Gets the interface to the plot used for drawing.</summary>
        public IPlot Plot
        {
            get { return _plot; }
        }

        /// <summary>Get or set the size of the border around the plot.</summary>
        public double PlotBorder
        {
            get { return _plotBorder; }
            set
            {
                // Negative values are ignored, and an unchanged value causes no redraw.
                if (value >= 0 && value != _plotBorder)
                {
                    _plotBorder = value;
                    Refresh();
                }
            }
        }

        /// <summary>The mouse drag mode used by the control.</summary>
        public MouseDragMode DragMode
        {
            get { return _mouseDragMode; }
            set { _mouseDragMode = value; }
        }


#endregion //Properties

        /// <summary>A tooltip is being displayed so hide it.</summary>
        private void _toolTip_MouseEnter(object sender, MouseEventArgs e)
        { SetToolTip(false); }
#region helperFunctions
        
        /// <summary>
        /// Add a child visual to the control.
        /// </summary>
        /// <param name="visual">The visual to add.</param>
        public void AddChildVisual(Visual visual)
        {
            // Guards against adding a visual twice, because a visual may have only one parent.
            if (!_visuals.Contains(visual))
            {
                AddVisualChild(visual);
                AddLogicalChild(visual);
                _visuals.Add(visual);
            }
        }

        /// <summary>
        /// Remove a child visual from the control.
        /// </summary>
        /// <param name="visual">The visual to remove.</param>
        public void RemoveChildVisual(Visual visual)
        {
            if (_visuals.Contains(visual))
            {
                RemoveVisualChild(visual);
                RemoveLogicalChild(visual);
                _visuals.Remove(visual);
            }
        }

        /// <summary>
        /// Get the child visual at the specified index. Visuals are only used for zoom.
        /// </summary>
        /// <param name="index">The index of the visual to return.</param>
        /// <returns>The visual at the specified index</returns>
        protected override Visual GetVisualChild(int index)
        {
            if (index < 0 || index >= _visuals.Count)
                throw new System.ArgumentOutOfRangeException("index");
            if (index < _visuals.Count)
                return _visuals[index];
            return base.GetVisualChild(index);
        }

        /// <summary>
        /// Handler for mouse move in the control. Relays it to the derived class.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            // Hit testing for a selectable visual is skipped while dragging, so the visual grabbed
            // at press time stays current. It is also skipped while the context menu is open, so
            // the item the menu acts on does not change.
            if (!_mouseDrag && (_contextMenu == null || !_contextMenu.IsVisible))
                GetSelectableVisual(false);

            _mouseLocation = e.GetPosition(this);
            // The work is split out so it can be repeated without a MouseEventArgs, for example
            // after a frame change in OnVisualClick.
            PerformMouseMove();                    
        }

        /// <summary>
        /// Actions the mouse movement - anything coming here must not use e. This is called from observed events 
        /// in which mouseEventArgs objects do not exist.
        /// </summary>
        private void PerformMouseMove()
        {
            if (_interactions == PlotControlInteractions.None)
                return;

            // The graph area is offset by the plot border, so these bounds are shifted by the same
            // amount. Outside them, tracking is hidden and the plain arrow is shown.
            if (_selectedFrameVisual == null || _selectedFrameVisual.GraphRenderArea.Left + this._plotBorder > _mouseLocation.X ||
                _selectedFrameVisual.GraphRenderArea.Top + this._plotBorder > _mouseLocation.Y ||
                _selectedFrameVisual.GraphRenderArea.Right + this._plotBorder < _mouseLocation.X ||
                _selectedFrameVisual.GraphRenderArea.Bottom + this._plotBorder < _mouseLocation.Y)
            {
                // Default cursor
                this.Cursor = Cursors.Arrow;
                SetToolTip(false);
            }
            else
            {
                IGraphScooter scooter = null;
                double scooterPosition = double.NaN;

                GraphScooterVisual scooterVisual = _selectedVisual as GraphScooterVisual;
                // A scooter is moved only when it is the selected visual, the user may move it,
                // and the drag mode is Scooter. That mode is set by pressing on a scooter in
                // OnMouseLeftButtonDown.
                if (scooterVisual != null && scooterVisual.GraphScooter.UserMoveable && 
                    _mouseDragMode == MouseDragMode.Scooter)
                {
                    scooter = scooterVisual.GraphScooter;

                    switch (scooter.LinkedAxisId)
                    {
                        case PlotAxisID.X:
                        case PlotAxisID.X2:
                            // X fraction of the mouse across the graph area. It is 0 at the left
                            // edge and 1 at the right, and lies outside that range past the edges.
                            scooterPosition = ((_mouseLocation.X - _selectedFrameVisual.GraphRenderArea.Left - this._plotBorder) /
                                (_selectedFrameVisual.GraphRenderArea.Width));
                            this.Cursor = Cursors.SizeWE;
                            break;

                        case PlotAxisID.Y:
                        case PlotAxisID.Y2:
                            // Screen Y grows downwards while axis fractions grow upwards, so the Y
                            // fraction is inverted. A mouse 100 px below the top of a 400 px high
                            // area gives 1 − 0.25 = 0.75.
                            scooterPosition = 1.0 - (((_mouseLocation.Y - _selectedFrameVisual.GraphRenderArea.Top - this._plotBorder) /
                                (_selectedFrameVisual.GraphRenderArea.Height)));
                            this.Cursor = Cursors.SizeNS;
                            break;

                        default:
                            break;
                    }
                }
                else if (_selectableVisual != null)
                    this.Cursor = Cursors.Hand;
                else
                    this.Cursor = Cursors.Cross;

                // Moves that do not leave the press point are ignored, so a click without movement
                // neither moves a scooter nor starts a zoom rectangle.
                if (_mouseDrag && _mouseLocation != _mouseDragStart)
                {
                    _mouseDragEnd = _mouseLocation;

                    switch (_mouseDragMode)
                    {
                        case MouseDragMode.Scooter:
                            if (scooter != null)
                            {
                                // scooterPosition stays NaN for axes other than X, X2, Y and Y2,
                                // and then the scooter is left where it is.
                                if (!double.IsNaN(scooterPosition))
                                {
                                    scooter.SetFractionalPosition(scooterPosition);
                                    Refresh();
                                    // A slice is moved through one of its scooters. In that case
                                    // hosts get SliceMoved instead of ScooterMoved.
                                    SliceScooter slice = scooter as SliceScooter;
                                    if (slice != null)
                                        OnSliceMoved(new PlotSliceEventArgs(_mouseLocation, SelectedFrame, 
                                            slice.GraphSlice));
                                    else
                                        OnScooterMoved(new PlotScooterEventArgs(_mouseLocation, SelectedFrame, scooter));
                                }
                            }
                            break;

                        case MouseDragMode.Zoom:
                            CalculateMouseDragRegion();
                            break;
                    }
                }
                SetToolTip(true);
            }
        }

        protected virtual void OnScooterMoved(PlotScooterEventArgs e)
        {
            if (ScooterMoved != null)
                ScooterMoved(this, e);
        }

        protected virtual void OnSliceMoved(PlotSliceEventArgs e)
        {
            if (SliceMoved != null)
                SliceMoved(this, e);        }

        /// <summary>
        /// Calculate the mouse drag region.
        /// </summary>
        private void CalculateMouseDragRegion()
        {
            // Drag points are in control coordinates. Taking away the render area origin and the
            // border puts them relative to the graph area.
            double left = _mouseDragStart.X - _selectedFrameVisual.GraphRenderArea.Left - this._plotBorder;
            double top = _mouseDragStart.Y - _selectedFrameVisual.GraphRenderArea.Top - this._plotBorder;
            double right = _mouseDragEnd.X - _selectedFrameVisual.GraphRenderArea.Left - this._plotBorder;
            double bottom = _mouseDragEnd.Y - _selectedFrameVisual.GraphRenderArea.Top - this._plotBorder;

            if ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)
            {
                // Proportional drag region
                if (Math.Abs(right - left) > Math.Abs(bottom - top))
                    bottom = top + Math.Abs(right - left) * Math.Sign(bottom - top);
                else
                    right = left + Math.Abs(bottom - top) * Math.Sign(right - left);
            }

            if ((Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control)
            {
                // zoom out
                left -= right - left;
                top -= bottom - top;
            }

            // The edges are clamped to the render area so a drag that leaves the graph still gives
            // a fraction between 0 and 1.
            left = Math.Min(Math.Max(0, left), _selectedFrameVisual.GraphRenderArea.Width);
            right = Math.Min(Math.Max(0, right), _selectedFrameVisual.GraphRenderArea.Width);
            top = Math.Min(Math.Max(0, top), _selectedFrameVisual.GraphRenderArea.Height);
            bottom = Math.Min(Math.Max(0, bottom), _selectedFrameVisual.GraphRenderArea.Height);

            // Dragging up or to the left gives start coordinates greater than end coordinates.
            // They are swapped so the Rect below never gets a negative width or height.
            if (left > right)
            {
                double temp = right;
                right = left;
                left = temp;
            }
            if (top > bottom)
            {
                double temp = bottom;
                bottom = top;
                top = temp;
            }
            // SelectedArea is stored as fractions of the render area, not pixels, so it keeps its
            // meaning after a resize (see OnRenderSizeChanged).
            _selectedFrameVisual.SelectedArea = new Rect(left / _selectedFrameVisual.GraphRenderArea.Width, 
                top / _selectedFrameVisual.GraphRenderArea.Height, 
                (right - left) / _selectedFrameVisual.GraphRenderArea.Width, 
                (bottom - top) / _selectedFrameVisual.GraphRenderArea.Height);
            SetMouseDragRegion();
            // The rectangle is drawn only while dragging with Zoom allowed and when it is more
            // than 4 px in both directions. A plain click therefore never shows it and never
            // triggers a zoom on release.
            SetMouseDragVisual(_mouseDrag && (_interactions & PlotControlInteractions.Zoom) == PlotControlInteractions.Zoom &&
                _mouseSelectRegion.Width > 4.0 && _mouseSelectRegion.Height > 4.0);
        }

        /// <summary>
        /// Set or hide the tooltip for the control. Set if visible true, or hide it if false. The hide 
        /// is used when the mouse is no longer in the render area, which is greater than the control client
        /// area.
        /// </summary>
        /// <param name="visible">If true, need to set the tooltip, otherwise hide it.</param>
        private void SetToolTip(bool visible)
        {
            bool axisValuesChanged = false;
            string trackText = string.Empty;

            if (visible)
            {
                StringBuilder sb = new StringBuilder();

                // Need to get the track values first, so we can calculate the tolerance values
                foreach (IGraphAxis ax in this._selectedFrameVisual.PlotFrame.GraphLayout.Graph.Axes.AxisCollection)
                {
                    double fraction;

                    // Get the current track value for the axis and the text
                    // NB In both this tolerance must not be added as it is used in the calculate tolerance routine

                    switch (ax.Id)
                    {
                        case PlotAxisID.X:
                        case PlotAxisID.X2:
                            fraction = ((_mouseLocation.X - _selectedFrameVisual.GraphRenderArea.Left - this._plotBorder) / 
                                (_selectedFrameVisual.GraphRenderArea.Width));
                            break;

                        case PlotAxisID.Y:
                        case PlotAxisID.Y2:
                            fraction = 1 - (((_mouseLocation.Y - _selectedFrameVisual.GraphRenderArea.Top - this._plotBorder) / 
                                (_selectedFrameVisual.GraphRenderArea.Height)));
                            break;

                        default:
                            continue;
                    }

                    // One pixel of the graph width as a fraction. For example, 1/500 = 0.002 on a
                    // 500 px area. It sets the resolution used to compare values between axes.
                    double tolFraction = (1.0 / _selectedFrameVisual.GraphRenderArea.Width);
                    bool validFraction;
                    // Axes the annotator cannot map at this fraction are left out of the text and
                    // keep their previous track value.
                    object val = ax.AxisAnnotator.AxisFractionUnmapValue(ax, fraction, out validFraction);
                    if (validFraction)
                    {
                        trackText = ax.AxisAnnotator.AxisFractionToValueString(ax, fraction);
                        if (sb.Length > 0)
                            sb.Append("\n");
                        sb.Append(trackText);

                        // Check to see if the value has changed
                        if (_trackValues.ContainsKey(ax.Id))
                        {
                            // On object this compares references, so any newly returned object
                            // counts as a change and leads to the tolerance being recomputed.
                            if (_trackValues[ax.Id] != val)
                            {
                                _trackValues[ax.Id] = val;
                                axisValuesChanged = true;
                            }
                        }
                        else
                        {
                            _trackValues.Add(ax.Id, val);
                            axisValuesChanged = true;
                        }

                        // Recalculate tolerance
                        if (axisValuesChanged)
                        {
                            // The tolerance is recomputed only for axes whose value changed,
                            // because it depends on the value at that point.
                            object toleranceVal = CalculateTolerance(ax, val, fraction, tolFraction);
                            if (_tolerances.ContainsKey(ax.Id))
                                _tolerances[ax.Id] = toleranceVal;
                            else
                                _tolerances.Add(ax.Id, toleranceVal);
                        }
                    }
                }
                trackText = sb.ToString();
            }

            // PointTrack is raised only when some axis value changed. Then the host can rewrite
            // the text or veto the display.
            if (axisValuesChanged && _selectedFrameVisual != null)
            {
                PlotTrackEventArgs e = new PlotTrackEventArgs(visible, _mouseLocation, _trackValues, _tolerances,
                    this.SelectedFrame, trackText);
                OnPointTrack(e);
                trackText = e.Text;

                // If the user does not want it displayed then do
                visible = visible && e.Visible && !string.IsNullOrEmpty(trackText);
            }

            // Even when the host allows it, the box is shown only if the Track interaction is on.
            if (visible && (_interactions & PlotControlInteractions.Track) == PlotControlInteractions.Track)
            {
                _trackGrid.Visibility = Visibility.Visible;
                SetToolTipGrid(trackText);

                if (!_visuals.Contains(_trackGrid))
                    AddChildVisual(_trackGrid);

                // Set the size
                _trackGrid.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));

                // The box sits 4 px below and to the right of the cursor. If it would cross the
                // right or bottom edge, it moves by its size plus 8 px to the other side of the
                // cursor.
                double left = _mouseLocation.X + 4;
                double top = _mouseLocation.Y + 4;
                double width = _trackGrid.DesiredSize.Width;
                double height = _trackGrid.DesiredSize.Height;
                if (left + width > RenderSize.Width)
                    left -= (width + 8);
                if (top + height > RenderSize.Height)
                    top -= (height + 8);
                _trackGrid.Arrange(new Rect(left, top, width, height));
            }
            else
            {
                _trackGrid.Visibility = Visibility.Hidden;
                // The hidden grid is also removed as a child so it takes no part in hit testing.
                RemoveChildVisual(_trackGrid);
            }
        }

        /// <summary>
        /// There is new text to set in the grid control. Create the Label controls which highlight to the grid.
        /// </summary>
        /// <param name="text">The text to add to the grid as Labels.</param>
        private void SetToolTipGrid(string text)
        {
            // Lines become grid rows and tabs within a line become columns.
            string[] rows = text.Split('\n');
            Grid grid = _trackGrid;
            grid.Children.Clear();

            List<Label> spanLabels = new List<Label>();

            // This works by having a single labels where \t is not present, otherwise multiple labels in a row.
            for (int i = 0; i < rows.Length; i++)
            {
                // Row and column definitions persist between calls and are only added when
                // missing, so the grid can keep more rows than the current text needs. Extra rows
                // hold no labels.
                if (grid.RowDefinitions.Count == i)
                {
                    RowDefinition rowDefinition = new RowDefinition();
                    rowDefinition.Height = new GridLength(0, GridUnitType.Auto);
                    grid.RowDefinitions.Add(rowDefinition);
                }
                string row = rows[i];
                string[] columns = row.Split('\t');

                // Add columns
                for (int j = 0; j < columns.Length; j++)
                {
                    // Column definitions grow to the widest row seen so far.
                    if (grid.ColumnDefinitions.Count == j)
                        grid.ColumnDefinitions.Add(new ColumnDefinition());

                    Label label = new Label();
                    label.Content = columns[j];
                    label.VerticalAlignment = VerticalAlignment.Center;
                    Grid.SetRow(label, i);
                    Grid.SetColumn(label, j);
                    label.Padding = new Thickness(1);
                    grid.Children.Add(label);

                    // This is a span label
                    if (columns.Length == 1)
                        spanLabels.Add(label);
                }
            }

            // The spans are set after all rows are built, because the final column count is only
            // known then.
            foreach (Label spanLabel in spanLabels)
            {
                Label label = spanLabel;
                Grid.SetColumnSpan(label, grid.ColumnDefinitions.Count);
            }
        }

        /// <summary>
        /// Calculate the track axis tolerance. This is used to compare all axes and track information against
        /// individual axes. This is an absolute value as it used for comparing (equality) axes, so as not
        /// to show duplicated information on different axes.
        /// </summary>
        /// <param name="axis">The track axis.</param>
        /// <param name="value">The track value.</param>
        /// <param name="fraction">The axis fraction.</param>
        /// <param name="fractionTolerance">The fraction tolerance, which is 1/width of the plot.</param>
        /// <returns>The tolerance.</returns>
        private object CalculateTolerance(IGraphAxis axis, object value, double fraction, double fractionTolerance)
        {
            // Returns null for a missing axis or value, or for NaN fractions. The host then gets
            // no tolerance for that axis.
            if (axis == null || value == null || double.IsNaN(fraction) || double.IsNaN(fractionTolerance))
                return null;

            bool isValid;
            // The value is unmapped one pixel either side of the point, and the larger difference
            // is taken. On a non-linear axis the two sides differ, so the tolerance always covers
            // at least a pixel either way.
            object fractionPlus = axis.AxisAnnotator.AxisFractionUnmapValue(axis, fraction + fractionTolerance, out isValid);
            object fractionMinus = axis.AxisAnnotator.AxisFractionUnmapValue(axis, fraction - fractionTolerance, out isValid);
            double axisValue = PlotSupport.ValueToDouble(axis, value, out isValid);
            double vPlus = PlotSupport.ValueToDouble(axis, fractionPlus, out isValid) - axisValue;
            double vMinus = axisValue - PlotSupport.ValueToDouble(axis, fractionMinus, out isValid);

            // If one side is off the axis and gives NaN, the other side alone is used. If both are
            // NaN the result is null.
            if (!double.IsNaN(vPlus) && !double.IsNaN(vMinus))
                return PlotSupport.DoubleToDeltaValue(axis, Math.Max(vPlus, vMinus), out isValid);
            else if (!double.IsNaN(vPlus))
                return PlotSupport.DoubleToDeltaValue(axis, vPlus, out isValid);
            else if (!double.IsNaN(vMinus))
                return PlotSupport.DoubleToDeltaValue(axis, vMinus, out isValid);

            return null;
        }

        protected virtual void OnPointTrack(PlotTrackEventArgs e)
        {
            if (PointTrack != null)
                PointTrack(this, e);
        }

        /// <summary>
        /// On mouse drag set the mouse drag visual. This is visible if the drag is larger than 4x4
        /// </summary>
        /// <param name="showDragRegion">Set to visible if true, otherwise hide it</param>
        private void SetMouseDragVisual(bool showDragRegion)
        {            
            if (showDragRegion)
            {
                // RenderOpen replaces the previous content, so only the current rectangle is ever
                // drawn.
                using (DrawingContext dc = _mouseDragVisual.RenderOpen())
                {
                    dc.DrawRectangle(null, _dragPen, _mouseSelectRegion);
                }
                AddChildVisual(_mouseDragVisual);
            }
            else
            {
                RemoveChildVisual(_mouseDragVisual);
            }
            // This flag records whether a zoom will be applied on mouse up.
            _mouseDragVisible = showDragRegion;
        }

        /// <summary>
        /// Change the selection on a mouse left click. This will proceed to call the derived class to perform
        /// the change in selection, so that the control knows which plot frame is selected.
        /// </summary>
        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            Focus();
            base.OnMouseLeftButtonDown(e);
            if (_interactions == PlotControlInteractions.None)
                return;

            SetSelectedVisual();

            // Set after the selection so the drag starts from the visual that was under the mouse.
            _mouseDrag = true;
            CaptureMouse();
            _mouseLocation = e.GetPosition(this);
            _mouseDragStart = _mouseLocation;

            // Add a slice
            if (_mouseDragMode == MouseDragMode.Slice)
                AddSlice();
            // Pressing on any scooter turns this press into a scooter drag, whatever the mode was
            // before.
            if (_selectedVisual is GraphScooterVisual)
                _mouseDragMode = MouseDragMode.Scooter;

            // Run now so the cursor and drag state update without waiting for the next move.
            PerformMouseMove();
        }

        private void AddSlice()
        {
            if (_selectedFrameVisual != null)
            {
                IGraph graph = _selectedFrameVisual.PlotFrame.GraphLayout.Graph;
                IGraphAxis axis = graph.Axes.GetAxis(PlotAxisID.X);
                double fraction = (_mouseLocation.X - _selectedFrameVisual.GraphRenderArea.Left - 
                    this._plotBorder) / (_selectedFrameVisual.GraphRenderArea.Width);
                IGraphSlice slice = graph.NewSlice();
                slice.LinkedAxisId = PlotAxisID.X;
                bool validFraction;
                object val = axis.AxisAnnotator.AxisFractionUnmapValue(axis, fraction, out validFraction);
                if (validFraction)
                {
                    slice.StartValue = val;
                    // Start and end are equal, so the new slice has zero width until the end is
                    // dragged. If the fraction does not map, both are left unset.
                    slice.EndValue = val;
                }
                Color sliceColour = Colors.Green;
                // Green with alpha 33 of 255, so the band shades the curves without hiding them.
                sliceColour.A = 33;
                slice.Fill = new SolidColorBrush(sliceColour);

                OnSliceAdded(new PlotSliceEventArgs(this._mouseLocation, this.SelectedFrame, slice));
                Refresh();
                // The end scooter becomes selected so the continuing drag widens the slice from
                // the press point. The cast requires the graph to return a GraphSlice.
                _selectedVisual = ((slice as GraphSlice).EndScooter.Renderer.Visual as PlotVisual);            }
        }

        protected virtual void OnSliceAdded(PlotSliceEventArgs e)
        {
            if (SliceAdded != null)
                SliceAdded(this, e);        }

        /// <summary>
        /// Respond to a click event in the control. This could be a double click, and if so, is handled. If it is a
        /// single click then pass this onto the derived class.
        /// </summary>
        private HitTestResultBehavior ClickHitTestCallback(HitTestResult result)
        {
            DrawingVisual drawingVisual;
                        
            if (result != null &&
                (drawingVisual = result.VisualHit as DrawingVisual) != null)
            {
                OnVisualClick(drawingVisual);
            }
            // Continue lets every DrawingVisual under the point be offered, so a frame is found
            // even when other visuals lie above it.
            return HitTestResultBehavior.Continue;
        }

        /// <summary>
        /// Set the selected plot visual, and remove the glow effect. Make sure there always is a selected visual.
        /// </summary>
        private void SetSelectedVisual()
        {
            // Deselect the current visual
            if (_selectedVisual != null)
                _selectedVisual.BitmapEffect = null;

            // Selection follows whatever was last found under the mouse. A press on empty space
            // therefore clears it.
            _selectedVisual = _selectableVisual;

            if (_selectedVisual != null)
                _selectedVisual.BitmapEffect = _selectedGlowEffect;
        }

        /// <summary>
        /// Get the selectable visual, where a scooter is currently under the mouse.
        /// </summary>
        /// <param name="showSelection">Show the selection if true, otherwise don't.</param>
        private void GetSelectableVisual(bool showSelection)
        {
            _selectableVisual = null;
            // The result is written to _selectableVisual by the callback, so it is cleared first.
            // A miss then leaves no selectable visual.
            VisualTreeHelper.HitTest(this, null, SelectableHitTestCallback, new PointHitTestParameters(_mouseLocation));
        }

        /// <summary>
        /// Respond to a mouse click where a scooter is located.
        /// </summary>
        /// <param name="result">The hit test result.</param>
        /// <returns>The hit test result behavior.</returns>
        private HitTestResultBehavior SelectableHitTestCallback(HitTestResult result)
        {
            PlotVisual plotVisual;

            if (result != null && (plotVisual = result.VisualHit as PlotVisual) != null && plotVisual.IsSelectable)
            {
                _selectableVisual = plotVisual;
                // Stop keeps the topmost selectable visual.
                return HitTestResultBehavior.Stop;
            }

            return HitTestResultBehavior.Continue;
        }

        protected virtual void OnPlotClick(PlotClickEventArgs e)
        {
            if (PlotClick != null)
                PlotClick(this, e);
        }

        /// <summary>
        /// On mouse left button up in the control stop the mouse drag and remove to visible drag area, by calling 
        /// the virtual function. Only do this if this is not a double click, in which case, do nothing.
        /// </summary>
        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            bool handled = false;

            // Every release returns to Zoom mode, so a Slice or Scooter mode lasts for one press
            // only.
            _mouseDragMode = MouseDragMode.Zoom;

            // The release that ends a double click raises no PlotClick. The flag is cleared below,
            // after that release.
            if (!_onDoubleClicked)
            {
                PlotClickEventArgs ce = new PlotClickEventArgs(_mouseLocation, this.SelectedFrame);
                OnPlotClick(ce);
                // When the host marks the click as handled, the frame hit test below is skipped.
                handled = ce.Handled;
            }

            base.OnMouseLeftButtonUp(e);
            if (IsMouseCaptured)
                ReleaseMouseCapture();
            if (_mouseDrag)
            {
                _mouseDrag = false;

                if (_mouseDragVisible)
                {
                    _mouseDragVisible = false;

                    // A zoom is applied only if the drag rectangle was shown, meaning it exceeded
                    // 4 px in both directions, and the Zoom interaction is on.
                    if (_selectedFrameVisual != null && _selectedFrameVisual.SelectedArea != PlotSupport.ZeroRectangle &&
                        (_interactions & PlotControlInteractions.Zoom) == PlotControlInteractions.Zoom)
                        SetZoom(_selectedFrameVisual.SelectedArea);
                }
            }

            if (_onDoubleClicked)
                _onDoubleClicked = false;
            else if (!handled)
            {
                Point location = e.GetPosition(this);
                // A plain click selects the frame under the release point through
                // ClickHitTestCallback.
                VisualTreeHelper.HitTest(this, null, ClickHitTestCallback, new PointHitTestParameters(location));
            }
        }

        /// <summary>
        /// If the visual frame has been clicked then select it, by changing the selected frame if necessary.
        /// Additionally, if the inputted visual is in the plot, but not a frame, then select the current plot.
        /// </summary>
        private void SetSelectedFrameVisual(PlotFrameVisual frameVisual)
        {
            // The scroll handler is moved from the old frame to the new one, so only the selected
            // graph reports scrolls as zoom events.
            if (frameVisual != _selectedFrameVisual)
            {
                // Remove handler
                if (_selectedFrameVisual != null)
                {
                    IPlotFrame plotFrame = _selectedFrameVisual.PlotFrame;
                    if (plotFrame != null)
                    {
                        IScrollableGraph sg = plotFrame.GraphLayout as IScrollableGraph;
                        if (sg != null)
                            sg.GraphScroll -= _handleGraphScroll;                                
                    }
                }

                _selectedFrameVisual = frameVisual;

                if (_selectedFrameVisual != null)
                {
                    // Add handler
                    IPlotFrame plotFrame = _selectedFrameVisual.PlotFrame;
                    if (plotFrame != null)
                    {
                        IScrollableGraph sg = plotFrame.GraphLayout as IScrollableGraph;
                        if (sg != null)
                            sg.GraphScroll += _handleGraphScroll;                                
                    }
                }
            }
        }

        /// <summary>
        /// On mouse click, a plot frame (PlotFrameVisual) has been clicked handle it
        /// </summary>
        /// <param name="dv">The visual that was clicked.</param>
        private void OnVisualClick(DrawingVisual dv)
        {
            PlotFrameVisual frameVisual;
            if ((frameVisual = dv as PlotFrameVisual) != null)
            {
                SetSelectedFrameVisual(frameVisual);
                IPlotFrame plotFrame = _selectedFrameVisual.PlotFrame;

                // Nothing more is done when the clicked frame is already selected, and then
                // SelectAction is not raised.
                if (plotFrame != _plot.SelectedFrame)
                {
                    // Track values and tolerances are reset, so the first move over the new frame
                    // counts as a change and raises PointTrack.
                    _trackValues = new Dictionary<PlotAxisID, object> ();
                    _tolerances = new Dictionary<PlotAxisID, object>();
                    // Refresh runs after the plot's selection changes. It sets the selected frame
                    // visual from _plot.SelectedFrame.
                    _plot.SelectedFrame = plotFrame;
                    Refresh();
                    if (_selectedFrameVisual != null)
                    {
                        SetMouseDragRegion();
                        PerformMouseMove();
                    }
                    OnSelectAction(new PlotClickEventArgs(_mouseLocation, SelectedFrame));
                }
            }
        }

        private IList<PlotClickEventArgs> GetSelection(MouseButtonEventArgs e)
        {
            PlotClickEventArgs clickEventArgs = new PlotClickEventArgs (_mouseLocation, SelectedFrame);
            return new SelectedItemCollection<PlotClickEventArgs>(clickEventArgs);
        }

        /// <summary>
        /// Handler to change the plot to a single graph. This is simply toggling the behaviour between a plot of
        /// many graphs and one of one graph. The first double click maximises the graph, the second will return
        /// to the previous state.
        /// </summary>
        /// <param name="e">Ignored.</param>
        protected override void OnMouseDoubleClick(MouseButtonEventArgs e)
        {
            // Flag read by OnMouseLeftButtonUp to suppress the click and hit test that follow a
            // double click.
            _onDoubleClicked = true;

            PlotClickEventArgs doubleClickEvent = new PlotClickEventArgs(_mouseLocation, this.SelectedFrame);
            OnDoubleClickAction(doubleClickEvent);
            // A host that handles the double click stops the default maximise toggle.
            e.Handled = doubleClickEvent.Handled;

            base.OnMouseDoubleClick(e);
            if (e.Handled)
                return;
            
            if (_selectedFrameVisual != null)
            {
                // Toggle the maximised frame
                IPlotFrame plotFrame = _selectedFrameVisual.PlotFrame;
                // A second double click on the maximised frame restores the multi-graph layout.
                if (_plot.MaximisedFrame == plotFrame)
                    _plot.MaximisedFrame = null;
                else
                    _plot.MaximisedFrame = plotFrame;

                Refresh();

                // Turn off the mouse drag region
                _mouseDrag = false;
                _mouseDragVisible = false;

                SetMouseDragRegion();
            }
        }

        /// <summary>
        /// On mouse wheel movement, zoom in and out. This does not do a direct zoom, and will need to wait for
        /// a render call to be effected. This is really only to be used for setting the limits.
        /// </summary>
        /// <param name="e">The EventArgs from the mouse move</param>
        protected override void OnMouseWheel(MouseWheelEventArgs e)
        {
            base.OnMouseWheel(e);
            if ((this._interactions & PlotControlInteractions.Zoom) != PlotControlInteractions.Zoom)
                return;

            if (_selectedFrameVisual != null)
            {
                // A delta of 0 would give a divisor of 1 and a no-op zoom, so it is skipped.
                if (e.Delta != 0)
                {
                    Rect zoomRegion = PlotSupport.ZeroRectangle;
                    Rect renderRegion = new Rect(_selectedFrameVisual.GraphRenderArea.Left + this._plotBorder, 
                        _selectedFrameVisual.GraphRenderArea.Top + this._plotBorder, 
                        _selectedFrameVisual.GraphRenderArea.Width, _selectedFrameVisual.GraphRenderArea.Height);
                    // Each wheel notch of 120 scales the visible region by 0.9, so scrolling away
                    // zooms in by 10% and scrolling towards the user zooms out by about 11%
                    // (0.9^-1 ≈ 1.111). A partial notch of 60 gives 0.9^0.5 ≈ 0.949.
                    double divisor = Math.Pow(0.9, e.Delta/120.0);
                    Point mousePosition = e.GetPosition(this);

                    // The offsets keep the data point under the cursor fixed on screen. For
                    // example, with a 500 px wide area, the mouse 200 px from its left edge and
                    // one notch in, xoffset is 200 × 0.1 = 20 and the width is 450. The new X
                    // range is then 0.04 to 0.94, and the cursor point stays at 200/500 = 0.4 of
                    // the way across.
                    double xoffset = (mousePosition.X - renderRegion.Left) * (1.0 - divisor);
                    double yoffset = (mousePosition.Y - renderRegion.Top) * (1.0 - divisor);
                    double width = divisor * renderRegion.Width;
                    double height = divisor * renderRegion.Height;
                            
                    // The zoom region is expressed as fractions of the render area, which is the
                    // form GraphLayout.SetZoom is given everywhere in this control.
                    zoomRegion = new Rect(xoffset / _selectedFrameVisual.GraphRenderArea.Width, 
                        yoffset / _selectedFrameVisual.GraphRenderArea.Height, 
                        width / _selectedFrameVisual.GraphRenderArea.Width, 
                        height / _selectedFrameVisual.GraphRenderArea.Height);
                    SetZoom(zoomRegion);
                }
            }
        }

        protected override void OnMouseLeave(MouseEventArgs e)
        {
            base.OnMouseLeave(e);

            this.Cursor = Cursors.Arrow;
            SetToolTip(false);
        }

        /// <summary>
        /// Set the zoom for the selected plot frame to the specified zoom region. If the zoom
        /// succeeds then the plot is redrawn.
        /// </summary>
        /// <param name="zoomRegion">The new zoom to set for the plot.</param>
        private void SetZoom(Rect zoomRegion)
        {
            // Callers must ensure a selected frame exists. The region is in render-area fractions.
            _selectedFrameVisual.PlotFrame.GraphLayout.SetZoom(zoomRegion);
            Refresh();
            SetMouseDragRegion();
            // The tooltip is re-evaluated in its current visibility state, because values under
            // the cursor change with the zoom.
            SetToolTip(_trackGrid.IsVisible);

            OnGraphZoom(new PlotZoomEventArgs(_mouseLocation, this.SelectedFrame, zoomRegion, false));
        }

        /// <summary>
        /// Relay a scroll of the selected graph as a zoom event.
        /// </summary>
        private void scrollGraph_GraphScroll(Object sender, GraphScrollEventArgs e)
        {
            // Scrolls are reported through GraphZoom with a non-reset flag, so hosts handle both
            // alike.
            OnGraphZoom(new PlotZoomEventArgs(_mouseLocation, this.SelectedFrame, e.ZoomArea, false));
        }

        /// <summary>
        /// Set the drag visual, derived from the selected area, which is used to show when the
        /// mouse is being dragged in the render area.
        /// </summary>
        private void SetMouseDragRegion()
        {
            if (_selectedFrameVisual != null)
            {
                // Converts the fractional SelectedArea back to control pixels, adding the render
                // origin and border.
                _mouseSelectRegion.X = _selectedFrameVisual.SelectedArea.Left * _selectedFrameVisual.GraphRenderArea.Width + 
                    _selectedFrameVisual.GraphRenderArea.Left + this._plotBorder;
                _mouseSelectRegion.Y = _selectedFrameVisual.SelectedArea.Top * _selectedFrameVisual.GraphRenderArea.Height + 
                    _selectedFrameVisual.GraphRenderArea.Top + this._plotBorder;

                _mouseSelectRegion.Width = _selectedFrameVisual.SelectedArea.Width * _selectedFrameVisual.GraphRenderArea.Width;
                _mouseSelectRegion.Height = _selectedFrameVisual.SelectedArea.Height * _selectedFrameVisual.GraphRenderArea.Height;
                // The rectangle is redrawn only if it was visible, so a size change alone does not
                // show it.
                SetMouseDragVisual(_mouseDragVisible);
            }
        }

        /// <summary>
        /// Redraw the plot at the current render size.
        /// </summary>
        public void Refresh()
        {
            Refresh(this.RenderSize);
        }

        /// <summary>
        /// Redraw the plot at the specified size. A full repaint is done when the size has changed.
        /// </summary>
        /// <param name="size">The size to draw.</param>
        public void Refresh(Size size)
        {
            // Only a size change forces a full repaint. Other refreshes let the plot redraw
            // partly.
            bool fullRepaint = size.Width != _oldSize.Width || size.Height != _oldSize.Height;

            // Plot in and do the width/height test
            double minimum = 10.0 + (2.0 * this._plotBorder);
            if (size.Width >= minimum && size.Height >= minimum)
            {
                // Call the render, this sets some fields, for example EndIndex: which is required to know whether we 
                // have advanced a step
                _plot.RenderInitialise();

                // The drawing region is inset by the border on all sides.
                Rect region = new Rect(this._plotBorder, this._plotBorder, size.Width - (2.0 * this._plotBorder), 
                    size.Height - (2.0 * this._plotBorder));
                _plot.Draw(ref region, fullRepaint);

                // Now set the selected frame visual
                if (_plot.SelectedFrame != null)
                    SetSelectedFrameVisual(_plot.SelectedFrame.Renderer.Visual as PlotFrameVisual);
                else
                    SetSelectedFrameVisual(null);

                // Updated only after a successful draw, so a size below the minimum still counts
                // as changed later.
                _oldSize = size;

                ((Canvas)_plotVisual).Arrange(region);
            }

            // Refresh the tooltip - if needed
            if (fullRepaint)
                SetToolTip(_trackGrid.IsVisible);
        }

#endregion

        #region Render Size Changed

        /// <summary>Overriden to handler render size changed events.</summary>
        protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo)
        {
            base.OnRenderSizeChanged(sizeInfo);
            Refresh(sizeInfo.NewSize);

            // Need to update the selection area
            if (_selectedFrameVisual != null)
            {
                // Re-create the drag visual
                _mouseDragStart.X = _selectedFrameVisual.SelectedArea.Left * _selectedFrameVisual.GraphRenderArea.Width + 
                    _selectedFrameVisual.GraphRenderArea.Left + this._plotBorder;
                _mouseDragStart.Y = _selectedFrameVisual.SelectedArea.Top * _selectedFrameVisual.GraphRenderArea.Height + 
                    _selectedFrameVisual.GraphRenderArea.Top + this._plotBorder;
                _mouseDragEnd.X = _mouseDragStart.X + _selectedFrameVisual.SelectedArea.Width * _selectedFrameVisual.GraphRenderArea.Width;
                _mouseDragEnd.Y = _mouseDragStart.Y + _selectedFrameVisual.SelectedArea.Height * _selectedFrameVisual.GraphRenderArea.Height;

                SetMouseDragVisual(_mouseDragVisible);
            }
            else
                SetMouseDragVisual(false);
        }
        #endregion

#region Context Menu

        protected override void OnMouseRightButtonDown(MouseButtonEventArgs e)
        {
            Focus();
            base.OnMouseRightButtonDown(e);
        }

        protected override void OnMouseRightButtonUp(MouseButtonEventArgs e)
        {
            // Right-click selects the frame under the last mouse position first, so the menu acts
            // on that graph.
            VisualTreeHelper.HitTest(this, null, ClickHitTestCallback, new PointHitTestParameters(_mouseLocation));

            // The menu is built only with the ContextMenu interaction on. The constructor
            // subscribes PlotCtrl_GetContextActions, so the event normally has a handler.
            if ((_interactions & PlotControlInteractions.ContextMenu) == PlotControlInteractions.ContextMenu &&
                GetContextActions != null)
                _contextMenu = ActionSupport<PlotClickEventArgs>.DoContextMenu(GetContextActions, this, GetSelection(e), new Rect(), e);            
            base.OnMouseRightButtonUp(e);
        }

        private void PlotCtrl_GetContextActions(object sender, GetActionsEventArgs<PlotClickEventArgs> actions)
        {
            // The position is saved at menu build time, because the mouse moves before an item is
            // chosen. New scooters are placed here.
            _contextMenuPosition = this._mouseLocation;

            if (CanAddMenuItem(ContextMenuItems.XmlExport))
                actions.Actions.Add(new ActionMenu<PlotClickEventArgs>((string)(PlotSupport.Resources["exportPlotMenu"]), 
                        "export", miExportPlot_Click));

            if (CanAddMenuItem(ContextMenuItems.XmlImport))
                actions.Actions.Add(new ActionMenu<PlotClickEventArgs>((string)(PlotSupport.Resources["importPlotMenu"]), 
                        "import", miImportPlot_Click));

            if (CanAddMenuItem(ContextMenuItems.Copy))
            {
                ActionMenu<PlotClickEventArgs> copyMenu = new ActionMenu<PlotClickEventArgs>((string)(PlotSupport.Resources["copyMenu"]), "copy");
                copyMenu.Subitems.Add(new ActionMenu<PlotClickEventArgs>((string)(PlotSupport.Resources["copyPlotMenu"]), "copyPlot", miCopyPlot_Click));
                copyMenu.Subitems.Add(new ActionMenu<PlotClickEventArgs>((string)(PlotSupport.Resources["copyGraphMenu"]), "copyGraph", 
                    miCopyGraph_Click, (_selectedFrameVisual != null)));
                actions.Actions.Add(copyMenu);
            }

            if (CanAddMenuItem(ContextMenuItems.Print))
            {
                ActionMenu<PlotClickEventArgs> printMenu = new ActionMenu<PlotClickEventArgs>((string)(PlotSupport.Resources["printMenu"]), "print");
                printMenu.Subitems.Add(new ActionMenu<PlotClickEventArgs>((string)(PlotSupport.Resources["printPlotMenu"]), "printPlot", miPrintPlot_Click));
                printMenu.Subitems.Add(new ActionMenu<PlotClickEventArgs>((string)(PlotSupport.Resources["printGraphMenu"]), "printGraph",
                    miPrintGraph_Click, (_selectedFrameVisual != null)));
                actions.Actions.Add(printMenu);
            }

            if (CanAddMenuItem(ContextMenuItems.ZoomReset))
                actions.Actions.Add(new ActionMenu<PlotClickEventArgs>((string)(PlotSupport.Resources["resetZoomMenu"]), "resetZoom", 
                    miResetZoom_Click, _selectedFrameVisual != null));

            if (CanAddMenuItem(ContextMenuItems.Scooters))
            {
                GraphScooterVisual scooterVisual = _selectedVisual as GraphScooterVisual;
                actions.Actions.Add(new ActionMenu<PlotClickEventArgs> ());
                ActionMenu<PlotClickEventArgs> scooterMenu = new ActionMenu<PlotClickEventArgs>((string)(PlotSupport.Resources["scootersMenu"]), 
                    "scooters");

                scooterMenu.Subitems.Add(new ActionMenu<PlotClickEventArgs>((string)(PlotSupport.Resources["addVertScooterMenu"]), 
                    "addVerticalScooter", miVerticalScooter_Click));
                scooterMenu.Subitems.Add(new ActionMenu<PlotClickEventArgs>((string)(PlotSupport.Resources["addHorizScooterMenu"]), 
                    "addHorizontalScooter", miHorizontalScooter_Click));

                scooterMenu.Subitems.Add(new ActionMenu<PlotClickEventArgs>((string)(PlotSupport.Resources["deleteSelectedScooterMenu"]),
                    "deleteSelectedScooter", miDeleteSelectedScooter_Click, scooterVisual != null && scooterVisual.GraphScooter.UserCanDelete));

                scooterMenu.Subitems.Add(new ActionMenu<PlotClickEventArgs>((string)(PlotSupport.Resources["deleteAllScootersMenu"]),
                    "deleteAllScooter", miDeleteAllScooters_Click));

                actions.Actions.Add(scooterMenu);
            }

            if (CanAddMenuItem(ContextMenuItems.Properties))
            {
                actions.Actions.Add(new ActionMenu<PlotClickEventArgs> ());
                actions.Actions.Add(new ActionMenu<PlotClickEventArgs>((string)(PlotSupport.Resources["propertiesMenu"]), 
                    "properties", miProperties_Click, _selectedFrameVisual != null));
            }
        }

        /// <summary>
        /// Check to see if a particular ContextMenuItem has been set in the _contextMenuItems field. This method
        /// checks to see whether a particular context menu item is visible, which is governed by the menu
        /// enum (flags) field in this control.
        /// </summary>
        /// <param name="item">The context menu item to check.</param>
        /// <returns>True if the item can be added, false otherwise.</returns>
        private bool CanAddMenuItem(ContextMenuItems item)
        {
            // Every bit of the item must be set. A combined value is accepted only if all its
            // parts are.
            return ((_contextMenuItems & item) == item);
        }

        /// <summary>
        /// Handler to add a slice - switches the mouse drag mode to slice.
        /// </summary>
        private void miAddSlice_Click(object sender, DoActionEventArgs<PlotClickEventArgs> e)
        {
            _mouseDragMode = MouseDragMode.Slice;
        }

        /// <summary>
        /// Handler for the context sub-menu item to add a vertical scooter at the context menu position.
        /// </summary>
        private void miVerticalScooter_Click(object sender, DoActionEventArgs<PlotClickEventArgs> e)
        {
            if (_selectedFrameVisual != null)
            {
                IGraph graph = _selectedFrameVisual.PlotFrame.GraphLayout.Graph;
                double fraction = (_contextMenuPosition.X - _selectedFrameVisual.GraphRenderArea.Left - this._plotBorder) /
                    (_selectedFrameVisual.GraphRenderArea.Width);
                IGraphScooter scooter = graph.NewScooter();
                scooter.LinkedAxisId = PlotAxisID.X;
                // A vertical scooter is placed by X fraction at the menu point. New scooters are
                // fully user-editable.
                scooter.ScooterPosition = fraction;

                scooter.UserCanDelete = scooter.UserMoveable = scooter.UserCanFormat = true;
                Refresh();
                OnScooterAdded(new PlotScooterEventArgs(_mouseLocation, this.SelectedFrame, scooter));
            }
        }

        /// <summary>
        /// Handler for the context sub-menu item to add a horizontal scooter at the context menu position.
        /// </summary>
        private void miHorizontalScooter_Click(object sender, DoActionEventArgs<PlotClickEventArgs> e)
        {
            if (_selectedFrameVisual != null)
            {
                IGraph graph = _selectedFrameVisual.PlotFrame.GraphLayout.Graph;
                // Y is inverted as in PerformMouseMove so the scooter lands at the menu point.
                double fraction = 1.0 - (_contextMenuPosition.Y - _selectedFrameVisual.GraphRenderArea.Top - this._plotBorder) /
                    _selectedFrameVisual.GraphRenderArea.Height;
                IGraphScooter scooter = graph.NewScooter();
                scooter.LinkedAxisId = PlotAxisID.Y;
                scooter.ScooterPosition = fraction;

                scooter.UserCanDelete = scooter.UserMoveable = scooter.UserCanFormat = true;
                Refresh();
                OnScooterAdded(new PlotScooterEventArgs(_mouseLocation, this.SelectedFrame, scooter));
            }
        }

        protected virtual void OnScooterAdded(PlotScooterEventArgs e)
        {
            if (ScooterAdded != null)
                ScooterAdded(this, e);
        }

        private void miDeleteAllScooters_Click(object sender, DoActionEventArgs<PlotClickEventArgs> e)
        {
            if (_selectedFrameVisual != null)
            {
                IGraph graph = _selectedFrameVisual.PlotFrame.GraphLayout.Graph;

                // Iterated backwards because deleting removes items from the collection. Scooters
                // the user may not delete stay.
                for (int i = graph.ScooterCollection.Count - 1; i >= 0; i--)
                {
                    IGraphScooter scooter = graph.ScooterCollection[i];
                    if (scooter.UserCanDelete)
                    {
                        graph.DeleteScooter(scooter);
                        OnScooterDeleted(new PlotScooterEventArgs(_mouseLocation, this.SelectedFrame, scooter));
                    }
                }
                Refresh();
            }
        }

        private void miDeleteSelectedScooter_Click(object sender, DoActionEventArgs<PlotClickEventArgs> e)
        {
            GraphScooterVisual scooterVisual = _selectedVisual as GraphScooterVisual;
            if (scooterVisual != null)
            {
                IGraph graph = _selectedFrameVisual.PlotFrame.GraphLayout.Graph;
                IGraphScooter scooter = scooterVisual.GraphScooter;
                if (scooter.UserCanDelete)
                {
                    graph.DeleteScooter(scooter);
                    // The selection is cleared because its visual belongs to the deleted scooter.
                    _selectedVisual = null;
                    Refresh();
                    OnScooterDeleted(new PlotScooterEventArgs(_mouseLocation, this.SelectedFrame, scooter));
                }
            }
        }

        protected virtual void OnScooterDeleted(PlotScooterEventArgs e)
        {
            if (ScooterDeleted != null)
                ScooterDeleted(this, e);
        }

        /// <summary>
        /// Handler for the context menu item to show the plot properties - invokes the plot properties dialog
        /// on the current selected plot frame.
        /// </summary>
        private void miProperties_Click(object sender, DoActionEventArgs<PlotClickEventArgs> e)
        {
            // Needs a selected frame. The menu item is disabled without one.
            bool? result = PlotPropertiesDlg.ShowProperties(this, _selectedFrameVisual.PlotFrame.GraphLayout, _selectedVisual);
            if (result == true)
                Refresh();
        }

        public void PerformPropertiesChanged()
        {
            OnPropertiesUpdated(new PlotEventArgs(_mouseLocation, SelectedFrame));
        }

        protected virtual void OnPropertiesUpdated(PlotEventArgs e)
        {
            if (PropertiesUpdated != null)
                PropertiesUpdated(this, e);
        }

        /// <summary>
        /// Handler for the context sub-menu item to copy the plot to the clipboard as an image.
        /// </summary>
        private void miCopyPlot_Click(object sender, DoActionEventArgs<PlotClickEventArgs> e)
        {
            if (_plotVisual != null)
            {
                // One pixel is added because the cast truncates, so fractional sizes are not
                // clipped.
                RenderTargetBitmap rtb = new RenderTargetBitmap((int)(RenderSize.Width + 1), (int)(RenderSize.Height + 1), 96, 96,
                    PixelFormats.Pbgra32);

                DrawingVisual drawingVisual = new DrawingVisual();
                using (DrawingContext drawingContext = drawingVisual.RenderOpen())
                {
                    // A white rectangle is painted first so transparent areas are not black when
                    // pasted.
                    drawingContext.DrawRectangle(Brushes.White, null, new Rect(RenderSize));
                }
                rtb.Render(drawingVisual);
                rtb.Render(_plotVisual);
                Clipboard.SetImage(rtb);
            }
        }

        /// <summary>
        /// Handler for the context sub-menu item to copy the selected graph to the clipboard as an image.
        /// </summary>
        private void miCopyGraph_Click(object sender, DoActionEventArgs<PlotClickEventArgs> e)
        {
            if (_selectedFrameVisual != null)
            {
                Rect r = _selectedFrameVisual.ContentBounds;

                RenderTargetBitmap rtb = new RenderTargetBitmap((int)(r.Width + 1), (int)(r.Height + 1), 96, 96,
                    PixelFormats.Pbgra32);

                DrawingVisual drawingVisual = new DrawingVisual();
                using (DrawingContext drawingContext = drawingVisual.RenderOpen())
                {
                    // The white backing uses the frame's own content bounds, which are also the
                    // image size.
                    drawingContext.DrawRectangle(Brushes.White, null, r);
                }
                rtb.Render(drawingVisual);
                rtb.Render(_selectedFrameVisual);
                Clipboard.SetImage(rtb);
            }
        }

        /// <summary>
        /// Handler for the context sub-menu item to reset the zoom of the selected graph.
        /// </summary>
        private void miResetZoom_Click(object sender, DoActionEventArgs<PlotClickEventArgs> e)
        {
            if (_selectedFrameVisual != null)
            {
                _selectedFrameVisual.PlotFrame.GraphLayout.ZoomReset();
                Refresh();
                OnGraphZoom(new PlotZoomEventArgs(_mouseLocation, this.SelectedFrame, PlotSupport.ZeroRectangle, true));
            }
        }

        public virtual void OnGraphZoom(PlotZoomEventArgs e)
        {
            if (GraphZoom != null)
                GraphZoom(this, e);
        }

        /// <summary>
        /// Handler for the context sub-menu item to print the plot.
        /// </summary>
        private void miPrintPlot_Click(object sender, DoActionEventArgs<PlotClickEventArgs> e)
        {
            if (_plotVisual != null)
            {
                PrintDialog pd = new PrintDialog();

                if (pd.ShowDialog() == true)
                {
                    // The selection border is hidden so it does not print. It is restored only
                    // when there are several frames, which is when it is drawn at all.
                    if (_selectedFrameVisual != null)
                        _selectedFrameVisual.DrawFrameBorder(null);

                    PrintQueue printer = pd.PrintQueue;
                    PlotCanvas plotCanvas = _plotVisual as PlotCanvas;
                    System.Windows.Media.VisualBrush printBrush = new System.Windows.Media.VisualBrush(_plotVisual);
                    printBrush.Stretch = Stretch.Uniform;

                    DrawingVisual dv = new DrawingVisual();
                    using (DrawingContext dc = dv.RenderOpen())
                    {
                        // A VisualBrush paints the live plot into a fresh visual, so the print
                        // transform does not alter the on-screen one.
                        dc.DrawRectangle(printBrush, null, new Rect(0, 0, plotCanvas.RenderSize.Width, plotCanvas.RenderSize.Height));
                    }
                    
                    pd.PrintVisual(PerformTransform(dv, printer, dv.ContentBounds.Width, dv.ContentBounds.Height, Stretch.Uniform),
                        "BelneLia.IntegratedUI.Controls.Plot.1");

                    if (_selectedFrameVisual != null && _plot.Frames.Count > 1)
                        _selectedFrameVisual.DrawFrameBorder(PlotSupport.SelectedBorderPen);
                }
            }
        }

        /// <summary>
        /// Handler for the context sub-menu item to print the selected graph.
        /// </summary>
        private void miPrintGraph_Click(object sender, DoActionEventArgs<PlotClickEventArgs> e)
        {
            if (_selectedFrameVisual != null)
            {
                PrintDialog pd = new PrintDialog();

                if (pd.ShowDialog() == true)
                {
                    _selectedFrameVisual.DrawFrameBorder(null);

                    PrintQueue printer = pd.PrintQueue;
                    System.Windows.Media.VisualBrush printBrush = new System.Windows.Media.VisualBrush(_selectedFrameVisual);
                    printBrush.Stretch = Stretch.Uniform;

                    DrawingVisual dv = new DrawingVisual();
                    using (DrawingContext dc = dv.RenderOpen())
                    {
                        dc.DrawRectangle(printBrush, null, 
                            new Rect(0, 0, _selectedFrameVisual.ContentBounds.Width, _selectedFrameVisual.ContentBounds.Height));
                    }

                    pd.PrintVisual(PerformTransform(dv, printer, dv.ContentBounds.Width, dv.ContentBounds.Height, Stretch.Uniform),
                        "BelneLia.IntegratedUI.Controls.Plot.1");

                    if (_plot.Frames.Count > 1)
                        _selectedFrameVisual.DrawFrameBorder(PlotSupport.SelectedBorderPen);
                }
            }
        }

        /// <summary>
        /// Transform the visual object to scale appropriately.
        /// </summary>
        /// <param name="v">The visual to transform.</param>
        /// <param name="pq">The print queue to use for size details.</param>
        /// <param name="width">The visual width.</param>
        /// <param name="height">The visual height.</param>
        /// <param name="stretch">The scale factor.</param>
        /// <returns>The scaled visual.</returns>
        private static Visual PerformTransform(Visual v, PrintQueue pq, double width, double height, Stretch stretch)
        {
            ContainerVisual cv = new ContainerVisual();

            // Get the page size
            double marginWidth = 96.0;
            double marginHeight = 96.0;

            PrintTicket PT = pq.UserPrintTicket;
            double pageWidth = PT.PageMediaSize.Width.Value;
            double pageHeight = PT.PageMediaSize.Height.Value;

            // These scales are based on the page width/height less the margins and the visual size.
            double scaleX = (pageWidth - marginWidth * 2.0) / (width);
            double scaleY = (pageHeight - marginHeight * 2.0) / (height);

            switch (stretch)
            {
                case Stretch.None:
                    scaleX = 1.0;
                    scaleY = 1.0;
                    break;

                case Stretch.Uniform:
                    // Uniform takes the smaller scale so the whole visual fits the page with its
                    // aspect kept.
                    scaleX = scaleY = Math.Min(scaleX, scaleY);
                    break;

                case Stretch.UniformToFill:
                    scaleX = scaleY = Math.Max(scaleX, scaleY);
                    break;
            }

            cv.Children.Add(v);
            // The scale is followed by a shift by the margin, so the content starts one inch in
            // from the top-left.
            cv.Transform = new MatrixTransform(scaleX, 0, 0, scaleY, marginWidth, marginHeight);

            return cv;
        }

        /// <summary>
        /// Handler for the context sub-menu item to export the plot to XML. The file is
        /// saved in a file dialog, which is invoked in this method.
        /// </summary>
        private void miExportPlot_Click(object sender, DoActionEventArgs<PlotClickEventArgs> e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.DefaultExt = "xml";
            saveFileDialog.Filter = "Xml files|*.xml|All Files|*.*";
            saveFileDialog.Title = (string)PlotSupport.Resources["exportPlotDialogTitle"];
            if (saveFileDialog.ShowDialog() == true)
            {
                // Create the XmlWriterSettings
                XmlWriterSettings xws = new XmlWriterSettings();
                xws.Indent = true;
                xws.Encoding = System.Text.Encoding.UTF8;
                using (XmlWriter writer = XmlWriter.Create(saveFileDialog.FileName, xws))
                {
                    // A standalone declaration is written. The plot content is produced by
                    // PlotSupport.WritePlotToXml.
                    writer.WriteStartDocument(true);
                    PlotSupport.WritePlotToXml(this._plot, writer);
                    writer.WriteEndDocument();
                }
            }
        }

        /// <summary>
        /// Handler for the context sub-menu item to import the plot from XML. The file is
        /// opened in a file dialog.
        /// </summary>
        private void miImportPlot_Click(object sender, DoActionEventArgs<PlotClickEventArgs> e)
        {
            OpenFileDialog saveFileDialog = new OpenFileDialog();
            saveFileDialog.DefaultExt = "xml";
            saveFileDialog.Filter = "Xml files|*.xml|All Files|*.*";
            saveFileDialog.Title = (string)PlotSupport.Resources["importPlotDialogTitle"];
            if (saveFileDialog.ShowDialog() == true)
            {
                // Get the xml
                XmlReaderSettings readerSettings = new XmlReaderSettings();
                // DTDs are refused and no resolver is set, so reading the file pulls in no
                // external resource.
                readerSettings.DtdProcessing = DtdProcessing.Prohibit;
                readerSettings.XmlResolver = null;
                using (XmlReader reader = XmlReader.Create(saveFileDialog.FileName, readerSettings))
                {
                    XPathDocument xPathDoc = new XPathDocument(reader);
                    XPathNavigator xPath = xPathDoc.CreateNavigator();

                    PlotSupport.ReadFromXml(this._plot, xPath);
                }
                // The plot is redrawn after import whatever ReadFromXml reported.
                Refresh();
            }
        }

#endregion


#region ISupportsActions<PlotClickEventArgs> Members

        public event GetActionsEventHandler<PlotClickEventArgs>     GetContextActions;
        public event DoActionEventHandler<PlotClickEventArgs>       DoubleClickAction;
        public event DoActionEventHandler<PlotClickEventArgs>       SelectAction;

        protected virtual void OnDoubleClickAction(PlotClickEventArgs e)
        {
            // Hosts get the click wrapped in action args with an empty rectangle, the same as
            // SelectAction.
            if (DoubleClickAction != null)
                DoubleClickAction(this, new DoActionEventArgs<PlotClickEventArgs>(e, new Rect()));
        }

        protected virtual void OnSelectAction(PlotClickEventArgs e)
        {
            if (SelectAction != null)
                SelectAction(this, new DoActionEventArgs<PlotClickEventArgs> (e, new Rect()));
        }
#endregion

    }
}
