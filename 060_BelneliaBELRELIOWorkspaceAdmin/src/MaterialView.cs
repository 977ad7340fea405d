/*
 * Supplies the material view from PropertiedItemView: materials joined to their history, the base
 * columns, then the material type ID and name.
 */
namespace Belnelia.BELRELIO.WorkspaceAdmin
{
  using Belnelia.BELRELIO.Material;
  using System.Collections.Generic;

  [OdmView]
  public class MaterialView : PropertiedItemView
  {
    public MaterialView()
        : base("Material", typeof(IMaterialDefinition))
    {
    }

    protected override int ComponenetID
    {
      get
      {
        return 60000;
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
      // INNER JOIN omits materials that have no history row.
      joins.Add("AtBelrelioMaterialDef T1 INNER JOIN\n\tAtBelrelioMaterialHist T2 on T1.ID = T2.fkID");
      base.GetSqlInfo(viewType, columnNames, joins);
      columnNames.Add("T2.fkMaterialTypeID AS MaterialTypeID");
      columnNames.Add("aMaterialTypeDef.Name AS MaterialType");
      // Outer join: an unmatched type key gives a null MaterialType but keeps the material.
      joins.Add("LEFT OUTER JOIN\n\tAtBelrelioMaterialTypeDef aMaterialTypeDef ON T2.fkMaterialTypeID = aMaterialTypeDef.ID");
    }
  }
}
