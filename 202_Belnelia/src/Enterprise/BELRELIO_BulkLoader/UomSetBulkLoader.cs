/*
 * Bulk loader for unit-of-measure sets. Besides the base related data, WriteRelatedData writes a
 * QuantityTypeInSets block. For each quantity type in the set, that block holds the base quantity
 * type, the default unit and the member units as formatted names, leaving out any part that is
 * absent. WriteXmlOutput adds an Action element by the same rule the unit loader uses: "Validate"
 * or "Modify" for IDs below 100000, depending on whether the item has associated data.
 */
namespace Belnelia.Enterprise.BELRELIO_BulkLoader {
	using System;
    using System.Xml;
    using Belnelia.Enterprise.Repository;
    using Belnelia.BELRELIO.UnitOfMeasure;
    using Belnelia.BELRELIO.UOM;
    using log4net;
    using log4net.Core;
    public class UomSetBulkLoader : DisplayedBulkLoader {
        public UomSetBulkLoader(string definitionSectionName, string itemSectionName, IRepository repo, IRepositoryItemCollection itemCollection)
			: base(definitionSectionName, itemSectionName, repo, itemCollection) {
        }
        protected override System.Type ItemType {
            get { return typeof(IUOMSet); }
        }

		/// <summary>
		/// Write the specified QuantityTypeInSets element and sub elements to the output file. 
		/// </summary>
		/// <param name="item"></param>
		/// <param name="writer"></param>
		public override void WriteRelatedData(IRepositoryItem item, XmlWriter writer) {
			base.WriteRelatedData(item, writer);

			IUnitOfMeasureSetDefinition uomset = (IUnitOfMeasureSetDefinition) item;
			// Quantity Types in Sets
			if (uomset.QuantityTypeInSets.Count > 0) {
				// The container elements are written without a namespace argument, while the leaf
				// values go through WriteItemValue with NameSpace.
				writer.WriteStartElement("QuantityTypeInSets");
				foreach(IQuantityTypeInSet qtis in uomset.QuantityTypeInSets) {
					writer.WriteStartElement("QuantityTypeInSet");
					if (qtis.BaseQuantityType != null) {
						WriteItemValue(writer, "QuantityType", NameSpace, FormatedItemName(typeof(IQuantityType), (IRepositoryItem) qtis.BaseQuantityType));
					}
					if (qtis.DefaultUnitOfMeasure != null) {
						WriteItemValue(writer, "DefaultUOM", NameSpace, FormatedItemName(typeof(IUOM), (IRepositoryItem) qtis.DefaultUnitOfMeasure));
					}
					// Whether UOMReferences is written depends on the ID list being non-empty, but
					// the entries themselves come from MemberUnitOfMeasures.
					if (qtis.MemberUnitOfMeasureIDs.Length > 0) {
						// UOM References
						writer.WriteStartElement("UOMReferences");
						foreach(IUnitOfMeasureDefinition uomDefinition in qtis.MemberUnitOfMeasures) {
							// Each member definition is cast to IUOM so it can be formatted as a
							// unit name under the IUOM type.
							IUOM uom = (IUOM) uomDefinition;
							writer.WriteStartElement("UOMReference");
							WriteItemValue(writer, "Key", NameSpace, FormatedItemName(typeof(IUOM), (IRepositoryItem) uom));
							writer.WriteEndElement();
						}
						writer.WriteEndElement();
					}
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
		}

		public override void WriteXmlOutput(IRepositoryItem item, XmlWriter writer) {
			base.WriteXmlOutput(item, writer);
			
            // Below 100000, no associated data gives "Validate" and associated data gives
            // "Modify"; higher IDs get no Action element.
            if (item.ID < 100000) {
                if (!HasAssociatedData(item)) {
                    WriteItemValue(writer, "Action", NameSpace, "Validate");
                } else {
                    WriteItemValue(writer, "Action", NameSpace, "Modify");
                }
            }
		}
    }
}
