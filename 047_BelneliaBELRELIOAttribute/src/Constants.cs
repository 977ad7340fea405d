using System;

namespace Belnelia.BELRELIO.Attribute
{
	/// <summary>
	/// Fixed identity of the attribute component and of its attribute definition collection.
	/// </summary>
	public class Constants
	{
		private Constants()
		{
		}

		private static readonly Guid defaultComponentGuid = new Guid("{6F1C2B0E-5A4D-4E8B-9C3F-2D7A1B0E4C21}");
		private static readonly Guid attributeDefinitionCollectionGuid = new Guid("{9B3E7D14-0C6A-4F25-8E1D-5A2C7F3B9E60}");

		public static Guid DefaultComponentGuid { get { return defaultComponentGuid; } }
		public static string DefaultComponentName { get { return "Attribute"; } }
		public static int DefaultComponentID { get { return 20000; } }

		public static Guid AttributeDefinitionCollectionGuid { get { return attributeDefinitionCollectionGuid; } }
		public static string AttributeDefinitionCollectionName { get { return "Attribute Definitions"; } }
		public static int AttributeDefinitionCollectionID { get { return 20001; } }
	}
}
