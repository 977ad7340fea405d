using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;
using BelneLia.Visualisation.Controls.DiagramEditor.ElementServices;
using BelneLia.Visualisation.Controls.DiagramEditor.Overlays;

namespace BelneLia.Visualisation.Controls.DiagramEditor
{
    /// <summary>
    /// A polyline or, when closed, a polygon element of a diagram. Its points are in its own
    /// coordinates; selecting it shows thumbs on its points to reshape it.
    /// </summary>
    public class PolylineShape : Shape, IServiceProvider, ISelectionOverlayService
    {
        public static readonly DependencyProperty PointsProperty = DependencyProperty.Register("Points", typeof(PointCollection), typeof(PolylineShape),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsRender));

        public static readonly DependencyProperty IsClosedProperty = DependencyProperty.Register("IsClosed", typeof(bool), typeof(PolylineShape),
            new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsRender));

        public PolylineShape()
        {
            Points = new PointCollection();
            Stroke = Brushes.Black;
        }

        public PointCollection Points
        {
            get { return (PointCollection)GetValue(PointsProperty); }
            set { SetValue(PointsProperty, value); }
        }

        public bool IsClosed
        {
            get { return (bool)GetValue(IsClosedProperty); }
            set { SetValue(IsClosedProperty, value); }
        }

        public void ReplacePoint(int index, Point point) { Points[index] = point; InvalidateVisual(); }

        public void InsertPoint(int index, Point point) { Points.Insert(index, point); InvalidateVisual(); }

        public void RemovePoint(int index) { Points.RemoveAt(index); InvalidateVisual(); }

        protected override Geometry DefiningGeometry
        {
            get
            {
                var geometry = new StreamGeometry();
                if (Points.Count > 0)
                {
                    using (StreamGeometryContext context = geometry.Open())
                    {
                        context.BeginFigure(Points[0], IsClosed, IsClosed);
                        for (int i = 1; i < Points.Count; i++) context.LineTo(Points[i], true, true);
                    }
                }
                geometry.Freeze();
                return geometry;
            }
        }

        public object GetService(Type serviceType) => serviceType == typeof(ISelectionOverlayService) ? this : null;

        UIElement ISelectionOverlayService.AdornedElement => this;

        Rect ISelectionOverlayService.GetAdornedRect(Diagram editor) => new Rect(new Point(0, 0), editor.GetElementSize(this));

        void ISelectionOverlayService.AddAdorners(Diagram editor)
        {
            editor.AddAdorner(new PolylineReshapeOverlay(this));
        }
    }
}
