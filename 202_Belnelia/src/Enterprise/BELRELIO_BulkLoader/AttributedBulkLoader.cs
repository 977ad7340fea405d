/*
 * Base loader for items that carry attribute values, sitting between ClassedBulkLoader and the
 * concrete loaders. After the classed related data, it writes one AttributeValue element per
 * attribute value. Each element holds the definition's formatted name and the value under an
 * element named for its runtime type, with an optional UOM. Identifier values are resolved through
 * the repository and written as a reference to the target item.
 */
using System;
using Belnelia.BELRELIO.DomainNamespace;
using Belnelia.BELRELIO.Attribute;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.UnitOfMeasure;
using Belnelia.BELRELIO.UOM;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using System.Xml;
using Belnelia.Enterprise.Workspace;
using Belnelia.BELRELIO;


namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	public abstract class AttributedBulkLoader : ClassedBulkLoader 
	{
		#region Constructors 

		public AttributedBulkLoader( string definitionSectionName, string itemSectionName, IRepository repo, IRepositoryItemCollection itemCollection ) : base(definitionSectionName, itemSectionName, repo, itemCollection)
		{
		}

		#endregion

        /// <summary>
        /// Adds nothing to the item body and only forwards to the classed loader.
        /// </summary>
        public override void WriteXmlOutput(IRepositoryItem item, System.Xml.XmlWriter writer)
        {
            base.WriteXmlOutput(item, writer);
        }//WriteXmlOutput

        public override void WriteRelatedData(IRepositoryItem item, System.Xml.XmlWriter writer)
        {
            base.WriteRelatedData(item, writer);

            // Items that do not implement IAttributedItem get only the base related data.
            if (typeof(IAttributedItem).IsAssignableFrom(item.GetType()))
            {
                foreach (IAttributeValue av in ((IAttributedItem)item).AttributeValues)
                {
                    // A value without a definition ends the export with ItemNotFoundException,
                    // rather than being skipped.
                    if (av.AttributeDefinition != null)
                    {
                        writer.WriteStartElement("AttributeValue");
                        AbstractBulkLoader.WriteItemValue(writer, "AttributeDefinition", NameSpace, this.FormatedItemName(typeof(IAttributeDefinition), av.AttributeDefinition));

                        // The element name follows the value's runtime type. For example, an int 5
                        // is written as IntegerValue and a string as StringValue. A value matching
                        // none of the checks falls through to a generic Value element.
                        if (av.Value is string)
                            AbstractBulkLoader.WriteItemValue(writer, "StringValue", NameSpace, AbstractBulkLoader.XmlConvertToString(av.Value));
                        else if (av.Value is int)
                            AbstractBulkLoader.WriteItemValue(writer, "IntegerValue", NameSpace, AbstractBulkLoader.XmlConvertToString(av.Value));
                        else if (av.Value is Double)
                            AbstractBulkLoader.WriteItemValue(writer, "DoubleValue", NameSpace, AbstractBulkLoader.XmlConvertToString(av.Value));
                        else if (av.Value is IIdentifier)
                        {
                            // An identifier is written as the target's formatted name plus its
                            // item type under ReferenceTo. If the target cannot be found,
                            // ItemNotFoundException is thrown with the identifier text.
                            IRepositoryItem ri = (IRepositoryItem)this.repo.Find((IIdentifier)av.Value);
                            if (ri != null)
                            {
                                Type t = AbstractBulkLoader.ObjectItemTypeLookup(ri);
                                AbstractBulkLoader.WriteItemValue(writer, "IdentifierValue", NameSpace, this.FormatedItemName(t, ri));
                                AbstractBulkLoader.WriteItemValue(writer, "ReferenceTo", NameSpace, ItemTypeLookup(ri.GetType()));
                            }
                            else
                            {
                                throw new ItemNotFoundException("Referenced Item Not Found. " + av.Value.ToString());
                            }
                        }
                        else if (av.Value is IUriAttribute)
                            AbstractBulkLoader.WriteItemValue(writer, "UriValue", NameSpace, AbstractBulkLoader.XmlConvertToString(((IUriAttribute)av.Value).GetString()));
                        else
                            AbstractBulkLoader.WriteItemValue(writer, "Value", NameSpace, AbstractBulkLoader.XmlConvertToString(av.Value));

                        // UOM is optional and is appended last inside the AttributeValue element.
                        if (av.UOM != null)
                            AbstractBulkLoader.WriteItemValue(writer, "UOM", NameSpace, this.FormatedItemName(typeof(IUOM), av.UOM));

                        writer.WriteEndElement();
                    }
                    else
                        throw new ItemNotFoundException("Attribute Definition Not Found.");
                }
            }
        }//WriteRelatedData
	}

}
