using System.Runtime.Serialization;

namespace Belnelia.Enterprise.Integration.Framework.ApplicationAccess
{
    /// <summary>
    /// This describes the internal components of an Application in the form of port descriptors. This is used to 
    /// describe the Logs, Services, Control and Data Ports of an application to the Web Server.
    /// The web server will use this information to build a user-friendly display of the applications and their components.
    /// </summary>
    [DataContract(Name = "PortDescriptor", Namespace = "http://www.belnelia.com/Enterprise/Integration/Framework/")]
    public class PortDescriptor
    {
        #region Variables
        /// <summary>
        /// Backing fields for the data members, all marked IsRequired.
        /// </summary>
        private string _portname;
        private string _description;
        private string _type;
        /// <summary>
        /// ContentType and Topic both declare Order 3; members with equal order are serialized
        /// alphabetically, so ContentType comes before Topic on the wire.
        /// </summary>
        private string _topic;
        private string _content;
        #endregion
        #region Properties
        /// <summary>
        /// Name of the port
        /// </summary>
        [DataMember(Name="Name", IsRequired=true, Order=0)]
        public string Name { get { return _portname; } set { _portname = value; } }
        /// <summary>
        /// Description of the port
        /// </summary>
        [DataMember(Name = "Description", IsRequired = true, Order = 1)]
        public string Description { get { return _description; } set { _description = value; } }
        /// <summary>
        /// Type of the port
        /// </summary>
        [DataMember(Name = "Type", IsRequired = true, Order = 2)]
        public string Type { get { return _type; } set { _type = value; } }
        /// <summary>
        /// The content descriptor of the port
        /// </summary>
        [DataMember(Name = "ContentType", IsRequired = true, Order = 3)]
        public string ContentType { get { return _content; } set { _content = value; } }
        /// <summary>
        /// The Topic of the port
        /// </summary>
        [DataMember(Name = "Topic", IsRequired = true, Order = 3)]
        public string Topic { get { return _topic; } set { _topic = value; } }
        #endregion
        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public PortDescriptor()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="appname">Name of the port</param>
        /// <param name="description">Description of the port</param>
        /// <param name="type">Type of the port</param>
        /// <param name="content">Content of the port</param>
        /// <param name="topic">Topic of the port</param>
        public PortDescriptor(string appname, string description, string type, string content, string topic)
        {
            // The first parameter is stored as the port name despite being called appname.
            _portname = appname;
            _description = description;
            _type = type;
            // Note the parameter order: content comes before topic in the constructor but after it
            // in the fields.
            _topic = topic;
            _content = content;
        }
        #endregion
    }
}
