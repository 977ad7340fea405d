namespace BelneLia.ABE.SimulationHost
{
    using System;

    /// <summary>
    /// A simulation request message.
    /// </summary>
    public class SimulationRequest : IDisposable
    {
        /// <summary>
        /// Constructor accepting the JSON data and the channel on which it came from
        /// </summary>
        /// <param name="jsonMessage">
        /// The JSON data sent from the browser
        /// </param>
        /// <param name="channelID">
        /// The GUID of the channel to send the results back to
        /// </param>
        /// <param name="serviceName">
        /// The name of the service
        /// </param>
        public SimulationRequest(string jsonMessage, string channelID, string serviceName)
        {
            // Values are stored as given, with no validation; null or empty strings pass through
            // to the consumer.
            this.message = jsonMessage;
            this.channel = channelID;
            this.service = serviceName;
        }

        /// <summary>
        /// Gets the json data from the browser
        /// </summary>
        public string message { get; set; }

        /// <summary>
        /// Gets the channel the browser is listening to
        /// </summary>
        public string channel { get; set; }
        
        /// <summary>
        /// Gets the name of the service to run.
        /// </summary>
        public string service { get; set; }

        /// <summary>
        /// Release managed objects.
        /// </summary>
        public void Dispose()
        {
            // Only clears references, so calling Dispose twice is harmless. Afterwards all three
            // properties read null, and consumers must not rely on them.
            this.message = null;
            this.channel = null;
            this.service = null;
        }
    }
}
