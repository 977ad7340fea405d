/*
 * Describes which class, or which embedded class under an attribute, a value operation targets,
 * and acts as its own builder, since CreateClassValueMetaData returns the same object. A root
 * instance holds a ClassedItemBuilder and a query and resolves its class definition on demand. An
 * embedded instance holds the ClassAttributeValueMetaData that owns it and forwards its name and
 * query questions there. AddClassAttribute links each new attribute back to this instance, and the
 * array selection settings pick an element either by index or by key and value.
 */
namespace Belnelia.BELRELIO.Class
{

	using System;
	using System.Collections;
	using Belnelia.Enterprise;
	using Belnelia.Enterprise.Repository;
	using System.Xml;

	/// <summary>
	/// Construction Pattern Class.  Used to build ClassAttributeValueMetaData or ClassValueMetaData and ClassAttribute[s]
	/// </summary>
	public class ClassValueMetaData : IClassValueMetaDataBuilder, IClassValueMetaData
	{
		IClassDefinition		classDef						= null;
		ClassedItemBuilder		classedItemBuilder				= null;
		bool					deleteAppliedClass				= false;

		readonly IIdentifier						query;
		readonly ClassAttributeValueMetaData	classAttributeValueMetaData;

		ArrayList							classAttributes					= new ArrayList();

		public ClassValueMetaData( ClassedItemBuilder classedItemBuilder, IIdentifier query )
		{
			this.classedItemBuilder = classedItemBuilder;
			this.query = query;
		}

		public ClassValueMetaData( ClassAttributeValueMetaData classAttributeValueMetaData )
		{
			this.classAttributeValueMetaData = classAttributeValueMetaData;
		}

		public IClassValueMetaData CreateClassValueMetaData()
		{
			return this;
		}
		
		/// <summary>
		/// The definition is looked up through the query processor on first use and cached in
		/// classDef, so later calls issue no query.
		/// </summary>
		public string ClassName							
		{
			get
			{
				if ( classAttributeValueMetaData == null )
				{
					if ( classDef == null )
						classDef = (IClassDefinition) ((IQueryProcessor) classedItemBuilder.QueryProcessor).Find( (IQuery) query );
					return classDef.Name;
				}
				else
					return classAttributeValueMetaData.ClassName;
			}
		}

		public string ClassAttributeName				
		{
			get
			{
				if ( classAttributeValueMetaData != null )
					return classAttributeValueMetaData.ClassAttributeName;
				else
					return null;
			}
		}

		public string FullName
		{
			get
			{
				if ( classAttributeValueMetaData != null )
					return classAttributeValueMetaData.FullName;
				else
					return ClassName;
			}
		}

		public IClassValueMetaData RootClassValueMetaData
		{
			get
			{
				// The owning attribute gives the direct owner, whose root is this one's root.
				if ( classAttributeValueMetaData != null )
					return ((ClassValueMetaData) classAttributeValueMetaData.ClassValueMetaData).RootClassValueMetaData;
				else
					return this;
			}
		}

		public IIdentifier Query						
		{
			get
			{
				if ( classAttributeValueMetaData != null )
					return classAttributeValueMetaData.Query;
				else
					return query;
			}
		}

		/// <summary>
		/// Only a root instance stores this flag: embedded instances always read false and reject
		/// writes with InvalidOperationException.
		/// </summary>
		public bool DeleteAppliedClass
		{
			get
			{
				if ( classAttributeValueMetaData == null )
					return deleteAppliedClass;
				else
					return false;
			}
			set
			{
				if ( classAttributeValueMetaData == null )
					deleteAppliedClass = value;
				else
					throw new InvalidOperationException( "Can't set DeleteAppliedClass property on embedded Classes" );
			}
		}

		ArrayAction							arrayAction						= 0;
		public ArrayAction ArrayAction
		{
			get
			{
				return arrayAction;
			}
			set
			{
				arrayAction = value;
			}
		}

		ClassValueArraySelectionPolicy		arraySelectionPolicy;
		string								arraySelectionKey				= null;
		string								arraySelectionValue				= null;
		int									arraySelectionIndex				= -1;

		/// <summary>
		/// Setting an index also switches the policy to INDEX but leaves any earlier key and value
		/// in place.
		/// </summary>
		public int ArraySelectionIndex
		{
			get
			{
				return arraySelectionIndex;
			}
			set
			{
				arraySelectionPolicy = ClassValueArraySelectionPolicy.INDEX;
				arraySelectionIndex = value;
			}
		}

		public ClassValueArraySelectionPolicy ArraySelectionPolicy
		{
			get
			{
				return arraySelectionPolicy;
			}
		}

		public string ArraySelectionKey
		{
			get
			{
				return arraySelectionKey;
			}
		}

		public string ArraySelectionValue
		{
			get
			{
				return arraySelectionValue;
			}
		}

		/// <summary>
		/// For INDEX the value string is parsed with XmlConvert.ToInt32, so "3" selects index 3 and
		/// a non-integer string throws FormatException; key and value are then cleared. Any other
		/// policy stores key and value and keeps the previous index.
		/// </summary>
		public void SetArraySelectionPolicy( ClassValueArraySelectionPolicy arraySelectionPolicy, string arraySelectionKey, string arraySelectionValue )
		{
			this.arraySelectionPolicy = arraySelectionPolicy;
			if ( arraySelectionPolicy != ClassValueArraySelectionPolicy.INDEX )
			{
				this.arraySelectionKey = arraySelectionKey;
				this.arraySelectionValue = arraySelectionValue;
			}
			else
			{
				this.arraySelectionIndex = XmlConvert.ToInt32( arraySelectionValue );
				this.arraySelectionKey = null;
				this.arraySelectionValue = null;
			}
		}

		public IClassAttributeValueMetaData[] ClassAttributeValueMetaData
		{
			get
			{
				return (IClassAttributeValueMetaData[]) classAttributes.ToArray( typeof( IClassAttributeValueMetaData ) );
			}
		}

		public IClassAttributeValueMetaDataBuilder[] ClassAttributeValueMetaDataBuilders
		{
			get
			{
				return (IClassAttributeValueMetaDataBuilder[]) classAttributes.ToArray( typeof( IClassAttributeValueMetaDataBuilder ) );
			}
		}

		/// <summary>
		/// Attributes keep insertion order, and both array properties above return that order as
		/// new arrays.
		/// </summary>
		public IClassAttributeValueMetaDataBuilder AddClassAttribute( string classAttributeName )
		{
			IClassAttributeValueMetaDataBuilder attributeValueData = new ClassAttributeValueMetaData( this, classAttributeName );
			classAttributes.Add( attributeValueData );
			return attributeValueData;
		}
	}
}
