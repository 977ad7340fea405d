/*
 * Builds the SQL for a view of commodity price definitions. GetSqlInfo joins each definition to
 * its history row, then adds each foreign-key ID from that row alongside the Name of the lookup
 * row it references. Every lookup is a LEFT OUTER JOIN, so a price with an unset or unmatched
 * reference keeps its row and shows NULL for that name. The view name, interface type and fixed
 * identifiers are the other values this class hands to its base.
 */
using System.Collections.Generic;
using Belnelia.BELRELIO.Pricing;

namespace Belnelia.BELRELIO.WorkspaceAdmin
{
	[OdmView()]
	public class CommodityPriceView : ClassedItemView
	{
		#region constructors

		/// <summary>
		/// Registers the view under the name PriceCommodity with the price definition interface;
		/// nothing else is stored.
		/// </summary>
		public CommodityPriceView() : 
			base("PriceCommodity", typeof(IPriceDefinition))
		{}

		#endregion

		#region IOdmView Members

		/// <summary>
		/// Constant for every instance, independent of viewType and of the data.
		/// </summary>
		protected override int ComponenetID
		{
			get
			{
				return 70000;
			}
		}

		protected override int CollectionID
		{
			get
			{
				return 1;
			}
		}
		#endregion

		#region protected overrides

		/// <summary>
		/// Fills the caller's lists in place. Each ID/Name column pair below relies on the join
		/// with the matching alias further down, so adding or removing a lookup means changing both
		/// the column and the join.
		/// </summary>
		protected override void GetSqlInfo(string viewType, List<string> columnNames, List<string> joins)
		{
			// Added before the base call so the T1/T2 join precedes anything the base appends and
			// defines the aliases that later entries use.
			joins.Add(@"ATBPCPriceCommodityDef T1 INNER JOIN
	ATBPCPriceCommodityHist T2 on T1.ID = T2.fkID");
			base.GetSqlInfo(viewType, columnNames, joins);
			columnNames.Add("T2.fkPriceEquationID AS PriceEquationID");
			columnNames.Add("aPriceEquationDef.Name AS PriceEquationName");
			columnNames.Add("T2.fkQuantityTypeID AS QuantityTypeID");
			columnNames.Add("aQuantityTypeDef.Name AS QuantityTypeName");
			columnNames.Add("T2.fkUomID AS UnitOfMeasureID");
			columnNames.Add("aUOMDef.Name AS UnitOfMeasureName");
			columnNames.Add("T2.fkInputTypeID AS InputTypeID");
			columnNames.Add("aInputTypeDef.Name AS InputTypeName");
			columnNames.Add("T2.fkPriceTypeID AS PriceTypeID");
			columnNames.Add("aPriceTypeDef.Name AS PriceTypeName");
			// The limits are renamed, LimitLow to LowLimit and LimitHigh to HighLimit, so
			// consumers reading by column name must use the new names.
			columnNames.Add("T2.LimitLow as LowLimit");
			columnNames.Add("T2.LimitHigh as HighLimit");
			columnNames.Add("T2.fkLocationID as LocationID");
			columnNames.Add("aLocationDef.Name AS LocationName");
			columnNames.Add("T2.fkExternalSourceID as ExternalSourceID");
			columnNames.Add("aExternalSourceDef.Name AS ExternalSourceName");
			columnNames.Add("T2.fkTemporalTypeID as TemporalTypeID");
			columnNames.Add("aTemporalTypeDef.Name AS TemporalTypeName");
			columnNames.Add("T2.fkMarketTypeID as MarketTypeID");
			columnNames.Add("aMarketTypeDef.Name AS MarketTypeName");
			columnNames.Add("T2.fkDeliveryTypeID as DeliveryTypeID");
			columnNames.Add("aDeliveryTypeDef.Name AS DeliveryTypeName");
			columnNames.Add("T2.fkRangeID as RangeID");
			columnNames.Add("aRangeDef.Name AS RangeName");
			columnNames.Add("T2.fkCommodityTypeID as CommodityTypeID");
			columnNames.Add("aCommodityTypeDef.Name AS CommodityTypeName");
			columnNames.Add("T2.fkCommodityID as CommodityID");
			columnNames.Add("aCommodityDef.Name AS CommodityName");
			columnNames.Add("T2.fkCalculationTypeID as CalculationTypeID");
			columnNames.Add("aCalculationTypeDef.Name AS CalculationTypeName");
			// The definition ID is emitted a second time under the name PriceValuesID, giving
			// consumers a column of that name that carries T1.ID.
			columnNames.Add("T1.ID AS PriceValuesID");
			// Each lookup joins its ID column to a foreign key on the history row. A null key
			// matches nothing, so the row stays and the Name column comes back NULL.
			joins.Add(@"LEFT OUTER JOIN
	AtBelrelioPriceEquationDef aPriceEquationDef ON T2.fkPriceEquationID = aPriceEquationDef.ID");
			joins.Add(@"LEFT OUTER JOIN
	AtBelrelioQuantityTypeDef aQuantityTypeDef ON T2.fkQuantityTypeID = aQuantityTypeDef.ID");
			joins.Add(@"LEFT OUTER JOIN
	AtBelrelioUOMDef aUOMDef ON T2.fkUomID = aUOMDef.ID");
			joins.Add(@"LEFT OUTER JOIN
	AtBelrelioInputTypeDef aInputTypeDef ON T2.fkInputTypeID = aInputTypeDef.ID");
			joins.Add(@"LEFT OUTER JOIN
	AtBelrelioPriceTypeDef aPriceTypeDef ON T2.fkPriceTypeID = aPriceTypeDef.ID");
			joins.Add(@"LEFT OUTER JOIN
	AtBelrelioLocationDef aLocationDef ON T2.fkLocationID = aLocationDef.ID");
			joins.Add(@"LEFT OUTER JOIN
	AtBelrelioExternalSourceDef aExternalSourceDef ON T2.fkExternalSourceID = aExternalSourceDef.ID");
			joins.Add(@"LEFT OUTER JOIN
	AtBelrelioTemporalTypeDef aTemporalTypeDef ON T2.fkTemporalTypeID = aTemporalTypeDef.ID");
			joins.Add(@"LEFT OUTER JOIN
	AtBelrelioMarketTypeDef aMarketTypeDef ON T2.fkMarketTypeID = aMarketTypeDef.ID");
			// The delivery type lookup reads AtBelrelioDeliveryDef, and the commodity lookup reads
			// AtBelrelioMaterialDef; the aliases do not match the table names.
			joins.Add(@"LEFT OUTER JOIN
	AtBelrelioDeliveryDef aDeliveryTypeDef ON T2.fkDeliveryTypeID = aDeliveryTypeDef.ID");
			joins.Add(@"LEFT OUTER JOIN
	AtBelrelioRangeDef aRangeDef ON T2.fkRangeID = aRangeDef.ID");
			joins.Add(@"LEFT OUTER JOIN
	AtBelrelioCommodityTypeDef aCommodityTypeDef ON T2.fkCommodityTypeID = aCommodityTypeDef.ID");
			joins.Add(@"LEFT OUTER JOIN
	AtBelrelioMaterialDef aCommodityDef ON T2.fkCommodityID = aCommodityDef.ID");
			joins.Add(@"LEFT OUTER JOIN
	AtBelrelioCalculationTypeDef aCalculationTypeDef ON T2.fkCalculationTypeID = aCalculationTypeDef.ID");
		}

		#endregion
    }
}
