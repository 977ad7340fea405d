using System;
using System.Xml;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Property = Belnelia.BELRELIO.Property;
using UOM = Belnelia.BELRELIO.UOM;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	/// <summary>
	/// A BulkLoader class to output BELRELIO Property Definitions to the Bulk Load
	/// output file.
	/// </summary>
	public class PropertyBulkLoader : AttributedBulkLoader
	{
		/// <summary>
		///  Constructor
		/// </summary>
		/// <param name="definitionSectionName">XML Section to be written./</param>
		/// <param name="itemSectionName">XML Section item name.</param>
		/// <param name="repo">Repository being loaded.</param>
		/// <param name="itemCollection">Collection of items to be written.</param>
		public PropertyBulkLoader(string definitionSectionName, string itemSectionName, IRepository repo, IRepositoryItemCollection itemCollection) : base(definitionSectionName, itemSectionName, repo, itemCollection){}

		/// <summary>
		/// Gets the System.Type associated with the Bulkload Adapter.
		/// </summary>
		/// <value>System.Type</value>
		protected override Type ItemType
		{
			get { return typeof(Property.IPropertyDefinition); }
		}

		/// <summary>
		/// Writes a single propery to the XML output document.
		/// </summary>
		/// <param name="item">The repository item to be written.</param>
		/// <param name="writer">XmlWriter used to build the XML file.</param>
		public override void WriteXmlOutput(IRepositoryItem item, XmlWriter writer)
		{
			base.WriteXmlOutput(item, writer);
			Property.IPropertyDefinition propDef = (Property.IPropertyDefinition) item;
			// Minimum and maximum are written only for double properties; string and integer
			// definitions never export limits, even when they have them.
			if(propDef.ValueType.Equals(typeof(string)))
				WriteItemValue(writer, "ValueType", NameSpace, "string");
			else if(propDef.ValueType.Equals(typeof(System.Int32)))
				WriteItemValue(writer, "ValueType", NameSpace, "integer");
			else if(propDef.ValueType.Equals(typeof(System.Double)))
			{
				WriteItemValue(writer, "ValueType", NameSpace, "double");
				if(propDef.MinimumValue != null)
					WriteItemValue(writer, "MinimumValue", NameSpace, XmlConvertToString(propDef.MinimumValue));
				if(propDef.MaximumValue != null)
					WriteItemValue(writer, "MaximumValue", NameSpace, XmlConvertToString(propDef.MaximumValue));
			}

			// Defaults, quantity type and default UOM are optional and are left out when null.
			object defaultValue = propDef.DefaultValue;
			if(defaultValue != null)
				WriteItemValue(writer, "DefaultValue", NameSpace, XmlConvertToString(defaultValue));

			UOM.IQuantityType qtyType = propDef.QuantityType;

			if(qtyType != null)
				WriteItemValue(writer, "QuantityType", NameSpace, FormatedItemName(typeof(UOM.IQuantityType), qtyType));

			UOM.IUOM defaultUOM = propDef.DefaultUOM;
			if(defaultUOM != null)
				WriteItemValue(writer, "DefaultUOM", NameSpace, FormatedItemName(typeof(UOM.IUOM), defaultUOM));
		}
	}
}
