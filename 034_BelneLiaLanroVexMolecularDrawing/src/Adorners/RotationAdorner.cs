using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using BelneLia.LanroVex.MolecularDrawing.DiagramEditor;
using BelneLia.LanroVex.MolecularDrawing.DiagramEditor.Transaction;

namespace BelneLia.LanroVex.MolecularDrawing.Adorners
{
    /// <summary>
    /// A round handle above the selected atoms of a canvas; dragging it turns those atoms around
    /// their common centre (their bonds follow). Shown only while two or more atoms are selected.
    /// </summary>
    public class RotationAdorner : Thumb
    {
        private const double HandleSize = 10;
        private const double HandleDistance = 20;
        private readonly MolecularDrawingCanvas _drawingCanvas;
        private Point _center;
        private Point _lastMouse;

        public RotationAdorner(MolecularDrawingCanvas drawingCanvas)
        {
            _drawingCanvas = drawingCanvas;
            Width = HandleSize;
            Height = HandleSize;
            Cursor = Cursors.Hand;
            Template = null;
            DragStarted += RotationAdorner_DragStarted;
            DragDelta += RotationAdorner_DragDelta;
            DragCompleted += RotationAdorner_DragCompleted;
        }

        private Diagram Diagram
        {
            get { return _drawingCanvas.Diagram; }
        }

        private List<AtomElement> SelectedAtoms
        {
            get { return Diagram.Selection.OfType<AtomElement>().ToList(); }
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            drawingContext.DrawEllipse(Brushes.LightGreen, new Pen(Brushes.DarkGreen, 1),
                new Point(HandleSize / 2, HandleSize / 2), HandleSize / 2, HandleSize / 2);
        }

        /// <summary>
        /// Places the handle above the selected atoms, or hides it when fewer than two are selected.
        /// </summary>
        public void Update()
        {
            var atoms = SelectedAtoms;
            if (atoms.Count < 2)
            {
                Hide();
                return;
            }
            Rect bounds = GetBounds(atoms);
            var position = new Point(bounds.Left + bounds.Width / 2 - HandleSize / 2, bounds.Top - HandleDistance - HandleSize);
            if (Diagram.OverlayLayer.Children.Contains(this))
            {
                Diagram.OverlayLayer.PositionElement(this, position);
            }
            else
            {
                Diagram.OverlayLayer.AddElement(this, position);
            }
        }

        public void Hide()
        {
            if (Diagram.OverlayLayer.Children.Contains(this))
            {
                Diagram.OverlayLayer.RemoveElement(this);
            }
        }

        private static Point GetCenter(UIElement element)
        {
            return Diagram.GetElementPosition(element) + new Vector(element.RenderSize.Width / 2, element.RenderSize.Height / 2);
        }

        private static Rect GetBounds(IEnumerable<AtomElement> atoms)
        {
            Rect bounds = Rect.Empty;
            foreach (var atom in atoms)
            {
                bounds.Union(new Rect(Diagram.GetElementPosition(atom), atom.RenderSize));
            }
            return bounds;
        }

        private void RotationAdorner_DragStarted(object sender, DragStartedEventArgs e)
        {
            Rect bounds = GetBounds(SelectedAtoms);
            _center = new Point(bounds.Left + bounds.Width / 2, bounds.Top + bounds.Height / 2);
            _lastMouse = Diagram.GetMousePositionInCanvasCoordinates();
        }

        private void RotationAdorner_DragDelta(object sender, DragDeltaEventArgs e)
        {
            Point mouse = Diagram.GetMousePositionInCanvasCoordinates();
            double angle = Vector.AngleBetween(_lastMouse - _center, mouse - _center);
            _lastMouse = mouse;
            if (double.IsNaN(angle) || angle == 0)
            {
                return;
            }
            var rotation = new RotateTransform(angle, _center.X, _center.Y);
            using (new TransactionContext(Diagram))
            {
                foreach (var atom in SelectedAtoms)
                {
                    Point center = rotation.Transform(GetCenter(atom));
                    Diagram.PositionElement(atom, center - new Vector(atom.RenderSize.Width / 2, atom.RenderSize.Height / 2));
                }
            }
        }

        private void RotationAdorner_DragCompleted(object sender, DragCompletedEventArgs e)
        {
            Update();
        }
    }
}
