using System;
using System.Windows;
using BelneLia.Visualisation.Controls.DiagramEditor.Anchors;
using BelneLia.Visualisation.Controls.DiagramEditor.ElementServices;

namespace BelneLia.Visualisation.Controls.DiagramEditor
{
  /// <summary>
  /// Describes the endpoint of a connector. An instance of this class
  /// should be used as the Endpoint property of a Connector.
  /// </summary>
  /// <remarks>
  /// Like all dependency objects, properties of this class can be bound with XAML syntax.
  /// </remarks>
  public class ConnectorEndpoint : DependencyObject
  {
    #region Public Fields

    /// <summary>
    /// Identifies the TerminalShape dependency property. This field is read-only.
    /// </summary>
    /// <seealso cref="TerminalShape"/>
    public static readonly DependencyProperty TerminalShapeProperty =
      DependencyProperty.Register(
        "TerminalShape",
        typeof(ConnectorTerminalShape),
        typeof(ConnectorEndpoint),
        new PropertyMetadata(ConnectorTerminalShape.Arrow));

    /// <summary>
    /// Identifies the ConnectFeature dependency property. This field is read-only.
    /// </summary>
    /// <seealso cref="ConnectFeature"/>
    public static readonly DependencyProperty ConnectFeatureProperty =
      DependencyProperty.Register(
        "ConnectFeature",
        typeof(ConnectFeature),
        typeof(ConnectorEndpoint),
        new PropertyMetadata((PropertyChangedCallback)null));

    /// <summary>
    /// Identifies the AnchorId dependency property. This field is read-only.
    /// </summary>
    /// <seealso cref="AnchorId"/>
    public static readonly DependencyProperty AnchorIdProperty =
      DependencyProperty.Register(
        "AnchorId",
        typeof(Guid),
        typeof(ConnectorEndpoint),
        new PropertyMetadata(Guid.Empty));

    #endregion Public Fields

    #region Private Fields

    /// <summary>
    /// Resolved lazily from AnchorId, because the diagram that owns the anchor may not be reachable
    /// until the connector is loaded.
    /// </summary>
    private DiagramAnchor _anchor;

    #endregion Private Fields

    #region Public Constructors

    /// <summary>
    /// Creates a new instance of this class.
    /// </summary>
    /// 
    /// <code>
    /// void OnLoad() 
    /// {
    ///   Connector c = new Connector();
    ///   ConnectorEndpoint endpoint = new ConnectorEndpoint(c);
    /// }
    /// </code>
    /// 
    /// <param name="connector">The connector instance that this endpoint belongs to.</param>
    /// <exception cref="ArgumentNullException">Thrown when <paramref name="connector"/> is null.</exception>
    public ConnectorEndpoint(Connector connector)
    {
      if (connector == null)
        throw new ArgumentNullException("connector");
      this.Connector = connector;
      // Loaded gives a second chance to resolve the anchor from AnchorId after the connector has
      // joined a diagram.
      this.Connector.Loaded += Connector_Loaded;
    }

    #endregion Public Constructors

    #region Public Properties

    /// <summary>
    /// Gets the connector instance that this endpoint is attached to.
    /// </summary>
    public Connector Connector { get; private set; }

    /// <summary>
    /// Gets or sets the shape to use when drawing the endpoint of the connector.
    /// </summary>
    public ConnectorTerminalShape TerminalShape
    {
      get { return (ConnectorTerminalShape)GetValue(TerminalShapeProperty); }
      set { SetValue(TerminalShapeProperty, value); }
    }

    /// <summary>
    /// Gets or sets the id of the anchor that the endpoint is connected to
    /// or the Guid.Empty value.
    /// </summary>
    public Guid AnchorId
    {
      get { return (Guid)GetValue(AnchorIdProperty); }
      set { SetValue(AnchorIdProperty, value); }
    }

    /// <summary>
    /// Gets or sets the connect feature for this endpoint.
    /// </summary>
    public ConnectFeature ConnectFeature
    {
      get { return (ConnectFeature)GetValue(ConnectFeatureProperty); }
      set { SetValue(ConnectFeatureProperty, value); }
    }

    /// <summary>
    /// Gets or sets the anchor that this endpoint is currently connected to.
    /// </summary>
    /// <remarks>
    /// This property does support triggering of related property change events.
    /// </remarks>
    public DiagramAnchor Anchor
    {
      get
      {
        EnsureAnchorInitialized();
        return _anchor;
      }
      set
      {
        // Reading Anchor first resolves a pending AnchorId, so that anchor counts as the old one
        // and its consumer is released.
        DiagramAnchor oldAnchor = Anchor;
        if (oldAnchor != value)
        {
          _anchor = value;
          OnAnchorChanged(oldAnchor, _anchor);
        }
      }
    }

    /// <summary>
    /// Returns true if the endpoint is connected.
    /// </summary>
    public Boolean IsConnected
    {
      get
      {
        // Note that a PointAnchor (floating/free) is never considered connected
        return (Anchor != null && !(Anchor is PointAnchor));
      }
    }

    /// <summary>
    /// Gets the anchor provider that the endpoint is connected to or null if the 
    /// endpoint is not connected.
    /// </summary>
    public IAnchorProvider AnchorProvider
    {
      get
      {
        if (Anchor == null) return null;
        return Anchor.Provider;
      }
    }

    /// <summary>
    /// Gets the UI element which provides the connection anchor that the endpoint
    /// is connected to, or null if the endpoint is not connected.
    /// </summary>
    public UIElement Element
    {
      get
      {
        if (AnchorProvider == null) return null;
        return AnchorProvider.Element;
      }
    }

    /// <summary>
    /// Gets the diagram coordinates of the connected anchor.
    /// </summary>
    /// <remarks>
    /// This is not an attached property, but it does support triggering of related property
    /// change events. See Anchor.AttachedPosition for positioning the anchor.
    /// </remarks>
    public Point AnchorPoint
    {
      get
      {
        if (Anchor == null)
          return new Point(0, 0);
        // The backing field is used here because the Anchor getter above has already resolved it.
        return _anchor.AbsoluteAnchorPoint;
      }
    }

    /// <summary>
    /// Gets and sets the projection of the connected anchor, which is a direction
    /// into the diagram originating from the anchor point. This property is only
    /// used by certain anchor types. See the DiagramAnchor class for more details.
    /// </summary>
    /// /// <remarks>
    /// This is not an attached property, but it does support triggering of related property
    /// change events.
    /// </remarks>
    public Point AnchorProjectionPoint
    {
      get
      {
        if (Anchor == null)
          return new Point(0, 0);
        return _anchor.AbsoluteProjectionPoint;
      }
    }

    #endregion Public Properties

    #region Private Methods

    private void Connector_Loaded(object sender, RoutedEventArgs e)
    {
      EnsureAnchorInitialized();
    }

    private void EnsureAnchorInitialized()
    {
      // Resolution happens only once: while a non-null anchor is held, later changes to AnchorId
      // are not looked up again.
      if (_anchor == null)
      {
        if (AnchorId != Guid.Empty)
        {
          Diagram diagram = Diagram.GetParentDiagram(Connector);
          if (diagram != null)
          {
            DiagramAnchor anchor = diagram.FindAnchor(AnchorId);
            if (anchor != null)
            {
              if (ConnectFeature != null)
              {
                // The connect feature is pointed at the element that provides the resolved anchor.
                ConnectFeature.Element = anchor.Provider.Element;
              }

              _anchor = anchor;
              // A null old anchor means no previous consumer is released; Consumer, AnchorId and
              // the connector are still updated.
              OnAnchorChanged(null, _anchor);
            }
          }
        }
      }
    }

    #endregion Private Methods

    #region Protected Methods

    /// <summary>
    /// Called when the anchor of this endpoint has changed.
    /// </summary>
    protected virtual void OnAnchorChanged(DiagramAnchor oldAnchor, DiagramAnchor newAnchor)
    {
      // Each anchor has one consumer, so the previous anchor lets go before the new one is
      // claimed.
      if (oldAnchor != null)
        oldAnchor.Consumer = null;
      if (newAnchor != null)
      {
        newAnchor.Consumer = Connector;
      }

      // Clearing the anchor also clears AnchorId, and the connector is notified in either case.
      AnchorId = newAnchor != null ? newAnchor.Id : Guid.Empty;
      Connector.OnEndpointPositionChanged(this);
    }

    #endregion Protected Methods
  }
}
