/*
 * Supplies the location type view with only the definition/history join and the base columns.
 */
namespace Belnelia.BELRELIO.WorkspaceAdmin
{
  using Belnelia.BELRELIO.Location;
  using System.Collections.Generic;

  [OdmView]
  public class LocationTypeView : ClassedItemView
  {
    public LocationTypeView()
        : base("LocationType", typeof(ILocationType))
    {
    }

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
        return 2;
      }
    }

    protected override void GetSqlInfo(string viewType, List<string> columnNames, List<string> joins)
    {
      // LEFT OUTER JOIN keeps location types that lack history; their T2 columns are null.
      joins.Add("AtBelrelioLocationTypeDef T1 LEFT OUTER JOIN\n\tAtBelrelioLocationTypeHist T2 on T1.ID = T2.fkID");
      base.GetSqlInfo(viewType, columnNames, joins);
    }
  }
}
