/*
 * Acts as the repository controller for class definitions. Both constructors create a calculation
 * app-domain controller bound to the new instance. CreateAdapter picks the storage adapter from
 * the component specification, and CreateRepository builds a ClassRepository over this controller.
 * CreateDisconnected makes a detached copy whose adapter is wrapped by CreateDisconnectedAdapter.
 * The XML schema is loaded once and kept in a static field shared by every instance, while XML
 * output is delegated to a fresh ClassRepositoryXmlWriter on each call.
 */
using System;
using log4net;
using System.Xml.Schema;
using System.Reflection;
using System.Collections;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

using Belnelia.BELRELIO.Calculation;


namespace Belnelia.BELRELIO.Class
{
	public class ClassRepositoryController : ClassedItemRepositoryControllerBase, IClassRepositoryController
	{
		#region Class data
		
		private static readonly ILog logger = LogManager.GetLogger(typeof(ClassRepositoryController));

		/// <summary>
		/// Shared by every controller instance; it stays null until the first GetXmlSchema call
		/// fills it, and later calls reuse it.
		/// </summary>
		private static XmlSchema cachedSchema = null;
		#endregion

		#region Constructors

		public ClassRepositoryController() : base(Constants.DefaultComponentID, 
			Constants.DefaultComponentGuid, Constants.DefaultComponentName) 
		{
			// Every controller gets its own calculation controller tied to itself, so a
			// disconnected copy never shares the source's one.
			this.calculationAppDomainController = new CalculationAppDomainController(this);
		}

		protected ClassRepositoryController(ClassRepositoryController source, bool disconnected) 
			: base((RepositoryControllerBase)source, disconnected)
		{
			this.calculationAppDomainController = new CalculationAppDomainController(this);
		}

		public override ComponentBase CreateDisconnected(IComponentServices componentSvcs) 
		{
			// The protected constructor, called with disconnected set to true, builds the copy
			// from this controller's state; the adapter is requested before the given component
			// services are assigned to the copy.
			ClassRepositoryController c = new ClassRepositoryController(this, true);
//			standard initialization
			c.GetAdapter();
			c.ComponentServices = componentSvcs;
			return c;
		}

		#endregion

		#region IRepositoryController
		readonly ICalculationAppDomainController calculationAppDomainController;

		internal ICalculationAppDomainController CalculationAppDomainController
		{
			get
			{
				return calculationAppDomainController;
			}
		}

		protected override RepositoryAdapterDisconnected
			CreateDisconnectedAdapter(IRepository repo, IRepositoryAdapter originalAdapter)
		{
			// The disconnected adapter is built from the repository and the original adapter.
			return new ClassDefinitionAdapterDisconnected(repo, originalAdapter);
		}

		#endregion

		#region IXMLPublishable
		protected override ILog DiagnosticLog
		{
			get { return logger; }
		}
	
		public override string DefaultComponentName 
		{
			get { return Constants.DefaultComponentName; }
		}

		public override int DefaultComponentID 
		{
			get { return Constants.DefaultComponentID; }
		}

		public override Guid DefaultComponentGuid 
		{
			get { return Constants.DefaultComponentGuid; }
		}

		protected override IRepository CreateRepository() 
		{
			return new ClassRepository(this);
		}

		public override XmlSchema GetXmlSchema() 
		{
			// On a first call the schema is loaded from this assembly under the given resource
			// name and namespace, then cached for all later calls.
			if (ClassRepositoryController.cachedSchema == null) 
			{
				XmlSchema schema = LoadXmlSchema(
					"http://www.belnelia.com/namespace/belrelio/Class", 
					typeof(ClassRepositoryController).Assembly, 
					"Belnelia.BELRELIO.Class.BELRELIOClass.xsd");

				// Cache the loaded schema
				ClassRepositoryController.cachedSchema = schema;
			}

			return ClassRepositoryController.cachedSchema;
		}


		protected override RepositoryAdapterBase CreateAdapter() 
		{
			// The adapter kind comes from the specification's AdapterBaseType: the XML-file
			// adapter takes null as its third argument, and any kind other than XmlFile or RDBMS
			// yields null.
			if (this.componentSpec.AdapterBaseType == AdapterBaseTypeEnum.XmlFile) 
			{
				return new ClassDefinitionAdapterXmlFile(this.ComponentServices, this.ComponentSpecification, null);
			}
			else if (this.componentSpec.AdapterBaseType == AdapterBaseTypeEnum.RDBMS) 
			{
				return new ClassDefinitionAdapterRDBMS(this.ComponentServices, this.ComponentSpecification);
			}
			return null;
		}


		#endregion
		
		public override void GetCategories(IList list, Type itemType)
		{
			// The lookup is handed to a static ClassRepository helper working over the cached
			// repository, which fills the caller's list.
			ClassRepository.GetCategories(this.cachedRepo, list, itemType);
		}
		
		#region ICategoryProvider

		public override string NamespaceURI 
		{
			get { return "http://www.belnelia.com/namespace/belrelio/Class"; }
		}

		public override string NameTag 
		{
			get { return "Class"; }
		}

		public override IXmlWriter CreateRepositoryXmlWriter(IIdentifierConverter identifierConverter)
		{		
			// Each call builds a new writer using the supplied identifier converter.
			return new ClassRepositoryXmlWriter(identifierConverter);
		}

		private void SchemaValidationCallback(object sender, ValidationEventArgs args) 
		{
			// Rethrow the original exception
			throw args.Exception;
		}
		#endregion
	}
}
