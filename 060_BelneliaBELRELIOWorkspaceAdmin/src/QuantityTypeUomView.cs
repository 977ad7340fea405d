/*
 * Builds the ODM view that pairs each non-derived quantity type (history rows with
 * fkPureQuantityTypeID 0) with its units of measure. GetSqlInfo fills the caller's column and join
 * lists in a set order: first the FROM joins, then the base class's entries, then this class's
 * columns and lookup joins.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using Belnelia.BELRELIO.UnitOfMeasure;

namespace Belnelia.BELRELIO.WorkspaceAdmin
{
	/// <summary>
	/// ODM view for Quantity Type Uum.
	/// </summary>
	[OdmView]
	public class QuantityTypeUomView : DisplayedItemView
	{
		/// <summary>
		/// Aggregation constructor.
		/// </summary>
		public QuantityTypeUomView() : base(BPCAPIVersions.V10_0, "QuantityType", "QuantityTypeUom", typeof(IQuantityTypeDefinition))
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
				"	AtBelrelioQuantityTypeHist T2 on T1.ID = T2.fkID and T2.fkPureQuantityTypeID = 0");

			// The viewType string goes into the UOM view name unchanged, so a viewType of X joins
			// vAtBelrelioXUom. The outer join keeps quantity types that have no units, and their
			// UomID and Uom come out null.
			joins.Add(String.Format("LEFT OUTER JOIN\n" +
				"	vAtBelrelio{0}Uom T4 on T1.ID = T4.QuantityTypeID",
				viewType));

			// Both FROM entries are added before the base call, so they stay ahead of anything the
			// base class adds to the join list.
			base.GetSqlInfo(viewType, columnNames, joins);

			// When fkPureQuantityTypeID is 0, the row's own base UOM is used; otherwise the base
			// UOM comes from the referenced quantity type view.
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

			// This CASE has no ELSE, so any BasedOnFormula value other than 0 or 1 gives NULL.
			columnNames.Add("case T2.BasedOnFormula\n" +
                "         when 0 then N'False'\n" +
                "         when 1 then N'True'\n" +
                "       end AS BasedOnFormula");
            
            columnNames.Add("T2.Formula");
            
            columnNames.Add("T2.FundamentalDimensions");
            
            columnNames.Add("T4.ID as UomID");

			columnNames.Add("T4.Name as Uom");

			joins.Add("LEFT OUTER JOIN\n" +
				"	AtBelrelioQuantityTypeDef aQuantityTypeDef ON T2.fkPureQuantityTypeID = aQuantityTypeDef.ID");

			joins.Add("LEFT OUTER JOIN\n" +
				"	AtBelrelioUomDef aBaseUomDef ON T2.fkBaseUOMID = aBaseUomDef.ID");

			joins.Add("LEFT OUTER JOIN\n" +
				"	AtBelrelioUomDef aDefaultUomDef ON T2.fkDefaultUOMID = aDefaultUomDef.ID");

			// This view name uses ViewVersion with a fixed A prefix, so it does not change with
			// viewType. Matching on VersionID as well as ID picks the reference row of the same
			// version.
			joins.Add(String.Format("LEFT OUTER JOIN\n" +
				"	vAtBelrelioA{0}QuantityTypeRef aRefQuantityType ON T2.fkPureQuantityTypeID = aRefQuantityType.ID and T2.fkVersionID = aRefQuantityType.VersionID",
				ViewVersion));
		}
	}
}
