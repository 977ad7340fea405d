using System;
using System.Xml.Schema;
using System.Collections;
using log4net;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;

namespace Belnelia.BELRELIO.Attribute
{
	/// <summary>
	/// An implementation of IAttributeRepositoryController.
	/// </summary>
	public class AttributeRepositoryController : ClassedItemRepositoryControllerBase, IAttributeRepositoryController
	{
		#region Data Members

		private static readonly ILog logger = LogManager.GetLogger (typeof (AttributeRepositoryController));
        private static XmlSchema cachedSchema = null;

        protected override ILog DiagnosticLog { get { return logger; } }

		#endregion

		#region Constructors

        /// <summary>
        /// Constructor for normally created AttributeRepositoryControllers.
        /// </summary>
        public AttributeRepositoryController() : 
            base (Constants.DefaultComponentID,
                  Constants.DefaultComponentGuid,
                  Constants.DefaultComponentName) {}

        /// <summary>
        /// Copy constructor for disconnected clones.
        /// </summary>
        protected AttributeRepositoryController (AttributeRepositoryController source, bool disconnected) : 
            base (source, disconnected)
        {}

		#endregion

		#region Disconnected Clones

		/// <summary>
		/// Creates a disconnected clone of the repository
		/// controller.  Used for allowing simultaneous edits.
		/// </summary>
		public override ComponentBase CreateDisconnected (IComponentServices componentSvcs)
		{
			// The copy constructor with true builds a clone that edits apart from the source
			// controller.
			AttributeRepositoryController newProvider = new AttributeRepositoryController (this, true);

			// Force creation of disconnected adapter ...
			newProvider.GetAdapter();

			// Inherit the component services
			newProvider.ComponentServices = componentSvcs;

			// The clone has its disconnected adapter before it is handed out, and it uses the
			// caller's services rather than the source's.
			return newProvider;
		}

        protected override RepositoryAdapterDisconnected CreateDisconnectedAdapter (IRepository repo, IRepositoryAdapter originalAdapter)
        {
            // The disconnected adapter keeps the original adapter so the clone's edits stay tied
            // to the connected store.
            return new AttributeDefinitionAdapterDisconnected (repo, originalAdapter);
        }

		#endregion

		#region ComponentBase Abstract Member Implementation

		/// <summary>
		/// Gets the default component name.
		/// </summary>
		public override string DefaultComponentName
		{
			// The default constructor passes the same constants to the base, so the two stay in
			// step.
			get { return Constants.DefaultComponentName; }
		}

		/// <summary>
		/// Gets the default component id.
		/// </summary>
		public override int DefaultComponentID
		{
			get { return Constants.DefaultComponentID; }
		}

		/// <summary>
		/// Gets the default component's GUID.
		/// </summary>
		public override Guid DefaultComponentGuid
		{
			get { return Constants.DefaultComponentGuid; }
		}

		/// <summary>
		/// Creates the Repository.
		/// </summary>
		/// <returns>AttributeRepository</returns>
		protected override IRepository CreateRepository ()
		{
			return new AttributeRepository (this);
		}

		/// <summary>
		/// Creates an adapter for the configured storage (XML file or RDBMS).
		/// </summary>
		protected override RepositoryAdapterBase CreateAdapter()
		{
			// Only XmlFile and RDBMS storage are handled; any other adapter type yields a null
			// adapter.
			if (componentSpec.AdapterBaseType == AdapterBaseTypeEnum.XmlFile)
				return new AttributeDefinitionAdapterXmlFile (ComponentServices, ComponentSpecification, null);
			else if (componentSpec.AdapterBaseType == AdapterBaseTypeEnum.RDBMS)
				return new AttributeDefinitionAdapterRDBMS (ComponentServices, ComponentSpecification);
			else return null;
		}

		#endregion

		#region IXmlPublishable Members

		/// <summary>
		/// Returns the XML Schema associated with this repository.
		/// </summary>
		/// <returns>Attribute XML Schema</returns>
		public override XmlSchema GetXmlSchema()
		{
			// The schema is cached in a static field, so it is loaded from the embedded resource
			// once and then shared by every controller, including disconnected clones. The
			// namespace passed here must stay equal to NamespaceURI.
			if (cachedSchema == null)
				return cachedSchema = LoadXmlSchema ("http://www.vendor.example/namespace/belrelio/Attr", typeof (AttributeRepositoryController).Assembly, "Belnelia.BELRELIO.Attribute.BELRELIOAttributes.xsd");
			else return cachedSchema;
		}

		/// <summary>
		/// Associated XML namespace URI.
		/// </summary>
		/// <value>See GetXmlSchema</value>
		public override string NamespaceURI
		{
			// Must match the namespace used to load the schema in GetXmlSchema, or exported XML
			// would not validate against the published schema.
			get { return "http://www.vendor.example/namespace/belrelio/Attr"; }
		}

		/// <summary>
		/// Associated XML element name.
		/// </summary>
		public override string NameTag
		{
			get { return "Attribute"; }
		}

		/// <summary>
		/// Returns a AttributeRepositoryXmlWriter object.
		/// </summary>
		/// <param name="identifierConverter">Converter for translating globals into plain names.</param>
		/// <returns>AttributeRepositoryXmlWriter</returns>
		public override IXmlWriter CreateRepositoryXmlWriter (IIdentifierConverter identifierConverter)
		{
			return new AttributeRepositoryXmlWriter (identifierConverter);
		}

        /// <summary>
        /// Callback executed during XML schema validataion.
        /// </summary>
        /// <param name="sender">Calling object</param>
        /// <param name="args">Exception payload</param>
		private void SchemaValidationCallback (object sender, ValidationEventArgs args)
		{
			throw (args.Exception);
		}

		#endregion

        #region ICategoryProvider Members

        public override void GetCategories (IList list, Type itemType)
        {
            // Fills the caller's list from the cached repository rather than returning a new one.
            AttributeRepository.GetCategories (cachedRepo, list, itemType);
        }

        #endregion
    }
}
