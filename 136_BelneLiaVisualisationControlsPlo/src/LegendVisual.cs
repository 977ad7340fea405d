/*
 * Shows a legend that, when IsFloating is set, highlights on hover and can be dragged with the
 * left button inside GraphArea. A press captures the mouse and records the pointer, each move
 * shifts RenderArea by the pointer's change and clamps it inside GraphArea, and release or a move
 * with the button up ends the drag. When IsFloating is false every handler does nothing.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using BelneLia.Visualisation.Controls.Support;

namespace BelneLia.Visualisation.Controls.Plot
{
    /// <summary>
    /// Visual for floating legend
    /// </summary>
    public class LegendVisual : PlotCanvasBase
    {
        /// <summary>
        /// Records whether CaptureMouse succeeded at the start of a drag.
        /// </summary>
        private bool _mouseCaptured;
        /// <summary>
        /// True from a left press on a floating legend until the button is released.
        /// </summary>
        private bool _isDragging;
        /// <summary>
        /// Last pointer position in the parent's coordinates; each move adds the change from it to
        /// the legend's position.
        /// </summary>
        private Point _mousePos;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public LegendVisual()
        {
            MouseEnter += new System.Windows.Input.MouseEventHandler(LegendVisual_MouseEnter);
            MouseLeave += new System.Windows.Input.MouseEventHandler(LegendVisual_MouseLeave);
            MouseLeftButtonDown += new MouseButtonEventHandler(LegendVisual_MouseLeftButtonDown);
            MouseLeftButtonUp += new MouseButtonEventHandler(LegendVisual_MouseLeftButtonUp);
            MouseMove += new System.Windows.Input.MouseEventHandler(LegendVisual_MouseMove);

            PlotSelection.SetElementType(this, PlotSelectedElementType.Legend);
        }

        void LegendVisual_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (IsFloating && _isDragging)
            {
                if (e.LeftButton == MouseButtonState.Pressed)
                {
                    // Using the parent's coordinates keeps the measured change from being thrown
                    // off by the legend moving under the pointer.
                    Point currentPoint = e.GetPosition(this.Parent as UIElement);

                    // Clamps the legend so it stays wholly inside GraphArea. Example: area 0..500
                    // wide, legend 100 wide at 380, pointer change +50 gives min(max(0, 430), 400)
                    // = 400.
                    double x = Math.Min(Math.Max(GraphArea.Left, RenderArea.Left + (currentPoint.X - _mousePos.X)), GraphArea.Right - RenderArea.Width);
                    double y = Math.Min(Math.Max(GraphArea.Top, RenderArea.Top + (currentPoint.Y - _mousePos.Y)), GraphArea.Bottom - RenderArea.Height);
                    RenderArea = new Rect(x, y, RenderArea.Width, RenderArea.Height);

                    _mousePos = currentPoint;
                }
                else
                {
                    // The button was released without this visual getting the up event, so the
                    // drag is ended here instead.
                    _isDragging = false;
                    ReleaseMouseCapture();
                    _mouseCaptured = false;
                    Cursor = Cursors.Arrow;
                }
            }
        }

        void LegendVisual_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (IsFloating && _isDragging)
            {
                _isDragging = false;
                ReleaseMouseCapture();
                _mouseCaptured = false;
                Cursor = Cursors.Arrow;

                e.Handled = true;
            }
        }

        void LegendVisual_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (IsFloating)
            {
                Cursor = Cursors.ScrollAll;
                _mouseCaptured = CaptureMouse();
                _isDragging = true;
                _mousePos = e.GetPosition(this.Parent as UIElement);
                e.Handled = true;
            }
        }

        private void LegendVisual_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (IsFloating)
            {
                // Clears the hover highlight set on MouseEnter.
                this.Background = WpfSilverlightSupport.Brushes.Transparent; ;
            }
        }

        private void LegendVisual_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (IsFloating)
            {
                this.Background = AspenCommonResources.Instance.AspenMouseOverOverlayBrush;
            }
        }

        /// <summary>
        /// Get/Set if the legend has been changed to a floating
        /// </summary>
        public bool IsFloating { get; set; }
        
        /// <summary>
        /// Graph Area
        /// </summary>
        public Rect GraphArea { get; set; }
    }

}
