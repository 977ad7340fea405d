/*
 * Supplies the location view: locations joined to their history, the base columns, then each
 * location's type ID and name.
 */
namespace Belnelia.BELRELIO.WorkspaceAdmin
{
  using Belnelia.BELRELIO.Location;
  using System.Collections.Generic;

  [OdmView]
  public class LocationView : ClassedItemView
  {
    public LocationView()
        : base("Location", typeof(ILocationDefinition))
    {
    }

    /// <summary>
    /// LocationTypeView uses the same component number; only the CollectionID differs, 1 here and 2
    /// there.
    /// </summary>
    protected override int ComponenetID
    {
      get
      {
        return 50000;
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
      joins.Add("AtBelrelioLocationDef T1 INNER JOIN\n\tAtBelrelioLocationHist T2 on T1.ID = T2.fkID");
      base.GetSqlInfo(viewType, columnNames, joins);
      columnNames.Add("T2.fkLocationTypeID AS LocationTypeID");
      columnNames.Add("aLocationTypeDef.Name AS LocationType");
      // Outer join: a location with no matching type keeps its row, with a null LocationType.
      joins.Add("LEFT OUTER JOIN\n\tAtBelrelioLocationTypeDef aLocationTypeDef ON T2.fkLocationTypeID = aLocationTypeDef.ID");
    }
  }
}
