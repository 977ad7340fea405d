using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace BelneLia.Visualisation.Controls.DiagramEditor
{
    [Flags]
    public enum FlipAxis { None = 0, Horizontal = 1, Vertical = 2, Both = 3 }

    public enum RoutingApproachOption { Manhattan, Direct }

    [Flags]
    public enum ConnectDirection { None = 0, In = 1, Out = 2 }

    public enum ConnectorTerminalShape { None, Arrow }

    public enum GeometryOrientation { Indeterminate, Horizontal, Vertical }

    [Flags]
    public enum UniversalConnectPointOption { None = 0, In = 1, Out = 2, InOut = 3, All = InOut }

    /// <summary>The directions an element gives universal connect points for.</summary>
    public static class UniversalConnectPointDirections
    {
        public const UniversalConnectPointOption None = UniversalConnectPointOption.None;
        public const UniversalConnectPointOption In = UniversalConnectPointOption.In;
        public const UniversalConnectPointOption Out = UniversalConnectPointOption.Out;
        public const UniversalConnectPointOption InOut = UniversalConnectPointOption.InOut;
    }

    public enum ResizingAdornerLocation { TopLeft, TopRight, BottomLeft, BottomRight, TopMiddle, BottomMiddle, LeftMiddle, RightMiddle }

    public enum ClipboardOperationType { Copy, Cut, Paste }

    /// <summary>A point of an element where connectors attach, in the element's coordinates.</summary>
    public class ConnectPoint
    {
        public double X { get; set; }
        public double Y { get; set; }
        public Point Position => new Point(X, Y);
        public ConnectDirection Direction { get; set; }
        public double Angle { get; set; }
        public string Key { get; set; }
        public string DisplayName { get; set; }
    }

    /// <summary>What a connector end is connected to: an element and its connect point.</summary>
    public class ConnectFeature
    {
        public UIElement Element { get; set; }
        public ConnectPoint ConnectPoint { get; set; }
        public ConnectDirection Direction { get; set; }
        public string Key { get; set; }
        public string DisplayName { get; set; }
        public Brush Stroke { get; set; }
        public Brush Fill { get; set; }
    }

    /// <summary>A name label: a symbol hanging on an anchor of the element it names.</summary>
    public class Label : Symbol { }

    /// <summary>A name label on a connector.</summary>
    public class ConnectorLabel : Label { }

    /// <summary>
    /// One canvas of a diagram. Elements are placed by Canvas.Left/Top.
    /// </summary>
    public class DiagramLayer : Canvas
    {
        public Diagram Diagram => Diagram.GetParentDiagram(this);

        public void AddElement(UIElement element)
        {
            if (!Children.Contains(element)) Children.Add(element);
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

        /// <summary>A point relative to this layer's visual in layer coordinates; the layer draws at its own origin, so they are the same.</summary>
        public Point VisualCoordinatesToLayerCoordinates(Point point) => point;

        public void PositionElement(UIElement element, Point position)
        {
            SetLeft(element, position.X);
            SetTop(element, position.Y);
        }
    }

    /// <summary>One straight run of a connector path, in diagram coordinates.</summary>
    public class ConnectorSegment
    {
        public Point P { get; set; }
        public Point Q { get; set; }
        public Connector BelongingConnector { get; set; }
    }
}

namespace BelneLia.Visualisation.Controls.DiagramEditor
{
    public class ElementEventArgs : EventArgs
    {
        public ElementEventArgs(UIElement element) { Element = element; }
        public UIElement Element { get; private set; }
    }

    public class ElementModifiedEventArgs : ElementEventArgs { public ElementModifiedEventArgs(UIElement e) : base(e) { } }
    public class ElementRemovedEventArgs : ElementEventArgs { public ElementRemovedEventArgs(UIElement e) : base(e) { } }
    public class ElementAddedEventArgs : ElementEventArgs { public ElementAddedEventArgs(UIElement e) : base(e) { } }
}
