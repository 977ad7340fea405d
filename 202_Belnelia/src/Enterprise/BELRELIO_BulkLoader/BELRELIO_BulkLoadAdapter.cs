using System;
using Belnelia.BELRELIO;
using Belnelia.BELRELIO.DomainNamespace;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Workspace;
using Belnelia.Enterprise.Repository;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	/// <summary>
	/// Summary description for BELRELIO_BulkLoadAdapter.
	/// </summary>
	/// 
	public class BELRELIO_BulkLoadAdapter : AbstractBulkLoadAdapter
	{
		#region Constructors

		public BELRELIO_BulkLoadAdapter( IWorkspace workSpace ) : base(workSpace)
		{
		}

		#endregion

		// Cast the repo to the correct type.
		#region ComponentType override

		public override Type ComponentType
		{
			get {return typeof(IBPCRepositoryController);}
		}
		#endregion

		#region XmlSelection override, this methd returns all Bulk Load Sections


		/// <summary>
		/// The BELRELIO repository exports in two passes: locales and business processes on pass 0,
		/// global data on pass 1.
		/// </summary>
		public override IBulkLoader[] XmlSections( int passCount )
		{

			IBulkLoader[] list = null;

            // Pass 0 items come first, so later passes can refer to locales and business processes
            // already loaded.
            if (passCount == 0)
			{
				list = new IBulkLoader[]{
											new LocaleBulkLoader("LocaleDefinitions", "LocaleDefinition", repo, ((IBPCRepository)repo).LocaleDefinitions),
											new BusinessProcessBulkLoader("BusinessProcessDefinitions", "BusinessProcessDefinition", repo, ((IBPCRepository)repo).BusinessProcessDefinitions)
										};
			}
			else if (passCount == 1)
			{
                list = new IBulkLoader[]{
											new GlobalDataBulkLoader("GlobalDataDefinitions", "GlobalDataDefinition", repo, ((IBPCRepository)repo).GlobalDataDefinitions),
										};
			}
			else
			{
				// Passes after 1 contribute nothing; an empty array, not null, is returned.
				list = new IBulkLoader[]{
										};
			}

			return list;

		}

		#endregion
	}
}
