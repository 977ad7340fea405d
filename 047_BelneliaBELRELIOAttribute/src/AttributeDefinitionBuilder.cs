using System;
using System.Collections;
using System.IO;
using System.Xml;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.UnitOfMeasure;
using Belnelia.BELRELIO.Class;

using log4net;
using log4net.Core;

namespace Belnelia.BELRELIO.Attribute
{
    /// <summary>
    /// Build an <see cref="AttributeDefinition" />.
    /// </summary>
    public class AttributeDefinitionBuilder
        : AttributedItemBuilder, IAttributeDefinitionBuilder
    {
        /// <summary>
        /// Initializes a builder with supplied data.
        /// </summary>
        /// <param name="repository">The <see cref="IRepository" /> holding the attribute definition.</param>
        public AttributeDefinitionBuilder(IRepository repository) : base(repository)
        {
            // The initial state must match Clear and ClearTimedData; all three set the same
            // defaults.
            this.valueType = null;
            this.applicableCategories = new ICategory[] {AttributeRepository.AttributedItemCategory};
            this.attributeApplicCatsID = 0;
        }

        /// <summary>
        /// Initializes a builder as a copy of another.
        /// </summary>
        /// <param name="source">The <see cref="AttributeDefinitionBuilder" /> source.</param>
        public AttributeDefinitionBuilder(AttributeDefinitionBuilder source) : base(source)
        {
            this.valueType = source.ValueType;
            this.minimumValue = source.MinimumValue;
            this.maximumValue = source.MaximumValue;
            this.defaultValue = source.DefaultValue;
            this.quantityTypeID = source.QuantityTypeID;
            this.defaultUOMID = source.DefaultUOMID;
            this.validationString = source.ValidationString;
            // The getter returns a clone, so the two builders never share one categories array.
            this.applicableCategories = source.ApplicableCategories;
            this.valueCategory = source.ValueCategory;
            this.attributeApplicCatsID = source.AttributeApplicCatsID;
        }

        /// <summary>
        /// Creates a clone of the builder.
        /// </summary>
        /// <returns>The new <see cref="ITimespanElementBuilder" />.</returns>
        public override ITimespanElementBuilder Clone()
        {
            return new AttributeDefinitionBuilder(this);
        }

        /// <summary>
        /// Clears all state.  The builder is in the same condition as after construction.
        /// </summary>
        public override void Clear()
        {
            base.Clear();	// Handles all non-Timespan data

            this.valueType = null;
            // The default set holds the attributed item category, which CreateIDs and the XML
            // writer treat as needing no stored categories ID.
            this.applicableCategories = new ICategory[] {AttributeRepository.AttributedItemCategory};
            this.valueCategory = null;
            this.minimumValue = null;
            this.maximumValue = null;
            this.defaultValue = null;
            this.quantityTypeID = 0;
            this.defaultUOMID = 0;
            this.validationString = null;
            this.attributeApplicCatsID = 0;
        }

        /// <summary>
        /// Gets the type of the element to be created.
        /// </summary>
        public override Type CreatedType {
            get {return typeof(IAttributeDefinition);}
        }

        /// <summary>
        /// Gets or sets the type used to store and compare values of attributes defined by this class.
        /// </summary>
        public Type ValueType {
            get {return this.valueType;}
            set {this.valueType = value;}
        }

        /// <summary>
        /// Gets or sets the category that contains all values of attributes.
        /// </summary>
        public ICategory ValueCategory {
            get {return this.valueCategory;}
            set {this.valueCategory = value;}
        }

        /// <summary>
        /// Gets or sets the array of categories to which attributes can be applied.
        /// In a writable (non-sealed) attribute definition, these are property categories.
        /// </summary>
        /// <remarks>
        /// Each element of an <see cref="ApplicableCategories" /> array must be a
        /// <see cref="ITypeCategory" /> or a <see cref="IReflectedPropertyCategory" />.
        /// </remarks>
        /// <exception cref="ArgumentException">
        /// An element of value is null.
        /// </exception>
        public ICategory[] ApplicableCategories {
            // A copy is returned so callers cannot change the builder's array in place without
            // also resetting the stored ID.
            get {return (ICategory[]) this.applicableCategories.Clone();}
            set {
                // Null restores the default set holding the attributed item category; an empty
                // array is kept as given and means that no category applies.
                if (value == null) {
                    this.applicableCategories = new ICategory[] {AttributeRepository.AttributedItemCategory};
                }
                else {
                    for (int index = 0; index < value.Length; ++index) {
                        if (value[index] == null) {
                            throw LogHelper.Throwing(diagnosticLog, Level.Info,
                                null, "ApplicableCategories", new ArgumentException("element of value may not contain null", "value"));

                        }
                    }
                    // The array is cloned only after every element has been checked, so a rejected
                    // value leaves the previous categories in place.
                    this.applicableCategories = (ICategory[]) value.Clone();
                }
                // Any change to the set invalidates its stored identifier; CreateIDs assigns a new
                // one when needed.
                this.attributeApplicCatsID = 0;
            }
        }

        static readonly ICategory[] applicableCategoriesNone = new ICategory[0];

        /// <summary>
        /// Sets the categories to which attributes can be applied using a list.
        /// </summary>
        /// <remarks>
        /// If a non-null list is given, each element must be a
        /// <see cref="ITypeCategory" /> or a <see cref="IReflectedPropertyCategory" />.
        /// An empty list is allowed, to indicate that no category applies.
        /// If a null list is given, the default set containing the
        /// attributed item category is applied on creation.
        /// </remarks>
        /// <exception cref="ArgumentException">
        /// An element of categories is null.
        /// </exception>
        public void SetApplicableCategories(IList categories) {
            if (categories != null) {
                // The array is replaced before the null check, so a list holding null throws but
                // leaves the builder with that partly invalid array.
                this.applicableCategories = new ICategory[categories.Count];
                categories.CopyTo(this.applicableCategories, 0);
                for (int index = 0; index < this.applicableCategories.Length; ++index) {
                    if (this.applicableCategories[index] == null) {
                        throw LogHelper.Throwing(diagnosticLog, Level.Info,
                            null, "SetApplicableCategories", new ArgumentException("element of categories may not contain null", "categories"));
                    }
                }
            }
            else {
                this.applicableCategories = new ICategory[] {AttributeRepository.AttributedItemCategory};
            }
            this.attributeApplicCatsID = 0;
        }

        /// <summary>
        /// A convenience property for setting a single category to which attributes can be applied.
        /// </summary>
        /// <remarks>
        /// If the value being assigned is non-null it must be a
        /// <see cref="ITypeCategory" /> or a <see cref="IReflectedPropertyCategory" />.
        /// If the value being assigned is null, the default set containing the
        /// attributed item category is applied on creation.
        /// </remarks>
        public ICategory ApplicableCategory {
            set {
                if (value != null) {
                    this.applicableCategories = new ICategory[] {value};
                }
                else {
                    this.applicableCategories = new ICategory[] {AttributeRepository.AttributedItemCategory};
                }
                this.attributeApplicCatsID = 0;
            }
        }

        /// <summary>
        /// Creates and returns the new attribute definition.  The builder is left in the same
        /// state as after construction or a call to <see cref="ITimespanElementBuilder.Clear" />.
        /// </summary>
        /// <returns>The new <see cref="IAttributeDefinition" />.</returns>
        public IAttributeDefinition CreateAttributeDefinition() {
            return (IAttributeDefinition) this.Create();
        }

        /// <summary>
        /// Create the element to be returned by the Create method.
        /// </summary>
        /// <param name="timespan">The new element's timespan.</param>
        /// <param name="builder">The <see cref="ITimespanElementBuilder" /> that is holding the element's data.</param>
        /// <returns>The new element.</returns>
        public override ITimespanElement CreateElement(Timespan timespan, ITimespanElementBuilder builder) {
            return new AttributeDefinition(timespan, (IAttributeDefinitionBuilder) builder);
        }

        /// <summary>
        /// Clears all historized state.  The builder is in the same condition as after construction.
        /// </summary>
        public override void ClearTimedData() {
            base.ClearTimedData();	// Handles all non-Timespan data

            this.valueType = null;
            this.applicableCategories = new ICategory[] {AttributeRepository.AttributedItemCategory};
            this.valueCategory = null;
            this.minimumValue = null;
            this.maximumValue = null;
            this.defaultValue = null;
            this.quantityTypeID = 0;
            this.defaultUOMID = 0;
            this.validationString = null;
            this.attributeApplicCatsID = 0;
        }

        /// <summary>
        /// Copies data from an existing element.  After the copy, the element has the same
        /// state as the one that was copied (with a new identity).
        /// </summary>
        /// <param name="initialState">
        /// An element of the type supported by the builder, which was created by the
        /// <see cref="ITimespanElementBuilder.Create" /> method, from which all values
        /// supplied by the element's interface are copied.
        /// </param>
        public override void Copy(IIdentity initialState) {
            base.Copy(initialState);	// Handles all non-Auditable data

            // Only definition-specific values are copied here; an element of any other type gets
            // only the base copy.
            if (initialState as IAttributeDefinition is IAttributeDefinition)  {
                IAttributeDefinition attrDef = (IAttributeDefinition) initialState;
                this.valueType = attrDef.ValueType;
                this.minimumValue = attrDef.MinimumValue;
                this.maximumValue = attrDef.MaximumValue;
                this.defaultValue = attrDef.DefaultValue;
                this.quantityTypeID = attrDef.QuantityTypeID;
                this.defaultUOMID = attrDef.DefaultUOMID;
                this.validationString = attrDef.ValidationString;
                // The stored categories ID is taken only from the concrete AttributeDefinition,
                // since the interface does not expose it; otherwise it stays as it was.
                this.applicableCategories = attrDef.ApplicableCategories;
                this.valueCategory = attrDef.ValueCategory;
                if (attrDef as AttributeDefinition is AttributeDefinition)
                    this.attributeApplicCatsID = ((AttributeDefinition) attrDef).AttributeApplicCatsID;
            }
        }

        /// <summary>
        /// Gets or sets the minimum constraint on the value of an attribute defined by
        /// this attribute definition.
        /// </summary>
        public IComparable MinimumValue {
            get {return this.minimumValue;}
            set {this.minimumValue = value;}
        }

        /// <summary>
        /// Gets or sets the maximum constraint on the value of an attribute defined by
        /// this attribute definition.
        /// </summary>
        public IComparable MaximumValue {
           get {return this.maximumValue;}
           set {this.maximumValue = value;}
        }

        /// <summary>
        /// Gets or sets the default value of the definition that is added to or updated in historized
        /// instances of an attributed item (IBPCItem).
        /// </summary>
        public object DefaultValue {
            get {return this.defaultValue;}
            set {this.defaultValue = value;}
        }

        /// <summary>
        /// Get or sets the <see cref="IUnitOfMeasure" /> ID continaing the default
        /// <see cref="IUOM" /> for an attribute.
        /// </summary>
        /// <exception cref="ArgumentException">
        /// The given value is the special sentinel value <see cref="IdentityHandler.InvalidID" />.
        /// </exception>
        public int DefaultUOMID {
            get {return this.defaultUOMID;}
            set {
                // The special sentinel ID is rejected here; zero is accepted and means that no
                // unit or quantity type is set.
                CheckInvalidID(value);
                this.defaultUOMID = value;
            }
        }

        /// <summary>
        /// Get or sets the <see cref="IQuantityType" /> ID for an attribute.
        /// </summary>
        /// <exception cref="ArgumentException">
        /// The given value is the special sentinel value <see cref="IdentityHandler.InvalidID" />.
        /// </exception>
        public int QuantityTypeID {
            get {return this.quantityTypeID;}
            set {
                CheckInvalidID(value);
                this.quantityTypeID = value;
            }
        }

        /// <summary>
        /// Gets or sets an optional validation string.
        /// </summary>
        public string ValidationString {
            get {return this.validationString;}
            set {this.validationString = value;}
        }

        /// <summary>
        /// Get a value indicating whether a multi-valued attribute can handle the given value type.
        /// </summary>
        /// <remarks>
        /// An attribute definition that supports a definition range enables higher performance
        /// sorting of collections of attributed items.
        /// </remarks>
        /// <param name="type">A value type.  To see if the attribute supports using the
        /// value of a common value type, it may be null.</param>
        /// <returns>True if multiple instances of an attribute are supported for the
        /// given value type; otherwise, false.</returns>
        public bool GetSupportsDefinitionRange(Type type) {
            // Only double-valued definitions support a definition range. A null argument asks
            // about the definition's own value type, for example valueType double with null passed
            // gives true.
            if (type == typeof(double))
                return true;
            if (type == null && this.valueType == typeof(double))
                return true;
            return false;
        }

        ICategory[] applicableCategories;

        /// <summary>
        /// Gets or sets the ID of the AttributeApplicCats instance from the database.
        /// </summary>
        public int AttributeApplicCatsID {
            get {return this.attributeApplicCatsID;}
            set {this.attributeApplicCatsID = value;}
        }

        protected override void CreateIDs() {
            base.CreateIDs();
            // A zero ID means the current category set has no stored identifier yet; every
            // category setter resets it to zero so a changed set gets a new one. An empty set
            // never gets an ID.
            if (this.attributeApplicCatsID == 0 && this.applicableCategories.Length != 0) {
                // A single type category whose item type is assignable from IAttributedItem is the
                // default set and is stored without its own identifier; any other set, including a
                // one-element set holding a property category, gets a new ID.
                if (this.applicableCategories.Length != 1
                || ! (this.applicableCategories[0] is ITypeCategory)
                || ! ((ITypeCategory) this.applicableCategories[0]).ItemType.IsAssignableFrom(typeof(IAttributedItem)))
                    this.attributeApplicCatsID = CreateID(typeof(ICategory));
            }
        }

        public static Object[] ExpandCategory(IComponentServices componentSvcs, ICategory category) {
            return ExpandCategory(componentSvcs.IdentifierConverter, category);
        }

        public static Object[] ExpandCategory(IIdentifierConverter identifierConverter, ICategory category) {
            // Slots are component ID, collection ID, property name and property value. Zero IDs
            // and empty strings are returned when the category cannot be resolved, and callers
            // treat a zero in either ID slot as "no category".
            Object[] values = new Object[] {0, 0, "", ""};     // ComponentID, CollectionID, PropertyName, Value
            if (category is ITypeCategory) {                     // Attribute definitions do not support categories based on IBPCItem
                ITypeCategory typeCat = (ITypeCategory) category;
                // A type category covering IAttributedItem, such as the default attributed item
                // category, is left as zeros, so it is never written out as a stored identifier.
                if (! typeCat.ItemType.IsAssignableFrom(typeof(IAttributedItem))) {
                    if (identifierConverter != null) {
                        int [] typeIDs = identifierConverter.ConvertType(typeCat.ItemType);
                        // If the converter does not know the type, the IDs stay zero while the
                        // property name and value are still filled in below for a property
                        // category.
                        if (typeIDs != null) {
                            values[0] = typeIDs[0];
                            values[1] = typeIDs[1];
                        }
                    }
                }
            }
            else if (category is IReflectedPropertyCategory) {
                IReflectedPropertyCategory reflCat = (IReflectedPropertyCategory) category;
                if (identifierConverter != null) {
                    int [] typeIDs = identifierConverter.ConvertType(reflCat.ItemType);
                    if (typeIDs != null) {
                        values[0] = typeIDs[0];
                        values[1] = typeIDs[1];
                    }
                }
                values[2] = reflCat.PropertyName;
                if (reflCat.PropertyValue != null)
                    values[3] = reflCat.PropertyValue.ToString();
            }
            else if (category is UnrecognizedCategory) {            // Just in case, support this category type.
                UnrecognizedCategory unknownCategory = (UnrecognizedCategory) category;
                values[0] = unknownCategory.ComponentID;
                values[1] = unknownCategory.CollectionID;
                values[2] = unknownCategory.PropertyName;
                if (unknownCategory.PropertyValue != null)
                    values[3] = unknownCategory.PropertyValue.ToString();
            }
            return values;
        }

        public static ICategory CreateCategory(IIdentifierConverter converter,
                int componentID, int collectionID, string propertyName, string propertyValue,
                ICategory defaultCategory) {
            // Both strings are trimmed before any check, so a null name or value throws
            // NullReferenceException even on the zero-ID path.
            string trimmedName = propertyName.Trim();
            string trimmedValue = propertyValue.Trim();
            // A zero in either ID is the marker written by ExpandCategory for the default
            // category, so the caller's default is returned untouched.
            if (componentID == 0 || collectionID == 0)      // Special case
                return defaultCategory;

            // Without a converter or a resolvable type, the untrimmed inputs are kept in an
            // unrecognized category so the stored values survive a round trip.
            if (converter == null)
                return new UnrecognizedCategory(componentID, collectionID, propertyName, propertyValue);
            Type itemType = converter.ConvertType(componentID, collectionID);
            if (itemType == null)
                return new UnrecognizedCategory(componentID, collectionID, propertyName, propertyValue);

            // A blank name or value after trimming means the stored row described a plain type
            // category.
            if (trimmedName.Length == 0 || trimmedValue.Length == 0) {
                return new TypeCategory(null, itemType);
            }
            // If the property category cannot be built from these values, the exception is
            // swallowed and the raw values are kept in an unrecognized category instead.
            try {
                return new ReflectedPropertyCategory(null, itemType, trimmedName, trimmedValue);
            }
            catch {}
            return new UnrecognizedCategory(componentID, collectionID, propertyName, propertyValue);
        } 

        /// <summary>
        /// This overload first looks for an equal category among the given ones so callers get
        /// existing instances back rather than new duplicates; otherwise it follows the same rules
        /// as the overload above.
        /// </summary>
        public static ICategory CreateCategory(IIdentifierConverter converter, ICollection categories,
                int componentID, int collectionID, string propertyName, string propertyValue,
                ICategory defaultCategory) {
            string trimmedName = propertyName.Trim();
            string trimmedValue = propertyValue.Trim();
            if (componentID == 0 || collectionID == 0)      // Special case
                return defaultCategory;

            if (converter == null)  // Don't rely on caller... 
                return new UnrecognizedCategory(componentID, collectionID, propertyName, propertyValue);
            Type itemType = converter.ConvertType(componentID, collectionID);
            if (itemType == null)
                return new UnrecognizedCategory(componentID, collectionID, propertyName, propertyValue);

            if (trimmedName.Length == 0 || trimmedValue.Length == 0) {			// Can only make TypeCategory
                // The first match in enumeration order wins, so an exact type match later in the
                // collection can lose to an earlier base type match.
                foreach (ICategory category in categories) {
                    if (category is ITypeCategory) {
                        ITypeCategory typeCat = (ITypeCategory) category;
                        if (typeCat.ItemType == itemType)
                            return typeCat;
                        // A category on IIdentity is skipped as a base type match, since nearly
                        // any item type would be assignable to it.
                        if (typeCat.ItemType != typeof(IIdentity) && typeCat. ItemType.IsAssignableFrom(itemType))
                            return typeCat;
                    }
                }
                return new TypeCategory(null, itemType);
            }
            else {
                foreach (ICategory category in categories) {
                    if (category is IReflectedPropertyCategory) {
                        IReflectedPropertyCategory reflCat = (IReflectedPropertyCategory) category;
                        if (reflCat.ItemType == itemType && reflCat.PropertyName == trimmedName) {
                            // Values are compared as strings against the trimmed value, so a
                            // stored value of " 5 " matches a category whose value prints as "5".
                            if (reflCat.PropertyValue.ToString() == trimmedValue)
                                return reflCat;
                        }
                    }
                }
                try {
                    return new ReflectedPropertyCategory(null, itemType, trimmedName, trimmedValue);
                }
                catch {}
            }
            return new UnrecognizedCategory(componentID, collectionID, propertyName, propertyValue);
        }

        Type valueType;
        IComparable minimumValue;
        IComparable maximumValue;
        object defaultValue;
        static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(AttributeDefinitionBuilder));
        int quantityTypeID;
        int defaultUOMID;
        string validationString;
        ICategory valueCategory;
        int attributeApplicCatsID;
    }

    /// <summary>
    /// Writes an IAttributeDefinition to Xml.
    /// Provided as a convenience and an example to integrators.
    /// </summary>
    public class AttributeDefinitionXmlWriter : ClassedItemXmlWriter, IXmlWriter {

        public AttributeDefinitionXmlWriter(IIdentifierConverter identifierConverter)
            : base(identifierConverter) {
        }

        /// <summary>
        /// Writes the passed in object to Xml.
        /// </summary>
        /// <param name="writer">The XmlWriter to write it to.</param>
        /// <param name="obj">The object to write.</param>
        public override void WriteXml(XmlWriter writer, Object obj) {
            // The argument is checked before anything is written, so a rejected object leaves the
            // writer untouched.
            if (! this.SupportedType.IsInstanceOfType(obj))
                throw LogHelper.Throwing(diagnosticLog, Level.Info,
                    null, "Constructor", new ArgumentException("Not supported type", "obj"));
            writer.WriteStartElement("AttributeDefinition", NamespaceURI);

            IAttributeDefinition item = (IAttributeDefinition) obj;

            WriteBELRELIOKey(writer, item);
            WriteAuditInfo(writer, item);
            WriteHistorizedInstances(writer, item, "AttributeDefinitionHistorizedInstance");

            writer.WriteEndElement();
        }

        /// <summary>
        /// The type of the item that this XmlWriter supports serializing.
        /// </summary>
        public override Type SupportedType {
            get { return typeof(IAttributeDefinition); }
        }

        public override string NamespaceURI {
            get { return "http://www.belnelia.com/namespace/belrelio/Attr"; }
        }

        public override string NameTag {
            get { return "AttributeDefinition"; }
        }

        public override void WriteBELRELIOHistoricalPropertiesOuterXml(XmlWriter writer, ITimespanElement slice, Object obj) {
            IAttributeDefinition attrDefn = (IAttributeDefinition) slice;
            // The quantity type ID is always written, even when it is zero; the default unit is
            // written here only when non-zero.
            writer.WriteElementString("QuantityTypeID", NamespaceURI,
                TimespanElementXmlWriter.XmlConvertToString(attrDefn.QuantityTypeID));

            if (attrDefn.DefaultUOMID != 0) {
                writer.WriteElementString("DefaultUOM", NamespaceURI,
                TimespanElementXmlWriter.XmlConvertToString(attrDefn.DefaultUOMID));
            }
            base.WriteBELRELIOHistoricalPropertiesOuterXml(writer, slice, obj);
            // Value, limits, attributes and categories are written only when a value type is set;
            // a definition without one gets only the properties above.
            if (attrDefn.ValueType != null) {
                writer.WriteStartElement("BELRELIOQuantity", TimespanElementXmlWriter.BELRELIOCommonNS);

                if (attrDefn.DefaultValue != null) {
                    writer.WriteElementString("ValueString", TimespanElementXmlWriter.BELRELIOCommonNS,
                        TimespanElementXmlWriter.XmlConvertToString(attrDefn.DefaultValue));
                }
                else {
                    // An empty ValueString element is written for a null default so the element is
                    // always present inside BELRELIOQuantity.
                    writer.WriteElementString("ValueString", TimespanElementXmlWriter.BELRELIOCommonNS, "");
                }
                writer.WriteElementString("DataType", TimespanElementXmlWriter.BELRELIOCommonNS,
                    AttributedItemXmlWriter.GetDataTypeString(attrDefn.ValueType));
                writer.WriteElementString("UnitOfMeasure", TimespanElementXmlWriter.BELRELIOCommonNS,
                    TimespanElementXmlWriter.XmlConvertToString(attrDefn.DefaultUOMID));
                // Each limit is written when it is set, so a maximum on its own is kept too.
                if (attrDefn.MinimumValue != null) {
                    writer.WriteElementString("MinimumValue", TimespanElementXmlWriter.BELRELIOCommonNS,
                    TimespanElementXmlWriter.XmlConvertToString(attrDefn.MinimumValue));
                }
                if (attrDefn.MaximumValue != null) {
                    writer.WriteElementString("MaximumValue", TimespanElementXmlWriter.BELRELIOCommonNS,
                    TimespanElementXmlWriter.XmlConvertToString(attrDefn.MaximumValue));
                }
                writer.WriteEndElement();

                AttributedItemXmlWriter.WriteAttributesOuterXml(writer, attrDefn, NamespaceURI);

                // This cast assumes the slice is the concrete AttributeDefinition and throws
                // InvalidCastException for any other IAttributeDefinition.
                AttributeDefinition attrDefnX = (AttributeDefinition) slice;
                Object[] values = AttributeDefinitionBuilder.ExpandCategory(identifierConverter, attrDefnX.ValueCategory);
                int ComponentID = (int) values[0];
                int CollectionID = (int) values[1];
                String  PropertyName = (String) values[2];
                String PropertyValue = values[3].ToString();
                // Zero IDs mean the category could not be expanded, and then no ValueCategory
                // element is written at all.
                if (ComponentID != 0 && CollectionID != 0) {
                    writer.WriteStartElement("ValueCategory", NamespaceURI);
                    writer.WriteStartElement("AttributeRefCategory", TimespanElementXmlWriter.BELRELIOCommonNS);
                    writer.WriteElementString("ItemComponentID", TimespanElementXmlWriter.BELRELIOCommonNS,
                        TimespanElementXmlWriter.XmlConvertToString(ComponentID));
                    writer.WriteElementString("ItemCollectionID", TimespanElementXmlWriter.BELRELIOCommonNS,
                        TimespanElementXmlWriter.XmlConvertToString(CollectionID));
                    // The classifier name and value are written only as a pair; if either is
                    // empty, the element describes a plain type category.
                    if (PropertyName.Length > 0 && PropertyValue.Length > 0) {
                        writer.WriteElementString("ClassifierPropertyName", TimespanElementXmlWriter.BELRELIOCommonNS,PropertyName);
                        writer.WriteElementString("ClassifierPropertyValue", TimespanElementXmlWriter.BELRELIOCommonNS, PropertyValue);
                    }
                    writer.WriteEndElement();

                    writer.WriteEndElement();
                }

                ICategory[] categories = attrDefnX.ApplicableCategories;
                bool isAttributedItem = false;
                foreach (ICategory category in categories){
                    // If any category covers IAttributedItem, the definition applies to all
                    // attributed items and the whole ApplicableCategories element is left out.
                    if (category is ITypeCategory && ((ITypeCategory) category).ItemType.IsAssignableFrom(typeof(IAttributedItem))) {
                        isAttributedItem = true;
                        break;
                    }
                }
                if (categories.Length != 0 && ! isAttributedItem) {
                    writer.WriteStartElement("ApplicableCategories", NamespaceURI);
                    foreach (ICategory category in categories) {
                        values = AttributeDefinitionBuilder.ExpandCategory(identifierConverter, category);
                        ComponentID = (int) values[0];
                        CollectionID = (int) values[1];
                        PropertyName = (String) values[2];
                        PropertyValue = values[3].ToString();
                        // Categories that expand to zero IDs are skipped one by one, so the
                        // element may end up empty.
                        if (ComponentID != 0 && CollectionID != 0) {
                            writer.WriteStartElement("AttributeRefCategory", TimespanElementXmlWriter.BELRELIOCommonNS);
                            writer.WriteElementString("ItemComponentID", TimespanElementXmlWriter.BELRELIOCommonNS,
                                TimespanElementXmlWriter.XmlConvertToString(ComponentID));
                            writer.WriteElementString("ItemCollectionID", TimespanElementXmlWriter.BELRELIOCommonNS,
                                TimespanElementXmlWriter.XmlConvertToString(CollectionID));
                            if (PropertyName.Length > 0 && PropertyValue.Length > 0) {
                                writer.WriteElementString("ClassifierPropertyName", TimespanElementXmlWriter.BELRELIOCommonNS,PropertyName);
                                writer.WriteElementString("ClassifierPropertyValue", TimespanElementXmlWriter.BELRELIOCommonNS, PropertyValue);
                            }
                            writer.WriteEndElement();
                        }
                    }
                    writer.WriteEndElement();
                }
            }
        }

        static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(AttributeDefinitionXmlWriter));
    }
}
