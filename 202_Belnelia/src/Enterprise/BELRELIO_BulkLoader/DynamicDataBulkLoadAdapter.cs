using System;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Workspace;
using Belnelia.BELRELIO.DynamicData;


namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	/// <summary>
	/// This class works closely with the SqlQueryBulkLoader and the
	/// DynamicDataSourceBulkLoader, one for SqlQuery's and one 
	/// for DynamicDataSource's.
	/// </summary>
	public class DynamicDataBulkLoadAdapter: AbstractBulkLoadAdapter
	{
		/// <summary>
		/// The workspace is handed to the base class, which supplies the repo field used by
		/// XmlSections.
		/// </summary>
		public DynamicDataBulkLoadAdapter(IWorkspace workSpace)
			:base(workSpace)
		{;}

		/// <summary>
		/// Identifies which repository controller this adapter serves.
		/// </summary>
		public override Type ComponentType { get {
			return typeof(IDynamicDataRepositoryController);}}

		/// <summary>
		/// Differnet passes pull things out specifically to deal with
		/// data dependance. Both loaders of this component are returned
		/// on the second pass.
		/// </summary>
		/// <param name="passCount"></param>
		/// <returns></returns>
		public override IBulkLoader[] XmlSections(int passCount)
		{

			// Only pass 1 yields loaders; every other pass returns an empty array, never null, so
			// callers can iterate without a check.
			IBulkLoader[] loaders = null;
			if (passCount == 1)
			{
				// The cast assumes repo implements IDynamicDataRepository; any other repository
				// throws InvalidCastException here.
				loaders = new IBulkLoader[]
						{new SqlQueryBulkLoader("SqlQueryDefinitions", "SqlQueryDefinition", repo, ((IDynamicDataRepository) repo).SqlQueryDefinitions),
							new DynamicDataSourceBulkLoader("DynamicDataSourceDefinitions", "DynamicDataSourceDefinition", repo, ((IDynamicDataRepository) repo).DynamicDataSources)
						};

			}
			else
			{
				loaders = new IBulkLoader[]{};
			}
			return loaders;
		}
	}
}
