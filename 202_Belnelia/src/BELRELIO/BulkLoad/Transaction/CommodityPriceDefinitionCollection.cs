/*
 * Adds the commodity-price fields to the base attribute handling for a price definition element.
 * It reads LimitLow and LimitHigh as XML-format doubles. It then resolves fourteen optional key
 * attributes to repository IDs and sets the matching builder ID property for each. An absent
 * attribute leaves its property untouched. A key that is present but cannot be found throws, so
 * one bad reference stops processing of the element.
 */
using System;
using System.Xml;
using System.Diagnostics;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Pricing;
using Belnelia.BELRELIO.Material;
using Belnelia.BELRELIO.UnitOfMeasure;
using Belnelia.BELRELIO.Location;
using Belnelia.BELRELIO.Class;

namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
	public class CommodityPriceDefinitionCollection : AttributedItemCollection
	{
		#region Constructors
		/// <summary>
		/// Constructor.
		/// </summary>
		public CommodityPriceDefinitionCollection(ITransactionReaderContext context, string tagname, IRepositoryItemCollection collection)
			: base(context, tagname, collection)
		{
		}
		#endregion
		public override void ProcessDefinitionAttributes(IRepositoryItemBuilder builder, XmlReader reader, IDefinitionReaderContext definitionContext)
		{
			// The base class handles the shared attributes first, and the builder is then cast to
			// the commodity-price builder, which must succeed.
			base.ProcessDefinitionAttributes (builder, reader, definitionContext);

			ICommodityPriceDefinitionBuilder commodityPriceDefinitionBuilder = (ICommodityPriceDefinitionBuilder)builder;
			string attributeValueString;

			attributeValueString = reader.GetAttribute("LimitLow");
			if (attributeValueString != null)
				commodityPriceDefinitionBuilder.LimitLow = XmlConvert.ToDouble(attributeValueString);

			attributeValueString = reader.GetAttribute("LimitHigh");
			if (attributeValueString != null)
				commodityPriceDefinitionBuilder.LimitHigh = XmlConvert.ToDouble(attributeValueString);

			// A result of 0 from GetID means the attribute was absent, so the builder property is
			// set only for nonzero IDs.
			int idval = 0;
			
			idval = GetID(reader, "InputType", typeof(IInputType));
			if(idval != 0)
				commodityPriceDefinitionBuilder.InputTypeID = idval;

			idval = GetID(reader, "PriceEquation", typeof(IPriceEquation));
			if(idval != 0)
				commodityPriceDefinitionBuilder.PriceEquationID = idval;
			
			idval = GetID(reader, "PriceType", typeof(IPriceType));
			if(idval != 0)
				commodityPriceDefinitionBuilder.PriceTypeID = idval;

			idval = GetID(reader, "QuantityType", typeof(IQuantityTypeDefinition));
			if(idval != 0)
				commodityPriceDefinitionBuilder.QuantityTypeID = idval;

			idval = GetID(reader, "UOM", typeof(IUnitOfMeasureDefinition));
			if(idval != 0)
				commodityPriceDefinitionBuilder.UOMID = idval;

			idval = GetID(reader, "Location", typeof(ILocationDefinition));
			if(idval != 0)
				commodityPriceDefinitionBuilder.LocationID = idval;

			idval = GetID(reader, "ExternalSource", typeof(IExternalSourceType));
			if(idval != 0)
				commodityPriceDefinitionBuilder.ExternalSourceID = idval;
	
			idval = GetID(reader, "TemporalType", typeof(ITemporalType));
			if(idval != 0)
				commodityPriceDefinitionBuilder.TemporalTypeID = idval;

			idval = GetID(reader, "MarketType", typeof(IMarketType));
			if(idval != 0)
				commodityPriceDefinitionBuilder.MarketTypeID = idval;

			idval = GetID(reader, "DeliveryType", typeof(IDeliveryType));
			if(idval != 0)
				commodityPriceDefinitionBuilder.DeliveryTypeID = idval;

			idval = GetID(reader, "Range", typeof(IRangeType));
			if(idval != 0)
				commodityPriceDefinitionBuilder.RangeID = idval;

			idval = GetID(reader, "CommodityType", typeof(IMaterialType));
			if(idval != 0)
				commodityPriceDefinitionBuilder.CommodityTypeID = idval;
		
			idval = GetID(reader, "Commodity", typeof(IMaterialDefinition));
			if(idval != 0)
				commodityPriceDefinitionBuilder.CommodityID = idval;

			idval = GetID(reader, "CalculationType", typeof(ICalculationType));
			if(idval != 0)
				commodityPriceDefinitionBuilder.CalculationTypeID = idval;
			
		}
		
		#region Public Members

		/// <summary>
		/// Returns 0 when the attribute is missing and the resolved ID when it is found. It throws
		/// when a given key resolves to 0, naming the item type and the key in the message.
		/// </summary>
		private int GetID(XmlReader reader, string attributeName, Type itemType)
		{
			string attributeValue = reader.GetAttribute(attributeName);
			if(attributeValue != null)
			{
				// For CommodityType only, the short value "Material" becomes "Process Material"
				// and "CatChem" becomes "Chemical Species" before lookup. Other values are looked
				// up exactly as given.
				if (attributeName == "CommodityType")
				{
					if (attributeValue == "Material")
					{
						attributeValue = "Process Material";
					}
					else if (attributeValue == "CatChem" )
					{
						attributeValue = "Chemical Species";
					}
					
				}
				
				int idval = GetIDForKey(itemType, attributeValue);

				if(idval == 0)
					throw new TransactionReaderException(reader, "Could not locate " + itemType.FullName + " with key of " + attributeValue);
				return idval;
			}
			return 0;
		}
		#endregion
	}
}
