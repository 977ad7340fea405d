using System;
using Belnelia.Enterprise.Integration.Framework.ApplicationAccess;
using Belnelia.Enterprise.Integration.Framework.Configuration;
using Belnelia.Enterprise.Integration.Framework.Discovery.Messages;
using Belnelia.Enterprise.Integration.Framework.Exceptions;

namespace Belnelia.Enterprise.Integration.Framework.Discovery
{
    internal class MachineEditor : IMachineControl
    {
        /* Our access to the communication layer */
        private IServiceAccess _access = null;
        /// <summary>
        /// Parsed once from the constructor's identifier; each request copies it before changing
        /// category or action, so this base address is never altered.
        /// </summary>
        private DiscoveryAddressing _machineIdentifier;

        /* Request configuration information from the serivce */
        ConfigurationServiceInformation GetMachineConfiguration()
        {
            byte[] payload;

            /* Create the request message. */
            payload = MessageUtilities<ConfigurationRequest>.Serialize(new ConfigurationRequest(null, false));

            /* Determine the underlying topic that's being requested ov er. */
            DiscoveryAddressing address = new DiscoveryAddressing(_machineIdentifier);
            // Adding ACTION and Configuration makes BuildTopic give
            // "_EIF.DISCOVERY.{machine}.ACTION.CONFIGURATION".
            address.MachineCategory = "ACTION";
            address.MachineAction = DiscoveryRequestType.Configuration;

            /* Now send the request */
            ConfigurationRequest response = MessageUtilities<ConfigurationRequest>.Deserialize(
                _access.Request(address.BuildTopic(), 30000, ref payload));

            if (response.ErrorOccurred)
                throw new ConfigurationException("Error occurred in getting configuration.",
                    new ConfigurationException(response.ErrorText));

            return ConfigurationUtilties.WriteConfigurationObject(response.Configuration);
        }

        /// <summary>
        /// Sends the new configuration with the write flag set and waits up to 30 seconds for the
        /// reply; an error in the reply becomes a ConfigurationException.
        /// </summary>
        void SetMachineConfiguration(ConfigurationServiceInformation svcInfo)
        {
            byte[] payload;

            /* Create the request message. */
            payload = MessageUtilities<ConfigurationRequest>.Serialize(new ConfigurationRequest(svcInfo, true));

            /* Determine the underlying topic that's being requested ov er. */
            DiscoveryAddressing address = new DiscoveryAddressing(_machineIdentifier);
            // Same topic as the read path; only the write flag in the payload tells a set from a
            // get.
            address.MachineCategory = "ACTION";
            address.MachineAction = DiscoveryRequestType.Configuration;

            /* Now send the request */
            ConfigurationRequest response = MessageUtilities<ConfigurationRequest>.Deserialize(
                _access.Request(address.BuildTopic(), 30000, ref payload));

            // The remote error text is wrapped as the inner exception, so callers must look at
            // InnerException for the cause.
            if (response.ErrorOccurred)
                throw new ConfigurationException("Error occurred in setting configuration.",
                    new ConfigurationException(response.ErrorText));
        }

        #region Constructors

        /// <summary>
        /// Creates an instance of a <see cref="MachineEditor"/>.
        /// </summary>
        /// <param name="identifier">The machine/service identifier formatted for <see cref="NetworkDiscovery"/>.</param>
        public MachineEditor(string identifier)
        {
            // Parsing throws InvalidOperationException on a malformed identifier, before any bus
            // connection is made.
            _machineIdentifier = DiscoveryAddressing.ParseTopicString(identifier);
            // A fresh GUID in the instance name gives each editor its own bus connection, even
            // several in one AppDomain.
            _access = ApplicationAccess.ApplicationAccess.GetServiceInstance(
                    String.Format("Discovery_{0}_{1}",
                            AppDomain.CurrentDomain.FriendlyName, Guid.NewGuid().ToString()),
                            "Discovery");
            _access.Start();
        }

        /// <summary>
        /// The connection is closed only here, at finalization; failures are swallowed because a
        /// finalizer must not throw.
        /// </summary>
        ~MachineEditor()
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

        #region IMachineControl Members

        /// <summary>
        /// Name of the Machine
        /// </summary>
        public string Name
        {
            get { return _machineIdentifier.Machine; }
        }

        /// <summary>
        /// Human-readable description of the Machine.
        /// </summary>
        public string Description
        {
            // Each read sends a configuration request over the bus, so it may block for up to 30
            // seconds.
            get { return GetMachineConfiguration().Description.Value; }
        }

        /// <summary>
        /// Unique identifier of the Machine.
        /// </summary>
        public string Identifier
        {
            // Rebuilt from the parsed address, so it comes back in the normalized topic form, not
            // as the raw string passed in.
            get { return _machineIdentifier.BuildTopic(); }
        }

        /// <summary>
        /// Both get and set go over the bus; a get is never cached.
        /// </summary>
        public ConfigurationServiceInformation Configuration
        {
            get
            {
                return GetMachineConfiguration();
            }
            set
            {
                SetMachineConfiguration(value);
            }
        }

        #endregion
    }
}
