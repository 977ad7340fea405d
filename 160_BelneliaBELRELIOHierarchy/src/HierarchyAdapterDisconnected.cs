using log4net;

using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise;
using Belnelia.BELRELIO.Class;

namespace Belnelia.BELRELIO.Hierarchy
{
	/// <summary>
	/// Implements the interface IRepositoryAdapter in order to manange hierarchy repository requests using the disconnected data processing
	/// model and return objects to the client as needed.
	/// </summary>
	public class HierarchyAdapterDisconnected : ClassedAdapterDisconnected
	{
		/// <summary>
		/// The method for creating a new instance of the HierarchyAdapterDisconnected object.
		/// </summary>
		/// <param name="initialRepo"> The IHierarchyRepository interface to initialize the adapter.</param>
		/// <param name="originalAdapter"> The original IRepositoryAdapter supplying the unique id generators.</param>
		public HierarchyAdapterDisconnected(IHierarchyRepository initialRepo, IRepositoryAdapter originalAdapter) : base(initialRepo, originalAdapter)
		{
			// if this is null then we are testing.  Just ignore setting up the unique ids.

			if (originalAdapter != null && initialRepo is HierarchyRepository)
			{
				IHierarchyRepository repo = (IHierarchyRepository) initialRepo;

				IUniqueIDGenerator nodeIDGen = ((IUniqueIDGeneratorFactory) originalAdapter).GetUniqueIDGenerator(typeof(IHierarchyNodeDefinition));
				IUniqueIDGenerator nodeBuilderIDGen = ((IUniqueIDGeneratorFactory) originalAdapter).GetUniqueIDGenerator(typeof(HierarchyNodeDefinitionBuilder));
				IUniqueIDGenerator levelParentsIDGen = ((IUniqueIDGeneratorFactory) originalAdapter).GetUniqueIDGenerator(typeof(IHierarchyLevelParents));
				IUniqueIDGenerator contentTypesIDGen = ((IUniqueIDGeneratorFactory) originalAdapter).GetUniqueIDGenerator(typeof(IHierarchyLevelContentType));

				// Scans the stored data only when at least one generator still needs its starting
				// value.
				if ((nodeIDGen != null && nodeIDGen.NeedsInitialization) ||
					(nodeBuilderIDGen != null && nodeBuilderIDGen.NeedsInitialization) ||
					(levelParentsIDGen != null && levelParentsIDGen.NeedsInitialization) ||
					(contentTypesIDGen != null && contentTypesIDGen.NeedsInitialization))
				{
					// Each maximum starts at 100000, so seeded generators never start below that
					// floor even when the store is empty or holds smaller IDs.
					int	 maxNodeID = 100000;
					int  maxHierarchyID = 100000;
					int  maxLevelID = 100000;
					int  maxColorID = 100000;

					foreach(HierarchyDefinition hier in repo.Hierarchies)
					{
						foreach(IHierarchyNodeDefinition node in hier.AllNodes)
						{
							if (node.ID > maxNodeID)
								maxNodeID = node.ID;
						}

						if (hier.HierarchyNodesID > maxHierarchyID)
							maxHierarchyID = hier.HierarchyNodesID;
					}

					foreach(HierarchyLevelDefinition level in repo.Levels)
					{
						// The level's fKeyParentIDs and fKeyContentTypes values seed the
						// parent-list and content-type generators.
						if (level.fKeyParentIDs > maxLevelID)
							maxLevelID = level.fKeyParentIDs;

						if (level.fKeyContentTypes > maxColorID)
							maxColorID = level.fKeyContentTypes;
					}


					// Only generators that still need initialization are updated, so a generator
					// that is already set keeps its value.
					if (nodeIDGen != null && nodeIDGen.NeedsInitialization)
						nodeIDGen.UpdateMaxValue(maxNodeID);

					if (nodeBuilderIDGen != null && nodeBuilderIDGen.NeedsInitialization)
						nodeBuilderIDGen.UpdateMaxValue(maxHierarchyID);

					if (levelParentsIDGen != null && levelParentsIDGen.NeedsInitialization)
						levelParentsIDGen.UpdateMaxValue(maxLevelID);

					if (contentTypesIDGen != null && contentTypesIDGen.NeedsInitialization)
						contentTypesIDGen.UpdateMaxValue(maxColorID);
				}

				// Every generator that exists is registered, seeded or not. Adding a key that is
				// already present would throw if uniqueIDGens is a dictionary.
				if (nodeIDGen != null)
					uniqueIDGens.Add(typeof(IHierarchyNodeDefinition).FullName, nodeIDGen);

				if (nodeBuilderIDGen != null)
					uniqueIDGens.Add(typeof(HierarchyNodeDefinitionBuilder).FullName, nodeBuilderIDGen);

				if (levelParentsIDGen != null)
					uniqueIDGens.Add(typeof(IHierarchyLevelParents).FullName, levelParentsIDGen);

				if (contentTypesIDGen != null)
					uniqueIDGens.Add(typeof(IHierarchyLevelContentType).FullName, contentTypesIDGen);
			}
		}
	}
}
