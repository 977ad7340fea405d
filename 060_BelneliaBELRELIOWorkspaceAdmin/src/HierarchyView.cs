/*
 * Supplies the hierarchy view: the definition joined to its history, the base columns, three bit
 * flags rendered as 'True'/'False' text, and the root node, root level and node-set IDs. The root
 * node and level names come from outer joins.
 */
namespace Belnelia.BELRELIO.WorkspaceAdmin
{
  using Belnelia.BELRELIO.Hierarchy;
  using System.Collections.Generic;

  [OdmView]
  public class HierarchyView : ClassedItemView
  {
    public HierarchyView()
        : base("Hierarchy", typeof(IHierarchyDefinition))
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
        return 2;
      }
    }

    protected override void GetSqlInfo(string viewType, List<string> columnNames, List<string> joins)
    {
      // INNER JOIN hides hierarchies without a history row.
      joins.Add("AtBelrelioHierarchyDef T1 INNER JOIN\n\tAtBelrelioHierarchyHist T2 on T1.ID = T2.fkID");
      base.GetSqlInfo(viewType, columnNames, joins);
      // Each flag CASE yields null for any value other than 0 and 1.
      columnNames.Add("case T2.IsContextMixed\n         when 0 then N'False'\n         when 1 then N'True'\n       end AS IsContextMixed");
      columnNames.Add("case T2.IsSingleInstance\n         when 0 then N'False'\n         when 1 then N'True'\n       end AS IsSingleInstance");
      columnNames.Add("case T2.LimitLevelDepth\n         when 0 then N'False'\n         when 1 then N'True'\n       end AS LimitLevelDepth");
      columnNames.Add("T2.fkHierarchyNodeID as RootNodeID");
      columnNames.Add("aHierarchyRootNode.Name as RootNode");
      columnNames.Add("T2.fkHierarchyLevelDefID as RootHierarchyLevelID");
      columnNames.Add("aHierarchyLevelDef.Name as RootHierarchyLevel");
      columnNames.Add("T2.fkHierarchyNodesID as HierarchyNodesID");
      // The root node is matched on both its ID and its node-set ID, so a node ID from another set
      // never supplies the name.
      joins.Add("LEFT OUTER JOIN\n\tATBPCHierarchyNode aHierarchyRootNode ON T2.fkHierarchyNodeID = aHierarchyRootNode.ID and T2.fkHierarchyNodesID = aHierarchyRootNode.fkHierarchyNodesID");
      joins.Add("LEFT OUTER JOIN\n\tATBPCHierarchyLevelDef aHierarchyLevelDef ON T2.fkHierarchyLevelDefID = aHierarchyLevelDef.ID");
    }
  }
}
