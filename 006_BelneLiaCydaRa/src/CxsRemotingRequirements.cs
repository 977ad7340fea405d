using System;
using System.Globalization;

namespace BelneLia.CydaRa
{
    /// <summary>
    /// Specifies the remote hostname to access WCF methods
    /// </summary>
    [Serializable()]
    public class CxsRemotingRequirements
    {
        /// <summary>
        /// Returns default port number (9012)
        /// </summary>
        public static int DefaultServicePortNumber
        {
            // Used by RemoteChannel and both WCF URIs whenever RemotePort is zero.
            get { return 9012; }
        }

        /// <summary>
        /// Default constructor
        /// </summary>
        public CxsRemotingRequirements()
        {
            // In-process is the default, so a new instance never needs a host or port to be valid.
            RemotingOption = CxsRemotingOption.InProcess;
        }

        /// <summary>
        /// Hosting option
        /// </summary>
        public CxsRemotingOption RemotingOption { get; set; }

        /// <summary>
        /// Remote hostname to connect with WCF services
        /// </summary>
        public string RemoteHostname { get; set; }

        /// <summary>
        /// Port number where the WCF services are being hosted
        /// </summary>
        public int RemotePort { get; set; }

        /// <summary>
        /// Enable/disable remoting using CXS Remoting Service (.NET Remoting)
        /// </summary>
        public Boolean UseWcfRemoting
        {
            // The getter always returns false and the setter discards the value, so assigning true
            // has no effect on any connection choice.
            get { return false; }
            set { }
        }

        /// <summary>
        /// Gets the remote channel string.
        /// </summary>
        /// <value>The remote channel.</value>
        public string RemoteChannel
        {
            get
            {
                int port = (RemotePort != 0) ? RemotePort : DefaultServicePortNumber;
                // A null or empty hostname becomes "localhost"; whitespace-only names are kept as
                // they are.
                string hostname = (String.IsNullOrEmpty(RemoteHostname)) ? "localhost" : RemoteHostname;
                // Invariant culture keeps the port free of culture-specific digit grouping.
                return String.Format(CultureInfo.InvariantCulture, "tcp://{0}:{1}", hostname, port);
            }
        }

        /// <summary>
        /// Gets the WCF HTTP base URI.
        /// </summary>
        /// <value>The WCF HTTP base URI.</value>
        public Uri WcfHttpBaseUri
        {
            get
            {
                // Same port and host fallback as RemoteChannel, so all three addresses point at
                // one endpoint.
                int port = (RemotePort != 0) ? RemotePort : DefaultServicePortNumber;
                string hostname = (String.IsNullOrEmpty(RemoteHostname)) ? "localhost" : RemoteHostname;

                // The Uri constructor throws UriFormatException if the hostname cannot form a
                // valid URI.
                Uri baseUri = new Uri(String.Format(CultureInfo.InvariantCulture,
                    "http://{0}:{1}/AspenRemoteSimulationService/Services", hostname, port));

                return baseUri;
            }
        }

        /// <summary>
        /// Gets the WCF HTTP case services URI.
        /// </summary>
        /// <value>The WCF HTTP case services URI.</value>
        public Uri WcfHttpCaseServicesUri
        {
            get
            {
                int port = (RemotePort != 0) ? RemotePort : DefaultServicePortNumber;
                string hostname = (String.IsNullOrEmpty(RemoteHostname)) ? "localhost" : RemoteHostname;

                // This path extends the base URI path by "/CaseServices"; keep both paths in step
                // if either changes.
                Uri baseUri = new Uri(String.Format(CultureInfo.InvariantCulture,
                    "http://{0}:{1}/AspenRemoteSimulationService/Services/CaseServices", hostname, port));

                return baseUri;
            }
        }
    }
}
