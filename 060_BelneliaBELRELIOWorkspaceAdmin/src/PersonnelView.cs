/*
 * Defines the Personnel views, component 170000 and collection 1, over the personnel definition
 * and history tables joined as T1 and T2, adding the person's name and domain account columns from
 * the history row.
 */
using System.Collections.Generic;
using Belnelia.BELRELIO.Personnel;

namespace Belnelia.BELRELIO.WorkspaceAdmin
{
    [OdmView]
	public class PersonnelView : ClassedItemView
	{
		public PersonnelView()
            : base("Personnel", typeof(IPersonnelDefinition))
		{
		}

        protected override int ComponenetID
        {
            get { return 170000; }
        }

        protected override int CollectionID
        {
            get { return 1; }
        }

        protected override void GetSqlInfo(string viewType, List<string> columnNames, List<string> joins)
        {
            // Added before the base call so it is the first join and lands right after FROM.
            joins.Add("AtBelrelioPersonnelDef T1 LEFT OUTER JOIN\n\tAtBelrelioPersonnelHist T2 on T1.ID = T2.fkID");
            base.GetSqlInfo(viewType, columnNames, joins);
            columnNames.Add("T2.FirstName");
            columnNames.Add("T2.MiddleName");
            columnNames.Add("T2.LastName");
            columnNames.Add("T2.DomainName");
            columnNames.Add("T2.DomainUserName");
        }
	}
}
