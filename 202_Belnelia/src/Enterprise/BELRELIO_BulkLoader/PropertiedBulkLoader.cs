using System.Xml;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Property = Belnelia.BELRELIO.Property;
using UOM = Belnelia.BELRELIO.UOM;


namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	/// <summary>
	/// Base Bulkloader for the BELRELIO PropertiedItems.
	/// </summary>
	public abstract class PropertiedBulkLoader : AttributedBulkLoader
	{
		/// <summary>
		/// Bulkloader constructor
		/// </summary>
		/// <param name="definitionSectionName">XML Section to be written./</param>
		/// <param name="itemSectionName">XML Section item name.</param>
		/// <param name="repo">Repository being loaded.</param>
		/// <param name="itemCollection">Collection of items to be written.</param>
		public PropertiedBulkLoader(string definitionSectionName, string itemSectionName, IRepository repo, IRepositoryItemCollection itemCollection) : base(definitionSectionName, itemSectionName, repo, itemCollection){}

		/// <summary>
		/// Writes a single Propertied Item to the XML Document.
		/// </summary>
		/// <param name="item">The repository item to be written.</param>
		/// <param name="writer">XmlWriter used to write the required repo data.</param>
		public override void WriteXmlOutput(IRepositoryItem item, XmlWriter writer)
		{
			// Only forwards to the attributed base; the property values are written in
			// WriteRelatedData.
			base.WriteXmlOutput(item, writer);
		}

		/// <summary>
		/// Writes dependant or related data that cannot be built with simple
		/// attribute and child element build, such as PropertyValues for a
		/// PropertiedItem, to the Bulk Load output file (XBL)
		/// </summary>
		/// <param name="item">A single entity whose dependant data will be written.</param>
		/// <param name="writer">XmlWriter used to write the dependant data.</param>
		public override void WriteRelatedData(IRepositoryItem item, XmlWriter writer)
		{
			base.WriteRelatedData(item, writer);

			// Items that are not IPropertiedItem pass through with only the base related data.
			if(typeof(Property.IPropertiedItem).IsAssignableFrom(item.GetType()))
			{
				foreach(Property.IPropertyValue propValue in ((Property.IPropertiedItem) item).PropertyValues)
				{
					// A value without a definition stops the whole export with
					// ItemNotFoundException rather than being skipped.
					if(propValue.PropertyDefinition != null)
						{
							writer.WriteStartElement("PropertyValue");
							WriteItemValue(writer, "PropertyDefinition", NameSpace, FormatedItemName(typeof(Property.IPropertyDefinition), propValue.PropertyDefinition));
							// Only string, int and double values are written; a value of any other
							// type, or null, leaves no value element, but the PropertyValue
							// element is still written.
							if(propValue.Value is string)
								WriteItemValue(writer, "StringValue", NameSpace, XmlConvertToString(propValue.Value));
							else if(propValue.Value is int)
								WriteItemValue(writer, "IntegerValue", NameSpace, XmlConvertToString(propValue.Value));
							else if(propValue.Value is double)
								WriteItemValue(writer, "DoubleValue", NameSpace, XmlConvertToString(propValue.Value));
							if(propValue.MinimumValue != null)
								WriteItemValue(writer, "MinimumValue", NameSpace, XmlConvertToString(propValue.MinimumValue));
							if(propValue.MaximumValue != null)
								WriteItemValue(writer, "MaximumValue", NameSpace, XmlConvertToString(propValue.MaximumValue));
							// A UOMID of zero means no unit; a nonzero ID whose UOM cannot be
							// resolved throws instead of being written without a unit.
							if(propValue.UOMID != 0)
							{
								UOM.IUOM propUOM = propValue.UOM;
								if(propUOM != null)
									WriteItemValue(writer, "UOM", NameSpace, FormatedItemName(typeof(UOM.IUOM), propUOM));
								else
									throw new Belnelia.Enterprise.ItemNotFoundException("UOM Definition Not Found.");
							}
							writer.WriteEndElement();
						}
					else
						throw new Belnelia.Enterprise.ItemNotFoundException("Property Definition Not Found.");
				}
			}
		}
	}
}
