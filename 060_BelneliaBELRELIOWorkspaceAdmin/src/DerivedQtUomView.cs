/*
 * Describes the generated view for derived quantity types. GetSqlInfo first supplies the FROM
 * clause: only history rows with a nonzero pure quantity type are kept. It then lets the base
 * classes add their columns, such as Description and DisplayNameID. Last it appends the quantity
 * type, UOM and formula columns and the left joins whose aliases those columns read.
 */
using System;
using System.Collections.Generic;

using Belnelia.BELRELIO.UnitOfMeasure;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.WorkspaceAdmin
{
	/// <summary>
	/// Summary description for DerivedQtUomView.
	/// </summary>
	[OdmView]
	public class DerivedQtUomView : DisplayedItemView
	{
		/// <summary>
		/// The base constructor receives creation order 10, table name "QuantityType" and component
		/// "DerivedQTUom".
		/// </summary>
		public DerivedQtUomView()
			: base(10, "QuantityType", "DerivedQTUom", typeof(IQuantityTypeDefinition))
		{
		}

		protected override int ComponenetID
		{
			get { return (int)ComponentID.UnitOfMeasure; }
		}

		protected override int CollectionID
		{
			get { return (int)RepositoryCollection.DerivedQTUom; }
		}

		protected override void GetSqlInfo(String viewType, List<String> columnNames, List<String> joins)
		{
			//Add joins
			joins.Add("AtBelrelioQuantityTypeDef T1 INNER JOIN\n\tAtBelrelioQuantityTypeHist T2 on T1.ID = T2.fkID and T2.fkPureQuantityTypeID > 0");
            // This is a left join, so a quantity type with no UOM reference still appears, with
            // UomID and Uom as NULL.
            joins.Add("LEFT OUTER JOIN\n\tAtBelrelioUomRef T4 on T2.fkUOMRefID = T4.fkUOMRefID");

			//Add columns
			base.GetSqlInfo(viewType, columnNames, joins);

			columnNames.Add("T2.fkPureQuantityTypeID AS PureQuantityTypeID");
			columnNames.Add("aQuantityTypeDef.Name AS PureQuantityType");
			// When the pure id is 0, the base UOM comes from the history row; otherwise it comes
			// from the referenced quantity type view.
			columnNames.Add("case T2.fkPureQuantityTypeID\n         when 0 then T2.fkBaseUOMID\n         else aRefQuantityType.BaseUOMID\n       end as BaseUomID");
			columnNames.Add("case T2.fkPureQuantityTypeID\n         when 0 then aBaseUomDef.Name\n         else aRefQuantityType.BaseUOM\n       end as BaseUom");
			columnNames.Add("T2.fkDefaultUOMID AS DefaultUomID");
			columnNames.Add("aDefaultUomDef.Name AS DefaultUom");
			columnNames.Add("T2.fkUOMRefID AS UOMRefID");
			// The stored 0 or 1 becomes N'False' or N'True'. Because the CASE has no ELSE, any
			// other value yields NULL.
			columnNames.Add("case T2.BasedOnFormula\n         when 0 then N'False'\n         when 1 then N'True'\n       end AS BasedOnFormula");
			columnNames.Add("T2.Formula");
			columnNames.Add("T2.FundamentalDimensions");
			columnNames.Add("T4.fkUOMID as UomID");
			columnNames.Add("aUomDef.Name as Uom");
			
			//Add left outer joins
			joins.Add("LEFT OUTER JOIN\n\tAtBelrelioQuantityTypeDef aQuantityTypeDef ON T2.fkPureQuantityTypeID = aQuantityTypeDef.ID");
			joins.Add("LEFT OUTER JOIN\n\tAtBelrelioUomDef aBaseUomDef ON T2.fkBaseUOMID = aBaseUomDef.ID");
			joins.Add("LEFT OUTER JOIN\n\tAtBelrelioUomDef aDefaultUomDef ON T2.fkDefaultUOMID = aDefaultUomDef.ID");

			// The joined view name embeds ViewVersion, so version 3 gives
			// vAtBelrelioA3QuantityTypeRef. Matching VersionID as well ties the reference to the
			// same version row.
			joins.Add(String.Format("LEFT OUTER JOIN\n\tvAtBelrelioA{0}QuantityTypeRef aRefQuantityType ON T2.fkPureQuantityTypeID = aRefQuantityType.ID and T2.fkVersionID = aRefQuantityType.VersionID", ViewVersion));
			joins.Add("LEFT OUTER JOIN\n\tAtBelrelioUomDef aUomDef ON T4.fkUOMID = aUomDef.ID");
		}
	}
}
