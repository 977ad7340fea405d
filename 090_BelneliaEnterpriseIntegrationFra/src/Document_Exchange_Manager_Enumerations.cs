namespace Belnelia.Enterprise.Integration.Framework.DocumentExchange
{
    /// <summary>
    /// Actions for publishers and subscribers to an AppAccess client
    /// </summary>
    public enum AdapterAction
    {
        /// <summary>
        /// Set/(Add to) node publisher/subscriber list.
        /// </summary>
        Add = 0,

        /// <summary>
        /// Remove from node publisher/subscriber list.
        /// </summary>
        Remove = 1,

        /// <summary>
        /// Modify (another name for add) to node publisher/subscriber list.
        /// </summary>
        Update = 2,

        /// <summary>
        /// Rename user in the node list.
        /// </summary>
        Rename = 3
    }

    /// <summary>
    /// The type of service as it relates to the integration service.
    /// </summary>
    internal enum SvcType
    {
        /// <summary>
        /// When the integration service is publishing via the IDelivery service.
        /// </summary>
        Publish = 0,

        /// <summary>
        /// When the integration service is in the process of sending a request.
        /// </summary>
        Request = 1,

        /// <summary>
        /// When the integration service is subscribing via the IDelivery service.
        /// </summary>
        Subscribe = 2,

        /// <summary>
        /// When the integration service is sending a response.
        /// </summary>
        Response = 3
    }
}
