/*
 * Supplies the material sub-lot view. It joins sub-lots to their history, takes the base columns,
 * then adds the change count, the actual quantity and five ID/name pairs for status, unit of
 * measure, location equipment, material lot and parent sub-lot.
 */
namespace Belnelia.BELRELIO.WorkspaceAdmin
{
  using System.Collections.Generic;
  using Belnelia.BELRELIO.Material.Lot;

  [OdmView]
  public class MaterialSubLotView : PropertiedItemView
  {
    public MaterialSubLotView()
        : base("MaterialSubLot", typeof(IMaterialSubLotDefinition))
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
        return 2;
      }
    }

    protected override void GetSqlInfo(string viewType, List<string> columnNames, List<string> joins)
    {
      // INNER JOIN keeps only sub-lots that have a history row; all five lookups key off T2.
      joins.Add("AtBelrelioMaterialSubLotDef T1 INNER JOIN\n\tAtBelrelioMaterialSubLotHist T2 on T1.ID = T2.fkID");
      base.GetSqlInfo(viewType, columnNames, joins);
      columnNames.Add("T2.ChangeCount");
      columnNames.Add("T2.ActualQuantity");
      columnNames.Add("T2.fkStatusID as StatusID");
      columnNames.Add("aStatus.Name as Status");
      columnNames.Add("T2.fkUnitOfMeasureID as UnitOfMeasureID");
      columnNames.Add("aUnitOfMeasure.Name as UnitOfMeasure");
      columnNames.Add("T2.fkLocationEquipmentID as LocationEquipmentID");
      columnNames.Add("aEquipmentDef.Name as LocationEquipment");
      columnNames.Add("T2.fkMaterialLotID as MaterialLotID");
      columnNames.Add("aMaterialLotDef.Name as MaterialLot");
      columnNames.Add("T2.fkParentSubLotID as ParentSubLotID");
      columnNames.Add("aMaterialSubLotDef.Name as ParentSubLot");
      // Outer lookups leave a null name where a key is unset, so a sub-lot with no parent still
      // appears, with a null ParentSubLot.
      joins.Add("LEFT OUTER JOIN\n\tAtBelrelioMaterialLotStatusDef aStatus ON T2.fkStatusID = aStatus.ID");
      joins.Add("LEFT OUTER JOIN\n\tAtBelrelioUomDef aUnitOfMeasure ON T2.fkUnitOfMeasureID = aUnitOfMeasure.ID");
      joins.Add("LEFT OUTER JOIN\n\tAtBelrelioEquipmentTypeDef aEquipmentDef ON T2.fkLocationEquipmentID = aEquipmentDef.ID");
      joins.Add("LEFT OUTER JOIN\n\tAtBelrelioMaterialLotDef aMaterialLotDef ON T2.fkMaterialLotID = aMaterialLotDef.ID");
      // The sub-lot table is joined to itself under a second alias so that the parent's name does
      // not clash with T1 and T2.
      joins.Add("LEFT OUTER JOIN\n\tAtBelrelioMaterialSubLotDef aMaterialSubLotDef ON T2.fkParentSubLotID = aMaterialSubLotDef.ID");
    }
  }
}
