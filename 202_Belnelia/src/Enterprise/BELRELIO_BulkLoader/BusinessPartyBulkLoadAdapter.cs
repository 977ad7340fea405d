/*
 * Hands out business party loaders one pass at a time: pass 0 loads type definitions and pass 1
 * the party definitions, whose output refers to those types.
 */
using System;
using BELRELIO = Belnelia.BELRELIO;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Workspace;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	class BusinessPartyBulkLoadAdapter : AbstractBulkLoadAdapter
	{
		public BusinessPartyBulkLoadAdapter(IWorkspace workSpace) : base(workSpace)
		{ }

		#region Overides of AbstractBulkLoadAdapater

		public override IBulkLoader[] XmlSections(int passCount)
		{
			IBulkLoader[] loaders = null;

			// Each pass yields at most one loader; any other pass count gets an empty array rather
			// than null.
			if (passCount == 0)
			{
				loaders = new IBulkLoader[1];
				// repo must implement IBusinessPartyRepository, or this cast throws.
				loaders[0] = new BusinessPartyTypeBulkLoader("BusinessPartyTypeDefinitions", "BusinessPartyTypeDefinition",
													 repo, ((BELRELIO.BusinessParty.IBusinessPartyRepository)repo).BusinessPartyTypeDefinitions);
			}
			else if (passCount == 1)
			{
				loaders = new IBulkLoader[1];
				loaders[0] = new BusinessPartyBulkLoader("BusinessPartyDefinitions", "BusinessPartyDefinition",
													 repo, ((BELRELIO.BusinessParty.IBusinessPartyRepository)repo).BusinessPartyDefinitions);

			}
			else
			{
				loaders = new IBulkLoader[0];
			}

			return loaders;
		}

		public override System.Type ComponentType
		{
			get { return typeof(BELRELIO.BusinessParty.IBusinessPartyRepositoryController); }
		}

		#endregion
	}
}
