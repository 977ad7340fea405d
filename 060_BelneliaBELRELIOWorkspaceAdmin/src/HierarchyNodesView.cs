/*
 * Builds the hierarchy node view directly from a SQL template instead of the column and join lists
 * the other views fill. CreateViewCommands fills the template's four placeholders for the current
 * database, SQL Server or another, and wraps the result in a drop followed by a create statement.
 * DefaultViewName supplies the versioned view name, and the overridden flags turn off the working
 * and last-published variants.
 */
namespace Belnelia.BELRELIO.WorkspaceAdmin
{
  using System.Text;
  using Belnelia.BELRELIO.Hierarchy;

  [OdmView]
  public class HierarchyNodesView : ClassedItemView
  {
    /// <summary>
    /// This template is passed through string.Format. {0} and {1} receive literal braces, since raw
    /// braces would be read as format items; {2} receives the number-to-text function and {3} the
    /// concatenation operator. For a node with ComponentID 30000, CollectionID 1 and InstanceID 5,
    /// Content_Identifier reads {30000, 1, 5}. ComponentID 0 gives null, and NodeType 4 forces
    /// ReferencedNodeID to 0 and ReferencedNode to null. The parent and referenced-node joins also
    /// match fkHierarchyNodesID, so names come only from the same node set.
    /// </summary>
    private string hierarchyNodesQuery =
@"AS
Select
  T1.ID as Node_ID,
  T1.Name as Node_Name,
  T1.GUID as Node_GUID,
  T1.fkHierarchyNodesID as HierarchyNodesID,
  T1.fkParentNodeID as ParentNodeID,
  aHierarchyParentNode.Name as ParentNode,
  T1.fkHierarchyLevelID as HierarchyLevelID,
  aHierarchyLevelDef.Name as HierarchyLevel,

  case T1.NodeType
    when 4 then 0
    else T1.fkReferencedNodeID
  end AS ReferencedNodeID,

  case T1.NodeType
    when 4 then null
    else aHierarchyReferenceNode.Name
  end AS ReferencedNode,

  T1.fkBaseClassDefinitionID as BaseClassDefinitionID,
  aClassDef.Name as BaseClassDefinition,
  T1.ComponentID as Content_ComponentID,
  T1.CollectionID as Content_CollectionID,
  T1.InstanceID as Content_InstanceID,

  case T1.ComponentID
      when 0 then null 
      else '{0}' {3} ltrim({2}(T1.ComponentID)) {3} ', ' {3} ltrim({2}(T1.CollectionID)) {3} ', ' {3} ltrim({2}(T1.InstanceID)) {3} '{1}' 
  end AS Content_Identifier,

  T1.NodeType as NodeType,

  case T1.NodeType
    when 0 then 'EmptyNode'
    when 1 then 'IdentifierNode'
    when 2 then 'HierarchyReferenceNode'
    when 3 then 'QueryNode'
    when 4 then 'ClassHierarchyNode'
    when 5 then 'DynamicNodeType'
    else 'Unknown'
  end AS NodeTypeName,

  T1.SortIndex as SortIndex,
  T1.QueryDefinition as QueryDefinition,
  T1.ToolTipURL as ToolTipURL,
  T1.Attributes as Attributes,
  T1.ImageName as ImageName,
  T1.ImageOpenName as ImageOpenName
from AtBELRELIOHierarchyNode T1 LEFT OUTER Join
  ATBPCHierarchyNode aHierarchyParentNode ON T1.fkParentNodeID = aHierarchyParentNode.ID and T1.fkHierarchyNodesID = aHierarchyParentNode.fkHierarchyNodesID LEFT OUTER JOIN
  ATBPCHierarchyLevelDef aHierarchyLevelDef ON T1.fkHierarchyLevelID = aHierarchyLevelDef.ID LEFT OUTER Join
  ATBPCHierarchyNode aHierarchyReferenceNode ON T1.fkReferencedNodeID = aHierarchyReferenceNode.ID and T1.fkHierarchyNodesID = aHierarchyReferenceNode.fkHierarchyNodesID LEFT OUTER JOIN
  ATBPCClassDef aClassDef ON T1.fkBaseClassDefinitionID = aClassDef.ID

";

        public HierarchyNodesView()
            : base(4, string.Empty, "HierarchyNodes", typeof(IHierarchyNodeDefinition))
    {
    }


    public override bool HasLastPublishedView
    {
      get
      {
        return false;
      }
    }

    public override bool HasWorkingView
    {
      get
      {
        return false;
      }
    }


    // HierarchyNodes views always refer to BELRELIO value tables
    public override bool ValueView
    {
      get
      {
        return true;
      }
    }

    protected override string DefaultViewName
    {
      get
      {
        // With ViewVersion 2 this yields vAtBelrelioV2HierarchyNodes.
        return string.Format("vAtBelrelioV{0}HierarchyNodes", ViewVersion);
      }
    }

    protected override int ComponenetID
    {
      get
      {
        return 0;
      }
    }
    protected override int CollectionID
    {
      get
      {
        return 0;
      }
    }

    public override string[] CreateViewCommands()
    {
      StringBuilder b = new StringBuilder();
      // The drop is written first so that the plain CREATE VIEW on SQL Server does not collide
      // with an existing view.
      this.BuildDropViewCommand(b, this.DefaultViewName);
      string q;

      if (IsSqlServer)
      {
        // On SQL Server, ltrim(str(x)) strips the left padding that STR adds, and + concatenates.
        q = string.Format(hierarchyNodesQuery, "{", "}", "str", "+");
      }
      else
      {
        // Other databases concatenate with ||, converting with text() on PostgreSQL and with
        // to_char() otherwise.
        q = string.Format(hierarchyNodesQuery, "{", "}", IsPostgreSql ? "text" : "to_char", "||");
      }

      if (IsSqlServer)
      {
        // The template starts with AS, so appending it after the view name forms a complete
        // statement.
        b.AppendFormat("CREATE VIEW dbo.{0}\n{1}", this.DefaultViewName, q);
      }
      else
      {
        b.AppendFormat("CREATE OR REPLACE VIEW {0}\n{1}", this.DefaultViewName, q);
      }

      this.AddViewSeperatorCommands(b);

      // The drop, the create and the separator commands go back together as one string in a
      // one-element array.
      return new string[] { b.ToString() };
    }
  }
}
