using System.Runtime.Serialization;

namespace Belnelia.Enterprise.Integration.Framework.ApplicationAccess
{
    /// <summary>
    /// The ApplicationDescriptor class is used to transfer information about an application to the clients
    /// </summary>
    [DataContract(Name = "ApplicationDescriptor", Namespace = "http://www.belnelia.com/Enterprise/Integration/Framework/")]
    public class ApplicationDescriptor
    {
        #region Local variables
        /// <summary>
        /// Backing fields for the data members; every member is IsRequired, so a null here is still
        /// written out as a nil element rather than left out.
        /// </summary>
        private string _appname;
        private string _description;
        private string _type;
        private PortDescriptor[] _ports;
        #endregion
        #region Properties
        /// <summary>
        /// Gets and Sets the Name of the application
        /// </summary>
        [DataMember(Name="Name", IsRequired=true, Order=0)]
        public string Name { get { return _appname; } set { _appname = value; } }
        /// <summary>
        /// Gets and Sets the Description of the application
        /// </summary>
        [DataMember(Name = "Description", IsRequired = true, Order = 1)]
        public string Description { get { return _description; } set { _description = value; } }
        /// <summary>
        /// Gets and Sets the Type of the application
        /// </summary>
        [DataMember(Name = "Type", IsRequired = true, Order = 2)]
        public string Type { get { return _type; } set { _type = value; } }
        /// <summary>
        /// Gets and Sets the ports of the application
        /// </summary>
        [DataMember(Name = "Ports", IsRequired = true, Order = 3)]
        public PortDescriptor[] Ports { get { return _ports; } set { _ports = value; } }
        #endregion
        #region Constructors
        /// <summary>
        /// Creates an instance of this class. Users of this class can initialize the variables via the properties
        /// </summary>
        public ApplicationDescriptor()
        {
        }
        /// <summary>
        /// Creates an instance of this class and initializes the variables
        /// </summary>
        /// <param name="appname">The name of the application</param>
        /// <param name="description">The description of the application</param>
        /// <param name="type">The type of the application</param>
        /// <param name="ports">An array of port descriptors defining the ports of the application</param>
        public ApplicationDescriptor(string appname, string description, string type) : this(appname, description, type, null)
        {
        }
        public ApplicationDescriptor(string appname, string description, string type, PortDescriptor[] ports)
        {
            // The ports array is stored as given, so later changes the caller makes to that array
            // show through this descriptor.
            _appname = appname;
            _description = description;
            _type = type;
            _ports = ports;
        }
        #endregion
    }
}
