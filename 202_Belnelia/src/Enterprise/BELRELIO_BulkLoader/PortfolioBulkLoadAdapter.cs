/*
 * Sets up bulk loading of portfolio bench, book and chain definitions against the portfolio
 * repository controller. Only pass 1 yields loaders, each built over the matching collection of
 * the adapter's repository. Pass 0 and every other pass yield an empty array.
 */
using System;
using System.Security;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Workspace;
using Belnelia.BELRELIO.User;
using Belnelia.BELRELIO.Version;
using Belnelia.BELRELIO.Document;
using Belnelia.BELRELIO.Portfolio;
using Belnelia.BELRELIO.Class;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	class PortfolioBulkLoadAdapter : AbstractBulkLoadAdapter
	{
		public PortfolioBulkLoadAdapter(IWorkspace workSpace)
			: base(workSpace)
		{}

		#region XmlSections
		public override IBulkLoader[] XmlSections(int passCount)
		{
			IBulkLoader[] sections = null;

			if (passCount == 0)
				sections = new IBulkLoader[0];
			else if (passCount == 1)
			{
				// All three loaders share the adapter's repository, which must be an
				// IPortfolioRepository for the casts below to succeed.
				sections = new IBulkLoader[3];
				sections[0] = new BenchBulkLoader("BenchDefinitions", "BenchDefinition", repo, ((IPortfolioRepository)repo).BenchDefinitions);
				sections[1] = new BookBulkLoader("BookDefinitions", "BookDefinition", repo, ((IPortfolioRepository)repo).BookDefinitions);
				sections[2] = new ChainBulkLoader("ChainDefinitions", "ChainDefinition", repo, ((IPortfolioRepository)repo).ChainDefinitions);
			}
			else
				sections = new IBulkLoader[0];

			return sections;
		}
		#endregion
		#region ComponentType
		public override System.Type ComponentType
		{
			get {return typeof(IPortfolioRepositoryController);}
		}
		#endregion

	}
}
