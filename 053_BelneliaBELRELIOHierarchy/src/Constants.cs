/*
 * Holds fixed identity values for the hierarchy component and its two collections (a Guid, a name
 * and an integer ID for each), plus the XML element names as string constants. Everything is
 * reached through static members, because the only constructor is private. Each Guid property
 * builds a new Guid on every read, one from a string and two from numeric parts. The values are
 * equal on every read, so callers compare them by value.
 */
using System;

namespace Belnelia.BELRELIO.Hierarchy
{
	/// <summary>
	/// Belnelia.BELRELIO.Hierarchy Interface Constants.
	/// </summary>
	public class Constants
	{
		/// <summary>
		/// Private, so no instance can be created from outside and the class is used only through
		/// its static members.
		/// </summary>
		private Constants()
		{
		}


		/// <summary>
		/// Component ID.
		/// </summary>
		public static Guid DefaultComponentGuid
		{
			get
			{
				// Parsed from the braced string form on every get; if the text were not a valid
				// Guid, every read would throw FormatException.
				return new Guid("{CE4EE950-6B6E-4c08-8F01-2A634E7A88E9}");
			}
		}

		public static string DefaultComponentName
		{
			get
			{
				return "Hierarchy";
			}
		}

		/// <summary>
		/// Component ID.
		/// </summary>
		public static int DefaultComponentID
		{
			get
			{
				return 40000;
			}
		}


		public static Guid HierarchyCollectionGuid
		{
			get
			{
				// Uses the constructor that takes an int, two shorts and eight single bytes; the
				// last eight arguments are one byte each.
				return new Guid(0xE1D7733Bu, 0xEE54, 0x442C, 0x9B, 0x1F, 0xEB, 0x56, 0xDD, 0xC3, 0x7C, 0x6);
			}
		}

		public static string HierarchyCollectionName
		{
			get
			{
				return "Hierarchies";
			}
		}

		public static int HierarchyCollectionID
		{
			get
			{
				return 2;
			}
		}


		public static Guid HierarchyLevelCollectionGuid
		{
			get
			{
				return new Guid(0xB9EF6FBBu, 0x7159, 0x47FC, 0x9C, 0x70, 0x24, 0x2, 0x97, 0x9A, 0xAA, 0x76);
			}
		}

		public static string HierarchyLevelCollectionName
		{
			get
			{
				return "Levels";
			}
		}

		public static int HierarchyLevelCollectionID
		{
			get
			{
				return 1;
			}
		}

		// Element names of the hierarchy XML the XML file adapter reads and the writers write.
		public const string ApplicableBELRELIOTypesTag = "ApplicableBELRELIOTypes";
		/// <summary>
		/// These are const fields, so their values are copied into the assemblies that use them,
		/// and changing one requires rebuilding those assemblies.
		/// </summary>
		public const string AttributesTag = "Attributes";
		public const string BELRELIOKeyTag = "BELRELIOKey";
		public const string BELRELIONodeDefinitionTag = "BELRELIONodeDefinition";
		public const string BELRELIOObjectDefinitionTag = "BELRELIOObjectDefinition";
		public const string ChildIDTag = "ChildID";
		public const string ChildSortOrderTag = "ChildSortOrder";
		public const string ClassDefinitionIDTag = "ClassDefinitionID";
		public const string CollectionIDTag = "CollectionID";
		public const string ComponentIDTag = "ComponentID";
		public const string HierarchyLevelContentTypesTag = "HierarchyLevelContentTypes";
		public const string HierarchyLevelIDTag = "HierarchyLevelID";
		public const string HierarchyLevelParentIDsTag = "HierarchyLevelParentIDs";
		public const string HierarchyNodeTag = "HierarchyNode";
		public const string HierarchyNodeTypeTag = "HierarchyNodeType";
		public const string ImageNameTag = "ImageName";
		public const string ImageOpenNameTag = "ImageOpenName";
		public const string InstanceIDTag = "InstanceID";
		public const string IsComplexLevelTag = "IsComplexLevel";
		public const string IsMixedTag = "IsMixed";
		public const string LevelRootIDTag = "LevelRootID";
		public const string NodeChildrenTag = "NodeChildren";
		public const string ParentIDTag = "ParentID";
		public const string QueryTag = "Query";
		public const string ReferencedNodeIDTag = "ReferencedNodeID";
		public const string SortIndexTag = "SortIndex";
		public const string ToolTipURLTag = "ToolTipURL";

	}
}
