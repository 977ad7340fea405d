/*
 * Loads the source-type collection for a dynamic-data repository. PreFill fills the target
 * repository's DynamicDataSourceTypes with the four built-in kinds rather than reading them, and
 * returns false. Update writes nothing, so this collection never goes back to the database.
 */
using System;
using System.Data;
using log4net;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.DataDefinition;

namespace Belnelia.BELRELIO.DynamicData
{
	public class DynamicDataSourceTypeCollectionLoader : CollectionLoader
	{
		private static readonly ILog logger = LogManager.GetLogger(typeof(DynamicDataSourceTypeCollectionLoader));
		public DynamicDataSourceTypeCollectionLoader()
		{ }
		public override bool PreFill(IQuery query , IRepository repositorySource , IRepository repositoryTarget)
		{
			((DynamicDataSourceTypeCollection)((IDynamicDataRepository)(repositoryTarget)).DynamicDataSourceTypes).LoadPredefinedItems();
			return false;
		}
		protected override ILog DiagnosticLog => logger;

        protected override Type CollectionObjectType => typeof(IDynamicDataSourceType);

        protected override IRepositoryItemBuilder GetBuilder(IRepository repositoryTarget)
		{
			// The builder comes from the target repository, not from a collection instance.
			return repositoryTarget.CreateBuilder(typeof(IDynamicDataSourceTypeBuilder));
		}
		public override void Update(IDbConnection dbConnection, IRepository repository)
		{ /* No updates made to this collection, it is fixed! (from Database Loader perspective) */ }
	}
}
