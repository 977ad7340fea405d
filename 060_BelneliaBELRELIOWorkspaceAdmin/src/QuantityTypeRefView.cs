/*
 * Defines the QuantityTypeRef views, component 90000 and collection 2, over the quantity type
 * definition and history tables, with creation order 5 and history table name QuantityType. It
 * adds the pure quantity type, the base and default units with their names, the unit reference,
 * the formula flag as text, the formula and the fundamental dimensions.
 */
using System.Collections.Generic;
using Belnelia.BELRELIO.UnitOfMeasure;

namespace Belnelia.BELRELIO.WorkspaceAdmin
{
    [OdmView]
    public class QuantityTypeRefView : DisplayedItemView
    {
        public QuantityTypeRefView()
            : base (5, "QuantityType", "QuantityTypeRef", typeof(IQuantityTypeDefinition))
       {
        }

        protected override int ComponenetID
        {
            get { return 90000; }
        }

        protected override int CollectionID
        {
            get { return 2; }
        }

        protected override void GetSqlInfo(string viewType, List<string> columnNames, List<string> joins)
        {
            joins.Add("AtBelrelioQuantityTypeDef T1 INNER JOIN\n\tAtBelrelioQuantityTypeHist T2 on T1.ID = T2.fkID");
            base.GetSqlInfo(viewType, columnNames, joins);
            // add some columns
            columnNames.Add("T2.fkPureQuantityTypeID AS PureQuantityTypeID");
            columnNames.Add("aQuantityTypeDef.Name AS PureQuantityType");
            columnNames.Add("T2.fkBaseUOMID AS BaseUomID");
            columnNames.Add("aBaseUomDef.Name AS BaseUom");
            columnNames.Add("T2.fkDefaultUOMID AS DefaultUomID");
            columnNames.Add("aDefaultUomDef.Name AS DefaultUom");
            columnNames.Add("T2.fkUOMRefID AS UOMRefID");
            // Shows 0 as False and 1 as True; any other value, null included, gives null because
            // the CASE has no ELSE.
            columnNames.Add("case T2.BasedOnFormula\n         when 0 then N'False'\n         when 1 then N'True'\n       end AS BasedOnFormula");
            columnNames.Add("T2.Formula");
            columnNames.Add("T2.FundamentalDimensions");
            // The quantity type table is joined again under its own alias for the pure quantity
            // type, and the unit table twice, for the base and the default unit; left outer joins
            // keep rows with an empty reference.
            joins.Add("LEFT OUTER JOIN\n\tAtBelrelioQuantityTypeDef aQuantityTypeDef ON T2.fkPureQuantityTypeID = aQuantityTypeDef.ID");
            joins.Add("LEFT OUTER JOIN\n\tAtBelrelioUomDef aBaseUomDef ON T2.fkBaseUOMID = aBaseUomDef.ID");
            joins.Add("LEFT OUTER JOIN\n\tAtBelrelioUomDef aDefaultUomDef ON T2.fkDefaultUOMID = aDefaultUomDef.ID");
        }
	}
}
