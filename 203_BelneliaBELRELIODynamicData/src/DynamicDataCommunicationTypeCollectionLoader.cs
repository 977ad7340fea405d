/*
 * Loader hook for the communication type collection. Before a fill, it loads the predefined items
 * into the target repository's collection; Update is empty, so nothing is written back through the
 * connection.
 */
using System;
using System.Data;

using log4net;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.DynamicData
{
	public class DynamicDataCommunicationTypeCollectionLoader : CollectionLoader
	{
		private static readonly ILog logger = LogManager.GetLogger(typeof(DynamicDataCommunicationTypeCollectionLoader));

		public DynamicDataCommunicationTypeCollectionLoader()
		{
		}

		public override bool PreFill(IQuery query, IRepository repositorySource, IRepository repositoryTarget)
		{
			// Both casts assume the target is an IDynamicDataRepository whose
			// DynamicDataCommunicationTypes is the concrete
			// DynamicDataCommunicationTypeCollection; anything else throws InvalidCastException.
			IDynamicDataRepository rc = (IDynamicDataRepository) repositoryTarget;

			DynamicDataCommunicationTypeCollection c
				= (DynamicDataCommunicationTypeCollection) rc.DynamicDataCommunicationTypes;

			c.LoadPredefinedItems();

			return false;
		}

		protected override ILog DiagnosticLog
		{
			get { return logger; }
		}

		protected override Type CollectionObjectType
		{
			get { return typeof (IDynamicDataCommunicationType); }
        }

		protected override IRepositoryItemBuilder GetBuilder(IRepository repositoryTarget)
		{
            return repositoryTarget.CreateBuilder(typeof(IDynamicDataCommunicationTypeBuilder));
		}

		#region IVolatilePersister Members

		public override void Update(IDbConnection dbConnection, IRepository repository)
		{
		}
		#endregion
	}
}
