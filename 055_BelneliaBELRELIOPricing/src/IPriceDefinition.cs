/*
 * Defines the base price definition, which pairs each of five integer IDs with the object it
 * refers to, adds low and high limits, and looks up price values for one time or a time span. The
 * builder exposes the five IDs and both limits as settable fields.
 */
using System;

using Belnelia.BELRELIO.Attribute;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.UOM;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Pricing
{
	public interface IPriceDefinition : IAttributedItem
	{
		int PriceEquationID { get; }
		IPriceEquation PriceEquation { get; }
		int QuantityTypeID { get; }
		IQuantityType QuantityType { get; }
		int PriceTypeID { get; }
		IPriceType PriceType { get; }
		int UOMID { get; }
		IUOM UOM { get; }
		int InputTypeID { get; }
		IInputType InputType { get; }
		double LimitLow { get; }
		double LimitHigh { get; }
		/// <summary>
		/// Both lookups return a single IPriceValue rather than an array.
		/// </summary>
		IPriceValue BestValueAt(DateTime time);
		IPriceValue BestValueBetween(DateTime startTime, DateTime endTime);
		bool IsEquationPriceDefintion();
	}

	public interface IPriceDefinitionBuilder : IAttributedItemBuilder
	{
		IPriceDefinition CreatePriceDefinition();
		int QuantityTypeID { get; set; }
		int PriceTypeID { get; set; }
		int UOMID { get; set; }
		int InputTypeID { get; set; }
		int PriceEquationID { get; set; }
		double LimitLow { get; set; }
		double LimitHigh { get; set; }
	}
}
