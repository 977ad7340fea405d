using System.Runtime.Serialization;

namespace Belnelia.Enterprise.Integration.Framework.Discovery
{
    /// <summary>
    /// Contains information about a machine, including its name, local address and local
    /// description.
    /// </summary>
    [DataContract(Name = "MachineInformation", 
        Namespace = "http://www.belnelia.com/Enterprise/Integration/Framework/Administration")]
    public class MachineInformation
    {
        private string _name;
        private string _identifier;
        private string _description;

        public MachineInformation() { }

        /// <summary>
        /// Plain value holder for discovery replies; nothing is validated.
        /// </summary>
        public MachineInformation(string name, string identifier, string description)
        {
            _name = name;
            _identifier = identifier;
            _description = description;
        }

        /// <summary>
        /// Name of the machine as configured on that machine and the service discovery
        /// on that machine.
        /// </summary>
        [DataMember(Name = "Name", IsRequired = false, Order = 0)]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Identifier where the machine can be communicated with, initiating request/response operations.
        /// </summary>
        [DataMember(Name = "Identifier", IsRequired = true, Order = 1)]
        public string Address
        {
            get { return _identifier; }
            set { _identifier = value; }
        }

        /// <summary>
        /// Description configured on the machine and it's service discovery.
        /// </summary>
        [DataMember(Name = "Description", IsRequired = false, Order = 2)]
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
