/*
 * Plain data classes that XmlSerializer maps to and from XML in a shared common-schema namespace,
 * for modification status, numeric and string quantities, measured and economic values, material
 * and equipment properties, periods, material and equipment information, and inventory items. The
 * classes nest: small value types such as QuantityType feed list wrappers such as
 * MeasureQuantityValuesType, which in turn sit inside information and item types. The attribute
 * and element names and the namespace in the attributes are the XML contract, while the C# names
 * are free to change. Some reference properties create an empty instance the first time they are
 * read and others stay null until set, and that choice decides whether the element always appears
 * in the output. No class validates values, so any checks belong to callers.
 */
using System;
using System.Collections.Generic;

namespace BelneLia.Enterprise.Integration.Schemas.Common
{
    /// <summary>
    /// Records who last changed an item, when, and whether it is flagged as deleted, written as two
    /// attributes plus one child element. ItemBaseType holds it through its ModificationStatus
    /// property, which starts as null.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ModificationStatusType", Namespace = "http://www.belnelia.com/namespace/bpd/2008/Common")]
    public class ModificationStatusType
    {
        /// <summary>
        /// Stays null until set. XmlSerializer leaves out an attribute whose value is null, so
        /// LastModBy is absent from the output in that case.
        /// </summary>
        private string lastModifiedBy;
        /// <summary>
        /// A bool has no unset state, so a new instance reads as not deleted and the DelFlag
        /// attribute is still written with false.
        /// </summary>
        private Boolean deletedFlag;
        private UTCDateTimeType lastModifiedDateTime;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "LastModBy", DataType = "token")]
        public string LastModifiedBy
        {
            get
            {
                return this.lastModifiedBy;
            }
            set
            {
                this.lastModifiedBy = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "DelFlag", DataType = "boolean")]
        public Boolean DeletedFlag
        {
            get
            {
                return this.deletedFlag;
            }
            set
            {
                this.deletedFlag = value;
            }
        }

        /// <summary>
        /// IsNullable = false means a null value would leave the element out rather than write it
        /// with xsi:nil. The lazy getter below means that case never happens once the property is
        /// read.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(UTCDateTimeType), ElementName = "LastMod", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://www.belnelia.com/namespace/bpd/2008/Common")]
        public UTCDateTimeType LastModifiedDateTime
        {
            get
            {
                // Reading the property, which serialization also does, stores a new empty
                // UTCDateTimeType, so a LastMod element is always written. Setting the property to
                // null does not remove the element: the next get creates a fresh empty instance.
                if (this.lastModifiedDateTime == null)
                {
                    this.lastModifiedDateTime = new UTCDateTimeType();
                }

                return this.lastModifiedDateTime;
            }
            set
            {
                this.lastModifiedDateTime = value;
            }
        }
    }

    /// <summary>
    /// Base for a double value carried as element text, with optional lower and upper bounds
    /// carried as the Min and Max attributes. It is used by QuantityType and
    /// MaterialCompositionType.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "NumericalQuantityRangeType", Namespace = "http://www.belnelia.com/namespace/bpd/2008/Common")]
    public abstract class NumericalQuantityRangeType
    {
        /// <summary>
        /// Nullable so that "never set" can be told apart from any real bound. Only the getters
        /// below turn the unset state into an infinity.
        /// </summary>
        private Double? minimum;
        private Double? maximum;
        private Double value;

        /// <summary>
        /// Internal, so only types in this assembly can derive from the range. Outside code works
        /// through the public subclasses.
        /// </summary>
        internal NumericalQuantityRangeType()
        {
        }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Min", DataType = "double")]
        public Double Minimum
        {
            get
            {
                // An unset lower bound reads as negative infinity, so callers get an open bound
                // instead of null. For example, with only Maximum set to 10, Minimum reads as
                // negative infinity and Minimum <= v <= Maximum holds for every v up to 10.
                return this.minimum ?? Double.NegativeInfinity;
            }
            // Once a bound is assigned, it cannot be returned to the unset state through this
            // property, because the setter takes a non-nullable Double.
            set
            {
                this.minimum = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Max", DataType = "double")]
        public Double Maximum
        {
            get
            {
                // Same rule as Minimum: an unset upper bound reads as positive infinity. A range
                // that has never been given bounds is therefore unbounded on both sides.
                return this.maximum ?? Double.PositiveInfinity;
            }
            set
            {
                this.maximum = value;
            }
        }

        /// <summary>
        /// XmlText puts the number in the element body and not in an attribute. A new instance
        /// holds 0, because Double defaults to zero.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType = "double")]
        public Double Value
        {
            get
            {
                return this.value;
            }
            set
            {
                this.value = value;
            }
        }
    }

    /// <summary>
    /// Adds a unit of measure and a rank to the numeric range. The same attributes are repeated on
    /// QuantityStringType, which does not derive from the range.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "QuantityType", Namespace = "http://www.belnelia.com/namespace/bpd/2008/Common")]
    public class QuantityType : NumericalQuantityRangeType
    {
        private string unitOfMeasure;
        private string rank;

        /// <summary>
        /// Both string attributes default to null and are then omitted from the XML. Nothing checks
        /// the unit against a list.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "UoM", DataType = "token")]
        [Alias(Type = "UnitOfMeasure")]
        public string UnitOfMeasure
        {
            get
            {
                return this.unitOfMeasure;
            }
            set
            {
                this.unitOfMeasure = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Rank", DataType = "token")]
        public string Rank
        {
            get
            {
                return this.rank;
            }
            set
            {
                this.rank = value;
            }
        }
    }

    /// <summary>
    /// The text counterpart of QuantityType: the value is a string in the element body, with a
    /// DataType enum and an OtherDataType string to describe it. It has no Min or Max bounds,
    /// because it does not derive from NumericalQuantityRangeType.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "QuantityStringType", Namespace = "http://www.belnelia.com/namespace/bpd/2008/Common")]
    public class QuantityStringType
    {
        private string unitOfMeasure;
        private DataTypeType dataType;
        private string otherDataType;
        private string rank;
        private string value;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "UoM", DataType = "token")]
        [Alias(Type = "UnitOfMeasure")]
        public string UnitOfMeasure
        {
            get
            {
                return this.unitOfMeasure;
            }
            set
            {
                this.unitOfMeasure = value;
            }
        }

        /// <summary>
        /// An enum is a value type, so this attribute is always written. An unassigned field holds
        /// the enum's default (zero) value.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "DataType")]
        public DataTypeType DataType
        {
            get
            {
                return this.dataType;
            }
            set
            {
                this.dataType = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "OtherDataType", DataType = "token")]
        public string OtherDataType
        {
            get
            {
                return this.otherDataType;
            }
            set
            {
                this.otherDataType = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Rank", DataType = "token")]
        public string Rank
        {
            get
            {
                return this.rank;
            }
            set
            {
                this.rank = value;
            }
        }

        /// <summary>
        /// The body text is kept exactly as assigned, with no conversion to match DataType. Callers
        /// parse it themselves.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType = "token")]
        public string Value
        {
            get
            {
                return this.value;
            }
            set
            {
                this.value = value;
            }
        }
    }

    /// <summary>
    /// One measured value: a bounded number with unit and rank from QuantityType, plus three enum
    /// attributes that classify the measurement. Because all three are enums, they are always
    /// written, using their default values when not assigned.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MeasureQuantityValueType", Namespace = "http://www.belnelia.com/namespace/bpd/2008/Common")]
    public class MeasureQuantityValueType : QuantityType
    {
        private MeasureQuantityTypeType measureType;
        private MeasureQuantityAttributeTypeType measureAttributeType;
        private AirVacuumIndicatorType airVacuumIndicator;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "MsrTyp")]
        public MeasureQuantityTypeType MeasureType
        {
            get
            {
                return this.measureType;
            }
            set
            {
                this.measureType = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "MsrAttrTyp")]
        public MeasureQuantityAttributeTypeType MeasureAttributeType
        {
            get
            {
                return this.measureAttributeType;
            }
            set
            {
                this.measureAttributeType = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "AirVacInd")]
        public AirVacuumIndicatorType AirVacuumIndicator
        {
            get
            {
                return this.airVacuumIndicator;
            }
            set
            {
                this.airVacuumIndicator = value;
            }
        }
    }

    /// <summary>
    /// A wrapper whose items are written directly inside it as repeated MsrVal elements. There is
    /// no extra element around the list.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MeasureQuantityValuesType", Namespace = "http://www.belnelia.com/namespace/bpd/2008/Common")]
    public class MeasureQuantityValuesType
    {
        private System.Collections.Generic.List<Common.MeasureQuantityValueType> measureValueCollection;

        /// <summary>
        /// The constructor is internal, so code outside the assembly gets instances through the
        /// lazy getters on MaterialInformationBaseType.MaterialQuantities and
        /// EquipmentInformationBaseType.CapacityQuantities.
        /// </summary>
        internal MeasureQuantityValuesType()
        {
        }

        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(MeasureQuantityValueType), ElementName = "MsrVal", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://www.belnelia.com/namespace/bpd/2008/Common")]
        public System.Collections.Generic.List<Common.MeasureQuantityValueType> MeasureValueCollection
        {
            get
            {
                // The list is created on first read, so callers can add to it directly without a
                // null check. An empty list produces no MsrVal elements.
                if (this.measureValueCollection == null)
                {
                    this.measureValueCollection = new System.Collections.Generic.List<MeasureQuantityValueType>();
                }

                return this.measureValueCollection;
            }
            set
            {
                this.measureValueCollection = value;
            }
        }
    }

    /// <summary>
    /// Shared base for economic values. It adds an economic measure type and attribute type to the
    /// unit, rank and bounded number inherited from QuantityType. Its internal constructor limits
    /// subclasses to this assembly.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MeasureEconomicValueBaseType", Namespace = "http://www.belnelia.com/namespace/bpd/2008/Common")]
    public abstract class MeasureEconomicValueBaseType : QuantityType
    {
        private MeasureEconomicTypeType measureType;
        private MeasureEconomicAttributeTypeType measureAttributeType;

        internal MeasureEconomicValueBaseType()
        {
        }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "MsrTyp")]
        public MeasureEconomicTypeType MeasureType
        {
            get
            {
                return this.measureType;
            }
            set
            {
                this.measureType = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "MsrAttrTyp")]
        public MeasureEconomicAttributeTypeType MeasureAttributeType
        {
            get
            {
                return this.measureAttributeType;
            }
            set
            {
                this.measureAttributeType = value;
            }
        }
    }

    /// <summary>
    /// Adds no members. It is the concrete type that the economic value lists hold.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MeasureEconomicValueType", Namespace = "http://www.belnelia.com/namespace/bpd/2008/Common")]
    public class MeasureEconomicValueType : MeasureEconomicValueBaseType
    {
    }

    /// <summary>
    /// Adds an economic activity classification on top of the shared economic base. It is a sibling
    /// of MeasureEconomicValueType, not a subtype of it.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MeasureEconomicQuantityType", Namespace = "http://www.belnelia.com/namespace/bpd/2008/Common")]
    public class MeasureEconomicQuantityType : MeasureEconomicValueBaseType
    {
        private EconomicActivityTypeType economicActivityType;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "EconActTyp")]
        public EconomicActivityTypeType EconomicActivityType
        {
            get
            {
                return this.economicActivityType;
            }
            set
            {
                this.economicActivityType = value;
            }
        }
    }

    /// <summary>
    /// Holds a list of economic values, each written as a MsrVal element, for material, capacity
    /// and inventory costs.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MeasureEconomicValuesType", Namespace = "http://www.belnelia.com/namespace/bpd/2008/Common")]
    public class MeasureEconomicValuesType
    {
        /// <summary>
        /// The element type is MeasureEconomicValueType. MeasureEconomicQuantityType items cannot
        /// be placed in this list, because the two types are siblings.
        /// </summary>
        private System.Collections.Generic.List<MeasureEconomicValueType> measureValueCollection;

        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(MeasureEconomicValueType), ElementName = "MsrVal", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://www.belnelia.com/namespace/bpd/2008/Common")]
        public System.Collections.Generic.List<MeasureEconomicValueType> MeasureValueCollection
        {
            get
            {
                if (this.measureValueCollection == null)
                {
                    this.measureValueCollection = new System.Collections.Generic.List<MeasureEconomicValueType>();
                }

                return this.measureValueCollection;
            }
            set
            {
                this.measureValueCollection = value;
            }
        }
    }

    /// <summary>
    /// Shared base for a named property: an identifier, a comment and a string quantity. Material
    /// and equipment properties derive from it without adding members.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PropertyBaseType", Namespace = "http://www.belnelia.com/namespace/bpd/2008/Common")]
    public abstract class PropertyBaseType
    {
        private string propertyID;
        private string comment;
        private QuantityStringType quantity;

        internal PropertyBaseType()
        {
        }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "PropID", DataType = "token")]
        [Alias(Type = "Property")]
        public string PropertyID
        {
            get
            {
                return this.propertyID;
            }
            set
            {
                this.propertyID = value;
            }
        }

        /// <summary>
        /// normalizedString allows any text without line breaks or tabs in schema terms. The setter
        /// itself accepts any string.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Cmnt", DataType = "normalizedString")]
        public string Comment
        {
            get
            {
                return this.comment;
            }
            set
            {
                this.comment = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(QuantityStringType), ElementName = "Qty", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://www.belnelia.com/namespace/bpd/2008/Common")]
        public QuantityStringType Quantity
        {
            get
            {
                // The Qty element is created on first read and is therefore always written. It may
                // be empty when nothing has been assigned to it.
                if (this.quantity == null)
                {
                    this.quantity = new QuantityStringType();
                }

                return this.quantity;
            }
            set
            {
                this.quantity = value;
            }
        }
    }

    /// <summary>
    /// Adds no members of its own and exists to give the property its own XML type name.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MaterialPropertyType", Namespace = "http://www.belnelia.com/namespace/bpd/2008/Common")]
    public class MaterialPropertyType : PropertyBaseType
    {
    }

    [Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "EquipmentPropertyType", Namespace = "http://www.belnelia.com/namespace/bpd/2008/Common")]
    public class EquipmentPropertyType : PropertyBaseType
    {
    }

    /// <summary>
    /// Wraps material properties written as repeated MatlProp elements. The lazy getter means the
    /// list is never null when read.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MaterialPropertiesType", Namespace = "http://www.belnelia.com/namespace/bpd/2008/Common")]
    public class MaterialPropertiesType
    {
        private System.Collections.Generic.List<MaterialPropertyType> materialPropertyCollection;

        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(MaterialPropertyType), ElementName = "MatlProp", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://www.belnelia.com/namespace/bpd/2008/Common")]
        public System.Collections.Generic.List<MaterialPropertyType> MaterialPropertyCollection
        {
            get
            {
                if (this.materialPropertyCollection == null)
                {
                    this.materialPropertyCollection = new System.Collections.Generic.List<MaterialPropertyType>();
                }

                return this.materialPropertyCollection;
            }
            set
            {
                this.materialPropertyCollection = value;
            }
        }
    }

    [Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "EquipmentPropertiesType", Namespace = "http://www.belnelia.com/namespace/bpd/2008/Common")]
    public class EquipmentPropertiesType
    {
        private System.Collections.Generic.List<EquipmentPropertyType> equipmentPropertyCollection;

        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(EquipmentPropertyType), ElementName = "EquipProp", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://www.belnelia.com/namespace/bpd/2008/Common")]
        public System.Collections.Generic.List<EquipmentPropertyType> EquipmentPropertyCollection
        {
            get
            {
                if (this.equipmentPropertyCollection == null)
                {
                    this.equipmentPropertyCollection = new System.Collections.Generic.List<EquipmentPropertyType>();
                }

                return this.equipmentPropertyCollection;
            }
            set
            {
                this.equipmentPropertyCollection = value;
            }
        }
    }

    /// <summary>
    /// One material's share in a composition. The inherited Value, Min and Max give the amount and
    /// its bounds, and MatlID says which material it is.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MaterialCompositionType", Namespace = "http://www.belnelia.com/namespace/bpd/2008/Common")]
    public class MaterialCompositionType : NumericalQuantityRangeType
    {
        private string materialID;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "MatlID", DataType = "token")]
        [Alias(Type = "Material")]
        public string MaterialID
        {
            get
            {
                return this.materialID;
            }
            set
            {
                this.materialID = value;
            }
        }
    }

    /// <summary>
    /// Groups composition items under a single unit of measure. Every item is read in that one
    /// unit, because MaterialCompositionType carries no UoM of its own.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MaterialCompositionsType", Namespace = "http://www.belnelia.com/namespace/bpd/2008/Common")]
    public class MaterialCompositionsType
    {
        /// <summary>
        /// For example, with UoM set to percent, an item with Value 40 and Max 45 means 40 percent,
        /// with at most 45. The unit is stored only on this container.
        /// </summary>
        private string unitOfMeasure;
        private System.Collections.Generic.List<MaterialCompositionType> materialCompositionItemCollection;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "UoM", DataType = "token")]
        [Alias(Type = "UnitOfMeasure")]
        public string UnitOfMeasure
        {
            get
            {
                return this.unitOfMeasure;
            }
            set
            {
                this.unitOfMeasure = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(MaterialCompositionType), ElementName = "MatlCompItem", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://www.belnelia.com/namespace/bpd/2008/Common")]
        public System.Collections.Generic.List<MaterialCompositionType> MaterialCompositionItemCollection
        {
            get
            {
                // The list is created on first read, so an empty composition has no MatlCompItem
                // children. The container's UoM attribute can still be written.
                if (this.materialCompositionItemCollection == null)
                {
                    this.materialCompositionItemCollection = new System.Collections.Generic.List<MaterialCompositionType>();
                }

                return this.materialCompositionItemCollection;
            }
            set
            {
                this.materialCompositionItemCollection = value;
            }
        }
    }

    /// <summary>
    /// Base for a time period with an identifier, a date-time range and a description. Its internal
    /// constructor limits subclasses to this assembly.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PeriodBaseType", Namespace = "http://www.belnelia.com/namespace/bpd/2008/Common")]
    public abstract class PeriodBaseType
    {
        private string periodID;
        private DateTimeRangeType dateTimeRange;
        private DescriptionType description;

        internal PeriodBaseType()
        {
        }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "PeriodID", DataType = "token")]
        public string PeriodID
        {
            get
            {
                return this.periodID;
            }
            set
            {
                this.periodID = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(DateTimeRangeType), ElementName = "DTRange", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://www.belnelia.com/namespace/bpd/2008/Common")]
        public DateTimeRangeType DateTimeRange
        {
            get
            {
                // Created on first read, so a DTRange element is always present. The Description
                // below is not lazy and is left out while null.
                if (this.dateTimeRange == null)
                {
                    this.dateTimeRange = new DateTimeRangeType();
                }

                return this.dateTimeRange;
            }
            set
            {
                this.dateTimeRange = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(DescriptionType), ElementName = "Desc", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://www.belnelia.com/namespace/bpd/2008/Common")]
        public DescriptionType Description
        {
            get
            {
                return this.description;
            }
            set
            {
                this.description = value;
            }
        }
    }

    /// <summary>
    /// Base for information about a material: quantities, costs, composition and properties. Only
    /// MaterialQuantities is lazily created. Costs, composition and properties stay null, and are
    /// left out of the XML, until they are assigned.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MaterialInformationBaseType", Namespace = "http://www.belnelia.com/namespace/bpd/2008/Common")]
    public abstract class MaterialInformationBaseType
    {
        private string comment;
        private MeasureQuantityValuesType materialQuantities;
        private MeasureEconomicValuesType materialCosts;
        private MaterialPropertiesType materialProperties;
        private MaterialCompositionsType materialComposition;

        internal MaterialInformationBaseType()
        {
        }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Cmnt", DataType = "normalizedString")]
        public string Comment
        {
            get
            {
                return this.comment;
            }
            set
            {
                this.comment = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(MeasureQuantityValuesType), ElementName = "MatlQtys", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://www.belnelia.com/namespace/bpd/2008/Common")]
        public MeasureQuantityValuesType MaterialQuantities
        {
            get
            {
                // Creating the wrapper here is the only way outside code can get a
                // MeasureQuantityValuesType, whose constructor is internal. It also means a
                // MatlQtys element is always written.
                if (this.materialQuantities == null)
                {
                    this.materialQuantities = new MeasureQuantityValuesType();
                }

                return this.materialQuantities;
            }
            set
            {
                this.materialQuantities = value;
            }
        }

        /// <summary>
        /// No lazy getter, so callers must assign a MeasureEconomicValuesType before adding costs.
        /// Reading it first returns null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(MeasureEconomicValuesType), ElementName = "MatlCosts", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://www.belnelia.com/namespace/bpd/2008/Common")]
        public MeasureEconomicValuesType MaterialCosts
        {
            get
            {
                return this.materialCosts;
            }
            set
            {
                this.materialCosts = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(MaterialCompositionsType), ElementName = "MatlComps", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://www.belnelia.com/namespace/bpd/2008/Common")]
        public MaterialCompositionsType MaterialComposition
        {
            get
            {
                return this.materialComposition;
            }
            set
            {
                this.materialComposition = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(MaterialPropertiesType), ElementName = "MatlProps", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://www.belnelia.com/namespace/bpd/2008/Common")]
        public MaterialPropertiesType MaterialProperties
        {
            get
            {
                return this.materialProperties;
            }
            set
            {
                this.materialProperties = value;
            }
        }
    }

    /// <summary>
    /// Ties material information to one material through MatlID. The same type is used for material
    /// requirement items and for inventory segments.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MaterialInformationType", Namespace = "http://www.belnelia.com/namespace/bpd/2008/Common")]
    public class MaterialInformationType : MaterialInformationBaseType
    {
        private string materialID;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "MatlID", DataType = "token")]
        [Alias(Type = "Material")]
        public string MaterialID
        {
            get
            {
                return this.materialID;
            }
            set
            {
                this.materialID = value;
            }
        }
    }

    [Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MaterialRequirementItemsType", Namespace = "http://www.belnelia.com/namespace/bpd/2008/Common")]
    public class MaterialRequirementItemsType
    {
        private System.Collections.Generic.List<MaterialInformationType> materialRequirementItemCollection;

        /// <summary>
        /// Each requirement item is written as a MatlReqItem element directly under this wrapper.
        /// The list is created on first read.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(MaterialInformationType), ElementName = "MatlReqItem", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://www.belnelia.com/namespace/bpd/2008/Common")]
        public System.Collections.Generic.List<MaterialInformationType> MaterialRequirementItemCollection
        {
            get
            {
                if (this.materialRequirementItemCollection == null)
                {
                    this.materialRequirementItemCollection = new System.Collections.Generic.List<MaterialInformationType>();
                }

                return this.materialRequirementItemCollection;
            }
            set
            {
                this.materialRequirementItemCollection = value;
            }
        }
    }

    /// <summary>
    /// The equipment counterpart of MaterialInformationBaseType, holding capacity quantities,
    /// capacity costs and properties. Only CapacityQuantities is lazily created.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "EquipmentInformationBaseType", Namespace = "http://www.belnelia.com/namespace/bpd/2008/Common")]
    public abstract class EquipmentInformationBaseType
    {
        private string comment;
        private MeasureQuantityValuesType capacityQuantities;
        private MeasureEconomicValuesType capacityCosts;
        private EquipmentPropertiesType equipmentProperties;

        internal EquipmentInformationBaseType()
        {
        }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Cmnt", DataType = "normalizedString")]
        public string Comment
        {
            get
            {
                return this.comment;
            }
            set
            {
                this.comment = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(MeasureQuantityValuesType), ElementName = "CaptyQtys", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://www.belnelia.com/namespace/bpd/2008/Common")]
        public MeasureQuantityValuesType CapacityQuantities
        {
            get
            {
                // Creating the wrapper on first read mirrors MaterialQuantities and guarantees a
                // CaptyQtys element. Setting the property to null only lasts until the next read.
                if (this.capacityQuantities == null)
                {
                    this.capacityQuantities = new MeasureQuantityValuesType();
                }

                return this.capacityQuantities;
            }
            set
            {
                this.capacityQuantities = value;
            }
        }

        /// <summary>
        /// Stays null until assigned, so the CaptyCosts element is optional.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(MeasureEconomicValuesType), ElementName = "CaptyCosts", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://www.belnelia.com/namespace/bpd/2008/Common")]
        public MeasureEconomicValuesType CapacityCosts
        {
            get
            {
                return this.capacityCosts;
            }
            set
            {
                this.capacityCosts = value;
            }
        }

        /// <summary>
        /// Stays null until assigned, so the EquipProps element is optional.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(EquipmentPropertiesType), ElementName = "EquipProps", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://www.belnelia.com/namespace/bpd/2008/Common")]
        public EquipmentPropertiesType EquipmentProperties
        {
            get
            {
                return this.equipmentProperties;
            }
            set
            {
                this.equipmentProperties = value;
            }
        }
    }

    /// <summary>
    /// Equipment information with no identifier. Compare EquipmentInformationType, which adds
    /// EquipID.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "EquipmentParameterInformationType", Namespace = "http://www.belnelia.com/namespace/bpd/2008/Common")]
    public class EquipmentParameterInformationType : EquipmentInformationBaseType
    {
    }

    /// <summary>
    /// Adds the equipment identifier written as the EquipID attribute. It is the item type of
    /// EquipmentRequirementItemsType.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "EquipmentInformationType", Namespace = "http://www.belnelia.com/namespace/bpd/2008/Common")]
    public class EquipmentInformationType : EquipmentInformationBaseType
    {
        private string equipmentID;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "EquipID", DataType = "token")]
        [Alias(Type = "Equipment")]
        public string EquipmentID
        {
            get
            {
                return this.equipmentID;
            }
            set
            {
                this.equipmentID = value;
            }
        }
    }

    [Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "EquipmentRequirementItemsType", Namespace = "http://www.belnelia.com/namespace/bpd/2008/Common")]
    public class EquipmentRequirementItemsType
    {
        private System.Collections.Generic.List<EquipmentInformationType> equipmentRequirementItemCollection;

        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(EquipmentInformationType), ElementName = "EquipReqItem", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://www.belnelia.com/namespace/bpd/2008/Common")]
        public System.Collections.Generic.List<EquipmentInformationType> EquipmentRequirementItemCollection
        {
            get
            {
                // The list is created on first read, so callers can add requirement items at once.
                // Each item is written as an EquipReqItem element.
                if (this.equipmentRequirementItemCollection == null)
                {
                    this.equipmentRequirementItemCollection = new System.Collections.Generic.List<EquipmentInformationType>();
                }

                return this.equipmentRequirementItemCollection;
            }
            set
            {
                this.equipmentRequirementItemCollection = value;
            }
        }
    }

    /// <summary>
    /// Base for items tied to an order: an order identifier, a state, a description and a
    /// modification status. None of its reference properties is lazily created.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ItemBaseType", Namespace = "http://www.belnelia.com/namespace/bpd/2008/Common")]
    public abstract class ItemBaseType
    {
        private string orderID;
        private StateTypeType stateType;
        private DescriptionType description;
        private ModificationStatusType modificationStatus;

        internal ItemBaseType()
        {
        }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "OrderID", DataType = "token")]
        public string OrderID
        {
            get
            {
                return this.orderID;
            }
            set
            {
                this.orderID = value;
            }
        }

        /// <summary>
        /// An enum attribute, so it is always written. An unassigned state shows as the enum's
        /// default (zero) value.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "StateTyp")]
        public StateTypeType StateType
        {
            get
            {
                return this.stateType;
            }
            set
            {
                this.stateType = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(DescriptionType), ElementName = "Desc", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://www.belnelia.com/namespace/bpd/2008/Common")]
        public DescriptionType Description
        {
            get
            {
                return this.description;
            }
            set
            {
                this.description = value;
            }
        }

        /// <summary>
        /// Stays null until assigned, so ModStatus is left out by default. Once a
        /// ModificationStatusType is attached, its own LastMod element is always written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(ModificationStatusType), ElementName = "ModStatus", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://www.belnelia.com/namespace/bpd/2008/Common")]
        public ModificationStatusType ModificationStatus
        {
            get
            {
                return this.modificationStatus;
            }
            set
            {
                this.modificationStatus = value;
            }
        }
    }

    /// <summary>
    /// Wraps the material segments that make up an inventory item, each written as an InvSgmt
    /// element.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "InventorySegmentsType", Namespace = "http://www.belnelia.com/namespace/bpd/2008/Common")]
    public class InventorySegmentsType
    {
        private System.Collections.Generic.List<MaterialInformationType> inventorySegmentCollection;

        /// <summary>
        /// The constructor is internal, so outside code gets an instance through
        /// InventoryItemType.InventorySegments.
        /// </summary>
        internal InventorySegmentsType()
        {
        }

        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(MaterialInformationType), ElementName = "InvSgmt", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://www.belnelia.com/namespace/bpd/2008/Common")]
        public System.Collections.Generic.List<MaterialInformationType> InventorySegmentCollection
        {
            get
            {
                if (this.inventorySegmentCollection == null)
                {
                    this.inventorySegmentCollection = new System.Collections.Generic.List<MaterialInformationType>();
                }

                return this.inventorySegmentCollection;
            }
            set
            {
                this.inventorySegmentCollection = value;
            }
        }
    }

    /// <summary>
    /// An inventory item placed at a piece of equipment. It adds material segments, costs and a
    /// time stamp to the order, state, description and status inherited from ItemBaseType.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "InventoryItemType", Namespace = "http://www.belnelia.com/namespace/bpd/2008/Common")]
    public class InventoryItemType : ItemBaseType
    {
        private string equipmentID;
        private InventorySegmentsType inventorySegments;
        private MeasureEconomicValuesType inventoryCosts;
        private UTCDateTimeType timeStamp;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "EquipID", DataType = "token")]
        [Alias(Type = "Equipment")]
        public string EquipmentID
        {
            get
            {
                return this.equipmentID;
            }
            set
            {
                this.equipmentID = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(InventorySegmentsType), ElementName = "InvSgmts", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://www.belnelia.com/namespace/bpd/2008/Common")]
        public InventorySegmentsType InventorySegments
        {
            get
            {
                // Created on first read, so an InvSgmts element is always written. With no
                // segments added, it is empty.
                if (this.inventorySegments == null)
                {
                    this.inventorySegments = new InventorySegmentsType();
                }

                return this.inventorySegments;
            }
            set
            {
                this.inventorySegments = value;
            }
        }

        /// <summary>
        /// Stays null until assigned, unlike InventorySegments, so InvCosts appears only when costs
        /// are attached.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(MeasureEconomicValuesType), ElementName = "InvCosts", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://www.belnelia.com/namespace/bpd/2008/Common")]
        public MeasureEconomicValuesType InventoryCosts
        {
            get
            {
                return this.inventoryCosts;
            }
            set
            {
                this.inventoryCosts = value;
            }
        }

        /// <summary>
        /// Not lazily created, unlike ModificationStatusType.LastModifiedDateTime, so the TimeStamp
        /// element is absent unless set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(UTCDateTimeType), ElementName = "TimeStamp", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://www.belnelia.com/namespace/bpd/2008/Common")]
        public UTCDateTimeType TimeStamp
        {
            get
            {
                return this.timeStamp;
            }
            set
            {
                this.timeStamp = value;
            }
        }
    }

    /// <summary>
    /// The top-level list of inventory items, each written as an InvItem element.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "InventoryItemsType", Namespace = "http://www.belnelia.com/namespace/bpd/2008/Common")]
    public class InventoryItemsType
    {
        private System.Collections.Generic.List<InventoryItemType> inventoryItemCollection;

        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(InventoryItemType), ElementName = "InvItem", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://www.belnelia.com/namespace/bpd/2008/Common")]
        public System.Collections.Generic.List<InventoryItemType> InventoryItemCollection
        {
            get
            {
                // Created on first read, so callers can add items without a null check. Assigning
                // a list replaces it completely, and assigning null causes a new empty list on the
                // next read.
                if (this.inventoryItemCollection == null)
                {
                    this.inventoryItemCollection = new System.Collections.Generic.List<InventoryItemType>();
                }

                return this.inventoryItemCollection;
            }
            set
            {
                this.inventoryItemCollection = value;
            }
        }
    }
}
