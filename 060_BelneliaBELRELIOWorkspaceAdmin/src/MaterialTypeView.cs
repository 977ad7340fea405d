/*
 * Supplies the material type view with only the definition/history join and the base columns.
 */
namespace Belnelia.BELRELIO.WorkspaceAdmin
{
  using Belnelia.BELRELIO.Material;
  using System.Collections.Generic;

  [OdmView]
  public class MaterialTypeView : ClassedItemView
  {
    public MaterialTypeView()
        : base("MaterialType", typeof(IMaterialType))
    {
    }

    protected override int ComponenetID
    {
      get
      {
        // MaterialView uses the same component number, with CollectionID 1 instead of 2.
        return 60000;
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
      // LEFT OUTER JOIN keeps material types that have no history.
      joins.Add("AtBelrelioMaterialTypeDef T1 LEFT OUTER JOIN\n\tAtBelrelioMaterialTypeHist T2 on T1.ID = T2.fkID");
      base.GetSqlInfo(viewType, columnNames, joins);
    }
  }
}
