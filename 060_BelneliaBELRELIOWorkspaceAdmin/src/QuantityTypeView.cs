/*
 * Builds the ODM view of quantity types with their pure, base and default units of measure. Unlike
 * QuantityTypeUomView, it keeps history rows for derived quantity types too and adds no per-unit
 * rows. GetSqlInfo adds the FROM pair first, then lets the base class add its entries, then
 * appends its own columns and lookup joins.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using Belnelia.BELRELIO.UnitOfMeasure;

namespace Belnelia.BELRELIO.WorkspaceAdmin
{
	/// <summary>
	/// ODM view for Quantity Type.
	/// </summary>
	[OdmView]
	public class QuantityTypeView : DisplayedItemView
	{
		/// <summary>
		/// Aggregation constructor.
		/// </summary>
        public QuantityTypeView()
            : base("QuantityType", typeof(IQuantityTypeDefinition))
        {
        }

        #region Properties

        /// <summary>
		/// The component ID.
		/// </summary>
		protected override int ComponenetID
		{
			get
			{
				return 90000;
			}
		}

        /// <summary>
		/// The collection ID.
		/// </summary>
		protected override int CollectionID
		{
			get
			{
				return 2;
			}
		}

		#endregion

		/// <summary>
		/// Helper method for setting up the joins and columns to use in creating the view.
		/// Override in derived classes to build correct statement.
		/// </summary>
		protected override void GetSqlInfo(string viewType, List<string> columnNames, List<string> joins)
		{
			// build the from clause of the create statement
			joins.Add("AtBelrelioQuantityTypeDef T1 INNER JOIN\n" +
				"	AtBelrelioQuantityTypeHist T2 on T1.ID = T2.fkID");

			// The definition/history join is added before the base call so that it stays first in
			// the join list.
			base.GetSqlInfo(viewType, columnNames, joins);

			// A value of 0 means the quantity type is not based on a pure quantity type; the name
			// comes from the aQuantityTypeDef outer join.
			columnNames.Add("T2.fkPureQuantityTypeID AS PureQuantityTypeID");

			columnNames.Add("aQuantityTypeDef.Name AS PureQuantityType");

            // For a derived quantity type, the base UOM ID and name come from the referenced view
            // instead of this row's own fkBaseUOMID.
            columnNames.Add("case T2.fkPureQuantityTypeID\n" +
                "         when 0 then T2.fkBaseUOMID\n" +
                "         else aRefQuantityType.BaseUOMID\n" +
                "       end as BaseUomID");

            columnNames.Add("case T2.fkPureQuantityTypeID\n" +
                "         when 0 then aBaseUomDef.Name\n" +
                "         else aRefQuantityType.BaseUOM\n" +
                "       end as BaseUom");

            columnNames.Add("T2.fkDefaultUOMID AS DefaultUomID");

            columnNames.Add("aDefaultUomDef.Name AS DefaultUom");

            columnNames.Add("T2.fkUOMRefID AS UOMRefID");

			// This CASE has no ELSE, so values other than 0 or 1 become NULL.
			columnNames.Add("case T2.BasedOnFormula\n" +
                "         when 0 then N'False'\n" +
                "         when 1 then N'True'\n" +
                "       end AS BasedOnFormula");
            
            columnNames.Add("T2.Formula");
            
            columnNames.Add("T2.FundamentalDimensions");

			joins.Add("LEFT OUTER JOIN\n" +
				"	AtBelrelioQuantityTypeDef aQuantityTypeDef ON T2.fkPureQuantityTypeID = aQuantityTypeDef.ID");

			joins.Add("LEFT OUTER JOIN\n" +
				"	AtBelrelioUomDef aBaseUomDef ON T2.fkBaseUOMID = aBaseUomDef.ID");

			joins.Add("LEFT OUTER JOIN\n" +
				"	AtBelrelioUomDef aDefaultUomDef ON T2.fkDefaultUOMID = aDefaultUomDef.ID");

			// The reference view name is built from ViewVersion with a fixed A prefix and does not
			// depend on viewType. Joining on VersionID as well as ID keeps the lookup within the
			// same version.
			joins.Add(String.Format("LEFT OUTER JOIN\n" +
				"	vAtBelrelioA{0}QuantityTypeRef aRefQuantityType ON T2.fkPureQuantityTypeID = aRefQuantityType.ID and T2.fkVersionID = aRefQuantityType.VersionID",
				ViewVersion));
		}
	}
}
