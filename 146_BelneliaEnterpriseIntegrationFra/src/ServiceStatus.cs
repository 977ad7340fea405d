using System.Runtime.Serialization;

namespace Belnelia.Enterprise.Integration.Framework.Discovery
{
    /// <summary>
    /// Contains the overall status of a service.
    /// </summary>
    [DataContract(Name = "ServiceStatus", 
        Namespace = "http://www.belnelia.com/Enterprise/Integration/Framework/Administration")]
    public class ServiceStatus
    {
        private bool _isStarted;
        private string _name;
        private string _status;

        public ServiceStatus() { }

        /// <summary>
        /// Status text is free-form; ServiceEditor only ever sets "Running" or "Stopped".
        /// </summary>
        public ServiceStatus(string name, bool started, string status)
        {
            _name = name;
            _isStarted = started;
            _status = status;
        }

        /// <summary>
        /// Determines if the serivce is started or not.
        /// </summary>
        [DataMember(Name = "IsStarted", IsRequired = true, Order = 0)]
        public bool IsStarted
        {
            get { return _isStarted; }
            set { _isStarted = value; }
        }

        /// <summary>
        /// Gets back the name of the service.
        /// </summary>
        [DataMember(Name = "ServiceName", IsRequired = true, Order = 1)]
        public string ServiceName
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Provides an indication of what the service status is right now. (eg. "Stopping", "Dead" etc.)
        /// </summary>
        [DataMember(Name = "Status", IsRequired = false, Order = 2)]
        public string Status
        {
            get { return _status; }
            set { _status = value; }
        }
    }
}
