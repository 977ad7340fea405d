namespace Belnelia.Enterprise.Integration.Framework.Discovery
{
    /// <summary>
    /// Provides connectivity to the Discovery Layer.
    /// </summary>
    public static class NetworkDiscovery
    {
        #region Instance Management

        private static object _instanceLock = new object();
        private static INetworkDiscovery _instance;

        /// <summary>
        /// Provides connectivity to the Discovery Layer.
        /// </summary>
        /// <remarks>
        /// Provider for the higher level discovery mechanisms that're available when
        /// connected to the platform network.
        /// </remarks>
        public static INetworkDiscovery Instance
        {
            get
            {
                // Lazy singleton under a lock; the first caller opens the bus connection for the
                // process.
                lock (_instanceLock)
                {
                    if (_instance == null)
                        _instance = new MasterDiscoverer();
                    return _instance;
                }
            }
        }

        #endregion
    }
}
