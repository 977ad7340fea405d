using Belnelia.BELRELIO.Attribute;

namespace Belnelia.BELRELIO.Location
{
	/// <summary>
	/// A location: an attributed item that equipment and commodity prices refer to by ID.
	/// </summary>
	public interface ILocationDefinition : IAttributedItem
	{
		int LocationTypeID { get; }
		ILocationType LocationType { get; }
	}
}
