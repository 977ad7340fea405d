/*
 * Relational-database repository adapter for dynamic-data definitions. It supplies the collection
 * schemas and loaders that the base RepositoryAdapterRDBMS works with, and after a fill it loads
 * the dynamic value references for the queried definitions.
 */
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;
using log4net;

namespace Belnelia.BELRELIO.DynamicData 
{
	public class DynamicDataDefinitionAdapterRDBMS : RepositoryAdapterRDBMS
	{
		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(DynamicDataDefinitionAdapterRDBMS));


		public DynamicDataDefinitionAdapterRDBMS(IComponentServices componentSvcs, IComponentSpecification componentSpec) : base(componentSvcs, componentSpec)
		{
		}
		
		#region Public Methods

		#region RepositoryAdapter Abstract Methods

		override protected void PostFill(IQuery query, IRepository repositorySource, IRepository repositoryTarget)
		{
			// Value references are loaded after the fill. The target must be an
			// IDynamicDataRepository, or the cast throws. A single definition is wrapped in a
			// one-element query.
			if (query is IDynamicDataQuery || query is Belnelia.BELRELIO.DataDefinition.IDynamicDefinition)
			{
				DynamicValueReferenceCollection refs = (DynamicValueReferenceCollection)((IDynamicDataRepository)repositoryTarget).DynamicValueReferences;
				if (query is Belnelia.BELRELIO.DataDefinition.IDynamicDefinition)
				{
					query = new DynamicDataQuery(new Belnelia.BELRELIO.DataDefinition.IDynamicDefinition[] { (Belnelia.BELRELIO.DataDefinition.IDynamicDefinition)query });
				}
				// Whether it was built here or passed in, the query reaches
				// LoadDynamicValueReferences as an IDynamicDataQuery; other query types skip the
				// reference load.
				refs.LoadDynamicValueReferences((IDynamicDataQuery)query);
			}
		}

		public override CollectionSchema[] GetCollectionSchemas()
		{
			// Order matters because GetCollectionLoaders reads collectionSchema[0] as the
			// source-definition schema and collectionSchema[1] as the SQL query schema, so both
			// methods must change together.
			CollectionSchema[] schema = new CollectionSchema[2];
			schema[0] = new DynamicDataSourceDefinitionCollectionSchema();
			schema[1] = new SqlQueryDefinitionCollectionSchema();
			return schema;
		}

		public override CollectionLoader[] GetCollectionLoaders(IVersionDefinition updateVersion, CollectionSchema[] collectionSchema)
		{
			// The two type loaders take no schema or version. The source-definition and SQL query
			// loaders get the component services, the update version and the inherited adoUtil,
			// and each uses its matching schema from GetCollectionSchemas.
			CollectionLoader[] loaders = new CollectionLoader[4];
			loaders[0] = new DynamicDataCommunicationTypeCollectionLoader();
			loaders[1] = new DynamicDataSourceTypeCollectionLoader();
			loaders[2] = new DynamicDataSourceDefinitionCollectionLoader(componentSvcs, Constants.DefaultComponentID, Constants.DynamicDataSourceDefinitionCollectionID, updateVersion, this.adoUtil, collectionSchema[0]);
			loaders[3] = new SqlQueryDefinitionCollectionLoader(componentSvcs, Constants.DefaultComponentID, Constants.DynamicDataSourceDefinitionCollectionID, updateVersion, this.adoUtil, collectionSchema[1]);
			return loaders;
		}
		#endregion
		#endregion
		
	}
}
