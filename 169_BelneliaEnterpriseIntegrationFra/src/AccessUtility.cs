using System;
using System.ServiceModel;
using Belnelia.Enterprise.Integration.Framework.Communication;

namespace Belnelia.Enterprise.Integration.Framework.ApplicationAccess
{
    /// <summary>
    /// Internal utility for access classes of access.dll
    /// </summary>
    internal class AccessUtility
    {
        /// <summary>
        /// Fixed pipe name, so every client on the machine reaches the same local endpoint.
        /// </summary>
        private static readonly string _pipeName = "AppAccess";

        /// <summary>
        /// Creates an instance of the proxy to the app access
        /// </summary>
        /// <param name="settings">Communication settings to configure client</param>
        /// <param name="callbackObject">The callback channel object</param>
        /// <returns></returns>
        public static IAppAccess GetProxy(ref CommunicationSettings settings, object callbackObject)
        {
            // A net.pipe address only reaches processes on the same machine, so this proxy never
            // crosses machines.
            string address = string.Format(@"net.pipe://localhost/{0}", _pipeName);

            // Security mode None: the binding adds no transport security, and the host side builds
            // its binding the same way so the two match.
            NetNamedPipeBinding binding = new NetNamedPipeBinding(NetNamedPipeSecurityMode.None);

            // With no settings passed in, the binding's own defaults are copied into a new object
            // and handed back through the ref parameter, so the caller can reuse or inspect them.
            if (settings == null)
            {
                settings = new CommunicationSettings();
                // MaxReceivedMessageSize is a long and is narrowed to int here; values above
                // int.MaxValue would not fit.
                settings.MaxMessageSize = (int)binding.MaxReceivedMessageSize;
                settings.MaxConnections = binding.MaxConnections;
                // Timeouts are kept as whole seconds, so any fraction of a second in the defaults
                // is dropped by the cast.
                settings.OpenTimeout = (int)binding.OpenTimeout.TotalSeconds;
                settings.CloseTimeout = (int)binding.CloseTimeout.TotalSeconds;
                settings.ReceiveTimeout = (int)binding.ReceiveTimeout.TotalSeconds;
                settings.SendTimeout = (int)binding.SendTimeout.TotalSeconds;
            }
            
            // The array quota follows the message size so one large byte array in a message is not
            // refused before the size limit is reached.
            binding.MaxReceivedMessageSize = settings.MaxMessageSize;
            binding.ReaderQuotas.MaxArrayLength = settings.MaxMessageSize;
            binding.MaxConnections = settings.MaxConnections;
            binding.OpenTimeout = new TimeSpan(0, 0, settings.OpenTimeout);
            binding.CloseTimeout = new TimeSpan(0, 0, settings.CloseTimeout);
            binding.ReceiveTimeout = new TimeSpan(0, 0, settings.ReceiveTimeout);
            // The send timeout is ten seconds longer than configured; for example a SendTimeout of
            // 60 gives the channel 70 seconds.
            binding.SendTimeout = new TimeSpan(0, 0, settings.SendTimeout + 10); //make the channel timeout a little longer as it deals with server timeouts pretty well

            // Duplex factory: the callback object is wrapped in an InstanceContext so the server
            // can call back over the same channel.
            DuplexChannelFactory<IAppAccess> factory = new DuplexChannelFactory<IAppAccess>(new InstanceContext(callbackObject), binding, address);

            // The factory is not kept, so the returned channel is the only handle the caller has
            // to close.
            return factory.CreateChannel();
        }

        /// <summary>
        /// Creates an instance of the app access service host - which when started will allow connections to app access
        /// </summary>
        /// <param name="instance">The instance which will handle the events of app access</param>
        /// <param name="pipeName">The pipename where the service can be found</param>
        /// <param name="settings">The communication settings to apply to the service host and to cont</param>
        /// <returns></returns>
        public static ServiceHost GetServiceHost(IAppAccessCallback instance, string pipeName, CommunicationSettings settings)
        {
            // Unlike GetProxy, pipeName here must be a full absolute URI, since it is parsed
            // directly by Uri.
            Uri address = new Uri(pipeName);
            NetNamedPipeBinding binding = new NetNamedPipeBinding(NetNamedPipeSecurityMode.None);

            binding.MaxReceivedMessageSize = settings.MaxMessageSize;
            binding.ReaderQuotas.MaxArrayLength = settings.MaxMessageSize;
            binding.OpenTimeout = new TimeSpan(0, 0, settings.OpenTimeout);
            binding.CloseTimeout = new TimeSpan(0, 0, settings.CloseTimeout);
            binding.ReceiveTimeout = new TimeSpan(0, 0, settings.ReceiveTimeout);
            // The host uses SendTimeout unchanged, without the ten seconds the client side adds.
            binding.SendTimeout = new TimeSpan(0, 0, settings.SendTimeout);

            // The hosted contract is the callback interface, so this host serves calls made
            // against IAppAccessCallback.
            Type contract = typeof(IAppAccessCallback);
            // Passing an instance makes the host a singleton around that object; every call goes
            // to the same instance.
            ServiceHost host = new ServiceHost(instance, address);

            //set the throttling behavior
            System.ServiceModel.Description.ServiceThrottlingBehavior throttle = host.Description.Behaviors.Find<System.ServiceModel.Description.ServiceThrottlingBehavior>();
            // A throttling behavior that is already present (for example from configuration) is
            // kept as is and not overwritten with MaxConnections.
            if (throttle == null)
            {
                throttle = new System.ServiceModel.Description.ServiceThrottlingBehavior();
                // One limit drives calls, instances and sessions alike.
                throttle.MaxConcurrentCalls = settings.MaxConnections;
                throttle.MaxConcurrentInstances = settings.MaxConnections;
                throttle.MaxConcurrentSessions = settings.MaxConnections;
                host.Description.Behaviors.Add(throttle);
            }

            //Add the execution endpoint
            host.AddServiceEndpoint(contract, binding, address.AbsoluteUri);

            // The host is returned unopened; the caller must call Open before connections are
            // accepted.
            return host;
        }
    }
}
