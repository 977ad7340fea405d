/*
 * Defines the Property views, component 80000 and collection 1. Beyond the shared columns it shows
 * each property's type, data type, validation string, quantity type, default unit and value
 * limits. The data type, quantity type and unit names come from three lookup tables joined after
 * the base joins.
 */
using System.Collections.Generic;
using Belnelia.BELRELIO.Property;

namespace Belnelia.BELRELIO.WorkspaceAdmin
{
    [OdmView]
    public class PropertyView : ClassedItemView
    {
        public PropertyView() : base ("Property", typeof(IPropertyDefinition))
        {
        }

        protected override int ComponenetID
        {
            get { return 80000; }
        }

        protected override int CollectionID
        {
            get { return 1; }
        }

        protected override void GetSqlInfo(string viewType, List<string> columnNames, List<string> joins)
        {
            // Put in first so it directly follows FROM.
            joins.Add("AtBelrelioPropertyDef T1 LEFT OUTER JOIN\n\tAtBelrelioPropertyHist T2 on T1.ID = T2.fkID");
            base.GetSqlInfo(viewType, columnNames, joins);
            columnNames.Add("T2.fkPropertyTypeID as PropertyTypeID");
            columnNames.Add("T2.fkDataTypeID as DataTypeID");
            columnNames.Add("aDataType.Name as DataType");
            columnNames.Add("T2.ValidationString");
            columnNames.Add("T2.fkQuantityTypeID as QuantityTypeID");
            columnNames.Add("aQuantityTypeDef.Name as QuantityType");
            columnNames.Add("T2.fkDefaultUomID as DefaultUomID");
            columnNames.Add("aUOMDef.Name as DefaultUom");
            columnNames.Add("T2.MinValue");
            columnNames.Add("T2.MaxValue");
            columnNames.Add("T2.DefaultValue");
            // Left outer joins so a property with no data type, quantity type or default unit
            // still appears with a null name; the aliases are the ones used by the columns above.
            joins.Add("LEFT OUTER JOIN\n\tAtBelrelioDataType aDataType ON T2.fkDataTypeID = aDataType.ID");
            joins.Add("LEFT OUTER JOIN\n\tAtBelrelioQuantityTypeDef aQuantityTypeDef ON T2.fkQuantityTypeID = aQuantityTypeDef.ID");
            joins.Add("LEFT OUTER JOIN\n\tAtBelrelioUOMDef aUOMDef ON T2.fkDefaultUomID = aUOMDef.ID");
        }
    }
}
