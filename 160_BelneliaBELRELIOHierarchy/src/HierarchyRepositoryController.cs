using System;
using System.Collections;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Hierarchy
{
	/// <summary>
	/// Defines the repository controller for the Hierarchy component.
	/// </summary>
	public class HierarchyRepositoryController : Belnelia.BELRELIO.Class.ClassedItemRepositoryControllerBase, IHierarchyController 
	{
		private static readonly log4net.ILog logger = log4net.LogManager.GetLogger(typeof(HierarchyRepositoryController));
        private static System.Xml.Schema.XmlSchema cachedSchema = null;

		/// <summary>
		/// Initial public constructor.
		/// </summary>
		public HierarchyRepositoryController() : base(Constants.DefaultComponentID, Constants.DefaultComponentGuid, Constants.DefaultComponentName)
		{ 
		}

		/// <summary>
		/// A protected constructor used to create the disconnected controller.
		/// </summary>
		/// <param name="source"></param>
		/// <param name="disconnected"></param>
		protected HierarchyRepositoryController(HierarchyRepositoryController source, bool disconnected) : base(source, disconnected)
		{
		}


		/// <summary>
		/// Implmenets ComponentBase.CreateDisconnected, delegating to a protected constructor.
		/// </summary>
		/// <param name="componentSvcs">The component services this disconnected instance should use.</param>
		/// <returns>The new disconnected controller/adapter combination.</returns>
		public override Belnelia.Enterprise.ComponentBase CreateDisconnected(IComponentServices componentSvcs)
		{
			// The copy is built from this instance with the disconnected flag set, and its adapter
			// is obtained before the component services are swapped in, so the adapter is created
			// with the state inherited from the source.
			HierarchyRepositoryController newC = new HierarchyRepositoryController(this, true);
			newC.GetAdapter();
			newC.ComponentServices = componentSvcs;
			return newC;
		}

		/// <summary>
		/// Creates, retrieves, or caches a disconnected adapter: a disconnected component must call this method instead of CreateRepository.
		/// </summary>
		/// <param name="repo"></param>
		protected override RepositoryAdapterDisconnected CreateDisconnectedAdapter(IRepository repo, IRepositoryAdapter originalAdapter)
		{ 
			return new HierarchyAdapterDisconnected((IHierarchyRepository)repo, originalAdapter);
		}

		/// <summary>
		/// Supplies the ILog instance to use.
		/// </summary>
		/// <value></value>
		protected override log4net.ILog DiagnosticLog
		{
			get 
			{
				return logger;
			}
		}

		/// <summary>
		/// Method to get the ComponentID for this implementation
		/// </summary>
		public override int DefaultComponentID
		{
			get { return Constants.DefaultComponentID; }
		}

		/// <summary>
		/// Method to get the Component Name for this implementation
		/// </summary>
		public override string DefaultComponentName
		{
			get { return Constants.DefaultComponentName; }
		}

		/// <summary>
		/// Method to get the ComponentGuid for this implementation
		/// </summary>
		public override Guid DefaultComponentGuid
		{
			get { return Constants.DefaultComponentGuid; }
		}

		#region Specific implementation instantiations inherited from base
		/// <summary>
		/// Gets the repository to use.
		/// </summary>
		/// <returns></returns>
		protected override IRepository CreateRepository()
		{ 
			IContentIdentifierCanonicalizer ic = null;
			// Without component services no canonicalizer is supplied, and the repository is built
			// with a null canonicalizer.
			if(componentSvcs != null)
			{ 
				ic = new ToIIdentifierIDCanonicalizer(componentSvcs.IdentifierConverter);
			}
			return new HierarchyRepository(this, ic, null);
		}

		/// <summary>
		/// Constructs the adapter to use.
		/// </summary>
		/// <returns></returns>
		protected override RepositoryAdapterBase CreateAdapter()
		{ 
			// Only the XML file and RDBMS adapter types are handled; any other adapter base type
			// yields null, and callers receive no adapter.
			if(this.componentSpec.AdapterBaseType == AdapterBaseTypeEnum.XmlFile) return new HierarchyAdapterXMLFile(this.componentSvcs, this.componentSpec, null);
			if(this.componentSpec.AdapterBaseType == AdapterBaseTypeEnum.RDBMS  ) return new HierarchyAdapterRDBMS(this.componentSvcs, this.componentSpec);
			return null;
		}
		#endregion

		#region ICollectionIDMap members
		/// <summary>
		/// Returns the collection IDs contained.
		/// </summary>
		public override int[] CollectionIDs
		{
			get
			{
				int[] retVal = new int[0];
				IRepository repo = null;
				// Only the choice of repository is made under the lock; the collection IDs are
				// read outside it, so a repository replaced afterwards does not affect this call.
				lock(this)
				{ 
					if(this.cachedRepo != null)
					{ 
						repo = this.cachedRepo;
					}
					else
					{ 
						// When nothing is cached, a temporary repository without canonicalizer is
						// built just to answer this query and is not stored in the cache.
						repo = new HierarchyRepository(this, null, null);
					}
				}
				// A repository that does not implement ICollectionIDMap yields an empty array
				// rather than null.
				if(repo != null && repo is ICollectionIDMap)
				{ 
					retVal = ((ICollectionIDMap)repo).CollectionIDs;
				}
				return retVal;
			}
		}


		/// <summary>
		/// Returns the ItemTypes contained.
		/// </summary>
		public override Type[] ItemTypes
		{
			get
			{
				Type[] retVal = new Type[0];
				IRepository repo = null;
				lock(this)
				{ 
					if(this.cachedRepo != null)
					{ 
						repo = this.cachedRepo;
					}
					else
					{ 
						repo = new HierarchyRepository(this, null, null);
					}
				}
				// As with CollectionIDs, a repository lacking ICollectionIDMap gives an empty
				// array, never null.
				if(repo != null && repo is ICollectionIDMap)
				{ 
					retVal = ((ICollectionIDMap)repo).ItemTypes;
				}
				return retVal;
			}
		}
		#endregion


		#region IXmlPublishable members
		/// <summary>
		/// Returns namespace for this repository.
		/// </summary>
		public override string NamespaceURI
		{ 
			get { return "http://www.vendor.example/namespace/belrelio/Hierarch"; }
		}

		/// <summary>
		/// Returns root tag for this repository.
		/// </summary>
		public override string NameTag
		{ 
			get { return "Hierarchy"; }
		}

        /// <summary>
        /// Implemetns IRepositoryController.CreateRepoXmlWriter()
        /// </summary>
        /// <returns></returns>
        public override IXmlWriter CreateRepositoryXmlWriter(IIdentifierConverter identifierConverter)
        { 
            return new HierarchyRepositoryXmlWriter(identifierConverter);
        }

		/// <summary>
		/// Returns the schema to use for this component.
		/// </summary>
		/// <returns></returns>
        public override XmlSchema GetXmlSchema()
        {
            // The schema is shared by all instances through a static field; the check is not
            // locked, so two threads may both load it, and the last assignment wins.
            if (cachedSchema == null)
            {
                // The embedded resource name must match the XSD's manifest name in this assembly,
                // and the schema is tied to NamespaceURI, so both change together.
                return cachedSchema = RepositoryControllerBase.LoadXmlSchema(NamespaceURI, typeof(HierarchyRepositoryController).Assembly, "Belnelia.BELRELIO.Hierarchy.BELRELIOHierarchy.xsd");
            }
            return cachedSchema;
        }
		#endregion

		/// <summary>
		/// Helper method used to provide proper formatting for sub identifiers.
		/// </summary>
		/// <param name="item"></param>
		/// <param name="sb"></param>
		/// <param name="subIdentifier"></param>
		protected override void FormatSubIdentifier(object item, StringBuilder sb, string subIdentifier)
		{ 
			// For a hierarchy definition, the sub identifier is emitted as a node lookup by name,
			// so a sub identifier "A" becomes GetNode("A").ContentIdentifier.
			if(item is IHierarchyDefinition)
			{ 
				sb.AppendFormat("GetNode(\"{0}\").ContentIdentifier", subIdentifier);
			}
			else
			{ 
				base.FormatSubIdentifier(item, sb, subIdentifier);
			}
		}

		/// <summary>
		/// Implements ICategoryProvider.GetCategories and returns the list of categories supported.
		/// </summary>
		/// <param name="list"></param>
		/// <param name="itemType"></param>
		public override void GetCategories(IList list, Type itemType)
		{
			// The cached repository is passed as it stands and may be null when nothing has been
			// cached yet.
			HierarchyRepository.GetCategories(this.cachedRepo, list, itemType);
		}
	}
}
