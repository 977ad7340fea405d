using System;

namespace Belnelia.BELRELIO.Class
{
	/// <summary>
	/// Constants for classes and calculations: component and collection identities, XML element
	/// names (also used as serialization and column names) and physical table names.
	/// </summary>
	public class Constants
	{
		public static string AssemblyName { get { return "AssemblyName"; } }
		public static string Assm { get { return "Assm"; } }
		private static readonly Guid calculationDefinitionCollectionGuid = new Guid("{23FBE2C0-2B7F-54CA-9E2A-0173D701F782}");
		public static Guid CalculationDefinitionCollectionGuid { get { return calculationDefinitionCollectionGuid; } }
		public static int CalculationDefinitionCollectionID { get { return 30002; } }
		public static string CalculationDefinitionCollectionName { get { return "CalculationDefinitions"; } }
		public static string CalculationDefinitionHistorizedInstanceName { get { return "CalculationDefinitionHistorizedInstanceName"; } }
		public static string CalculationDefinitionName { get { return "CalculationDefinitionName"; } }
		public static string CalculationDefinitionTable { get { return "ATBPCCalculationDef"; } }
		private static readonly Guid calculationEngineDefinitionCollectionGuid = new Guid("{A9193B9C-6157-599F-B3E9-D04A2B30D357}");
		public static Guid CalculationEngineDefinitionCollectionGuid { get { return calculationEngineDefinitionCollectionGuid; } }
		public static int CalculationEngineDefinitionCollectionID { get { return 30003; } }
		public static string CalculationEngineDefinitionCollectionName { get { return "CalculationEngineDefinitions"; } }
		public static string CalculationEngineDefinitionHistorizedInstanceName { get { return "CalculationEngineDefinitionHistorizedInstanceName"; } }
		public static string CalculationEngineDefinitionName { get { return "CalculationEngineDefinitionName"; } }
		public static string CalculationEngineDefinitionTable { get { return "ATBPCCalcEngineDef"; } }
		public static string CalculationEngineHistoryTable { get { return "ATBPCCalcEngineHist"; } }
		private static readonly Guid calculationGroupDefinitionCollectionGuid = new Guid("{F0C220B4-E6EB-5408-B601-A7D8E07FD1DB}");
		public static Guid CalculationGroupDefinitionCollectionGuid { get { return calculationGroupDefinitionCollectionGuid; } }
		public static int CalculationGroupDefinitionCollectionID { get { return 30004; } }
		public static string CalculationGroupDefinitionCollectionName { get { return "CalculationGroupDefinitions"; } }
		public static string CalculationGroupDefinitionName { get { return "CalculationGroupDefinitionName"; } }
		public static string CalculationHistoryTable { get { return "ATBPCCalculationHist"; } }
		public static string CalculationParameterDefinition { get { return "CalculationParameterDefinition"; } }
		public static string CalculationParameterDefinitions { get { return "CalculationParameterDefinitions"; } }
		public static string CalculationType { get { return "CalculationType"; } }
		public static string CanOverride { get { return "CanOverride"; } }
		private static readonly Guid classDefinitionCollectionGuid = new Guid("{C2595E0B-EA6A-5722-83C1-33EE2C3FBFC9}");
		public static Guid ClassDefinitionCollectionGuid { get { return classDefinitionCollectionGuid; } }
		public static int ClassDefinitionCollectionID { get { return 30001; } }
		public static string ClassDefinitionCollectionName { get { return "ClassDefinitions"; } }
		public static string ClassName { get { return "ClassName"; } }
		public static string Code { get { return "Code"; } }
		public static string ComplexCSharpCode { get { return "ComplexCSharpCode"; } }
		public static string DataType { get { return "DataType"; } }
		private static readonly Guid defaultComponentGuid = new Guid("{B5CFE997-8E3D-5360-B898-687011DFD0FF}");
		public static Guid DefaultComponentGuid { get { return defaultComponentGuid; } }
		public static int DefaultComponentID { get { return 130000; } }
		public static string DefaultComponentName { get { return "Class"; } }
		public static string DefaultValue { get { return "DefaultValue"; } }
		public static string Description { get { return "Description"; } }
		public static string DynamicDataBindingMode { get { return "DynamicDataBindingMode"; } }
		public static int DynamicDataSourceDefinitionCollectionID { get { return DynamicData.Constants.DynamicDataSourceDefinitionCollectionID; } }
		public static string EngineID { get { return "EngineID"; } }
		public static string EngineNodeIdentifier { get { return "EngineNodeIdentifier"; } }
		public static string ExecutionTimeOut { get { return "ExecutionTimeOut"; } }
		public static string GroupID { get { return "GroupID"; } }
		public static string InterfaceName { get { return "InterfaceName"; } }
		public static string Mode { get { return "Mode"; } }
		public static string Namespace { get { return "Namespace"; } }
		public static string NamespaceURI { get { return "http://www.belnelia.com/namespace/belrelio/Class"; } }
		public static string Ns { get { return "Ns"; } }
		public static string RefAssm { get { return "RefAssm"; } }
		public static string RefNs { get { return "RefNs"; } }
		public static string ReferencedAssemblies { get { return "ReferencedAssemblies"; } }
		public static string ReferencedAssembly { get { return "ReferencedAssembly"; } }
		public static string ReferencedNamespace { get { return "ReferencedNamespace"; } }
		public static string ReferencedNamespaces { get { return "ReferencedNamespaces"; } }
		public static string ReflectedProperty { get { return "ReflectedProperty"; } }
		public static string ReturnDataType { get { return "ReturnDataType"; } }
		public static string ReturnValue { get { return "ReturnValue"; } }
		public static int SqlQueryDefinitionCollectionID { get { return DynamicData.Constants.SqlQueryDefinitionCollectionID; } }
		public static string fkCalculationEngineID { get { return "fkCalculationEngineID"; } }
		public static string fkCalculationGroupID { get { return "fkCalculationGroupID"; } }
		public static string fkCalculationTypeID { get { return "fkCalculationTypeID"; } }
	}
}
