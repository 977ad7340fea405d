using System;
using Belnelia.Enterprise.Integration.Framework.Configuration;

namespace Belnelia.Enterprise.Integration.Framework.ApplicationAccess
{
    /// <summary>
    /// Delegate for start events - use this to start your service.
    /// </summary>
    /// <param name="xmlInformation">This is the xml information that is passed up from the administration component. This is your configuration information.</param>
    /// <summary>
    /// Delegate for stop events - use this to stop your service.
    /// </summary>
    /// <summary>
    /// Delegate for status events - use this to return the status of your service
    /// </summary>
    /// <returns></returns>
    public delegate ServiceStatus GetStatus();
    /// <summary>
    /// Delegate for set configuration method - use this to set the configuration of your service.
    /// </summary>
    /// <param name="createConfiguration"></param>
    /// <summary>
    /// Delegate for the write configuration delegate- use this to return the configuration of your service.
    /// </summary>
    /// <returns>Return the configuration information of your service so it can be displayed in the administration console</returns>
    public delegate ConfigurationServiceInformation GetConfiguration();

    /// <summary>
    /// This class provides information back to the admin console
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name="ServiceStatus", Namespace="http://www.belnelia.com/Enterprise/Integration/Framework/ApplicationAccess")]
    public class ServiceStatus
    {
        /// <summary>
        /// Backing fields for the status data members, all required on the wire.
        /// </summary>
        private bool _isStarted;
        private string _status;
        private string _name;

        /// <summary>
        /// Empty CTOR
        /// </summary>
        public ServiceStatus()
        {
        }

        /// <summary>
        /// Non-Empty CTOR
        /// </summary>
        /// <param name="isStarted">True is the service is started</param>
        /// <param name="status">String of status of your service which will be passed up to the console</param>
        /// <param name="name">Name of the instance which is passed up</param>
        public ServiceStatus(bool isStarted, string status, string name)
        {
            // Stored as given; no check is made on any value.
            _isStarted = isStarted;
            _status = status;
            _name = name;
        }

        /// <summary>
        /// If the service is started, set this to true
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="IsStarted", Order=0, IsRequired=true)]
        public bool IsStarted
        {
            get
            {
                return _isStarted;
            }
            set
            {
                _isStarted = value;
            }
        }

        /// <summary>
        /// String of status of your service which will be passed up to the console
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="Status", Order=1, IsRequired=true)]
        public string Status
        {
            get
            {
                return _status;
            }
            set
            {
                _status = value;
            }
        }

        /// <summary>
        /// Name of the instance which is passed up
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="Name", Order=2, IsRequired=true)]
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }
    }
}
