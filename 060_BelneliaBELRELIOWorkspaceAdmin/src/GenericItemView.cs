/*
 * Supplies the generic item view: items joined to their history, the base class's columns, then
 * the item type ID and name.
 */
namespace Belnelia.BELRELIO.WorkspaceAdmin
{
  using Belnelia.BELRELIO.Generic;
  using System.Collections.Generic;

  [OdmView]
  public class GenericItemView : ClassedItemView
  {
    public GenericItemView()
        : base("GenericItem", typeof(IGenericItem))
    {
    }

    protected override int ComponenetID
    {
      get
      {
        // GenericItemTypeView also uses 100000; CollectionID 1 here versus 2 there tells the two
        // apart.
        return 100000;
      }
    }

    protected override int CollectionID
    {
      get
      {
        return 1;
      }
    }

    protected override void GetSqlInfo(string viewType, List<string> columnNames, List<string> joins)
    {
      // INNER JOIN: items lacking a history row are left out of the view.
      joins.Add("AtBelrelioGenericItemDef T1 INNER JOIN\n\tAtBelrelioGenericItemHist T2 on T1.ID = T2.fkID");
      base.GetSqlInfo(viewType, columnNames, joins);
      columnNames.Add("T2.fkGenericItemTypeID AS GenericItemTypeID");
      columnNames.Add("aGenericItemTypeDef.Name AS GenericItemType");
      joins.Add("LEFT OUTER JOIN\n\tAtBelrelioGenericItemTypeDef aGenericItemTypeDef ON T2.fkGenericItemTypeID = aGenericItemTypeDef.ID");
    }
  }
}
