using System;

namespace BelneLia.Visualisation.Controls.DiagramEditor
{
    /// <summary>
    /// EventArg får events som som har med at ett koppling har kappats.
    /// </summary>
    public class ConnectionBrokenEventArgs : EventArgs
    {
        /// <summary>
        /// Ny instans av ConnectionBrokenEventArgs
        /// </summary>
        /// <param name="connector">Kopplingen som kappats.</param>
        /// <param name="endPoint">Slutpunkt som kopplingen hademed anslutningar.</param>
        public ConnectionBrokenEventArgs(Connector connector, ConnectorEndpoint endPoint)
        {
            // Both values are stored exactly as passed, with no null check, so handlers must be
            // ready for a null connector or endpoint if the raiser ever sends one.
            this.Connector = connector;
            // The setter is private, so the endpoint a handler sees cannot be swapped by an
            // earlier handler.
            this.Endpoint = endPoint;
        }

        /// <summary>
        /// Ledningen som bröts.
        /// </summary>
        public Connector Connector { get; private set; }
        /// <summary>
        /// Ändpunkten som frigjordes från ledningen.
        /// </summary>
        public ConnectorEndpoint Endpoint { get; private set; }
    }
}
