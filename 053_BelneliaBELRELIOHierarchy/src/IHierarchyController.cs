using Belnelia.BELRELIO.Class;

namespace Belnelia.BELRELIO.Hierarchy
{
	/// <summary>
	/// The repository controller of the hierarchy component; a workspace finds it by this type.
	/// </summary>
	public interface IHierarchyController : IClassedItemController
	{
	}
}
