using System;
using System.Collections;
using System.Xml;		// So we can manipulate the XML file.
using log4net;
using log4net.Core;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.UOM;

namespace Belnelia.BELRELIO.Attribute
{
    /// <summary>
    /// This class is a container for category information.
    /// </summary>
    public class BELRELIOCategory
    {
        /// <summary>
        /// The BELRELIOCategory constructor.
        /// </summary>
        public BELRELIOCategory()
        {
            // These defaults apply to any category element that leaves the field out of the XML.
            this.itemComponentID = 0;
            this.itemCollectionID = 0;
            this.classifierPropertyName = "";
            this.classifierPropertyValue = "";
        }

        public int       itemComponentID;
        public int       itemCollectionID;
        public string    classifierPropertyName;
        public string    classifierPropertyValue;
    }

    /// <summary>
    /// This class implements a IRepositoryAdapter for a XML file attribute definition.
    /// </summary>
    public class AttributeDefinitionAdapterXmlFile : ClassedAdapterXmlFile
    {

        private static readonly ILog diagLog = LogManager.GetLogger(typeof(AttributeDefinitionAdapterXmlFile));

        protected override ILog DiagnosticLog { get { return diagLog; } }

        /// <summary>
        /// The AttributeDefinitionAdapterXmlFile constructor.
        /// </summary>
        public AttributeDefinitionAdapterXmlFile(IComponentServices componentSvcs, IComponentSpecification componentSpec,
            XmlReader reader) :
            base(componentSvcs, componentSpec, reader)
        {
            if (this.componentSvcs.IdentifierConverter == null)
            {
                throw LogHelper.Throwing(diagLog, Level.Info, null, "Constructor",
                    new ApplicationException("Could not obtain the identifier converter from component services."));
            }
        }

        /// <summary>
        /// This method determines whether the configuration name passed in is the name of a valid type for the
        /// XML file adapter format.
        /// </summary>
        protected override bool ValidateConfigurationName(string configurationName)
        {
            // Only the element name "Attribute", matched case-sensitively, is accepted as a
            // definition.
            if (configurationName == "Attribute") return true;
            return false;
        }

        /// <summary>
        /// This method converts the configuration name into a type for the item to create.
        /// </summary>
        protected override Type ItemType(string definitionName)
        {
            if (definitionName == "Attribute") return typeof(IAttributeDefinition);
            return null;
        }

        /// <summary>
        /// This method loads fields that are not stored as historized fields, but are unique to this type.
        /// </summary>
        protected override void LoadOtherFields(XmlReader reader, IRepositoryItemBuilder builder)
        {
            switch (reader.LocalName)
            {
                case "DefaultUOM":
                    ((IAttributeDefinitionBuilder)builder).DefaultUOMID = XmlConvert.ToInt32(reader.ReadString());
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// This method loads fields that are stored as historized fields.
        /// </summary>
        protected override void LoadOtherHistorizedFields(XmlReader reader, IRepositoryItemBuilder builder)
        {
            switch (reader.LocalName)
            {
                case "BELRELIOQuantity":
                    BELRELIOQuantity belrelioQuantity = new BELRELIOQuantity();
                    ReadBelrelioQuantity(reader, belrelioQuantity);
                    ((IAttributeDefinitionBuilder)builder).ValueType = belrelioQuantity.ValueType;
                    // A BELRELIOQuantity with a null value keeps any earlier default. Min, max and UOM
                    // are set regardless.
                    if (!belrelioQuantity.ValueWasNull) ((IAttributeDefinitionBuilder)builder).DefaultValue = belrelioQuantity.Value;
                    ((IAttributeDefinitionBuilder)builder).MinimumValue = belrelioQuantity.MinValue;
                    ((IAttributeDefinitionBuilder)builder).MaximumValue = belrelioQuantity.MaxValue;
                    ((IAttributeDefinitionBuilder)builder).DefaultUOMID = belrelioQuantity.UOMID;
                    break;
                case "QuantityTypeID":
                    ((IAttributeDefinitionBuilder)builder).QuantityTypeID = XmlConvert.ToInt32(reader.ReadString());
                    ((IAttributeDefinitionBuilder)builder).ValueType = typeof(double);
                    break;
                case "DefaultUOM":
                    ((IAttributeDefinitionBuilder)builder).DefaultUOMID = XmlConvert.ToInt32(reader.ReadString());
                    break;
                case "ValueCategory":
                    ReadValueCategory(reader, builder);
                    break;
                case "ApplicableCategories":
                    ReadApplicableCategories(reader, builder);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// This method creates a category from data read.
        /// </summary>
        protected void ReadCategory(XmlReader reader, IRepositoryItemBuilder builder, BELRELIOCategory category)
        {
            // Move through the element nodes in this Attribute definition one by one.
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    currSection = "ReadCategory: " + reader.LocalName;
                    DiagnosticLog.Debug("        ReadCategory: " + reader.LocalName);
                    switch (reader.LocalName)
                    {
                        case "ItemComponentID":
                            // XmlConvert.ToInt32 throws on text that is not a valid integer.
                            category.itemComponentID = XmlConvert.ToInt32(reader.ReadString());
                            break;
                        case "ItemCollectionID":
                            category.itemCollectionID = XmlConvert.ToInt32(reader.ReadString());
                            break;
                        case "ClassifierPropertyName":
                            category.classifierPropertyName = reader.ReadString();
                            break;
                        case "ClassifierPropertyValue":
                            category.classifierPropertyValue = reader.ReadString();
                            break;
                    }
                }
                // Reading stops at the closing AttributeRefCategory, so the caller resumes after
                // this category.
                if (reader.LocalName == "AttributeRefCategory" && (reader.NodeType == XmlNodeType.EndElement)) break; // All done
            }
        }

        /// <summary>
        /// This method reads the value category from the XML.
        /// </summary>
        protected void ReadValueCategory(XmlReader reader, IRepositoryItemBuilder builder)
        {
            BELRELIOCategory category;
            // Move through the element nodes in this Attribute definition one by one.
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    currSection = "ReadValueCategory: " + reader.LocalName;
                    DiagnosticLog.Debug("      ReadValueCategory: " + reader.LocalName);
                    switch (reader.LocalName)
                    {
                        case "AttributeRefCategory":
                            category = new BELRELIOCategory();
                            // If the XML holds several categories here, the last one read becomes
                            // the value category.
                            ReadCategory(reader, builder, category);
                            ((IAttributeDefinitionBuilder)builder).ValueCategory = AttributeDefinitionBuilder.CreateCategory(
                                    componentSvcs.IdentifierConverter, category.itemComponentID, category.itemCollectionID,
                                    category.classifierPropertyName, category.classifierPropertyValue,
                                    AttributeRepository.AllItemCategory);
                            break;
                    }
                }
                // The loop ends on the ValueCategory end tag, or when the reader reaches end of
                // input.
                if (reader.LocalName == "ValueCategory" && (reader.NodeType == XmlNodeType.EndElement)) break; // All done
            }
        }

        /// <summary>
        /// This method reads the applicable categories from the XML.
        /// </summary>
        protected void ReadApplicableCategories(XmlReader reader, IRepositoryItemBuilder builder)
        {
            ArrayList cats = new ArrayList();
            BELRELIOCategory category;
            // Move through the element nodes in this Attribute definition one by one.
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    currSection = "ReadApplicableCategories: " + reader.LocalName;
                    DiagnosticLog.Debug("      ReadApplicableCategories: " + reader.LocalName);
                    switch (reader.LocalName)
                    {
                        case "AttributeRefCategory":
                            category = new BELRELIOCategory();
                            ReadCategory(reader, builder, category);
                            cats.Add(AttributeDefinitionBuilder.CreateCategory(
                                    componentSvcs.IdentifierConverter, category.itemComponentID, category.itemCollectionID,
                                    category.classifierPropertyName, category.classifierPropertyValue,
                                    AttributeRepository.AttributedItemCategory));
                            break;
                    }
                }
                if (reader.LocalName == "ApplicableCategories" && (reader.NodeType == XmlNodeType.EndElement)) break; // All done
            }
            // An empty ApplicableCategories element leaves the builder's categories unchanged.
            if (cats.Count > 0)
            {
                ICategory[] cs = new ICategory[cats.Count];
                cats.CopyTo(cs, 0);
                ((IAttributeDefinitionBuilder)builder).ApplicableCategories = cs;
            }
        }

        /// <summary>
        /// This method stores a property value (overriding AttributedItemAdapterXmlFile).
        /// </summary>
        protected override void AddPropertyValue(IRepositoryItemBuilder builder, int propertyID, object val,
            IComparable min, IComparable max, int uomID)
        {
            // Attributes do not have properties.
        }

        /// <summary>
        /// This method stores a attribute value.
        /// </summary>
        protected override void AddAttributeValue(IRepositoryItemBuilder builder, int attributeID, object val, int uomID)
        {
            ((IAttributedItemBuilder)(IAttributeDefinitionBuilder)builder).AttributeValues.Add(attributeID, val, uomID);
        }

        /// <summary>
        /// This method returns the unique ID generator for the item type.
        /// </summary>
        public override IUniqueIDGenerator GetUniqueIDGenerator(Type type)
        {
            if (type == typeof(IAttributeValueCollection) || type == typeof(ICategory))
            {
                // Attribute value collections and categories get their IDs from
                // ZeroUniqueIDGenerator. Every other type is handled by the base adapter.
                return ZeroUniqueIDGenerator.Instance;
            }
            else
            {
                return base.GetUniqueIDGenerator(type);
            }
        }

    }
}
