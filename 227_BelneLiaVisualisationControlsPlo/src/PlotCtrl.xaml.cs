/*
 * Hosts a plot's visual inside a WPF user control and turns mouse, wheel, context-menu and command
 * input into plot operations: frame and visual selection by hit testing, drag-to-zoom rectangles,
 * wheel zoom, 3D camera rotation, scooter and slice moves, a value-tracking tooltip, and copy,
 * print and XML export/import. Most operations act on the selected frame visual, which each
 * Refresh re-derives from the plot's SelectedFrame and which also owns the scroll subscription.
 * Mouse positions pass through the axes visual's PlotAreaToHost into plot-area pixels, then into
 * 0..1 fractions that are unmapped to axis values or used as zoom rectangles. Results are reported
 * through the control's events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Printing;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;
using Microsoft.Win32;
using System.Xml;
using System.Xml.Linq;
using BelneLia.Visualisation.Controls.Support;

namespace BelneLia.Visualisation.Controls.Plot
{

	/// <summary>
	/// Interaction logic for PlotCtrl.xaml
	/// </summary>
    public partial class PlotCtrl : UserControl, ISupportsActions<PlotClickEventArgs>, INotifyPropertyChanged
    {
        #region PlotCtrl variables

        /// <summary>
        /// The plot model; its renderer's Visual is the canvas placed into mainCanvas by the
        /// constructor, and all drawing goes through _plot.Draw in Refresh.
        /// </summary>
        private Plot _plot = new Plot();
        private const int DOUBLE_CLICK_TIME = 175;
        /// <summary>
        /// Margin in device-independent pixels on every side of the plot. Refresh subtracts it
        /// twice from each dimension and will not draw below 10 + 2 * border.
        /// </summary>
        private double _plotBorder = 2;
        /// <summary>
        /// Checked bitwise throughout, so several interactions can be combined; None short-circuits
        /// the mouse handlers entirely.
        /// </summary>
        private PlotControlInteractions _interactions = PlotControlInteractions.All;
        private ContextMenuItems _contextMenuItems = ContextMenuItems.All;
        private Canvas _plotVisual;
        private Rectangle _mouseDragVisual;
        /// <summary>
        /// Held in a field so that the exact same delegate instance can be removed from the old
        /// layout's GraphScroll event in SetSelectedFrameVisual.
        /// </summary>
        private EventHandler<GraphScrollEventArgs> _handleGraphScroll;
        /// <summary>
        /// Only the pen's dash array is used, copied onto the drag rectangle's stroke.
        /// </summary>
        private PlotPen _dragPen;
        /// <summary>
        /// The drag rectangle in control coordinates, rebuilt from the frame's fractional
        /// SelectedArea by SetMouseDragRegion.
        /// </summary>
        private Rect _mouseSelectRegion = new Rect();
        /// <summary>
        /// Rotate3D is the default for 3D frames and Zoom otherwise; Scooter and Slice are chosen
        /// per gesture, and OnMouseLeftButtonUp resets the mode to the default after every press.
        /// </summary>
        public enum MouseDragMode { Zoom, Scooter, Slice, Rotate3D };
        /// <summary>
        /// Pointer is the first member, so it is the default value of _mouseMode.
        /// </summary>
        public enum MouseMode { Pointer, Pan, Zoom, Camera, Properties };
        
        /// <summary>
        /// Last unmapped value under the cursor per axis, used to detect changes in SetToolTip and
        /// passed to PointTrack handlers. Replaced with a new dictionary when another frame is
        /// selected.
        /// </summary>
        private Dictionary<PlotAxisID, object> _trackValues = new Dictionary<PlotAxisID, object>();
        /// <summary>
        /// Per-axis tolerance, the value span of about one pixel around the tracked value, computed
        /// by CalculateTolerance.
        /// </summary>
        private Dictionary<PlotAxisID, object> _tolerances = new Dictionary<PlotAxisID, object>();
        /// <summary>
        /// The tracking tooltip. It stays collapsed and out of mainCanvas until SetToolTip shows
        /// it.
        /// </summary>
        private Grid _trackGrid = new Grid { Visibility = System.Windows.Visibility.Collapsed };
        private DateTime _lastClickTime = DateTime.MinValue;
        /// <summary>
        /// All three points are in control coordinates; during 3D rotation _mouseDragStart is
        /// advanced on every move so deltas are incremental.
        /// </summary>
        private Point _mouseLocation, _mouseDragStart, _mouseDragEnd;
        private PlotFrameVisual _selectedFrameVisual;
        /// <summary>
        /// _selectableVisual is what hover hit testing found under the cursor; it is promoted to
        /// _selectedVisual only on a left button press.
        /// </summary>
        private PlotCanvasBase _selectedVisual, _selectableVisual;
        /// <summary>
        /// Starts as Size.Empty, whose dimensions match no real size, so the first Refresh is
        /// treated as a size change.
        /// </summary>
        private Size _oldSize = System.Windows.Size.Empty;

        /// <summary>
        /// _mouseDragVisible records whether the drag rectangle is shown, and a release only zooms
        /// when it is. _onDoubleClicked makes the release that follows a double click skip
        /// PlotClick and hit testing.
        /// </summary>
        private bool _mouseDrag, _mouseDragVisible, _onDoubleClicked;

        /// <summary>
        /// Kept so hover hit testing can pause while the menu is open.
        /// </summary>
        private ContextMenu _contextMenu;
        /// <summary>
        /// Captured when the menu is built so that scooters added from it are placed where the
        /// right click happened, not where the mouse later moved.
        /// </summary>
        private Point _contextMenuPosition;

        private MouseDragMode _mouseDragMode;
        private MouseMode _mouseMode;

        /// <summary>
        /// Flags consulted by CanAddMenuItem when the context menu is built.
        /// </summary>
        public ContextMenuItems ContextMenuItems
        {
            get { return _contextMenuItems; }
            set { _contextMenuItems = value; }
        }
        #endregion

        #region PlotCtrl events
        public event EventHandler<PlotClickEventArgs> PlotClick;
        public event EventHandler<PlotTrackEventArgs> PointTrack;
        public event EventHandler<PlotZoomEventArgs> GraphZoom;
        public event EventHandler<PlotEventArgs> PropertiesUpdated;
        public event EventHandler<PlotScooterEventArgs> ScooterAdded, ScooterDeleted, ScooterMoved;
        public event EventHandler<PlotSliceEventArgs> SliceAdded, SliceMoved;
        #endregion

        /// <summary>
        /// InitializeComponent must run first because it creates mainCanvas, which AddChildVisual
        /// fills. The drag rectangle gets a blue dashed stroke and the tooltip a yellow background
        /// at alpha 127 (about half transparent). The control adds its own GetContextActions
        /// handler so the built-in menu items are included whenever the menu opens.
        /// </summary>
        public PlotCtrl()
		{
			InitializeComponent();
            _plotVisual = _plot.Renderer.Visual;
            AddChildVisual(_plotVisual);

            _mouseDragVisual = new Rectangle();
            _dragPen = PlotSupport.MakePen(Colors.Blue, LineStyle.Dash, 1);
            _mouseDragVisual.Stroke = new SolidColorBrush(Colors.Blue);
            _mouseDragVisual.StrokeThickness = 1;
            _mouseDragVisual.StrokeDashArray = _dragPen.StrokeDashArray;

            Color trackBack = Colors.Yellow;
            trackBack.A = 127;
            Brush trackBrush = new SolidColorBrush(trackBack);
            _trackGrid.Background = trackBrush;
            
            GetContextActions += new GetActionsEventHandler<PlotClickEventArgs>(PlotCtrl_GetContextActions);
            _handleGraphScroll = new EventHandler<GraphScrollEventArgs>(scrollGraph_GraphScroll);

            SetupCommands();
        }

        /// <summary>
        /// Zoom level as a percentage derived from the layout's zoom rectangle, given as fractions
        /// of the full extent. In 2D it is 100 / min(width, height): a rectangle 0.5 wide and 0.25
        /// high gives 400. In 3D it is 200 / min(width, height), floored at 1. With no selected
        /// frame it reports 100.
        /// </summary>
        private double CurrentZoomFactor
        {
            get
            {
                if (_selectedFrameVisual == null)
                    return 100;
                Rect r = _selectedFrameVisual.PlotFrame.GraphLayout.GetZoom();
                double z;
                if (SelectedFrame.GraphLayout.Graph.Is3D)
                    z = Math.Max(0.01, 2 / Math.Min(r.Width, r.Height));
                else
                    z = 1 / Math.Min(r.Width, r.Height);
                return 100 * z;
            }
        }

        /// <summary>
        /// The setter zooms about the centre of the frame's render area by the ratio current /
        /// requested; for example going from 100 to 200 passes 0.5. Nothing happens when the values
        /// are equal or no frame is selected.
        /// </summary>
        public double ZoomFactor
        {
            get { return CurrentZoomFactor; }
            set {
                double z = CurrentZoomFactor;
                if (z != value && _selectedFrameVisual != null)
                    SetZoom(new Point(_selectedFrameVisual.RenderArea.Width/2, _selectedFrameVisual.RenderArea.Height/2), z / value);
            }
        }

        public PlotControlInteractions Interactions
        {
            get { return _interactions; }
            set { _interactions = value; }
        }

        /// <summary>
        /// Hides the tracking tooltip when the pointer moves onto it.
        /// </summary>
        private void _toolTip_MouseEnter(object sender, MouseEventArgs e)
        {
            SetToolTip(false);
        }
        
        /// <summary>
        /// Adds the element only once but repositions it on every call, which lets the drag
        /// rectangle and tooltip be moved repeatedly without duplicates.
        /// </summary>
        public void AddChildVisual(UIElement visual, double left, double top)
        {
            if (!mainCanvas.Children.Contains(visual))
                mainCanvas.Children.Add(visual);
            Canvas.SetLeft(visual, left);
            Canvas.SetTop(visual, top);
        }
        
        public void AddChildVisual(UIElement visual)
        {
            AddChildVisual(visual, 0, 0);
        }

        /// <summary>
        /// Does nothing if the element is not a child.
        /// </summary>
        public void RemoveChildVisual(UIElement visual)
        {
            if (mainCanvas.Children.Contains(visual))
                mainCanvas.Children.Remove(visual);
        }

        public PlotCanvasBase SelectedVisual { get { return _selectedVisual; } }

        /// <summary>
        /// Hover hit testing runs only when no drag is in progress and no context menu is visible,
        /// so the target under a drag or an open menu does not change. Passing false updates only
        /// the hover candidate, not the selection.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            _mouseLocation = e.GetPosition(this);

            if (!_mouseDrag)
            {
                if (_contextMenu == null || !_contextMenu.IsVisible)
                    GetSelectableVisual(false);
            }
            PerformMouseMove();
        }

        /// <summary>
        /// Maps the cursor into plot-area pixels of the selected frame, sets the cursor for the
        /// current mode, and during a drag applies the scooter move, zoom rectangle or camera
        /// rotation. It is also called from button down and frame selection to refresh this state
        /// without a real mouse move.
        /// </summary>
        private void PerformMouseMove()
        {
            if (_interactions == PlotControlInteractions.None)
                return;

            bool over = false;

            if (_selectedFrameVisual != null)
            {
                AxesVisual a = SelectedFrame.GraphLayout.Graph.Axes.Renderer.Visual as AxesVisual;
                Point p = a.PlotAreaToHost(_mouseLocation);
                // Rotate3D skips the bounds test so rotation continues after the cursor leaves the
                // plot area.
                if ((p.X >= 0 && p.Y >= 0 &&
                    p.X <= a.PlotArea.Width && p.Y <= a.PlotArea.Height) || _mouseDragMode == MouseDragMode.Rotate3D)
                {
                    IGraphScooter scooter = null;
                    double fraction = double.NaN;

                    switch(_mouseMode)
                    {
                        case MouseMode.Camera:
                            this.Cursor = Cursors.ScrollAll;
                            break;
                        case MouseMode.Pan:
                        case MouseMode.Zoom:
                        case MouseMode.Properties:
                            this.Cursor = Cursors.Cross;
                            break;
                        default:
                            // A scooter can be dragged only when it is selected, marked
                            // user-moveable and the drag mode is Scooter; otherwise the cursor
                            // just shows whether something selectable is under it.
                            GraphScooterVisual ssv = _selectedVisual as GraphScooterVisual;
                            if (ssv != null && ssv.GraphScooter.UserMoveable && _mouseDragMode == MouseDragMode.Scooter)
                            {
                                scooter = ssv.GraphScooter;
                                // X fractions grow left to right. Y is inverted because screen y
                                // grows downwards, so p.Y = 0 gives fraction 1. XMask leaves
                                // fraction as NaN, which blocks the move below.
                                switch (scooter.LinkedAxisId)
                                {
                                    case PlotAxisID.XMask:
                                        break;
                                    case PlotAxisID.X:
                                    case PlotAxisID.X2:
                                        fraction = p.X / a.PlotArea.Width;
                                        this.Cursor = Cursors.SizeWE;
                                        break;
                                    case PlotAxisID.Y:
                                    case PlotAxisID.Y2:
                                        fraction = 1 - p.Y / a.PlotArea.Height;
                                        this.Cursor = Cursors.SizeNS;
                                        break;
                                }
                            }
                            else if (_selectableVisual != null)
                                this.Cursor = Cursors.Hand;
                            else
                                this.Cursor = Cursors.Cross;
                            break;
                    }

                    // A press without movement does not count as a drag step.
                    if (_mouseDrag && _mouseLocation != _mouseDragStart)
                    {
                        _mouseDragEnd = _mouseLocation;
                        switch (_mouseDragMode)
                        {
                            case MouseDragMode.Scooter:
                                // The scooter is redrawn before the event is raised, so handlers
                                // see the new position. A slice's end scooter is reported as a
                                // slice move.
                                if ((_mouseMode == MouseMode.Pointer) && scooter != null && !double.IsNaN(fraction))
                                {
                                    scooter.SetFractionalPosition(fraction);
                                    Refresh();
                                    SliceScooter ss;
                                    if ((ss = scooter as SliceScooter) != null)
                                        OnSliceMoved(new PlotSliceEventArgs(_mouseLocation, SelectedFrame, ss.GraphSlice));
                                    else
                                        OnScooterMoved(new PlotScooterEventArgs(_mouseLocation, SelectedFrame, scooter));
                                }
                                break;
                            // Recomputes the rectangle only in Pointer or Zoom mouse modes.
                            case MouseDragMode.Zoom:
                                if (_mouseMode == MouseMode.Pointer || _mouseMode == MouseMode.Zoom)
                                    CalculateMouseDragRegion();
                                break;
                            case MouseDragMode.Rotate3D:
                                if (_mouseMode == MouseMode.Pointer || _mouseMode == MouseMode.Camera)
                                {
                                    this.Cursor = Cursors.ScrollAll;
                                    // Deltas are taken from the previous move and halved, so a 10
                                    // px move right calls RotateCamera(5, 0); resetting the start
                                    // makes the next delta incremental.
                                    double deltaX = _mouseDragEnd.X - _mouseDragStart.X;
                                    double deltaY = _mouseDragEnd.Y - _mouseDragStart.Y;
                                    _mouseDragStart = _mouseDragEnd;
                                    (SelectedFrame.GraphLayout as IGraphLayout3D).RotateCamera(deltaX/2, deltaY/2);
                                }
                                break;
                        }
                    }

                    over = true;
                }
            }

            // The tooltip shows only over the plot area, never while rotating, and only in Pointer
            // or Properties mode; outside it is hidden and the cursor reverts.
            if (over)
                SetToolTip(_mouseDragMode != MouseDragMode.Rotate3D && (_mouseMode == MouseMode.Pointer || _mouseMode == MouseMode.Properties));
            else
            {
                SetToolTip(false);
                this.Cursor = Cursors.Arrow;
            }
        }

        protected virtual void OnScooterMoved(PlotScooterEventArgs e)
        {
            EventHandler<PlotScooterEventArgs> temp = ScooterMoved;
            if (temp != null)
                temp(this, e);
        }

        protected virtual void OnSliceMoved(PlotSliceEventArgs e)
        {
            EventHandler<PlotSliceEventArgs> temp = SliceMoved;
            if (temp != null)
                temp(this, e);
        }

        /// <summary>
        /// Builds the zoom rectangle from the drag start and end in plot-area pixels. Shift makes
        /// it square using the longer side; Control makes the start point the centre. The result is
        /// clamped to the plot area, normalised, and stored as fractions in SelectedArea.
        /// </summary>
        private void CalculateMouseDragRegion()
        {
            AxesVisual a = SelectedFrame.GraphLayout.Graph.Axes.Renderer.Visual as AxesVisual;

            Point p = a.PlotAreaToHost(_mouseDragStart);
            Point p1 = a.PlotAreaToHost(_mouseDragEnd);
            double l = p.X, t = p.Y, r = p1.X, b = p1.Y;
            if ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)
            {
                // Keeps the direction of the shorter side. Start (0,0), end (30,-10) gives b =
                // -30. A zero-length side has sign 0 and stays zero.
                if (Math.Abs(r - l) > Math.Abs(b - t))
                    b = t + Math.Abs(r - l) * Math.Sign(b - t);
                else
                    r = l + Math.Abs(b - t) * Math.Sign(r - l);
            }

            if ((Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control)
            {
                // Mirrors the start across itself: start (100,100), end (150,120) gives l = 50, t
                // = 80, a rectangle 50..150 by 80..120 centred on the start point.
                l -= (r - l);
                t -= (b - t);
            }

            l = Math.Min(Math.Max(0, l), a.PlotArea.Width);
            r = Math.Min(Math.Max(0, r), a.PlotArea.Width);
            t = Math.Min(Math.Max(0, t), a.PlotArea.Height);
            b = Math.Min(Math.Max(0, b), a.PlotArea.Height);

            // Sides are swapped so width and height are non-negative, because the Rect constructor
            // rejects negative sizes.
            if (l > r)
            { double temp = r; r = l; l = temp; }
            if (t > b)
            { double temp = b; b = t; t = temp; }

            // For a 400 px wide plot area, l = 50 and r = 150 give X = 0.125 and Width = 0.25.
            _selectedFrameVisual.SelectedArea = new Rect(l / a.PlotArea.Width, t / a.PlotArea.Height, (r - l) / a.PlotArea.Width, (b - t) / a.PlotArea.Height);
            SetMouseDragRegion();
            // The rectangle is shown only while dragging with Zoom allowed and when both sides
            // exceed 4 px. That flag later decides whether the release zooms.
            SetMouseDragVisual(_mouseDrag && ((_interactions & PlotControlInteractions.Zoom) == PlotControlInteractions.Zoom) && _mouseSelectRegion.Width > 4 && _mouseSelectRegion.Height > 4);
        }

        /// <summary>
        /// Builds the tooltip text, updates per-axis tracked values and tolerances, lets PointTrack
        /// handlers adjust or cancel it, and places the tooltip grid next to the cursor. Tracked
        /// values are updated for the X, X2, Y and Y2 axes whatever TrackMode is. TrackMode only
        /// decides whether series over-text or formatted axis values form the text.
        /// </summary>
        private void SetToolTip(bool visible)
        {
            bool recalc = false;
            string text = string.Empty;

            if (visible && _selectedFrameVisual != null)
            {
                StringBuilder sb = new StringBuilder();
                // Each series contributes its own MouseOverText, one line per series, skipping
                // empty ones.
                if (TrackMode == MouseTrackMode.SeriesValues)
                {
                    foreach (IDataSeries series in SelectedFrame.GraphLayout.Graph.DataSeriesCollection)
                    {
                        DataSeriesVisual dsv = series.Renderer.Visual as DataSeriesVisual;
                        if (dsv != null && !string.IsNullOrEmpty(dsv.MouseOverText))
                        {
                            if (sb.Length > 0)
                                sb.Append("\n");
                            sb.Append(dsv.MouseOverText);
                        }
                    }
                }

                {
                    AxesVisual a = SelectedFrame.GraphLayout.Graph.Axes.Renderer.Visual as AxesVisual;
                    Point p = a.PlotAreaToHost(_mouseLocation);
                    foreach (IGraphAxis axis in SelectedFrame.GraphLayout.Graph.Axes.AxisCollection)
                    {
                        double fraction, fracTolerance;
                        switch (axis.Id)
                        {
                            case PlotAxisID.X:
                            case PlotAxisID.X2:
                                fraction = p.X / a.PlotArea.Width;
                                // One pixel expressed as a fraction: on a 400 px wide area this is
                                // 0.0025.
                                fracTolerance = 1 / a.PlotArea.Width;
                                break;
                            case PlotAxisID.Y:
                            case PlotAxisID.Y2:
                                fraction = 1 - p.Y / a.PlotArea.Height;
                                fracTolerance = 1 / a.PlotArea.Height;
                                break;
                            default:
                                // Axes other than X, X2, Y and Y2 are not tracked.
                                continue;
                        }

                        bool valid;
                        // An invalid unmap, for example outside the axis range, leaves that axis's
                        // entries unchanged.
                        object v = axis.AxisAnnotator.AxisFractionUnmapValue(axis, fraction, out valid);
                        if (valid)
                        {
                            if (TrackMode == MouseTrackMode.AxisValues)
                            {
                                text = axis.AxisAnnotator.AxisFractionToValueString(axis, fraction);
                                if (sb.Length > 0)
                                    sb.Append("\n");
                                sb.Append(text);
                            }
                            
                            if (_trackValues.ContainsKey(axis.Id))
                            {
                                if (_trackValues[axis.Id] != v)
                                {
                                    _trackValues[axis.Id] = v;
                                    recalc = true;
                                }
                            }
                            else
                            {
                                _trackValues.Add(axis.Id, v);
                                recalc = true;
                            } 

                            // Once recalc is set it stays set for the rest of the loop, so later
                            // axes in the same pass also get their tolerance recomputed.
                            if (recalc)
                            {
                                object tol = CalculateTolerance(axis, v, fraction, fracTolerance);
                                if (_tolerances.ContainsKey(axis.Id))
                                    _tolerances[axis.Id] = tol;
                                else
                                    _tolerances.Add(axis.Id, tol);
                            }
                        }
                    }
                }

                text = sb.ToString();
            }

            // PointTrack is raised only when a tracked value changed. Handlers may rewrite the
            // text or clear Visible, and empty text also hides the tooltip.
            if (recalc && _selectedFrameVisual != null)
            {
                PlotTrackEventArgs e = new PlotTrackEventArgs(visible, _mouseLocation, _trackValues, _tolerances, SelectedFrame, text) { PlotControl = this };
                OnPointTrack(e);
                text = e.Text;
                visible = visible && e.Visible && !string.IsNullOrEmpty(text);
            }

            // The Track interaction flag must be set for the tooltip to appear.
            if (visible && (_interactions & PlotControlInteractions.Track) == PlotControlInteractions.Track)
            {
                _trackGrid.Visibility = Visibility.Visible;
                SetToolTipGrid(text);
                // Measures with unlimited space to get the grid's natural size before placing it.
                _trackGrid.Measure(new Size(Double.PositiveInfinity, Double.PositiveInfinity));

                // The tooltip is offset 4 px from the cursor and flipped if it would overflow.
                // Mouse at x = 380, width 60, control 400 wide: 384 + 60 > 400, so l = 384 - 68 =
                // 316, leaving 4 px to the left of the cursor.
                double l = _mouseLocation.X + 4;
                double t = _mouseLocation.Y + 4;
                double width = _trackGrid.DesiredSize.Width;
                double height = _trackGrid.DesiredSize.Height;

                if (l + width > this.RenderSize.Width)
                    l -= width + 8;
                if (t + height > this.RenderSize.Height)
                    t -= height + 8;

                AddChildVisual(_trackGrid, l, t);
            }
            else
            {
                _trackGrid.Visibility = Visibility.Collapsed;
                RemoveChildVisual(_trackGrid);
            }
        }

        /// <summary>
        /// Lays the text out as a table: lines become rows and tab-separated parts become columns.
        /// Row and column definitions are only added here, so definitions from earlier longer texts
        /// are reused, while children are rebuilt each time. "X\t1.5\nY\t2\nTitle" gives three rows
        /// and two columns, with "Title" spanning both.
        /// </summary>
        private void SetToolTipGrid(string text)
        {
            string[] textRows = text.Split('\n');
            Grid g = _trackGrid;
            g.Children.Clear();
            List<TextBlock> mergedCells = new List<TextBlock>();
            for (int r = 0; r < textRows.Length; r++)
            {
                if (g.RowDefinitions.Count == r)
                {
                    RowDefinition rd = new RowDefinition();
                    rd.Height = GridLength.Auto;
                    g.RowDefinitions.Add(rd);
                }
                string textRow = textRows[r];
                string[] textCols = textRow.Split('\t');
                for (int c = 0; c < textCols.Length; c++)
                {
                    if (g.ColumnDefinitions.Count == c)
                        g.ColumnDefinitions.Add(new ColumnDefinition());
                    TextBlock tb = new TextBlock();
                    tb.Text = textCols[c];
                    tb.TextWrapping = TextWrapping.NoWrap;
                    tb.VerticalAlignment = VerticalAlignment.Center;
                    Grid.SetRow(tb, r);
                    Grid.SetColumn(tb, c);
                    tb.Padding = new Thickness(1);
                    g.Children.Add(tb);
                    // Lines with no tab span every column once all rows are known, so headings are
                    // not squeezed into the first column.
                    if (textCols.Length == 1)
                        mergedCells.Add(tb);
                }
            }
            foreach (TextBlock tb in mergedCells)
                Grid.SetColumnSpan(tb, g.ColumnDefinitions.Count);
        }

        /// <summary>
        /// Estimates the value span of one pixel at the cursor. It unmaps fraction ±
        /// fractionTolerance, converts to doubles, and returns the larger one-sided difference as
        /// an axis delta value. For v = 10 with neighbours 10.2 and 9.9, d1 = 0.2 and d2 = 0.1,
        /// giving 0.2. If only one side is a number it is used alone. Null inputs, NaN inputs or
        /// two NaN sides give null.
        /// </summary>
        private static object CalculateTolerance(IGraphAxis axis, object value, double fraction, double fractionTolerance)
        {
            if (axis == null || value == null || Double.IsNaN(fraction) || Double.IsNaN(fractionTolerance))
                return null;
            bool valid;
            object t1 = axis.AxisAnnotator.AxisFractionUnmapValue(axis, fraction + fractionTolerance, out valid);
            object t2 = axis.AxisAnnotator.AxisFractionUnmapValue(axis, fraction - fractionTolerance, out valid);
            double v = PlotSupport.ValueToDouble(axis, value, out valid);
            double d1 = PlotSupport.ValueToDouble(axis, t1, out valid) - v;
            double d2 = v - PlotSupport.ValueToDouble(axis, t2, out valid);
            if (!Double.IsNaN(d1) && !Double.IsNaN(d2))
                return PlotSupport.DoubleToDeltaValue(axis, Math.Max(d1, d2), out valid);
            else if (!Double.IsNaN(d1))
                return PlotSupport.DoubleToDeltaValue(axis, d1, out valid);
            else if (!Double.IsNaN(d2))
                return PlotSupport.DoubleToDeltaValue(axis, d2, out valid);
            return null;
        }


        protected virtual void OnPointTrack(PlotTrackEventArgs e)
        {
            EventHandler<PlotTrackEventArgs> temp = PointTrack;
            if (temp != null)
                temp(this, e);
        }

        /// <summary>
        /// Places the dashed rectangle at _mouseSelectRegion or removes it, and records the state
        /// that the next release uses to decide whether to zoom.
        /// </summary>
        private void SetMouseDragVisual(bool showDragRegion)
        {
            if (showDragRegion)
            {
                _mouseDragVisual.Width = _mouseSelectRegion.Width;
                _mouseDragVisual.Height = _mouseSelectRegion.Height;
                AddChildVisual(_mouseDragVisual, _mouseSelectRegion.Left, _mouseSelectRegion.Top);
            }
            else
                RemoveChildVisual(_mouseDragVisual);

            _mouseDragVisible = showDragRegion;
        }

        /// <summary>
        /// A press promotes the hovered visual to selected and starts a drag at the press point.
        /// Pointer capture at the end keeps move and release events arriving after the cursor
        /// leaves the control.
        /// </summary>
        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            Focus();
            base.OnMouseLeftButtonDown(e);

            if (_interactions == PlotControlInteractions.None)
                return;

            SetSelectedVisual();
            _mouseDrag = true;
            _mouseLocation = e.GetPosition(this);
            _mouseDragStart = _mouseLocation;

            if (_mouseMode == MouseMode.Pointer)
            {
                // AddSlice selects the new slice's end scooter. If that visual is a scooter
                // visual, the next check switches to Scooter dragging, so the same drag stretches
                // the slice.
                if (_mouseDragMode == MouseDragMode.Slice)
                    AddSlice();

                if (_selectedVisual is GraphScooterVisual)
                    _mouseDragMode = MouseDragMode.Scooter;
            }

            PerformMouseMove();
            this.CaptureMouse();
        }

        /// <summary>
        /// Creates a zero-width slice on the X axis at the cursor: start and end are both the
        /// unmapped value, and the fill is green at alpha 33. If the unmap fails, the values are
        /// left unset. After redrawing, the end scooter's visual becomes the selected visual.
        /// </summary>
        private void AddSlice()
        {
            if (_selectedFrameVisual != null)
            {
                IGraph g = _selectedFrameVisual.PlotFrame.GraphLayout.Graph;
                IGraphAxis a = g.Axes.GetAxis(PlotAxisID.X);
                AxesVisual av = SelectedFrame.GraphLayout.Graph.Axes.Renderer.Visual as AxesVisual;
                Point p = av.PlotAreaToHost(_mouseLocation);
                double fraction = p.X / av.PlotArea.Width;
                IGraphSlice slice = g.NewSlice();
                slice.LinkedAxisId = PlotAxisID.X;
                bool valid;
                object v = a.AxisAnnotator.AxisFractionUnmapValue(a, fraction, out valid);
                if (valid)
                {
                    slice.StartValue = v;
                    slice.EndValue = v;
                }
                Color c = Colors.Green; c.A = 33;
                slice.Fill = new SolidColorBrush(c);
                OnSliceAdded(new PlotSliceEventArgs(_mouseLocation, SelectedFrame, slice));
                Refresh();
                _selectedVisual = (slice as GraphSlice).EndScooter.Renderer.Visual as PlotCanvasBase;
            }
        }

        protected virtual void OnSliceAdded(PlotSliceEventArgs e)
        {
            EventHandler<PlotSliceEventArgs> temp = SliceAdded;
            if (temp != null)
                temp(this, e);
        }

        /// <summary>
        /// Visits every visual under the point; Continue keeps the walk going. Only elements whose
        /// parent is a plot canvas are passed on, and OnVisualClick reacts only to frame visuals.
        /// </summary>
        HitTestResultBehavior ClickHitTestCallback(HitTestResult result)
        {
            if (result != null)
            {
                FrameworkElement fe;
                if ((fe = result.VisualHit as FrameworkElement) != null)
                {
                    PlotCanvasBase pc;
                    if ((pc = fe.Parent as PlotCanvasBase) != null)
                    {
                        OnVisualClick(pc);
                    }
                }
            }

            return HitTestResultBehavior.Continue;
        }

        /// <summary>
        /// Clears the old selection mark before marking the new one; the new selection may be null.
        /// </summary>
        private void SetSelectedVisual()
        {
            if (_selectedVisual != null)
                _selectedVisual.IsSelected = false;
            _selectedVisual = _selectableVisual;
            if (_selectedVisual != null)
                _selectedVisual.IsSelected = true;
        }

        /// <summary>
        /// Resets the candidate before hit testing so an empty spot clears it. With showSelection
        /// true a change is promoted at once; mouse moves pass false.
        /// </summary>
        private void GetSelectableVisual(bool showSelection)
        {
            _selectableVisual = null;
            VisualTreeHelper.HitTest(this, null, new HitTestResultCallback(SelectableHitTestCallback), new PointHitTestParameters(_mouseLocation));
            if (_selectableVisual != _selectedVisual)
            {
                if (showSelection)
                    SetSelectedVisual();
            }
        }

        /// <summary>
        /// WPF reports hits from the topmost visual down, so stopping at the first selectable plot
        /// canvas picks the topmost one.
        /// </summary>
        HitTestResultBehavior SelectableHitTestCallback(HitTestResult result)
        {
            if (result != null)
            {
                FrameworkElement fe;
                if ((fe = result.VisualHit as FrameworkElement) != null)
                {
                    PlotCanvasBase pc;
                    if ((pc = fe.Parent as PlotCanvasBase) != null && pc.IsSelectable)
                    {
                        _selectableVisual = pc;
                        return HitTestResultBehavior.Stop;
                    }
                }
            }
            return HitTestResultBehavior.Continue;
        }

        protected virtual void OnPlotClick(PlotClickEventArgs e)
        {
            EventHandler<PlotClickEventArgs> temp = PlotClick;
            if (temp != null)
                temp(this, e);
        }

        /// <summary>
        /// The drag mode returns to the default on every release, so Slice and Scooter modes last
        /// for one gesture only. A PlotClick handler that sets Handled stops the click hit test and
        /// the Properties-mode menu.
        /// </summary>
        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            this.ReleaseMouseCapture();
            _lastClickTime = DateTime.Now;
            bool handled = false;
            _mouseDragMode = DefaultDragMode;

            if (!_onDoubleClicked)
            {
                PlotClickEventArgs ea = new PlotClickEventArgs(_mouseLocation, SelectedFrame) { PlotControl = this };
                OnPlotClick(ea);
                handled = ea.Handled;
            }

            base.OnMouseLeftButtonUp(e);
            // Zooming happens only if the rectangle was visible, a non-zero area was selected and
            // Zoom is allowed.
            if (_mouseDrag)
            {
                _mouseDrag = false;
                if (_mouseDragVisible)
                {
                    _mouseDragVisible = false;
                    if (_selectedFrameVisual != null && _selectedFrameVisual.SelectedArea != PlotSupport.ZeroRectangle && (_interactions & PlotControlInteractions.Zoom) == PlotControlInteractions.Zoom)
                        SetZoom(_selectedFrameVisual.SelectedArea);
                }
            }

            // Clearing the flag here limits its effect to the single release that follows a double
            // click.
            if (_onDoubleClicked)
                _onDoubleClicked = false;
            else if (!handled)
            {
                Point p = e.GetPosition(this);
                VisualTreeHelper.HitTest(this, null, new HitTestResultCallback(ClickHitTestCallback), new PointHitTestParameters(p));
                if (_mouseMode == MouseMode.Properties)
                    ShowContextMenu(p, e);
            }
        }

        /// <summary>
        /// Moves the GraphScroll subscription from the old layout to the new one, and only when the
        /// frame visual actually changes, so the same layout is never subscribed twice by this
        /// path.
        /// </summary>
        private void SetSelectedFrameVisual(PlotFrameVisual frameVisual)
        {
            if (frameVisual != _selectedFrameVisual)
            {
                if (_selectedFrameVisual != null && _selectedFrameVisual.PlotFrame != null && _selectedFrameVisual.PlotFrame.GraphLayout is IScrollableGraph)
                    (_selectedFrameVisual.PlotFrame.GraphLayout as IScrollableGraph).GraphScroll -= _handleGraphScroll;

                _selectedFrameVisual = frameVisual;

                if (_selectedFrameVisual != null && _selectedFrameVisual.PlotFrame != null && _selectedFrameVisual.PlotFrame.GraphLayout is IScrollableGraph)
                    (_selectedFrameVisual.PlotFrame.GraphLayout as IScrollableGraph).GraphScroll += _handleGraphScroll;
            }
        }

        /// <summary>
        /// Only frame visuals matter. Selecting a different frame resets the tracked values and
        /// tolerances, sets the plot's SelectedFrame, and redraws so Refresh picks up the new frame
        /// visual. The drag region and hover state are then recomputed before SelectAction is
        /// raised.
        /// </summary>
        private void OnVisualClick(PlotCanvasBase pc)
        {
            PlotFrameVisual pfv;
            if ((pfv = pc as PlotFrameVisual) != null)
            {
                IPlotFrame fr = pfv.PlotFrame;
                if (fr != _plot.SelectedFrame)
                {
                    _trackValues = new Dictionary<PlotAxisID, object>();
                    _tolerances = new Dictionary<PlotAxisID, object>();
                    _plot.SelectedFrame = fr;
                    Refresh();
                    if (_selectedFrameVisual != null)
                    {
                        SetMouseDragRegion();
                        PerformMouseMove();
                    }
                    OnSelectAction(new PlotClickEventArgs(_mouseLocation, SelectedFrame) { PlotControl = this });
                }
            }
        }

        /// <summary>
        /// Wraps the current position and frame as a single-item selection for the context-menu
        /// actions.
        /// </summary>
        private IList<PlotClickEventArgs> GetSelection()
        {
            return new SelectedItemCollection<PlotClickEventArgs>(new PlotClickEventArgs(_mouseLocation, SelectedFrame) { PlotControl = this });
        }

        /// <summary>
        /// A double click is offered to DoubleClickAction first; if no handler marks it handled,
        /// the selected frame's maximised state is toggled.
        /// </summary>
        protected override void OnMouseDoubleClick(MouseButtonEventArgs e)
        {
            _onDoubleClicked = true;
            e.Handled = PerformDoubleClick();

            base.OnMouseDoubleClick(e);
            if (e.Handled)
                return;

            ToggleMaximisedFrame();
        }

        private bool PerformDoubleClick()
        {
            PlotClickEventArgs ea = new PlotClickEventArgs(_mouseLocation, SelectedFrame) { PlotControl = this };
            OnDoubleClickAction(ea);
            return ea.Handled;
        }

        /// <summary>
        /// Toggles between maximising the selected frame and showing all frames. The drag state is
        /// cleared afterwards so a rectangle from the old layout is not left showing.
        /// </summary>
        private void ToggleMaximisedFrame()
        {
            if (_selectedFrameVisual != null)
            {
                IPlotFrame fr = _selectedFrameVisual.PlotFrame;
                if (_plot.MaximisedFrame == fr)
                    _plot.MaximisedFrame = null;
                else
                    _plot.MaximisedFrame = fr;

                Refresh();
                _mouseDrag = false;
                _mouseDragVisible = false;
                SetMouseDragRegion();
            }
        }

        protected override void OnMouseWheel(MouseWheelEventArgs e)
        {
            base.OnMouseWheel(e);

            // One standard wheel notch is 120, so a notch up gives 1.0 and a notch down gives
            // -1.0.
            DoMouseWheel(e.Delta / 120.0);
        }

        /// <summary>
        /// Zooms about the cursor by the reciprocal of MouseWheelZoomFactor at twice the notch
        /// count. The focal point comes from the frame's client mapping in 3D and from the axes'
        /// plot area in 2D. Zero deltas and a missing Zoom flag are ignored.
        /// </summary>
        private void DoMouseWheel(double delta)
        {
            if ((_interactions & PlotControlInteractions.Zoom) != PlotControlInteractions.Zoom)
                return;

            if (_selectedFrameVisual != null)
            {
                if (delta != 0)
                {
                    double zoomFactor = 1 / StandardValues.MouseWheelZoomFactor(2 * delta);
                    Point p;
                    if (SelectedFrame.GraphLayout.Graph.Is3D)
                        p = _selectedFrameVisual.ClientToHost(_mouseLocation);
                    else
                    {
                        AxesVisual a = SelectedFrame.GraphLayout.Graph.Axes.Renderer.Visual as AxesVisual;
                        p = a.PlotAreaToHost(_mouseLocation);
                    }
                    SetZoom(p, zoomFactor);
                }
            }
        }

        /// <summary>
        /// Zooms about the centre of the selected frame's render area; the commands use it.
        /// </summary>
        private void SetZoom(double zoomFactor)
        {
            if (_selectedFrameVisual != null)
                SetZoom(new Point(_selectedFrameVisual.RenderArea.Width / 2, _selectedFrameVisual.RenderArea.Height / 2), zoomFactor);
        }

        /// <summary>
        /// Converts a focal point and factor into a fractional zoom rectangle that keeps the focal
        /// point's fraction fixed. Width 400, centre x = 100, factor 0.5 gives l = 50 and w = 200,
        /// so X = 0.125 and Width = 0.5. The point at 0.25 stays at 0.125 + 0.25 * 0.5 = 0.25.
        /// </summary>
        private void SetZoom(Point centre, double zoomFactor)
        {
            if (_selectedFrameVisual != null)
            {
                Rect modelView;
                if (_selectedFrameVisual.PlotFrame.GraphLayout.Graph.Is3D)
                    modelView = new Rect(0, 0, _selectedFrameVisual.RenderArea.Width, _selectedFrameVisual.RenderArea.Height);
                else
                {
                    AxesVisual a = SelectedFrame.GraphLayout.Graph.Axes.Renderer.Visual as AxesVisual;
                    modelView = new Rect(0, 0, a.PlotArea.Width, a.PlotArea.Height);
                }
                double l = centre.X * (1 - zoomFactor);
                double t = centre.Y * (1 - zoomFactor);
                double w = zoomFactor * modelView.Width;
                double h = zoomFactor * modelView.Height;
                SetZoom(new Rect(l / modelView.Width, t / modelView.Height, w / modelView.Width, h / modelView.Height));
            }
        }

        /// <summary>
        /// Leaving the control restores the arrow cursor and hides the tooltip.
        /// </summary>
        protected override void OnMouseLeave(MouseEventArgs e)
        {
            base.OnMouseLeave(e);
            this.Cursor = Cursors.Arrow;
            SetToolTip(false);
        }

        protected override void OnMouseEnter(MouseEventArgs e)
        {
            base.OnMouseEnter(e);
        }

        /// <summary>
        /// Applies the zoom, redraws, and realigns the drag rectangle. The tooltip is refreshed if
        /// it is showing because the values under the cursor change. GraphZoom is then raised.
        /// SelectedFrame is dereferenced directly, so callers check for a selected frame first.
        /// </summary>
        private void SetZoom(Rect zoomRegion)
        {
            SelectedFrame.GraphLayout.SetZoom(zoomRegion);
            Refresh();
            SetMouseDragRegion();
            SetToolTip(_trackGrid.Visibility == Visibility.Visible);
            OnGraphZoom(new PlotZoomEventArgs(_mouseLocation, SelectedFrame, zoomRegion, false){ PlotControl = this });
        }

        /// <summary>
        /// Derived from the selected frame visual, which Refresh keeps in step with the plot's
        /// SelectedFrame.
        /// </summary>
        private IPlotFrame SelectedFrame
        {
            get { return _selectedFrameVisual == null ? null : _selectedFrameVisual.PlotFrame; }
        }

        /// <summary>
        /// Scrolling the graph is reported as a zoom change with the scrolled area.
        /// </summary>
        void scrollGraph_GraphScroll(object sender, GraphScrollEventArgs e)
        {
            OnGraphZoom(new PlotZoomEventArgs(_mouseLocation, SelectedFrame, e.ZoomArea, false) { PlotControl = this });
        }

        /// <summary>
        /// Converts the frame's fractional SelectedArea back to control coordinates and redisplays
        /// the rectangle with its current visibility, keeping it aligned after zooms and redraws.
        /// </summary>
        private void SetMouseDragRegion()
        {
            if (_selectedFrameVisual != null)
            {
                AxesVisual a = SelectedFrame.GraphLayout.Graph.Axes.Renderer.Visual as AxesVisual;
                Point p = a.HostToPlotArea(new Point(_selectedFrameVisual.SelectedArea.Left * a.PlotArea.Width, _selectedFrameVisual.SelectedArea.Top * a.PlotArea.Height));
                _mouseSelectRegion.X = p.X;
                _mouseSelectRegion.Y = p.Y;
                _mouseSelectRegion.Width = _selectedFrameVisual.SelectedArea.Width * a.PlotArea.Width;
                _mouseSelectRegion.Height = _selectedFrameVisual.SelectedArea.Height * a.PlotArea.Height;
                SetMouseDragVisual(_mouseDragVisible);
            }
        }

        public void Refresh()
        {
            Refresh(RenderSize);
        }

        /// <summary>
        /// Redraws only when both sides reach 10 + 2 * PlotBorder (14 with the default 2). _oldSize
        /// is updated only when a draw happens, so a skipped small size still counts as changed
        /// next time. The tooltip is refreshed on any size change, even when drawing is skipped.
        /// </summary>
        public void Refresh(Size size)
        {
            bool sizeChanged = ((size.Width != _oldSize.Width) || (size.Height != _oldSize.Height));
            double minSize = 10 + 2 * _plotBorder;
            if (size.Width >= minSize && size.Height >= minSize)
            {
                _plot.RenderInitialise();
                // The drawing area is inset by the border on all sides.
                Rect rect = new Rect(_plotBorder, _plotBorder, size.Width - 2 * _plotBorder, size.Height - 2 * _plotBorder);
                _plot.Draw(ref rect, sizeChanged);
                if (_plot.SelectedFrame != null)
                    SetSelectedFrameVisual(_plot.SelectedFrame.Renderer.Visual as PlotFrameVisual);
                else
                    SetSelectedFrameVisual(null);
                _oldSize = size;
                mainCanvas.InvalidateArrange();
            }

            if (sizeChanged)
                SetToolTip(_trackGrid.Visibility == Visibility.Visible);
        }

        public IPlot Plot
        {
            get { return _plot; }
        }

        /// <summary>
        /// Negative values are ignored; a change triggers a redraw.
        /// </summary>
        public double PlotBorder
        {
            get { return _plotBorder; }
            set
            {
                if (value >= 0 && value != _plotBorder)
                {
                    _plotBorder = value;
                    Refresh();
                }
            }
        }

        /// <summary>
        /// Redraws at the new size, then rebuilds the drag start and end points from SelectedArea
        /// using the axes visual's size, and redisplays the rectangle with its current visibility.
        /// </summary>
        private void UserControl_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            Refresh(e.NewSize);

            if (_selectedFrameVisual != null)
            {
                AxesVisual a = SelectedFrame.GraphLayout.Graph.Axes.Renderer.Visual as AxesVisual;
                Point p = a.HostToPlotArea(new Point(a.Width * _selectedFrameVisual.SelectedArea.Left, a.Height * _selectedFrameVisual.SelectedArea.Top));
                _mouseDragStart.X = p.X;
                _mouseDragStart.Y = p.Y;
                _mouseDragEnd.X = _mouseDragStart.X + _selectedFrameVisual.SelectedArea.Width * a.Width;
                _mouseDragEnd.Y = _mouseDragStart.Y + _selectedFrameVisual.SelectedArea.Height * a.Height;
                SetMouseDragVisual(_mouseDragVisible);
            }
            else
                SetMouseDragVisual(false);
        }

        protected override void OnMouseRightButtonDown(MouseButtonEventArgs e)
        {
            Focus();
            base.OnMouseRightButtonDown(e);
        }

        /// <summary>
        /// Hit testing at the last mouse position first lets a right click select the frame under
        /// it, so the menu reflects that frame.
        /// </summary>
        protected override void OnMouseRightButtonUp(MouseButtonEventArgs e)
        {
            VisualTreeHelper.HitTest(this, null, new HitTestResultCallback(ClickHitTestCallback), new PointHitTestParameters(_mouseLocation));
            ShowContextMenu(_mouseLocation, e);
            base.OnMouseRightButtonUp(e);
        }

        /// <summary>
        /// Needs the ContextMenu interaction flag and at least one GetContextActions subscriber;
        /// the constructor adds one. The point is converted to screen coordinates, and the returned
        /// menu is kept so hover hit testing pauses while it is visible.
        /// </summary>
        private bool ShowContextMenu(Point location, RoutedEventArgs e)
        {
            if ((_interactions & PlotControlInteractions.ContextMenu) == PlotControlInteractions.ContextMenu)
            {
                if (GetContextActions != null)
                {
                    location = this.PointToScreen(location);
                    _contextMenu = ActionSupport<PlotClickEventArgs>.DoContextMenu(GetContextActions, this, null, GetSelection(), new Rect(location, location), e);
                }
            }

            return e.Handled;
        }

        void PlotCtrl_GetContextActions(object sender, GetActionsEventArgs<PlotClickEventArgs> actions)
        {
            BuildContextMenu(actions.Actions);
        }

        /// <summary>
        /// Export and import are offered even without a selected frame; every other item needs one.
        /// The trailing boolean arguments enable or disable items, for example graph copy and
        /// print, which need the frame visual.
        /// </summary>
        private void BuildContextMenu(IActionMenuCollection<PlotClickEventArgs> actions)
        {
            _contextMenuPosition = _mouseLocation;
            
            if (CanAddMenuItem(ContextMenuItems.XmlExport))
                actions.Add(new ActionMenu<PlotClickEventArgs>((string)PlotSupport.Resources["exportPlotMenu"], "export", miExportPlot_Click));

            if (CanAddMenuItem(ContextMenuItems.XmlImport))
                actions.Add(new ActionMenu<PlotClickEventArgs>((string)PlotSupport.Resources["importPlotMenu"], "import", miImportPlot_Click));

            if (SelectedFrame == null)
                return;

            ActionMenu<PlotClickEventArgs> item;

            if (CanAddMenuItem(ContextMenuItems.Copy))
            {
                item = new ActionMenu<PlotClickEventArgs>((string)PlotSupport.Resources["copyMenu"], "copy");
                item.Subitems.Add(new ActionMenu<PlotClickEventArgs>(
                    (string)PlotSupport.Resources["copyPlotMenu"], "copyPlot", miCopyPlot_Click));

                item.Subitems.Add(new ActionMenu<PlotClickEventArgs>(
                    (string)PlotSupport.Resources["copyGraphMenu"], "copyGraph", miCopyGraph_Click,
                    _selectedFrameVisual != null));

                actions.Add(item);
            }

            if (CanAddMenuItem(ContextMenuItems.Print))
            {
                item = new ActionMenu<PlotClickEventArgs>((string)PlotSupport.Resources["printMenu"], "print");
                item.Subitems.Add(new ActionMenu<PlotClickEventArgs>(
                    (string)PlotSupport.Resources["printPlotMenu"], "printPlot", miPrintPlot_Click));

                item.Subitems.Add(new ActionMenu<PlotClickEventArgs>(
                    (string)PlotSupport.Resources["printGraphMenu"], "printGraph", miPrintGraph_Click,
                    _selectedFrameVisual != null));

                actions.Add(item);
            }
            
            if (CanAddMenuItem(ContextMenuItems.ZoomReset))
                actions.Add(new ActionMenu<PlotClickEventArgs>((string)PlotSupport.Resources["resetZoomMenu"], "resetZoom", miResetZoom_Click,
                    _selectedFrameVisual != null));

            // Scooter items are offered only for 2D graphs. "Delete selected" is enabled only when
            // the selected visual is a scooter its owner allows the user to delete.
            if (CanAddMenuItem(ContextMenuItems.Scooters) && !SelectedFrame.GraphLayout.Graph.Is3D)
            {
                GraphScooterVisual ssv = _selectedVisual as GraphScooterVisual;
                actions.Add(new ActionMenu<PlotClickEventArgs>());

                item = new ActionMenu<PlotClickEventArgs>((string)PlotSupport.Resources["scootersMenu"], "scooters");
                item.Subitems.Add(new ActionMenu<PlotClickEventArgs>(
                    (string)PlotSupport.Resources["addVertScooterMenu"], "addVerticalScooter", miVerticalScooter_Click));

                item.Subitems.Add(new ActionMenu<PlotClickEventArgs>(
                    (string)PlotSupport.Resources["addHorizScooterMenu"], "addHorizontalScooter", miHorizontalScooter_Click));

                item.Subitems.Add(new ActionMenu<PlotClickEventArgs>(
                    (string)PlotSupport.Resources["deleteSelectedScooterMenu"], "deleteSelectedScooter",
                    miDeleteSelectedScooter_Click, (ssv != null && ssv.GraphScooter.UserCanDelete)));

                item.Subitems.Add(new ActionMenu<PlotClickEventArgs>(
                    (string)PlotSupport.Resources["deleteAllScootersMenu"], "deleteAllScooter", miDeleteAllScooters_Click));

                actions.Add(item);
            }

            if (CanAddMenuItem(ContextMenuItems.Properties))
            {
                actions.Add(new ActionMenu<PlotClickEventArgs>());
                actions.Add(new ActionMenu<PlotClickEventArgs>(
                    (string)PlotSupport.Resources["propertiesMenu"], "properties", miProperties_Click,
                    _selectedFrameVisual != null));
            }
        }

        /// <summary>
        /// Every bit of the requested item must be set, so a composite flag needs all its parts
        /// enabled.
        /// </summary>
        private bool CanAddMenuItem(ContextMenuItems item)
        {
            return ((_contextMenuItems & item) == item);
        }

        /// <summary>
        /// A value set here lasts until the next left button release resets it to the default.
        /// </summary>
        public MouseDragMode DragMode
        {
            get { return _mouseDragMode; }
            set { _mouseDragMode = value; }
        }

        /// <summary>
        /// SeriesValues builds the tooltip from series over-text; AxisValues builds it from
        /// formatted axis values.
        /// </summary>
        public MouseTrackMode TrackMode { get; set; }

        /// <summary>
        /// 3D frames rotate on drag, while 2D frames and the no-frame case zoom.
        /// </summary>
        private MouseDragMode DefaultDragMode
        {
            get { return _selectedFrameVisual != null && SelectedFrame.GraphLayout.Graph.Is3D ? MouseDragMode.Rotate3D : MouseDragMode.Zoom; }
        }
        
        void miAddSlice_Click(object sender, DoActionEventArgs<PlotClickEventArgs> e)
        {
            _mouseDragMode = MouseDragMode.Slice;
        }

        /// <summary>
        /// Places a user-editable vertical scooter on the X axis at the fraction where the menu was
        /// opened, redraws, then raises ScooterAdded.
        /// </summary>
        void miVerticalScooter_Click(object sender, DoActionEventArgs<PlotClickEventArgs> e)
        {
            if (_selectedFrameVisual != null)
            {
                IGraph g = SelectedFrame.GraphLayout.Graph;
                AxesVisual av = SelectedFrame.GraphLayout.Graph.Axes.Renderer.Visual as AxesVisual;
                Point p = av.PlotAreaToHost(_contextMenuPosition);
                double fraction = p.X / av.PlotArea.Width;
                IGraphScooter scooter = g.NewScooter();
                scooter.LinkedAxisId = PlotAxisID.X;
                scooter.ScooterPosition = fraction;
                scooter.UserCanFormat = scooter.UserMoveable = scooter.UserCanDelete = true;
                Refresh();
                OnScooterAdded(new PlotScooterEventArgs(_contextMenuPosition, SelectedFrame, scooter));
            }
        }

        void miHorizontalScooter_Click(object sender, DoActionEventArgs<PlotClickEventArgs> e)
        {
            if (_selectedFrameVisual != null)
            {
                IGraph g = SelectedFrame.GraphLayout.Graph;
                AxesVisual av = SelectedFrame.GraphLayout.Graph.Axes.Renderer.Visual as AxesVisual;
                Point p = av.PlotAreaToHost(_contextMenuPosition);
                // Y is inverted so the top of the plot area is fraction 1.
                double fraction = 1 - p.Y / av.PlotArea.Height;
                IGraphScooter scooter = g.NewScooter();
                scooter.LinkedAxisId = PlotAxisID.Y;
                scooter.ScooterPosition = fraction;
                scooter.UserCanFormat = scooter.UserMoveable = scooter.UserCanDelete = true;
                Refresh();
                OnScooterAdded(new PlotScooterEventArgs(_contextMenuPosition, SelectedFrame, scooter));
            }
        }

        protected virtual void OnScooterAdded(PlotScooterEventArgs e)
        {
            EventHandler<PlotScooterEventArgs> temp = ScooterAdded;
            if (temp != null)
                temp(this, e);
        }
        
        /// <summary>
        /// Walks the collection backwards so deleting an entry does not shift the indexes still to
        /// be visited. Only scooters marked deletable are removed, each with its own ScooterDeleted
        /// event, followed by one redraw.
        /// </summary>
        void miDeleteAllScooters_Click(object sender, DoActionEventArgs<PlotClickEventArgs> e)
        {
            if (_selectedFrameVisual != null)
            {
                IGraph g = SelectedFrame.GraphLayout.Graph;
                for (int i = g.ScooterCollection.Count - 1; i >= 0; i--)
                {
                    IGraphScooter gs = g.ScooterCollection[i];
                    if (gs.UserCanDelete)
                    {
                        g.DeleteScooter(gs);
                        OnScooterDeleted(new PlotScooterEventArgs(_mouseLocation, SelectedFrame, gs));
                    }
                }
                Refresh();
            }
        }

        /// <summary>
        /// The selection is cleared because its scooter no longer exists, then the graph is redrawn
        /// before ScooterDeleted is raised.
        /// </summary>
        void miDeleteSelectedScooter_Click(object sender, DoActionEventArgs<PlotClickEventArgs> e)
        {
            GraphScooterVisual ssv;
            if ((ssv = _selectedVisual as GraphScooterVisual) != null)
            {
                IGraph g = SelectedFrame.GraphLayout.Graph;
                IGraphScooter gs = ssv.GraphScooter;
                if (gs.UserCanDelete)
                {
                    g.DeleteScooter(gs);
                    _selectedVisual = null;
                    Refresh();
                    OnScooterDeleted(new PlotScooterEventArgs(_mouseLocation, SelectedFrame, gs));
                }
            }
        }

        protected virtual void OnScooterDeleted(PlotScooterEventArgs e)
        {
            EventHandler<PlotScooterEventArgs> temp = ScooterDeleted;
            if (temp != null)
                temp(this, e);
        }

        void miProperties_Click(object sender, DoActionEventArgs<PlotClickEventArgs> e)
        {
            ShowPropertiesDialog();
        }

        /// <summary>
        /// Opens the modal properties editor for the selected frame's layout and selected visual,
        /// and redraws only when it reports a change. It dereferences the frame visual, so the
        /// command and menu item enable it only when a frame is selected.
        /// </summary>
        private void ShowPropertiesDialog()
        {
            bool? propertiesChanged = PlotPropertiesDlg.ShowProperties(this, _selectedFrameVisual.PlotFrame.GraphLayout, _selectedVisual);
            if (propertiesChanged == true && propertiesChanged.HasValue)
                Refresh();
        }

		public void PerformPropertiesChanged()
        {
            // Public hook that raises PropertiesUpdated with the current position and frame.
            OnPropertiesUpdated(new PlotEventArgs(_mouseLocation, SelectedFrame) { PlotControl = this });
		}

		protected virtual void OnPropertiesUpdated(PlotEventArgs e)
        {
            EventHandler<PlotEventArgs> temp = PropertiesUpdated;
            if (temp != null)
                temp(this, e);
        }

        void miCopyPlot_Click(object sender, DoActionEventArgs<PlotClickEventArgs> e)
        {
            // One pixel is added to cover the fraction lost when truncating, so 300.6 becomes 301.
            CopyPlot((int)RenderSize.Width + 1, (int)RenderSize.Height + 1);
        }

        public void CopyPlot(int pixelWidth, int pixelHeight)
        {
            if (_plotVisual != null)
            {
                RenderTargetBitmap rtb = RenderPlotToBitmap(pixelWidth, pixelHeight);
                Clipboard.SetImage(rtb);
            }
        }

        /// <summary>
        /// Render the plot to a bitmap - with the specified pixel width and height.
        /// </summary>
        public RenderTargetBitmap RenderPlotToBitmap(int pixelWidth, int pixelHeight)
        {
            // The control is re-laid out at the requested size when it is hidden or the size
            // differs, with Refresh, Measure, Arrange and UpdateLayout in that order. A white
            // rectangle is rendered first because a new Pbgra32 bitmap starts transparent. At 96
            // DPI, pixels equal device-independent units.
            Size size = RenderSize;
            bool prepare = !this.IsVisible;
            if (size.Width != pixelWidth || size.Height != pixelHeight)
            {
                size = new Size((double)pixelWidth, (double)pixelHeight);
                prepare = true;
            }
            if (prepare)
            {
                Refresh(size);
                Measure(size);
                Arrange(new Rect(size));
                _plotVisual.UpdateLayout();
            }
            RenderTargetBitmap b = new RenderTargetBitmap(pixelWidth, pixelHeight, 96, 96, PixelFormats.Pbgra32);
            DrawingVisual drawing = new DrawingVisual();
            using (DrawingContext ctx = drawing.RenderOpen())
            {
                ctx.DrawRectangle(Brushes.White, null, new Rect(size));
            }
            b.Render(drawing);
            b.Render(_plotVisual);

            return b;
        }

        void miCopyGraph_Click(object sender, DoActionEventArgs<PlotClickEventArgs> e)
        {
            CopyGraph(_selectedFrameVisual.PlotFrame, (int)_selectedFrameVisual.RenderArea.Width + 1, (int)_selectedFrameVisual.RenderArea.Height + 1);
        }

        /// <summary>
        /// Copies one frame to the clipboard. A frame visual with a zero render size has never been
        /// laid out, so it is drawn and laid out at the requested pixel size first; otherwise its
        /// current rendering is used over a white background.
        /// </summary>
        public static void CopyGraph(IPlotFrame plotFrame, int pixelWidth, int pixelHeight)
        {
            if (plotFrame != null)
            {
                PlotFrameVisual pfv = null;
                if (plotFrame.Renderer.Visual.RenderSize == new Size(0, 0))
                {
                    Size sze = new Size((double)pixelWidth, (double)pixelHeight);
                    Rect rect = new Rect(sze);
                    pfv = plotFrame.Renderer.Visual as PlotFrameVisual;
                    pfv.RenderArea = rect;
                    plotFrame.Renderer.RenderInitialise();
                    plotFrame.Renderer.Draw(ref rect, true);
                    pfv.Measure(sze);
                    pfv.Arrange(new Rect(sze));
                }
                else
                    pfv = plotFrame.Renderer.Visual as PlotFrameVisual;
                Rect vRect = new Rect(0, 0, (double)pixelWidth, (double)pixelHeight);
                RenderTargetBitmap b = new RenderTargetBitmap(pixelWidth, pixelHeight, 96, 96, PixelFormats.Pbgra32);

                DrawingVisual drawing = new DrawingVisual();
                using (DrawingContext ctx = drawing.RenderOpen())
                {
                    ctx.DrawRectangle(Brushes.White, null, vRect);
                }
                b.Render(drawing);
                b.Render(pfv);

                Clipboard.SetImage(b);
            }
        }

        void miResetZoom_Click(object sender, DoActionEventArgs<PlotClickEventArgs> e)
        {
            ResetZoom();
        }

        /// <summary>
        /// Restores the full extent and redraws, then raises GraphZoom with a zero rectangle and
        /// the reset flag set.
        /// </summary>
        private void ResetZoom()
        {
            if (_selectedFrameVisual != null)
            {
                _selectedFrameVisual.PlotFrame.GraphLayout.ZoomReset();
                Refresh();
                OnGraphZoom(new PlotZoomEventArgs(_mouseLocation, SelectedFrame, PlotSupport.ZeroRectangle, true){ PlotControl = this});
            }
        }

        /// <summary>
        /// Also raises the ZoomFactor property change, which re-evaluates the zoom commands'
        /// CanExecute.
        /// </summary>
        public virtual void OnGraphZoom(PlotZoomEventArgs e)
        {
            EventHandler<PlotZoomEventArgs> temp = GraphZoom;
            if (temp != null)
                temp(this, e);

            RaisePropertyChanged("ZoomFactor");
        }

		/// <summary>
		/// The selection border is removed while printing and restored only when the plot has more
		/// than one frame. The plot canvas is painted through a uniform-stretch brush into a
		/// rectangle of its own size, then scaled to the page.
		/// </summary>
		void miPrintPlot_Click(object sender, DoActionEventArgs<PlotClickEventArgs> e)
        {
            if (_plotVisual != null)
            {
                PrintDialog pd = new PrintDialog();
                if (pd.ShowDialog() == true)
                {
                    if (_selectedFrameVisual != null)
                        _selectedFrameVisual.DrawFrameBorder(null);
                    PrintQueue pq = pd.PrintQueue;
                    PlotCanvasBase pc = _plotVisual as PlotCanvasBase;
                    VisualBrush vb = new VisualBrush(_plotVisual);
                    vb.Stretch = Stretch.Uniform;
                    DrawingVisual dv = new DrawingVisual();
                    using (DrawingContext ctx = dv.RenderOpen())
                    {
                        ctx.DrawRectangle(vb, null, new Rect(0,0,pc.RenderSize.Width, pc.RenderSize.Height));
                    }

                    pd.PrintVisual(PerformTransform(dv, pq, dv.ContentBounds.Width, dv.ContentBounds.Height, Stretch.Uniform), "BelneLia.Visualisation.Controls.Plot.1");

                    if (_selectedFrameVisual != null && _plot.Frames.Count > 1)
                        _selectedFrameVisual.DrawFrameBorder(PlotSupport.SelectedBorderPen);
                }
            }
        }

        /// <summary>
        /// Same as printing the plot, but only the selected frame's render area is drawn.
        /// </summary>
        void miPrintGraph_Click(object sender, DoActionEventArgs<PlotClickEventArgs> e)
        {
            if (_selectedFrameVisual != null)
            {
                PrintDialog pd = new PrintDialog();
                if (pd.ShowDialog() == true)
                {
                    _selectedFrameVisual.DrawFrameBorder(null);
                    PrintQueue pq = pd.PrintQueue;
                    VisualBrush vb = new VisualBrush(_selectedFrameVisual as PlotCanvasBase);
                    vb.Stretch = Stretch.Uniform;
                    DrawingVisual dv = new DrawingVisual();
                    using (DrawingContext ctx = dv.RenderOpen())
                    {
                        ctx.DrawRectangle(vb, null, new Rect(0, 0, _selectedFrameVisual.RenderArea.Width, _selectedFrameVisual.RenderArea.Height));
                    }

                    pd.PrintVisual(PerformTransform(dv, pq, dv.ContentBounds.Width, dv.ContentBounds.Height, Stretch.Uniform), "BelneLia.Visualisation.Controls.Plot.1");

                    if (_plot.Frames.Count > 1)
                        _selectedFrameVisual.DrawFrameBorder(PlotSupport.SelectedBorderPen);
                }
            }
        }

        void miPrintPreview_Click(object sender, DoActionEventArgs<PlotClickEventArgs> e)
        {
        }

        /// <summary>
        /// Scales the visual to fit the page inside 96-unit (one inch) margins and offsets it by
        /// the margin. For an 816 x 1056 page and 800 x 600 content, scaleX = 624 / 800 = 0.78 and
        /// scaleY = 864 / 600 = 1.44, so Uniform uses 0.78 for both. Fill keeps the separate
        /// scales.
        /// </summary>
        static Visual PerformTransform(Visual v, PrintQueue pq, double width, double height, Stretch stretch)
        {
            ContainerVisual cv = new ContainerVisual();

            const double margin = 96.0;
            PrintTicket pt = pq.UserPrintTicket;
            double availableWidth = pt.PageMediaSize.Width.Value;
            double availableHeight = pt.PageMediaSize.Height.Value;

            double scaleX = (availableWidth - margin * 2) / width;
            double scaleY = (availableHeight - margin * 2) / height;

            switch (stretch)
            {
                case Stretch.None:
                    scaleX = scaleY = 1.0;
                    break;
                case Stretch.Uniform:
                    scaleX = scaleY = Math.Min(scaleX, scaleY);
                    break;
                case Stretch.UniformToFill:
                    scaleX = scaleY = Math.Max(scaleX, scaleY);
                    break;
            }

            cv.Children.Add(v);
            cv.Transform = new MatrixTransform(scaleX, 0, 0, scaleY, margin, margin);

            return cv;
        }

        /// <summary>
        /// Writes the whole plot as indented UTF-8 XML; WriteStartDocument(true) marks the document
        /// standalone.
        /// </summary>
        void miExportPlot_Click(object sender, DoActionEventArgs<PlotClickEventArgs> e)
        {
            SaveFileDialog sd = new SaveFileDialog();
            sd.DefaultExt = "xml";
            sd.Filter = "Xml files|*.xml|All Files|*.*";
            sd.Title = (string)PlotSupport.Resources["exportPlotDialogTitle"];
            if (sd.ShowDialog() == true)
            {
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Indent = true;
                settings.Encoding = Encoding.UTF8;

                using (XmlWriter writer = XmlWriter.Create(sd.FileName, settings))
                {
                    writer.WriteStartDocument(true);
                    PlotSupport.WritePlotToXml(_plot, writer);
                    writer.WriteEndDocument();
                }
            }
        }

        /// <summary>
        /// DTDs are rejected, no resolver is set so external references are not fetched, and
        /// whitespace nodes are dropped. The parsed root is read into the plot, which is then
        /// redrawn.
        /// </summary>
        void miImportPlot_Click(object sender, DoActionEventArgs<PlotClickEventArgs> e)
        {
            OpenFileDialog od = new OpenFileDialog();
            od.Filter = "Xml files|*.xml|All Files|*.*";
            od.Multiselect = false;
            od.DefaultExt = "xml";
            od.Title = (string)PlotSupport.Resources["importPlotDialogTitle"];
            if (od.ShowDialog() == true)
            {
                XmlReaderSettings readerSettings = new XmlReaderSettings();
                readerSettings.DtdProcessing = DtdProcessing.Prohibit;
                readerSettings.XmlResolver = null;
                readerSettings.IgnoreWhitespace = true;
                using (XmlReader reader = XmlReader.Create(od.FileName, readerSettings))
                {
                    XDocument doc = XDocument.Load(reader);
                    PlotSupport.ReadFromXml(_plot, doc.Root);
                }

                Refresh();
            }
        }

        protected virtual void OnDoubleClickAction(PlotClickEventArgs e)
        {
            // PerformDoubleClick reads Handled from the wrapped args after this returns, so
            // handlers signal through them.
            if (DoubleClickAction != null)
                DoubleClickAction(this, new DoActionEventArgs<PlotClickEventArgs>(e, default(Rect)));
        }

        protected virtual void OnSelectAction(PlotClickEventArgs e)
        {
            if (SelectAction != null)
                SelectAction(this, new DoActionEventArgs<PlotClickEventArgs>(e, default(Rect)));
        }

        public event GetActionsEventHandler<PlotClickEventArgs> GetContextActions;
        public event DoActionEventHandler<PlotClickEventArgs> DoubleClickAction, SelectAction;

        #region Commands

        /// <summary>Gets a command that triggers a zoom-in operation -with the plot centre as the focus</summary>
        public System.Windows.Input.ICommand ZoomIn { get; private set; }

        /// <summary>Gets a command that triggers a zoom-out operation -with plot centre as focus</summary>
        public System.Windows.Input.ICommand ZoomOut { get; private set; }

        /// <summary>Gets a command that triggers a reset of the zoom. Results in full extent graph display.</summary>
        public System.Windows.Input.ICommand ZoomReset { get; private set; }

        /// <summary>Gets a command that triggers display of a properties editor</summary>
        public System.Windows.Input.ICommand Properties { get; private set; }

        /// <summary>This methods creates the commands that can be used with this plotter control</summary>
        private void SetupCommands()
        {
            // Zoom in and out use a fixed step about the render-area centre; ±2 equals the factor
            // for one wheel notch. Every command can execute only with a selected frame. The three
            // zoom commands are re-queried on ZoomFactor changes, but Properties is not.
            ZoomIn = new DelegateCommand(
                data => { 
                    SetZoom(1/StandardValues.MouseWheelZoomFactor(2));
                },
                data => { return (_selectedFrameVisual != null); }
                );

            ZoomOut = new DelegateCommand(
                data => {
                    SetZoom(1 / StandardValues.MouseWheelZoomFactor(-2));
                },
                data => { return (_selectedFrameVisual != null); }
                );

            ZoomReset = new DelegateCommand(
                data => {
                    ResetZoom();
                },
                data => { return (_selectedFrameVisual != null); }
                );

            Properties = new DelegateCommand(
                data => {
                    ShowPropertiesDialog();
                }, data => { return (_selectedFrameVisual != null); }
                );
        }

        #endregion

        #region INotifyPropertyChanged implementation

        /// <summary>An event that notifies when a dependecy property changes</summary>
        public event PropertyChangedEventHandler PropertyChanged = delegate { };

        /// <summary>Performs property change and command evaluation chanes notification</summary>
        /// <param name="propertyName">Name of property that changed</param>
        internal void RaisePropertyChanged(string propertyName)
        {
            // Commands are re-evaluated before listeners hear of the change. PropertyChanged
            // starts with an empty delegate, so it can be invoked without a null check.
            this.RaiseCommandsChanged(propertyName);
            this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>Performs command re-evaluation of a command dependent property changes</summary>
        /// <param name="propertyName">Name of dependent property that changed and requires dependent commands re0evaluation</param>
        private void RaiseCommandsChanged(String propertyName)
        {
            // Only ZoomFactor affects command state; the casts assume the commands are the
            // DelegateCommand instances created in SetupCommands.
            switch (propertyName)
            {
                case "ZoomFactor":
                    (ZoomIn as DelegateCommand).Changed();
                    (ZoomOut as DelegateCommand).Changed();
                    (ZoomReset as DelegateCommand).Changed();
                    break;
            }
        }

        #endregion
	}
}
