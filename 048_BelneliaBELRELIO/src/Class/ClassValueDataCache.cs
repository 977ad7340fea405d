using System;
using System.Collections;
using Belnelia.BELRELIO.DataDefinition;
using Belnelia.Enterprise;

namespace Belnelia.BELRELIO.Class
{
	/// <summary>
	/// This object provides a representation of data that can be saved with a ClassedItem,
	/// and can also just be referenced through an object that implements IClassValueCollection.
	/// </summary>
	public class ClassValueDataCache : IClassValueDataCache
	{
		private Hashtable classValues;
		#region IClassValueDataCache Members
		/// <summary>
		/// Class constructor used when you have an object that implements IClassValueDataCacheBuilder.
		/// </summary>
		/// <param name="builder">An instance of an object that implements the IClassValueDataCacheBuilder interface.</param>
		public ClassValueDataCache(IClassValueDataCacheBuilder builder)
		{
			// Copies only the top level; nested tables and value arrays are shared with the
			// builder's cache, so the id fix below also changes them there.
			classValues = new Hashtable(builder.ClassValuesCache);
			CheckAllDynamicDefinitions(builder, classValues);

		}

		/// <summary>
		/// Class constructor used when you need to clone an instance the dynamic data sources from another instance of this class.
		/// </summary>
		/// <param name="source">Another instance of ClassValueDataCache object.</param>
		public ClassValueDataCache(ClassValueDataCache source)
		{
			// Only the top-level table is copied, so the nested tables and value arrays stay
			// shared with the source.
			classValues = new Hashtable(source.classValues);
		}
		/// <summary>
		/// This method checks dynamic definitions and add back references IDs if missing.
		/// </summary>
		/// <param name="builder"></param>
		/// <param name="ht"></param>
		private void CheckAllDynamicDefinitions(IClassValueDataCacheBuilder builder, Hashtable ht)
		{
			IDynamicDefinition dynamicDefinition;
			int refId;
			IUniqueIDGenerator uniqueIDGenerator = null;

			// check dynamic definitions
			foreach (Object item in ht.Values)
			{
				// Nested tables are walked recursively, so dynamic definitions at any depth get an
				// id.
				if (item is Hashtable)
					CheckAllDynamicDefinitions(builder, (Hashtable)item);
				else if (item != null && ((object[])(item))[0] is IDynamicDefinition)
				{
					dynamicDefinition = (IDynamicDefinition)((object[])(item))[0];
					// An ID of zero means the definition was never given an id; the generator is
					// created lazily once per call and reused.
					if (dynamicDefinition.ID == 0)
					{
						if (uniqueIDGenerator == null)
							uniqueIDGenerator = ((ClassValueDataCacheBuilder)builder).GetUniqueIDGenerator(typeof(IDynamicDefinition));
						refId = uniqueIDGenerator.CreateID();
						((object[])(item))[0] =
							new DynamicDefinition(refId, dynamicDefinition.Identifier, dynamicDefinition.DynamicDataSourceDefinitionID,
							dynamicDefinition.DynamicDataSourceDefinitionName, dynamicDefinition.SubDataSourceDefinitionID,
							dynamicDefinition.DataReferenceString, dynamicDefinition.ValueType);
					}
				}
			}
		}


		/// <summary>
		/// This property provides access to the Class Value Data.
		/// </summary>
		/// <value>A Hashtable.</value>
		public Hashtable ClassValueData { get { return classValues; } }

		/// <summary>
		///  This method is intended to provide the data value object.
		/// </summary>
		/// <param name="classDefinitionID">The ClassDefinitionID.</param>
		/// <param name="uniqueID">The UniqueID.</param>
		/// <param name="parentHashCode">The ParentHashCode.</param>
		/// <returns>An Object.</returns>
		public object GetDataValue(int classDefinitionID, int uniqueID, long parentHashCode)
		{
			object obj = null;
			// Lookup runs class definition id, then unique id, then parent hash code; a missing
			// level gives null instead of an exception.
			Hashtable classValueID = (Hashtable)classValues[classDefinitionID];
			Hashtable classUniqueID = null;
			if (classValueID != null)
				classUniqueID = (Hashtable)classValueID[uniqueID];
			if (classUniqueID != null)		//otherwise object calls may return an exception
				obj = classUniqueID[parentHashCode];
			// A Hashtable at the leaf holds multiple values keyed by value index; a single value
			// is held directly as an object array.
			if (obj != null && obj.GetType() == typeof(Hashtable))
			{
				int maxLimit = 0;
				ArrayList valueIndice = new ArrayList();

				//build an array from the largest value in the indice to zero as a defaults
				foreach (Int32 valueIndex in ((Hashtable)obj).Keys)
				{
					if (valueIndex > maxLimit)
					{
						maxLimit = valueIndex;
					}
					valueIndice.Add(valueIndex);
				}
				//make valueIndices start at zero (or minvalue currently)
				valueIndice.Sort();
				// The result is sized by the highest index, and missing indexes stay null.
				// Example: indexes 0 and 3 give an array of length 4 with positions 1 and 2 null.
				// A negative index would make the assignment throw.
				object[] values = new object[maxLimit + 1];
				foreach (int index in valueIndice)
				{
					object[] indexValues = (object[])((Hashtable)obj)[index];
					values[index] = indexValues[0];
				}
				return values;
			}
			else if (obj != null)
				return ((object[])obj)[0];
			return null;
		}
		/// <summary>
		///  This method is intended to provide the data value object, when the value Index is
		///  known.  This provides a single value to be returned, rather than an array of values.
		/// </summary>
		/// <param name="classDefinitionID">The ClassDefinitionID.</param>
		/// <param name="uniqueID">The UniqueID.</param>
		/// <param name="parentHashCode">The ParentHashCode.</param>
		/// <param name="valueIndex">The ValueIndex.</param>
		/// <returns>An Object.</returns>

		public object GetDataValue(int classDefinitionID, int uniqueID, long parentHashCode, int valueIndex)
		{
			object obj = null;
			Hashtable classValueID = (Hashtable)classValues[classDefinitionID];
			Hashtable classUniqueID = null;
			if (classValueID != null)
				classUniqueID = (Hashtable)classValueID[uniqueID];
			if (classUniqueID != null)		//otherwise object calls may return an exception
				obj = classUniqueID[parentHashCode];

			// A single value is returned only for a multi-value entry; a single stored value gives
			// null for any index.
			if (obj != null && obj.GetType() == typeof(Hashtable))
			{
				object[] values = (object[])((Hashtable)obj)[valueIndex];
				if (values != null)
					return values[0];
				return null;
			}
			return null;
		}

		/// <summary>
		///  This method is intended to provide the UoM object defined for the Data Value.
		/// </summary>
		/// <param name="classDefinitionID">The Class Value's Class Definition ID. </param>
		/// <param name="uniqueID">The Class Value's DictionaryID.</param>
		/// <param name="parentHashCode">The Class Value's Parent Hashcode.</param>
		/// <returns> An UoMID.</returns>
		public int GetUomID(int classDefinitionID, int uniqueID, long parentHashCode)
		{
			object obj = null;
			Hashtable classValueID = (Hashtable)classValues[classDefinitionID];
			Hashtable classUniqueID = null;
			if (classValueID != null)
				classUniqueID = (Hashtable)classValueID[uniqueID];
			if (classUniqueID != null)		//otherwise object calls may return an exception
				obj = classUniqueID[parentHashCode];
			if (obj != null && obj.GetType() == typeof(Hashtable))
			{
				ArrayList valueIndice = new ArrayList();

				//collect the value indices
				foreach (int valueIndex in ((Hashtable)obj).Keys)
				{
					valueIndice.Add(valueIndex);
				}
				//make valueIndices start at zero (or minvalue currently)
				valueIndice.Sort();
				// Returns the unit of measure id of the lowest value index; an empty multi-value
				// table gives zero.
				foreach (int index in valueIndice)
				{
					object[] indexValues = (object[])((Hashtable)obj)[index];
					//return the first uom id 
					return (int)indexValues[1];
				}
				return 0;
			}
			else if (obj != null)
				return (int)((object[])obj)[1];
			return 0;
		}
		/// <summary>
		///  This method is intended to provide the UoM object defined for the Data Value.
		/// </summary>
		/// <param name="classDefinitionID">The Class Value's Class Definition ID. </param>
		/// <param name="uniqueID">The Class Value's DictionaryID.</param>
		/// <param name="parentHashCode">The Class Value's Parent Hashcode.</param>
		///	<param name="valueIndex">The ValueIndex.</param>
		/// <returns> An UoMID.</returns>
		public int GetUomID(int classDefinitionID, int uniqueID, long parentHashCode, int valueIndex)
		{
			object obj = null;
			Hashtable classValueID = (Hashtable)classValues[classDefinitionID];
			Hashtable classUniqueID = null;
			if (classValueID != null)
				classUniqueID = (Hashtable)classValueID[uniqueID];
			if (classUniqueID != null)		//otherwise object calls may return an exception
				obj = classUniqueID[parentHashCode];

			// Zero means no unit is found, also when the entry holds a single value rather than
			// indexed values.
			if (obj != null && obj.GetType() == typeof(Hashtable))
			{
				object[] indexValues = (object[])((Hashtable)obj)[valueIndex];
				if (indexValues != null)
					return (int)indexValues[1];
				return 0;
			}
			return 0;
		}
		#endregion
	}
}
