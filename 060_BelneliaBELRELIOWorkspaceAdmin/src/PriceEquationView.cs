/*
 * Defines the PriceEquation views, component 70000 and collection 12, over the equation definition
 * and history tables, adding the history row's Formula after the shared columns.
 */
using System.Collections.Generic;
using Belnelia.BELRELIO.Pricing;

namespace Belnelia.BELRELIO.WorkspaceAdmin
{
    [OdmView]
    public class PriceEquationView : ClassedItemView
    {
        public PriceEquationView()
            : base("PriceEquation", typeof(IPriceEquation))
        {
        }

        protected override int ComponenetID
        {
            get { return 70000; }
        }

        protected override int CollectionID
        {
            get { return 12; }
        }

        protected override void GetSqlInfo(string viewType, List<string> columnNames, List<string> joins)
        {
            // Inner join, unlike the portfolio views, so a definition with no history row gives no
            // view row.
            joins.Add("AtBelrelioPriceEquationDef T1 INNER JOIN\n\tAtBelrelioPriceEquationHist T2 on T1.ID = T2.fkID");
            base.GetSqlInfo(viewType, columnNames, joins);
            columnNames.Add("T2.Formula");
        }
    }
}
