#pragma warning disable 0184, 0435, 0436
using System;

namespace Belnelia.BELRELIO.Class
{
	/// <summary>
	/// Summary description for IClassAttributeMapBuilder.
	/// </summary>
	public interface IClassAttributeMapBuilder
	{
		/// <summary>
		/// Clear all entries
		/// </summary>
		void	ClearMap();

		/// <summary>
		/// Adds an entry to the map
		/// </summary>
		void	AddMapEntry( int classDefinitionID, int classAttributeDefinitionID, int parentClassID, int embeddedClassID, Type valueType, int uniqueID );

		/// <summary>
		/// Removes an entry to the map
		/// </summary>
		void	RemoveMapEntry( int uniqueID );
	}
}
