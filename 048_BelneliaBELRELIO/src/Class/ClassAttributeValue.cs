/*
 * Holds one attribute value of a classed item, built from its class attribute definition and its
 * place in the owning collection. The constructor copies the definition IDs and computes a hash of
 * the collection's parent index info. It then loads the value once from the classed item's data,
 * or records a dotted reference path to follow later. Definitions, units of measure, referenced
 * values and live data values are fetched through the collection's query processor when asked for.
 * Class definitions and resolved references are cached after their first successful lookup.
 * Identifier values can be resolved to repository items, and equality and hashing are based on the
 * definition IDs and the stored value.
 */
using System;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.DataDefinition;
using Belnelia.BELRELIO.UnitOfMeasure;
using log4net;
using log4net.Core;
using System.Text;

namespace Belnelia.BELRELIO.Class
{
	/// <summary>
	/// Represents the value of a class attribute.  Each instances of the ClassedItem has an instances of
	/// this object as defined by its class definition.
	/// </summary>
	public class ClassAttributeValue : IClassAttributeValue
	{
		/// <summary>
		/// Owning collection, cast to the concrete type; it supplies the classed item, the query
		/// processor, the path names and the parent index info that all lookups below depend on.
		/// </summary>
		protected ClassAttributeValueCollection cavCollection;
		protected readonly int rootClassDefID = 0;
		protected readonly int containerClassDefID = 0;
		protected readonly int containerClassAttributeDefinitionID = 0;
		protected readonly int classDefID = 0;
		protected readonly int classAttributeDefID = 0;
		protected readonly object classAttributeValue = null;
		protected readonly bool classAttributeValueInitialized = false;
		protected readonly int unqID = 0;
		protected readonly long parentHash = 0;
		protected readonly int sortIdx;
		protected readonly string referenceClassAttribute = null;
		/// <summary>
		/// Cache for the referenced attribute value, filled by LookupClassAttributeValue once the
		/// referenced class definition is found.
		/// </summary>
		protected IClassAttributeValue refClassAttributeValue = null;

		/// <summary>
		/// Lazily cached by the ClassDefinition property; a null lookup result is not cached, so
		/// the lookup is tried again on the next read.
		/// </summary>
		private IClassDefinition classDefinition = null;
		/// <summary>
		/// Zero means the key has not been computed yet; a real hash of zero is recomputed on every
		/// read.
		/// </summary>
		private int uniqueKey = 0;

		/// <summary>
		/// Uses the definition's own UniqueID as the unique ID when no explicit one is given.
		/// </summary>
		public ClassAttributeValue(IClassAttributeValueCollection cavCollection, IClassDefinition rootClassDef, IClassDefinition containerClassDef,
											 IClassAttributeDefinition containerClassAttributeDef, IClassAttributeDefinition classAttributeDefinition) :
			this(cavCollection, rootClassDef, containerClassDef, containerClassAttributeDef, classAttributeDefinition, classAttributeDefinition.UniqueID)
		{ }
		/// <summary>
		/// Field initializers run before the constructor body, so this is -1 before
		/// InitializeClassAttributeValue runs; it stays -1 unless a default value was used, and -1
		/// tells UnitOfMeasureID to ask the classed item for the unit instead.
		/// </summary>
		private int readonlyUomID = -1;
		public ClassAttributeValue(IClassAttributeValueCollection cavCollection, IClassDefinition rootClassDef, IClassDefinition containerClassDef,
											 IClassAttributeDefinition containerClassAttributeDef, IClassAttributeDefinition classAttributeDefinition, int uniqueID)
		{

			// The cast throws InvalidCastException if the collection is any other
			// IClassAttributeValueCollection implementation.
			this.cavCollection = (ClassAttributeValueCollection)cavCollection;

			rootClassDefID = rootClassDef.ID;

			// A missing container leaves its ID at 0, which is then passed on to child class
			// values and used for ContainerClassDefinition lookups.
			if (containerClassDef != null)
			{
				containerClassDefID = containerClassDef.ID;
			}

			if (containerClassAttributeDef != null)
			{
				containerClassAttributeDefinitionID = containerClassAttributeDef.ID;
			}
			classDefID = classAttributeDefinition.ClassDefinitionID;
			classAttributeDefID = classAttributeDefinition.ID;
			sortIdx = classAttributeDefinition.SortIndex;
			unqID = uniqueID;
			// Together with rootClassDefID and unqID, this hash is the key for reading the stored
			// data value and unit of measure from the classed item.
			parentHash = ComputeFw11StringHashcode.GetHashCode(this.cavCollection.ParentIndexInfo());
			classAttributeValueInitialized = true;

			// Reference attributes keep no value of their own; Value and UnitOfMeasureID follow
			// referenceClassAttribute at read time instead.
			if (!classAttributeDefinition.IsReferenceAttribute)
			{
				classAttributeValue = InitializeClassAttributeValue(classAttributeDefinition);
			}
			else
			{
				referenceClassAttribute = classAttributeDefinition.ReferencedAttribute;
			}
		}

		/// <summary>
		/// Pull the Class Attribute Value Data from the ClassedItem and initialize the 
		/// ClassAttributeValue with it.
		/// </summary>
        protected virtual object InitializeClassAttributeValue(IClassAttributeDefinition classAttributeDefinition)
        {
            object obj = null;

			 // Class-typed attributes become nested ClassValue objects whose name is prefixed with
			 // the base attribute name, such as "Base.Name" when a base name exists, or just
			 // "Name" when it is empty.
			 if (classAttributeDefinition.ValueType == typeof(IClassDefinition))
           {

				string baseClassAttributeName = cavCollection.ClassValueInstance.BaseClassAttributeName;
				if ((baseClassAttributeName != null) && (baseClassAttributeName.Length > 0))
				{
					baseClassAttributeName += ".";
				}
				if (classAttributeDefinition.IsArray)
                {
					// For class arrays the stored data value holds the element count; anything
					// other than a boxed int leaves obj null, so Value later falls back to the
					// definition's default.
					object objCount = cavCollection.ClassedItemInstance.ClassValueData.GetDataValue(rootClassDefID, unqID, parentHash);

					if (objCount != null && objCount.GetType() == typeof(int))
					{
						int count = (int)objCount;
						object[] objarray = new object[count];
						for (int i = 0; i < count; i++)
						{
							// Each element gets its index i, so for a stored count of 3, elements
							// 0, 1 and 2 share the same name and IDs and differ only by index.
							objarray[i] = new ClassValue(cavCollection.ClassValueInstance.ClassValueCollection, cavCollection,
							baseClassAttributeName + classAttributeDefinition.Name, rootClassDefID, containerClassDefID,
							containerClassAttributeDefinitionID, classAttributeDefinition.ReferencedClassID, unqID, i);
						}
						obj = objarray;
					}
				}
                else
                {
					obj = new ClassValue(cavCollection.ClassValueInstance.ClassValueCollection, cavCollection,
                    baseClassAttributeName + classAttributeDefinition.Name, rootClassDefID, containerClassDefID,
                    containerClassAttributeDefinitionID, classAttributeDefinition.ReferencedClassID, unqID);
                }
            }
            else
            {
                // Read-only attributes skip stored data entirely and always take the default value
                // below.
                if (!classAttributeDefinition.ReadOnly)
                {
                    obj = cavCollection.ClassedItemInstance.GetDataValue(rootClassDefID, unqID, parentHash);
                }

                if (obj == null)
                {
                    // Taking the default also fixes the unit to the definition's default unit. For
                    // example, a writable attribute with no stored data gets both the default
                    // value and DefaultUOMID, while one with stored data keeps readonlyUomID at
                    // -1.
                    obj = classAttributeDefinition.GetDefaultValue(true);
                    readonlyUomID = classAttributeDefinition.DefaultUOMID;
                }
            }

            // URI values are rebuilt around this item's query processor and the item itself,
            // keeping only their string; ClassedItemInstance must be a TimespanElement and an
            // IRepositoryItem for these casts to succeed.
            if (obj != null && typeof(IUriValue).IsAssignableFrom(this.ClassAttributeDefinition.ValueType))
            {
                if (this.ClassAttributeDefinition.IsArray && obj is object[] _thobj)
                {
                    for (int i = 0; i < _thobj.Length; i++)
                    {
                        object item = _thobj[i];
                        if (item is IUriValue _thobj1)
                        {
                            // A blank or whitespace URI string turns the element into null; null
                            // then matches no branch below and is stored back as null.
                            if (_thobj1 != null && string.IsNullOrWhiteSpace(_thobj1.GetString()))
                            {
                                _thobj1 = null;
                            }
                            if (_thobj1 is IUriContextValue)
                            {
                                _thobj1 = new UriContextValue((IQueryProcessor)((TimespanElement)ClassedItemInstance).QueryProcessor, (IRepositoryItem)ClassedItemInstance, _thobj1.GetString());
                            }
                            else if (_thobj1 is IUriNavigateValue)
                            {
                                _thobj1 = new UriNavigateValue((IQueryProcessor)((TimespanElement)ClassedItemInstance).QueryProcessor, (IRepositoryItem)ClassedItemInstance, _thobj1.GetString());
                            }
                            else if (_thobj1 != null)
                            {
                                _thobj1 = new UriValue((IQueryProcessor)((TimespanElement)ClassedItemInstance).QueryProcessor, (IRepositoryItem)ClassedItemInstance, _thobj1.GetString());
                            }

                            _thobj[i] = _thobj1;
                        }
                    }

                }
                else if (obj is IUriValue _obj)
                {
                    // A blank scalar URI makes obj null, so none of the following type checks
                    // match and null is returned.
                    if (_obj != null && string.IsNullOrWhiteSpace(_obj.GetString()))
                    {
                        obj = null;
                    }
                    if (obj is IUriContextValue)
                    {
                        obj = new UriContextValue((IQueryProcessor)((TimespanElement)ClassedItemInstance).QueryProcessor, (IRepositoryItem)ClassedItemInstance, ((IUriValue)obj).GetString());
                    }
                    else if (obj is IUriNavigateValue)
                    {
                        obj = new UriNavigateValue((IQueryProcessor)((TimespanElement)ClassedItemInstance).QueryProcessor, (IRepositoryItem)ClassedItemInstance, ((IUriValue)obj).GetString());
                    }
                    else if (obj is IUriValue)
                    {
                        obj = new UriValue((IQueryProcessor)((TimespanElement)ClassedItemInstance).QueryProcessor, (IRepositoryItem)ClassedItemInstance, ((IUriValue)obj).GetString());
                    }
                }
            }
            return obj;
        }

		/************************************************/
		/* Implementation of the IClassAttributeValue	*/
		/* interface.                                   */
		/************************************************/

		#region IClassAttributeValue Implemenation

		/// <summary>
		///		An integer value that defines the order this Class Attribute is to be displayed.  This value can
		///		be used a UI components to determine sort order.
		/// </summary>
		public int SortIndex
		{
			get
			{
				return sortIdx;
			}
		}

		/// <summary>
		///		The ClassedItem this ClassAttributeValue is defined for.
		/// </summary>
		public ClassedItem ClassedItemInstance
		{
			get
			{
				return cavCollection.ClassedItemInstance;
			}
		}

		/// <summary>
		///		The Definition Path stored in a ClassAttributeValue.  This path contains the Class Definition Name and
		///		all of the Class Attribute names and indexes in the definition path for the Class Attribute Value.
		/// </summary>
		public string DefiningDefinitionPath
		{
			get
			{
				// Passing a second true flag asks the collection for the defining definition path,
				// which UniqueKey hashes.
				return cavCollection.FullName(unqID, true, true);
			}
		}

		/// <summary>
		///		The Instance Path stored in a ClassAttributeValue.  Contains the class name and attribute names and indexes 
		///		in the instance call path for the Class Attribute Value.
		/// </summary>
		public string Path
		{
			get
			{
				return cavCollection.FullName(unqID, true);
			}
		}

		/// <summary>
		///		The FullName stored in a ClassAttributeValue.
		/// </summary>
		public string FullName
		{
			get
			{
				return cavCollection.FullName(unqID, false);
			}
		}

		public string ParentIndexInfo()
		{
			return cavCollection.ParentIndexInfo();
		}

		public long ParentHashCode
		{
			get
			{
				return parentHash;
			}
		}

		public int UniqueID
		{
			get
			{
				return unqID;
			}
		}

		public IUnitOfMeasureDefinition UnitOfMeasure
		{
			get
			{
				// Reading through UnitOfMeasureID lets reference attributes report the unit of the
				// attribute they point to.
				int uomID = UnitOfMeasureID; // Done to cover reference class attributes.
				// Only positive IDs are looked up; 0 or -1 gives null.
				if (uomID > 0)
				{
					ITypeQualifiedIdentifier ident = new TypeQualifiedIdentifier(typeof(IUnitOfMeasureDefinition), uomID);
					return (IUnitOfMeasureDefinition)QueryProcessor.Find(ident);
				}
				return null;
			}
		}

		public int UnitOfMeasureID
		{
			get
			{
				// For references, the unit comes from the resolved attribute, or 0 when the
				// reference cannot be resolved.
				if (referenceClassAttribute != null)
				{
					IClassAttributeValue cav = LookupClassAttributeValue();
					if (cav != null)
					{
						return cav.UnitOfMeasureID;
					}
					return 0;
				}
				// -1 means the value came from stored data, so the unit is read from the classed
				// item using the same three-part key as the value.
				if (readonlyUomID == -1) { 
					return cavCollection.ClassedItemInstance.GetUomID(rootClassDefID, unqID, parentHash);
				}
				return readonlyUomID;
			}
		}

		public IQueryProcessor QueryProcessor
		{
			get
			{
				return cavCollection.QueryProcessor;
			}
		}

		public int ClassDefinitionID
		{
			get
			{
				return classDefID;
			}
		}

		public int RootClassDefinitionID
		{
			get
			{
				return rootClassDefID;
			}
		}

		public IClassDefinition ClassDefinition
		{
			get
			{
				if (classDefinition == null)
				{
					// Repositories derived from ClassedItemRepositoryBase are asked directly
					// through FindClassDefinition; any other query processor gets a typed
					// identifier query.
					if (QueryProcessor is ClassedItemRepositoryBase)
					{
						classDefinition = ((ClassedItemRepositoryBase)(QueryProcessor)).FindClassDefinition(classDefID);
					}
					else
					{
						ITypeQualifiedIdentifier ident = new TypeQualifiedIdentifier(typeof(IClassDefinition), classDefID);
						classDefinition = (IClassDefinition)QueryProcessor.Find(ident);
					}
				}
				return classDefinition;
			}
		}

		public int ClassAttributeDefinitionID
		{
			get
			{
				return classAttributeDefID;
			}
		}

		public IClassAttributeDefinition ClassAttributeDefinition
		{
			get
			{
				IClassDefinition cd = ClassDefinition;
				if (cd != null)
				{
					// Returns null when the class definition cannot be found, which ToString
					// relies on by catching the resulting failure.
					return cd.ClassAttributeDefinitions.Find(classAttributeDefID);
				}
				return null;
			}
		}

		public IClassDefinition ContainerClassDefinition
		{
			get
			{
				// Not cached, so each read queries again; with no container the ID is 0.
				ITypeQualifiedIdentifier ident = new TypeQualifiedIdentifier(typeof(IClassDefinition), containerClassDefID);
				return (IClassDefinition)QueryProcessor.Find(ident);
			}
		}

		public int ContainerClassDefinitionID
		{
			get
			{
				return containerClassDefID;
			}
		}

		/// <summary>
		/// Resolves a dotted path: the first segment names a class definition, and each later
		/// segment names an attribute within the current class value. For example,
		/// "Pump.Motor.Rating" finds class "Pump", takes the item's class value for it, finds
		/// "Motor", descends into it if its value is a class value, then finds "Rating". A segment
		/// whose value is not a class value leaves the search in the same class value. A
		/// one-segment path or a missing class value yields null. The result, even null, is cached
		/// once the class definition is found.
		/// </summary>
		private IClassAttributeValue LookupClassAttributeValue()
		{
			if (refClassAttributeValue == null)
			{
				char[] separator = { '.' };
				string[] separtedStrings = referenceClassAttribute.Split(separator);

				IQuery ident = new TypeQualifiedName(typeof(IClassDefinition), separtedStrings[0]);
				IClassDefinition cd = (IClassDefinition)QueryProcessor.Find(ident);

				if (cd != null)
				{
					IClassAttributeValue classAttrValue = null;
					IClassValue cv = ClassedItemInstance.ClassValues.Find(cd.ID);
					if (cv != null)
					{
						for (int i = 1; i < separtedStrings.Length; i++)
						{
							classAttrValue = cv.ClassAttributeValues.Find(separtedStrings[i]);
							// Stops at the first missing segment, leaving null as the result.
							if (classAttrValue == null) break;
							if (classAttrValue.Value is IClassValue)
							{
								cv = (IClassValue)classAttrValue.Value;
							}
						}
					}
					refClassAttributeValue = classAttrValue;
				}

			}
			return refClassAttributeValue;
		}

		/// <summary>
		///		The value of this Class Attribute within a specific ClassedItem.
		/// </summary>
		public virtual object Value
		{
			get
			{
				// A stored value wins. Otherwise a reference is followed, or the definition's
				// current default is returned because the constructor always marks the value as
				// initialized.
				if (classAttributeValue == null)
				{
					if (referenceClassAttribute != null)
					{
						IClassAttributeValue cav = LookupClassAttributeValue();
						if (cav != null)
						{
							return cav.Value;
						}
						return null;
					}
					else
					{
						if (!classAttributeValueInitialized)
						{
							return cavCollection.ClassedItemInstance.GetDataValue(rootClassDefID, unqID, parentHash);
						}
						else
						{
							return ClassAttributeDefinition.DefaultValue;
						}
					}
				}
				else
				{
					return classAttributeValue;
				}
			}
		}

		public int UniqueKey
		{
			get
			{
				if (uniqueKey == 0)
				{
					// Hashes "{item Guid}.{defining path}"; GetLiveDataValue matches this number
					// against data definitions' external keys.
					uniqueKey = String.Format("{0}.{1}",
						((TimespanElement)ClassedItemInstance).Guid, DefiningDefinitionPath).GetHashCode();
				}
				return uniqueKey;
			}
		}

		public int UniqueKeyForIndex(int index)
		{
			// Array elements use "{Guid}.{path}[{index}]", so each element maps to its own data
			// definition.
			return string.Format("{0}.{1}[{2}]", 
				((TimespanElement)ClassedItemInstance).Guid, DefiningDefinitionPath, index).GetHashCode();
		}

		private IDataValue GetLiveDataValue(ClassedItemRepositoryBase classedRepo, int uniqueKey)
		{
			IDataDefinitionCollection ddc = null;
			IDataDefinition dd = null;
			// Collections are searched in order, and the first one holding a definition with this
			// external key supplies the value.
			foreach (IDataDefinitionCollection curDDC in classedRepo.DataDefinitionCollections)
			{
				dd = curDDC.LookupByExternalKey(uniqueKey);
				if (dd != null)
				{
					ddc = curDDC;
					break;
				}
			}
			if (dd != null)
			{
				return ddc.DataValue(dd.ID, true);
			}
			return null;
		}

		public virtual object LiveValue
		{
			get
			{
				// Live values exist only for dynamic-definition attribute types on a
				// ClassedItemRepositoryBase; every other case returns null.
				if (typeof(IDynamicDefinition).IsAssignableFrom(ClassAttributeDefinition.ValueType))
				{
					IQueryProcessor checkIC = ((TimespanElement)ClassedItemInstance).QueryProcessor;
					if (checkIC is ClassedItemRepositoryBase)
					{
						object val = Value;
						if (val is IDynamicDefinition)
						{
							int uniqueKey = UniqueKey;
							return GetLiveDataValue((ClassedItemRepositoryBase)checkIC, uniqueKey);
						}
						if (val is object[])
						{
							bool haveDynamics = false;
							// Elements that are not dynamic definitions, or that have no live
							// value, stay null in the result array.
							IDataValue[] results = new IDataValue[((object[])val).Length];
							for(int i = 0; i < ((object[])val).Length; i++)
							{
								if (((object[])val)[i] is IDynamicDefinition)
								{
									int uniqueKey = UniqueKeyForIndex(i);
									results[i] = GetLiveDataValue((ClassedItemRepositoryBase)checkIC, uniqueKey);
									if (results[i] != null)
									{
										haveDynamics = true;
									}
								}
							}
							// The array is returned only if at least one element produced a live
							// value; otherwise the whole result is null.
							if (haveDynamics)
							{
								return results;
							}
						}
					}
				}
				return null;
			}
		}

		/// <summary>
		/// Resolves classValue through this object's query processor and returns it only when it is
		/// an IRepositoryItem. A null value, a value that is not an IIdentifier, an identifier that
		/// finds nothing, or a result of another type is each logged at Info level and thrown as
		/// InvalidOperationException. The message names cav.Path.
		/// </summary>
		public IRepositoryItem ProcessIdentifier(IClassAttributeValue cav, object classValue)
		{
			// Check if the Class Attribute Value is not null
			if (classValue != null)
			{
				// Check if the ClassValue is an IIdentifier
				if (classValue is IIdentifier)
				{
					IIdentifier ident = (IIdentifier)classValue;

					// Do the query on the ident
					object obj = QueryProcessor.Find(ident);

					// if the obj is null throw a exception
					if (obj == null)
					{
						throw LogHelper.Throwing(diagnosticLog, Level.Info,
							"ClassAttributeValue", "ResolveIdentifier",
							new System.InvalidOperationException(
							string.Format("Item referenced by Class Attribute Value '{0}', Identifier '{1}' was not found.",
							cav.Path, ident)));
					}

					// Check if the Object is an IRepositoryItem and return if true
					if (obj is IRepositoryItem)
						return (IRepositoryItem)obj;

					// Throw the exception.
					throw LogHelper.Throwing(diagnosticLog, Level.Info,
						"ClassAttributeValue", "ResolveIdentifier",
						new System.InvalidOperationException(
						string.Format("Item referenced by Class Attribute Value '{0}', Identifier '{1}' is not an 'IRepositoryItem'. Its Type is '{2}' .",
							cav.Path, ident, obj.GetType().Name)));
				}

				// Throw Exception on bad class Attribute
				throw LogHelper.Throwing(diagnosticLog, Level.Info,
						"ClassAttributeValue", "ResolveIdentifier",
						new System.InvalidOperationException(
					                        string.Format("The Class Attribute Value for '{0}' is not an Identifier. Value Type is: '{1}'.",
						cav.Path, classValue.GetType().Name)));


			}

			// Throw Exception on bad class Attribute
			throw LogHelper.Throwing(diagnosticLog, Level.Info,
					"ClassAttributeValue", "ResolveIdentifier",
					new System.InvalidOperationException(string.Format("Class Attribute Value for '{0}' is 'null'.",
						cav.Path)));
		}

		public IRepositoryItem ResolveIdentifier
		{
			get
			{
				// Applies ProcessIdentifier to this attribute's own resolved Value, so references
				// and defaults are resolved too.
				return ProcessIdentifier(this, Value);
			}
		}

		#endregion

		/************************************************/
		/* Object Overrides                             */
		/************************************************/
		#region Overriden Methods

		public override bool Equals(object other)
		{
			// Test for null and self equality
			if (other == null) return false;
			if (other == this) return true;

			// Make sure we have the same type of object.
			if (other is ClassAttributeValue)
			{
				ClassAttributeValue cav = (ClassAttributeValue)other;
				// Compares this object's stored field with the other object's Value property,
				// which for the other object may come from a reference or a default.
				return classDefID == cav.classDefID && classAttributeDefID == cav.classAttributeDefID &&
					(classAttributeValue == cav.Value || (classAttributeValue != null && classAttributeValue.Equals(cav.Value)));

			}
			return false;
		}

		public override int GetHashCode()
		{
			// Uses the 17/37 scheme: with classDefID 2 and classAttributeDefID 3 the result is
			// ((17·37+2)·37+3)·37 = 863950 plus the value's hash, or 863950 alone when no value is
			// stored; integer overflow wraps in the default unchecked context.
			int result = 17;
			result = result * 37 + classDefID;
			result = result * 37 + classAttributeDefID;
			result = result * 37;
			if (classAttributeValue != null)
			{
				result += classAttributeValue.GetHashCode();
			}
			return result;
		}

		public static bool IsSupportedValueType(Type valueType)
		{

            // Matching is by exact type, so a concrete class implementing one of these interfaces
            // returns false.
            if (valueType == typeof(Int32) ||
				   valueType == typeof(Double) ||
				   valueType == typeof(String) ||
				   valueType == typeof(Boolean) ||
				   valueType == typeof(DateTime) ||
				   valueType == typeof(IUriValue) ||
				   valueType == typeof(IUriContextValue) ||
				   valueType == typeof(IUriNavigateValue) ||
				   valueType == typeof(IIdentifier) ||
				   valueType == typeof(IClassDefinition) ||
				   valueType == typeof(IDynamicDefinitionInteger) ||
				   valueType == typeof(IDynamicDefinitionDouble) ||
				   valueType == typeof(IDynamicDefinitionString))
            {
                return true;
            }
            else
            {
                return false;
            }
		}

		public static bool IsValidDefaultValue(Type valueType, object defaultValue)
		{
			// IsInstanceOfType returns false for a null default value and true for instances of
			// subtypes.
			return valueType.IsInstanceOfType(defaultValue);
		}

		public static bool IsValidValueType(Type valueType, object attributeValue)
		{
		    if (valueType.IsInstanceOfType(attributeValue))
			{
                return true;
			}
			return false;
		}

		/// <summary>
		/// Formats "ClassName.AttributeName = value"; if the definition lookup or its members fail,
		/// it falls back to the raw class and attribute IDs.
		/// </summary>
		public override string ToString()
		{
			try
			{
				IClassAttributeDefinition cad = ClassAttributeDefinition;
				StringBuilder sb = new StringBuilder();
				sb.AppendFormat("{0}.{1} = ",
					cad.ClassDefinition.Name,
					cad.Name);
				if (Value == null)
				{
					sb.Append("null");
				}
				else
				{
					sb.Append(Value.ToString());
				}
				return sb.ToString();
			}
			catch
			{
				StringBuilder sb = new StringBuilder();
				sb.AppendFormat("ClassAttributeValue[ClassID:{0}, ClassAttributeID:{1}] = ",
					this.classDefID, 
					this.classAttributeDefID);
				// Value is read again in the fallback, so an exception from Value itself still
				// propagates.
				if (Value == null)
				{
					sb.Append("null");
				}
				else
				{
					sb.Append(Value.ToString());
				}
				return sb.ToString();
			}
		}

		#endregion Overriden Methods
		/// <summary>
		/// Shared logger that ProcessIdentifier passes to LogHelper.Throwing before throwing.
		/// </summary>
		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(ClassAttributeValue));
	}
}
