/*
 * Declares commodity price definitions, which extend the general price definition with nine more
 * classifying IDs, together with the builder and collection that create and store them. The
 * definition exposes each ID next to the object it refers to. The builder carries only the integer
 * IDs, so a caller sets IDs there and reads the referenced objects from the definition it creates.
 */
using System;

using Belnelia.BELRELIO.Attribute;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.Location;
using Belnelia.BELRELIO.UOM;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Pricing
{
	public interface ICommodityPriceDefinition : IPriceDefinition, IAttributedItem
	{
		int LocationID { get; }
		ILocationDefinition Location { get; }
		int ExternalSourceID { get; }
		IExternalSourceType ExternalSource { get; }
		int TemporalTypeID { get; }
		ITemporalType TemporalType { get; }
		int MarketTypeID { get; }
		IMarketType MarketType { get; }
		int DeliveryTypeID { get; }
		IDeliveryType DeliveryType { get; }
		int RangeID { get; }
		IRangeType Range { get; }
		int CommodityTypeID { get; }
		ICommodityType CommodityType { get; }
		/// <summary>
		/// CommodityID has no matching object property, unlike the other eight IDs here.
		/// </summary>
		int CommodityID { get; }
		int CalculationTypeID { get; }
		ICalculationType CalculationType { get; }
	}

	public interface ICommodityPriceDefinitionBuilder : IPriceDefinitionBuilder, IAttributedItemBuilder
	{
		ICommodityPriceDefinition CreateCommodityPriceDefinition();

		int LocationID { get; set; }
		int ExternalSourceID { get; set; }
		int TemporalTypeID { get; set; }
		int MarketTypeID { get; set; }
		int DeliveryTypeID { get; set; }
		int RangeID { get; set; }
		int CommodityTypeID { get; set; }
		int CommodityID { get; set; }
		int CalculationTypeID { get; set; }
	}

	public interface ICommodityPriceDefinitionCollection : IRepositoryItemCollection, IIdentity
	{
		ICommodityPriceDefinitionBuilder CreateCommodityPriceDefinitionBuilder();
		void Add(ICommodityPriceDefinition definition);
		void Remove(ICommodityPriceDefinition definition);
		void Replace(ICommodityPriceDefinition oldLocation, ICommodityPriceDefinition newLocation);
		/// <summary>
		/// DeleteAt and ModifyAt both take an end time along with the original item. ModifyAt hands
		/// back a builder rather than a finished definition.
		/// </summary>
		ICommodityPriceDefinition DeleteAt(ICommodityPriceDefinition origItem, DateTime endTime);
		ICommodityPriceDefinitionBuilder ModifyAt(ICommodityPriceDefinition origItem, DateTime endTime);
	}
}
