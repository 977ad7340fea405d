/*
 * A class-type hierarchy node whose children are its configured children plus others found in the
 * repository at run time. It looks up the base class definition by ID through the hierarchy's
 * QueryProcessor. It then queries for class definitions whose ParentClassID is that ID and wraps
 * each as a DynamicClassNodeDefinition. Finally it queries items of the applicable component types
 * flagged IsClass(id) and wraps each as a DynamicIdentifierNodeDefinition. This dynamic list is
 * built on the first sort and kept in dynamicChildNodes for the life of the instance.
 */
using System;
using System.Collections;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Query;
using Belnelia.BELRELIO.Attribute;
using Belnelia.BELRELIO.Class;

namespace Belnelia.BELRELIO.Hierarchy
{
	public class HierarchyClassNodeDefinition : HierarchyNodeDefinition, IHierarchyClassNodeDefinition
    {
		public HierarchyClassNodeDefinition(HierarchyDefinition hierarchy, HierarchyNodeDefinition parent, HierarchyNodeRawData rawData)
			: base(hierarchy, parent, rawData)
		{
		}

		public override HierarchyNodeType NodeType { get{return HierarchyNodeType.Class;} }

        private void GetRepositoryItemList(JoinedRepositoryList joinedRepos, int classDefinitionID, ArrayList list)
		{
			TextQueryBuilder qb1 = new TextQueryBuilder();
			qb1.ApplicableTypes = ApplicableComponents;
	        
			// With no applicable types nothing is queried, so the node gets no item children.
			if (qb1.ApplicableTypes == null || qb1.ApplicableTypes.Length == 0)
				return;

			// For class ID 10000 the field name is "IsClass(10000)", matched against the text
			// "true".
			qb1.FieldName = "IsClass(" + classDefinitionID.ToString() + ")";
			qb1.FieldValue = "true";
			qb1.QueryOperator = QueryOperators.Equal;
			// qb1 = {InstanceAttributeDef where IsClass(10000) = "true"}

			IQuery q = qb1.CreateQuery();			
			IRepositoryItem[] items = joinedRepos.FindMultiple(q);
			foreach (IRepositoryItem item in items)
			{
				// need to create a DynamicIdentifierDefintion{item, HierarchyChildNodeDefinition(this), Hierarchy(Virtual)}
				DynamicIdentifierNodeDefinition identifierDef = new DynamicIdentifierNodeDefinition((HierarchyDefinition)this.Hierarchy, this, item);
				list.Add(identifierDef);
			}			
		}

        // creates list of DynamicClassNodeDefinitions and DynamicIdentifierNodeDefinitions
		private void BuildChildNodesList()
		{
			ArrayList list = new ArrayList();
			IClassDefinition classDef = BaseClassDefinition;
			// With no base class the result is an empty array, which is non-null, so the lookup is
			// not retried.
			if (classDef != null)
			{
				// qb = {ClassDef where ParentClassID = "10000"}
				TextQueryBuilder qb = new TextQueryBuilder();
				qb.ApplicableTypes = new Type[]{typeof(IClassDefinition)};
				qb.FieldName = "ParentClassID";
				qb.FieldValue = classDef.ID.ToString();
                qb.QueryOperator = QueryOperators.Equal;
				IQuery innerQuery = qb.CreateQuery();

				// Get all class definitions with ParentClassID = this child class id
				JoinedRepositoryList joinedRepos = new JoinedRepositoryList((HierarchyDefinition)this.Hierarchy, classDef, ApplicableComponents);
				
				IRepositoryItem[] classDefs = joinedRepos.FindMultiple(innerQuery);				
				if (classDefs != null)
				{
					foreach (IClassDefinition childClass in classDefs)
					{
						DynamicClassNodeDefinition childNode = new DynamicClassNodeDefinition(joinedRepos, (HierarchyDefinition)this.Hierarchy, this, this.ApplicableComponents, childClass);
						list.Add(childNode);
					}
				}

				// Item nodes are added after the subclass nodes, so subclasses come first in the
				// dynamic list.
				GetRepositoryItemList(joinedRepos, classDef.ID, list);
				dynamicChildNodes = (IHierarchyNodeDefinition[]) list.ToArray(typeof(IHierarchyNodeDefinition));
			}
			else
				dynamicChildNodes = new IHierarchyNodeDefinition[0];
		}
		
		public override IHierarchyNodeDefinition[] AllChildNodes
		{
			get
			{
				IHierarchyNodeDefinition[] children = ChildNodes;
				ArrayList childList = new ArrayList(children);
				// Direct children come first, then each child's whole subtree in turn. For
				// children A and B the order is A, B, A's descendants, then B's descendants.
				foreach (IHierarchyNodeDefinition childNode in children)
				{
					childList.AddRange(childNode.AllChildNodes);
				}
				return (IHierarchyNodeDefinition[]) childList.ToArray(typeof(IHierarchyNodeDefinition));
			}
		}

		public override IHierarchyNodeDefinition[] ChildNodes
		{
			get { return SortedChildNodes(this.Hierarchy.CreateChildSortOrder(this.Hierarchy.ChildSortOrder)); }
		}

		private IHierarchyNodeDefinition[] dynamicChildNodes = null;
		
		public override IHierarchyNodeDefinition[] SortedChildNodes(IHierarchySortOrder hierarchySortOrder)
		{
			if (dynamicChildNodes == null)
				BuildChildNodesList();
				
			// Only the configured children are sorted; the dynamic ones are appended after them in
			// query order.
			ArrayList childList = new ArrayList(base.SortedChildNodes(hierarchySortOrder));
			childList.AddRange(dynamicChildNodes);
			return (IHierarchyNodeDefinition[]) childList.ToArray(typeof(IHierarchyNodeDefinition));
		}
		
		public IClassDefinition BaseClassDefinition
		{
			get
			{
				int baseClassDefinitionID = rawNodeData.BaseClassDefinitionID;
				// A BaseClassDefinitionID of 0 means no base class; a non-zero ID is looked up
				// again on every read of this property.
				if (baseClassDefinitionID != 0)
				{
					ITypeQualifiedIdentifier qid = new TypeQualifiedIdentifier(typeof (IClassDefinition), baseClassDefinitionID);
					return (IClassDefinition)((HierarchyDefinition)this.Hierarchy).QueryProcessor.Find(qid);
				}

				return null;
			}
		}

		public int BaseClassDefinitionID { get { return rawNodeData.BaseClassDefinitionID; } }

        public int fKeyComponentTypes { get { return rawNodeData.fKeyComponentTypes; } }

        public Type[] ApplicableComponents { get { return rawNodeData.ApplicableComponentTypes; } }
    }
}
