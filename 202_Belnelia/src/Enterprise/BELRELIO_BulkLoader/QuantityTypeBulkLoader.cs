using System;
using System.Xml;
using UOM = Belnelia.BELRELIO.UOM;
using UnitOfMeasure = Belnelia.BELRELIO.UnitOfMeasure;
using Belnelia.Enterprise.Repository;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	/// <summary>
	/// A BulkLoader class to write data to the bulk load output file (XBL).
	/// </summary>
	public class QuantityTypeBulkLoader : DisplayedBulkLoader
	{
		/// <summary>
		/// Bulk Loader Constructor
		/// </summary>
		/// <param name="definitionSectionName">XML Section to be written./</param>
		/// <param name="itemSectionName">XML Section item name.</param>
		/// <param name="repo">Repository being loaded.</param>
		/// <param name="itemCollection">Collection of items to be written.</param>
		public QuantityTypeBulkLoader(string definitionSectionName, string itemSectionName, IRepository repo, IRepositoryItemCollection itemCollection) : base(definitionSectionName, itemSectionName, repo, itemCollection){}

		/// <summary>
		/// Gets the System.Type associated with the QuantityTypeDefinition
		/// </summary>
		/// <value>System.Type</value>
		protected override Type ItemType
		{
			get { return typeof(UOM.IQuantityType); }
		}

		// Write Related Data forces data that must be handled after the
		// basic data is written to be bypassed for non related data. In this class
		// the WriteRelatedData method actually writes UOMReference data.
		/// <summary>
		/// Writes dependant or related data that cannot be built with simple
		/// attribute and child element build, such as UOM References for a
		/// QuantityTypeDefinition, to the Bulk Load output file (XBL)
		/// </summary>
		/// <param name="item">A single entity whose dependant data will be written.</param>
		/// <param name="writer">XmlWriter used to write the dependant data.</param>
		public override void WriteRelatedData(IRepositoryItem item, System.Xml.XmlWriter writer)
		{
			// displayed is required prior to this in it gets common display data.
			base.WriteRelatedData(item, writer);
			// Only derived quantity types carry UOM references; the base call must come first so
			// the common display data is written before them.
			if(item is UnitOfMeasure.IDerivedQuantityTypeDefinition)
			{
				UnitOfMeasure.IDerivedQuantityTypeDefinition derivedTypeDef = ((UnitOfMeasure.IDerivedQuantityTypeDefinition) item);
				// The check uses the ID list but the loop reads the resolved units, so the two are
				// expected to match.
				if(derivedTypeDef.MemberUnitOfMeasureIDs.Length > 0)
				{
					writer.WriteStartElement("UOMReferences");
					foreach(UOM.IUOM qtyUOM in derivedTypeDef.MemberUnitOfMeasures)
					{
						writer.WriteStartElement("UOMReference");
						WriteItemValue(writer, "Key", this.NameSpace, this.FormatedItemName(typeof(UOM.IUOM), qtyUOM));
						writer.WriteEndElement();
					}
					writer.WriteEndElement();
				}
			}
		}

		/// <summary>
		/// Writes a single quantity type to the XML document.
		/// </summary>
		/// <param name="item">The repository item to be written.</param>
		/// <param name="writer">XmlWriter used to build the XML file.</param>
		public override void WriteXmlOutput(IRepositoryItem item, XmlWriter writer)
		{
			base.WriteXmlOutput(item, writer);
			UnitOfMeasure.IQuantityTypeDefinition quantityTypeDef = (UnitOfMeasure.IQuantityTypeDefinition) item;
			// DefaultUOM is always written, with no null check, unlike the optional references
			// elsewhere.
			WriteItemValue(writer, "DefaultUOM", this.NameSpace, this.FormatedItemName(typeof(UOM.IUOM), quantityTypeDef.DefaultUnitOfMeasure));

			// Pure types write their base unit and formula, while derived types write only a
			// reference to their pure quantity type.
			if(!(item is UnitOfMeasure.IDerivedQuantityTypeDefinition))
			{
				WriteItemValue(writer, "BaseUOM", this.NameSpace, this.FormatedItemName(typeof(UOM.IUOM), quantityTypeDef.BaseUnitOfMeasure));
				WriteItemValue(writer, "Formula", this.NameSpace, quantityTypeDef.Formula);

			}
			else
			{
				WriteItemValue(writer, "PureQuantityType", this.NameSpace, 
					this.FormatedItemName(typeof(UnitOfMeasure.IQuantityTypeDefinition), ((UnitOfMeasure.IDerivedQuantityTypeDefinition) quantityTypeDef).QuantityType));
			}

			// If the ID is < 100000, it means it is a defined Quantity Type:
			// Modify, if the associated Data Exists,
			// Validate, if the associated Data Doesn't exist.
			if(item.ID < 100000)
			{
				if(!HasAssociatedData(item))
					WriteItemValue(writer, "Action", NameSpace, "Validate");
				else
					WriteItemValue(writer, "Action", NameSpace, "Modify");
			}
		}
	}
}
