using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Media;
using BelneLia.Visualisation.Controls.DiagramEditor.ElementServices;

namespace BelneLia.Visualisation.Controls.DiagramEditor.Anchors
{
    /// <summary>
    /// A point handed out by a provider element that a consumer hangs on. The projection point lies
    /// ProjectionDistance away from the anchor point in the direction ProjectionAngle (degrees).
    /// </summary>
    public abstract class DiagramAnchor
    {
        private Point _anchorPoint;
        private double _distance;
        private double _angle;

        public Guid Id { get; set; } = Guid.NewGuid();
        private IAnchorProvider _provider;

        public IAnchorProvider Provider
        {
            get { return _provider; }
            set { _provider = value; OnProviderChanged(); }
        }

        protected virtual void OnProviderChanged() { }
        public IAnchorConsumer Consumer { get; set; }

        public Point AbsoluteAnchorPoint
        {
            get { return _anchorPoint; }
            set
            {
                if (_anchorPoint == value) return;
                _anchorPoint = value;
                Consumer?.AnchorPointChanged(this);
                Consumer?.AnchorProjectionPointChanged(this);
            }
        }

        public double ProjectionDistance
        {
            get { return _distance; }
            set { _distance = value; Consumer?.AnchorProjectionPointChanged(this); }
        }

        public double ProjectionAngle
        {
            get { return _angle; }
            set { _angle = value; Consumer?.AnchorProjectionPointChanged(this); }
        }

        public Point AbsoluteProjectionPoint
        {
            get
            {
                double rad = _angle * Math.PI / 180.0;
                return _anchorPoint + new Vector(Math.Cos(rad) * _distance, Math.Sin(rad) * _distance);
            }
            set { AbsoluteAnchorPoint = _anchorPoint + (value - AbsoluteProjectionPoint); }
        }
    }

    /// <summary>A free anchor at a point of the diagram.</summary>
    public class PointAnchor : DiagramAnchor
    {
        public PointAnchor() { }
        public PointAnchor(Point point) { AbsoluteAnchorPoint = point; }
    }

    /// <summary>An anchor on a symbol; it follows the symbol's position, size and transform.</summary>
    public class SymbolAnchor : DiagramAnchor
    {
        private Point? _lastPosition;

        protected override void OnProviderChanged() { _lastPosition = SymbolPosition; }

        private Point SymbolPosition => Provider == null ? new Point() : Diagram.GetElementPosition(Provider.Element);

        internal void SymbolPositionChanged()
        {
            Point position = SymbolPosition;
            if (_lastPosition.HasValue && !double.IsNaN(position.X) && !double.IsNaN(position.Y))
                AbsoluteAnchorPoint += position - _lastPosition.Value;
            _lastPosition = position;
        }

        internal void VerifyDimension(double oldWidth, double newWidth, double oldHeight, double newHeight)
        {
            Point pos = SymbolPosition;
            Point p = AbsoluteAnchorPoint;
            if (oldWidth > 0 && !double.IsNaN(oldWidth) && !double.IsNaN(newWidth)) p.X = pos.X + (p.X - pos.X) * newWidth / oldWidth;
            if (oldHeight > 0 && !double.IsNaN(oldHeight) && !double.IsNaN(newHeight)) p.Y = pos.Y + (p.Y - pos.Y) * newHeight / oldHeight;
            AbsoluteAnchorPoint = p;
        }

        internal void VerifyTransformation(Transform oldTransform, Transform newTransform)
        {
            var element = Provider?.Element as FrameworkElement;
            if (element == null) return;
            Matrix oldMatrix = oldTransform?.Value ?? Matrix.Identity;
            Matrix newMatrix = newTransform?.Value ?? Matrix.Identity;
            if (!oldMatrix.HasInverse) return;
            Point center = SymbolPosition + new Vector(element.RenderTransformOrigin.X * element.ActualWidth, element.RenderTransformOrigin.Y * element.ActualHeight);
            oldMatrix.Invert();
            Vector local = newMatrix.Transform(oldMatrix.Transform(AbsoluteAnchorPoint - center));
            AbsoluteAnchorPoint = center + local;
            double oldAngle = Math.Atan2(oldTransform?.Value.M12 ?? 0, oldTransform?.Value.M11 ?? 1);
            double newAngle = Math.Atan2(newMatrix.M12, newMatrix.M11);
            ProjectionAngle += (newAngle - oldAngle) * 180.0 / Math.PI;
        }
    }

    /// <summary>An anchor on a connector (name labels hang on these).</summary>
    public class ConnectorAnchor : DiagramAnchor
    {
        internal void ConnectorGeometryChanged()
        {
            Consumer?.AnchorProjectionPointChanged(this);
        }
    }

    public class SymbolAnchorCollection : ObservableCollection<SymbolAnchor>
    {
        public SymbolAnchorCollection(Symbol owner) { Owner = owner; }
        public Symbol Owner { get; private set; }
    }

    public class ConnectorAnchorCollection : ObservableCollection<ConnectorAnchor>
    {
        public ConnectorAnchorCollection(Connector owner) { Owner = owner; }
        public Connector Owner { get; private set; }
    }
}
