/*
 * Converts identifiers to other item types, maps between component and collection IDs and item
 * types, and compares identifiers or finds one in an array.
 */
using System;

namespace Belnelia.Enterprise
{
	/// <summary>
	/// Summary description for IIdentifierConverter.
	/// </summary>
	public interface IIdentifierConverter
	{
		bool CanConvert( Type sourceType, Type destType ); 
		IIdentifier Convert( IIdentifier source, Type destType );
		/// <summary>
		/// The two ConvertType overloads map in opposite directions, from ID pairs to a type and
		/// from a type to ints.
		/// </summary>
		Type ConvertType( int componentID, int collectionID );
		int[] ConvertType( Type itemType );
		bool Compare( IIdentifier id1, IIdentifier id2 );
		int IndexOf( IIdentifier[] identifiers, IIdentifier item );
	}
}
