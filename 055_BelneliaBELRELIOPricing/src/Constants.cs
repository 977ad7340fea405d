/*
 * Supplies the fixed identity of the pricing component and of each repository collection it
 * exposes, all as read-only static properties. Each of the twelve collection groups gives a Guid,
 * a display name and an integer ID, and the IDs run 1 through 12 in declaration order. The
 * component itself has its own Guid, the name "Pricing" and the ID 70000. Collection names and IDs
 * are literals returned straight from their getters. Every Guid, and the component name and ID,
 * come instead from the private static readonly fields at the bottom, which are set once when the
 * type is first used.
 */
using System;

namespace Belnelia.BELRELIO.Pricing
{
	/// <summary>
	/// Holds only static members. Collection IDs 1 to 12 are each used once here, so a new group
	/// needs an ID outside that range to stay distinct from the rest.
	/// </summary>
	public class Constants
	{
		/// <summary>
		/// Private so the class cannot be instantiated; every member is reached through the type
		/// name.
		/// </summary>
		private Constants()
		{
		}

		/// <summary>
		/// Returns the field initialized below, so every read yields the same value.
		/// </summary>
		public static System.Guid DefaultComponentGuid
		{
			get { return defaultComponentGuid; }
		}

		public static string DefaultComponentName
		{
			get { return defaultComponentName; }
		}

		public static int DefaultComponentID
		{
			get { return defaultComponentID; }
		}

		public static System.Guid CommodityPriceDefinitionCollectionGuid
		{
			get { return commodityPriceDefinitionCollectionGuid; }
		}
		public static string CommodityPriceDefinitionCollectionName
		{
			get { return "Commodity Prices"; }
		}
		public static int CommodityPriceDefinitionCollectionID
		{
			get { return 1; }
		}

		public static System.Guid CommodityTypeCollectionGuid
		{
			get { return commodityTypeCollectionGuid; }
		}
		public static string CommodityTypeCollectionName
		{
			get { return "Commodity Types"; }
		}
		public static int CommodityTypeCollectionID
		{
			get { return 2; }
		}

		public static System.Guid MarketTypeCollectionGuid
		{
			get { return marketTypeCollectionGuid; }
		}
		public static string MarketTypeCollectionName
		{
			get { return "Market Types"; }
		}
		public static int MarketTypeCollectionID
		{
			get { return 3; }
		}

		public static System.Guid DeliveryTypeCollectionGuid
		{
			get { return deliveryTypeCollectionGuid; }
		}
		public static string DeliveryTypeCollectionName
		{
			get { return "Delivery Types"; }
		}
		public static int DeliveryTypeCollectionID
		{
			get { return 4; }
		}

		/// <summary>
		/// TemporalTypeName is the only name here without a Guid or ID of its own. Its value
		/// differs from TemporalTypeCollectionName, so the two cannot stand in for each other.
		/// </summary>
		public static string TemporalTypeName
		{
			get { return "TemporalType"; }
		}
		public static System.Guid TemporalTypeCollectionGuid
		{
			get { return temporalTypeCollectionGuid; }
		}
		public static string TemporalTypeCollectionName
		{
			get { return "Temporal Types"; }
		}
		public static int TemporalTypeCollectionID
		{
			get { return 5; }
		}

		public static System.Guid ExternalSourceCollectionGuid
		{
			get { return externalSourceCollectionGuid; }
		}
		public static string ExternalSourceCollectionName
		{
			get { return "ExternalSource Types"; }
		}
		public static int ExternalSourceCollectionID
		{
			get { return 6; }
		}

		public static System.Guid CalculationTypeCollectionGuid
		{
			get { return calculationTypeCollectionGuid; }
		}
		public static string CalculationTypeCollectionName
		{
			get { return "Calculation Types"; }
		}
		public static int CalculationTypeCollectionID
		{
			get { return 7; }
		}

		public static System.Guid PriceTypeCollectionGuid
		{
			get { return priceTypeCollectionGuid; }
		}
		public static string PriceTypeCollectionName
		{
			get { return "Price Types"; }
		}
		public static int PriceTypeCollectionID
		{
			get { return 8; }
		}

		public static System.Guid QualityTypeCollectionGuid
		{
			get { return qualityTypeCollectionGuid; }
		}
		public static string QualityTypeCollectionName
		{
			get { return "Quality Types"; }
		}
		public static int QualityTypeCollectionID
		{
			get { return 9; }
		}

		public static System.Guid RangeTypeCollectionGuid
		{
			get { return rangeTypeCollectionGuid; }
		}
		public static string RangeTypeCollectionName
		{
			get { return "Range Types"; }
		}
		public static int RangeTypeCollectionID
		{
			get { return 10; }
		}

		public static System.Guid InputTypeCollectionGuid
		{
			get { return inputTypeCollectionGuid; }
		}
		public static string InputTypeCollectionName
		{
			get { return "Input Types"; }
		}
		public static int InputTypeCollectionID
		{
			get { return 11; }
		}

		public static System.Guid PriceEquationCollectionGuid
		{
			get { return priceEquationCollectionGuid; }
		}
		public static string PriceEquationCollectionName
		{
			get { return "Price Equations"; }
		}
		public static int PriceEquationCollectionID
		{
			get { return 12; }
		}

		//GUIDS
		private static readonly Guid defaultComponentGuid = new Guid("{484A098C-F376-43bc-8281-BBC3594ACDE6}");
		/// <summary>
		/// The component name and ID are fields, unlike the collection names and IDs, which are
		/// literals in their getters. Editing these values changes DefaultComponentName and
		/// DefaultComponentID.
		/// </summary>
		private static readonly string defaultComponentName = "Pricing";
		private static readonly int defaultComponentID = 70000;

		/// <summary>
		/// This field and priceEquationCollectionGuid use the Guid constructor that takes an int,
		/// two shorts and eight bytes, while the others parse braced strings. Both forms give an
		/// ordinary Guid. A malformed string would throw during type initialization, and then every
		/// property of this class would fail.
		/// </summary>
		private static readonly Guid commodityPriceDefinitionCollectionGuid = new Guid(0x447c80f2, 0xffc1, 0x4bbc, 0x96, 0xa9, 0xbf, 0xb1, 0xd1, 0xa2, 0x1f, 0x6f);
		private static readonly Guid commodityTypeCollectionGuid = new Guid("{933300CE-E376-4c7c-8C9E-4448DB33444F}");
		private static readonly Guid marketTypeCollectionGuid = new Guid("{C0A6736B-443B-47e1-AA69-3F02E6C70617}");
		private static readonly Guid deliveryTypeCollectionGuid = new Guid("{D6D9131A-6CEE-45c5-90D9-7AE66701FD7C}");
		private static readonly Guid temporalTypeCollectionGuid = new Guid("{FDE3DDD0-7D56-44b2-B034-07E237CA8E1E}");
		private static readonly Guid externalSourceCollectionGuid = new Guid("{4F91A5A0-BCB8-41bd-B21D-8FF87ED6933D}");
		private static readonly Guid calculationTypeCollectionGuid = new Guid("{A0766C8A-988D-4040-A377-1B9351C1E910}");		
		private static readonly Guid priceTypeCollectionGuid = new Guid("{1E080619-2346-4b95-9F5C-FB67F9DA953E}");
		private static readonly Guid qualityTypeCollectionGuid = new Guid("{C816B30C-8F1A-4337-8316-306B91865E6B}");
		private static readonly Guid rangeTypeCollectionGuid = new Guid("{475D3B26-9E4A-482c-A2C0-346ECF0FD935}");
		private static readonly Guid inputTypeCollectionGuid = new Guid("{3C2FE7E9-2D7C-440c-8FB2-DAA988F74130}");
		private static readonly Guid priceEquationCollectionGuid = new Guid(0xacb43b3e, 0x63b3, 0x425e, 0x95, 0xc7, 0xd2, 0x86, 0x80, 0xa8, 0x5d, 0x9);
	}
}
