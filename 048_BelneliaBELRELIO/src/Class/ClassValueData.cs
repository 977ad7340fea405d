/*
 * Holds a frozen tree of class values copied from builder objects, and later writes that tree back
 * into builders. ClassValuesSnapshot walks an IClassValueBuilder once in its constructor and turns
 * each nested builder into a node: ClassValueData for an embedded class, ClassValueArrayData for
 * an array of those, ClassAttributeValueData for one value with its unit of measure, and
 * ClassAttributeValueArrayData for an array of values. Each node keeps its container and a unique
 * ID. InitializeBuilder later matches builder children to nodes by unique ID and copies the stored
 * values back.
 */
namespace Belnelia.BELRELIO.Class
{
	using System;
	using System.Collections;
	using System.Text;

	/// <summary>
	/// Base node of the snapshot tree. A node built without a size is open-ended and appends
	/// children; a node built with a size starts with that many null slots, which AddValue fills in
	/// order.
	/// </summary>
	internal abstract class ClassValueDataBase : IClassValueData
	{
		/// <summary>
		/// Parent node; for the top node this is the ClassValuesSnapshot itself, where the
		/// ClassDefinitionID chain ends.
		/// </summary>
		protected readonly IClassValueData	container;
		protected readonly int				uniqueID;

		/// <summary>
		/// Next slot AddValue fills on a sized node; it only moves forward.
		/// </summary>
		int			nextIndex = 0;

		public abstract void Print( int level );

		/// <summary>
		/// Returns level spaces, so Pads(3) gives three spaces and zero or a negative level gives
		/// an empty string.
		/// </summary>
		public static string Pads( int level )
		{
			StringBuilder builder = new StringBuilder();
			for ( int index = 0 ; index < level ; index++ )
			{
				builder.Append( " " );
			}
			return builder.ToString();
		}

		protected ArrayList			valueList				= new ArrayList();
		/// <summary>
		/// -1 marks an open-ended node; the sized constructor stores the requested count here.
		/// </summary>
		protected int				specifiedSize			= -1;									

		public ClassValueDataBase( IClassValueData container, int uniqueID )
		{
			this.container = container;
			this.uniqueID = uniqueID;
		}

		/// <summary>
		/// Preallocates size null entries so Count equals size at once and elements can be placed
		/// by index. With size 0 the list stays empty and, since AddValue tests size &lt;= 0, the
		/// node then appends like an open-ended one.
		/// </summary>
		public ClassValueDataBase( int size, IClassValueData container, int uniqueID )
		{
			this.container = container;
			this.uniqueID = uniqueID;
			specifiedSize = size;
			for ( int index = 0 ; index < size ; index++ )
			{
				valueList.Add( null );
			}
		}

		/// <summary>
		/// Linear search of the direct children only, returning the first whose UniqueID matches,
		/// or null; grandchildren are not searched.
		/// </summary>
		public IClassValueData Find( int uniqueID )
		{
			foreach ( IClassValueData element in valueList )
			{
				if ( element.UniqueID == uniqueID )
					return element;
			}

			return null;
		}

		public IClassValueData Container
		{
			get
			{
				return this.container;
			}
		}

		/// <summary>
		/// Not stored per node: the call climbs the container chain until it reaches the snapshot,
		/// which holds the value.
		/// </summary>
		public int ClassDefinitionID
		{
			get
			{
				return container.ClassDefinitionID;
			}
		}

		public int UniqueID
		{
			get
			{
				return uniqueID;
			}
		}

		/// <summary>
		/// Open-ended nodes append; sized nodes place the child at nextIndex. For a node of size 2
		/// the first two calls fill slots 0 and 1, and a third calls AddElement(2, ...), which
		/// throws IndexOutOfRangeException.
		/// </summary>
		public void AddValue( ClassValueDataBase classValueData )
		{
			if ( specifiedSize <= 0 )
				valueList.Add( classValueData );
			else
				AddElement( nextIndex++, classValueData );
		}

		/// <summary>
		/// Overwrites an existing slot and never grows the list, so index must be below Count. A
		/// negative index passes this check and then fails inside ArrayList with
		/// ArgumentOutOfRangeException.
		/// </summary>
		public void AddElement( int index, ClassValueDataBase classValueData )
		{
			if ( index < valueList.Count )
				valueList[ index ] = classValueData;
			else
				throw new IndexOutOfRangeException( string.Format( "Index value {0} is greater than the array size of {1}", index, valueList.Count ) );
		}

		public ClassValueDataBase[] ValueList
		{
			get
			{
				return (ClassValueDataBase[]) valueList.ToArray( typeof( ClassValueDataBase ) );
			}
		}

		/// <summary>
		/// Same bounds rule as AddElement; a slot of a sized node that was never filled comes back
		/// as null.
		/// </summary>
		public ClassValueDataBase ValueAt( int index )
		{
			if ( index < valueList.Count )
				return (ClassValueDataBase) valueList[ index ];
			else
				throw new IndexOutOfRangeException( string.Format( "Index value {0} is greater than the array size of {1}", index, valueList.Count ) );
		}

		public int Count
		{
			get
			{
				return valueList.Count;
			}
		}
	}

	/// <summary>
	/// Node for one embedded class instance; valueIndex is its position inside a
	/// ClassValueArrayData and stays -1 otherwise.
	/// </summary>
	internal class ClassValueData : ClassValueDataBase
	{
		int				valueIndex						= -1;

		public ClassValueData( IClassValueData container, int uniqueID ) : base( container, uniqueID )
		{
		}

		public ClassValueData( int valueIndex, IClassValueData container, int uniqueID ) : base( container, uniqueID )
		{
			this.valueIndex = valueIndex;
		}

		public override void Print( int level )
		{
			string value = ClassValueDataBase.Pads( level );
			if ( valueIndex >= 0 )
				value += string.Format( "[{0}] ", valueIndex );
			foreach ( ClassValueDataBase valueData in valueList )
			{
				valueData.Print( level + 1 );
			}
		}
	}

	internal class ClassValueArrayData : ClassValueDataBase
	{
		public ClassValueArrayData( int size, IClassValueData container, int uniqueID ) : base( size, container, uniqueID )
		{
		}

		public override void Print( int level )
		{
			string value = ClassValueDataBase.Pads( level );
			foreach ( ClassValueDataBase valueData in valueList )
			{
				valueData.Print( level + 1 );
			}
		}
	}

	/// <summary>
	/// Leaf node holding one attribute value and its unit-of-measure ID, both read from the builder
	/// at construction and never changed afterwards.
	/// </summary>
	internal class ClassAttributeValueData : ClassValueDataBase
	{
		int					valueIndex						= -1;

		object				dataValue						= null;
		int					uomID							= 0;

		public ClassAttributeValueData( IClassAttributeValueBuilder cavb, IClassValueData container, int uniqueID ) : base( container, uniqueID )
		{
			dataValue = cavb.Value;
			uomID = cavb.UnitOfMeasureID;
		}

		public ClassAttributeValueData( IClassAttributeValueBuilder cavb, int valueIndex, IClassValueData container, int uniqueID ) : base( container, uniqueID )
		{
			dataValue = cavb.Value;
			uomID = cavb.UnitOfMeasureID;
			this.valueIndex = valueIndex;
		}

		public object Value
		{
			get
			{
				return dataValue;
			}
		}

		public int UomID
		{
			get
			{
				return uomID;
			}
		}

		public override void Print( int level )
		{
			string value = ClassValueDataBase.Pads( level );
			if ( valueIndex >= 0 )
				value += string.Format( "[{0}] ", valueIndex );
		}
	}

	internal class ClassAttributeValueArrayData : ClassValueDataBase
	{
		/// <summary>
		/// The base constructor preallocates cavab.Count slots. C# evaluates arguments left to
		/// right, so AddElement(index, ... index++ ...) sees the same number twice: the first
		/// element goes to slot 0 with valueIndex 0, then index becomes 1. Every element reuses the
		/// array's uniqueID.
		/// </summary>
		public ClassAttributeValueArrayData( IClassAttributeValueArrayBuilder cavab, IClassValueData container, int uniqueID ) : base( cavab.Count, container, uniqueID )
		{
			int index = 0;
			foreach ( IClassAttributeValueBuilder cavb in cavab )
				AddElement( index, new ClassAttributeValueData( cavb, index++, this, uniqueID ) );
		}

		public override void Print( int level )
		{
			string value = ClassValueDataBase.Pads( level );
			foreach ( ClassValueDataBase valueData in valueList )
			{
				valueData.Print( level + 1 );
			}
		}
	}

	/// <summary>
	/// Root of the tree: Container returns null, and the class definition ID that every node asks
	/// for comes from here.
	/// </summary>
	public class ClassValuesSnapshot : IClassValueData
	{
		readonly int					classDefinitionID;
		readonly int					classAttributeDefinitionID;
		readonly int					uniqueID;
		readonly int					currentIndex;
		
		ClassValueData				values;

		public ClassValuesSnapshot( IClassValueBuilder builder, int classDefinitionID, int classAttributeDefinitionID, int uniqueID, int currentIndex )
		{
			this.classDefinitionID = classDefinitionID;
			this.classAttributeDefinitionID = classAttributeDefinitionID;
			this.uniqueID = uniqueID;

			this.currentIndex = currentIndex;

			// The top node carries the snapshot's own uniqueID, which InitializeBuilder later
			// requires the builder to match.
			values = new ClassValueData( this, this.uniqueID );
			LoadValues( builder, values, 0 );
		}

		/// <summary>
		/// Recursively mirrors builder.ClassAttributeValues under values. The array interfaces are
		/// tested before the single-value ones, so an object implementing both is stored as an
		/// array.
		/// </summary>
		void LoadValues( IClassValueBuilder builder, ClassValueData values, int level )
		{
			foreach ( IClassValueBuilderBase cvBuilder in builder.ClassAttributeValues )
			{
				if ( cvBuilder is IClassAttributeValueArrayBuilder )
					values.AddValue( new ClassAttributeValueArrayData( (IClassAttributeValueArrayBuilder) cvBuilder, values, cvBuilder.UniqueID ) );
				else if ( cvBuilder is IClassAttributeValueBuilder )
					values.AddValue( new ClassAttributeValueData( (IClassAttributeValueBuilder) cvBuilder, values, cvBuilder.UniqueID ) );
				else if ( cvBuilder is IClassValueArrayBuilder )
				{
					ClassValueData newValues;
					IClassValueArrayBuilder cvaBuilder = (IClassValueArrayBuilder) cvBuilder;
					// Sized to cvaBuilder.Count, so valueArray.AddValue fills slots 0, 1, ... in
					// enumeration order; each element node gets its index and the array builder's
					// UniqueID.
					ClassValueArrayData valueArray = new ClassValueArrayData( cvaBuilder.Count, values, cvBuilder.UniqueID );
					values.AddValue( valueArray );

					int index = 0;
					foreach ( IClassValueBuilder classValueBuilder in cvaBuilder )
					{
						newValues = new ClassValueData( index++, valueArray, cvBuilder.UniqueID );
						valueArray.AddValue( newValues );
						LoadValues( classValueBuilder, newValues, level + 1 );
					}
				}
				else if ( cvBuilder is IClassValueBuilder )
				{
					ClassValueData newValues = new ClassValueData( values, cvBuilder.UniqueID );
					values.AddValue( newValues );
					LoadValues( (IClassValueBuilder) cvBuilder, newValues, level + 1 );
				}
			}

		}

		public void InitializeBuilder( IClassValueBuilder builder )
		{
			StoreClassValueData( builder, values );
		}

		/// <summary>
		/// Copies stored values back into an existing builder tree. Builder and node must share a
		/// UniqueID, and the builder must be an IClassValueBuilder, or InvalidOperationException is
		/// thrown. Child builders with no matching node are skipped. A stored null value leaves the
		/// builder's current value as it is, and arrays are resized with SetCapacity to the stored
		/// count before they are filled by index.
		/// </summary>
		void StoreClassValueData( IClassValueBuilderBase cvBuilder, IClassValueData classValues )
		{
			if ( cvBuilder.UniqueID == classValues.UniqueID )
			{
				if ( cvBuilder is IClassValueBuilder )
				{
					IClassValueData data;
					foreach ( IClassValueBuilderBase builderBase in ((IClassValueBuilder) cvBuilder).ClassAttributeValues )
					{
						data = classValues.Find( builderBase.UniqueID );
						if ( data != null )
						{
							if ( data is ClassAttributeValueData )
							{
								if ( builderBase is ClassAttributeValueBuilder )
								{
									object valueData = ((ClassAttributeValueData) data).Value;
									if ( valueData != null )
									{
										((ClassAttributeValueBuilder) builderBase).Value = valueData;
										((ClassAttributeValueBuilder) builderBase).UnitOfMeasureID = ((ClassAttributeValueData) data).UomID;
									}
								}
								else
									throw new InvalidOperationException( string.Format( "Snapshot Data Mismatch. Class Attribute Value UniqueID: {0}", builderBase.UniqueID ) );					
							}
							else if ( data is ClassAttributeValueArrayData )
							{
								if ( builderBase is ClassAttributeValueArrayBuilder )
								{
									ClassAttributeValueArrayData cavaData = (ClassAttributeValueArrayData) data;
									ClassAttributeValueArrayBuilder cavaBuilder = (ClassAttributeValueArrayBuilder) builderBase;
									cavaBuilder.SetCapacity( cavaData.Count );
									for ( int index = 0 ; index < cavaData.Count ; index++ )
									{
										ClassValueDataBase cavData = cavaData.ValueAt( index );
										if ( cavData is ClassAttributeValueData )
										{
											object valueData = ((ClassAttributeValueData) cavData).Value;
											if ( valueData != null )
											{
												IClassAttributeValueBuilder builder = cavaBuilder.ClassAttributeValueBuilderAt( index );
												((ClassAttributeValueBuilder) builder).Value = valueData;
												((ClassAttributeValueBuilder) builder).UnitOfMeasureID = ((ClassAttributeValueData) cavData).UomID;
											}
										}
										else
											throw new InvalidOperationException( string.Format( "Snapshot Data Mismatch. Class Attribute Value UniqueID: {0}", builderBase.UniqueID ) );
									}
								}
							}
							else if ( data is ClassValueArrayData )
							{
								if ( builderBase is ClassValueArrayBuilder )
								{
									ClassValueArrayData cvaData = (ClassValueArrayData) data;
									ClassValueArrayBuilder cvaBuilder = (ClassValueArrayBuilder) builderBase;
									// Stored elements carry the array's UniqueID, so each element
									// builder must report that same ID, or the recursive call
									// throws.
									cvaBuilder.SetCapacity( cvaData.Count );
									for ( int index = 0 ; index < cvaData.Count ; index++ )
									{
										StoreClassValueData( cvaBuilder.ClassValueBuilderAt( index ), cvaData.ValueAt( index ) );
									}
								}
								else
									throw new InvalidOperationException( string.Format( "Snapshot Data Mismatch. Class Attribute Value UniqueID: {0}", builderBase.UniqueID ) );					
							}
							else if ( data is ClassValueData )
							{
								if ( builderBase is IClassValueBuilder )
									StoreClassValueData( builderBase, data );
								else
									throw new InvalidOperationException( string.Format( "Snapshot Data Mismatch. Class Attribute Value UniqueID: {0}", builderBase.UniqueID ) );					
							}
							else
								throw new InvalidOperationException( string.Format( "Snapshot Data Mismatch. Class Attribute Value UniqueID: {0}", builderBase.UniqueID ) );					
						}
					}
				}
				else
					throw new InvalidOperationException( string.Format( "Snapshot Data Mismatch. Class Attribute Value UniqueID: {0}", cvBuilder.UniqueID ) );					
			}
			else
				throw new InvalidOperationException( string.Format( "Snapshot Data Mismatch. Class Attribute Value UniqueID: {0}", cvBuilder.UniqueID ) );					
		}

		public IClassValueData Container
		{
			get
			{
				return null;
			}
		}

		public void Print( int level )
		{
			string value = ClassValueDataBase.Pads( level );
			values.Print( level + 1 );
		}

		public int ClassDefinitionID
		{
			get
			{
				return classDefinitionID;
			}
		}

		public int ClassAttributeDefinitionID
		{
			get
			{
				return classAttributeDefinitionID;
			}
		}

		public int UniqueID
		{
			get
			{
				return uniqueID;
			}
		}

		/// <summary>
		/// Always null; InitializeBuilder starts its lookups at the top ClassValueData node
		/// instead.
		/// </summary>
		public IClassValueData Find( int uniqueID )
		{
			return null;
		}

		public int CurrentIndex
		{
			get
			{
				return currentIndex;
			}
		}
	}
}
