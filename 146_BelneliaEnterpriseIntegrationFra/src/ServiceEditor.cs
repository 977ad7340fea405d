using System;
using Belnelia.Enterprise.Integration.Framework.ApplicationAccess;
using Belnelia.Enterprise.Integration.Framework.Configuration;
using Belnelia.Enterprise.Integration.Framework.Discovery.Messages;
using Belnelia.Enterprise.Integration.Framework.Exceptions;

namespace Belnelia.Enterprise.Integration.Framework.Discovery
{
    /// <summary>
    /// Controls one remote service at the address parsed from its identifier, with one request over
    /// the bus per operation.
    /// </summary>
    internal class ServiceEditor : IServiceControl
    {
        /* Our access to the communication layer */
        private IServiceAccess _access = null;
        private DiscoveryAddressing _serviceIdentifier;

        /* Request configuration information from the serivce */
        ConfigurationServiceInformation GetServiceConfiguration()
        {
            byte[] payload;

            /* Create the request message. */
            payload = MessageUtilities<ConfigurationRequest>.Serialize(new ConfigurationRequest(null, false));

            /* Determine the underlying topic that's being requested ov er. */
            DiscoveryAddressing address = new DiscoveryAddressing(_serviceIdentifier);
            // Adding the service action makes the topic
            // "...SERVICE.name.type.ACTION.CONFIGURATION".
            address.ServiceCategory = "ACTION";
            address.ServiceAction = DiscoveryRequestType.Configuration;

            /* Now send the request */
            ConfigurationRequest response = MessageUtilities<ConfigurationRequest>.Deserialize(
                _access.Request(address.BuildTopic(), 30000, ref payload));

            if (response.ErrorOccurred)
                throw new ConfigurationException("Error occurred in getting configuration.",
                    new ConfigurationException(response.ErrorText));

            return ConfigurationUtilties.WriteConfigurationObject(response.Configuration);
        }

        /// <summary>
        /// Writes configuration with the write flag set; a reported error becomes a
        /// ConfigurationException with the remote text inside.
        /// </summary>
        void SetServiceConfiguration(ConfigurationServiceInformation svcInfo)
        {
            byte[] payload;

            /* Create the request message. */
            payload = MessageUtilities<ConfigurationRequest>.Serialize(new ConfigurationRequest(svcInfo, true));

            /* Determine the underlying topic that's being requested ov er. */
            DiscoveryAddressing address = new DiscoveryAddressing(_serviceIdentifier);
            address.ServiceCategory = "ACTION";
            address.ServiceAction = DiscoveryRequestType.Configuration;

            /* Now send the request */
            ConfigurationRequest response = MessageUtilities<ConfigurationRequest>.Deserialize(
                _access.Request(address.BuildTopic(), 30000, ref payload));

            if (response.ErrorOccurred)
                throw new ConfigurationException("Error occurred in setting configuration.", 
                    new ConfigurationException(response.ErrorText));
        }

        #region Construction

        /// <summary>
        /// Create an instance of a <see cref="ServiceEditor"/>.  
        /// </summary>
        /// <param name="identifier">The service identifier formatted for <see cref="NetworkDiscovery"/>.
        /// </param>
        public ServiceEditor(string identifier)
        {
            // The identifier must parse as a service address or as a machine address; a malformed
            // one throws here.
            _serviceIdentifier = DiscoveryAddressing.ParseTopicString(identifier);
            _access = ApplicationAccess.ApplicationAccess.GetServiceInstance(
                                    String.Format("Discovery_{0}_{1}",
                                            AppDomain.CurrentDomain.FriendlyName, Guid.NewGuid().ToString()), "Discovery");
            // Published messages to this connection are received and ignored.
            _access.PublishReceived += new SubscribeDirect(_access_PublishReceived);
            _access.Start();
        }

        private void _access_PublishReceived(string topic, ref DataMessage message, AdvancedMessageProperties messageProperties)
        {
            
        }

        /// <summary>
        /// The connection is released only at finalization; errors are swallowed because finalizers
        /// must not throw.
        /// </summary>
        ~ServiceEditor()
        {
            try
            {
                _access.Stop();
                _access.Dispose();
            }
            catch (Exception)
            { }
        }

        #endregion

        #region IServiceControl Members

        /// <summary>
        /// Get the Service's name.
        /// </summary>
        public string Name
        {
            // Service name with periods restored, not the topic form.
            get { return _serviceIdentifier.Service; }
        }

        /// <summary>
        /// Get the Service's description.
        /// </summary>
        public string Description
        {
            get { return GetServiceConfiguration().Description.Value; }
        }

        /// <summary>
        /// Get the Service's identifier.
        /// </summary>
        public string Identifier
        {
            get { return _serviceIdentifier.BuildTopic(); }
        }

        /// <summary>
        /// Get or set the service's configuration.
        /// </summary>
        public ConfigurationServiceInformation Configuration
        {
            get
            {
                return GetServiceConfiguration();
            }
            set
            {
                SetServiceConfiguration(value);
            }
        }

        /// <summary>
        /// Stop the service.
        /// </summary>
        /// <remarks>
        /// Sends a request with a <see cref="StatusRequest"/> object with the runstate
        /// set to stopped. 
        /// </remarks>
        public void StopService()
        {
            // StatusRequest(false, true) asks for a change of state to stopped; it waits up to 60
            // seconds, twice the configuration timeout.
            byte[] payload;

            /* Create the request message. */
            payload = MessageUtilities<StatusRequest>.Serialize(new StatusRequest(false, true));

            /* Determine the underlying topic that's being requested ov er. */
            DiscoveryAddressing address = new DiscoveryAddressing(_serviceIdentifier);
            address.ServiceCategory = "ACTION";
            address.ServiceAction = DiscoveryRequestType.Status;

            StatusRequest response = MessageUtilities<StatusRequest>.Deserialize(
                _access.Request(address.BuildTopic(), 60000, ref payload));

            if (response.ErrorOccurred)
                throw new ConfigurationException("Error occurred in stopping service.", 
                    new ConfigurationException(response.ErrorText));
        }

        /// <summary>
        /// Start the service.
        /// </summary>
        /// <remarks>
        /// Sends a request with a <see cref="StatusRequest"/> object with the runstate
        /// set to started. 
        /// </remarks>
        public void StartService()
        {
            // StatusRequest(true, true) asks for a change of state to started.
            byte[] payload;

            /* Create the request message. */
            payload = MessageUtilities<StatusRequest>.Serialize(new StatusRequest(true, true));

            /* Determine the underlying topic that's being requested ov er. */
            DiscoveryAddressing address = new DiscoveryAddressing(_serviceIdentifier);
            address.ServiceCategory = "ACTION";
            address.ServiceAction = DiscoveryRequestType.Status;

            StatusRequest response = MessageUtilities<StatusRequest>.Deserialize(
                _access.Request(address.BuildTopic(), 60000, ref payload));

            if (response.ErrorOccurred)
                throw new ConfigurationException("Error occurred in starting service.",
                    new ConfigurationException(response.ErrorText));
        }

        /// <summary>
        /// Gets the status of the serivce.
        /// </summary>
        public ServiceStatus Status
        {
            get
            {
                // StatusRequest(false, false) only queries, and the running state is unchanged.
                byte[] payload;

                /* Create the request message. */
                payload = MessageUtilities<StatusRequest>.Serialize(new StatusRequest(false, false));

                /* Determine the underlying topic that's being requested ov er. */
                DiscoveryAddressing address = new DiscoveryAddressing(_serviceIdentifier);
                address.ServiceCategory = "ACTION";
                address.ServiceAction = DiscoveryRequestType.Status;

                StatusRequest response = MessageUtilities<StatusRequest>.Deserialize(
                    _access.Request(address.BuildTopic(), 60000, ref payload));

                if (response.ErrorOccurred)
                    throw new ConfigurationException("Error occurred in getting service status.", 
                        new ConfigurationException(response.ErrorText));

                // The status text comes only from IsRunning: "Running" or "Stopped".
                return new ServiceStatus(_serviceIdentifier.Service, response.IsRunning, 
                    response.IsRunning ? "Running" : "Stopped");
            }
        }

        /// <summary>
        /// Event for determining the status of the service in realtime.
        /// </summary>
        public event StatusChangedDelegate StatusChanged;

        #endregion
    }
}
