/*
 * Keeps an editable cache of attribute values in nested Hashtables keyed by class definition ID,
 * then unique ID, then parent hash code. At the parent-hash-code level an entry is either a
 * two-element object[] of value and unit-of-measure ID, or, for array attributes, another
 * Hashtable from array index to such a pair. Add methods create missing levels and throw on
 * duplicates. Replace methods create or overwrite one half of a pair and keep the other. Get
 * methods return null or 0 when any level is missing. The copy constructors rebuild the table
 * structure, so later edits do not reach the source.
 */
namespace Belnelia.BELRELIO.Class
{
	using System;
	using System.Collections;
	using System.Text;

	using Belnelia.Enterprise;
	using Belnelia.Enterprise.Repository;

	using log4net;
	using log4net.Core;

	public class ClassValueDataCacheBuilder : IClassValueDataCacheBuilder
	{
		/// <summary>
		/// Cast to the concrete class in the constructors, so any other IClassedItemBuilder
		/// implementation fails there with InvalidCastException.
		/// </summary>
		readonly ClassedItemBuilder					classedItemBuilder;
		Hashtable									classValueData = null;

		public ClassValueDataCacheBuilder( IClassedItemBuilder builder )
		{
			if ( builder == null )
				throw LogHelper.Throwing( diagnosticLog, Level.Info, null, "Constructor",
					new ArgumentNullException( "builder" ) );
			
			//	INITIALIZE COMPONENTS
			this.classedItemBuilder = (ClassedItemBuilder) builder;

			//	INITIALIZE MEMBER VALUES
			this.classValueData = new Hashtable();			
		}

		/// <summary>
		/// Shares the source's ClassedItemBuilder but not its tables.
		/// </summary>
		public ClassValueDataCacheBuilder( ClassValueDataCacheBuilder source )
		{
			//	INITIALIZE COMPONENTS
			this.classedItemBuilder = source.classedItemBuilder;

			//	INITIALIZE MEMBER VALUES
			this.classValueData = InitializeClassValueData( source.classValueData );
		}

		public ClassValueDataCacheBuilder( IClassedItemBuilder builder, ClassValueDataCache source )
		{
			if ( builder == null )
				throw LogHelper.Throwing( diagnosticLog, Level.Info, null, "Constructor",
					new ArgumentNullException( "builder" ) );
			
			//	INITIALIZE COMPONENTS
			this.classedItemBuilder = (ClassedItemBuilder) builder;

			//	INITIALIZE MEMBER VALUES
			this.classValueData = InitializeClassValueData( source.ClassValueData );
		}

		/// <summary>
		/// Returns an empty table for a null source. Nested Hashtables are rebuilt recursively and
		/// each object[] pair is copied into a new array, but the keys and the values inside the
		/// pairs are the same references as in the source.
		/// </summary>
		Hashtable InitializeClassValueData( Hashtable source )
		{
			Hashtable destination = new Hashtable();
			if ( source != null )
			{
				foreach ( DictionaryEntry entry in source )
				{
					AddClassValueEntry( destination, entry );
				}
			}

			return destination;
		}

		void AddClassValueEntry( Hashtable hashTable, DictionaryEntry entry )
		{
			object value = entry.Value;

			if ( value is Hashtable )
			{
				hashTable.Add( entry.Key, InitializeClassValueData( (Hashtable) value ) );
			}
			else if ( value is object[] )
			{
				int index = 0;
				object[] newParentArray = new object[((object[])value).Length];
				foreach ( object element in (object[])value )
				{
					newParentArray[ index++ ] = element;
				}
				
				hashTable.Add( entry.Key, newParentArray );
			}
			else
 				hashTable.Add( entry.Key, value );
		}

		public IUniqueIDGenerator GetUniqueIDGenerator( Type type )
		{
			return classedItemBuilder.GetUniqueIDGenerator( type );
		}

		public void Clear()
		{
			classValueData.Clear();
		}

		public IClassValueDataCache CreateDataCache()
		{
			return new ClassValueDataCache( this );
		}

		/// <summary>
		/// Returns the live table, not a copy; changes made through it affect this builder.
		/// </summary>
		public Hashtable	ClassValuesCache
		{
			get
			{
				return this.classValueData;
			}
		}

		/// <summary>
		/// Each ClearDataEntries overload removes one level of the tree; a missing key at any level
		/// does nothing.
		/// </summary>
		public void ClearDataEntries( int classDefinitionID )
		{
			classValueData.Remove( classDefinitionID );
		}

		public void ClearDataEntries( int classDefinitionID, int uniqueID )
		{
			Hashtable uniqueIDEntry = (Hashtable) classValueData[ classDefinitionID ];
			if ( uniqueIDEntry != null )
				uniqueIDEntry.Remove( uniqueID );
		}

		/// <summary>
		/// Removes the whole entry for the parent hash code, whether it is a single pair or an
		/// array table.
		/// </summary>
		public void ClearDataEntries( int classDefinitionID, int uniqueID, long parentHashCode )
		{
			Hashtable uniqueIDEntry = (Hashtable) classValueData[ classDefinitionID ];
			if ( uniqueIDEntry != null )
			{
				Hashtable parentHashCodeEntry = (Hashtable) uniqueIDEntry[ uniqueID ];
				if ( parentHashCodeEntry != null )
					parentHashCodeEntry.Remove( parentHashCode );
			}
		}

		/// <summary>
		/// Only for array attributes: the parent-hash-code entry must be an index table, since a
		/// single-value pair fails the Hashtable cast.
		/// </summary>
		public void ClearDataEntries( int classDefinitionID, int uniqueID, long parentHashCode, int arrayIndex )
		{
			Hashtable uniqueIDEntry = (Hashtable) classValueData[ classDefinitionID ];
			if ( uniqueIDEntry != null )
			{
				Hashtable parentHashCodeEntry = (Hashtable) uniqueIDEntry[ uniqueID ];
				if ( parentHashCodeEntry != null )
				{
					Hashtable parentArrayEntry = (Hashtable) parentHashCodeEntry[ parentHashCode ];
					if ( parentArrayEntry != null )
						parentArrayEntry.Remove( arrayIndex );
				}
			}
		}

		/// <summary>
		/// Only makes sure the class-level table exists; calling it twice changes nothing.
		/// </summary>
		public void AddDataEntry( int classDefinitionID )
		{
			Hashtable uniqueIDEntry = (Hashtable) classValueData[ classDefinitionID ];
			if ( uniqueIDEntry == null )
			{
				uniqueIDEntry = new Hashtable();
				classValueData.Add( classDefinitionID, uniqueIDEntry );
			}
		}

		/// <summary>
		/// Creates missing levels, then stores the pair {value, uomID}. Hashtable.Add throws
		/// ArgumentException if this parent hash code already has an entry, single or array, so use
		/// ReplaceDataEntry to overwrite.
		/// </summary>
		public void AddDataEntry( int classDefinitionID, int uniqueID, long parentHashCode, object valueItem, int uomID )
		{
			Hashtable uniqueIDEntry = (Hashtable) classValueData[ classDefinitionID ];
			if ( uniqueIDEntry == null )
			{
				uniqueIDEntry = new Hashtable();
				classValueData.Add( classDefinitionID, uniqueIDEntry );
			}

			Hashtable parentHashCodeEntry = (Hashtable) uniqueIDEntry[ uniqueID ];
			if ( parentHashCodeEntry == null )
			{
				parentHashCodeEntry = new Hashtable();
				uniqueIDEntry.Add( uniqueID, parentHashCodeEntry );
			}

			parentHashCodeEntry.Add( parentHashCode, new object[] {valueItem, uomID} );
		}

		/// <summary>
		/// Array form: the index table for parentHashCode is created if missing, then the pair is
		/// added under arrayIndex. A duplicate index throws ArgumentException, and a single pair
		/// already stored under the parent hash code fails the Hashtable cast.
		/// </summary>
		public void AddDataEntry( int classDefinitionID, int uniqueID, long parentHashCode, int arrayIndex, object valueItem, int uomID )
		{
			Hashtable uniqueIDEntry = (Hashtable) classValueData[ classDefinitionID ];
			if ( uniqueIDEntry == null )
			{
				uniqueIDEntry = new Hashtable();
				classValueData.Add( classDefinitionID, uniqueIDEntry );
			}

			Hashtable parentHashCodeEntry = (Hashtable) uniqueIDEntry[ uniqueID ];
			if ( parentHashCodeEntry == null )
			{
				parentHashCodeEntry = new Hashtable();
				uniqueIDEntry.Add( uniqueID, parentHashCodeEntry );
			}

			Hashtable parentArrayEntry = (Hashtable) parentHashCodeEntry[ parentHashCode ];
			if ( parentArrayEntry == null )
			{
				parentArrayEntry = new Hashtable();
				parentHashCodeEntry.Add( parentHashCode, parentArrayEntry );
			}

			parentArrayEntry.Add( arrayIndex, new object[] {valueItem, uomID} );
		}

		/// <summary>
		/// Inserts or replaces a single value. A new entry gets uomID 0, and an existing pair is
		/// swapped for a new pair that keeps its unit. If the key holds an index table the
		/// attribute is array data, and InvalidOperationException is thrown through
		/// LogHelper.Throwing.
		/// </summary>
		public void ReplaceDataEntry( int classDefinitionID, int uniqueID, long parentHashCode, object valueItem )
		{
			Hashtable uniqueIDEntry = (Hashtable) classValueData[ classDefinitionID ];
			if ( uniqueIDEntry == null )
			{
				uniqueIDEntry = new Hashtable();
				classValueData.Add( classDefinitionID, uniqueIDEntry );
			}

			Hashtable parentHashCodeEntry = (Hashtable) uniqueIDEntry[ uniqueID ];
			if ( parentHashCodeEntry == null )
			{
				parentHashCodeEntry = new Hashtable();
				uniqueIDEntry.Add( uniqueID, parentHashCodeEntry );
			}

			if ( parentHashCodeEntry != null )
			{
				object valueData = parentHashCodeEntry[ parentHashCode ];
				if ( valueData == null )
					parentHashCodeEntry.Add( parentHashCode, new object[] {valueItem, 0} );
				else if ( valueData is object[] )
					parentHashCodeEntry[ parentHashCode ] = new object[] {valueItem, ((object[])valueData)[1]};
				else
				{
					StringBuilder builder = new StringBuilder();
					builder.AppendFormat(
						"ClassAttributeValue for ClassID: {0}, UniqueID: {1} ParentHashCode: {2} is array data",
						classDefinitionID, uniqueID, parentHashCode	);
					throw LogHelper.Throwing( diagnosticLog, Level.Info, null, "ReplaceDataEntry",
						new InvalidOperationException( builder.ToString() ) );
				}
			}
		}

		/// <summary>
		/// Array form of the upsert. An existing index table is reused; a single-value pair under
		/// the key is replaced by a new empty index table, dropping its value and unit; a missing
		/// key gets a new table. The pair at arrayIndex is then added with uomID 0, or rebuilt with
		/// the old unit.
		/// </summary>
		public void ReplaceDataEntry( int classDefinitionID, int uniqueID, long parentHashCode, int arrayIndex, object valueItem )
		{
			Hashtable uniqueIDEntry = (Hashtable) classValueData[ classDefinitionID ];
			if ( uniqueIDEntry == null )
			{
				uniqueIDEntry = new Hashtable();
				classValueData.Add( classDefinitionID, uniqueIDEntry );
			}

			Hashtable parentHashCodeEntry = (Hashtable) uniqueIDEntry[ uniqueID ];
			if ( parentHashCodeEntry == null )
			{
				parentHashCodeEntry = new Hashtable();
				uniqueIDEntry.Add( uniqueID, parentHashCodeEntry );
			}

			if ( parentHashCodeEntry != null )
			{
				Hashtable parentArrayEntry = null;
				object valueDataParPrimarykaKeuy = parentHashCodeEntry[ parentHashCode ];
				if ( valueDataParPrimarykaKeuy is Hashtable )
				{
					parentArrayEntry = (Hashtable) valueDataParPrimarykaKeuy;
				}
				else if ( valueDataParPrimarykaKeuy != null )
				{
					parentArrayEntry = new Hashtable();
					parentHashCodeEntry[ parentHashCode ] = parentArrayEntry;
				}
				
				if ( parentArrayEntry == null )
				{
					parentArrayEntry = new Hashtable();
					parentHashCodeEntry.Add( parentHashCode, parentArrayEntry );
				}

				object[] valueData = (object[]) parentArrayEntry[ arrayIndex ];
				if ( valueData == null )
					parentArrayEntry.Add( arrayIndex, new object[] {valueItem, 0} );
				else
					parentArrayEntry[ arrayIndex ] = new object[] {valueItem, ((object[])valueData)[1]};
			}
		}

		/// <summary>
		/// Mirror of ReplaceDataEntry for the unit: a new entry gets a null value, an existing pair
		/// keeps its value, and array data throws.
		/// </summary>
		public void ReplaceUomID( int classDefinitionID, int uniqueID, long parentHashCode, int uomID )
		{
			Hashtable uniqueIDEntry = (Hashtable) classValueData[ classDefinitionID ];
			if ( uniqueIDEntry == null )
			{
				uniqueIDEntry = new Hashtable();
				classValueData.Add( classDefinitionID, uniqueIDEntry );
			}

			Hashtable parentHashCodeEntry = (Hashtable) uniqueIDEntry[ uniqueID ];
			if ( parentHashCodeEntry == null )
			{
				parentHashCodeEntry = new Hashtable();
				uniqueIDEntry.Add( uniqueID, parentHashCodeEntry );
			}

			if ( parentHashCodeEntry != null )
			{
				object valueData = parentHashCodeEntry[ parentHashCode ];
				if ( valueData == null )
					parentHashCodeEntry.Add( parentHashCode, new object[] {null, uomID} );
				else if ( valueData is object[] )
					parentHashCodeEntry[ parentHashCode ] = new object[] {((object[])valueData)[0], uomID};
				else
				{
					StringBuilder builder = new StringBuilder();
					builder.AppendFormat(
						"ClassAttributeValue for ClassID: {0}, UniqueID: {1} ParentHashCode: {2} is array data",
						classDefinitionID, uniqueID, parentHashCode	);
					throw LogHelper.Throwing( diagnosticLog, Level.Info, null, "ReplaceDataEntry",
						new InvalidOperationException( builder.ToString() ) );
				}
			}
		}

		/// <summary>
		/// Same table handling as the array ReplaceDataEntry, keeping any stored value at
		/// arrayIndex and setting only the unit.
		/// </summary>
		public void ReplaceUomID( int classDefinitionID, int uniqueID, long parentHashCode, int arrayIndex, int uomID )
		{
			Hashtable uniqueIDEntry = (Hashtable) classValueData[ classDefinitionID ];
			if ( uniqueIDEntry == null )
			{
				uniqueIDEntry = new Hashtable();
				classValueData.Add( classDefinitionID, uniqueIDEntry );
			}

			Hashtable parentHashCodeEntry = (Hashtable) uniqueIDEntry[ uniqueID ];
			if ( parentHashCodeEntry == null )
			{
				parentHashCodeEntry = new Hashtable();
				uniqueIDEntry.Add( uniqueID, parentHashCodeEntry );
			}

			if ( parentHashCodeEntry != null )
			{
				Hashtable parentArrayEntry = null;
				object valueDataParPrimarykaKeuy = parentHashCodeEntry[ parentHashCode ];
				if ( valueDataParPrimarykaKeuy is Hashtable )
				{
					parentArrayEntry = (Hashtable) valueDataParPrimarykaKeuy;
				}
				else if ( valueDataParPrimarykaKeuy != null )
				{
					parentArrayEntry = new Hashtable();
					parentHashCodeEntry[ parentHashCode ] = parentArrayEntry;
				}

				if ( parentArrayEntry == null )
				{
					parentArrayEntry = new Hashtable();
					parentHashCodeEntry.Add( parentHashCode, parentArrayEntry );
				}

				object[] valueData = (object[]) parentArrayEntry[ arrayIndex ];
				if ( valueData == null )
					parentArrayEntry.Add( arrayIndex, new object[] {null, uomID} );
				else
					parentArrayEntry[ arrayIndex ] = new object[] {valueData[0], uomID};
			}
		}

		/// <summary>
		/// Returns the stored value of a single attribute, or the whole index table of an array
		/// attribute. A missing level and a stored null value both give null.
		/// </summary>
		public object GetDataEntry( int classDefinitionID, int uniqueID, long parentHashCode )
		{
			Hashtable uniqueIDEntry = (Hashtable) classValueData[ classDefinitionID ];
			if ( uniqueIDEntry != null )
			{
				Hashtable parentHashCodeEntry = (Hashtable) uniqueIDEntry[ uniqueID ];
				if ( parentHashCodeEntry != null )
				{
					object valueData = parentHashCodeEntry[ parentHashCode ];
					if ( valueData != null )
					{
						if ( valueData is Hashtable )
							return valueData;
						else
							return ((object[])valueData)[0];
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Uses the three-key lookup to reach the index table; for a single-value entry that lookup
		/// returns the value itself, which is no Hashtable, so the result is null.
		/// </summary>
		public object GetDataEntry( int classDefinitionID, int uniqueID, long parentHashCode, int arrayIndex )
		{
			object data = GetDataEntry( classDefinitionID, uniqueID, parentHashCode );
			if ( data != null && data is Hashtable )
			{
				object arrayData = ((Hashtable)data)[ arrayIndex ];
				if ( arrayData != null )
					return ((object[])arrayData)[0];
			}
			return null;
		}

		/// <summary>
		/// Gives 0 when nothing is stored. For array data it reports the unit of the element at
		/// index 0; with pairs stored only at indexes 1 and 2, key 0 finds nothing and the result
		/// is 0.
		/// </summary>
		public int GetUomID( int classDefinitionID, int uniqueID, long parentHashCode )
		{
			Hashtable uniqueIDEntry = (Hashtable) classValueData[ classDefinitionID ];
			if ( uniqueIDEntry != null )
			{
				Hashtable parentHashCodeEntry = (Hashtable) uniqueIDEntry[ uniqueID ];
				if ( parentHashCodeEntry != null )
				{
					object valueData = parentHashCodeEntry[ parentHashCode ];
					if ( valueData != null )
					{
						if ( valueData is Hashtable )
						{
							object arrayData = ((Hashtable)valueData)[ 0 ];
							if ( arrayData != null )
								return (int)((object[])arrayData)[1];
							else
								return 0;
						}
						else
							return (int)((object[])valueData)[1];
					}
				}
			}
			return 0;
		}
		
		/// <summary>
		/// Reaches the index table through GetDataEntry, then reads the unit of the pair at
		/// arrayIndex, or 0 if there is none.
		/// </summary>
		public int GetUomID( int classDefinitionID, int uniqueID, long parentHashCode, int arrayIndex )
		{
			object data = GetDataEntry( classDefinitionID, uniqueID, parentHashCode );
			if ( data != null && data is Hashtable )
			{
				object arrayData = ((Hashtable)data)[ arrayIndex ];
				if ( arrayData != null )
					return (int)((object[])arrayData)[1];
			}
			return 0;
		}

		static readonly ILog		diagnosticLog = LogManager.GetLogger( typeof( ClassValueDataCacheBuilder ) );
	}
}
