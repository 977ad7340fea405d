using System;
using System.Windows;

using BelneLia.WpfControls.DiagramEditor.Anchors;

namespace BelneLia.WpfControls.DiagramEditor
{
    /// <summary>
    /// One end of a connector. Each connector has two endpoints - head and tail.
    /// </summary>
    public class ConnectorEndpoint : DependencyObject
    {
        #region private fields

        /// <summary>
        /// Backing field for Anchor. It stays null until it is set directly or until AnchorId is
        /// resolved against the parent diagram.
        /// </summary>
        private DiagramAnchor _anchor;

        #endregion private fields

        #region public fields

        public Connector Connector { get; private set; }

        public static readonly DependencyProperty TerminalShapeProperty =
            DependencyProperty.Register("TerminalShape", typeof(ConnectorTerminalShape), typeof(ConnectorEndpoint),
                new PropertyMetadata(ConnectorTerminalShape.Arrow));

        /// <summary>
        /// Start- or end-shape of the connector.
        /// </summary>
        public ConnectorTerminalShape TerminalShape
        {
            get
            {
                return (ConnectorTerminalShape)GetValue(TerminalShapeProperty);
            }
            set
            {
                SetValue(TerminalShapeProperty, value);
            }
        }

        public static readonly DependencyProperty ConnectFeatureProperty =
            DependencyProperty.Register("ConnectFeature", typeof(ConnectFeature), typeof(ConnectorEndpoint),
                new PropertyMetadata(null));

        /// <summary>
        /// Can be anchored to a connection feature of the element
        /// </summary>
        public ConnectFeature ConnectFeature
        {
            get
            {
                return (ConnectFeature)GetValue(ConnectFeatureProperty);
            }
            set
            {
                SetValue(ConnectFeatureProperty, value);
            }
        }

        public static readonly DependencyProperty AnchorIdProperty =
                    DependencyProperty.Register("AnchorId", typeof(Guid), typeof(ConnectorEndpoint),
                        new PropertyMetadata(Guid.Empty));

        /// <summary>
        /// Serialized form of Anchor. The ID can be used together with Diagram.FindAnchor() to restore the original anchor.
        /// </summary>
        public Guid AnchorId
        {
            get
            {
                return (Guid)GetValue(AnchorIdProperty);
            }
            set
            {
                SetValue(AnchorIdProperty, value);
            }
        }

        /// <summary>
        /// Provides the anchor for the connector.
        /// </summary>
        public DiagramAnchor Anchor
        {
            get
            {
                // Reading the anchor first tries to restore it from AnchorId, so callers get a
                // live anchor even before the connector's Loaded event has fired.
                EnsureAnchorInitialized();
                return _anchor;
            }
            set
            {
                // Read through the property rather than the field, so a still-unresolved AnchorId
                // is restored first and its consumer link is released before the new anchor is
                // set.
                DiagramAnchor oldAnchor = Anchor;

                if (oldAnchor != value)
                {
                    _anchor = value;

                    OnAnchorChanged(oldAnchor, _anchor);
                }
            }
        }

        /// <summary>
        /// Indicates if the endpoint is connected to the anchor.
        /// </summary>
        public bool IsConnected
        {
            get
            {
                // A PointAnchor counts as a free position rather than a connection, so an endpoint
                // that sits on one reports false.
                return Anchor != null && !(Anchor is PointAnchor);
            }
        }

        /// <summary>
        /// Provides the anchor provider the endpoint is connected to.
        /// </summary>
        public ElementServices.IAnchorProvider AnchorProvider
        {
            get
            {
                return Anchor == null ? null : Anchor.Provider;
            }
        }

        /// <summary>
        /// Provides the element it is connected to.
        /// </summary>
        public UIElement Element
        {
            get
            {
                return AnchorProvider == null ? null : AnchorProvider.Element;
            }
        }

        /// <summary>
        /// After applying the optional anchor offset, this is where the connector 
        /// endpoint should appear.
        /// </summary>
        public Point AnchorPoint
        {
            get
            {
                // Checking Anchor, not _anchor, triggers lazy resolution first. After that check,
                // the field is known to be non-null.
                return Anchor == null ? new Point(0, 0) : _anchor.AbsoluteAnchorPoint;
            }
        }

        /// <summary>
        /// The anchor point on the element without applying the anchoroffset, 
        /// </summary>
        public Point AnchorProjectionPoint
        {
            get
            {
                return Anchor == null ? new Point(0, 0) : _anchor.AbsoluteProjectionPoint;
            }
        }

        #endregion public fields

        #region constructors

        public ConnectorEndpoint(Connector connector)
        {
            if (connector == null)
                throw new ArgumentNullException("connector");

            Connector = connector;
            // An anchor saved as AnchorId can only be found once the connector has a parent
            // diagram. Loaded is the earliest point where that is guaranteed here.
            Connector.Loaded += Connector_Loaded;
        }

        #endregion constructors

        #region internal methods

        private void Connector_Loaded(object sender, RoutedEventArgs e)
        {
            EnsureAnchorInitialized();
        }

        private void EnsureAnchorInitialized()
        {
            // This runs only when there is no live anchor and there is an ID to look up. An empty
            // Guid means the endpoint was never anchored.
            if (_anchor == null && AnchorId != Guid.Empty)
            {
                Diagram d = Diagram.GetParentDiagram(Connector);
                // If there is no diagram yet, or the ID matches no anchor, the field stays null
                // and the lookup is tried again on the next access.
                if (d != null)
                {
                    DiagramAnchor anchor = d.FindAnchor(AnchorId);
                    if (anchor != null)
                    {
                        if (ConnectFeature != null)
                        {
                            // The connect feature has to point at the element that owns the
                            // restored anchor. Without this it keeps referring to whatever element
                            // it had before.
                            ConnectFeature.Element = anchor.Provider.Element;
                        }
                        _anchor = anchor;
                        // This is reported as a change from null, so the new anchor gets this
                        // connector as its consumer and the connector repositions the endpoint.
                        OnAnchorChanged(null, _anchor);
                    }
                }
            }
        }

        #endregion internal methods

        #region protected methods

        protected virtual void OnAnchorChanged(DiagramAnchor oldAnchor, DiagramAnchor newAnchor)
        {
            if (oldAnchor != null)
            {
                // The old anchor is detached first, so it no longer reports this connector as its
                // consumer.
                oldAnchor.Consumer = null;
            }

            if (newAnchor != null)
            {
                newAnchor.Consumer = Connector;
            }

            // This keeps AnchorId in step with the live anchor, so saving and then loading
            // restores the same link. Setting the anchor to null clears the ID, and the connector
            // is notified in either case.
            AnchorId = newAnchor != null ? newAnchor.Id : Guid.Empty;
            Connector.OnEndpointPositionChanged(this);
        }

        #endregion protected methods
    }
}
