using Belnelia.BELRELIO.Attribute;
using Belnelia.Enterprise;

namespace Belnelia.BELRELIO.Hierarchy
{
	/// <summary>
	/// Interface for Hierarchy Level Definition Builders.
	/// </summary>
	public interface IHierarchyLevelDefinitionBuilder : IAttributedItemBuilder
	{
		/// <summary>
		/// Create a new Hierarchy Level Definition based on this builder's state.
		/// </summary>
		IHierarchyLevelDefinition CreateHierarchyLevelDefinition();

		/// <summary>
		/// Get or set the parent levels of this level.
		/// </summary>
		IHierarchyLevelDefinition[] Parents { get; }

		/// <summary>
		/// Get or set the parent level IDs of this level.
		/// </summary>
		int[] ParentIDs { get; }

		/// <summary>
		/// Adds a parent by ID only; Parents and ParentIDs then both report it.
		/// </summary>
		void AddParentID(int parentID);

		/// <summary>
		/// Adds a parent by definition object; use ClearParentsList to drop parents.
		/// </summary>
		void AddParent(IHierarchyLevelDefinition parent);

		/// <summary>
		/// Clear all the parents
		/// </summary>
		void ClearParentsList();

		/// <summary>
		/// Return true if this level potentially has multiple parents.
		/// </summary>
		bool IsComplexLevel { get; set; }

		/// <summary>
		/// Get or set the content types of this Level.
		/// </summary>
		ICategory[] ContentTypes { get; }

		/// <summary>
		/// Add a content type to the content Types array
		/// </summary>
		void AddContentType(ICategory category);

		/// <summary>
		/// Method to clear Content Types
		/// </summary>
		void ClearContentTypes();

		/// <summary>
		/// Get or set the image name of this Level.
		/// </summary>
		string		ImageName { get; set; }

		/// <summary>
		/// Get or set the images open name of this Level.
		/// </summary>
		string		ImageOpenName { get; set; }
	}
}
