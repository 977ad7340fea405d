/*
 * Supplies the material lot view from PropertiedItemView. It joins lots to their history, takes
 * the base columns, then adds the change count, the actual quantity and four ID/name pairs for
 * status, unit of measure, location equipment and material. Each name comes from its own
 * outer-joined lookup.
 */
namespace Belnelia.BELRELIO.WorkspaceAdmin
{
  using System.Collections.Generic;
  using Belnelia.BELRELIO.Material.Lot;

  [OdmView]
  public class MaterialLotView : PropertiedItemView
  {
    public MaterialLotView()
      : base("MaterialLot", typeof(IMaterialLotDefinition))
    {
    }

    protected override int ComponenetID
    {
      get
      {
        return 140000;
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
      // INNER JOIN drops lots without a history row; the four lookups that follow all key off T2.
      joins.Add("AtBelrelioMaterialLotDef T1 INNER JOIN\n\tAtBelrelioMaterialLotHist T2 on T1.ID = T2.fkID");
      base.GetSqlInfo(viewType, columnNames, joins);
      columnNames.Add("T2.ChangeCount");
      columnNames.Add("T2.ActualQuantity");
      columnNames.Add("T2.fkStatusID as StatusID");
      columnNames.Add("aStatus.Name as Status");
      columnNames.Add("T2.fkUnitOfMeasureID as UnitOfMeasureID");
      columnNames.Add("aUnitOfMeasure.Name as UnitOfMeasure");
      columnNames.Add("T2.fkLocationEquipmentID as LocationEquipmentID");
      columnNames.Add("aEquipmentDef.Name as LocationEquipment");
      columnNames.Add("T2.fkMaterialID as MaterialID");
      columnNames.Add("aMaterialDef.Name as Material");
      // Each lookup is LEFT OUTER, so an unset or unmatched key yields a null name rather than
      // removing the lot.
      joins.Add("LEFT OUTER JOIN\n\tAtBelrelioMaterialLotStatusDef aStatus ON T2.fkStatusID = aStatus.ID");
      joins.Add("LEFT OUTER JOIN\n\tAtBelrelioUomDef aUnitOfMeasure ON T2.fkUnitOfMeasureID = aUnitOfMeasure.ID");
      joins.Add("LEFT OUTER JOIN\n\tAtBelrelioEquipmentTypeDef aEquipmentDef ON T2.fkLocationEquipmentID = aEquipmentDef.ID");
      joins.Add("LEFT OUTER JOIN\n\tAtBelrelioMaterialDef aMaterialDef ON T2.fkMaterialID = aMaterialDef.ID");
    }
  }
}
