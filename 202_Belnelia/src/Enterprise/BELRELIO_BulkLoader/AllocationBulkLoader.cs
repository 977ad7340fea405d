/*
 * Exports allocation definitions as bulk-load XML through the classed loader. After the base
 * fields, the item body adds the number of allocation value slices. The related data then adds an
 * AllocationValues block with one AllocationValue per stored value, giving its begin and end
 * times, status name and allocated percentage.
 */
using System;
using System.Xml;
using Belnelia.BELRELIO.Allocation;
using Belnelia.Enterprise.Workspace;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise;


namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
    public class AllocationBulkLoader : ClassedBulkLoader
    {
        #region Constructors

        public AllocationBulkLoader(string definitionSectionName, string itemSectionName, IRepository repo, IRepositoryItemCollection itemCollection)
            : base(definitionSectionName, itemSectionName, repo, itemCollection)
        {
        }

        #endregion

        #region ItemType abstract implementation

        // To be implemented by all class members
        protected override Type ItemType
        {
            get { return typeof(IAllocationDefinition); }
        }

        #endregion

        public override void WriteXmlOutput(IRepositoryItem item, System.Xml.XmlWriter writer)
        {
            base.WriteXmlOutput(item, writer);

            var def = (IAllocationDefinition)item;
            AbstractBulkLoader.WriteItemValue(writer, "AllocationSlices", this.NameSpace,AbstractBulkLoader.XmlConvertToString(def.AllocationValueSlices));
        }//WriteXmlOutput

        public override void WriteRelatedData(IRepositoryItem item, System.Xml.XmlWriter writer)
        {
            base.WriteRelatedData(item, writer);
            
            // The type test guards the cast below. Items of any other type receive only the base
            // related data.
            if (item is IAllocationDefinition)
            {
                IAllocationValue[] values = ((IAllocationDefinition)item).GetAllocationValues();

                // A null or empty values array writes no AllocationValues element at all, not an
                // empty one.
                if (values != null && values.Length > 0)
                {
                    // The AllocationValues and AllocationValue elements are started without the
                    // loader's NameSpace, while their child values are written with it.
                    writer.WriteStartElement("AllocationValues");

                    foreach (IAllocationValue value in values)
                    {
                        writer.WriteStartElement("AllocationValue");
                        AbstractBulkLoader.WriteItemValue(writer, "TimeBegin", NameSpace, AbstractBulkLoader.XmlConvertToString(value.TimeBegin));
                        AbstractBulkLoader.WriteItemValue(writer, "TimeEnd", NameSpace, AbstractBulkLoader.XmlConvertToString(value.TimeEnd));
                        // Each value needs an AllocationStatusDefinition, because its Name is read
                        // without a null check.
                        AbstractBulkLoader.WriteItemValue(writer, "Status", NameSpace, value.AllocationStatusDefinition.Name);
                        AbstractBulkLoader.WriteItemValue(writer, "AllocatedPercent", NameSpace, AbstractBulkLoader.XmlConvertToString(value.UsagePercentage));
                        writer.WriteEndElement();
                    }
                    writer.WriteEndElement();
                }
            }
        }
    }
}
