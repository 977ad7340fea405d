using System;
using System.Collections.ObjectModel;
using System.Windows;

namespace BelneLia.Visualisation.Controls.DiagramEditor
{
  /// <summary>
  /// Represents a connector waypoint.
  /// </summary>
  /// <remarks>
  /// Like all dependency objects, properties of this class can be bound with XAML syntax.
  /// </remarks>
  public class ConnectorPin : DependencyObject
  {
    #region Public Fields

    /// <summary>
    /// Identifies the X dependency property. This field is read-only.
    /// </summary>
    /// <seealso cref="X"/>
    public static readonly DependencyProperty XProperty =
      DependencyProperty.Register(
        "X",
        typeof(double),
        typeof(ConnectorPin),
        new PropertyMetadata(OnXPropertyChanged));

    /// <summary>
    /// Identifies the Y dependency property. This field is read-only.
    /// </summary>
    /// <seealso cref="Y"/>
    public static readonly DependencyProperty YProperty =
      DependencyProperty.Register(
        "Y",
        typeof(double),
        typeof(ConnectorPin),
        new PropertyMetadata(OnYPropertyChanged));

    /// <summary>
    /// Identifies the IsPinned dependency property. This field is read-only.
    /// </summary>
    /// <seealso cref="IsPinned"/>
    public static readonly DependencyProperty IsPinnedProperty =
      DependencyProperty.Register(
        "IsPinned",
        typeof(bool),
        typeof(ConnectorPin),
        new PropertyMetadata(OnIsPinnedPropertyChanged));

    #endregion Public Fields

    #region Public Constructors

    /// <summary>
    /// Creates a new instance of this class.
    /// </summary>
    /// <code>
    /// void AddWaypoint()
    /// {
    ///   Connector connector = Diagram.Connectors[0];
    ///   connector.Waypoints.Add(new ConnectorPin() { X=20, Y=30 });
    /// }
    /// </code>
    public ConnectorPin()
    {
    }

    #endregion Public Constructors

    #region Public Properties

    /// <summary>
    /// Gets or sets the x coordinate of the waypoint.
    /// </summary>
    public double X
    {
      get { return (double)GetValue(XProperty); }
      set { SetValue(XProperty, value); }
    }

    /// <summary>
    /// Gets or sets the y coordinate of the waypoint.
    /// </summary>
    public double Y
    {
      get { return (double)GetValue(YProperty); }
      set { SetValue(YProperty, value); }
    }

    /// <summary>
    /// Identifies when a connector pin is attached to a node/port or 
    /// floating free.
    /// </summary>
    public bool IsPinned
    {
      get { return (bool)GetValue(IsPinnedProperty); }
      set { SetValue(IsPinnedProperty, value); }
    }

    /// <summary>
    /// Gets the position of the waypoint.
    /// </summary>
    public Point Position
    {
      get
      {
        // This is built fresh on each read from the two dependency properties; it is not a stored
        // value.
        return new Point(X, Y);
      }
    }

    /// <summary>
    /// X, Y and IsPinned all raise the same PositionChanged event, so a listener reruns for a
    /// change in pinning as well as in position.
    /// </summary>
    private static void OnXPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      ConnectorPin waypoint = d as ConnectorPin;
      if (waypoint != null)
      {
        waypoint.OnPositionChanged();
      }
    }

    private static void OnYPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      ConnectorPin waypoint = d as ConnectorPin;
      if (waypoint != null)
      {
        waypoint.OnPositionChanged();
      }
    }

    private static void OnIsPinnedPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      ConnectorPin waypoint = d as ConnectorPin;
      if (waypoint != null)
      {
        waypoint.OnPositionChanged();
      }
    }

    #endregion Public Properties

    /// <summary>
    /// Raised when the position coordinates are changed.
    /// </summary>
    public event EventHandler PositionChanged;

    /// <summary>
    /// Raises the PositionChanged event.
    /// </summary>
    protected virtual void OnPositionChanged()
    {
      // Setting X and Y together raises the event twice, once for each coordinate.
      if (PositionChanged != null)
        PositionChanged(this, EventArgs.Empty);
    }
  }

  /// <summary>
  /// Represents a set of connector waypoints.
  /// </summary>
  public class ConnectorPinCollection : ObservableCollection<ConnectorPin>
  {
    /// <summary>
    /// Create a new instance of this class.
    /// </summary>
    public ConnectorPinCollection()
    {
    }
  }
}
