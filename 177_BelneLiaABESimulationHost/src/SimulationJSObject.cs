namespace BelneLia.ABE.SimulationHost
{
    using System;
    using System.Collections.Concurrent;

    /// <summary>
    /// A javascript object to be inject to a browser
    /// </summary>
    public class SimulationJSObject
    {
        /// <summary>
        /// A reference to the simulation request queue
        /// </summary>
        private WeakReference queueReference;

        /// <summary>
        /// Constructor to associate the simulation request queue with requests from the javascript object.
        /// </summary>
        /// <param name="collection">
        /// A shared simulation request queue
        /// </param>
        public SimulationJSObject(BlockingCollection<SimulationRequest> collection)
        {
            // Only a weak reference is held, so this object does not keep the queue alive; once
            // the owner lets it go, requests are no longer queued.
            this.queueReference = new WeakReference(collection);
        }

        /// <summary>
        /// JavaScript will call this method to send a message to the simulation host
        /// </summary>
        /// <param name="jsonMessage">
        /// The json data from the browser
        /// </param>
        /// <param name="channelID">
        /// The channel on which the browser has chosen to communication with the host on
        /// </param>
        /// <param name="serviceName">
        /// The name of the service
        /// </param>
        public void sendSimulationAdapterMessage(string jsonMessage, string channelID, string serviceName)
        {
            if (this.queueReference != null)
            {
                // Target is null once the queue has been collected, and the cast also yields null
                // for any other type, so both cases skip the add.
                BlockingCollection<SimulationRequest> collection = this.queueReference.Target as BlockingCollection<SimulationRequest>;
                if (collection != null)
                {
                    SimulationRequest simulationRequest = new SimulationRequest(jsonMessage, channelID, serviceName);

                    // The result is ignored: if a bounded queue is full, the request is dropped.
                    // If adding has been completed, TryAdd throws instead.
                    collection.TryAdd(simulationRequest);
                }
            }
        }
    }
}
