/*
 * Builds WCF clients for the share service over basic HTTP, authenticating with the caller's
 * Windows credentials at the transport level. CreateClient pairs a freshly built binding from
 * NewBinding with the given endpoint address, so all clients it creates share the same timeouts
 * and message limits.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using BelneLia.ElraLia.ShareService;

namespace BelneLia.ElraLia
{
    public class ShareServiceHelper
    {
        /// <summary>
        /// Open and close timeouts, in seconds; send and receive use a separate fixed 300 seconds.
        /// </summary>
        private const double timeOutTime = 15;

        /// <summary>
        /// Gives back a share service client for the given endpoint.
        /// </summary>
        public static ShareClient CreateClient(string endPoint)
        {
            // new Uri throws on a null or malformed endpoint string before any client is created.
            return new ShareClient(NewBinding, new EndpointAddress(new Uri(endPoint)));
        }

        /// <summary>
        /// Nobody should change the share service connection binding, please use this function to get the binding
        /// </summary>
        public static Binding NewBinding
        {
            get
            {
                // Each get builds a new binding, so a caller changing one cannot affect other
                // clients; size and quota limits are raised to int.MaxValue so large messages are
                // accepted.
                return new BasicHttpBinding
                {
                    Security = { Mode = BasicHttpSecurityMode.TransportCredentialOnly, Transport = { ClientCredentialType = HttpClientCredentialType.Windows } },
                    OpenTimeout = TimeSpan.FromSeconds(timeOutTime),
                    CloseTimeout = TimeSpan.FromSeconds(timeOutTime),
                    SendTimeout = TimeSpan.FromSeconds(300),
                    ReceiveTimeout = TimeSpan.FromSeconds(300),
                    MaxBufferPoolSize = int.MaxValue,
                    MaxBufferSize = int.MaxValue,
                    MaxReceivedMessageSize = int.MaxValue,
                    ReaderQuotas =
                    {
                        MaxArrayLength = int.MaxValue,
                        MaxBytesPerRead = int.MaxValue,
                        MaxStringContentLength = int.MaxValue,
                        MaxDepth = 32767
                    }
                };
            }
        }
    }
}
