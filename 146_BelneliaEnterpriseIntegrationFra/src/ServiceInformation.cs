using System;
using System.Runtime.Serialization;

namespace Belnelia.Enterprise.Integration.Framework.Discovery
{
    /// <summary>
    /// Contains information about a service, including its name, type, local address and local
    /// description, as well as the name and local identifier for the machine it's running on.
    /// </summary>
    [DataContract(Name = "ServiceInformation", 
        Namespace = "http://www.belnelia.com/Enterprise/Integration/Framework/Administration")]
    public class ServiceInformation
    {
        private string _name;
        private string _type;
        private string _desc;
        private string _identifier;
        private string _hostName;
        private string _hostId;

        public ServiceInformation() { }
        /// <summary>
        /// Plain value holder filled from discovery replies; nothing is checked here.
        /// </summary>
        public ServiceInformation(string name, string type, string description,
            string identifier, string hostname, string hostId)
        {
            _name = name;
            _type = type;
            _desc = description;
            _identifier = identifier;
            _hostName = hostname;
            _hostId = hostId;
        }

        /// <summary>
        /// Name of the service as configured on the machine and the service discovery on that machine.
        /// </summary>
        [DataMember(Name = "Name", IsRequired = true, Order = 0)]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Type of the service.
        /// </summary>
        [DataMember(Name = "Type", IsRequired = true, Order = 1)]
        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// Text from the service to describe itself as configured on the machine and the service
        /// discovery on that machine.
        /// </summary>
        [DataMember(Name = "Description", IsRequired = false, Order = 2)]
        public string Description
        {
            get { return _desc; }
            set { _desc = value; }
        }

        /// <summary>
        /// Identifier where the service can be communicated with, initiating request/response operations.
        /// </summary>
        [DataMember(Name = "Identifier", IsRequired = true, Order = 3)]
        public string Identifier
        {
            get { return _identifier; }
            set { _identifier = value; }
        }

        /// <summary>
        /// Name of the machine where the service is running.
        /// </summary>
        [DataMember(Name = "HostName", IsRequired = true, Order = 4)]
        public string HostName
        {
            get { return _hostName; }
            set { _hostName = value; }
        }

        /// <summary>
        /// Identifier of the machine where the service is running.
        /// </summary>
        [DataMember(Name = "HostIdentifier", IsRequired = true, Order = 5)]
        public string HostIdentifier
        {
            get { return _hostId; }
            set { _hostId = value; }
        }
    }
}
