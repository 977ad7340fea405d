/*
 * Exports attribute definitions as bulk-load XML. The item body records the value type as a
 * keyword, with optional range, default value, quantity type and default UOM. The related data
 * lists category constraints. For identifier-valued attributes, an Allow entry names the category
 * of permitted targets, and each applicable category becomes an AppliesTo entry. Base attributed
 * and classed output is written before both.
 */
using System;
using Belnelia.BELRELIO.DomainNamespace;
using Belnelia.BELRELIO.Attribute;
using Belnelia.BELRELIO.UnitOfMeasure;
using Belnelia.BELRELIO.UOM;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using System.Xml;
using Belnelia.Enterprise.Workspace;
using Belnelia.BELRELIO;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	public class AttributeBulkLoader : AttributedBulkLoader 
	{
		#region Constructors 

		public AttributeBulkLoader( string definitionSectionName, string itemSectionName, IRepository repo, IRepositoryItemCollection itemCollection ) : base(definitionSectionName, itemSectionName, repo, itemCollection)
		{
		}

		#endregion

		#region ItemType abstract implementation

		// To be implemented by all class members
        protected override Type ItemType
        {
            get { return typeof(IAttributeDefinition); }
        }

		#endregion

		public override void WriteRelatedData(IRepositoryItem item, System.Xml.XmlWriter writer)
		{
            base.WriteRelatedData(item, writer);

            IAttributeDefinition def = (IAttributeDefinition)item;

            // Only identifier-valued attributes get an Allow entry. It is skipped when the value
            // category is null, or when it categorizes IAttributedItem or IIdentity.
            if(def.ValueType.Equals(typeof(IIdentifier)))
            {
                // valid values
                ICategory vCat = def.ValueCategory;
                if (vCat != null && 
                    !vCat.CategorizedType.Equals(typeof(IAttributedItem)) &&
                    !vCat.CategorizedType.Equals(typeof(IIdentity)) )
                {
                    AddCategoryInfo(writer, vCat, "Allow");
                }
            }
            
            // Applies to
            foreach ( ICategory cat in def.ApplicableCategories )
            {
                // Categories over IAttributedItem are left out. Every other applicable category is
                // written as AppliesTo.
                if ( !cat.CategorizedType.Equals(typeof(IAttributedItem)))
                {
                    AddCategoryInfo(writer, cat, "AppliesTo");
                }
            }
		}

        public override void WriteXmlOutput(IRepositoryItem item, System.Xml.XmlWriter writer)
        {
            base.WriteXmlOutput(item, writer);

            var def = (IAttributeDefinition)item;

            // Maps the value type to its XML keyword: typeof(int) gives "integer", and
            // typeof(IUriAttribute) gives "attributeUri". A type outside the five checked writes
            // no ValueType element.
            if (def.ValueType.Equals(typeof(String)))
                AbstractBulkLoader.WriteItemValue(writer, "ValueType", NameSpace, "string");
            else if (def.ValueType.Equals(typeof(int)))
                AbstractBulkLoader.WriteItemValue(writer, "ValueType", NameSpace, "integer");
            else if (def.ValueType.Equals(typeof(double)))
            {
                AbstractBulkLoader.WriteItemValue(writer, "ValueType", NameSpace, "double");
                // Minimum and maximum are written only for double-valued attributes, and each one
                // only when it is set.
                if (def.MinimumValue != null)
                    AbstractBulkLoader.WriteItemValue(writer, "MinimumValue", NameSpace, AbstractBulkLoader.XmlConvertToString(def.MinimumValue));
                if (def.MaximumValue != null)
                    AbstractBulkLoader.WriteItemValue(writer, "MaximumValue", NameSpace, AbstractBulkLoader.XmlConvertToString(def.MaximumValue));
            }
            else if (def.ValueType.Equals(typeof(IIdentifier)))
                AbstractBulkLoader.WriteItemValue(writer, "ValueType", NameSpace, "identifier");
            else if (def.ValueType.Equals(typeof(IUriAttribute)))
                AbstractBulkLoader.WriteItemValue(writer, "ValueType", NameSpace, "attributeUri");

            // Default value, quantity type and default UOM are each written only when non-null.
            // They follow the type-specific elements in that order.
            Object val = def.DefaultValue;

            if (val != null)
                AbstractBulkLoader.WriteItemValue(writer, "DefaultValue", this.NameSpace, AbstractBulkLoader.XmlConvertToString(val));

            IQuantityType type = def.QuantityType;
            if (type != null)
                AbstractBulkLoader.WriteItemValue(writer, "QuantityType", NameSpace, this.FormatedItemName(typeof(IQuantityType), type));

            IUOM uom = def.DefaultUOM;
            if (uom != null)
                AbstractBulkLoader.WriteItemValue(writer, "DefaultUOM", NameSpace, this.FormatedItemName(typeof(IUOM), uom));

        }

	}
}
