using System.ComponentModel;
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;

namespace BelneLia.LanroVex.MolecularDrawing.DiagramEditor.Designers
{
    /// <summary>
    /// Define a designer of rotation center.
    /// Used in designer of default MolecularPresenter.
    /// </summary>
    public class RotationCenterDesigner : Shape
    {
        /// <summary>
        /// Define default height and width of the canvas
        /// </summary>
        private const double _crossHeight = 10, _crossWidth = 10;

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
            bool showDesigner = this.ShowDesigner ?? DesignerProperties.GetIsInDesignMode(this);

            if (!showDesigner)
            {
                PathFigure figure = new PathFigure();
                figure.StartPoint = new Point(0, 0);
                PathGeometry geometry = new PathGeometry();
                geometry.Figures.Add(figure);
                _geometry = geometry;
                return;
            }

            // The figures are unfilled, so a stroke is needed for anything to be drawn.
            if (Stroke == null)
            {
                Stroke = Brushes.Green;
            }

            PathFigure figure1 = new PathFigure();
            figure1.IsClosed = false;
            figure1.IsFilled = false;
            // The vertical and horizontal arms each run from -5 to 5 and cross at the origin.
            figure1.StartPoint = new Point(0, -(_crossHeight / 2));
            figure1.Segments.Add(new LineSegment(new Point(0, _crossHeight / 2), true));

            PathFigure figure2 = new PathFigure();
            figure2.IsClosed = false;
            figure2.IsFilled = false;
            figure2.StartPoint = new Point(-(_crossWidth / 2), 0);
            figure2.Segments.Add(new LineSegment(new Point(_crossWidth / 2, 0), true));

            PathGeometry geometry2 = new PathGeometry();
            geometry2.Figures.Add(figure1);
            geometry2.Figures.Add(figure2);

            _geometry = geometry2;
       }
    }
}
