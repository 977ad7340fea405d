using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace BelneLia.LanroVex.MolecularDrawing.DiagramEditor
{
    /// <summary>
    /// One layer of a diagram. Elements stand at Canvas.Left/Top in canvas coordinates; the layer
    /// shows them shifted by its scroll offsets, so a canvas point p is drawn at p - offset.
    /// </summary>
    public class DiagramLayer : Canvas
    {
        private Size _minimumSize;
        private double _horizontalViewport;
        private double _verticalViewport;

        public Diagram Diagram { get; internal set; }

        public Size MinimumSize
        {
            get { return _minimumSize; }
            set
            {
                _minimumSize = value;
                InvalidateMeasure();
            }
        }

        public double HorizontalOffset { get; private set; }

        public double VerticalOffset { get; private set; }

        public double HorizontalViewport
        {
            get { return _horizontalViewport; }
            set
            {
                _horizontalViewport = value;
                UpdateScrollInfo();
            }
        }

        public double VerticalViewport
        {
            get { return _verticalViewport; }
            set
            {
                _verticalViewport = value;
                UpdateScrollInfo();
            }
        }

        /// <summary>
        /// The union of the children's bounds in canvas coordinates; Rect.Empty when there are none.
        /// </summary>
        public Rect BoundingRect
        {
            get
            {
                Rect bounds = Rect.Empty;
                foreach (UIElement child in Children)
                {
                    if (child.Visibility == Visibility.Collapsed)
                    {
                        continue;
                    }
                    bounds.Union(new Rect(GetElementPosition(child), child.RenderSize));
                }
                return bounds;
            }
        }

        // The scroll range covers the content, the page (0,0)-MinimumSize and the current view.
        public double HorizontalMinimum
        {
            get { return Math.Min(0, Math.Min(ContentBounds.Left, HorizontalOffset)); }
        }

        public double HorizontalMaximum
        {
            get { return Math.Max(HorizontalMinimum, Math.Max(ContentBounds.Right - HorizontalViewport, HorizontalOffset)); }
        }

        public double VerticalMinimum
        {
            get { return Math.Min(0, Math.Min(ContentBounds.Top, VerticalOffset)); }
        }

        public double VerticalMaximum
        {
            get { return Math.Max(VerticalMinimum, Math.Max(ContentBounds.Bottom - VerticalViewport, VerticalOffset)); }
        }

        private Rect ContentBounds
        {
            get
            {
                Rect bounds = new Rect(new Point(0, 0), MinimumSize);
                Rect content = BoundingRect;
                if (!content.IsEmpty)
                {
                    bounds.Union(content);
                }
                return bounds;
            }
        }

        public static Point GetElementPosition(UIElement element)
        {
            double left = GetLeft(element);
            double top = GetTop(element);
            return new Point(double.IsNaN(left) ? 0 : left, double.IsNaN(top) ? 0 : top);
        }

        public void AddElement(UIElement element)
        {
            if (!Children.Contains(element))
            {
                Children.Add(element);
            }
        }

        public void AddElement(UIElement element, Point position)
        {
            AddElement(element);
            PositionElement(element, position);
        }

        public void RemoveElement(UIElement element)
        {
            Children.Remove(element);
        }

        public void PositionElement(UIElement element, Point position)
        {
            SetLeft(element, position.X);
            SetTop(element, position.Y);
        }

        public void SetHorizontalOffset(double offset)
        {
            SetHorizontalOffset(offset, true);
        }

        /// <summary>
        /// Scrolls the layer; the scroll bars are updated only when updateScrollInfo is true
        /// (not while their thumb is dragged).
        /// </summary>
        public void SetHorizontalOffset(double offset, bool updateScrollInfo)
        {
            HorizontalOffset = offset;
            InvalidateArrange();
            if (updateScrollInfo && Diagram != null)
            {
                Diagram.UpdateHorizontalScrollInfo(this);
            }
        }

        public void SetVerticalOffset(double offset)
        {
            SetVerticalOffset(offset, true);
        }

        public void SetVerticalOffset(double offset, bool updateScrollInfo)
        {
            VerticalOffset = offset;
            InvalidateArrange();
            if (updateScrollInfo && Diagram != null)
            {
                Diagram.UpdateVerticalScrollInfo(this);
            }
        }

        public Point GetMousePositionInLayerCoordinates()
        {
            return VisualCoordinatesToLayerCoordinates(Mouse.GetPosition(this));
        }

        public Point VisualCoordinatesToLayerCoordinates(Point point)
        {
            return new Point(point.X + HorizontalOffset, point.Y + VerticalOffset);
        }

        public Point LayerCoordinatesToVisualCoordinates(Point point)
        {
            return new Point(point.X - HorizontalOffset, point.Y - VerticalOffset);
        }

        protected override Size MeasureOverride(Size constraint)
        {
            base.MeasureOverride(new Size(double.PositiveInfinity, double.PositiveInfinity));
            double width = double.IsInfinity(constraint.Width) ? MinimumSize.Width : constraint.Width;
            double height = double.IsInfinity(constraint.Height) ? MinimumSize.Height : constraint.Height;
            return new Size(width, height);
        }

        protected override Size ArrangeOverride(Size arrangeSize)
        {
            foreach (UIElement child in Children)
            {
                Point position = LayerCoordinatesToVisualCoordinates(GetElementPosition(child));
                child.Arrange(new Rect(position, child.DesiredSize));
            }
            UpdateScrollInfo();
            return arrangeSize;
        }

        private void UpdateScrollInfo()
        {
            if (Diagram != null)
            {
                Diagram.UpdateHorizontalScrollInfo(this);
                Diagram.UpdateVerticalScrollInfo(this);
            }
        }
    }

    /// <summary>
    /// The layer that holds the diagram's elements.
    /// </summary>
    public class DiagramPrimaryLayer : DiagramLayer
    {
    }

    /// <summary>
    /// The layer above the elements: selection overlays, previews and rubber bands.
    /// </summary>
    public class DiagramOverlayLayer : DiagramLayer
    {
    }

    /// <summary>
    /// The layer below the elements: background, page border and grid lines.
    /// </summary>
    public class DiagramUnderlayLayer : DiagramLayer
    {
        public static readonly DependencyProperty ShowPageBorderProperty = DependencyProperty.Register(
            "ShowPageBorder", typeof(bool), typeof(DiagramUnderlayLayer),
            new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsRender));

        public bool ShowPageBorder
        {
            get { return (bool)GetValue(ShowPageBorderProperty); }
            set { SetValue(ShowPageBorderProperty, value); }
        }

        public void UpdateGridLinesAndScaleLines()
        {
            InvalidateVisual();
        }

        protected override void OnRender(DrawingContext dc)
        {
            base.OnRender(dc);
            if (Diagram == null)
            {
                return;
            }
            var pen = new Pen(Brushes.LightGray, 0.5);
            double spacing = Diagram.GridMinorSpacing;
            if (Diagram.ShowGrids && spacing > 0)
            {
                double x0 = Math.Ceiling(HorizontalOffset / spacing) * spacing;
                for (double x = x0; x <= HorizontalOffset + HorizontalViewport; x += spacing)
                {
                    dc.DrawLine(pen, new Point(x - HorizontalOffset, 0), new Point(x - HorizontalOffset, VerticalViewport));
                }
                double y0 = Math.Ceiling(VerticalOffset / spacing) * spacing;
                for (double y = y0; y <= VerticalOffset + VerticalViewport; y += spacing)
                {
                    dc.DrawLine(pen, new Point(0, y - VerticalOffset), new Point(HorizontalViewport, y - VerticalOffset));
                }
            }
            if (ShowPageBorder)
            {
                dc.DrawRectangle(null, new Pen(Brushes.Gray, 1),
                    new Rect(LayerCoordinatesToVisualCoordinates(new Point(0, 0)), MinimumSize));
            }
        }
    }
}
