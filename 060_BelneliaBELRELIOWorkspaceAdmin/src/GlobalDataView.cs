/*
 * Supplies the global data view. It derives from DescribedItemView rather than ClassedItemView and
 * adds nothing beyond the definition/history join and the base class's columns.
 */
namespace Belnelia.BELRELIO.WorkspaceAdmin
{
  using System.Collections.Generic;
  using Belnelia.BELRELIO.GlobalData;

  [OdmView]
  public class GlobalDataView : DescribedItemView
  {
    public GlobalDataView()
      : base("GlobalData", typeof(IGlobalDataDefinition))
    {
    }

    protected override int ComponenetID
    {
      get
      {
        return 180000;
      }
    }

    protected override int CollectionID
    {
      get
      {
        return 2;
      }
    }

    protected override void GetSqlInfo(string viewType, List<string> columnNames, List<string> joins)
    {
      // LEFT OUTER JOIN keeps entries without history; their T2 columns read as null.
      joins.Add("AtBelrelioGlobalDataDef T1 LEFT OUTER JOIN\n\tAtBelrelioGlobalDataHist T2 on T1.ID = T2.fkID");
      base.GetSqlInfo(viewType, columnNames, joins);
    }
  }
}
