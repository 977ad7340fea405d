namespace BelneLia.Visualisation.Controls.DiagramEditor
{
    using System.Collections.ObjectModel;

    /// <summary>
    /// This is a specialized collection of ConnectPoint points, for storing routing points in a ConnectorLine.
    /// </summary>
    public class ConnectPointCollection : Collection<ConnectPoint>
    {
        /// <summary>
        /// Creates a new ConnectPointCollection.
        /// </summary>
        public ConnectPointCollection()
        {
        }
    }
}
