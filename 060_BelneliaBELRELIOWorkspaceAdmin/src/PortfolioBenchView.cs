/*
 * Defines the PortfolioBench views over the bench definition and history tables, with component
 * 190000 and collection 1; only the shared columns are added.
 */
using System.Collections.Generic;
using Belnelia.BELRELIO.Portfolio;

namespace Belnelia.BELRELIO.WorkspaceAdmin
{
    [OdmView]
    public class PortfolioBenchView : ClassedItemView
    {
        public PortfolioBenchView()
            : base("PortfolioBench", typeof(IBenchDefinition))
        {
        }

        protected override int ComponenetID
        {
            get { return 190000; }
        }

        protected override int CollectionID
        {
            get { return 1; }
        }

        protected override void GetSqlInfo(string viewType, List<string> columnNames, List<string> joins)
        {

            // Added before calling the base so this pair is the first join and follows FROM.
            joins.Add("AtBelrelioPortfolioBenchDef T1 LEFT OUTER JOIN\n\tAtBelrelioPortfolioBenchHist T2 on T1.ID = T2.fkID");
            base.GetSqlInfo(viewType, columnNames, joins);
        }
    }
}
