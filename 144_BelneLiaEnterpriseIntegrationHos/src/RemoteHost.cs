using System;
using System.Collections.Generic;
using System.Net.Security;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml;

namespace BelneLia.Enterprise.Integration.Hosting
{         
    /// <summary>
    /// RemoteHost
    /// 
    /// Encapsulates service contracts mapped to endpoints in 'this'.
    /// Implements details of a service host:
    ///  * assembly of contracts. 
    ///  * naming & mapping of endpoints 
    ///  * binding requirements 
    ///  * management of startup & shutdown 
    /// </summary>
    internal sealed class RemoteHost : IDisposable
    {
        /// <summary>
        /// Owned by this object; set to null only when both Close and Abort fail.
        /// </summary>
        private ServiceHost serviceHost;

        /// <summary>
        /// Initializes a new instance of the <see cref="RemoteHost"/> class.
        /// </summary>
        /// <param name="serviceType">Type of the service.</param>
        /// <param name="baseAddress">Base address.</param>
        /// <param name="endPoints">The end points.</param>
        internal RemoteHost(Type serviceType, Uri baseAddress, IEnumerable<EndPoint> endPoints)
        {
            Binding binding = getBinding();
            serviceHost = new ServiceHost(serviceType, baseAddress);
            foreach (EndPoint _endPoint in endPoints)
            {
                // All endpoints share one binding and use the contract name as address relative to
                // the base address, which must therefore be a net.tcp URI.
                serviceHost.AddServiceEndpoint(_endPoint.ContractType, binding, _endPoint.Address);
            }
            // Must run after endpoints are added, because it walks the endpoints already in the
            // description.
            setBehavior(serviceHost);
        }

        private static void serviceHostFaulted(object sender, EventArgs e)
        {
        }

        internal void Start()
        {
            // Opening a host whose base address port is taken throws here, not in the constructor.
            serviceHost.Open();
        }

        public void Dispose()
        {
            if (serviceHost != null)
            {
                try
                {
                    // Close on a host that was never opened also succeeds, so a loaded but
                    // unstarted host can still be stopped.
                    if (serviceHost.State != CommunicationState.Closed)
                    {
                        serviceHost.Close();
                    }
                    ((IDisposable)serviceHost).Dispose();
                }
                catch
                {
                    try
                    {
                        // Abort is the fallback when a graceful close throws, for example on a
                        // faulted host.
                        serviceHost.Abort();
                    }
                    catch
                    {
                        serviceHost = null;
                    }
                }           
            }
        }

        private static Binding getBinding()
        {
            // Transport security with Windows credentials: both client and service must be in a
            // Windows authentication realm.
            NetTcpBinding binding = new NetTcpBinding(SecurityMode.Transport, false);

            // Security
            binding.Security.Transport.ClientCredentialType = TcpClientCredentialType.Windows;
            binding.Security.Transport.ProtectionLevel = ProtectionLevel.EncryptAndSign;

            binding.ReaderQuotas = getXmlDictionaryReaderQuotas();
            // Incoming messages of any size up to 2 GB are accepted, buffered in memory.
            binding.MaxReceivedMessageSize = Int32.MaxValue;
                        
            return binding;
        }


        private static XmlDictionaryReaderQuotas getXmlDictionaryReaderQuotas()
        {
            var readerQuotas = new XmlDictionaryReaderQuotas();
            readerQuotas.MaxStringContentLength = Int32.MaxValue;
            readerQuotas.MaxArrayLength = Int32.MaxValue;

            return readerQuotas;
        }

        
        private static void setBehavior(ServiceHost serviceHost)
        {
            foreach (var endpoint in serviceHost.Description.Endpoints)
            {
                // The following 'foreach' defines a limit/throttle on our serializer.
                // Apparently .NET version 3.5, is more strict with limiting additional serialization.
                foreach (var operationDescription in endpoint.Contract.Operations)
                {
                    var dataContractDecorator = operationDescription.Behaviors.Find<System.ServiceModel.Description.DataContractSerializerOperationBehavior>();
                    if (dataContractDecorator != null)
                    {
                        // Lifts the per-operation object graph limit so large result graphs
                        // serialize.
                        dataContractDecorator.MaxItemsInObjectGraph = Int32.MaxValue;
                    }                    
                }
            }
        }
    }


    /// <summary>
    /// EndPoint
    /// </summary>
    internal struct EndPoint
    {
        /// <summary>
        /// Gets or sets the type of the contract.
        /// </summary>
        /// <value>The type of the contract.</value>
        internal Type ContractType { get; set; }

        /// <summary>
        /// Gets or sets the address.
        /// </summary>
        /// <value>The address.</value>
        internal string Address { get; set; }
    }
}
