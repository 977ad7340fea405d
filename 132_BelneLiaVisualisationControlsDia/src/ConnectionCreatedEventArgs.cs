using System;

namespace BelneLia.Visualisation.Controls.DiagramEditor
{
    /// <summary>
    /// Eventargs för det event som utlöses när anslutningar skapas i diagrameditorn.
    /// </summary>
    public class ConnectionCreatedEventArgs : EventArgs
    {
        /// <summary>
        /// Ny instans av ConnectionCreatedEventArgs.
        /// </summary>
        /// <param name="connector">Connector som skapats.</param>
        /// <param name="endPoint">Den slutpunkt som kopplingen var fäst vid.</param>
        public ConnectionCreatedEventArgs(Connector connector, ConnectorEndpoint endPoint)
        {
            // Nothing here is validated; connector and endpoint reach every handler as the raiser
            // passed them, and the private setters keep them fixed.
            this.Connector = connector;
            // The endpoint is the one the new connection was attached to, not a newly created
            // object.
            this.Endpoint = endPoint;
        }
        
        /// <summary>
        /// Den connector som skapats.
        /// </summary>
        public Connector Connector { get; private set; }
        /// <summary>
        /// Den slutpunkt som kopplingen var fäst vid.
        /// </summary>
        public ConnectorEndpoint Endpoint { get; private set; }        
    }
}
