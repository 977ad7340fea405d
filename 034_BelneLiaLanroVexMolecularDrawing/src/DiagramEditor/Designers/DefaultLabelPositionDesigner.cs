using System.ComponentModel;
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;

namespace BelneLia.LanroVex.MolecularDrawing.DiagramEditor.Designers
{
    /// <summary>
    /// Define a designer of label position.
    /// Used in designer of default MolecularPresenter.
    /// </summary>
    public class DefaultLabelPositionDesigner : Shape
    {
        /// <summary>
        /// Define default canvas size
        /// </summary>
        private const double _boxHeight = 10, _boxWidth = 10;

        /// <summary>
        /// Defines path in the canvas
        /// </summary>
        private PathGeometry _geometry;

        /// <summary>
        /// Gets or sets a value indicating whether to show the designer on Molecular instead of drawing molecular structure itself.
        /// </summary>
        /// <value><c>true</c> if [show designer]; otherwise, <c>false</c>.</value>
        public bool? ShowDesigner { get; set; }

        /// <summary>
        /// When overridden in a derived class, gets a Geometry value that represents the shape.
        /// </summary>
        /// <value>Returns the defined geometry.</value>
        protected override Geometry DefiningGeometry
        {
            get 
            {
                // The geometry is built once and cached, so later changes to ShowDesigner or
                // Stroke are not picked up.
                if (_geometry == null)
                {
                    ConstructGeometry();
                }
                
                return _geometry; 
            }
        }

        /// <summary>
        /// Constructs the geometry according to the show desinger attribute.
        /// </summary>
        protected void ConstructGeometry()
        {
            // When ShowDesigner is unset, it follows the designer's design-mode flag, so the
            // marker is visible only at design time.
            bool showDesigner = this.ShowDesigner ?? DesignerProperties.GetIsInDesignMode(this);

            if (!showDesigner)
            {
                // A single empty figure gives no visible output while DefiningGeometry stays
                // non-null.
                PathFigure emptyFigure = new PathFigure();
                emptyFigure.StartPoint = new Point(0, 0);
                PathGeometry geometry = new PathGeometry();
                geometry.Figures.Add(emptyFigure);
                _geometry = geometry;
                return;
            }

            // Green is used only when no Stroke was set, because without a stroke the unfilled
            // lines would not be drawn.
            if (Stroke == null)
            {
                Stroke = Brushes.Green;
            }

            PathFigure boundaryBox = new PathFigure();
            boundaryBox.IsClosed = true;
            boundaryBox.IsFilled = false;
            // The box spans -5..5 on both axes, so the element's position is its centre.
            boundaryBox.StartPoint = new Point(-_boxWidth / 2, -_boxHeight / 2);
            PolyLineSegment segment = new PolyLineSegment();
            segment.Points.Add(new Point(_boxWidth / 2, -_boxHeight / 2));
            segment.Points.Add(new Point(_boxWidth / 2, _boxHeight / 2));
            segment.Points.Add(new Point(-_boxWidth / 2, +_boxHeight / 2));
            boundaryBox.Segments.Add(segment);

            PathFigure figure = new PathFigure();
            figure.IsClosed = false;
            figure.IsFilled = false;
            figure.StartPoint = new Point(-_boxWidth / 2, -_boxHeight / 2);
            figure.Segments.Add(new LineSegment(new Point(_boxWidth / 2, _boxHeight / 2), true));

            PathFigure figure2 = new PathFigure();
            figure2.IsClosed = false;
            figure2.IsFilled = false;
            figure2.StartPoint = new Point(-_boxWidth / 2, _boxHeight / 2);
            figure2.Segments.Add(new LineSegment(new Point(_boxWidth / 2, -_boxHeight / 2), true));

            PathGeometry geometry2 = new PathGeometry();
            geometry2.Figures.Add(boundaryBox);
            geometry2.Figures.Add(figure);
            geometry2.Figures.Add(figure2);

            _geometry = geometry2;
        }
    }
}
