/*
 * Supplies the locale view with only the definition/history join and the base class's columns.
 */
namespace Belnelia.BELRELIO.WorkspaceAdmin
{
  using System.Collections.Generic;
  using Belnelia.BELRELIO.Locale;

  [OdmView]
  public class LocaleView : ClassedItemView
  {
    public LocaleView()
        : base("Locale", typeof(ILocaleDefinition))
    {
    }

    protected override int ComponenetID
    {
      get
      {
        // GlobalDataView uses the same component number; CollectionID 3 here versus 2 there
        // separates them.
        return 180000;
      }
    }

    protected override int CollectionID
    {
      get
      {
        return 3;
      }
    }

    protected override void GetSqlInfo(string viewType, List<string> columnNames, List<string> joins)
    {
      joins.Add("AtBelrelioLocaleDef T1 LEFT OUTER JOIN\n\tAtBelrelioLocaleHist T2 on T1.ID = T2.fkID");
      base.GetSqlInfo(viewType, columnNames, joins);
    }
  }
}
