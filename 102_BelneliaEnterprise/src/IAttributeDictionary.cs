namespace Belnelia.Enterprise
{
	/// <summary>
	/// Summary description for IAttributeDictionary.  As an extension of System.Collections.ICollection,
	/// the IAttributeDictionary is a read only collection of attributes that can be searched by name.
	/// </summary>
	public interface IAttributeDictionary : System.Collections.ICollection
	{
		// New Methods
		IAttributeValueInstance FindAttribute( string attributeName );
	}
}
