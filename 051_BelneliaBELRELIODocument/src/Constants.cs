using System;

namespace Belnelia.BELRELIO.Document
{
	/// <summary>
	/// Defines various constants used for the Document Component.
	/// </summary>
	public class Constants
	{
		/// <summary>
		/// A private constructor keeps this holder of static values from being instantiated.
		/// </summary>
		private Constants( )
		{
		}
	// Connstants for Component
	readonly private static Guid _defaultComponentGuid = new Guid( @"{458B2897-F818-49a2-95B8-515E3DDEC33B}" );
	/// <summary>
	/// Identifies the Document component. The GUID, name and numeric ID are three keys for the same
	/// component, so keep them consistent if any one changes.
	/// </summary>
	public static Guid DefaultComponentGuid { get { return _defaultComponentGuid; } }

	readonly private static string _defaultComponentName = @"Document";
	public static string DefaultComponentName{ get { return _defaultComponentName;} }

	readonly private static int _defaultComponentID = 210000;
	public static int DefaultComponentID { get { return _defaultComponentID;} }

	/// <summary>
	/// The XML namespace of documents for this component. Changing it breaks existing documents and
	/// the schema that declare it.
	/// </summary>
	readonly private static string _namespaceURI = @"http://www.vendor.example/namespace/belrelio/Doc";
	public static string NamespaceURI { get { return _namespaceURI;} }

	/// <summary>
	/// Name of the embedded XSD resource. It must match the file's namespace-qualified resource
	/// name in the assembly.
	/// </summary>
	readonly private static string _schemaDefinition = @"Belnelia.BELRELIO.Document.BELRELIODocument.xsd";
	public static string SchemaDefinition { get { return _schemaDefinition;} }

	/// <summary>
	/// The configuration details.
	/// </summary>
	readonly private static string _configurationDetails=@"DocumentConfigurationDetails";
	/// <summary>
	/// The strings below name XML elements, tables and columns in stored configuration. Renaming
	/// one without migrating the stored data or schema breaks lookups.
	/// </summary>
	public static string ConfigurationDetails { get { return _configurationDetails; } }

	/// <summary>
	/// The Service Definition.
	/// </summary>
	readonly private static string _service=@"Service";
	public static string Service { get { return _service; } }

	/// <summary>
	/// The Service Definitions.
	/// </summary>
	readonly private static string _serviceDefinition=@"ServiceDefinition";
	public static string ServiceDefinition { get { return _serviceDefinition; } }

	/// <summary>
	/// The Service Definition Historized Instance.
	/// </summary>
	readonly private static string _serviceDefinitionHistorizedInstance=@"ServiceDefinitionHistorizedInstance";
	/// <summary>
	/// The historized element names pair with the matching ...HistTable below. Definitions and
	/// their history stay in separate tables.
	/// </summary>
	public static string ServiceDefinitionHistorizedInstance { get { return _serviceDefinitionHistorizedInstance; } }

	/// <summary>
	/// The Service Definition Table.
	/// </summary>
	readonly private static string _serviceDefinitionTable=@"ATBPCDocServiceDef";
	/// <summary>
	/// Database table names. Service, host and processor each have a definition table and a history
	/// table.
	/// </summary>
	public static string ServiceDefinitionTable { get { return _serviceDefinitionTable; } }

	/// <summary>
	/// The Service Definition History Table.
	/// </summary>
	readonly private static string _serviceHistoryTable=@"ATBPCDocServiceHist";
	public static string ServiceHistoryTable { get { return _serviceHistoryTable; } }

	/// <summary>
	/// The Adapter Service Name.
	/// </summary>
	readonly private static string _serviceAdapterServiceName=@"AdapterServiceName";
	public static string AdapterServiceName { get { return _serviceAdapterServiceName; } }

	/// <summary>
	/// The Schema Namespace.
	/// </summary>
	readonly private static string _serviceSchemaNamespace=@"SchemaNamespace";
	public static string SchemaNamespace { get { return _serviceSchemaNamespace; } }

	/// <summary>
	/// The Service Type.
	/// </summary>
	readonly private static string _serviceServiceType=@"ServiceType";
	public static string ServiceType { get { return _serviceServiceType ; } }

	/// <summary>
	/// The Subscribe Response Service ID.
	/// </summary>
	readonly private static string _serviceSubscribeResponseServiceID=@"fkSubscribeResponseServiceID";
	/// <summary>
	/// The "fk" prefix marks a column holding a foreign key, not an element name.
	/// </summary>
	public static string ServiceSubscribeResponseServiceID { get { return _serviceSubscribeResponseServiceID ; } }

	/// <summary>
	/// The Retention Policy.
	/// </summary>
	readonly private static string _serviceRetentionPolicy=@"RetentionPolicy";
	public static string RetentionPolicy { get { return _serviceRetentionPolicy ; } }

	/// <summary>
	/// The Retention Duration.
	/// </summary>
	readonly private static string _serviceRetentionDuration=@"RetentionDuration";
	public static string RetentionDuration { get { return _serviceRetentionDuration ; } }

	/// <summary>
	/// The Approve Change Log Entry.
	/// </summary>
	readonly private static string _serviceApproveChangeLogEntry=@"ApproveChangeLogEntry";
	public static string ApproveChangeLogEntry { get { return _serviceApproveChangeLogEntry ; } }

	/// <summary>
	/// The Storage Mode.
	/// </summary>
	readonly private static string _serviceStorageMode=@"StorageMode";
	public static string StorageMode { get { return _serviceStorageMode ; } }

	/// <summary>
	/// The ServiceDefinition collection's GUID.
	/// </summary>
	readonly private static Guid serviceDefinitionCollectionGuid = new Guid(@"{364E67AF-8FE3-4668-9C79-E0F701F40832}");
	/// <summary>
	/// The collection GUID, name and ID form one identity, and the IDs 1, 2 and 3 must stay
	/// distinct across the three collections. This collection's name "Service" is also the value of
	/// Service and ServiceRef.
	/// </summary>
	public static Guid ServiceDefinitionCollectionGuid { get { return serviceDefinitionCollectionGuid;} }

	/// <summary>
	/// The ServiceDefinition collection's name.
	/// </summary>
	readonly private static string serviceDefinitionCollectionName=@"Service";
	public static string ServiceDefinitionCollectionName { get { return serviceDefinitionCollectionName; } }

	/// <summary>
	/// The ServiceDefinition collection's ID.
	/// </summary>
	readonly private static int serviceDefinitionCollectionID = 1;
	public static int ServiceDefinitionCollectionID { get { return serviceDefinitionCollectionID;} }

	/// <summary>
	/// The Host Definition.
	/// </summary>
	readonly private static string _host=@"Host";
	public static string Host { get { return _host; } }

	/// <summary>
	/// The Host Definitions.
	/// </summary>
	readonly private static string _hostDefinition=@"HostDefinition";
	public static string HostDefinition { get { return _hostDefinition; } }

	/// <summary>
	/// The Host Definition Historized Instance.
	/// </summary>
	readonly private static string _hostDefinitionHistorizedInstance=@"HostDefinitionHistorizedInstance";
	public static string HostDefinitionHistorizedInstance { get { return _hostDefinitionHistorizedInstance; } }

	/// <summary>
	/// The Host Definition Table.
	/// </summary>
	readonly private static string _hostDefinitionTable=@"ATBPCDocHostDef";
	public static string HostDefinitionTable { get { return _hostDefinitionTable; } }

	/// <summary>
	/// The Host Definition History Table.
	/// </summary>
	readonly private static string _hostHistoryTable=@"ATBPCDocHostHist";
	public static string HostHistoryTable { get { return _hostHistoryTable; } }

	/// <summary>
	/// The Host Computer Name.
	/// </summary>
	readonly private static string _hostComputerName=@"ComputerName";
	public static string ComputerName { get { return _hostComputerName; } }

	/// <summary>
	/// The Host Adapter Configuration.
	/// </summary>
	readonly private static string _hostAdapterConfiguration=@"AdapterConfiguration";
	public static string AdapterConfiguration { get { return _hostAdapterConfiguration; } }

	/// <summary>
	/// The Host Publish Rate.
	/// </summary>
	readonly private static string _hostPublishRate=@"PublishRate";
	public static string PublishRate { get { return _hostPublishRate; } }

	/// <summary>
	/// The Host Definition collection's GUID.
	/// </summary>
	readonly private static Guid _hostDefinitionCollectionGuid = new Guid(@"{4F955C97-8D9F-4531-A234-45312B59BA12}");
	/// <summary>
	/// The host collection identity uses ID 2.
	/// </summary>
	public static Guid HostDefinitionCollectionGuid { get { return _hostDefinitionCollectionGuid; } } 

	/// <summary>
	/// The Host Definition collection's name.
	/// </summary>
	readonly private static string _hostDefinitionCollectionName=@"Host";
	public static string HostDefinitionCollectionName { get { return _hostDefinitionCollectionName; } }

	/// <summary>
	/// The Host Definition collection's ID.
	/// </summary>
	readonly private static int _hostDefinitionCollectionID = 2;
	public static int HostDefinitionCollectionID { get { return _hostDefinitionCollectionID; } }

	/// <summary>
	/// The Processor Definition.
	/// </summary>
	readonly private static string _processor=@"Processor";
	public static string Processor { get { return _processor; } }

	/// <summary>
	/// The Processor Definitions.
	/// </summary>
	readonly private static string _processorDefinition=@"ProcessorDefinition";
	public static string ProcessorDefinition { get { return _processorDefinition; } }

	/// <summary>
	/// The Processor Definition Historized Instance.
	/// </summary>
	readonly private static string _processorDefinitionHistorizedInstance=@"ProcessorDefinitionHistorizedInstance";
	public static string ProcessorDefinitionHistorizedInstance { get { return _processorDefinitionHistorizedInstance; } }

	/// <summary>
	/// The Processor Definition Table.
	/// </summary>
	readonly private static string _processorDefinitionTable=@"ATBPCDocProcessorDef";
	public static string ProcessorDefinitionTable { get { return _processorDefinitionTable; } }

	/// <summary>
	/// The Processor Definition History Table.
	/// </summary>
	readonly private static string _processorHistoryTable=@"ATBPCDocProcessorHist";
	public static string ProcessorHistoryTable { get { return _processorHistoryTable; } }

	/// <summary>
	/// The Class Name.
	/// </summary>
	readonly private static string _processorClassName=@"ClassName";
	public static string ClassName { get { return _processorClassName; } }

	/// <summary>
	/// The Assembly Name.
	/// </summary>
	readonly private static string _processorAssemblyName=@"AssemblyName";
	public static string AssemblyName { get { return _processorAssemblyName; } }

	/// <summary>
	/// The Enabled.
	/// </summary>
	readonly private static string _processorEnabled=@"Enabled";
	public static string Enabled { get { return _processorEnabled; } }

	/// <summary>
	/// The Service Definitions ID.
	/// </summary>
	readonly private static string _processorServiceDefsID=@"fkServiceDefsID";
	/// <summary>
	/// Foreign key column that links a processor to its service definitions.
	/// </summary>
	public static string ServiceDefsID { get { return _processorServiceDefsID; } }

	/// <summary>
	/// The Processor Type.
	/// </summary>
	readonly private static string _processorProcessorType=@"ProcessorType";
	public static string ProcessorType { get { return _processorProcessorType; } }

	/// <summary>
	/// The Subscribe Processing Mode.
	/// </summary>
	readonly private static string _processorSubscribeProcessingMode=@"SubscribeProcessingMode";
	public static string SubscribeProcessingMode { get { return _processorSubscribeProcessingMode; } }

	/// <summary>
	/// The Hosts.
	/// </summary>
	readonly private static string _processorHosts=@"Hosts";
	/// <summary>
	/// Hosts/HostID and Services/Service/ServiceID name a processor's list elements and the
	/// attribute or child holding each referenced ID.
	/// </summary>
	public static string Hosts { get { return _processorHosts; } }

	/// <summary>
	/// The Host ID.
	/// </summary>
	readonly private static string _processorHostID=@"HostID";
	public static string HostID { get { return _processorHostID; } }

	/// <summary>
	/// The Services.
	/// </summary>
	readonly private static string _processorServices=@"Services";
	public static string Services { get { return _processorServices; } }

	/// <summary>
	/// The Service.
	/// </summary>
	readonly private static string _processorService=@"Service";
	/// <summary>
	/// Same string as Service. It has a separate name so that processor references read apart from
	/// service definitions.
	/// </summary>
	public static string ServiceRef { get { return _processorService; } }

	/// <summary>
	/// The Service ID.
	/// </summary>
	readonly private static string _processorServiceID=@"ServiceID";
	public static string ServiceID { get { return _processorServiceID; } }

	/// <summary>
	/// The Process Rate.
	/// </summary>
	readonly private static string _processorProcessRate=@"ProcessRate";
	public static string ProcessRate { get { return _processorProcessRate; } }

	/// <summary>
	/// The Input Transform Assembly Name.
	/// </summary>
	readonly private static string _processorInputTransformAssemblyName=@"InputTransformAssemblyName";
	public static string InputTransformAssemblyName { get { return _processorInputTransformAssemblyName; } }

	/// <summary>
	/// The Input Transform Class Name.
	/// </summary>
	readonly private static string _processorInputTransformClassName=@"InputTransformClassName";
	public static string InputTransformClassName { get { return _processorInputTransformClassName; } }

	/// <summary>
	/// The Input Xslt.
	/// </summary>
	readonly private static string _processorInputXslt =@"InputXslt";
	public static string InputXslt { get { return _processorInputXslt; } }

	/// <summary>
	/// The Output Transform Assembly Name.
	/// </summary>
	readonly private static string _processorOutputTransformAssemblyName=@"OutputTransformAssemblyName";
	public static string OutputTransformAssemblyName { get { return _processorOutputTransformAssemblyName; } }

	/// <summary>
	/// The Output Transform Class Name.
	/// </summary>
	readonly private static string _processorOutputTransformClassName=@"OutputTransformClassName";
	public static string OutputTransformClassName { get { return _processorOutputTransformClassName; } }

	/// <summary>
	/// The Output Xslt.
	/// </summary>
	readonly private static string _processorOutputXslt=@"OutputXslt";
	public static string OutputXslt { get { return _processorOutputXslt; } }

	/// <summary>
	/// The Attribute Meta Data.
	/// </summary>
	readonly private static string _processorAttributeMetaData=@"AttributeMetaData";
	public static string AttributeMetaData { get { return _processorAttributeMetaData; } }

	/// <summary>
	/// The ProcessorDefinition collection's GUID.
	/// </summary>
	readonly private static Guid _processorDefinitionCollectionGuid = new Guid(@"{C626E690-CE48-4d40-BC24-E8067CD252A7}");
	/// <summary>
	/// The processor collection identity uses ID 3. Its name "Processors" is plural, unlike the
	/// other two collection names.
	/// </summary>
	public static Guid ProcessorDefinitionCollectionGuid { get { return _processorDefinitionCollectionGuid; } }

	/// <summary>
	/// The ProcessorDefinition collection's name.
	/// </summary>
	readonly private static string _processorDefinitionCollectionName=@"Processors";
	public static string ProcessorDefinitionCollectionName { get { return _processorDefinitionCollectionName; } }

	/// <summary>
	/// The ProcessorDefinition collection's ID.
	/// </summary>
	readonly private static int _processorDefinitionCollectionID = 3;
	public static int ProcessorDefinitionCollectionID { get { return _processorDefinitionCollectionID; } }

	}
}
