/*
 * Supplies the hierarchy level view. After the base columns it adds the parent level, the content
 * type's component, collection and classifier columns, a text form of the complex-level flag and
 * the two image names. Parent and content type are resolved through outer joins.
 */
namespace Belnelia.BELRELIO.WorkspaceAdmin
{
  using Belnelia.BELRELIO.Hierarchy;
  using System.Collections.Generic;

  [OdmView]
  public class HierarchyLevelView : ClassedItemView
  {
    public HierarchyLevelView()
        : base("HierarchyLevel", typeof(IHierarchyLevelDefinition))
    {
    }

    protected override int ComponenetID
    {
      get
      {
        return 40000;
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
      // INNER JOIN hides levels without a history row.
      joins.Add("AtBelrelioHierarchyLevelDef T1 INNER JOIN\n\tAtBelrelioHierarchyLevelHist T2 on T1.ID = T2.fkID");
      base.GetSqlInfo(viewType, columnNames, joins);
      columnNames.Add("T2.fkLevelParentID as LevelParentID");
      columnNames.Add("aHierarchyLevelDef.Name as LevelParent");
      columnNames.Add("aHierarchyLevelContType.ComponentID AS ContentType_ComponentID");
      columnNames.Add("aHierarchyLevelContType.CollectionID AS ContentType_CollectionID");
      columnNames.Add("aHierarchyLevelContType.ClassifierPropertyName AS ContentType_PropertyName");
      columnNames.Add("aHierarchyLevelContType.ClassifierPropertyValue AS ContentType_PropertyValue");
      // Maps the bit to text: 0 gives 'False', 1 gives 'True', and any other value, or null, falls
      // through the CASE to null.
      columnNames.Add("case T2.IsComplexLevel\n         when 0 then N'False'\n         when 1 then N'True'\n       end AS IsComplexLevel");
      columnNames.Add("T2.ImageName");
      columnNames.Add("T2.ImageOpenName");
      // A self-join on the level table under a separate alias gives the parent level's name; a row
      // whose parent key matches nothing gets null.
      joins.Add("LEFT OUTER JOIN\n\tAtBelrelioHierarchyLevelDef aHierarchyLevelDef ON T2.fkLevelParentID = aHierarchyLevelDef.ID");
      joins.Add("LEFT OUTER JOIN\n\tATBPCHierarchyLevelContType aHierarchyLevelContType ON T2.fkContentTypeID = aHierarchyLevelContType.ID");
    }
  }
}
