/*
 * Supplies the generic item type view: the definition joined to its history, the base class's
 * columns, then each type's base type ID and name.
 */
namespace Belnelia.BELRELIO.WorkspaceAdmin
{
  using Belnelia.BELRELIO.Generic;
  using System.Collections.Generic;

  [OdmView]
  public class GenericItemTypeView : ClassedItemView
  {
    public GenericItemTypeView()
        : base("GenericItemType", typeof(IGenericItemType))
    {
    }

    protected override int ComponenetID
    {
      get
      {
        return 100000;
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
      // LEFT OUTER JOIN keeps types with no history row and leaves their T2 columns null.
      joins.Add("AtBelrelioGenericItemTypeDef T1 LEFT OUTER JOIN\n\tAtBelrelioGenericItemTypeHist T2 on T1.ID = T2.fkID");
      base.GetSqlInfo(viewType, columnNames, joins);
      columnNames.Add("T2.fkBaseTypeID as BaseTypeID");
      columnNames.Add("aGenericItemTypeDef.Name as BaseType");
      // The type table is joined back to itself under a second alias to resolve the base type's
      // name.
      joins.Add("LEFT OUTER JOIN\n\tAtBelrelioGenericItemTypeDef aGenericItemTypeDef ON T2.fkBaseTypeID = aGenericItemTypeDef.ID");
    }
  }
}
