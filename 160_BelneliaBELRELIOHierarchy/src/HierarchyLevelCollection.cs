using System;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;

namespace Belnelia.BELRELIO.Hierarchy
{
	/// <summary>
	/// Versioned collection of hierarchy level definitions that can be looked up by time.
	/// </summary>
	[Serializable]
	public class HierarchyLevelCollection : ClassedItemCollectionBase, IHierarchyLevelCollection
	{
		private static readonly log4net.ILog diagnosticLog = log4net.LogManager.GetLogger(typeof(HierarchyLevelCollection));

		public HierarchyLevelCollection(HierarchyRepository repo)
			: base(repo)
		{
		}
		public HierarchyLevelCollection(HierarchyRepository repo, HierarchyLevelCollection source)
			:base(repo, source)
		{
		}
		public HierarchyLevelCollection(HierarchyRepository repo, HierarchyLevelCollection source, bool deepCopy)
			:base(repo, source, deepCopy)
		{

		}
	    public HierarchyLevelCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
	    {
	    }

		/// <summary>
		/// After the base collection is restored, each level gets the repository so its links can
		/// be rebuilt.
		/// </summary>
		public override void OnDeserialization(IRepository repo, System.Object sender)
		{
			base.OnDeserialization(sender);
			
			// Every item is cast to HierarchyLevelDefinition, so only that concrete type may be
			// stored here.
			foreach (HierarchyLevelDefinition levelDef in this)
			{
				levelDef.OnDeserialization(repo, sender);
			}


		}		


		public void Add(IHierarchyLevelDefinition definition)
		{
			// The false flag is passed on to AddItem unchanged for every level added through this
			// collection.
			AddItem(definition, false);
		}

		public void Remove(IHierarchyLevelDefinition definition)
		{
			RemoveItem(definition);
		}

		public void Replace(IHierarchyLevelDefinition oldHierarchyLevel, IHierarchyLevelDefinition newHierarchyLevel)
		{
			ReplaceItem(oldHierarchyLevel, newHierarchyLevel);
		}

		public IHierarchyLevelDefinitionBuilder CreateHierarchyLevelDefinitionBuilder()
		{
			return new HierarchyLevelDefinitionBuilder(
				(HierarchyRepository)Repository);
		}

		protected override TimespanElementBuilder CreateTimespanElementBuilder()
		{
			return new HierarchyLevelDefinitionBuilder((HierarchyRepository)Repository);
		}

		public override System.Type ItemType
		{
			get
			{
				return typeof(IHierarchyLevelDefinition);
			}
		}

		public override String Name
		{
			get { return Constants.HierarchyLevelCollectionName; }
		}

		public override Guid Guid
		{
			get
			{
				return Constants.HierarchyLevelCollectionGuid;
			}
		}

		public override int ID
		{
			get
			{
				return Constants.HierarchyLevelCollectionID;
			}
		}

		override public String ToString()
		{
			return "Hierarchy Level Collection " + Count.ToString() + " items";
		}
	
		/// <summary>
		/// The untyped overrides cast to IHierarchyLevelDefinition, so other item types throw
		/// InvalidCastException.
		/// </summary>
		public override void Add(IRepositoryItem item)
		{
			Add((IHierarchyLevelDefinition)item);
		}
	
		public override void Remove(IRepositoryItem item)
		{
			Remove((IHierarchyLevelDefinition)item);
		}
	
		public override void Replace(IRepositoryItem oldItem, IRepositoryItem newItem)
		{
			Replace((IHierarchyLevelDefinition)oldItem, (IHierarchyLevelDefinition)newItem);
		}

		public IHierarchyLevelDefinition DeleteAt(IHierarchyLevelDefinition origItem, System.DateTime endTime)
		{
			return (IHierarchyLevelDefinition)base.DeleteAt(origItem, endTime);
		}

		public IHierarchyLevelDefinitionBuilder ModifyAt(IHierarchyLevelDefinition origItem, System.DateTime endTime)
		{
			return (IHierarchyLevelDefinitionBuilder)base.ModifyAt(origItem, endTime);
		}

		/// <summary>
		/// Find ID of the related Level baseIDs by looking down the hierarchy lineage
		/// a number of generations. If the baseID is nonexistent, it is an error.
		/// If a descendant is not found during the lineage lookup, this method returns
		/// 0 without an error. If your use is to filter for objects with no descendants,
		/// for example, then this is harmless. 
		/// </summary>
		/// <param name="baseID">The ID of the Level under which you would like a given descendant </param>
		/// <param name="generation">How many generations you would like to look down the lineage
		/// For example, in {grandparent - parent - child}, a generation of 2 would be grandparent,
		/// 1 would be the parent, 0 would be the child. When multiple children exist for a given level definition,
		/// this method follows the first child.</param>
		/// <param name="atTime">The time for which to look for descendants</param>
		public int FindDescendentID(int baseID, int generation, DateTime atTime)
		{
			// An ID of 0 is rejected before generation is checked, so even generation 0 throws
			// here.
			if (baseID == 0)
			{
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "FindDescendentID", new InvalidIDException("baseID", baseID));
			}

			// Generation 0 means itself
			if (generation == 0)
			{
				return baseID;
			}

			// A null result means the lineage ended early, and is reported as 0 rather than as an
			// error.
			IHierarchyLevelDefinition descendent = FindDescendent(baseID, generation, atTime);

			if (descendent != null)
			{
				return descendent.ID;
			}
			else
			{
				return 0;
			}
		}


		/// <summary>
		/// Find the Level baseID (see below) by looking down the hierarchy lineage
		/// a number of generations. If the baseID is nonexistent, it is an error.
		/// If a descendant is not found during the lineage lookup, this method returns
		/// null without an error. If your use is to filter for objects with no descendants,
		/// for example, then this is harmless. 
		/// </summary>
		/// <param name="baseID">The ID of the root Level from which you would like to start the search</param>
		/// <param name="generation">How many generations you would like to look down the lineage
		/// For exmaple, in {grandparent - parent - child}, a generation of 2 would be grandparent,
		/// 1 would be the parent, 0 would be the child. Negative generations look up the parents.
		/// When multiple children exist for a given level definition,
		/// this method follows the first child.</param>
		/// <param name="atTime">The time for which to look for descendants</param>
		public IHierarchyLevelDefinition FindDescendent(int baseID, int generation, DateTime atTime)
		{
			if (baseID == 0)
			{
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "FindDescendent", new InvalidIDException("baseID", baseID));
			}

			IHierarchyLevelDefinition[] HierarchyLevels;

			// The base level must exist and be valid at atTime; otherwise a
			// QueryEvaluationException is thrown.
			IHierarchyLevelDefinition firstGen = (IHierarchyLevelDefinition)this.Find(baseID);
			if (firstGen != null)
				firstGen = (IHierarchyLevelDefinition)firstGen.At(atTime);
			if (firstGen == null)
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "FindDescendent", new QueryEvaluationException(new TypeQualifiedIdentifier(typeof (IHierarchyLevelDefinition), baseID)));

			// Positive generations walk down through the first child, and negative ones walk up
			// through the only parent.
			if (generation >= 0)
			{	
				// Example: generation 2 from a grandparent gives the first child of its first
				// child.
				for (int i = 0; i < generation; i++)
				{
					HierarchyLevels = firstGen.Children;

					if (HierarchyLevels == null ||
						HierarchyLevels.Length == 0)
					{
						// A level with no children ends the walk early and the method returns
						// null, not an exception.
						firstGen = null;
					}
					else
					{
						firstGen  = HierarchyLevels[0];
					}

					if (firstGen == null)
					{
						return null;
					}

					int newFirstgenID = firstGen.ID;
					// Each step resolves the level at atTime; a level that exists but has no
					// version at that time throws.
					firstGen = (IHierarchyLevelDefinition)firstGen.At(atTime);
					if (firstGen == null)
					{
						throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "FindDescendent", new QueryEvaluationException(new Belnelia.Enterprise.Repository.Query.TimeTypeQualifiedIdentifier(typeof (IHierarchyLevelDefinition), newFirstgenID, atTime)));
					}
				}
			}
			else
			{
				// Example: generation -1 goes up one level to the parent.
				for (int i = generation; i < 0; i++)
				{
					IHierarchyLevelDefinition [] parents = firstGen.Parents;

					if (parents == null ||
						parents.Length == 0)
					{
						firstGen = null;
					}
					else if (parents.Length == 1)
					{
						firstGen = parents[0];
					}
					else
					{
						// Walking upward needs exactly one parent; two or more cannot be followed
						// and throw.
						throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "FindDescendent", new InvalidOperationException("Encountered multiple parents configured on a simple Level definition."));
					}

					if (firstGen == null)
					{
						return null;
					}

					int newFirstGenID = firstGen.ID;
					firstGen = (IHierarchyLevelDefinition)firstGen.At(atTime);
					if (firstGen == null)
					{
						throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "FindDescendent",
							new QueryEvaluationException(
							new Belnelia.Enterprise.Repository.Query.TimeTypeQualifiedIdentifier(typeof (IHierarchyLevelDefinition), newFirstGenID, atTime)));
					}

				}
			}

			return firstGen;
		}
	}
}
