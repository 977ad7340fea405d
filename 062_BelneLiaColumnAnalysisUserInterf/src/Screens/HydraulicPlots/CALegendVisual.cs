/*
 * A legend for a plot canvas that, while IsFloating is true, can be dragged inside GraphArea with
 * the left mouse button and shows a hover brush. Button down captures the mouse and records the
 * pointer position relative to the parent. Each move then shifts RenderArea by the pointer delta,
 * clamped to GraphArea. Button up, or a move seen with the button already released, ends the drag
 * and releases capture. When IsFloating is false, every mouse handler does nothing.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Input;
using BelneLia.Visualisation.Controls.Plot;
using BelneLia.Visualisation.Controls.Support;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Screens.HydraulicPlots
{
    /// <summary>
    /// Custom legend with no need to specify X,Y height width.
    /// </summary>
    public class CALegendVisual : PlotCanvasBase
    {
        private bool _mouseCaptured = false;
        private bool _isDragging = false;
        private Point _mousePos = new Point();
        private LinearGradientBrush _backGroudBrush;

        public bool IsFloating { get; set; }
        /// <summary>
        /// Bounds the legend may be dragged within, in the parent's coordinates, the same frame
        /// used for the mouse positions.
        /// </summary>
        public Rect GraphArea { get; set; }
        /// <summary>
        /// Custom legend
        /// </summary>
        public CALegendVisual()
        {
            this.MouseEnter += new MouseEventHandler(LegendVisual_MouseEnter);
            this.MouseLeave += new MouseEventHandler(LegendVisual_MouseLeave);
            this.MouseLeftButtonDown += new MouseButtonEventHandler(LegendVisual_MouseLeftButtonDown);
            this.MouseLeftButtonUp += new MouseButtonEventHandler(LegendVisual_MouseLeftButtonUp);
            this.MouseMove += new MouseEventHandler(LegendVisual_MouseMove);

            GradientStopCollection gradStops = new GradientStopCollection();

            gradStops.Add(new GradientStop((Color)ColorConverter.ConvertFromString("#10FFD27F"), 1.0));
            gradStops.Add(new GradientStop((Color)ColorConverter.ConvertFromString("#3e3e3b00"), 0.9));
            gradStops.Add(new GradientStop((Color)ColorConverter.ConvertFromString("#3e3e3b00"), 0.1));
            gradStops.Add(new GradientStop((Color)ColorConverter.ConvertFromString("#4e3e3b23"), 0.0));

            // The start point is at the bottom and the end point at the top, so offset 0.0 colours
            // the bottom edge and offset 1.0 the top edge.
            _backGroudBrush = new LinearGradientBrush(gradStops, new Point(0.5, 1.0), new Point(0.5, 0.0));

            this.Background = _backGroudBrush;
        }

        private void LegendVisual_MouseMove(object sender, MouseEventArgs e)
        {
            if ((IsFloating == true) && _isDragging) 
            {
                if (e.LeftButton == MouseButtonState.Pressed)
                {
                    Point mousePosLoc = e.GetPosition(this.Parent as UIElement);
                    // Clamps the new left edge so the legend stays inside GraphArea. Example:
                    // GraphArea spans 0 to 500, the legend is 100 wide at left 350, and the mouse
                    // moves +100; Max gives 450, and Min caps it at 500 - 100 = 400.
                    double dLocLeft = Math.Min(Math.Max(GraphArea.Left, RenderArea.Left + mousePosLoc.X - _mousePos.X),GraphArea.Right - RenderArea.Width);
                    double dLocTop = Math.Min(Math.Max(GraphArea.Top, RenderArea.Top + mousePosLoc.Y - _mousePos.Y), GraphArea.Bottom - RenderArea.Height);

                    RenderArea = new Rect(dLocLeft, dLocTop, RenderArea.Width, RenderArea.Height);
                    // Storing the latest position makes each later move apply only the delta since
                    // the previous event.
                    _mousePos = mousePosLoc;
                }
                else
                {
                    //Error did not receive mouse up event.
                    _isDragging = false;
                    this.ReleaseMouseCapture();
                    _mouseCaptured = false;
                    this.Cursor = Cursors.Arrow;
                }
            }
        }

        private void LegendVisual_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if ((IsFloating == true) && _isDragging)
            {
                _isDragging = false;
                this.ReleaseMouseCapture();
                _mouseCaptured = false;
                this.Cursor = Cursors.Arrow;
                // Marking the event handled keeps the release from also being processed by the
                // parent plot.
                e.Handled = true;
            }
        }

        private void LegendVisual_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (IsFloating == true)
            {
                this.Cursor = Cursors.ScrollAll;
                // Capture keeps move and up events arriving here even if a fast drag leaves the
                // legend's bounds.
                _mouseCaptured = this.CaptureMouse();

                _isDragging = true;
                // Measured against the parent, because the legend's own frame moves while it is
                // dragged.
                _mousePos = e.GetPosition(this.Parent as UIElement);
                e.Handled = true;
            }
        }

        private void LegendVisual_MouseLeave(object sender, MouseEventArgs e)
        {
            if (IsFloating)
            {
                // Restores the gradient brush that MouseEnter replaced.
                this.Background = _backGroudBrush;
            }
        }

        private void LegendVisual_MouseEnter(object sender, MouseEventArgs e)
        {
            if (IsFloating)
            {
                this.Background = AspenCommonResources.Instance.AspenMouseOverOverlayBrush;     
            }
        }
    }
}
