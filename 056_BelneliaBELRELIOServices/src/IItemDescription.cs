namespace Belnelia.BELRELIO.Services
{
	/// <summary>
	/// Summary description for IItemDescription.
	/// </summary>
	public interface IItemDescription
	{
        string CollectionIdentifier
        {
            // Describes the values that an item in this collection can carry.
            get;
        }

        IItemValueDescription[] ItemValueDescriptions
        {
            get;
        }
    }
}
