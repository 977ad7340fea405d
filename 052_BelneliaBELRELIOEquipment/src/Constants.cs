using System;

namespace Belnelia.BELRELIO.Equipment
{
	/// <summary>
	/// Fixed identity of the equipment component and of its two collections, and the names of its
	/// XML sections.
	/// </summary>
	public class Constants
	{
		private Constants()
		{
		}

		private static readonly Guid defaultComponentGuid = new Guid("{3E8A51C7-2B94-4D06-A1F3-7C5D90E2B418}");
		private static readonly Guid equipmentDefinitionCollectionGuid = new Guid("{B7406D2E-95C1-4A8F-8E27-1D3C6F0A59B2}");
		private static readonly Guid equipmentTypeCollectionGuid = new Guid("{5C19F3A8-7E62-4B0D-9D45-E2A8716C30F9}");

		public static Guid DefaultComponentGuid { get { return defaultComponentGuid; } }
		public static string DefaultComponentName { get { return "Equipment"; } }
		public static int DefaultComponentID { get { return 50000; } }

		public static Guid EquipmentDefinitionCollectionGuid { get { return equipmentDefinitionCollectionGuid; } }
		public static string EquipmentDefinitionCollectionName { get { return "Equipment"; } }
		public static int EquipmentDefinitionCollectionID { get { return 50001; } }

		public static Guid EquipmentTypeCollectionGuid { get { return equipmentTypeCollectionGuid; } }
		public static string EquipmentTypeCollectionName { get { return "Equipment Types"; } }
		public static int EquipmentTypeCollectionID { get { return 50002; } }

		/// <summary>
		/// Name of the equipment type section of the XML configuration and of its writer's element.
		/// </summary>
		public static string EquipmentTypeName { get { return "EquipmentType"; } }

		public static string NamespaceURI { get { return "http://www.belnelia.com/namespace/belrelio/Equ"; } }
	}
}
