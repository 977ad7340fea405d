using System;
using System.Reflection;
using System.Reflection.Emit;
using System.Xml;
using System.Xml.Schema;

using log4net;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.Attribute;

namespace Belnelia.BELRELIO.Equipment
{
	/// <summary>
	/// Chooses a file or database adapter from the component specification and loads the XML schema
	/// only once.
	/// </summary>
	public class EquipmentRepositoryController : ClassedItemRepositoryControllerBase, IEquipmentRepositoryController
	{
	    private static readonly ILog logger = LogManager.GetLogger(typeof(EquipmentRepositoryController));

		private XmlSchema cachedSchema;

		/// <summary>
		/// Constructor.
		/// </summary>
		public EquipmentRepositoryController() :
			base(Constants.DefaultComponentID, Constants.DefaultComponentGuid, Constants.DefaultComponentName)
		{
		}

		protected EquipmentRepositoryController(EquipmentRepositoryController source, bool disconnected) : 
			base(source,disconnected)
		{
			// A disconnected copy reuses the schema the source already loaded instead of loading
			// it again.
			cachedSchema= source.cachedSchema;
		}

		public override ComponentBase CreateDisconnected(IComponentServices componentSvcs)
		{
			EquipmentRepositoryController controller = new EquipmentRepositoryController (this, true);

            controller.GetAdapter();
            controller.ComponentServices = componentSvcs;	
			return controller;
		}

        protected override RepositoryAdapterDisconnected CreateDisconnectedAdapter(IRepository repo,
                                                                                    IRepositoryAdapter originalAdapter)
        {
            return new AttributedAdapterDisconnected(repo, originalAdapter);
        }

        protected override bool IncrementalPublishSupported => true;

        /// <summary>
		/// Returns the log that is associated with this RepositoryController.
		/// </summary>
        protected override ILog DiagnosticLog => logger;

        public override string DefaultComponentName => Constants.DefaultComponentName;
        public override Guid DefaultComponentGuid => Constants.DefaultComponentGuid;
        public override int DefaultComponentID => Constants.DefaultComponentID;

        /// <summary>
		/// Gets the appropriate schema for this repository and it's versions.
		/// </summary>
		/// <returns>XmlSchema.</returns>
		public override XmlSchema GetXmlSchema()
		{
			if(cachedSchema == null)
			{
				// The resource name must match the embedded schema in this assembly. The loaded
				// schema is kept and returned on later calls.
				XmlSchema corSchema = LoadXmlSchema(this.NamespaceURI,typeof(EquipmentRepositoryController).Assembly,"Belnelia.BELRELIO.Equipment.BELRELIOEquipment.xsd");
				cachedSchema = corSchema;
				return corSchema;
			}
			return cachedSchema;
		}

		/// <summary>
		/// Returns the Xml namespace URI for this RepositoryController.
		/// </summary>
		public override string NamespaceURI => "http://www.belnelia.com/namespace/belrelio/Equ";

        /// <summary>
		/// Name of the tag withing the collectionnode that corresponds to a single item.
		/// Needs to return a value for Xml Export
		/// </summary>
		public override string NameTag => "Equipment";

        /// <summary>
		/// Creates an XmlWriter that converts this repository's objects into xml.
		/// </summary>
		/// <returns>The typed XmlWriter.</returns>
		public override IXmlWriter CreateRepositoryXmlWriter(IIdentifierConverter identifierConverter)
		{
			return new EquipmentRepositoryXmlWriter(identifierConverter);
		}

        /// <summary>
        /// Object type returned by CreateRepository() and for which
        /// the repository adapter read/write methods are defined.
        /// </summary>
        public override Type ControllerType => typeof(IEquipmentRepositoryController);

        /// <summary>
        /// Rethrowing stops validation at the first schema error instead of collecting all the
        /// errors.
        /// </summary>
        private void SchemaValidationCallback(object sender,ValidationEventArgs args)
		{
			throw args.Exception;
		}

		#region Protected Methods

		protected override IRepository CreateRepository()
		{
			return new EquipmentRepository(this);
		}

		protected override RepositoryAdapterBase CreateAdapter()
		{
			// Only XmlFile and Rdbms are handled. Any other adapter type falls through and returns
			// null.
			if(componentSpec.AdapterBaseType == AdapterBaseTypeEnum.XmlFile)
			{
				return new EquipmentDefinitionAdapterXmlFile(ComponentServices, ComponentSpecification, null);
			}
			if (componentSpec.AdapterBaseType == AdapterBaseTypeEnum.Rdbms)
			{
				return new EquipmentDefinitionAdapterRDBMS(ComponentServices, ComponentSpecification);
			}
			return null;
		}
		#endregion
	}
}
