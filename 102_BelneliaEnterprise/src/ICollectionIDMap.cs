using System;

namespace Belnelia.Enterprise
{
	/// <summary>
	/// Summary description for ICollectionIDMap.
	/// </summary>
	public interface ICollectionIDMap
	{
		/// <summary>
		/// GetCollectionID and GetItemType map in both directions, so the two arrays below should
		/// list matching pairs.
		/// </summary>
		int GetCollectionID( Type itemType );
		Type GetItemType( int collectionID );

		int[] CollectionIDs{ get; }
		Type[] ItemTypes{ get; }
	}
}
