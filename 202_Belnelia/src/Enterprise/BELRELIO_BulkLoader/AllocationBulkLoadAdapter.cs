/*
 * Supplies the allocation repository's bulk loaders to the driver, which asks for sections one
 * pass at a time. Only pass 1 yields a loader, tying the AllocationDefinitions section and its
 * AllocationDefinition items to the repository's allocation definitions. Every other pass number
 * gets an empty array rather than null.
 */
using System;
using Belnelia.BELRELIO.Allocation;
using Belnelia.BELRELIO.DomainNamespace;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Workspace;
using Belnelia.Enterprise.Repository;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	public class AllocationBulkLoadAdapter : AbstractBulkLoadAdapter
	{
		#region Constructors

		public AllocationBulkLoadAdapter( IWorkspace workSpace ) : base(workSpace)
		{
		}

		#endregion

		// Cast the repo to the correct type.
		#region ComponentType override

		public override Type ComponentType
		{
			get {return typeof(IAllocationRepositoryController);}
		}
		#endregion

		#region XmlSelection override, this methd returns all Bulk Load Sections


		public override IBulkLoader[] XmlSections( int passCount )
		{

			IBulkLoader[] list = null;

			if (passCount == 1)
			{
				// The cast needs repo to implement IAllocationRepository. Otherwise it throws
				// InvalidCastException.
				list = new IBulkLoader[]{
											new AllocationBulkLoader("AllocationDefinitions", "AllocationDefinition", repo, ((IAllocationRepository)repo).AllocationDefinitions)
										};
			}
			else
			{
				list = new IBulkLoader[]{};
			}

			return list;

		}

		#endregion
	}
}
