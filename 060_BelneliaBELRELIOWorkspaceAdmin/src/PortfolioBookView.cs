/*
 * Defines the PortfolioBook views on the book definition and history tables. It shares component
 * 190000 with the bench and chain views and is told apart by collection 2, which also appears in
 * its Identifier column.
 */
using System.Collections.Generic;
using Belnelia.BELRELIO.Portfolio;

namespace Belnelia.BELRELIO.WorkspaceAdmin
{
    [OdmView]
    public class PortfolioBookView : ClassedItemView
    {
        public PortfolioBookView()
			: base ("PortfolioBook", typeof(IBookDefinition))
		{
		}

        protected override int ComponenetID
        {
            get { return 190000; }
        }

        protected override int CollectionID
        {
            get { return 2; }
        }

        protected override void GetSqlInfo(string viewType, List<string> columnNames, List<string> joins)
        {
            // Must be the first join, so it is added before the base call.
            joins.Add("AtBelrelioPortfolioBookDef T1 LEFT OUTER JOIN\n\tAtBelrelioPortfolioBookHist T2 on T1.ID = T2.fkID");
            base.GetSqlInfo(viewType, columnNames, joins);
        }
	}
}
