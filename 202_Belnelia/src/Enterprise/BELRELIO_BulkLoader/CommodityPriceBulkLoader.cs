/*
 * Exports commodity price definitions as XML by appending price-specific values after the
 * inherited attributed-item output. The limits are always written. Each optional reference is
 * written only when its ID is nonzero, either by the referenced item's plain name or by its
 * formatted item name. The commodity is the one reference fetched from the repository by ID
 * instead of being read from a property.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.BELRELIO_BulkLoader;

using Belnelia.BELRELIO;
using Belnelia.BELRELIO.Pricing;
namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	/// <summary>
	/// Bulk loader for commodity price definitions.
	/// </summary>
	public class CommodityPriceBulkLoader : AttributedBulkLoader
	{
		#region constructors
        /// <summary>
        /// CommodityPriceBulkLoader constructor.
        /// </summary>
        /// <param name="definitionSectionName"></param>
        /// <param name="itemSectionName"></param>
        /// <param name="repo"></param>
        /// <param name="itemCollection"></param>
		public CommodityPriceBulkLoader( string definitionSectionName, string itemSectionName, IRepository repo, IRepositoryItemCollection itemCollection) : base( definitionSectionName, itemSectionName, repo, itemCollection)
		{
		}
		#endregion
		#region protected overrides
        /// <summary>
        /// ItemType property.
        /// </summary>
		protected override System.Type ItemType
		{
			// This type tells the base loader which repository items this section exports.
			get { return typeof(Belnelia.BELRELIO.Pricing.ICommodityPriceDefinition); }
		}

		#endregion

        /// <summary>
        /// Method to write the values of the object to the xmlwriter for output.
        /// </summary>
        /// <param name="item"></param>
        /// <param name="writer"></param>
		public override void WriteXmlOutput(IRepositoryItem item, XmlWriter writer)
		{
			// The base attributes are written first, so the price-specific elements follow them
			// inside the same item element.
			base.WriteXmlOutput(item, writer);
			// The cast assumes every item passed in is a commodity price definition and throws
			// otherwise.
			ICommodityPriceDefinition priceDef = (ICommodityPriceDefinition)item;
            // Both limits are written unconditionally, including when they are zero.
            WriteItemValue(writer, "LimitLow", NameSpace, XmlConvertToString(priceDef.LimitLow));
			WriteItemValue(writer, "LimitHigh", NameSpace, XmlConvertToString(priceDef.LimitHigh));
			// A zero ID means no reference is set, so the element is omitted and the related
			// property is never read.
			if (priceDef.InputTypeID != 0x0)
			{
				WriteItemValue(writer, "InputType", NameSpace, priceDef.InputType.Name);
			}
			if (priceDef.PriceEquationID != 0x0)
			{
				// The price equation, quantity type, unit of measure and location are written with
				// FormatedItemName under their interface type, whereas the other references are
				// written with their plain Name.
				WriteItemValue(writer, "PriceEquation", NameSpace, FormatedItemName(typeof(IPriceEquation), priceDef.PriceEquation));
			}
			if (priceDef.PriceTypeID != 0x0)
			{
				WriteItemValue(writer, "PriceType", NameSpace, priceDef.PriceType.Name);
			}
			if (priceDef.QuantityTypeID != 0x0)
			{
				WriteItemValue(writer, "QuantityType", NameSpace, FormatedItemName(typeof(Belnelia.BELRELIO.UOM.IQuantityType), priceDef.QuantityType));
			}
			if (priceDef.UOMID != 0x0)
			{
				WriteItemValue(writer, "UOM", NameSpace, FormatedItemName(typeof(Belnelia.BELRELIO.UOM.IUOM), priceDef.UOM));
			}
			if (priceDef.LocationID != 0x0)
			{
				WriteItemValue(writer, "Location", NameSpace, FormatedItemName(typeof(Belnelia.BELRELIO.Location.ILocationDefinition), priceDef.Location));
			}
			if (priceDef.ExternalSourceID != 0x0)
			{
				WriteItemValue(writer, "ExternalSource", NameSpace, priceDef.ExternalSource.Name);
			}
			if (priceDef.TemporalTypeID != 0x0)
			{
				WriteItemValue(writer, "TemporalType", NameSpace, priceDef.TemporalType.Name);
			}
			if (priceDef.MarketTypeID != 0x0)
			{
				WriteItemValue(writer, "MarketType", NameSpace, priceDef.MarketType.Name);
			}
			if (priceDef.DeliveryTypeID != 0x0)
			{
				WriteItemValue(writer, "DeliveryType", NameSpace, priceDef.DeliveryType.Name);
			}
			if (priceDef.RangeID != 0x0)
			{
				WriteItemValue(writer, "Range", NameSpace, priceDef.Range.Name);
			}
			if (priceDef.CommodityTypeID != 0x0)
			{
				WriteItemValue(writer, "CommodityType", NameSpace, priceDef.CommodityType.Name);
			}
			if (priceDef.CommodityID != 0x0)
			{
				// The commodity is resolved from the repository by type and ID rather than through
				// a property on the price definition.
				Belnelia.BELRELIO.Material.IMaterialDefinition commodity = (Belnelia.BELRELIO.Material.IMaterialDefinition)repo.Find(typeof(Belnelia.BELRELIO.Material.IMaterialDefinition), priceDef.CommodityID);
				WriteItemValue(writer, "Commodity", NameSpace, FormatedItemName(typeof(Belnelia.BELRELIO.Material.IMaterialDefinition), commodity));
			}
			if (priceDef.CalculationTypeID != 0x0)
			{
				WriteItemValue(writer, "CalculationType", NameSpace, priceDef.CalculationType.Name);
			}
		}

	}
}
