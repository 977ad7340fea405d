using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using BelneLia.WpfControls.DiagramEditor.Anchors;
using BelneLia.WpfControls.DiagramEditor.ElementServices;

namespace BelneLia.WpfControls.DiagramEditor
{
    [Flags]
    public enum FlipAxis { None = 0, Horizontal = 1, Vertical = 2, Both = 3 }

    public enum RoutingApproachOption { Manhattan, Straight }

    [Flags]
    public enum ConnectDirection { None = 0, In = 1, Out = 2 }

    public enum ConnectorTerminalShape { None, Arrow }

    [Flags]
    public enum UniversalConnectPointOption { None = 0, In = 1, Out = 2, Both = 3 }

    public enum ResizingAdornerLocation { TopLeft, TopRight, BottomLeft, BottomRight, TopMiddle, BottomMiddle, LeftMiddle, RightMiddle }

    /// <summary>A point of an element where connectors attach.</summary>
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
    }

    /// <summary>A bend point of a connector.</summary>
    public class ConnectorPin : INotifyPropertyChanged
    {
        private double _x, _y;
        private bool _isPinned;

        public double X { get => _x; set { _x = value; OnPropertyChanged(nameof(X)); } }
        public double Y { get => _y; set { _y = value; OnPropertyChanged(nameof(Y)); } }
        public Point Position => new Point(X, Y);
        public bool IsPinned { get => _isPinned; set { _isPinned = value; OnPropertyChanged(nameof(IsPinned)); } }

        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string name) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
    }

    public class ConnectorPinCollection : ObservableCollection<ConnectorPin> { }

    /// <summary>A name label: a symbol hanging on an anchor of the element it names.</summary>
    public class Label : Symbol { }

    /// <summary>A name label on a connector.</summary>
    public class ConnectorLabel : Label { }

    public class ElementEventArgs : EventArgs
    {
        public ElementEventArgs(UIElement element) { Element = element; }
        public UIElement Element { get; private set; }
    }

    public class ElementModifiedEventArgs : ElementEventArgs { public ElementModifiedEventArgs(UIElement e) : base(e) { } }
    public class ElementRemovedEventArgs : ElementEventArgs { public ElementRemovedEventArgs(UIElement e) : base(e) { } }
    public class ElementAddedEventArgs : ElementEventArgs { public ElementAddedEventArgs(UIElement e) : base(e) { } }

    public class ConnectionEventArgs : EventArgs
    {
        public ConnectionEventArgs(Connector connector, ConnectorEndpoint endpoint) { Connector = connector; Endpoint = endpoint; }
        public Connector Connector { get; private set; }
        public ConnectorEndpoint Endpoint { get; private set; }
    }

    public class ConnectionCreatedEventArgs : ConnectionEventArgs { public ConnectionCreatedEventArgs(Connector c, ConnectorEndpoint e) : base(c, e) { } }
    public class ConnectionBrokenEventArgs : ConnectionEventArgs { public ConnectionBrokenEventArgs(Connector c, ConnectorEndpoint e) : base(c, e) { } }

    public class PreviewConnectionCreatedEventArgs : ConnectionEventArgs
    {
        public PreviewConnectionCreatedEventArgs(Connector c, ConnectorEndpoint e, DiagramAnchor anchor, ConnectFeature feature) : base(c, e)
        {
            Anchor = anchor;
            Feature = feature;
        }
        public DiagramAnchor Anchor { get; private set; }
        public ConnectFeature Feature { get; private set; }
        public bool Cancel { get; set; }
    }
}

namespace BelneLia.WpfControls.DiagramEditor.Routing
{
    /// <summary>One straight run of a connector path, in diagram coordinates.</summary>
    public class ConnectorSegement
    {
        public Point P { get; set; }
        public Point Q { get; set; }
        public Connector BelongingConnector { get; set; }
    }
}

namespace BelneLia.WpfControls.DiagramEditor.Connectors
{
    /// <summary>The axis a pin is dragged along.</summary>
    public enum MoveDirection { Unset, X, Y }
}

namespace BelneLia.WpfControls.DiagramEditor.Nodes
{
    // Pin nodes are the ConnectorPin class of the root namespace.
}
