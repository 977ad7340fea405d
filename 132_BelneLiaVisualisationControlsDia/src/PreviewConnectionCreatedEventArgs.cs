using System.ComponentModel;
using BelneLia.Visualisation.Controls.DiagramEditor.Anchors;

namespace BelneLia.Visualisation.Controls.DiagramEditor
{
    /// <summary>
	/// Innehåller argument till PreviewConnectionCreatedEvent.
	/// </summary>
	public class PreviewConnectionCreatedEventArgs : CancelEventArgs
	{
		/// <summary>
		/// Ny instans av PreviewConnectionCreatedEventArgs.
		/// </summary>
		/// <param name="connector">Connectorn som skapas</param>
		/// <param name="endPoint">Slutpunkten i ConnectorEndpoint som kopplingen är fäst i.</param>
		/// <param name="anchor">Den sökta ankarpunkten på det objekt som slutpunkten anslutits till.</param>
        /// <param name="feature">Den sökta anslutningspunkten på det objekt som slutpunkten anslutits till.</param>
        public PreviewConnectionCreatedEventArgs(Connector connector, ConnectorEndpoint endPoint, DiagramAnchor anchor, ConnectFeature feature)
		{
			// These are the values the connection will be made with if no handler sets Cancel;
			// they are read-only, so a handler can only veto, not redirect.
			this.Connector = connector;
			this.Endpoint = endPoint;
            // Anchor and feature are the points being sought on the target object and are passed
            // through unchecked, so either may be null.
            this.Anchor = anchor;
            // Cancel comes from CancelEventArgs and starts false, so the connection goes ahead
            // unless some handler sets it true.
            this.Feature = feature;
		}
		
		/// <summary>
		/// Den Connector som kommer att skapas, som man kan canceleras.
		/// </summary>
        public Connector Connector { get; private set; }
		
		/// <summary>
		/// ConnectorEndpoint som kopplingen kommer skapas till.
		/// </summary>
        public ConnectorEndpoint Endpoint { get; private set; }

		/// <summary>
		/// Ankarpunkten som kopplingen kommer att skapas till.
		/// </summary>
        public DiagramAnchor Anchor { get; private set; }

        /// <summary>
        /// Anslutningspunkten som kopplingen kommer att skapas till.
        /// </summary>
        public ConnectFeature Feature { get; private set; }
	}
}
