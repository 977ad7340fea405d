/*
 * Bulk loader for unit-of-measure items. It reports IUOM as its item type, and on export it
 * appends Factor, Offset, ConversionType and the pure quantity type's formatted name after the
 * base output. Items with an ID below 100000 then also get an Action element.
 */
namespace Belnelia.Enterprise.BELRELIO_BulkLoader {
	using System;
    using System.Xml;
    using Belnelia.Enterprise.Repository;
    using Belnelia.BELRELIO.UOM;
    using log4net;
    using log4net.Core;
    public class UomBulkLoader : DisplayedBulkLoader {
        public UomBulkLoader(string definitionSectionName, string itemSectionName, IRepository repo, IRepositoryItemCollection itemCollection)
            : base(definitionSectionName, itemSectionName, repo, itemCollection) {
        }
        protected override System.Type ItemType {
            get { return typeof(IUOM); }
        }

        public override void WriteXmlOutput(IRepositoryItem item, XmlWriter writer) {
            base.WriteXmlOutput(item, writer);
            IUOM uom = (IUOM) item;
            // XmlConvert writes these numbers in a culture-independent form.
            WriteItemValue(writer, "Factor", NameSpace, XmlConvert.ToString(uom.Factor));
            WriteItemValue(writer, "Offset", NameSpace, XmlConvert.ToString(uom.Offset));
            WriteItemValue(writer, "ConversionType", NameSpace, XmlConvert.ToString(uom.ConversionType));
            IQuantityType qt = uom.PureQuantityType;
            WriteItemValue(writer, "QuantityType", NameSpace, FormatedItemName(typeof(IQuantityType), (IRepositoryItem) qt));

            // Below 100000, an item without associated data gets Action "Validate" and one with
            // associated data gets "Modify"; for example, ID 42 with data gets Modify. IDs of
            // 100000 or more get no Action element.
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
