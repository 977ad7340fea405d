/*
 * Collects the settings of one class attribute (name, value type, limits, unit, reference class,
 * custom attributes) so that CreateClassAttributeDefinition can turn them into a definition
 * object, either a plain ClassAttributeDefinition or a ClassAttributeReferenceDefinition. Every
 * builder belongs to a ClassDefinitionBuilder, which supplies the ID generators, the query
 * processor and the map entries that are removed whenever the value type or reference class
 * changes. When ReferencedAttribute holds a dotted path, most typed getters forward to the
 * attribute that path resolves to, and their setters throw instead. Two small sort helpers order
 * attribute definitions and ID/sort pairs by SortIndex.
 */
using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;

using log4net;
using log4net.Core;

using Belnelia.BELRELIO.UnitOfMeasure;
using Belnelia.BELRELIO.Calculation;
using Belnelia.BELRELIO.DataDefinition;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Class
{
	public class ClassAttributeDefinitionBuilder : IClassAttributeDefinitionBuilder
	{
		/// <summary>
		/// Clones another builder into one that keeps the same owning class builder, but takes
		/// fixedIdentity from the argument rather than from the source. The argument must be a
		/// ClassAttributeDefinitionBuilder, or the cast throws.
		/// </summary>
		public ClassAttributeDefinitionBuilder(IClassAttributeDefinitionBuilder cadBuilder, bool fixedIdentity)
			{
			ClassAttributeDefinitionBuilder b = (ClassAttributeDefinitionBuilder)cadBuilder;

			this.builder = b.builder;
			this.fixedIdentity = fixedIdentity;
			this.uniqueID = b.uniqueID;
			this.classAttributeID = b.classAttributeID;
			this.guid = b.guid;
			this.name = b.name;
			this.description = b.description;
			this.readOnly = b.readOnly;
			this.required = b.required;
			this.imageName = b.imageName;
			this.imageOpenName = b.imageOpenName;
			// AttributeMetaData is read here rather than the defaultValue field, so that text
			// produced by a live meta data builder in the source is captured. The clone does not
			// take over that meta data builder.
			this.defaultValue = b.AttributeMetaData;
			this.minimumValue = b.minimumValue;
			this.maximumValue = b.maximumValue;
			this.defaultUomID = b.defaultUomID;
			this.quantityTypeID = b.quantityTypeID;
			this.valueType = b.valueType;
			this.isArray = b.isArray;
			this.referenceClassID = b.referenceClassID;
			this.valueCategory = b.valueCategory;
			// Custom attributes pass through their encoded text into this builder's own
			// AttributeDictionaryBuilder instance, instead of sharing the source's dictionary
			// object.
			this.attributesBuilder.EncodedAttributesData = b.EncodedAttributesData;
			this.sortIndex = b.sortIndex;
			this.referencedAttribute = b.referencedAttribute;
			}

		/// <summary>
		/// Starts an empty builder under the given class builder. The cast means only a
		/// ClassDefinitionBuilder is accepted at run time.
		/// </summary>
		public ClassAttributeDefinitionBuilder(IClassDefinitionBuilder builder, bool fixedIdentity)
			{
			if (builder == null)
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor", new ArgumentNullException("builder"));

			this.builder = (ClassDefinitionBuilder)builder;
			this.fixedIdentity = fixedIdentity;

            InitializeValues();
			}

		/// <summary>
		/// Copies every value of an existing attribute builder, including its fixedIdentity flag
		/// and identity, but attaches the copy to a different class builder.
		/// </summary>
		public ClassAttributeDefinitionBuilder(IClassDefinitionBuilder builder, IClassAttributeDefinitionBuilder classAttributeDefinitionBuilder)
			{
			if (builder == null)
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor", new ArgumentNullException("builder"));
			if (classAttributeDefinitionBuilder == null)
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor", new ArgumentNullException("classAttributeDefinitionBuilder"));

			this.builder = (ClassDefinitionBuilder)builder;
			ClassAttributeDefinitionBuilder b = (ClassAttributeDefinitionBuilder)classAttributeDefinitionBuilder;

			this.fixedIdentity = b.fixedIdentity;
			this.uniqueID = b.uniqueID;
			this.classAttributeID = b.classAttributeID;
			this.guid = b.guid;
			this.name = b.name;
			this.description = b.description;
			this.readOnly = b.readOnly;
			this.required = b.required;
			this.imageName = b.imageName;
			this.imageOpenName = b.imageOpenName;
			this.defaultValue = b.AttributeMetaData;
			this.minimumValue = b.minimumValue;
			this.maximumValue = b.maximumValue;
			this.defaultUomID = b.defaultUomID;
			this.quantityTypeID = b.quantityTypeID;
			this.valueType = b.valueType;
			this.isArray = b.isArray;
			this.referenceClassID = b.referenceClassID;
			this.valueCategory = b.valueCategory;
			this.attributesBuilder.EncodedAttributesData = b.EncodedAttributesData;
			this.sortIndex = b.sortIndex;
			this.referencedAttribute = b.referencedAttribute;
			}

        public ClassAttributeDefinitionBuilder(IClassDefinitionBuilder builder, IClassAttributeDefinition classAttributeDefinition)
            : this (builder, classAttributeDefinition, false)
            {
            }

		/// <summary>
		/// Loads the builder from an existing definition. The casts require the definition to
		/// derive from ClassAttributeDefinitionBase, because meta data, initial value category and
		/// sort index are read from that type.
		/// </summary>
		public ClassAttributeDefinitionBuilder(IClassDefinitionBuilder builder, IClassAttributeDefinition classAttributeDefinition, bool copy)
			{
			if (builder == null)
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor", new ArgumentNullException("builder"));
			if (classAttributeDefinition == null)
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor", new ArgumentNullException("classAttributeDefinition"));

			this.builder = (ClassDefinitionBuilder)builder;
			// Identity is fixed by default, so a loaded definition keeps the ID, Guid and UniqueID
			// it already had.
			fixedIdentity = true;

			name = classAttributeDefinition.Name;
			description = classAttributeDefinition.Description;
			readOnly = classAttributeDefinition.ReadOnly;
			required = classAttributeDefinition.Required;
			imageName = classAttributeDefinition.ImageName;
			imageOpenName = classAttributeDefinition.ImageOpenName;
			defaultValue = ((ClassAttributeDefinitionBase)classAttributeDefinition).AttributeMetaData;
			minimumValue = classAttributeDefinition.MinimumValue;
			maximumValue = classAttributeDefinition.MaximumValue;
			defaultUomID = classAttributeDefinition.DefaultUOMID;
			quantityTypeID = classAttributeDefinition.QuantityTypeID;
			valueType = classAttributeDefinition.ValueType;
			isArray = classAttributeDefinition.IsArray;
			referenceClassID = classAttributeDefinition.ReferencedClassID;
			valueCategory = ((ClassAttributeDefinitionBase)classAttributeDefinition).InitialValueCategory;
			sortIndex = ((ClassAttributeDefinitionBase)classAttributeDefinition).SortIndex;
			referencedAttribute = classAttributeDefinition.ReferencedAttribute;

			// copy custom attributes
			attributesBuilder.Clear();
			foreach (DictionaryEntry de in classAttributeDefinition.Attributes)
				attributesBuilder.AddAttribute((string)de.Key, (string)de.Value);

			// For a copy the identity flag is released and UniqueID is zeroed first, so
			// CreateIdentity can allocate a fresh ID, Guid and UniqueID without tripping the
			// already-set check in CreateUniqueID.
			if (copy)
				{
				fixedIdentity = false;
				this.uniqueID = 0;

				CreateIdentity();
				}
			else
				{
				this.classAttributeID = classAttributeDefinition.ID;
				this.guid = classAttributeDefinition.Guid;
				this.uniqueID = classAttributeDefinition.UniqueID;
				}
			}

        /// <summary>
        /// Resets every value to its empty state. Identity fields are kept when fixedIdentity is
        /// true, so Clear on a loaded builder still produces a definition with the same ID, Guid
        /// and UniqueID.
        /// </summary>
        private void InitializeValues()
            {
			if (!fixedIdentity)
				{
                classAttributeID = 0;
                guid = Guid.Empty;
                uniqueID = 0;
				}

			name = null;
			description = null;
			readOnly = false;
			required = false;
			// This resets the image names to null, not to the empty strings the field initializers
			// use.
			imageName = null;
			imageOpenName = null;
			defaultValue = null;
			minimumValue = null;
			maximumValue = null;
			defaultUomID = 0;
			quantityTypeID = 0;
			valueType = null;
			isArray = false;
			referenceClassID = 0;
			valueCategory = null;

			attributesBuilder.Clear();
			sortIndex = 0;
			referencedAttribute = null;
            }

		/// <summary>
		/// Clear builder values set.
		/// </summary>
		public void Clear()
			{
			InitializeValues();
			}

		/// <summary>
		/// A UniqueID is allocated on demand if none exists. A non-empty ReferencedAttribute
		/// selects the reference definition type, and any other attribute gets a plain definition.
		/// </summary>
		public IClassAttributeDefinition CreateClassAttributeDefinition(IClassDefinition classDefinition)
			{
			if (uniqueID == 0)
				CreateUniqueID();

			if (IsReferenceAttribute)
				return new ClassAttributeReferenceDefinition(classDefinition, this);

			return new ClassAttributeDefinition(classDefinition, this);
			}

		/// <summary>
		/// Create identity for this object.
		/// Creates a new system ID and a new Guid for identification.
		/// </summary>
		public void CreateIdentity()
			{
			// Both generators are fetched lazily from the owning class builder, keyed by interface
			// type. The attribute ID comes from the IClassAttributeDefinition sequence.
			if (identityGenerator == null)
				identityGenerator = builder.GetUniqueIDGenerator(typeof(IClassAttributeDefinition));

			classAttributeID = identityGenerator.CreateID();
			guid = Guid.NewGuid();

			// On a fixed-identity builder whose UniqueID is already non-zero, this call throws,
			// after the ID and Guid above have already been replaced.
			CreateUniqueID();
			}

		/// <summary>
		/// UniqueID values come from a separate sequence keyed by IClassAttributeMapInfo. A new one
		/// is drawn when none is set or the identity is not fixed. For example, a fixed builder
		/// with UniqueID 42 throws here.
		/// </summary>
		public void CreateUniqueID()
			{
			if (uniqueID == 0 || !fixedIdentity)
				{
				if (uniqueIDGen == null)
					uniqueIDGen = builder.GetUniqueIDGenerator(typeof(IClassAttributeMapInfo));
				uniqueID = uniqueIDGen.CreateID();
				}
			else
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "CreateUniqueID", new InvalidOperationException("UniqueID has already been set on this Builder"));
			}

		public IDisplayInformation[] GetAllDisplayInformation()
			{
			return new IDisplayInformation[0];
			}

		/// <summary>
		/// Ranges apply only to doubles. An explicit double type returns true, and a null type
		/// falls back to this builder's own value type, so null on a double attribute returns true
		/// while null on an int attribute returns false.
		/// </summary>
		public bool GetSupportsDefinitionRange(System.Type type)
			{
			if (type == typeof(double))
				{
				return true;
				}

			if (type == null && valueType == typeof(double))
				{
				return true;
				}

			return false;
			}

		/// <summary>
		/// Resolves a hierarchical name using a recursive search
		/// of the AllClassAttribute collection
		/// </summary>
		/// <param name="classDefinition"></param>
		/// <param name="names"></param>
		/// <returns>IClassAttributeDefinition or null</returns>
		public static IClassAttributeDefinition LookupClassAttribute(IClassDefinition classDefinition, string[] names)
			{
			IClassDefinition cd = classDefinition;
			IClassAttributeDefinition cad = null;
			for (int i = 1; i < names.Length; i++)
				{
				cad = cd.AllClassAttributeDefinitions.Find(names[i]);
				if (cad == null)
					break;

				if ((i < names.Length) && (cad.ValueType == typeof(IClassDefinition)))
					{
					cd = cad.ReferencedClass;
					}
				}

			return cad;
			}

		public IClassAttributeDefinition LookupReferencedAttribute()
			{
			return ReferencedClassAttribute;
			}

		public void SetIdentity(int ID, Guid guid)
			{
			if (this.classAttributeID == 0 || !fixedIdentity)
				{
				this.classAttributeID = ID;
				this.guid = guid;
				}
			else
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "SetIdentity", new InvalidOperationException("Identity has already been set on this Builder"));
			}

		#region Properties

		/// <summary>
		/// A live meta data builder takes precedence over the stored text. Setting a value discards
		/// that builder, so the next ClassAttributeMetaDataBuilder call rebuilds it from the new
		/// text.
		/// </summary>
		public string AttributeMetaData
			{
			get
				{
				if (metaDataBuilder != null)
					return metaDataBuilder.MetaData;

				return defaultValue;
				}
			set
				{
				if (IsReferenceAttribute)
					throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "AttributeMetaData", new InvalidOperationException("Values can not be set on a ClassAttribute configured as a Reference Attribute Type."));

				metaDataBuilder = null;
				defaultValue = value;
				}
			}

		/// <summary>
		/// Resolves ReferencedAttribute ("Class.Attr[.Attr...]") once and caches the result until
		/// ReferencedAttribute is set again. A path without a dot, an unknown class name or a
		/// failed lookup all fall back to a placeholder definition carrying this builder's name,
		/// ID, Guid and description, so the forwarding getters do not see null.
		/// </summary>
		private IClassAttributeDefinition ReferencedClassAttribute
			{
			get
				{
				if (this.referencedAttribute != null && this.referencedAttribute.Length > 0)
					{
					if (referencedClassAttribute == null)
						{
						char[] split = { '.' };
						string[] names = this.referencedAttribute.Split(split);

						if (names.Length > 1)
							{
							IQuery query = new TypeQualifiedName(typeof(IClassDefinition), names[0]);
							IClassDefinition cd = (IClassDefinition)QueryProcessor.Find(query);
							if (cd != null)
								referencedClassAttribute = ClassAttributeDefinitionBuilder.LookupClassAttribute(cd, names);
							}
						if (referencedClassAttribute == null)
							referencedClassAttribute = new ClassAttributeDefinition(null, this.Name, this.ID, this.guid, this.description);
						}

					return referencedClassAttribute;
					}

				return null;
				}
			}

		public IAttributeDictionaryBuilder AttributesBuilder
			{
			get { return attributesBuilder; }
			}

		public ClassDefinitionBuilder ClassDefinitionBuilder
			{
			get { return this.builder; }
			}

		public int ClassDefinitionID
			{
			get { return this.builder.ID; }
			}

		public int DefaultUOMID
			{
			get
				{
				if (IsReferenceAttribute)
					return this.ReferencedClassAttribute.DefaultUOMID;

				return defaultUomID;
				}
			set
				{
				if (IsReferenceAttribute)
					throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "DefaultUOMID", new InvalidOperationException("Values can not be set on a ClassAttribute configured as a Reference Attribute Type."));

				// The owning class builder validates the ID before it is stored.
				builder.CheckIfInvalidID(value);
				defaultUomID = value;
				}
			}

		public string DefaultValue
			{
			get
				{
				if (IsReferenceAttribute)
					return this.ReferencedClassAttribute.DefaultValue;

				// NOTE: default value should be empty for Calculation Attributes, so it never winds up being used.
				if (valueType == typeof(ICalculationDefinition))
					return "";

				return defaultValue;
				}
			set
				{
				if (IsReferenceAttribute)
					throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "DefaultValue", new InvalidOperationException("Values can not be set on a ClassAttribute configured as a Reference Attribute Type."));
				if (valueType == typeof(ICalculationDefinition))
					throw new InvalidOperationException("Default Value can not be set for Class Attributes with a ValueType of ICalculationDefinition");

				defaultValue = value;
				}
			}

		public string Description
			{
			get { return this.description; }
			set { this.description = value; }
			}

		public int DisplayInformationID
			{
			get { return this.displayInformationID; }
			set { this.displayInformationID = 0; }
			}

		public string EncodedAttributesData
			{
			get { return attributesBuilder.EncodedAttributesData; }
			set { attributesBuilder.EncodedAttributesData = value;}
			}

		public Guid GUID
			{
			get { return this.guid; }
			}

		public int ID
			{
			get { return this.classAttributeID; }
			}

		public string ImageName
			{
			get { return this.imageName; }
			set { this.imageName = value; }
			}

		public string ImageOpenName
			{
			get { return this.imageOpenName; }
			set { this.imageOpenName = value; }
			}

		public bool IsArray
			{
			get
				{
				if (IsReferenceAttribute)
					return this.ReferencedClassAttribute.IsArray;

				return isArray;
				}
			set
				{
				if (IsReferenceAttribute)
					throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "IsArray", new InvalidOperationException("Values can not be set on a ClassAttribute configured as a Reference Attribute Type."));

				isArray = value;
				}
			}

		/// <summary>
		/// Any non-empty ReferencedAttribute makes this a reference attribute, switching the typed
		/// getters to forwarding and their setters to throwing.
		/// </summary>
		public bool IsReferenceAttribute
			{
			get { return ((this.referencedAttribute != null) && (this.referencedAttribute.Length > 0)); }
			}

		public IComparable MaximumValue
			{
			get
				{
				if (IsReferenceAttribute)
					return this.ReferencedClassAttribute.MaximumValue;

				return maximumValue;
				}
			set
				{
				if (IsReferenceAttribute)
					throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "MaximumValue", new InvalidOperationException("Values can not be set on a ClassAttribute configured as a Reference Attribute Type."));

				maximumValue = value;
				}
			}

		public IComparable MinimumValue
			{
			get
				{
				if (IsReferenceAttribute)
					return this.ReferencedClassAttribute.MinimumValue;

				return minimumValue;
				}
			set
				{
				if (IsReferenceAttribute)
					throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "MinimumValue", new InvalidOperationException("Values can not be set on a ClassAttribute configured as a Reference Attribute Type."));

				minimumValue = value;
				}
			}

		public string Name
			{
			get { return this.name; }
			set { this.name = value; }
			}

		public int QuantityTypeID
			{
			get
				{
				if (IsReferenceAttribute)
					return this.ReferencedClassAttribute.QuantityTypeID;

				return quantityTypeID;
				}
			set
				{
				if (IsReferenceAttribute)
					throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "QuantityTypeID", new InvalidOperationException("Values can not be set on a ClassAttribute configured as a Reference Attribute Type."));

				builder.CheckIfInvalidID(value);
				quantityTypeID = value;
				}
			}

		public IQueryProcessor QueryProcessor
			{
			get { return builder.QueryProcessor; }
			}

		public bool ReadOnly
			{
			get	{ return this.readOnly; }
			set
				{
				this.readOnly = value;
				}
			}

		public IClassDefinition ReferenceClass
			{
			get
				{
				if (IsReferenceAttribute)
					return this.ReferencedClassAttribute.ReferencedClass;

				if (referenceClassID != 0)
					{
					IQuery query = new TypeQualifiedIdentifier(typeof(IClassDefinition), this.referenceClassID);
					return (IClassDefinition)builder.QueryProcessor.Find(query);
					}

				return null;
				}
			set
				{
				if (IsReferenceAttribute)
					throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "ReferenceClass", new InvalidOperationException("Values can not be set on a ClassAttribute configured as a Reference Attribute Type."));
				// value.ID is read without a null check, so a null class throws here.
				if (valueType != typeof(IClassDefinition))
					throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "ReferenceClassID", new InvalidOperationException("The ValueType has to be set before the ReferenceClassID can be set."));

				// The map entry is re-keyed only when an existing positive reference is replaced
				// by a different one. Setting the first reference from 0 keeps the current
				// UniqueID.
				if ((referenceClassID > 0) && (referenceClassID != value.ID))
					{
					// the Reference Class being changed means a new map entry needs to be created,
					// for the new combination of Class Attribute and Reference Class
					((IClassAttributeMapBuilder)builder).RemoveMapEntry(uniqueID);
					uniqueID = 0;
					CreateUniqueID();
					}
				referenceClassID = value.ID;
				}
			}

		public int ReferenceClassID
			{
			get
				{
				if (IsReferenceAttribute)
					return this.ReferencedClassAttribute.ReferencedClassID;

				return referenceClassID;
				}
			set
				{
				if (IsReferenceAttribute)
					throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "ReferenceClassID", new InvalidOperationException("Values can not be set on a ClassAttribute configured as a Reference Attribute Type."));

				// Zero may always be assigned, which clears the reference. A positive ID requires
				// the value type IClassDefinition.
				if ((valueType != typeof(IClassDefinition)) && (value > 0))
					throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "ReferenceClassID", new InvalidOperationException("The ValueType has to be set to 'typeof(IClassDefinition)' before the ReferenceClassID can be set."));

				// For example, changing from class 5 to class 9 removes the map entry under the
				// old UniqueID and draws a new one, while going from 0 to 9 keeps the old
				// UniqueID.
				if ((referenceClassID > 0) && (referenceClassID != value))
					{
					// the Reference Class being changed means a new map entry needs to be created,
					// for the new combination of Class Attribute and Reference Class
					((IClassAttributeMapBuilder)builder).RemoveMapEntry(uniqueID);
					uniqueID = 0;
					CreateUniqueID();
					}
				referenceClassID = value;
				}
			}

		public string ReferencedAttribute
			{
			get {return this.referencedAttribute;}
			set
				{
				this.referencedAttribute = value;
				// Dropping the cached resolution makes the next forwarding getter resolve the new
				// path.
				this.referencedClassAttribute = null;
				}
			}

		public bool Required
			{
			get { return this.required; }
			set { this.required = value; }
			}

		public int SortIndex
			{
			get { return this.sortIndex; }
			set { this.sortIndex = value; }
			}

		public int UniqueID
			{
			get { return this.uniqueID; }
			set
				{
				// This follows the same rule as CreateUniqueID: an explicit value is accepted
				// while UniqueID is zero or the identity is not fixed.
				if (this.uniqueID == 0 || !fixedIdentity)
					this.uniqueID = value;
				else
					throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "UniqueID", new InvalidOperationException("UniqueID has already been set on this Builder"));
				}
			}

		public IUnitOfMeasureDefinition UnitOfMeasure
			{
			get
				{
				// DefaultUOMID forwards for reference attributes, so the unit is looked up from
				// the referenced attribute's ID in that case.
				if (DefaultUOMID != 0)
					{
					IQuery query = new TypeQualifiedIdentifier(typeof(IUnitOfMeasureDefinition), DefaultUOMID);
					return (IUnitOfMeasureDefinition)builder.QueryProcessor.Find(query);
					}

				return null;
				}
			set
				{
				if (IsReferenceAttribute)
					throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "UnitOfMeasure", new InvalidOperationException("Values can not be set on a ClassAttribute configured as a Reference Attribute Type."));

				// Setting a unit updates the quantity type too, which keeps the two IDs
				// consistent.
				defaultUomID = value.ID;
				quantityTypeID = value.QuantityTypeID;
				}
			}

		public ICategory ValueCategory
			{
			get
				{
				if (IsReferenceAttribute)
					return this.ReferencedClassAttribute.ValueCategory;

				return valueCategory;
				}
			set
				{
				if (IsReferenceAttribute)
					throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "ValueCategory", new InvalidOperationException("Values can not be set on a ClassAttribute configured as a Reference Attribute Type."));

				valueCategory = value;
				}
			}

		public Type ValueType
			{
			get
				{
				if (IsReferenceAttribute)
					return this.ReferencedClassAttribute.ValueType;

				return valueType;
				}
			set
				{
				if (IsReferenceAttribute)
					throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "ValueType", new InvalidOperationException("Values can not be set on a ClassAttribute configured as a Reference Attribute Type."));

				// Only this fixed list of value types is accepted. Any other type throws
				// InvalidOperationException without changing state.
				if ((value == typeof(int)) ||
					(value == typeof(double)) ||
					(value == typeof(string)) ||
					(value == typeof(bool)) ||
					(value == typeof(DateTime)) ||
					(value == typeof(IUriValue)) ||
					(value == typeof(IUriContextValue)) ||
					(value == typeof(IUriNavigateValue)) ||
					(value == typeof(IIdentifier)) ||
					(value == typeof(IClassDefinition)) ||
					(value == typeof(IDynamicDefinitionInteger)) ||
					(value == typeof(IDynamicDefinitionDouble)) ||
					(value == typeof(IDynamicDefinitionString)) ||
                    (value == typeof(ICalculationDefinition)) ||
                    (value == typeof(IClassAttributeStatusIndicator))
					)
					{
					// Only a real change from an earlier type re-keys the map entry. Setting the
					// first type, or the same type again, keeps UniqueID. For example, int to
					// double gets a new UniqueID but keeps defaultValue, while int to
					// ICalculationDefinition also blanks defaultValue, because that text is reused
					// as meta data.
					if (valueType != null && valueType != value)
						{
						// the Value Type being changed means a new map entry needs to be created,
						// for the new combination of Class Attribute, Value Type, and Reference Class
						((IClassAttributeMapBuilder)builder).RemoveMapEntry(uniqueID);
						uniqueID = 0;
						CreateUniqueID();

						if (valueType == typeof(ICalculationDefinition) || value == typeof(ICalculationDefinition))
							defaultValue = "";
                        if (valueType == typeof(IClassAttributeStatusIndicator) || value == typeof(IClassAttributeStatusIndicator))
                            defaultValue = "";

                        // The meta data builder belongs to the old type, so it is dropped and
                        // rebuilt lazily for the new one.
                        metaDataBuilder = null;
						}

					valueType = value;
					// A non-class value type cannot keep a reference class, so the ID is cleared.
					if (valueType != typeof(IClassDefinition))
						referenceClassID = 0;
					}
				else
					{
					StringBuilder message = new StringBuilder();
					message.AppendFormat("'{0}' is an unsupported Value Type", value.ToString());

					throw new InvalidOperationException(message.ToString());
					}
				}
			}

		/// <summary>
		/// A meta data builder exists only for calculation and status indicator attributes. It is
		/// created once, under a lock on this builder, seeded from defaultValue, and reused until
		/// the value type or AttributeMetaData changes. Reference attributes and all other types
		/// return null.
		/// </summary>
		public IClassAttributeMetaDataBuilder ClassAttributeMetaDataBuilder
			{
			get
				{
				lock (this)
					{
					if (!IsReferenceAttribute)
						{
						if (valueType == typeof(Belnelia.BELRELIO.Calculation.ICalculationDefinition))
							{
							if (metaDataBuilder == null)
								metaDataBuilder = new CalculationMethodMetaDataBuilder(this, defaultValue);
							return metaDataBuilder;
							}
						else if (valueType == typeof(Belnelia.BELRELIO.Class.IClassAttributeStatusIndicator))
							{
							if (metaDataBuilder == null)
								metaDataBuilder = new ClassAttributeStatusIndicatorBuilder (this, defaultValue);
							return metaDataBuilder;
							}
						}
					}

				return null;
				}
			}

		#endregion Properties

		#region Private members

		private readonly ClassDefinitionBuilder builder;		// reference to the builder object that created this object

		private bool fixedIdentity;								// when true the identity values can not be changed once set
		private int classAttributeID;
		/// <summary>
		/// This is distinct from the attribute ID. It keys the class attribute map entry and is
		/// regenerated whenever the value type or reference class changes.
		/// </summary>
		private int uniqueID;
		private Guid guid;
		private string name;
		private bool readOnly;
		private string imageName = string.Empty;
		private string imageOpenName = string.Empty;
		private string description;
		private bool required;
		/// <summary>
		/// This field also stores the serialized meta data for calculation and status indicator
		/// attributes.
		/// </summary>
		private string defaultValue;
		private IComparable minimumValue;
		private IComparable maximumValue;
		private int defaultUomID;
		private int quantityTypeID;
		private Type valueType;
		private int referenceClassID;
		private bool isArray;
		private ICategory valueCategory;
		AttributeDictionaryBuilder attributesBuilder = new AttributeDictionaryBuilder();

		private IClassAttributeMetaDataBuilder metaDataBuilder;
		private int displayInformationID;
		private int sortIndex;
		/// <summary>
		/// This is a dotted path naming the class first and then the attribute chain; when it is
		/// null or empty, the attribute is not a reference attribute.
		/// </summary>
		private string referencedAttribute;
		/// <summary>
		/// This caches the resolution of referencedAttribute and is filled by the
		/// ReferencedClassAttribute getter.
		/// </summary>
		private IClassAttributeDefinition referencedClassAttribute;

		// create generators as needed
		private IUniqueIDGenerator uniqueIDGen;
		private IUniqueIDGenerator identityGenerator;

		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(ClassAttributeDefinitionBuilder));

		#endregion Private member
	}

	internal class ClassAttributeDefinitionComparer : IComparer
	{
		public ClassAttributeDefinitionComparer()
		{}

		/// <summary>
		/// This orders definitions by ascending SortIndex, for example 3 against 7 gives -4. If
		/// either object is not an IClassAttributeDefinition, the two are treated as equal.
		/// </summary>
		public int Compare( object x, object y )
		{
			int rval = 0;
			if (x is IClassAttributeDefinition && y is IClassAttributeDefinition)
				rval = ((IClassAttributeDefinition)x).SortIndex - ((IClassAttributeDefinition)y).SortIndex;
			return rval;
		}
	}

	/// <summary>
	/// This pairs an attribute ID with its sort index so the IDs can be sorted without the
	/// definitions themselves.
	/// </summary>
	internal class ClassAttributeSortInfo : IComparable
	{
		public readonly int ClassAttributeID;
		public readonly int SortIndex;

		public ClassAttributeSortInfo(int classAttributeID, int sortIndex)
		{
			this.ClassAttributeID = classAttributeID;
			this.SortIndex = sortIndex;
		}

		/// <summary>
		/// This orders by ascending SortIndex, and the ID plays no part. Any object that is not a
		/// ClassAttributeSortInfo compares as equal.
		/// </summary>
		public int CompareTo(object obj)
		{
			int rval = 0;
			if (obj is ClassAttributeSortInfo)
				rval = this.SortIndex - ((ClassAttributeSortInfo)obj).SortIndex;
			return rval;
		}

	}
}
