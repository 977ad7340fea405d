using System;

namespace Belnelia.BELRELIO.DynamicData
{
	/// <summary>
	/// Constants for dynamic data: component and collection identities.
	/// </summary>
	public class Constants
	{
		private static readonly Guid defaultComponentGuid = new Guid("{CC116F58-2917-5FFD-96FD-C1CE42E25162}");
		public static Guid DefaultComponentGuid { get { return defaultComponentGuid; } }
		public static int DefaultComponentID { get { return 40000; } }
		public static string DefaultComponentName { get { return "DynamicData"; } }
		private static readonly Guid dynamicDataCommunicationTypeCollectionGuid = new Guid("{1B774501-3498-5183-BE09-FD254EC6EE1F}");
		public static Guid DynamicDataCommunicationTypeCollectionGuid { get { return dynamicDataCommunicationTypeCollectionGuid; } }
		public static int DynamicDataCommunicationTypeCollectionID { get { return 40003; } }
		public static string DynamicDataCommunicationTypeCollectionName { get { return "DynamicDataCommunicationTypes"; } }
		private static readonly Guid dynamicDataSourceDefinitionCollectionGuid = new Guid("{33FD8F60-EB23-550F-AE51-064773AFD77E}");
		public static Guid DynamicDataSourceDefinitionCollectionGuid { get { return dynamicDataSourceDefinitionCollectionGuid; } }
		public static int DynamicDataSourceDefinitionCollectionID { get { return 40001; } }
		public static string DynamicDataSourceDefinitionCollectionName { get { return "DynamicDataSourceDefinitions"; } }
		private static readonly Guid dynamicDataSourceTypeCollectionGuid = new Guid("{0E7BAEAC-A32A-52CC-8A54-6A02735DAA81}");
		public static Guid DynamicDataSourceTypeCollectionGuid { get { return dynamicDataSourceTypeCollectionGuid; } }
		public static int DynamicDataSourceTypeCollectionID { get { return 40002; } }
		public static string DynamicDataSourceTypeCollectionName { get { return "DynamicDataSourceTypes"; } }
		private static readonly Guid dynamicValueReferenceCollectionGuid = new Guid("{65D74A3D-C6C3-5584-A6E8-0C4F9E5FC204}");
		public static Guid DynamicValueReferenceCollectionGuid { get { return dynamicValueReferenceCollectionGuid; } }
		public static int DynamicValueReferenceCollectionID { get { return 40004; } }
		public static string DynamicValueReferenceCollectionName { get { return "DynamicValueReferences"; } }
		private static readonly Guid sqlQueryDefinitionCollectionGuid = new Guid("{E5247A36-EA85-55DE-9A6B-38EAE0802CBA}");
		public static Guid SqlQueryDefinitionCollectionGuid { get { return sqlQueryDefinitionCollectionGuid; } }
		public static int SqlQueryDefinitionCollectionID { get { return 40005; } }
		public static string SqlQueryDefinitionCollectionName { get { return "SqlQueryDefinitions"; } }
	}
}
