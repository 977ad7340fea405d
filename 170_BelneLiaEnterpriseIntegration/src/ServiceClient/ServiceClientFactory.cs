/*
 * Builds WCF channel factories and channels that share one net.tcp setup: transport security with
 * Windows credentials and encryption plus signing, and very large message, reader and object-graph
 * limits. Each public overload turns a string, Uri or EndpointAddress into an EndpointAddress and
 * forwards to a private builder. The <T, U> forms create a DuplexChannelFactory with a fresh U as
 * the callback object. Both builders take the binding from getBinding and apply setBehavior before
 * the factory is returned or used.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Xml;

namespace BelneLia.Enterprise.Integration.ServiceClient
{
    /// <summary>
    /// Secure mode information is configured here
    /// </summary>
    public static class ServiceClientFactory
    {
        public static T CreateChannel<T>(string endPointUriString)
        {
            return createChannel<T>(new EndpointAddress(endPointUriString));
        }


        public static T CreateChannel<T>(Uri endPointUri)
        {
            return createChannel<T>(new EndpointAddress(endPointUri));
        }


        public static T CreateChannel<T>(EndpointAddress endPointAddress)
        {
            return createChannel<T>(endPointAddress);
        }


        public static ChannelFactory<T> GetChannelFactory<T>(string endPointUriString)
        {
            return getChannelFactory<T>(new EndpointAddress(endPointUriString));
        }


        public static ChannelFactory<T> GetChannelFactory<T>(Uri endPointUri)
        {
            return getChannelFactory<T>(new EndpointAddress(endPointUri));
        }


        public static ChannelFactory<T> GetChannelFactory<T>(EndpointAddress endPointAddress)
        {
            return getChannelFactory<T>(endPointAddress);
        }


        public static ChannelFactory<T> GetChannelFactory<T, U>(string endPointUriString) where U : class, new()
        {
            return getChannelFactory<T, U>(new EndpointAddress(endPointUriString));
        }


        public static ChannelFactory<T> GetChannelFactory<T, U>(Uri endPointUri) where U : class, new()
        {
            return getChannelFactory<T, U>(new EndpointAddress(endPointUri));
        }


        public static ChannelFactory<T> GetChannelFactory<T, U>(EndpointAddress endPointAddress) where U : class, new()
        {
            return getChannelFactory<T, U>(endPointAddress);
        }


        private static ChannelFactory<T> getChannelFactory<T>(EndpointAddress endPointAddress)
        {
            // Each call creates a new factory and binding; nothing is cached between calls.
            var factory = new ChannelFactory<T>(getBinding(), endPointAddress);

            setBehavior(factory);

            return factory;
        }


        private static ChannelFactory<T> getChannelFactory<T, U>(EndpointAddress endPointAddress) where U : new()
        {
            // new U() runs once per factory, so channels created from this factory without a
            // callback argument share that one instance.
            var factory = new DuplexChannelFactory<T>(new U(), getBinding(), endPointAddress);

            setBehavior(factory);

            return factory;
        }


        private static T createChannel<T>(EndpointAddress endPointAddress)
        {
            // Only the channel is returned; this class keeps no reference to the factory.
            var factory = getChannelFactory<T>(endPointAddress);

            return factory.CreateChannel();
        }


        private static Binding getBinding()
        {
            // Client and service must agree on transport security, Windows authentication and
            // EncryptAndSign for the channel to open. 2147483647 is int.MaxValue, the largest
            // received message size allowed.
            var netTcpBinding = new NetTcpBinding(SecurityMode.Transport)
            {
                Security =
                {
                    Transport =
                    {
                        ProtectionLevel = System.Net.Security.ProtectionLevel.EncryptAndSign,
                        ClientCredentialType = TcpClientCredentialType.Windows
                    }
                },
                ReaderQuotas = getXmlDictionaryReaderQuotas(),
                MaxReceivedMessageSize = 2147483647,
            };

            return netTcpBinding;
        }


        /// <summary>
        /// Raises the string and array length quotas to int.MaxValue so large payloads pass reader
        /// limits; other quotas keep their defaults.
        /// </summary>
        private static XmlDictionaryReaderQuotas getXmlDictionaryReaderQuotas()
        {
            var xmlDictionaryReaderQuotas = new XmlDictionaryReaderQuotas
            {
                MaxStringContentLength = int.MaxValue,
                MaxArrayLength = int.MaxValue
            };

            return xmlDictionaryReaderQuotas;
        }


        /// <summary>
        /// Changes only operations that already carry a DataContractSerializerOperationBehavior,
        /// setting MaxItemsInObjectGraph to int.MaxValue on each. Both builders call this before
        /// any channel is created from the factory.
        /// </summary>
        private static void setBehavior(ChannelFactory channelFactory)
        {
            foreach (var operationDescription in channelFactory.Endpoint.Contract.Operations)
            {
                var dataContractSerializerOperationBehavior = operationDescription.Behaviors.Find
                    <DataContractSerializerOperationBehavior>() 
                    as DataContractSerializerOperationBehavior;

                if (dataContractSerializerOperationBehavior != null)
                {
                    dataContractSerializerOperationBehavior.MaxItemsInObjectGraph = int.MaxValue;
                }
            }
        }

    }
}
