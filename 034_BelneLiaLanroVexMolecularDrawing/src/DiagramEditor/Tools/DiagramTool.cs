using System.Windows;
using System.Windows.Input;

namespace BelneLia.LanroVex.MolecularDrawing.DiagramEditor.Tools
{
    /// <summary>
    /// A mouse and keyboard tool working on one diagram at a time. While registered it gets the
    /// diagram's mouse and key events (also those already handled by the elements).
    /// </summary>
    public class DiagramTool
    {
        private Diagram _registeredDiagram;

        public void RegisterWithDiagram(Diagram diagram)
        {
            if (diagram == null || diagram == _registeredDiagram)
            {
                return;
            }
            if (_registeredDiagram != null)
            {
                UnregisterWithDiagram(_registeredDiagram);
            }
            _registeredDiagram = diagram;
            diagram.AddHandler(UIElement.MouseLeftButtonDownEvent, new MouseButtonEventHandler(Diagram_MouseLeftButtonDown), true);
            diagram.AddHandler(UIElement.MouseLeftButtonUpEvent, new MouseButtonEventHandler(Diagram_MouseLeftButtonUp), true);
            diagram.AddHandler(UIElement.MouseMoveEvent, new MouseEventHandler(Diagram_MouseMove), true);
            diagram.MouseEnter += Diagram_MouseEnter;
            diagram.MouseLeave += Diagram_MouseLeave;
            diagram.AddHandler(UIElement.KeyDownEvent, new KeyEventHandler(Diagram_KeyDown), true);
            OnRegisterWithDiagram(diagram);
        }

        public void UnregisterWithDiagram(Diagram diagram)
        {
            if (diagram == null || diagram != _registeredDiagram)
            {
                return;
            }
            diagram.RemoveHandler(UIElement.MouseLeftButtonDownEvent, new MouseButtonEventHandler(Diagram_MouseLeftButtonDown));
            diagram.RemoveHandler(UIElement.MouseLeftButtonUpEvent, new MouseButtonEventHandler(Diagram_MouseLeftButtonUp));
            diagram.RemoveHandler(UIElement.MouseMoveEvent, new MouseEventHandler(Diagram_MouseMove));
            diagram.MouseEnter -= Diagram_MouseEnter;
            diagram.MouseLeave -= Diagram_MouseLeave;
            diagram.RemoveHandler(UIElement.KeyDownEvent, new KeyEventHandler(Diagram_KeyDown));
            OnUnregisterWithDiagram(diagram);
            _registeredDiagram = null;
        }

        /// <summary>
        /// Drops whatever gesture the tool is in the middle of.
        /// </summary>
        public virtual void Reset()
        {
        }

        protected virtual void OnRegisterWithDiagram(Diagram diagram)
        {
        }

        protected virtual void OnUnregisterWithDiagram(Diagram diagram)
        {
        }

        protected virtual void OnMouseLeftButtonDown(Diagram diagram, MouseButtonEventArgs e)
        {
        }

        protected virtual void OnMouseLeftButtonUp(Diagram diagram, MouseButtonEventArgs e)
        {
        }

        protected virtual void OnMouseMove(Diagram diagram, MouseEventArgs e)
        {
        }

        protected virtual void OnMouseEnter(Diagram diagram, MouseEventArgs e)
        {
        }

        protected virtual void OnMouseLeave(Diagram diagram, MouseEventArgs e)
        {
        }

        protected virtual void OnKeyDown(Diagram diagram, KeyEventArgs e)
        {
        }

        private void Diagram_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            OnMouseLeftButtonDown((Diagram)sender, e);
        }

        private void Diagram_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            OnMouseLeftButtonUp((Diagram)sender, e);
        }

        private void Diagram_MouseMove(object sender, MouseEventArgs e)
        {
            OnMouseMove((Diagram)sender, e);
        }

        private void Diagram_MouseEnter(object sender, MouseEventArgs e)
        {
            OnMouseEnter((Diagram)sender, e);
        }

        private void Diagram_MouseLeave(object sender, MouseEventArgs e)
        {
            OnMouseLeave((Diagram)sender, e);
        }

        private void Diagram_KeyDown(object sender, KeyEventArgs e)
        {
            OnKeyDown((Diagram)sender, e);
        }
    }

    /// <summary>
    /// Drags the view: the canvas follows the mouse while the left button is down.
    /// </summary>
    public class PanTool : DiagramTool
    {
        private Point? _lastPosition;

        public override void Reset()
        {
            _lastPosition = null;
        }

        protected override void OnMouseLeftButtonDown(Diagram diagram, MouseButtonEventArgs e)
        {
            _lastPosition = e.GetPosition(diagram);
            diagram.CaptureMouse();
            diagram.Cursor = Cursors.Hand;
            e.Handled = true;
        }

        protected override void OnMouseMove(Diagram diagram, MouseEventArgs e)
        {
            if (_lastPosition == null || e.LeftButton != MouseButtonState.Pressed)
            {
                return;
            }
            Point position = e.GetPosition(diagram);
            // Mouse moves are in pixels, offsets in canvas units.
            Vector delta = (position - _lastPosition.Value) / diagram.ZoomScale;
            diagram.SetHorizontalOffset(diagram.HorizontalOffset - delta.X);
            diagram.SetVerticalOffset(diagram.VerticalOffset - delta.Y);
            _lastPosition = position;
        }

        protected override void OnMouseLeftButtonUp(Diagram diagram, MouseButtonEventArgs e)
        {
            if (_lastPosition == null)
            {
                return;
            }
            Reset();
            diagram.ReleaseMouseCapture();
            diagram.ClearValue(FrameworkElement.CursorProperty);
        }

        protected override void OnUnregisterWithDiagram(Diagram diagram)
        {
            Reset();
            diagram.ClearValue(FrameworkElement.CursorProperty);
        }
    }

    /// <summary>
    /// A click zooms in around the clicked point; with Shift held it zooms out.
    /// </summary>
    public class ZoomTool : DiagramTool
    {
        protected override void OnMouseLeftButtonUp(Diagram diagram, MouseButtonEventArgs e)
        {
            Point center = diagram.GetMousePositionInCanvasCoordinates();
            if (Keyboard.IsKeyDown(Key.LeftShift) || Keyboard.IsKeyDown(Key.RightShift))
            {
                diagram.ZoomOut(center);
            }
            else
            {
                diagram.ZoomIn(center);
            }
            e.Handled = true;
        }
    }
}
