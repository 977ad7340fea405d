/*
 * Hosts a plot's rendered canvas in a WPF user control and turns mouse, wheel and menu input into
 * plot operations: frame selection, hover tracking tips, rubber-band and wheel zoom, scooter and
 * slice dragging, 3D camera rotation, and copy, print and XML export or import. Mouse move
 * hit-tests for a selectable canvas, then PerformMouseMove sets the cursor and acts on any drag
 * according to DragMode, and SetToolTip builds the tracking tip and raises PointTrack. Left button
 * down records the drag start and captures the mouse; button up either zooms to the dragged region
 * or raises PlotClick and hit-tests to select the frame under the pointer. Refresh redraws the
 * plot and re-syncs _selectedFrameVisual from the plot's selected frame. Most operations do
 * nothing while _selectedFrameVisual is null, and they share the pointer fields _mouseLocation,
 * _mouseDragStart and _mouseDragEnd.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Printing;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Effects;
using System.Windows.Media.Imaging;
using System.Windows.Media.Media3D;
using System.Windows.Shapes;
using System.Xml;
using System.Xml.Linq;
using BelneLia.Visualisation.Controls.Support;
using BelneLia.Visualisation.Controls.Support.Commands;
using Microsoft.Win32;

namespace BelneLia.Visualisation.Controls.Plot
{
    /// <summary>   
    /// PlotCtrl is the class that provides the on-screen plotting functionality for an underlying plot.
    /// </summary>
    /// <remarks>
    /// The following user extensions are supported:
    /// - context menu;
    /// - double-click events;
    /// - plot click events;
    /// - plot track events (mouse hover);
    /// - plot zoom events;
    /// - properties dialog enhancements;
    /// - scroll graphs;
    /// - selection events; and
    /// - visual-tree plot element extensions.
    /// 
    /// These include the AllowElementSelection dependency property that enables selection of plot elements
    /// and the SelectedElement property and its associated event that report when the
    /// selection of an element has changed.
    /// </remarks>    
    public partial class PlotCtrl : UserControl, ISupportsActions<PlotClickEventArgs>, INotifyPropertyChanged
    {
        /// <summary>
        /// The plot this control draws; the constructor takes its renderer visual and adds it to
        /// mainCanvas, and Refresh redraws it.
        /// </summary>
        Plot _plot = new Plot();
        /// <summary>
        /// Inset between the control edge and the drawn plot; Refresh draws only when each side is
        /// at least 10 plus twice this value.
        /// </summary>
        double _plotBorder = 2;
        private Canvas _plotVisual;
        private PlotControlInteractions _interactions = PlotControlInteractions.All;
        private Rectangle _mouseDragVisual;
        /// <summary>
        /// Stored once in the constructor so that SetSelectedFrameVisual unsubscribes the same
        /// delegate instance it subscribed.
        /// </summary>
        private EventHandler<GraphScrollEventArgs> _handleGraphScroll;
        /// <summary>
        /// Last value found under the pointer for each axis, passed to PointTrack handlers;
        /// OnVisualClick replaces it with a new dictionary when another frame is selected.
        /// </summary>
        Dictionary<PlotAxisID, object> _trackValues = new Dictionary<PlotAxisID, object>();
        /// <summary>
        /// Value tolerance for each axis, computed by CalculateTolerance whenever a tracked value
        /// changes and passed to PointTrack handlers with _trackValues.
        /// </summary>
        Dictionary<PlotAxisID, object> _tolerances = new Dictionary<PlotAxisID, object>();
        private PlotPen _dragPen;
        PlotCanvasBase _selectedVisual;
        Point _mouseLocation;
        Point _mouseDragStart;
        Point _mouseDragEnd;
        /// <summary>
        /// Rubber-band rectangle in control coordinates, rebuilt by SetMouseDragRegion from the
        /// frame's fractional SelectedArea.
        /// </summary>
        Rect _mouseSelectRegion;
        PlotFrameVisual _selectedFrameVisual;
        /// <summary>
        /// True from left button down until the matching button up, or until ToggleMaximisedFrame
        /// cancels the drag.
        /// </summary>
        bool _mouseDrag;
        /// <summary>
        /// Set by SetMouseDragVisual; button up zooms only when the rubber band was shown, so a
        /// plain click never zooms.
        /// </summary>
        bool _mouseDragVisible;
        /// <summary>
        /// Widest tip measured since the tip was last hidden, used to pull the tip in from the
        /// right edge without it jumping as its text width changes.
        /// </summary>
        double _maxGridWidth;
        /// <summary>
        /// Tracking tip panel; it starts collapsed and is a child of mainCanvas only while it is
        /// shown.
        /// </summary>
        Grid _trackGrid = new Grid { Visibility = Visibility.Collapsed };
        DateTime _lastClickTime = DateTime.MinValue;
        const int DOUBLE_CLICK_TIME = 175;
        /// <summary>
        /// Latest hover hit-test result, the candidate that the next left button down commits as
        /// _selectedVisual.
        /// </summary>
        PlotCanvasBase _selectableVisual;
        IScrollableGraph _scrollGraph;
        /// <summary>
        /// Set by OnMouseDoubleClick so the following button up raises no PlotClick, skips frame
        /// hit-testing and then clears the flag.
        /// </summary>
        bool _onDoubleClicked = false;
        ContextMenu _contextMenu;
        /// <summary>
        /// Pointer position saved when the context menu is built, so the scooter items place
        /// scooters where the menu was opened, not where the pointer is when an item is chosen.
        /// </summary>
        Point _contextMenuPosition;
        /// <summary>
        /// Size.Empty has infinite negative width and height, so the first successful Refresh
        /// always counts as a size change.
        /// </summary>
        Size _oldSize = Size.Empty;
        /// <summary>
        /// Backing field for DragMode; its getter can replace Rotate3D with the default mode.
        /// </summary>
        private MouseDragMode _mouseDragMode = MouseDragMode.Zoom;
        /// <summary>
        /// Left at its default, Pointer, the first member of MouseMode.
        /// </summary>
        private MouseMode _mouseMode;
        private ContextMenuItems _contextMenuItems = ContextMenuItems.All;

        /// <summary>
        /// Gets the currently selected element within the plot.
        /// </summary>
        public FrameworkElement SelectedElement
        {
            // Reads through the public identifier, which wraps the same property as the private
            // key.
            get { return (FrameworkElement)GetValue(SelectedElementProperty); }
            // A read-only dependency property can only be set through its key.
            internal set { SetValue(SelectedElementPropertyKey, value); }
        }

        /// <summary>
        /// The change callback runs only when the stored value really changes.
        /// </summary>
        private static readonly DependencyPropertyKey SelectedElementPropertyKey =
            DependencyProperty.RegisterReadOnly("SelectedElement", typeof(FrameworkElement), 
            typeof(PlotCtrl), new FrameworkPropertyMetadata(OnSelectedElementPropertyChanged));

        /// <summary>
        /// Identifies the read-only SelectedElement dependency property.
        /// </summary>
        public static readonly DependencyProperty SelectedElementProperty =
             SelectedElementPropertyKey.DependencyProperty;

        /// <summary>
        /// Moves the selection effect from the old element to the new one, then raises
        /// ElementSelectionChanged with both; either may be null when a selection is started or
        /// cleared.
        /// </summary>
        private static void OnSelectedElementPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The property is registered on PlotCtrl, so the owner is always this control type.
            PlotCtrl control = d as PlotCtrl;
            FrameworkElement oldValue = e.OldValue as FrameworkElement;
            FrameworkElement newValue = e.NewValue as FrameworkElement;
            if (oldValue != null)
                PlotSelection.RemoveSelectedEffect(oldValue);
            if (newValue != null)
                PlotSelection.AddSelectedEffect(newValue);
            control.OnElementSelectionChanged(new PlotElementSelectionChangedEventArgs(oldValue, newValue));
        }

        /// <summary>
        /// Gets or sets whether plot elements can be selected.
        /// </summary>
        public bool AllowElementSelection
        {
            get { return (bool)GetValue(AllowElementSelectionProperty); }
            set { SetValue(AllowElementSelectionProperty, value); }
        }

        /// <summary>
        /// Identifies the AllowElementSelection dependency property.
        /// </summary>
        public static readonly DependencyProperty AllowElementSelectionProperty =
            DependencyProperty.Register("AllowElementSelection", typeof(bool), typeof(PlotCtrl));

        /// <summary>
        /// Gets or sets which items are shown in the context (right-click) menu.
        /// </summary>
        public ContextMenuItems ContextMenuItems
        {
            // Flags tested by CanAddMenuItem each time the menu is built, so a change applies the
            // next time the menu opens.
            get { return _contextMenuItems; }
            set { _contextMenuItems = value; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PlotCtrl"/> class.
        /// </summary>
		public PlotCtrl()
		{
		    // initialise interface
			InitializeComponent();

            // retrieve the visual that is rendered
		    _plotVisual = _plot.Renderer.Visual;

            // add it to visual tree
			AddChildVisual(_plotVisual);

            // initialise mouse drag visual
		    _mouseDragVisual = new Rectangle();
		    // The dash pattern of this pen is copied to the rubber-band rectangle so it is drawn
		    // dashed.
		    _dragPen = PlotSupport.MakePen(Colors.Blue, LineStyle.Dash, 1);
		    _mouseDragVisual.Stroke = new SolidColorBrush(Colors.Blue);
            _mouseDragVisual.StrokeThickness = 1;
            _mouseDragVisual.StrokeDashArray = _dragPen.StrokeDashArray;
            // Alpha 127 of 255 makes the tip background about half transparent.
            Color c = Colors.Yellow;
            c.A = 127;
            Brush brush = new SolidColorBrush(c);
            _trackGrid.Background = brush;

            // store the context action handler
            GetContextActions += PlotCtrl_GetContextActions;

		    // store the scoll graph event handler
            _handleGraphScroll = scrollGraph_GraphScroll;

            // create commands for external use
            SetupCommands();
		}

        /// <summary>
        /// Gets and sets the zoom factor of the currently selected frame, expressed as a percentage (where 100% is normal).
        /// </summary>
        /// <remarks>
        /// When a frame is not selected, 100 is returned.
        /// </remarks>
	    public double ZoomFactor 
        {
            // Derived each time from the selected frame's zoom rectangle rather than stored.
            get { return CurrentZoomFactor; }
            set
            {
                // Passing old divided by new to SetZoom gives the size of the new region relative
                // to the old one: from 100 to 200 the factor is 0.5, a region half as wide and
                // high around the frame centre.
                double oldValue = CurrentZoomFactor;
                if (oldValue != value && _selectedFrameVisual != null)
                    SetZoom(new Point(_selectedFrameVisual.RenderArea.Width/2, _selectedFrameVisual.RenderArea.Height/2), oldValue/value);
            }
	    }

        /// <summary>
        /// Percentage computed from the selected layout's zoom rectangle, whose sides are fractions
        /// of the full extent.
        /// </summary>
        private double CurrentZoomFactor
        {
            get
            {
                if (_selectedFrameVisual == null)
                    return 100;
                // In 2D the smaller side sets the factor: a zoom of width 0.5 and height 0.25
                // gives 1/0.25 = 4, reported as 400.
                Rect zoom = _selectedFrameVisual.PlotFrame.GraphLayout.GetZoom();
                double zoomFactor;
                // In 3D the factor is 2 over the smaller side, kept at least 0.01, so a zoom side
                // of 2 reports 100.
                if (SelectedFrame.GraphLayout.Graph.Is3D)
                    zoomFactor = Math.Max(0.01, 2.0/Math.Min(zoom.Width, zoom.Height));
                else
                    zoomFactor = 1.0 / Math.Min(zoom.Width, zoom.Height);
                return 100 * zoomFactor;
            }
        }


        /// <summary>
        /// Gets or sets which interactions are available for the plot frame currently under the mouse.
        /// </summary>
        public PlotControlInteractions Interactions
        {
            // None makes mouse move and left button down skip all plot interaction; the Zoom,
            // Track and ContextMenu flags are tested separately where those features run.
            get { return _interactions; }
            set { _interactions = value; }
        }

        private void _toolTip_MouseEnter(object sender, MouseEventArgs e)
        {
            // Hides the tracking tip; passing false always removes _trackGrid from the canvas.
            SetToolTip(false);
        }

        /// <summary>
        /// Add visual to the children of the main canvas.
        /// </summary>
        /// <param name="visual">Visual to add to the main canvas.</param>
        /// <param name="left">Left position in canvas host coordinates.</param>
        /// <param name="top">Position in canvas host coordinates.</param>
        public void AddChildVisual(UIElement visual, double left, double top)
        {
            // WPF throws when an element that already has a parent is added again, so repeated
            // calls only move an element that is already present.
            if (!mainCanvas.Children.Contains(visual))
            {
                mainCanvas.Children.Add(visual);
            }

            // Positions are set on every call, which is how SetToolTip and SetMouseDragVisual move
            // their existing elements.
            Canvas.SetLeft(visual, left);
            Canvas.SetTop(visual, top);
        }

        /// <summary>
        /// Add visual to the children of the main canvas.
        /// </summary>
        /// <param name="visual">Visual to add to the main canvas.</param>
        public void AddChildVisual(UIElement visual)
        {
            AddChildVisual(visual, 0, 0);
        }

        /// <summary>
        /// Remove visual from the children of the main canvas.
        /// </summary>
        /// <param name="visual">Visual to remove from the main canvas.</param>
        public void RemoveChildVisual(UIElement visual)
        {
            // Removing an element that is not a child does nothing, so callers can hide elements
            // without tracking whether they are shown.
            if (mainCanvas.Children.Contains(visual))
            {
                mainCanvas.Children.Remove(visual);
            }
        }

        /// <summary>
        /// Gets the selected visual item for this plot control.
        /// </summary>
        public PlotCanvasBase SelectedVisual
        {
            get
            {
                return _selectedVisual;
            }
        }

        /// <summary>
        /// Handle mouse move events.
        /// </summary>
        /// <param name="e">Mouse event invocation args.</param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            // The base handler runs first, then the pointer position is stored in control
            // coordinates for every later step.
            base.OnMouseMove(e);

			_mouseLocation = e.GetPosition(this);

            // While a drag runs the hover target is not hit-tested again, so the scooter or region
            // under drag stays the target.
            if (!_mouseDrag)
            {
                // While the context menu is open the hover candidate is frozen, so the menu's
                // delete item still refers to the visual it was opened over.
                if (_contextMenu == null || !_contextMenu.IsVisible)
                    GetSelectableVisual(false);
			}

            PerformMouseMove();
        }

        /// <summary>
        /// Sets the cursor, applies any active drag and updates the tracking tip for the current
        /// _mouseLocation; both mouse move and left button down call it.
        /// </summary>
        private void PerformMouseMove()
        {
            // Nothing changes, not even the cursor, when all interactions are disabled.
            if (_interactions == PlotControlInteractions.None)
                return;

            bool result = false;
            // look for element under pointer
            if (_selectedFrameVisual != null && SelectedFrame != null)
            {
                // The axes visual holds the plot-area geometry; the pointer is converted into that
                // area's coordinates and tested against 0 to PlotArea size.
                AxesVisual axesVisual = SelectedFrame.GraphLayout.Graph.Axes.Renderer.Visual as AxesVisual;
                Point plotAreaPointerPosition = axesVisual.PlotAreaToHost(_mouseLocation);
                // Outside the plot area the tip is hidden and the cursor reset, except in
                // Rotate3D, so a camera drag keeps rotating when the pointer leaves the axes.
                if (!(plotAreaPointerPosition.X >= 0 && plotAreaPointerPosition.Y >= 0 && plotAreaPointerPosition.X <= axesVisual.PlotArea.Width &&
                                plotAreaPointerPosition.Y <= axesVisual.PlotArea.Height))
                {
                    if (DragMode != MouseDragMode.Rotate3D)
                    {
                        SetToolTip(false);
                        Cursor = Cursors.Arrow;
                        return;
                    }
                }
                // Set only when a moveable scooter is being dragged; NaN means the drag must not
                // move anything.
                IGraphScooter scooter = null;
                double scooterPosition = double.NaN;
                switch (_mouseMode)
                {
                    case MouseMode.Camera:
                        Cursor = Cursors.ScrollAll;
                        break;
                    case MouseMode.Pan:
                    case MouseMode.Zoom:
                    case MouseMode.Properties:
                        Cursor = Cursors.Cross;
                        break;
                    default:
                        // The default branch covers the Pointer tool; a scooter follows the
                        // pointer only when it is selected, user-moveable and DragMode is Scooter.
                        GraphScooterVisual selectedVisual = _selectedVisual as GraphScooterVisual;
                        if (selectedVisual != null && selectedVisual.GraphScooter.UserMoveable && DragMode == MouseDragMode.Scooter)
                        {
                            scooter = selectedVisual.GraphScooter;
                            switch (scooter.LinkedAxisId)
                            {
                                case PlotAxisID.X:
                                case PlotAxisID.X2:
                                    // A vertical scooter on an X axis takes the horizontal
                                    // fraction: a pointer at 150 in a 300-wide area gives 0.5.
                                    scooterPosition = plotAreaPointerPosition.X / axesVisual.PlotArea.Width;
                                    Cursor = Cursors.SizeWE;
                                    break;
                                case PlotAxisID.Y:
                                case PlotAxisID.Y2:
                                    // Screen Y grows downwards, so the fraction is inverted: a
                                    // pointer at 25 in a 100-high area gives 0.75.
                                    scooterPosition = 1 - plotAreaPointerPosition.Y / axesVisual.PlotArea.Height;
                                    Cursor = Cursors.SizeNS;
                                    break;
                            }
                        }
                        else if (_selectableVisual != null)
                            Cursor = Cursors.Hand;
                        else
                            Cursor = Cursors.Cross;
                        break;
                }
                // handle mouse-pan or mouse-zoom
                if (_mouseDrag && _mouseLocation != _mouseDragStart)
                {
                    _mouseDragEnd = _mouseLocation;
                    switch (DragMode)
                    {
                        case MouseDragMode.Scooter:
                            if (_mouseMode == MouseMode.Pointer && scooter != null && !double.IsNaN(scooterPosition))
                            {
                                // The scooter moves and the plot is redrawn before the event is
                                // raised, so handlers see the new position.
                                scooter.SetFractionalPosition(scooterPosition);
                                Refresh();
                                // A slice's scooter reports SliceMoved with the whole slice; other
                                // scooters report ScooterMoved.
                                SliceScooter sliceScooter = scooter as SliceScooter;
                                if (sliceScooter != null)
                                    OnSliceMoved(new PlotSliceEventArgs(_mouseLocation, SelectedFrame, sliceScooter.GraphSlice));
                                else
                                    OnScooterMoved(new PlotScooterEventArgs(_mouseLocation, SelectedFrame, scooter));
                            }
                            break;

                        case MouseDragMode.Zoom:
                            // Only the Pointer and Zoom tools draw a rubber band; the zoom itself
                            // is applied on button up.
                            if (_mouseMode == MouseMode.Pointer || _mouseMode == MouseMode.Zoom)
                                CalculateMouseDragRegion();
                            break;

                        case MouseDragMode.Rotate3D:
                            if (_mouseMode == MouseMode.Pointer || _mouseMode == MouseMode.Camera)
                            {
                                Cursor = Cursors.ScrollAll;
                                // Deltas are measured from the previous mouse event, because the
                                // start point is moved to the end each time; a 10 pixel move right
                                // rotates by 5 and 0.
                                double deltaX = _mouseDragEnd.X - _mouseDragStart.X;
                                double deltaY = _mouseDragEnd.Y - _mouseDragStart.Y;
                                _mouseDragStart = _mouseDragEnd;
                                (SelectedFrame.GraphLayout as IGraphLayout3D).RotateCamera(deltaX/2, deltaY/2);
                            }
                            break;

                    }
                }
                // Any pointer over the plot area of a selected frame counts as handled, whatever
                // the drag did.
                result = true;
            }
            if (result)
            {
                // Tips appear only for the Pointer and Properties tools, and are suppressed while
                // a 3D rotation drag is in progress.
                SetToolTip((DragMode != MouseDragMode.Rotate3D || !_mouseDrag) && (_mouseMode == MouseMode.Pointer || _mouseMode == MouseMode.Properties));
            }
            else
            {
                // Reached only when no frame is selected.
                SetToolTip(false);
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Rotate the graph within the given frame.
        /// </summary>
        /// <param name="frame">Plot frame containing the graph to rotate.</param>
        /// <param name="delta">Direction to rotate the graph.</param>
		public void RotatePlot(IPlotFrame frame, Quaternion delta)
        {
            // Frames that do not belong to this plot are ignored; the layout of a frame that does
            // is cast to Graph.
            if ((frame != null) && (_plot.Frames.Contains(frame)))
                (frame.GraphLayout as Graph).RotateScene(delta);
        }

        /// <summary>
        /// Set the camera's initial position for the given frame.
        /// </summary>
        /// <param name="frame">Plot frame containing the graph.</param>
        /// <param name="value">Distance, positive or negative.</param>
        public void SetInitialPlotCameraDistance(IPlotFrame frame, double value)
        {
            // Sets both the stored default camera distance and the current distance, so the new
            // distance applies straight away.
            if ((frame != null) && (_plot.Frames.Contains(frame)))
            {
                (frame.GraphLayout as Graph)._defaultCameraDistance = value;
                (frame.GraphLayout as Graph).CameraDistance = value;
            }
        }
        
        /// <summary>
        /// Raise event for when a scooter has been moved.
        /// </summary>
        /// <param name="e">Event arguments including the scooter and location of pointer.</param>
        protected virtual void OnScooterMoved(PlotScooterEventArgs e)
        {
            // Copying the delegate to a local first means an unsubscribe between the null test and
            // the call cannot cause a null invocation.
            EventHandler<PlotScooterEventArgs> ph = ScooterMoved;
            if (ph != null) ph(this, e);
        }

        /// <summary>
        /// Raise event for when a slice has been moved.
        /// </summary>
        /// <param name="e">Event arguments including the slice and location of pointer.</param>
        protected virtual void OnSliceMoved(PlotSliceEventArgs e)
        {
            EventHandler<PlotSliceEventArgs> ph = SliceMoved;
            if (ph != null) ph(this, e);
        }

        /// <summary>
        /// Selected element changed.
        /// </summary>
        /// <param name="e">Event arguments including old and new selection.</param>
        protected virtual void OnElementSelectionChanged(PlotElementSelectionChangedEventArgs e)
        {
            EventHandler<PlotElementSelectionChangedEventArgs> eh = ElementSelectionChanged;
            if (eh != null) eh(this, e);
        }

        /// <summary>
        /// Calculate the mouse drag region and show this region if visible.
        /// </summary>
        private void CalculateMouseDragRegion()
        {
            // Both drag corners are converted into plot-area coordinates before shaping the
            // rectangle.
            AxesVisual axes = SelectedFrame.GraphLayout.Graph.Axes.Renderer.Visual as AxesVisual;
            Point startAreaPoint = axes.PlotAreaToHost(_mouseDragStart);
            Point endAreaPoint = axes.PlotAreaToHost(_mouseDragEnd);

            double sx = startAreaPoint.X;
            double sy = startAreaPoint.Y;

            double ex = endAreaPoint.X;
            double ey = endAreaPoint.Y;

            // constrain to a square
            if ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)
            {
                if (Math.Abs(ex - sx) > Math.Abs(ey - sy))
                {
                    // Math.Sign keeps the drag direction; a zero vertical movement gives a sign of
                    // 0, so the square then collapses to zero height.
                    ey = sy + Math.Abs(ex - sx) * Math.Sign(ey - sy);
                }
                else
                {
                    ex = sx + Math.Abs(ey - sy) * Math.Sign(ex - sx);
                }
            }

            // centre on start point
            if ((Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control)
            {
                sx = sx - (ex - sx);
                sy = sy - (ey - sy);
            }

            // constrain to the dimensions of the area
            sx = Math.Min(Math.Max(0, sx), axes.PlotArea.Width);
            ex = Math.Min(Math.Max(0, ex), axes.PlotArea.Width);

            sy = Math.Min(Math.Max(0, sy), axes.PlotArea.Height);
            ey = Math.Min(Math.Max(0, ey), axes.PlotArea.Height);

            // normalize it
            if (sx > ex)
            {
                double tx = ex;
                ex = sx;
                sx = tx;
            }

            if (sy > ey)
            {
                double ty = ey;
                ey = sy;
                sy = ty;
            }

            // Stored as fractions of the plot area: in a 200 by 100 area, x 0 to 50 and y 10 to 50
            // give (0, 0.1, 0.25, 0.4).
            _selectedFrameVisual.SelectedArea = new Rect(sx / axes.PlotArea.Width, sy / axes.PlotArea.Height, (ex - sx) / axes.PlotArea.Width,
                              (ey - sy) / axes.PlotArea.Height);

            // show the drag region
		    SetMouseDragRegion();
            // The band is shown only during a drag with zooming allowed and when it is over 4
            // pixels each way, so tiny drags neither show nor zoom.
            bool showDragRegion = _mouseDrag && (_interactions & PlotControlInteractions.Zoom) == PlotControlInteractions.Zoom &&
                                   _mouseSelectRegion.Width > 4 && _mouseSelectRegion.Height > 4;
		    SetMouseDragVisual(showDragRegion);
        }

        /// <summary>
        /// Sets the text displayed on the tool tip.
        /// </summary>
        /// <param name="visible">True to show the tool tip.</param>
        private void SetToolTip(bool visible)
        {
            // Becomes true when any axis value differs from the one stored, which is the only case
            // where PointTrack is raised.
            bool textChanged = false;
            string tipText = string.Empty;
            // The text is built only when a tip is wanted and a frame is selected; otherwise
            // tipText stays empty.
            if (visible && _selectedFrameVisual != null)
            {
                StringBuilder builder = new StringBuilder();
                // A 3D graph has no flat axes to unmap, so the data under the pointer is found by
                // hit-testing the Viewport3D.
                if (DragMode == MouseDragMode.Rotate3D)
                {
                    IGraph g = SelectedFrame.GraphLayout.Graph;
                    Viewport3D viewport3D = (g as Graph).Viewport3D;
                    if (viewport3D != null)
                    {
                        // The pointer is converted into the viewport's own coordinates, which the
                        // 3D hit test needs.
                        Point mouseLocation =
                            this.TransformToVisual(viewport3D)
                                .Transform(_mouseLocation);
                        bool found = false;
                        foreach (IDataSeries ds in g.DataSeriesCollection)
                        {
                            // Only series that keep a map from their 3D visuals to data points can
                            // be reported.
                            Dictionary<Visual3D, IDataPoint[]> vis3DDPs = (ds as DataSeries).Visual3DDataPoints;
                            if (vis3DDPs != null && vis3DDPs.Count > 0)
                            {
                                // The callback stops at the first Visual3D hit; if that visual is
                                // not in this series the loop tries the next series with a new hit
                                // test.
                                VisualTreeHelper.HitTest(viewport3D, null,
                                    // Callback for the hit test results. This is invoked when an intersection 
                                    // is found between the visual and the hit parameters. 
                                    result =>
                                    {
                                        Visual3D v3d = result.VisualHit as Visual3D;
                                        if (v3d != null)
                                        {
                                            IDataPoint[] dpre;
                                            PlotAxisID linkedX, linkedY, linkedZ;
                                            ds.GetAxisMapping(out linkedX, out linkedY, out linkedZ);
                                            IGraphAxis x =
                                                MultiGraphAxis.GetAxisForSeries(g.Axes.GetAxis(linkedX), ds);
                                            IGraphAxis y =
                                                MultiGraphAxis.GetAxisForSeries(g.Axes.GetAxis(linkedY), ds);
                                            IGraphAxis z =
                                                MultiGraphAxis.GetAxisForSeries(g.Axes.GetAxis(linkedZ), ds);
                                            if (vis3DDPs.TryGetValue(v3d, out dpre))
                                            {
                                                if (dpre != null)
                                                {
                                                    // A bar is mapped to two points; for each coordinate
                                                    // the first point's value is used unless its text is
                                                    // "0" and the second differs, e.g. a bar from x 0 to
                                                    // x 5 reports 5.
                                                    if (ds.DataSourceType == PlotDataSourceType.Bar &&
                                                        dpre.Length == 2)
                                                    {
                                                        string xValue = string.Format(
                                                            CultureInfo.CurrentCulture,
                                                            "{0:" + x.DataLabelFormatString + "}", dpre[0].X);
                                                        if (dpre[0].X != dpre[1].X && dpre[0].X.ToString() == "0")
                                                        {
                                                            xValue = string.Format(
                                                                CultureInfo.CurrentCulture,
                                                                "{0:" + x.DataLabelFormatString + "}", dpre[1].X);
                                                        }
                                                        string yValue = string.Format(
                                                            CultureInfo.CurrentCulture,
                                                            "{0:" + y.DataLabelFormatString + "}", dpre[0].Y);
                                                        if (dpre[0].Y != dpre[1].Y && dpre[0].Y.ToString() == "0")
                                                        {
                                                            yValue = string.Format(
                                                                CultureInfo.CurrentCulture,
                                                                "{0:" + y.DataLabelFormatString + "}", dpre[1].Y);
                                                        }
                                                        string zValue = string.Format(
                                                            CultureInfo.CurrentCulture,
                                                            "{0:" + z.DataLabelFormatString + "}", dpre[0].Z);
                                                        if (dpre[0].Z != dpre[1].Z && dpre[0].Z.ToString() == "0")
                                                        {
                                                            zValue = string.Format(
                                                                CultureInfo.CurrentCulture,
                                                                "{0:" + z.DataLabelFormatString + "}", dpre[1].Z);
                                                        }

                                                        //get the label for a bar, taking into account orientation of bars
                                                        string barLabel = dpre[1].Label;
                                                        if (string.IsNullOrWhiteSpace(barLabel))
                                                        {
                                                            barLabel = dpre[0].Label;
                                                        }
                                                        if (!string.IsNullOrWhiteSpace(barLabel))
                                                        {
                                                            builder.AppendLine(barLabel);
                                                        }
                                                        // Each line is title, tab, then "= value";
                                                        // SetToolTipGrid splits on the tab so titles and
                                                        // values line up in two columns.
                                                        builder.Append(string.Format(CultureInfo.CurrentCulture,
                                                            "{0}\t= {1}\n{2}\t= {3}\n{4}\t= {5}", x.Title, xValue,
                                                            y.Title, yValue, z.Title, zValue));
                                                    }
                                                    else
                                                    {
                                                        // For other series every mapped point adds its
                                                        // label, when present, and its three formatted
                                                        // coordinates.
                                                        foreach (IDataPoint dataPoint in dpre)
                                                        {
                                                            string label = dataPoint.Label;
                                                            if (!string.IsNullOrWhiteSpace(label))
                                                            {
                                                                builder.Append(label + ", \n");
                                                            }
                                                            builder.AppendLine(string.Format(
                                                                CultureInfo.CurrentCulture,
                                                                "{0}\t= {1:" + x.DataLabelFormatString + "}, \n{2}\t= {3:" +
                                                                y.DataLabelFormatString + "}, \n{4}\t= {5:" +
                                                                z.DataLabelFormatString + "}",
                                                                x.Title, dataPoint.X, y.Title,
                                                                dataPoint.Y, z.Title, dataPoint.Z));
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // A null entry means the visual is a surface rather
                                                    // than discrete points, so the hit position on the
                                                    // mesh is converted to data coordinates.
                                                    object dpx, dpy, dpz;
                                                    if ((ds as DataSeries).Point3DToXYZ(
                                                        (result as RayMeshGeometry3DHitTestResult).PointHit,
                                                        out dpx, out dpy, out dpz))
                                                    {
                                                        builder.Append(string.Format(CultureInfo.CurrentCulture,
                                                            "{0}\t= {1:" + x.DataLabelFormatString + "}\n{2}\t= {3:" +
                                                            y.DataLabelFormatString + "}\n{4}\t= {5:" +
                                                            z.DataLabelFormatString + "}",
                                                            x.Title, dpx, y.Title, dpy,
                                                            z.Title, dpz));
                                                    }
                                                }
                                            }
                                            // found is true only when the hit visual belongs to
                                            // this series, which ends the series loop below.
                                            found = vis3DDPs.ContainsKey(v3d);
                                            // Hit testing stops at the first 3D visual hit, and
                                            // the series loop ends when it belongs to this series.
                                            return HitTestResultBehavior.Stop;
                                        }

                                        return HitTestResultBehavior.Continue;
                                    },
                                    // Set the hit test parameters.
                                    new PointHitTestParameters(mouseLocation));
                            }

                            if (found)
                                break;
                        }
                    }
                }
                else
                {
                    // SeriesValues mode adds the text each series visual prepared for the current
                    // pointer, one series per line.
                    if (TrackMode == MouseTrackMode.SeriesValues)
                    {
                        foreach (IDataSeries ds in
                            SelectedFrame.GraphLayout.Graph.DataSeriesCollection)
                        {
                            DataSeriesVisual visual = ds.Renderer.Visual as DataSeriesVisual;
                            if (visual != null && !string.IsNullOrEmpty(visual.MouseOverText))
                            {
                                if (builder.Length > 0)
                                    builder.Append("\n");
                                builder.Append(visual.MouseOverText);
                            }
                        }
                    }
                    // In 2D the pointer is converted once into plot-area coordinates and then
                    // unmapped on each axis.
                    AxesVisual axesVisual =
                        SelectedFrame.GraphLayout.Graph.Axes.Renderer.Visual as AxesVisual;
                    Point plotAreaPointerPosition = axesVisual.PlotAreaToHost(_mouseLocation);
                    foreach (IGraphAxis axis in
                        SelectedFrame.GraphLayout.Graph.Axes.AxisCollection)
                    {
                        // One pixel as a fraction of the plot area width, e.g. 0.0025 for a
                        // 400-pixel-wide area; it is passed as the tolerance fraction for each
                        // axis.
                        double axisLength = 1.0/axesVisual.PlotArea.Width;
                        bool validValue;
                        double fraction;
                        switch (axis.Id)
                        {
                            // X axes take the horizontal fraction and Y axes the inverted vertical
                            // fraction; every other axis is skipped by the continue.
                            case PlotAxisID.X:
                            case PlotAxisID.X2:
                                fraction = plotAreaPointerPosition.X/axesVisual.PlotArea.Width;
                                break;
                            case PlotAxisID.Y:
                            case PlotAxisID.Y2:
                                fraction = 1 - plotAreaPointerPosition.Y/axesVisual.PlotArea.Height;
                                break;
                            default:
                                continue;
                        }
                        // Values the annotator flags as invalid are neither shown nor stored.
                        object value = axis.AxisAnnotator.AxisFractionUnmapValue(axis, fraction,
                            out validValue);
                        if (validValue)
                        {
                            // GraphValues mode adds the formatted value of each axis, one per
                            // line.
                            if (TrackMode == MouseTrackMode.GraphValues)
                            {
                                tipText = axis.AxisAnnotator.AxisFractionToValueString(axis, fraction);
                                if (builder.Length > 0)
                                    builder.Append("\n");
                                builder.Append(tipText);
                            }
                            // The stored value is replaced or added, marking the text changed;
                            // once true, textChanged stays true for the axes that follow.
                            if (_trackValues.ContainsKey(axis.Id))
                            {
                                if (_trackValues[axis.Id] != value)
                                {
                                    _trackValues[axis.Id] = value;
                                    textChanged = true;
                                }
                            }
                            else
                            {
                                _trackValues.Add(axis.Id, value);
                                textChanged = true;
                            }
                            if (textChanged)
                            {
                                // Tolerances are recomputed only when a value changed, keeping
                                // them matched to _trackValues.
                                object tolerance = CalculateTolerance(axis, value, fraction, axisLength);
                                if (_tolerances.ContainsKey(axis.Id))
                                {
                                    _tolerances[axis.Id] = tolerance;
                                }
                                else
                                {
                                    _tolerances.Add(axis.Id, tolerance);
                                }
                            }

                        }
                    }
                }

                tipText = builder.ToString();
            }

            // give custom extension the opportunity to override the text
            if (textChanged && _selectedFrameVisual != null)
            {
                PlotTrackEventArgs ea = new PlotTrackEventArgs(visible, _mouseLocation, _trackValues, _tolerances, SelectedFrame, tipText) { PlotControl = this };
                OnPointTrack(ea);
                tipText = ea.Text;
                visible = visible && ea.Visible && !string.IsNullOrEmpty(tipText);
            }

            // The tip is shown only when the Track interaction is allowed, even if handlers asked
            // for it.
            if (visible && (_interactions & PlotControlInteractions.Track) == PlotControlInteractions.Track)
            {
                _trackGrid.Visibility = Visibility.Visible;

                // The grid is rebuilt from the text before measuring so that DesiredSize reflects
                // the new content.
                SetToolTipGrid(tipText);
			    
                // Measuring with infinite space gives the tip's natural size, since it is placed
                // on a Canvas that never constrains it.
                _trackGrid.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
			
				// The tip sits 4 pixels below and right of the pointer.
				double left = _mouseLocation.X + 4;
			    double top = _mouseLocation.Y + 4;

                double width = _trackGrid.DesiredSize.Width;
                double height = _trackGrid.DesiredSize.Height;

                _maxGridWidth = Math.Max(width, _maxGridWidth);

                // Near the right edge the tip is pulled in by the widest width seen: at pointer X
                // 450 with width 80 in a 500-wide control, 454 + 80 exceeds 500, so left becomes
                // 420.
                if (left + width > this.RenderSize.Width)
                    left = this.RenderSize.Width - _maxGridWidth;
                // Near the bottom edge the tip moves above the pointer, to Y minus height minus 4.
                if (top + height > this.RenderSize.Height)
                    top -= height + 8;

                AddChildVisual(_trackGrid, left, top);
            }
            else
            {
                // Hiding clears the remembered width, so the next tip is placed by its own width.
                _trackGrid.Visibility = Visibility.Collapsed;
                _maxGridWidth = 0;
                RemoveChildVisual(_trackGrid);
            }
        }

        /// <summary>
        /// Rebuilds _trackGrid from text: each newline starts a row and each tab a column; row and
        /// column definitions are added as needed and kept for later calls.
        /// </summary>
        private void SetToolTipGrid(string text)
        {
            // "Hello\tWorld" style lines give cells; for example "X\t= 5\nY\t= 3" yields two rows
            // of two cells.
            string[] lines = text.Split('\n');
            var grid = _trackGrid;
            grid.Children.Clear();
            var multipleColumns = new List<TextBlock>();
            for (int row = 0; row < lines.Length; row++)
            {
                if (grid.RowDefinitions.Count == row)
                {
                    var definition = new RowDefinition();
                    definition.Height = new GridLength(0, GridUnitType.Auto);
                    grid.RowDefinitions.Add(definition);
                }

                // Lines from AppendLine can end with a carriage return, which is removed so it
                // does not show in a cell.
                var cells = lines[row].Replace("\r", "").Split('\t');
                for (int col = 0; col < cells.Length; col++)
                {
                    if (grid.ColumnDefinitions.Count == col)
                    {
                        grid.ColumnDefinitions.Add(new ColumnDefinition());
                    }

                    TextBlock tb = new TextBlock();
                    tb.Text = cells[col];
                    tb.TextWrapping = TextWrapping.NoWrap;
                    tb.VerticalAlignment = VerticalAlignment.Center;
                    Grid.SetRow(tb, row);
                    Grid.SetColumn(tb, col); 
                    tb.Padding = new Thickness(1);
                    grid.Children.Add(tb);

                    // Lines with a single cell, such as labels, are collected to span every column
                    // once the final column count is known.
                    if (cells.Length == 1)
                    {
                        multipleColumns.Add(tb);
                    }
                }
            }

            // Done after all rows are built, so a label spans the columns that later lines
            // created.
            foreach (var item in multipleColumns)
            {
                Grid.SetColumnSpan(item, grid.ColumnDefinitions.Count);
            }
        }

        /// <summary>
        /// Estimates the value range of the given fraction width around a value: it unmaps the
        /// fractions on both sides, takes the larger distance and returns it as the axis's delta
        /// type.
        /// </summary>
        private static object CalculateTolerance(IGraphAxis axis, object value, double fraction, double fractionTolerance)
        {
            // Returns null for a missing axis or value or a NaN fraction, and PointTrack then
            // receives null for that axis.
            if (axis == null || value == null || double.IsNaN(fraction) || double.IsNaN(fractionTolerance))
                return null;
            bool validValue;
            object upperValue = axis.AxisAnnotator.AxisFractionUnmapValue(axis, fraction + fractionTolerance, out validValue);
            object lowerValue = axis.AxisAnnotator.AxisFractionUnmapValue(axis, fraction - fractionTolerance, out validValue);
            // On a linear axis from 0 to 100, fraction 0.5 with tolerance 0.0025 gives 50.25 and
            // 49.75, so both distances are 0.25 and 0.25 is returned.
            double v = PlotSupport.ValueToDouble(axis, value, out validValue);
            double upperTolerance = PlotSupport.ValueToDouble(axis, upperValue, out validValue) - v;
            double lowerTolerance = v - PlotSupport.ValueToDouble(axis, lowerValue, out validValue);
            // Only NaN results are rejected; when one side cannot be converted, the other side's
            // distance is used alone.
            if (!double.IsNaN(upperTolerance) && !double.IsNaN(lowerTolerance))
            {
                return PlotSupport.DoubleToDeltaValue(axis, Math.Max(upperTolerance, lowerTolerance), out validValue);
            }
            if (!double.IsNaN(upperTolerance))
            {
                return PlotSupport.DoubleToDeltaValue(axis, upperTolerance, out validValue);
            }
            if (!double.IsNaN(lowerTolerance))
            {
                return PlotSupport.DoubleToDeltaValue(axis, lowerTolerance, out validValue);
            }
            return null;
        }

        /// <summary>
        /// Raise point track event.
        /// </summary>
        /// <param name="e">Event args.</param>
        protected virtual void OnPointTrack(PlotTrackEventArgs e)
        {
            EventHandler<PlotTrackEventArgs> ph = PointTrack;
            if (ph != null) ph(this, e);
        }

        /// <summary>
        /// Set the mouse drag visual, displaying or hiding.
        /// </summary>
        /// <param name="showDragRegion">True to show the drag region.</param>
        private void SetMouseDragVisual(bool showDragRegion)
        {
            // The rectangle takes the size and position of _mouseSelectRegion, which is in control
            // coordinates.
            if (showDragRegion)
            {
                _mouseDragVisual.Width = _mouseSelectRegion.Width;
                _mouseDragVisual.Height = _mouseSelectRegion.Height;

                AddChildVisual(_mouseDragVisual, _mouseSelectRegion.Left,
                               _mouseSelectRegion.Top);
            }
            else
            {
                RemoveChildVisual(_mouseDragVisual);
            }

            // Recorded so button up knows a visible rubber band exists and can zoom to it.
            _mouseDragVisible = showDragRegion;
        }

        /// <summary>
        /// Mouse is down over the control.
        /// </summary>
        /// <param name="e">Mouse button event arguments.</param>
        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            // Focus comes first so the control receives keyboard input, and element selection runs
            // before the interactions test, so selection works even when interactions are None.
            this.Focus();
            PlotSelection.ProcessMouseDown(this, e.OriginalSource);

            base.OnMouseLeftButtonDown(e);

            if (_interactions == PlotControlInteractions.None)
                return;

            // Commits the visual found by the last hover hit test as the selected visual.
            SetSelectedVisual();

            // Starting the drag before the Slice and Scooter checks lets PerformMouseMove below
            // act on the press at once.
            _mouseDrag = true;
            _mouseLocation = e.GetPosition(this);
            _mouseDragStart = _mouseLocation;

            if (_mouseMode == MouseMode.Pointer)
            {
                // A new slice selects its end scooter, so the check that follows switches to
                // Scooter mode and the same drag sets the slice's end.
                if (DragMode == MouseDragMode.Slice)
                    AddSlice();
                if (_selectedVisual is GraphScooterVisual)
                    DragMode = MouseDragMode.Scooter;
            }

            PerformMouseMove();

            // Capturing the mouse keeps move and up events arriving when the drag leaves the
            // control; button up releases it.
            this.CaptureMouse();
        }

        /// <summary>
        /// Creates a slice on the X axis at the pointer, with start and end at the same value so it
        /// has zero width until dragged.
        /// </summary>
        private void AddSlice()
        {
            if (_selectedFrameVisual != null)
            {
                IGraph gl = _selectedFrameVisual.PlotFrame.GraphLayout.Graph;

                IGraphAxis ax = gl.Axes.GetAxis(PlotAxisID.X);
                AxesVisual axesVisual = SelectedFrame.GraphLayout.Graph.Axes.Renderer.Visual as AxesVisual;
                Point plotAreaPointerPosition = axesVisual.PlotAreaToHost(_mouseLocation);
                double position = plotAreaPointerPosition.X / axesVisual.PlotArea.Width;
                IGraphSlice slice = gl.NewSlice();
                slice.LinkedAxisId = PlotAxisID.X;
                bool validValue;
                object value = ax.AxisAnnotator.AxisFractionUnmapValue(ax,
                                                position, out validValue);
                // If the pointer position cannot be unmapped to a value, the slice keeps its
                // initial start and end values.
                if (validValue)
                {
                    slice.StartValue = value;
                    slice.EndValue = value;
                }
                // Alpha 33 of 255 gives a faint green fill.
                Color c = Colors.Green;
                c.A = 33;
                slice.Fill = new SolidColorBrush(c);
                // SliceAdded is raised before the redraw, and the end scooter's visual is read
                // after Refresh.
                OnSliceAdded(new PlotSliceEventArgs(_mouseLocation, SelectedFrame, slice));
                Refresh();
                _selectedVisual = (slice as GraphSlice).EndScooter.Renderer.Visual as PlotCanvasBase;
            }
        }

        /// <summary>
        /// Raise slice added event.
        /// </summary>
        /// <param name="e">Event args.</param>
        protected virtual void OnSliceAdded(PlotSliceEventArgs e)
        {
            EventHandler<PlotSliceEventArgs> ph = SliceAdded;
            if (ph != null) ph(this, e);
        }

        /// <summary>
        /// Handle clicks
        /// </summary>
        /// <param name="result">Result.</param>
        /// <returns>Hit test result.</returns>
		private HitTestResultBehavior ClickHitTestCallback(HitTestResult result)
        {
            // Continues for every hit, so each element under the point whose parent is a plot
            // canvas is passed to OnVisualClick.
            if (result != null)
			{
				if (result.VisualHit is FrameworkElement visual)
				{
					if (visual.Parent is PlotCanvasBase plotCanvas)
						OnVisualClick(plotCanvas);
				}
			}

			return HitTestResultBehavior.Continue;
        }

        /// <summary>
        /// Clears IsSelected on the old visual before setting it on the new one; either may be
        /// null.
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
        /// Hit-tests at the pointer for the topmost selectable plot canvas; with showSelection true
        /// a changed result is committed straight away.
        /// </summary>
        private void GetSelectableVisual(bool showSelection)
        {
            // Cleared first so that hovering over nothing leaves no stale candidate.
            _selectableVisual = null;
            VisualTreeHelper.HitTest(this, null,
                // Callback for the hit test results. This is invoked when an intersection 
                // is found between the visual and the hit parameters. 
                SelectableHitTestCallback,
                // Set the hit test parameters.
                new PointHitTestParameters(_mouseLocation));

            if (!ReferenceEquals(_selectableVisual, _selectedVisual) && showSelection)
            {
                SetSelectedVisual();
            }
        }

        /// <summary>
        /// WPF reports hits from top to bottom, so stopping at the first selectable canvas picks
        /// the one drawn on top.
        /// </summary>
        private HitTestResultBehavior SelectableHitTestCallback(HitTestResult result)
        {
			if (result != null)
			{
				if (result.VisualHit is FrameworkElement visual)
				{
					if (visual.Parent is PlotCanvasBase plotCanvas)
					{
						if (plotCanvas.IsSelectable)
						{
							_selectableVisual = plotCanvas;
							return HitTestResultBehavior.Stop;
						}
					}
				}
			}

			return HitTestResultBehavior.Continue;
        }

        /// <summary>
        /// Raise plot click event.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        protected virtual void OnPlotClick(PlotClickEventArgs e)
        {
            EventHandler<PlotClickEventArgs> ph = PlotClick;
            if (ph != null) ph(this, e);
        }

        /// <summary>
        /// Mouse button released.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            // Capture is released first so that handlers raised below run without the mouse
            // captured.
            this.ReleaseMouseCapture();

			_lastClickTime = DateTime.Now;
            bool handled = false;

            bool clearSelection = !_onDoubleClicked;
			
			// Slice and Scooter modes last for a single drag; the mode reverts to the default for
			// the current frame.
			DragMode = DefaultDragMode;

			// PlotClick is raised for single clicks only; a handler that marks it handled stops
			// the frame hit test and the properties menu below.
			if (!_onDoubleClicked)
            {
				PlotClickEventArgs ea = new PlotClickEventArgs(_mouseLocation, SelectedFrame) { PlotControl = this };
                OnPlotClick(ea);
                handled = ea.Handled;
            }

            base.OnMouseLeftButtonUp(e);

			if (_mouseDrag)
            {
				_mouseDrag = false;

                if (_mouseDragVisible)
                {
                    _mouseDragVisible = false;

					// Zooms to the dragged region when it was visible, is not the zero rectangle
					// and zooming is allowed.
					if (_selectedFrameVisual != null && _selectedFrameVisual.SelectedArea != PlotSupport.ZeroRectangle &&
						(_interactions & PlotControlInteractions.Zoom) == PlotControlInteractions.Zoom)
						SetZoom(_selectedFrameVisual.SelectedArea);
					
					// After a rubber-band drag the element selection is kept.
					clearSelection = false;
                }
            }
            // MouseDoubleClick is raised on the second press, so the flag set there is consumed by
            // this release.
            if (_onDoubleClicked)
            {
                _onDoubleClicked = false;
            }
            else
            {
				if (!handled)
                {
					// Hit-testing at the release point selects the frame under the pointer through
					// OnVisualClick.
					Point clickPoint = e.GetPosition(this);
                    // find the visual element that we are over
                    VisualTreeHelper.HitTest(this, null, ClickHitTestCallback,
                                             new PointHitTestParameters(clickPoint));
                    // With the Properties tool a left click opens the context menu, and the
                    // element selection is kept.
                    if (_mouseMode == MouseMode.Properties)
					{
						ShowContextMenu(clickPoint, e);
                        clearSelection = false;
                    }
                }
			}

			// Runs on every release, clearing the element selection only when nothing above chose
			// to keep it.
			PlotSelection.ProcessMouseUp(this, clearSelection);
        }

        /// <summary>
        /// Switches the frame whose input this control handles: it moves the scroll subscription to
        /// the new frame and resets DragMode when the 3D state changes.
        /// </summary>
        private void SetSelectedFrameVisual(PlotFrameVisual frameVisual)
        {
			if (!ReferenceEquals(frameVisual, _selectedFrameVisual))
			{
				// Whether the old frame was 3D, read from its graph or, if it has no frame, from
				// the scroll graph.
				bool was3D = false;
				if (_selectedFrameVisual != null)
				{
					var frame = _selectedFrameVisual.PlotFrame;
					if (frame != null)
					{
						was3D = frame.GraphLayout.Graph.AxesStyle == PlotAxesStyle.ThreeDXYZ;
					}

					if (_scrollGraph != null)
					{
						if (frame == null)
						{
							was3D = (_scrollGraph as IGraph).AxesStyle == PlotAxesStyle.ThreeDXYZ;
						}
						// The old scroll graph is unsubscribed before the field is replaced, so
						// scrolling an unselected frame raises no GraphZoom.
						_scrollGraph.GraphScroll -= _handleGraphScroll;
					}
				}

				_selectedFrameVisual = frameVisual;
				_scrollGraph = null;

				if (_selectedFrameVisual != null)
				{
					var frame = _selectedFrameVisual.PlotFrame;
					if (frame != null)
					{
						// Only layouts that are IScrollableGraph are subscribed; otherwise
						// _scrollGraph stays null.
						if ((_scrollGraph = frame.GraphLayout as IScrollableGraph) != null)
						{
							_scrollGraph.GraphScroll += _handleGraphScroll;
						}
					}
					// The drag mode is reset when there is no frame or when moving between 2D and
					// 3D, so Rotate3D is not kept on a flat graph.
					if (frame == null ||
						was3D != (frame.GraphLayout.Graph.AxesStyle == PlotAxesStyle.ThreeDXYZ))
					{ 
						DragMode = DefaultDragMode;
					}
				}
				else
				{
					DragMode = DefaultDragMode;
				}
			}
		}

		/// <summary>
		/// Only frame visuals matter here; clicking the frame that is already selected does
		/// nothing.
		/// </summary>
		private void OnVisualClick(PlotCanvasBase pc)
        {
			if (pc is PlotFrameVisual frameVisual)
            {
                var frame = frameVisual.PlotFrame;
                if (!ReferenceEquals(frame, _plot.SelectedFrame))
                {
                    // New dictionaries are created rather than cleared, so handlers holding the
                    // old ones keep the previous frame's values.
                    _trackValues = new Dictionary<PlotAxisID, object>();
                    _tolerances = new Dictionary<PlotAxisID, object>();
                    _plot.SelectedFrame = frame;
                    // Refresh syncs _selectedFrameVisual to the newly selected frame before the
                    // drag region and tip are recomputed for it.
                    Refresh();
                    if (_selectedFrameVisual != null)
                    {
                        SetMouseDragRegion();
                        PerformMouseMove();
                    }
                    // SelectAction runs after the new frame has been drawn and selected.
                    OnSelectAction(new PlotClickEventArgs(_mouseLocation, SelectedFrame) { PlotControl = this });
                }
            }
	    }

        private IList<PlotClickEventArgs> GetSelection()
        {
            // The context menu works on one item, a click at the current pointer in the selected
            // frame.
            return new SelectedItemCollection<PlotClickEventArgs>(new PlotClickEventArgs(_mouseLocation, SelectedFrame) { PlotControl = this });
        }

		/// <summary>
		/// Mouse button double click.
		/// </summary>
		/// <param name="e">Event arguments.</param>
		protected override void OnMouseDoubleClick(MouseButtonEventArgs e)
		{
			// Set before the handlers run so the release that follows skips PlotClick.
			_onDoubleClicked = true;
            // perform action, and leave if done
            e.Handled = PerformDoubleClick();

            base.OnMouseDoubleClick(e);

            // If a DoubleClickAction handler marked the click handled, the frame is not maximised.
            if (e.Handled)
                return;

            ToggleMaximisedFrame();
        }

        /// <summary>
        /// PerformDoubleClick reads Handled from the same PlotClickEventArgs instance after
        /// OnDoubleClickAction returns.
        /// </summary>
        private bool PerformDoubleClick()
        {
            PlotClickEventArgs ea = new PlotClickEventArgs(_mouseLocation, SelectedFrame) { PlotControl = this };
            OnDoubleClickAction(ea);
            return ea.Handled;
        }

        private void ToggleMaximisedFrame()
        {
            if (_selectedFrameVisual != null)
            {
                IPlotFrame frame = _selectedFrameVisual.PlotFrame;
                if (frame != null)
                {
                    // A second double-click on the maximised frame restores the normal layout.
                    if (ReferenceEquals(_plot.MaximisedFrame, frame))
                        _plot.MaximisedFrame = null;
                    else
                        _plot.MaximisedFrame = frame;
                    Refresh();
                    // The frame layout changes, so any drag is cancelled and the rubber band
                    // hidden.
                    _mouseDrag = false;
                    _mouseDragVisible = false;
                    SetMouseDragRegion();
                }
            }
        }

        /// <summary>
        /// Mouse wheel rolled.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        protected override void OnMouseWheel(MouseWheelEventArgs e)
        {
            base.OnMouseWheel(e);
            // One standard wheel notch reports 120, so delta counts notches and their direction.
            DoMouseWheel(e.Delta / 120.0);
        }

        private void DoMouseWheel(double delta)
        {
            // The wheel does nothing unless the Zoom interaction is allowed.
            if ((_interactions & PlotControlInteractions.Zoom) != PlotControlInteractions.Zoom)
                return;

            // zoom plot if mouse is over plot frame
            if (_selectedFrameVisual != null && delta != 0)
            {
                // Each notch is doubled and passed to the standard wheel factor; the zoom commands
                // use the same values, 2 and -2.
                double zoomFactor = 1.0/StandardValues.MouseWheelZoomFactor(2*delta);
               
                Point zoomCentre;
                // In 3D the centre is in frame client coordinates; in 2D it is in plot-area
                // coordinates, matching the area SetZoom uses.
                if (SelectedFrame.GraphLayout.Graph.Is3D)
                    zoomCentre = _selectedFrameVisual.ClientToHost(_mouseLocation);
                else
                    zoomCentre = (SelectedFrame.GraphLayout.Graph.Axes.Renderer.Visual as AxesVisual).PlotAreaToHost(_mouseLocation);
                SetZoom(zoomCentre, zoomFactor);
            }
        }

        private void SetZoom(double zoomFactor)
        {
            if (_selectedFrameVisual != null)
            {
                // Zooms about the middle of the frame's render area.
                SetZoom(new Point(_selectedFrameVisual.RenderArea.Width/2, _selectedFrameVisual.RenderArea.Height/2), zoomFactor);
            }
        }

        /// <summary>
        /// Builds a zoom rectangle, as fractions of the plot area, that keeps the given centre in
        /// place and scales the size by zoomFactor.
        /// </summary>
        private void SetZoom(Point centre, double zoomFactor)
        {
            if (_selectedFrameVisual != null)
            {
                Rect plotArea;
                // A 3D graph uses the whole render area; a 2D graph uses the axes plot area.
                if (_selectedFrameVisual.PlotFrame.GraphLayout.Graph.Is3D)
                    plotArea = new Rect(0, 0, _selectedFrameVisual.RenderArea.Width, _selectedFrameVisual.RenderArea.Height);
                else
                {
                    AxesVisual axesVisual = SelectedFrame.GraphLayout.Graph.Axes.Renderer.Visual as AxesVisual;
                    plotArea = new Rect(0, 0, axesVisual.PlotArea.Width, axesVisual.PlotArea.Height);
                }

                // For a 200 by 100 area, centre (100,50) and factor 0.5 give x 50, y 25, w 100, h
                // 50, the fractions (0.25, 0.25, 0.5, 0.5); the centre stays at 0.25 + 0.5 × 0.5 =
                // 0.5.
                double x = centre.X*(1-zoomFactor);
                double y = centre.Y*(1-zoomFactor);
                double w = (zoomFactor*plotArea.Width);
                double h = (zoomFactor*plotArea.Height);

                // Calculate zoom area
                Rect zoomRegion = new Rect(
                   // Upper left coordinates
                   x/plotArea.Width,
                   y/plotArea.Height,
                   // Height and width as percentage of original Width and Height
                   w / plotArea.Width,
                   h / plotArea.Height);
                SetZoom(zoomRegion);
            }
        }

        /// <summary>
        /// Mouse cursor left the control.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        protected override void OnMouseLeave(MouseEventArgs e)
        {
            base.OnMouseLeave(e);
		    // Leaving the control resets the cursor and removes the tip, as nothing under the
		    // pointer can be tracked.
		    Cursor = Cursors.Arrow;
		    SetToolTip(false);
        }

        /// <summary>
        /// Mouse cursor entered the control.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        protected override void OnMouseEnter(MouseEventArgs e)
        {
            base.OnMouseEnter(e);
        }

        /// <summary>
        /// Callers first check that a frame visual is selected, because this reads SelectedFrame
        /// without testing it.
        /// </summary>
        private void SetZoom(Rect zoomRegion)
        {
            SelectedFrame.GraphLayout.SetZoom(zoomRegion);
            Refresh();
            // After redrawing, the rubber band is realigned and the tip recomputed at its current
            // visibility before GraphZoom is raised.
            SetMouseDragRegion();
            SetToolTip(_trackGrid.Visibility == Visibility.Visible);
            OnGraphZoom(new PlotZoomEventArgs(_mouseLocation, SelectedFrame, zoomRegion, false) { PlotControl = this });
	    }

        private IPlotFrame SelectedFrame
        {
            get
            {
                // Null whenever no frame visual is selected, so callers that dereference it check
                // _selectedFrameVisual first.
                return _selectedFrameVisual == null ? null : _selectedFrameVisual.PlotFrame;
            }
        }

        private void scrollGraph_GraphScroll(object sender, GraphScrollEventArgs e)
        {
            // A scroll is reported as a zoom event carrying the area the scroll produced.
            OnGraphZoom(new PlotZoomEventArgs(_mouseLocation, SelectedFrame, e.ZoomArea, false) { PlotControl = this });
        }

        /// <summary>
        /// Converts the frame's fractional SelectedArea back into control pixels and reapplies the
        /// rubber band with its current visibility.
        /// </summary>
        private void SetMouseDragRegion()
        {
            if (_selectedFrameVisual != null)
            {
                AxesVisual axes = SelectedFrame.GraphLayout.Graph.Axes.Renderer.Visual as AxesVisual;
                // The top-left corner is scaled to plot-area pixels and then mapped to control
                // coordinates, the reverse of the mapping in CalculateMouseDragRegion.
                Point selArea = axes.HostToPlotArea(new Point(_selectedFrameVisual.SelectedArea.Left * axes.PlotArea.Width, _selectedFrameVisual.SelectedArea.Top * axes.PlotArea.Height));
                _mouseSelectRegion.X = selArea.X;
                _mouseSelectRegion.Y = selArea.Y;
                _mouseSelectRegion.Width = _selectedFrameVisual.SelectedArea.Width * axes.PlotArea.Width;
                _mouseSelectRegion.Height = _selectedFrameVisual.SelectedArea.Height * axes.PlotArea.Height;

                SetMouseDragVisual(_mouseDragVisible);
            }
        }

        /// <summary>
        /// Refresh using the properties from the underlying plot.
        /// </summary>
        public void Refresh()
        {
            // Redraws at the current render size; no size change is seen unless the size differs
            // from the last successful draw.
            Refresh(this.RenderSize);
        }

        /// <summary>
        /// Refresh using the properties from the underlying plot.
        /// </summary>
        /// <param name="size">New size.</param>
        public void Refresh(Size size)
        {
            // Compared with the last size that was drawn; sizes too small to draw never update
            // _oldSize, so the next draw still counts as a change.
            bool sizeChanged = size.Width != _oldSize.Width || size.Height != _oldSize.Height;

            // With the default border of 2 the minimum is 14 pixels each way; smaller sizes skip
            // drawing.
            double minPlotSize = 10 + 2 * _plotBorder;

            if (size.Width >= minPlotSize && size.Height >= minPlotSize)
            {
                _plot.RenderInitialise();

                // The plot is drawn inset by the border on every side.
                Rect rect = new Rect(_plotBorder, _plotBorder,
                    size.Width - 2 * _plotBorder, size.Height - 2 * _plotBorder);

                _plot.Draw(ref rect, sizeChanged);

                // Each redraw re-reads the plot's selected frame, keeping _selectedFrameVisual,
                // the scroll subscription and DragMode in step with the plot.
                if (_plot.SelectedFrame != null)
                    SetSelectedFrameVisual(_plot.SelectedFrame.Renderer.Visual as PlotFrameVisual);
                else
                    SetSelectedFrameVisual(null);

                _oldSize = size;

                mainCanvas.InvalidateArrange();
            }

            // A new size can move the tip's edge clamp, so the tip is recomputed at its current
            // visibility.
            if (sizeChanged)
                SetToolTip(_trackGrid.Visibility == Visibility.Visible);
        }

        /// <summary>
        /// Gets the underlying plot.
        /// </summary>
        public IPlot Plot { get { return _plot; } }

        /// <summary>
        /// Border drawn inside the canvas, outside the actual plot.
        /// </summary>
        public double PlotBorder
        {
            get { return _plotBorder; }
            set
            {
                // Negative values and unchanged values are ignored; any accepted change redraws
                // the plot.
                if (value >= 0 && value != _plotBorder)
                {
                    _plotBorder = value;
                    Refresh();
                }
            }
        }

        private void UserControl_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Redraws at the new size, then rebuilds the drag corners from the fractional selected
            // area.
            Refresh(e.NewSize);

            if (_selectedFrameVisual != null)
            {
                AxesVisual axes = SelectedFrame.GraphLayout.Graph.Axes.Renderer.Visual as AxesVisual;
                
                // Here the axes visual's own width and height scale the fractions, and the drag
                // end is the start plus the scaled width and height.
                Point selArea = axes.HostToPlotArea(new Point(axes.Width * _selectedFrameVisual.SelectedArea.Left, axes.Height * _selectedFrameVisual.SelectedArea.Top));

                _mouseDragStart.X = selArea.X;
                _mouseDragStart.Y = selArea.Y;

                _mouseDragEnd.X = _mouseDragStart.X + _selectedFrameVisual.SelectedArea.Width*axes.Width;
                _mouseDragEnd.Y = _mouseDragStart.Y + _selectedFrameVisual.SelectedArea.Height*axes.Height;

                // The rubber band keeps its visibility; with no frame selected it is hidden.
                SetMouseDragVisual(_mouseDragVisible);
            }
            else
            {
                SetMouseDragVisual(false);
            }
        }

        /// <summary>
        /// Mouse right button down.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        protected override void OnMouseRightButtonDown(MouseButtonEventArgs e)
        {
            // Focus moves to the plot on right press, as on left press.
            this.Focus();
            base.OnMouseRightButtonDown(e);
        }

        /// <summary>
        /// Mouse right button up.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        protected override void OnMouseRightButtonUp(MouseButtonEventArgs e)
        {
            // find the visual element that we are over
            VisualTreeHelper.HitTest(this, null, ClickHitTestCallback,
                                     new PointHitTestParameters(_mouseLocation));
            // The hit test above selects the frame under the pointer first, so the menu is built
            // for that frame at the last move position.
            ShowContextMenu(_mouseLocation, e);

            base.OnMouseRightButtonUp(e);
        }

        private bool ShowContextMenu(Point location, RoutedEventArgs e)
        {
            // No menu appears without the ContextMenu interaction or without a GetContextActions
            // subscriber.
            if ((_interactions & PlotControlInteractions.ContextMenu) == PlotControlInteractions.ContextMenu
                && GetContextActions != null)
            {
                // The menu support receives screen coordinates, as a zero-size rectangle at the
                // pointer.
                location = this.PointToScreen(location);
                _contextMenu = ActionSupport<PlotClickEventArgs>.DoContextMenu(GetContextActions, this, null, GetSelection(),
                                                new Rect(location, location), e);
            }
            // Returns whatever Handled value the menu support left on the event.
            return e.Handled;
        }

        private void PlotCtrl_GetContextActions(object sender, GetActionsEventArgs<PlotClickEventArgs> actions)
        {
            // The constructor subscribes this handler, so the control's own items are added
            // whenever the menu is requested.
            BuildContextMenu(actions.Actions);
        }

        private void BuildContextMenu(IActionMenuCollection<PlotClickEventArgs> actions)
        {
            // Stored for the scooter items, which use the position the menu was opened at.
            _contextMenuPosition = _mouseLocation;

            // Export and import act on the whole plot, so they are offered even when no frame is
            // selected.
            if (CanAddMenuItem(ContextMenuItems.XmlExport))
                actions.Add(new ActionMenu<PlotClickEventArgs>(PlotSupport.ResourceString("exportPlotMenu"), "export", miExportPlot_Click));
            if (CanAddMenuItem(ContextMenuItems.XmlImport))
                actions.Add(new ActionMenu<PlotClickEventArgs>(PlotSupport.ResourceString("importPlotMenu"), "import", miImportPlot_Click));

            if (SelectedFrame != null)
            {
                ActionMenu<PlotClickEventArgs> item;
                if (CanAddMenuItem(ContextMenuItems.Copy))
                {
                    item = new ActionMenu<PlotClickEventArgs>(PlotSupport.ResourceString("copyMenu"), "copy");
                    item.Subitems.Add(new ActionMenu<PlotClickEventArgs>(PlotSupport.ResourceString("copyPlotMenu"), "copyPlot", miCopyPlot_Click));
                    // The last constructor argument gives whether an item is enabled.
                    item.Subitems.Add(new ActionMenu<PlotClickEventArgs>(PlotSupport.ResourceString("copyGraphMenu"), "copyGraph", miCopyGraph_Click, _selectedFrameVisual != null));
                    actions.Add(item);
                }
                if (CanAddMenuItem(ContextMenuItems.Print))
                {
                    item = new ActionMenu<PlotClickEventArgs>(PlotSupport.ResourceString("printMenu"), "print");
                    item.Subitems.Add(new ActionMenu<PlotClickEventArgs>(PlotSupport.ResourceString("printPlotMenu"), "printPlot", miPrintPlot_Click));
                    item.Subitems.Add(new ActionMenu<PlotClickEventArgs>(PlotSupport.ResourceString("printGraphMenu"), "printGraph", miPrintGraph_Click, _selectedFrameVisual != null));
                    actions.Add(item);
                }
                if (CanAddMenuItem(ContextMenuItems.ZoomReset))
                {
                    actions.Add(new ActionMenu<PlotClickEventArgs>(PlotSupport.ResourceString("resetZoomMenu"), "resetZoom", miResetZoom_Click, _selectedFrameVisual != null));
                    if (SelectedFrame.GraphLayout.Graph.Is3D)
                    {
                        actions.Add(new ActionMenu<PlotClickEventArgs>(PlotSupport.ResourceString("resetViewMenu"), "resetView", miReset3DView_Click,
                            _selectedFrameVisual != null));
                    }
                }
                // Scooters are offered for 2D graphs only.
                if (CanAddMenuItem(ContextMenuItems.Scooters) && !SelectedFrame.GraphLayout.Graph.Is3D)
                {
                    var scooter = _selectedVisual as GraphScooterVisual;
                    actions.Add(new ActionMenu<PlotClickEventArgs>());
                    item = new ActionMenu<PlotClickEventArgs>(PlotSupport.ResourceString("scootersMenu"), "scooters");
                    AxesVisual axes = SelectedFrame.GraphLayout.Graph.Axes.Renderer.Visual as AxesVisual;
                    // Adding a vertical scooter is enabled only when the menu position lies inside
                    // the plot area horizontally, a fraction from 0 to 1; the horizontal item
                    // tests the inverted vertical fraction.
                    Point plotAreaPointerPosition = axes.PlotAreaToHost(_contextMenuPosition);
                    double position = plotAreaPointerPosition.X / axes.PlotArea.Width;
                    item.Subitems.Add(new ActionMenu<PlotClickEventArgs>(PlotSupport.ResourceString("addVertScooterMenu"), "addVerticalScooter", miVerticalScooter_Click,
                        position >= 0 && position <= 1));
                    position = 1 - plotAreaPointerPosition.Y / axes.PlotArea.Height;
                    item.Subitems.Add(new ActionMenu<PlotClickEventArgs>(PlotSupport.ResourceString("addHorizScooterMenu"), "addHorizontalScooter", miHorizontalScooter_Click,
                        position >= 0 && position <= 1));
                    // Delete selected is enabled only when the selected visual is a scooter the
                    // user may delete.
                    item.Subitems.Add(new ActionMenu<PlotClickEventArgs>(PlotSupport.ResourceString("deleteSelectedScooterMenu"), "deleteSelectedScooter", miDeleteSelectedScooter_Click,
                        scooter != null && scooter.GraphScooter.UserCanDelete));
                    item.Subitems.Add(new ActionMenu<PlotClickEventArgs>(PlotSupport.ResourceString("deleteAllScootersMenu"), "deleteAllScooter", miDeleteAllScooters_Click));
                    actions.Add(item);
                }
                if (CanAddMenuItem(ContextMenuItems.Properties))
                {
                    actions.Add(new ActionMenu<PlotClickEventArgs>());
                    actions.Add(new ActionMenu<PlotClickEventArgs>(PlotSupport.ResourceString("propertiesMenu"), "properties",
                                                               miProperties_Click, _selectedFrameVisual != null));
                }
            }
        }

        private bool CanAddMenuItem(ContextMenuItems item)
        {
            // All requested bits must be set; an item is left out of the menu when its flag is
            // cleared.
            return (_contextMenuItems & item) == item;
        }

        /// <summary>
        /// Gets and sets how mouse dragging is performed.
        /// </summary>
        public MouseDragMode DragMode
        {
            // Rotate3D is kept only while the selected frame has 3D XYZ axes; otherwise the getter
            // stores and returns the default mode.
            get
            {
                if (_mouseDragMode == MouseDragMode.Rotate3D)
                {
                    var frame = _selectedFrameVisual == null ? null : _selectedFrameVisual.PlotFrame;
                    if (frame == null || frame.GraphLayout == null || 
                        frame.GraphLayout.Graph.AxesStyle != PlotAxesStyle.ThreeDXYZ)
                        _mouseDragMode = DefaultDragMode;
                }

                return _mouseDragMode;
            }
            set { _mouseDragMode = value; }
        }

        /// <summary>
        /// Gets or sets how the tracking tips are provided.
        /// </summary>
        public MouseTrackMode TrackMode { get; set; }

        /// <summary>
        /// How mouse dragging is performed.
        /// </summary>
        public enum MouseDragMode
        {
            /// <summary>
            /// Dragging zooms to that region.
            /// </summary>
            Zoom,
            /// <summary>
            /// Dragging moves a scooter.
            /// </summary>
            Scooter,
            /// <summary>
            /// Dragging adds a slice.
            /// </summary>
            Slice,
            /// <summary>
            /// Dragging rotates a 3D graph.
            /// </summary>
            Rotate3D
        };

    	/// <summary>
    	/// An enumeration of the currently active tool on the user interface.
    	/// </summary>
    	public enum MouseMode
    	{
    		/// <summary>
    		/// The pointer / selection tool.
    		/// </summary>
    		Pointer,
			/// <summary>
			/// The panner tool.
			/// </summary>
			Pan,
			/// <summary>
			/// The zoom tool.
			/// </summary>
			Zoom,
			/// <summary>
			/// The 3D camera orientation tool.
			/// </summary>
			Camera,
    		/// <summary>
			/// The details / properties tool.
			/// </summary>
			Properties
    	}

        /// <summary>
        /// Rotate3D for a 3D graph and Zoom otherwise.
        /// </summary>
        private MouseDragMode DefaultDragMode
        {
            get
            {
                try
                {
                    if (SelectedFrame.GraphLayout.Graph.Is3D)
                        return MouseDragMode.Rotate3D;
                    return MouseDragMode.Zoom;
                }
                catch (NullReferenceException)
                {
                    // With no selected frame SelectedFrame is null, the dereference throws, and
                    // Zoom is returned.
                    return MouseDragMode.Zoom;
                }
            }
        }

        private void miAddSlice_Click(object sender, DoActionEventArgs<PlotClickEventArgs> e)
        {
            // Sets Slice mode so the next left press in Pointer mode adds a slice; the release
            // resets the mode.
            DragMode = MouseDragMode.Slice;
        }
        /// <summary>
        /// Adds a vertical scooter on the X axis at the horizontal fraction where the context menu
        /// was opened.
        /// </summary>
        private void miVerticalScooter_Click(object sender, DoActionEventArgs<PlotClickEventArgs> e)
        {
	        if (_selectedFrameVisual != null)
			{
                IGraph gl = SelectedFrame.GraphLayout.Graph;
				AxesVisual axesVisual = SelectedFrame.GraphLayout.Graph.Axes.Renderer.Visual as AxesVisual;
                Point plotAreaPointerPosition = axesVisual.PlotAreaToHost(_contextMenuPosition);
                double position = plotAreaPointerPosition.X / axesVisual.PlotArea.Width;
                IGraphScooter scooter = gl.NewScooter();
                scooter.LinkedAxisId = PlotAxisID.X;
                scooter.ScooterPosition = position;
                // Scooters added from the menu can be moved, deleted and formatted by the user.
                scooter.UserMoveable = scooter.UserCanDelete = scooter.UserCanFormat = true;
                // The plot is redrawn before ScooterAdded is raised, so handlers see the scooter
                // drawn.
                Refresh();
                OnScooterAdded(new PlotScooterEventArgs(_contextMenuPosition, SelectedFrame, scooter));
            }
        }

        /// <summary>
        /// Same as the vertical case, but on the Y axis with the inverted vertical fraction.
        /// </summary>
        private void miHorizontalScooter_Click(object sender, DoActionEventArgs<PlotClickEventArgs> e)
        {
	        if (_selectedFrameVisual != null)
			{
                IGraph gl = SelectedFrame.GraphLayout.Graph;
				AxesVisual axesVisual = SelectedFrame.GraphLayout.Graph.Axes.Renderer.Visual as AxesVisual;
                Point plotAreaPointerPosition = axesVisual.PlotAreaToHost(_contextMenuPosition);
                double position = 1 - plotAreaPointerPosition.Y / axesVisual.PlotArea.Height;
                IGraphScooter scooter = gl.NewScooter();
                scooter.LinkedAxisId = PlotAxisID.Y;
                scooter.ScooterPosition = position;
                scooter.UserMoveable = scooter.UserCanDelete = scooter.UserCanFormat = true;
                Refresh();
                OnScooterAdded(new PlotScooterEventArgs(_contextMenuPosition, SelectedFrame, scooter));
            }
        }

        /// <summary>
        /// Raise scooter added event.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        protected virtual void OnScooterAdded(PlotScooterEventArgs e)
        {
            EventHandler<PlotScooterEventArgs> ph = ScooterAdded;
            if (ph != null) 
                ph(this, e);
        }

        /// <summary>
        /// Removes every user-deletable scooter from the selected graph, raising ScooterDeleted for
        /// each.
        /// </summary>
        private void miDeleteAllScooters_Click(object sender, DoActionEventArgs<PlotClickEventArgs> e)
        {
	        if (_selectedFrameVisual != null)
			{
                var graph = SelectedFrame.GraphLayout.Graph;
                // Runs from the last index down so deletions do not shift the indices still to
                // visit.
                for (int i = graph.ScooterCollection.Count - 1; i >= 0; i--)
                {
                    IGraphScooter scooter = graph.ScooterCollection[i];
                    if (scooter.UserCanDelete)
                    {
                        graph.DeleteScooter(scooter);
                        OnScooterDeleted(new PlotScooterEventArgs(_mouseLocation, SelectedFrame, scooter));
                    }
                }
                // A single redraw follows all deletions.
                Refresh();
            }
        }

        private void miDeleteSelectedScooter_Click(object sender, DoActionEventArgs<PlotClickEventArgs> e)
        {
	        // Works only when the selected visual is a scooter that the user may delete.
	        if (_selectedVisual is GraphScooterVisual scooterVisual)
            {
                var graph = SelectedFrame.GraphLayout.Graph;
                IGraphScooter scooter = scooterVisual.GraphScooter;
                if (scooter.UserCanDelete)
                {
                    graph.DeleteScooter(scooter);
                    // The selection is cleared because its visual belonged to the deleted scooter.
                    _selectedVisual = null;
                    Refresh();
                    OnScooterDeleted(new PlotScooterEventArgs(_mouseLocation, SelectedFrame, scooter));
                }
            }
        }

        /// <summary>
        /// Raise scooter deleted event.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        protected virtual void OnScooterDeleted(PlotScooterEventArgs e)
        {
            EventHandler<PlotScooterEventArgs> ph = ScooterDeleted;
            if (ph != null) 
                ph(this, e);
        }

        private void miProperties_Click(object sender, DoActionEventArgs<PlotClickEventArgs> e)
        {
            ShowPropertiesDialog();
        }

        private void ShowPropertiesDialog()
        {
            // Reads _selectedFrameVisual directly; the Properties command and menu item are
            // enabled only when it is set.
            bool? result = PlotPropertiesDlg.ShowProperties(
                this, _selectedFrameVisual.PlotFrame.GraphLayout, _selectedVisual);

            // The plot is redrawn only when the dialog returns true.
            if (result == true)
            {
                Refresh();
		    }
        }

        /// <summary>
        /// Raise properties updated event after a mouse left button up action on a scooter visual.
        /// </summary>
        public void PerformPropertiesChanged() 
        {
            // Raises PropertiesUpdated with the current pointer and frame.
            OnPropertiesUpdated(new PlotEventArgs(_mouseLocation, SelectedFrame) { PlotControl = this });
        }

        /// <summary>
        /// Raise properties updated event.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        protected virtual void OnPropertiesUpdated(PlotEventArgs e)
        {
            EventHandler<PlotEventArgs> ph = PropertiesUpdated;
            if (ph != null) ph(this, e);
        }

        private void miCopyPlot_Click(object sender, DoActionEventArgs<PlotClickEventArgs> e)
        {
            // Each truncated dimension plus 1 matches the size the parameterless
            // RenderPlotToBitmap uses, so a width of 300.6 gives 301.
            CopyPlot((int)this.RenderSize.Width + 1, (int)this.RenderSize.Height + 1);
        }

        /// <summary>
        /// Copy the plot to the clipboard as an image with the given properties.
        /// </summary>
        /// <param name="pixelWidth">Width, in pixels of the resulting image.</param>
        /// <param name="pixelHeight">Height, in pixels of the resulting image.</param>
        public void CopyPlot(int pixelWidth, int pixelHeight)
        {
            // Renders the plot at the given size and places the image on the clipboard.
            if (_plotVisual != null)
                Clipboard.SetImage(RenderPlotToBitmap(pixelWidth, pixelHeight));
        }

        /// <summary>
        /// Copy the plot to the clipboard as an image.
        /// </summary>
        public void CopyPlot()
        {
            if (_plotVisual != null)
            {
                Clipboard.SetImage(RenderPlotToBitmap());
            }
        }

        /// <summary>
        /// Gets a rendered image of the plot.
        /// </summary>
        /// <param name="pixelWidth">Width, in pixels of the resulting image.</param>
        /// <param name="pixelHeight">Height, in pixels of the resulting image.</param>
        /// <returns>A rendered image of the plot.</returns>
        public RenderTargetBitmap RenderPlotToBitmap(int pixelWidth, int pixelHeight)
        {
            // Redraws when the control is hidden or the requested size differs from the rendered
            // size by more than one pixel.
            var size = this.RenderSize;

            bool refresh = !this.IsVisible;
            if (Math.Abs(size.Width - pixelWidth) > 1 ||
                Math.Abs(size.Height - pixelHeight) > 1)
            {
                size = new Size(pixelWidth, pixelHeight);
                refresh = true;
            }
            if (refresh)
            {
                // The plot is redrawn at the requested size, and layout is forced so the visual's
                // content is current before rendering.
                Refresh(size);
                // required to force a render first
                this.Measure(size);
                this.Arrange(new Rect(size));
                _plotVisual.UpdateLayout();
            }

            // The bitmap is 96 DPI, so one pixel equals one device-independent unit.
            RenderTargetBitmap bmpCopied = new RenderTargetBitmap(
                pixelWidth, pixelHeight, 96, 96, PixelFormats.Pbgra32);
            DrawingVisual dv = new DrawingVisual();
            using (DrawingContext dc = dv.RenderOpen())
            {
                // Pbgra32 starts transparent, so a white rectangle is rendered beneath the plot.
                dc.DrawRectangle(Brushes.White, null, new Rect(size));
            }
            bmpCopied.Render(dv);
            bmpCopied.Render(_plotVisual);
            return bmpCopied;
        }

        /// <summary>
        /// Gets a rendered image of the plot.
        /// </summary>
        /// <returns>A rendered image of the plot.</returns>
        /// <remarks>
        /// The image will be to the same size as the rendered plot.
        /// </remarks>
        public RenderTargetBitmap RenderPlotToBitmap()
        {
            // Renders at the current size, adding 1 to each truncated dimension, and redraws first
            // only when the control is hidden.
            var size = this.RenderSize;

            if (!this.IsVisible)
            {
                Refresh(size);
                // required to force a render first
                this.Measure(size);
                this.Arrange(new Rect(size));
                _plotVisual.UpdateLayout();
            }

            RenderTargetBitmap bmpCopied = new RenderTargetBitmap(
                (int) size.Width + 1, (int) size.Height + 1, 96, 96, PixelFormats.Pbgra32);
            DrawingVisual dv = new DrawingVisual();
            using (DrawingContext dc = dv.RenderOpen())
            {
                dc.DrawRectangle(Brushes.White, null, new Rect(size));
            }
            bmpCopied.Render(dv);
            bmpCopied.Render(_plotVisual);
            return bmpCopied;
        }

    	private void miCopyGraph_Click(object sender, DoActionEventArgs<PlotClickEventArgs> e)
        {
            // Uses the selected frame's render area, truncated and plus 1.
            CopyGraph(_selectedFrameVisual.PlotFrame, (int) _selectedFrameVisual.RenderArea.Width + 1,
                      (int) _selectedFrameVisual.RenderArea.Height + 1);
        }

        /// <summary>
        /// Copy the given plot frame to the clipboard as an image with the given properties.
        /// </summary>
        /// <param name="plotFrame">Plot frame to copy.</param>
        /// <param name="pixelWidth">Width, in pixels of the resulting image.</param>
        /// <param name="pixelHeight">Height, in pixels of the resulting image.</param>
        public static void CopyGraph(IPlotFrame plotFrame, int pixelWidth, int pixelHeight)
        {
            if (plotFrame != null)
            {
                PlotFrameVisual visual = null;
                // A frame visual that has never been laid out has zero size, so it is drawn on its
                // own at the requested size before rendering.
                if (plotFrame.Renderer.Visual.RenderSize == new Size(0,0))
                {
                    Size size = new Size(pixelWidth, pixelHeight);
                    Rect rect = new Rect(size);
                    visual = plotFrame.Renderer.Visual as PlotFrameVisual;
                    visual.RenderArea = rect;
                    plotFrame.Renderer.RenderInitialise();
                    plotFrame.Renderer.Draw(ref rect, true);
                    visual.Measure(size);
                    visual.Arrange(new Rect(size));
                }
                else
                    visual = plotFrame.Renderer.Visual as PlotFrameVisual;

                // White background first, then the frame, as in RenderPlotToBitmap.
                Rect rc = new Rect(0, 0, pixelWidth, pixelHeight);
                RenderTargetBitmap bmpCopied = new RenderTargetBitmap(
                    pixelWidth, pixelHeight, 96, 96, PixelFormats.Pbgra32);
                DrawingVisual dv = new DrawingVisual();
                using (DrawingContext dc = dv.RenderOpen())
                {
                    dc.DrawRectangle(Brushes.White, null, rc);
                }
                bmpCopied.Render(dv);
                bmpCopied.Render(visual);
                Clipboard.SetImage(bmpCopied);
            }
        }

        void miReset3DView_Click(object sender, DoActionEventArgs<PlotClickEventArgs> e)
        {
            Reset3DView();
        }

        private void Reset3DView()
        {
            if (_selectedFrameVisual != null)
            {
                IGraphLayout3D layout3D =
                    _selectedFrameVisual.PlotFrame.GraphLayout as IGraphLayout3D;
                // Only layouts implementing IGraphLayout3D reset their view, but the plot is
                // redrawn either way.
                if (layout3D != null)
                    layout3D.ResetView();

                Refresh();
            }
        }

        void miResetZoom_Click(object sender, DoActionEventArgs<PlotClickEventArgs> e)
        {
            ResetZoom();
        }

        private void ResetZoom()
        {
           if (_selectedFrameVisual != null)
            {
                // The zoom is reset, the plot redrawn, and GraphZoom raised with the zero
                // rectangle and its flag set to true.
                _selectedFrameVisual.PlotFrame.GraphLayout.ZoomReset();
                Refresh();
                OnGraphZoom(new PlotZoomEventArgs(_mouseLocation, SelectedFrame, PlotSupport.ZeroRectangle, true) { PlotControl = this });
            }
        }

		public virtual void OnGraphZoom(PlotZoomEventArgs e)
        {
			// Every zoom change also notifies ZoomFactor, which RaisePropertyChanged uses to
			// refresh the zoom commands.
			GraphZoom?.Invoke(this, e);
			RaisePropertyChanged("ZoomFactor");
        }

        void miPrintPlot_Click(object sender, DoActionEventArgs<PlotClickEventArgs> e)
        {
            PrintPlot();
        }

        /// <summary>
        /// Print the whole plot, including all the frames and borders.
        /// </summary>
        public void PrintPlot()
        {
            if (_plotVisual != null)
            {
                PrintDialog dlg = new PrintDialog();
                bool? result = dlg.ShowDialog();
                if (result == true)
                {
                    // The selected frame's border is removed before printing.
                    if (_selectedFrameVisual != null) _selectedFrameVisual.DrawFrameBorder(null);

                    PrintQueue pq = dlg.PrintQueue;
                    // The whole plot is painted through a visual brush into a rectangle of its
                    // render size, then scaled to the page by PerformTransform.
                    var v = (_plotVisual as PlotCanvasBase);
                    VisualBrush vb = new VisualBrush(_plotVisual);
                    vb.Stretch = Stretch.Uniform;
                    DrawingVisual dv = new DrawingVisual();
                    using (DrawingContext dc = dv.RenderOpen())
                    {

                        dc.DrawRectangle(vb, null, new Rect(0, 0, v.RenderSize.Width, v.RenderSize.Height));
                    }
                    dlg.PrintVisual(PerformTransform(dv, pq, dv.ContentBounds.Width, dv.ContentBounds.Height, Stretch.Uniform), "BelneLia.Visualisation.Controls.Plot.1");

                    // The selection border is drawn again only when the plot has more than one
                    // frame.
                    if (_selectedFrameVisual != null && _plot.Frames.Count > 1)
                        _selectedFrameVisual.DrawFrameBorder(PlotSupport.SelectedBorderPen);
                }
            }
        }

        private void miPrintGraph_Click(object sender, DoActionEventArgs<PlotClickEventArgs> e)
        {
            PrintGraph();
        }

        /// <summary>
        /// Print the currently selected graph.  The whole frame is included in the print area.
        /// </summary>
        public void PrintGraph()
        {
            // Prints only the selected frame, in the same way as PrintPlot.
            if (_selectedFrameVisual != null)
            {

                PrintDialog dlg = new PrintDialog();
                bool? result = dlg.ShowDialog();
                if (result == true)
                {
                    _selectedFrameVisual.DrawFrameBorder(null);

                    PrintQueue pq = dlg.PrintQueue;
                    VisualBrush vb = new VisualBrush(_selectedFrameVisual);
                    vb.Stretch = Stretch.Uniform;
                    DrawingVisual dv = new DrawingVisual();
                    using (DrawingContext dc = dv.RenderOpen())
                    {
                        dc.DrawRectangle(vb, null, new Rect(0, 0, _selectedFrameVisual.RenderArea.Width, _selectedFrameVisual.RenderArea.Height));
                    }
                    dlg.PrintVisual(PerformTransform(dv, pq, dv.ContentBounds.Width, dv.ContentBounds.Height, Stretch.Uniform), 
                                        "BelneLia.Visualisation.Controls.Plot.1");
                    if (_plot.Frames.Count > 1)
                        _selectedFrameVisual.DrawFrameBorder(PlotSupport.SelectedBorderPen);
                }
            }
        }

        void miPrintPreview_Click(object sender, DoActionEventArgs<PlotClickEventArgs> e)
        {
        }

        /// <summary>
        /// Wraps the visual in a container scaled to fit the page inside 96-unit margins, one inch
        /// at 96 units per inch, and offset by those margins.
        /// </summary>
        private static Visual PerformTransform(Visual v, PrintQueue pq, double width, double height, Stretch stretch)
        {
            ContainerVisual target = new ContainerVisual();
            double margin = 96;
            double marginy = 96;
            PrintTicket ptm = pq.UserPrintTicket;
            // The page size is in the same 1/96 inch units as the margins.
            double pageWidth = (double) ptm.PageMediaSize.Width;
            double pageHeight = (double) ptm.PageMediaSize.Height;
            // For a 816 by 1056 page and content 400 by 300: scaleX is (816 - 192) / 400 = 1.56
            // and scaleY is (1056 - 192) / 300 = 2.88.
            double scaleX = (pageWidth - margin * 2) / width;
            double scaleY = (pageHeight - marginy * 2) / height;

            switch (stretch)
            {
                case Stretch.None:
                    scaleX = 1.0;
                    scaleY = 1.0;
                    break;

                case Stretch.Uniform:
                    // Uniform uses the smaller scale, 1.56 in that example, so the content fits
                    // inside the margins without distortion.
                    scaleX = scaleY = Math.Min(scaleX, scaleY);
                    break;

                case Stretch.UniformToFill:
                    // UniformToFill uses the larger scale, and any other Stretch value keeps the
                    // two separate scales.
                    scaleX = scaleY = Math.Max(scaleX, scaleY);
                    break;
            }
            target.Children.Add(v);
            target.Transform = new MatrixTransform(scaleX, 0, 0, scaleY, margin, marginy);
            return target;
        }

        private void miExportPlot_Click(object sender, DoActionEventArgs<PlotClickEventArgs> e)
        {
            // The user picks the file; cancelling the dialog writes nothing.
            SaveFileDialog dlg = new SaveFileDialog
            {
                DefaultExt = "xml",
                Filter = "Xml files|*.xml|All Files|*.*",
                Title = PlotSupport.ResourceString("exportPlotDialogTitle")
            };

            if (dlg.ShowDialog() == true)
            {
                // Writes indented UTF-8 XML, with a standalone declaration from
                // WriteStartDocument(true).
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Indent = true;
                settings.Encoding = Encoding.UTF8;
                using (XmlWriter w = XmlWriter.Create(dlg.FileName, settings))
                {
                    w.WriteStartDocument(true);
                    PlotSupport.WritePlotToXml(_plot, w);
                    w.WriteEndDocument();
                }
            }
        }

        private void miImportPlot_Click(object sender, DoActionEventArgs<PlotClickEventArgs> e)
        {
            OpenFileDialog dlg = new OpenFileDialog
            {
                Filter = "Xml files|*.xml|All Files|*.*",
                Multiselect = false,
                DefaultExt = "xml",
                Title = PlotSupport.ResourceString("importPlotDialogTitle")
            };
            if (dlg.ShowDialog() == true)
            {
                // DTDs are rejected and no resolver is set, so the reader resolves no external
                // resources while loading.
                XmlReaderSettings readerSettings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
                using (XmlReader reader = XmlReader.Create(dlg.FileName, readerSettings))
                {
                    // The root element is read into the existing plot, which is then redrawn.
                    PlotSupport.ReadFromXml(_plot, XDocument.Load(reader).Root);
                }
                Refresh();
            }
        }

        protected virtual void OnDoubleClickAction(PlotClickEventArgs e)
        {
            // The click arguments are wrapped with an empty rectangle; PerformDoubleClick then
            // reads their Handled flag.
            if (DoubleClickAction != null)
                DoubleClickAction.Invoke(this, new DoActionEventArgs<PlotClickEventArgs>(e, Rect.Empty));
        }

        protected virtual void OnSelectAction(PlotClickEventArgs e)
        {
            // Raised by OnVisualClick after the selected frame changes.
            if (SelectAction != null)
                SelectAction.Invoke(this, new DoActionEventArgs<PlotClickEventArgs>(e, Rect.Empty));
        }

        /// <summary>
        /// Action required to load context menu with appropriate actions.
        /// </summary>
        public event GetActionsEventHandler<PlotClickEventArgs> GetContextActions;

        /// <summary>
        /// Action required when plot is double clicked.
        /// </summary>
        public event DoActionEventHandler<PlotClickEventArgs> DoubleClickAction;

        /// <summary>
        /// Action required when show selection buttons are used.
        /// </summary>
        public event DoActionEventHandler<PlotClickEventArgs> SelectAction;

        /// <summary>
        /// Raised when the plot is clicked.
        /// </summary>
        public event EventHandler<PlotClickEventArgs> PlotClick;

        /// <summary>
        /// Raised when the mouse hovers over a plot.
        /// </summary>
        public event EventHandler<PlotTrackEventArgs> PointTrack;

        /// <summary>
        /// Raised when the zooming of a graph changes.
        /// </summary>
        public event EventHandler<PlotZoomEventArgs> GraphZoom;

        /// <summary>
        /// Raised when the properties have been updated.
        /// </summary>
        public event EventHandler<PlotEventArgs> PropertiesUpdated;

        /// <summary>
        /// Raised when a horizontal or vertical time or date scooter is added.
        /// </summary>
        public event EventHandler<PlotScooterEventArgs> ScooterAdded;

        /// <summary>
        /// Raised when a horizontal or vertical time or date scooter is deleted.
        /// </summary>
        public event EventHandler<PlotScooterEventArgs> ScooterDeleted;

        /// <summary>
        /// Raised when a horizontal or vertical time or date scooter is moved.
        /// </summary>
        public event EventHandler<PlotScooterEventArgs> ScooterMoved;

        /// <summary>
        /// Raised when a slice is added onto the x-axis.
        /// </summary>
        public event EventHandler<PlotSliceEventArgs> SliceAdded;

        /// <summary>
        /// Raised when a slice, the right-side of a slice or the slice scooter is moved.
        /// </summary>
        public event EventHandler<PlotSliceEventArgs> SliceMoved;

        /// <summary>
        /// Raised when the selected element within the plot has been updated.
        /// </summary>
        public event EventHandler<PlotElementSelectionChangedEventArgs> ElementSelectionChanged;

        /// <summary>
        /// Gets the command to trigger a zoom in interaction.
        /// </summary>
        /// <remarks>
        /// Does not support parameters: the centre of the plot frame is always used to apply the zoom.
        /// </remarks>
        public ICommand ZoomIn { get; private set; }
        /// <summary>
        /// Gets the command to trigger a zoom out interaction.
        /// </summary>
        /// <remarks>
        /// Does not support parameters: the centre of the plot frame is always used to apply the zoom.
        /// </remarks>
        public ICommand ZoomOut { get; private set; }
        /// <summary>
        /// Gets the command to trigger a zoom reset interaction.
        /// </summary>
        /// <remarks>
        /// Does not support parameters.
        /// </remarks>
        public ICommand ZoomReset { get; private set; }
        /// <summary>
        /// Gets the command to trigger the properties dialog.
        /// </summary>
        /// <remarks>
        /// Does not support parameters.
        /// </remarks>
        public ICommand Properties { get; private set; }

        private void SetupCommands()
        {
            // Zoom in and out use the same factor as one wheel notch forward or back, applied
            // about the frame centre; each command can run only while a frame is selected.
            ZoomIn = new ActionCommand(() => SetZoom(1.0 / StandardValues.MouseWheelZoomFactor(2)), 
                                       () => _selectedFrameVisual != null);
            ZoomOut = new ActionCommand(() => SetZoom(1.0 / StandardValues.MouseWheelZoomFactor(-2)),
                                       () => _selectedFrameVisual != null);
            ZoomReset = new ActionCommand(ResetZoom,
                                       () => _selectedFrameVisual != null);
            Properties = new ActionCommand(ShowPropertiesDialog,
                                       () => _selectedFrameVisual != null);
        }

        internal void RaisePropertyChanged(string propertyName)
        {
            // The commands are refreshed before listeners receive PropertyChanged.
            RaiseCommandsChanged(propertyName);
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        private void RaiseCommandsChanged(string propertyName)
        {
            // Only a ZoomFactor change makes the zoom commands re-query whether they can run.
            if (propertyName == "ZoomFactor")
            {
                (ZoomIn as ActionCommand).RaiseCanExecuteChanged();
                (ZoomOut as ActionCommand).RaiseCanExecuteChanged();
                (ZoomReset as ActionCommand).RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Occurs when a property on this object changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
    }
}
