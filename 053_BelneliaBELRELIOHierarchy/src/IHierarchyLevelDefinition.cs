using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.Attribute;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Constraint;

namespace Belnelia.BELRELIO.Hierarchy
{
	/// <summary>
	/// Interface that represents a Hierarchy Level.
	/// </summary>
	[ComponentType(typeof(IHierarchyController))]
	public interface IHierarchyLevelDefinition : IAttributedItem
	{
		/// <summary>
		/// Get the parent levels of this level.
		/// </summary>
		[ArrayItemsExist(AllowNull=true)]
		IHierarchyLevelDefinition[] Parents { get; }

		/// <summary>
		/// Get the child levels of this level.
		/// </summary>
		[ArrayItemsExist(AllowNull=true)]
		IHierarchyLevelDefinition[] Children { get; }

		/// <summary>
		/// Get the parent level IDs of this level.
		/// </summary>
		int[] ParentIDs { get; }

		/// <summary>
		/// Get the child level IDs of this level.
		/// </summary>
		int[] ChildrenIDs { get; }

		/// <summary>
		/// Return true if this level potentially has multiple parents.
		/// </summary>
		bool IsComplexLevel { get; }

		/// <summary>
		/// Get the content types of this Level.
		/// </summary>
		ICategory[] ContentTypes { get; }

		/// <summary>
		/// Get the child content types of this Level.
		/// </summary>
		ICategory[] ChildContentTypes { get; }

		/// <summary>
		/// Is the item valid to be used as ContentIdentifier for the Level
		/// </summary>
		bool IsValidContentType(IIdentity item);


		/// <summary>
		/// Get the image name of this Level.
		/// </summary>
		[MaximumLength(50,AllowNull=true)]
		string  ImageName { get; }


		/// <summary>
		/// Get the images open name of this Level.
		/// </summary>
		[MaximumLength(50,AllowNull=true)]
		string  ImageOpenName { get; }


		/// <summary>
		/// Given an item, returns the highest matching level from the
		/// object's heirarchy.
		/// </summary>
		IHierarchyLevelDefinition FindLevel(IIdentity item);
	}
}
