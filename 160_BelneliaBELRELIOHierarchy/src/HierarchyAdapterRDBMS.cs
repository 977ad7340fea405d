using System.Data.SqlClient;
using log4net;

using Belnelia.Enterprise;
using Belnelia.BELRELIO.Class;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Hierarchy
{
	/// <summary> 
	/// This is an adapter that has understanding of the Enterprise paradigm of masters and updates.
	/// </summary>
	public class HierarchyAdapterRDBMS : RepositoryAdapterRDBMS
	{
		/// <summary>
		/// One logger is shared by all instances of this adapter.
		/// </summary>
		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(HierarchyAdapterRDBMS));

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="componentSvcs">the component services for the adapter</param>
		/// <param name="componentSpec">the specification of the component that runs this adapter.</param>
		public HierarchyAdapterRDBMS(IComponentServices componentSvcs, IComponentSpecification componentSpec) : base(componentSvcs, componentSpec)
		{}

		/// <summary>
		/// Return an array of collection schemas, which the repository can use to initialize its collections.
		/// </summary>
		public override CollectionSchema[] GetCollectionSchemas()
		{
			// The schema order is the contract with GetCollectionLoaders: index 0 is the level
			// schema and index 1 is the hierarchy schema.
			return new CollectionSchema[]
				{
					new HierarchyLevelCollectionSchema(),
					new HierarchyCollectionSchema()
				};
		}

		/// <summary>
		/// Returns an array of collectionLoader objects to be used in loading the data from the repositories based on
		/// the input array of collection schema and input repository version to be updated.
		/// </summary>
		/// <param name="updateVersion">the repository version to be updated</param>
		/// <param name="collectionSchema">the array of collection schema</param>
		/// <returns>an array of collectionLoaders</returns>
		public override CollectionLoader[] GetCollectionLoaders(IVersionDefinition updateVersion, CollectionSchema[] collectionSchema)
		{
			// Indexes the schemas by position, so the array passed in needs at least two entries
			// in the order GetCollectionSchemas returns. Only the hierarchy loader also receives
			// the component specification.
			return new CollectionLoader[]
				{
					new HierarchyLevelCollectionLoader(componentSvcs, Constants.DefaultComponentID, Constants.HierarchyLevelCollectionID, updateVersion, adoUtil, collectionSchema[0]),
					new HierarchyCollectionLoader(componentSvcs, componentSpec, Constants.DefaultComponentID, Constants.HierarchyCollectionID, updateVersion, adoUtil, collectionSchema[1])
				};
		}
	}
}
