using System;
using System.Globalization;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Query;
using Belnelia.BELRELIO.DataDefinition;
using Belnelia.BELRELIO.UnitOfMeasure;
using Belnelia.BELRELIO.Calculation;

using log4net.Core;

namespace Belnelia.BELRELIO.Class
{
	/// <summary>
	/// Class ClassAttributeValueBuilder
	/// </summary>
	public class ClassAttributeValueBuilder : IClassAttributeValueBuilder, IClassValueBuilderBase
	{
		/// <summary>
		/// Fields follow. The builder holds no value itself: every read and write goes to the
		/// collection builder's cache, keyed by root class ID, uniqueID, parentHashCode and, for
		/// array elements, valueIndex.
		/// </summary>
		private static readonly log4net.ILog diagnosticLog = log4net.LogManager.GetLogger(typeof(ClassAttributeValueBuilder));
		private readonly ClassAttributeValueCollectionBuilder cavcBuilder;
		private IClassDefinition containerClassDef;
		private IClassAttributeDefinition containerClassAttributeDef;
		private IClassDefinition classDef;
		protected IClassAttributeDefinition classAttributeDef;
		private readonly long parentHashCode;
		private readonly int uniqueID;
		private int valueIndex;

		/// <summary>
		/// Constructor
		/// </summary>
		public ClassAttributeValueBuilder(IClassAttributeValueCollectionBuilder cavcBuilder, IClassDefinition containerClassDef, IClassAttributeDefinition containerClassAttributeDef, 
			IClassDefinition classDef, IClassAttributeDefinition classAttributeDef, int uniqueID) : this(cavcBuilder, containerClassDef, containerClassAttributeDef, classDef, classAttributeDef, uniqueID, -1)
		{
		}

		/// <summary>
		/// Constructor for container class value builder unique id may not be part of the uri.
		/// </summary>
		public ClassAttributeValueBuilder(IClassAttributeValueCollectionBuilder cavcBuilder, IClassDefinition containerClassDef, IClassAttributeDefinition containerClassAttributeDef, 
			IClassDefinition classDef, IClassAttributeDefinition classAttributeDef, int uniqueID, int valueIndex)
		{
			// The cast requires the concrete ClassAttributeValueCollectionBuilder, and unlike the
			// array builder the arguments are not null-checked; a null classAttributeDef fails at
			// the IsArray check below.
			this.cavcBuilder = (ClassAttributeValueCollectionBuilder)cavcBuilder;
			this.containerClassDef = containerClassDef;
			this.containerClassAttributeDef = containerClassAttributeDef;
			this.classDef = classDef;
			this.classAttributeDef = classAttributeDef;
			this.uniqueID = uniqueID;
			this.valueIndex = valueIndex;

			// Be sure this instance is not counted as an 'element' if not really an element
			if (!this.classAttributeDef.IsArray && this.valueIndex >= 0)
			{
				this.valueIndex = -1;
			}
			// The parent hash must be computed before InitializeDefaultData, which uses it as part
			// of the cache key.
			this.parentHashCode = ComputeFw11StringHashcode.GetHashCode(this.cavcBuilder.ParentIndexInfo());
			// Initialize default values
			this.InitializeDefaultData();
		}

		/// <summary>
		/// Static method to create default value for attribute and return the default value.
		/// 
		/// This function is designed to be used by the DataAdapter.
		/// </summary>
		public static object CreateDefaultValue(IQueryProcessor queryProcessor, Type valueType, string defaultValueString, bool throwException)
		{
			// An empty or null string, or a type not listed, gives null; a parse failure also
			// gives null unless throwException is true.
			object defaultValue = null;
			if (defaultValueString != null && defaultValueString.Length > 0)
			{
				try
				{
					if (valueType == typeof(string))
					{
						defaultValue = defaultValueString;
					}
					else if (valueType == typeof(bool))
					{
						defaultValue = Boolean.Parse(defaultValueString);
					}
					else if (valueType == typeof(double))
					{
						// Numbers and dates are parsed with the invariant culture, so stored
						// defaults always use '.' as decimal separator, e.g. "2.5" gives 2.5 on
						// every machine.
						defaultValue = Double.Parse(defaultValueString, CultureInfo.InvariantCulture);
					}
					else if (valueType == typeof(int))
					{
						defaultValue = Int32.Parse(defaultValueString, CultureInfo.InvariantCulture);
					}
					else if (valueType == typeof(DateTime))
					{
						defaultValue = DateTime.Parse(defaultValueString, CultureInfo.InvariantCulture);
					}
					else if (valueType == typeof(IIdentifier))
					{
						defaultValue = RepositoryQueryFactory.Instance.ParseIdentifier(defaultValueString);
					}
					else if (valueType == typeof(IUriValue))
					{
						defaultValue = new UriValue(queryProcessor, defaultValueString);
					}
					else if (valueType == typeof(IUriContextValue))
					{
						defaultValue = new UriContextValue(queryProcessor, defaultValueString);
					}
					else if (valueType == typeof(IUriNavigateValue))
					{
						defaultValue = new UriNavigateValue(queryProcessor, defaultValueString);
					}
					else if (valueType == typeof(IDynamicDefinitionString))
					{					
						defaultValue = DynamicDefinition.Parse(queryProcessor, defaultValueString, typeof(string));
					}
					else if (valueType == typeof(IDynamicDefinitionDouble))
					{					
						defaultValue = DynamicDefinition.Parse(queryProcessor, defaultValueString, typeof(double));
					}
					else if (valueType == typeof(IDynamicDefinitionInteger))
					{					
						defaultValue = DynamicDefinition.Parse(queryProcessor, defaultValueString, typeof(int));
					}
				}
				catch (Exception ex)
				{
					if (throwException)
					{
						// Rethrowing with "throw ex" resets the exception's stack trace to this
						// method.
						throw ex;
					}
				}
			}
			return defaultValue;
		}

		/// <summary>
		/// Initialize the default value and default UOM when neither value nor UOM is set
		/// </summary>
		protected virtual void InitializeDefaultData()
		{
			// Do not assign default data on reference member types
			if (!this.classAttributeDef.IsReferenceAttribute)
			{
				int uomID = 0;
				object defaultValue = null;

				// Get the value type
				Type type = classAttributeDef.ValueType;

				// Defaults apply only when both value and unit are still unset, so a cached entry
				// that already exists, for example on a rebuilt builder, is never overwritten.
				if (this.Value == null && UnitOfMeasureID == 0)
				{
					// Set the UOMID for doubles and dynamic definition doubles
					if (type == typeof(double) || type == typeof(IDynamicDefinitionDouble))
					{
						// Only double and dynamic-double attributes carry a default unit; for
						// other types uomID stays 0 and no unit is written.
						uomID = classAttributeDef.DefaultUOMID;
					}

					// Retrieve the default value now
					int rootClassDefinitionID = this.RootClassDefinitionID;
					// The default value is written straight into the cache, bypassing the Value
					// setter, so read-only attributes still get their default and no
					// ResetClassValuesID occurs.
					defaultValue = classAttributeDef.GetDefaultValue(true);
					if (uomID != 0)
					{
						if (valueIndex == -1)
						{
							this.cavcBuilder.ReplaceUomID(rootClassDefinitionID, uniqueID, parentHashCode, uomID);
						}
						else
						{
							this.cavcBuilder.ReplaceUomID(rootClassDefinitionID, uniqueID, parentHashCode, valueIndex, uomID);
						}
					}
					if (defaultValue != null)
					{
						if (valueIndex == -1)
						{
							this.cavcBuilder.ReplaceDataEntry(rootClassDefinitionID, uniqueID, parentHashCode, defaultValue);
						}
						else
						{
							this.cavcBuilder.ReplaceDataEntry(rootClassDefinitionID, uniqueID, parentHashCode, valueIndex, defaultValue);
						}
					}
				}
			}
		}

		#region Cache Related

		/// <summary>
		/// Get the query processor to use with this class value builder
		/// </summary>
		public IQueryProcessor QueryProcessor { get { return this.cavcBuilder.QueryProcessor; } }

		/// <summary>
		/// Get the Class that has the attribute being managed
		/// </summary>
		public IClassDefinition RootClassDefinition
		{
			get 
			{
				if (containerClassDef == null)
					return this.classDef;
				else
					return cavcBuilder.RootClassDefinition;
			}
		}

		/// <summary>
		/// Get the Class definition ID of the class that has the attribute being managed
		/// </summary>
		public int RootClassDefinitionID
		{
			get { return this.RootClassDefinition.ID; }
		}

		/// <summary>
		/// Get the class definition; it can not be changed
		/// </summary>
		public IClassDefinition ClassDefinition
		{
			get { return classDef; }
			set
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "ClassDefinition", new InvalidOperationException("Class Definition can not be changed on ClassAttributeValueBuilder."));
			}
		}

		/// <summary>
		/// Get the class definition ID; it can not be changed
		/// </summary>
		public int ClassDefinitionID
		{
			get { return ((IIdentity)classDef).ID; }
			set
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "ClassDefinitionID", new InvalidOperationException("Class Definition can not be changed on ClassAttributeValueBuilder."));
			}
		}

		/// <summary>
		/// Get the class attribute definition; it can not be changed
		/// </summary>
		public IClassAttributeDefinition ClassAttributeDefinition
		{
			get { return classAttributeDef; }
			set
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "ClassAttributeDefinition", new InvalidOperationException("Class Attribute Definition can not be changed on ClassAttributeValueBuilder."));
			}
		}

		/// <summary>
		/// Get the class attribute definition ID; it can not be changed
		/// </summary>
		public int ClassAttributeDefinitionID
		{
			get { return ((IIdentity)classAttributeDef).ID; }
			set
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "ClassAttributeDefinitionID", new InvalidOperationException("Class Attribute Definition can not be changed on ClassAttributeValueBuilder."));
			}
		}

		#endregion

		#region IClassAttributeValue Members

		/// <summary>
		/// Get the containing class definition
		/// </summary>
		public IClassDefinition ContainerClassDefinition
		{
			get { return containerClassDef; }
		}

		/// <summary>
		/// Get the containing class definition ID or 0 if null
		/// </summary>
		public int ContainerClassDefinitionID
		{
			get { return (containerClassDef == null) ? 0 : containerClassDef.ID; }
		}

		/// <summary>
		/// Get the containing class attribute definition ID or 0 if null
		/// </summary>
		public int ContainerClassAttributeDefinitionID
		{
			get { return (containerClassAttributeDef == null) ? 0 : containerClassAttributeDef.ID; }
		}

		/// <summary>
		/// Get the containing class attribute definition
		/// </summary>
		public IClassAttributeDefinition ContainerClassAttributeDefinition
		{
			get { return containerClassAttributeDef; }
		}

		public int UniqueID
		{
			get { return uniqueID; }
		}

		public long ParentHashCode
		{
			get { return parentHashCode; }
		}

		/// <summary>
		/// Clear cached data in table AttributeDataCollection.
		/// This should be called when a class instance is deleted.
		/// </summary>
		public void DeleteCachedData()
		{
			// A valueIndex of -1 means a single value; otherwise only this element's cached entry
			// is cleared.
			if (valueIndex == -1)
			{
				this.cavcBuilder.ClearDataEntries(this.RootClassDefinitionID, this.uniqueID, this.parentHashCode);
			}
			else
			{
				this.cavcBuilder.ClearDataEntries(this.RootClassDefinitionID, this.uniqueID, this.parentHashCode, this.valueIndex);
			}
		}

		/// <summary>
		/// Converts the value to the required value type. The String class is the only generic one
		/// capable of enforcing type conversion.
		/// Throw an error if the value is not convertible.
		/// </summary>
		private object ConvertClassAttributeValue(object valueToConvert)
		{
			object value = valueToConvert;
			// Get the value type
			Type type = this.classAttributeDef.ValueType;
			// Attempt conversion if value to convert is not convertible by assignment
			if (!type.Equals(typeof(IClassAttributeStatusIndicator)) &&
				!type.Equals(typeof(ICalculationDefinition)) &&
				!typeof(IUriValue).IsAssignableFrom(type) &&
				(value != null && !type.IsAssignableFrom(value.GetType())))
			{
				return CreateDefaultValue(this.QueryProcessor, type, value.ToString(), true);
			}
			return value;
		}

		/// <summary>
		/// Determine and return the referenced class attribute value builder
		/// </summary>
		/// <returns>May be null</returns>
		private IClassAttributeValueBuilder ReferencedClassAttributeValueBuilder()
		{
			IClassAttributeValueBuilder attributeValueBuilder = null;
			char[] charSplit = { '.' };
			// ReferencedAttribute is read as "Class.Attr" or "Class.Sub.Attr": the first segment
			// names a class, the rest walk its attribute values.
			string[] values = this.ClassAttributeDefinition.ReferencedAttribute.Split(charSplit);
			// Create a TypeQualifiedName, extend the basic Name builder
			IQuery query = new TypeQualifiedName(typeof(IClassDefinition), values[0]);
			// Search for the first class
			IClassDefinition existingClassDefinition = (IClassDefinition)this.QueryProcessor.Find(query);
			// Does referenced class exist, and is it part of this instance
			if (existingClassDefinition != null)
			{
				// Get outside classed item as a parent
				ClassedItemBuilder classedItemBuilder = cavcBuilder.ClassValueBuilderInstance.ClassedItemBuilderInstance;
				// Is existing builder 'inside' the outer parent
				if (classedItemBuilder != null)
				{
					// The reference resolves only if the referenced class is already added to the
					// same classed item; otherwise null is returned.
					if (((ClassValueCollectionBuilder)classedItemBuilder.ClassValues).Find(existingClassDefinition.ID) != null)
					{
						// Get the ClassValueBuilder associated with this container class or return null if none are found
						IClassValueBuilder parentValueBuilder = ((ClassValueCollectionBuilder)classedItemBuilder.ClassValues).Find(existingClassDefinition.ID);
						// Perform reset if intermediate ClassValueBuilder is needed
						if (parentValueBuilder != null)
						{
							// Modify is called before walking the path, so even a read of a
							// reference attribute goes through the modify path of the referenced
							// class value.
							parentValueBuilder = classedItemBuilder.ClassValues.Modify(parentValueBuilder.ClassDefinitionID);
							// Nested class values move the walk down one level; an attribute
							// builder is taken only at the last segment, and a missing segment
							// ends the walk with null.
							for (int i = 1; i < values.Length; i++)
							{
								IClassValueBuilderBase classValueBuilderBase = parentValueBuilder.ClassAttributeValues.Find(values[i]);
								if (classValueBuilderBase == null)
								{
									break;
								}
								if ((i < (values.Length)))
								{
									if (classValueBuilderBase is IClassValueBuilder)
									{
										parentValueBuilder = (IClassValueBuilder)classValueBuilderBase;
									}
									else if ((i == (values.Length - 1)) && (classValueBuilderBase is IClassAttributeValueBuilder))
									{
										attributeValueBuilder = (IClassAttributeValueBuilder)classValueBuilderBase;
									}
								}
							}

							return attributeValueBuilder;
						}
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Get or Set the value to this Class Attribute which may be stored in memory or a persisted storage device.
		/// </summary>
		public object Value
		{
			get
			{
				if (this.ClassAttributeDefinition.IsReferenceAttribute)
				{
					IClassAttributeValueBuilder attributeValueBuilder = this.ReferencedClassAttributeValueBuilder();
					if (attributeValueBuilder != null)
					{
						return attributeValueBuilder.Value;
					}
					// class not found, return null
					return null;
				}

				// Array elements read from the indexed cache key; single values from the unindexed
				// one.
				if (valueIndex == -1)
				{
					return this.cavcBuilder.GetDataEntry(this.RootClassDefinitionID, this.uniqueID, this.parentHashCode);
				}
				else
				{
					return this.cavcBuilder.GetDataEntry(this.RootClassDefinitionID, this.uniqueID, this.parentHashCode, valueIndex);
				}

			}
			set
			{
				// Read-only attributes throw on any write, reference ones included; defaults are
				// written only through InitializeDefaultData.
				if (!this.ClassAttributeDefinition.ReadOnly)
				{
					// Handle Reference Attributes
					if (this.ClassAttributeDefinition.IsReferenceAttribute)
					{
						// Get the referenced class by value
						IClassAttributeValueBuilder attributeValueBuilder = this.ReferencedClassAttributeValueBuilder();
						if (attributeValueBuilder != null)
						{
							attributeValueBuilder.Value = value;
						}
						else
						{
							// Writing a reference attribute whose target class is not part of the
							// item throws, while reading it returns null.
							throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "ClassAttributeValue Set", new InvalidOperationException(String.Format("ClassAttribute: '{0}': Referenced Class '{1}' has not been added to this instance",
								this.ClassAttributeDefinition.Name, this.ClassAttributeDefinition.ReferencedAttribute)));
						}
						return;
					}
					// Conversion happens before the cache write, so a value that cannot be
					// converted throws and leaves the stored value unchanged.
					object valueToSave = this.ConvertClassAttributeValue(value);
					if (valueIndex == -1)
					{
						this.cavcBuilder.ReplaceDataEntry(this.RootClassDefinitionID, this.uniqueID, this.parentHashCode, valueToSave);
					}
					else
					{
						this.cavcBuilder.ReplaceDataEntry(this.RootClassDefinitionID, this.uniqueID, this.parentHashCode, valueIndex, valueToSave);
					}
					this.cavcBuilder.ResetClassValuesID();
				}
				else
				{
					throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "ClassAttributeValue Set", new InvalidOperationException("The value on a readonly Class Attribute can not be changed."));
				}
			}
		}

		/// <summary>
		/// Get or Set the Unit Of Measure ID associated with the value in this Class Attribute
		/// </summary>
		public int UnitOfMeasureID
		{
			get
			{
				// Reference attributes report the unit of the referenced attribute, or 0 when it
				// cannot be resolved.
				if (this.ClassAttributeDefinition.IsReferenceAttribute)
				{
					IClassAttributeValueBuilder attributeValueBuilder = this.ReferencedClassAttributeValueBuilder();
					if (attributeValueBuilder != null)
					{
						return attributeValueBuilder.UnitOfMeasureID;
					}
					// class not found, return 0
					return 0;
				}

				if (valueIndex == -1)
				{
					return this.cavcBuilder.GetUomID(this.RootClassDefinitionID, this.uniqueID, this.parentHashCode);
				}
				else
				{
					return this.cavcBuilder.GetUomID(this.RootClassDefinitionID, this.uniqueID, this.parentHashCode, valueIndex);
				}
			}
			// Unlike Value, the unit can be set even on a read-only attribute.
			set
			{
				// Handle Reference Attributes
				if (this.ClassAttributeDefinition.IsReferenceAttribute)
				{
					// Get the referenced class by value
					IClassAttributeValueBuilder attributeValueBuilder = this.ReferencedClassAttributeValueBuilder();
					if (attributeValueBuilder != null)
					{
						attributeValueBuilder.UnitOfMeasureID = value;
					}
					else
					{
						throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "UnitOfMeasureID Set", new InvalidOperationException(String.Format("ClassAttribute: '{0}': Referenced Class '{1}' has not been added to this instance",
							this.ClassAttributeDefinition.Name, this.ClassAttributeDefinition.ReferencedAttribute)));
					}
					return;
				}

				if (valueIndex == -1)
				{
					this.cavcBuilder.ReplaceUomID(this.RootClassDefinitionID, this.uniqueID, this.parentHashCode, value);
				}
				else
				{
					this.cavcBuilder.ReplaceUomID(this.RootClassDefinitionID, this.uniqueID, this.parentHashCode, valueIndex, value);
				}
				this.cavcBuilder.ResetClassValuesID();
			}
		}

		/// <summary>
		/// Get or Set the UnitOfMeasure used in this instance
		/// </summary>
		public IUnitOfMeasureDefinition UnitOfMeasure
		{
			get
			{
				int id = this.UnitOfMeasureID;
				// A unit ID of 0 means no unit, so no lookup is made and null is returned.
				if (id != 0)
				{
					ITypeQualifiedIdentifier identity = new TypeQualifiedIdentifier(typeof(IUnitOfMeasureDefinition), id);
					return (IUnitOfMeasureDefinition)QueryProcessor.Find(identity);
				}
				return null;
			}
			// Assigning null clears the unit by storing 0.
			set { this.UnitOfMeasureID = (value == null) ? 0 : ((IIdentity)value).ID; }
		}

		/// <summary>
		/// Gets the QuantityTypeID
		/// </summary>
		public int QuantityTypeID
		{
			get { return classAttributeDef.QuantityTypeID; }
		}

		/// <summary>
		/// Gets the QuantityType
		/// </summary>
		public IQuantityTypeDefinition QuantityType
		{
			get { return classAttributeDef.QuantityType; }
		}

		#endregion

		#region IClassAttributeValueArrayBuilder Members

		/// <summary>
		/// Returns true if associated with an array, else returns false
		/// </summary>
		public bool IsElement
		{
			// Only builders created with an index for an array attribute count as elements; the
			// constructor forces -1 for everything else.
			get { return this.valueIndex >= 0; }
		}

		/// <summary>
		/// If IsElement returns an index (0 or greater), else -1 is returned
		/// </summary>
		public int ElementIndex
		{
			get { return this.valueIndex; }
		}

		/// <summary>
		/// Gets the SortIndex
		/// </summary>
		public int SortIndex
		{
			get 
			{
				return (classAttributeDef != null) ? classAttributeDef.SortIndex : 0; 
			}
		}

		#endregion

	}
}
