/*
 * Defines the PortfolioChain views on the chain definition and history tables, with component
 * 190000 and collection 3 distinguishing them from the bench and book views.
 */
using System.Collections.Generic;
using Belnelia.BELRELIO.Portfolio;

namespace Belnelia.BELRELIO.WorkspaceAdmin
{
    [OdmView]
    public class PortfolioChainView : ClassedItemView
    {
        public PortfolioChainView()
			: base ("PortfolioChain", typeof(IChainDefinition))
		{
		}

        protected override int ComponenetID
        {
            get { return 190000; }
        }

        protected override int CollectionID
        {
            get { return 3; }
        }

        protected override void GetSqlInfo(string viewType, List<string> columnNames, List<string> joins)
        {
            // Placed ahead of the base joins so the FROM clause starts with this table pair.
            joins.Add("AtBelrelioPortfolioChainDef T1 LEFT OUTER JOIN\n\tAtBelrelioPortfolioChainHist T2 on T1.ID = T2.fkID");
            base.GetSqlInfo(viewType, columnNames, joins);
        }
	}
}
