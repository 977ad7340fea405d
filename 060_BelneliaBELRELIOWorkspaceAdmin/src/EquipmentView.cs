/*
 * Supplies the equipment definition view. GetSqlInfo adds the definition/history join first, lets
 * the base class add its columns, then appends the type and location names resolved through
 * outer-joined lookup tables.
 */
namespace Belnelia.BELRELIO.WorkspaceAdmin
{
  using Belnelia.BELRELIO.Equipment;
  using System.Collections.Generic;

  [OdmView]
  public class EquipmentView : ClassedItemView
  {
    public EquipmentView()
        : base("Equipment", typeof(IEquipmentDefinition))
    {
    }

    protected override int ComponenetID
    {
      get
      {
        return 30000;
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
      // The INNER JOIN drops definitions that have no history row. It must stay ahead of the
      // lookup joins, because they refer to T2.
      joins.Add("AtBelrelioEquipmentDef T1 INNER JOIN\n\tAtBelrelioEquipmentHist T2 on T1.ID = T2.fkID");
      base.GetSqlInfo(viewType, columnNames, joins);
      columnNames.Add("T2.fkEquipmentTypeID AS EquipmentTypeID");
      columnNames.Add("aEquipmentTypeDef.Name AS EquipmentType");
      columnNames.Add("T2.fkLocationID AS LocationID");
      columnNames.Add("aLocationDef.Name AS LocationName");
      // Outer joins keep equipment whose type or location key matches nothing; the name columns
      // are then null.
      joins.Add("LEFT OUTER JOIN\n\tAtBelrelioEquipmentTypeDef aEquipmentTypeDef ON T2.fkEquipmentTypeID = aEquipmentTypeDef.ID");
      joins.Add("LEFT OUTER JOIN\n\tAtBelrelioLocationDef aLocationDef ON T2.fkLocationID = aLocationDef.ID");
    }
  }
}
