/*
 * Declares a getter-only view of cached class values and the builder that fills it. Entries are
 * addressed by a class definition ID, a unique ID and a parent hash code, with an extra index for
 * array values, and each entry also carries a unit-of-measure ID. The builder adds, replaces,
 * reads and clears entries, and CreateDataCache produces the getter-only view.
 */
#pragma warning disable 0184, 0435, 0436
using System;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using System.Collections;

namespace Belnelia.BELRELIO.Class
{
	public interface IClassValueDataCache
	{
		/// <summary>
		/// Gets Value data, expects a non-array value.
		/// </summary>
		object	GetDataValue( int classDefinitionID, int uniqueID, long parentHashCode );

		/// <summary>
		/// Gets Array data
		/// </summary>
		object	GetDataValue( int classDefinitionID, int uniqueID, long parentHashCode, int valueIndex );

		/// <summary>
		/// Gets the UOM ID for a given value, expects a non-array value
		/// </summary>
		int		GetUomID( int classDefinitionID, int uniqueID, long parentHashCode );

		/// <summary>
		/// Gets a UOM ID for an array value.
		/// </summary>
		int		GetUomID( int classDefinitionID, int uniqueID, long parentHashCode, int arrayIndex );
	}

	public interface IClassValueDataCacheBuilder
	{
		void								Clear();
		IClassValueDataCache				CreateDataCache();

		Hashtable	ClassValuesCache { get; }

		/// <summary>
		/// Each overload narrows the key by one more part, from a whole class definition down to a
		/// single array element.
		/// </summary>
		void								ClearDataEntries( int classDefinitionID );
		void								ClearDataEntries( int classDefinitionID, int uniqueID );
		void								ClearDataEntries( int classDefinitionID, int uniqueID, long parentHashCode );
		void								ClearDataEntries( int classDefinitionID, int uniqueID, long parentHashCode, int arrayIndex );

		void								AddDataEntry( int classDefinitionID );
		/// <summary>
		/// Scalar and array entries are added through separate overloads; the array form takes the
		/// element index before the value and its UOM ID.
		/// </summary>
		void								AddDataEntry( int classDefinitionID, int uniqueID, long parentHashCode, object valueItem, int uomID );
		void								AddDataEntry( int classDefinitionID, int uniqueID, long parentHashCode, int arrayIndex, object valueItem, int uomID );

		/// <summary>
		/// Replacing a value does not take a UOM ID; ReplaceUomID changes that part separately.
		/// </summary>
		void								ReplaceDataEntry( int classDefinitionID, int uniqueID, long parentHashCode, object valueItem );
		void								ReplaceDataEntry( int classDefinitionID, int uniqueID, long parentHashCode, int arrayIndex, object valueItem );
		void								ReplaceUomID( int classDefinitionID, int uniqueID, long parentHashCode, int uomID );
		void								ReplaceUomID( int classDefinitionID, int uniqueID, long parentHashCode, int arrayIndex, int uomID );

		object								GetDataEntry( int classDefinitionID, int uniqueID, long parentHashCode );
		object								GetDataEntry( int classDefinitionID, int uniqueID, long parentHashCode, int arrayIndex );

		int									GetUomID( int classDefinitionID, int uniqueID, long parentHashCode );
		int									GetUomID( int classDefinitionID, int uniqueID, long parentHashCode, int arrayIndex );
	}
}
