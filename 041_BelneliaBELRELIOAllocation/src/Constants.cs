using System;

namespace Belnelia.BELRELIO.Allocation
{
	/// <summary>
	/// Constants for Allocation.
	/// </summary>
	public class Constants
	{
		/// <summary>
		/// The Default Component Guid.
		/// </summary>
		public static Guid DefaultComponentGuid{get{return defaultComponentGuid;}}
		/// <summary>
		/// Fixed identity of this component; persisted records and registrations may refer to it,
		/// so changing it detaches existing data.
		/// </summary>
		private static readonly Guid defaultComponentGuid = new Guid("{8EA80083-2C3B-4d1b-B53A-D5B1B08F71EC}");

		/// <summary>
		/// The Default Component Name.
		/// </summary>
		public static string DefaultComponentName{get{return defaultComponentName;}}
		private static readonly String defaultComponentName = "Allocation";

		/// <summary>
		/// The Default Component ID.
		/// </summary>
		public static int DefaultComponentID{get{return defaultComponentID;}}
		/// <summary>
		/// Numeric component ID, paired with the Guid and name above; keep all three consistent
		/// across releases.
		/// </summary>
		private static readonly int defaultComponentID = 150000;

		/// <summary>
		/// Name space for the Allocation.
		/// </summary>
		public static string NamespaceURI{get{return namespaceURI;}}
		/// <summary>
		/// Namespace URI of the XML documents; it must match the target namespace declared in the
		/// schema named by SchemaDefinition.
		/// </summary>
		private static readonly String namespaceURI = "http://www.belnelia.example/namespace/belrelio/Alloc";

		/// <summary>
		/// Schema definition.
		/// </summary>
		public static string SchemaDefinition{get{return schemaDefinition;}}
		/// <summary>
		/// Manifest resource name of the embedded schema; renaming or moving the .xsd file changes
		/// it and breaks lookup.
		/// </summary>
		private static readonly String schemaDefinition = "Belnelia.BELRELIO.Allocation.BELRELIOAllocation.xsd";

		/// <summary>
		/// Configuration Details.
		/// </summary>
		public static string ConfigurationDetails{get{return configurationDetails;}}
		private static readonly String configurationDetails = "AllocationConfigurationDetails";

		/// <summary>
		/// AllocationDefinition Name.
		/// </summary>
		public static string AllocationDefinitionName{get{return allocationDefinitionName;}}
		private static readonly String allocationDefinitionName = "AllocationDefinition";

		/// <summary>
		/// Alloction Definition Historized instance name.
		/// </summary>
		public static string AllocationDefinitionHistorizedInstanceName{get{return allocationDefinitionHistorizedInstanceName;}}
		private static readonly String allocationDefinitionHistorizedInstanceName = "AllocationDefinitionHistorizedInstance";

		/// <summary>
		/// Physical table name of AllocationDefinition.
		/// </summary>
		public static string AllocationDefinitionTable{get{return allocationDefinitionTable;}}
		/// <summary>
		/// Physical table names are used as written in storage; renaming one here without a
		/// matching schema change breaks every query on it.
		/// </summary>
		private static readonly String allocationDefinitionTable = "ATBPCAllocationDef";

		/// <summary>
		/// Physical table name of AllocationDefinition History Table.
		/// </summary>
		public static string AllocationHistoryTable{get{return allocationHistoryTable;}}
		private static readonly String allocationHistoryTable = "ATBPCAllocationHist";

		/// <summary>
		/// AllocationID Name.
		/// </summary>
		public static string AllocationIDName{get{return allocationIDName;}}
		private static readonly String allocationIDName = "AllocationID";

		/// <summary>
		/// This has been added for out of the box reason. 
		/// </summary>
		public static string AllocationValueSlicesName{get{return allocationValueSlicesName;}}
		/// <summary>
		/// Logical name of the slice count exposed as IAllocationDefinition.AllocationValueSlices.
		/// </summary>
		private static readonly String allocationValueSlicesName = "AllocationValueSlices";

		/// <summary>
		/// AllocationDefinitionCollection Guid.
		/// </summary>
		public static Guid AllocationDefinitionCollectionGuid{get{return allocationDefinitionCollectionGuid;}}
		private static readonly Guid allocationDefinitionCollectionGuid = new Guid("{49980649-35C4-4465-9168-41EEFF6D231B}");

		/// <summary>
		/// AllocationDefinitionCollection Name.
		/// </summary>
		public static string AllocationDefinitionCollectionName{get{return allocationDefinitionCollectionName;}}
		private static readonly String allocationDefinitionCollectionName = "Allocations";

		/// <summary>
		/// AllocationDefinitionCollection ID.
		/// </summary>
		public static int AllocationDefinitionCollectionID{get{return allocationDefinitionCollectionID;}}
		/// <summary>
		/// Collection IDs 1, 2 and 3 are spread across definitions, status definitions and values;
		/// each must stay unique within this component.
		/// </summary>
		private static readonly int allocationDefinitionCollectionID = 1;

		//Allocation Value Constants
		/// <summary>
		/// UsagePercentage Name.
		/// </summary>
		public static string UsagePercentageName{get{return usagePercentageName;}}
		private static readonly String usagePercentageName = "UsagePercentage";
		
		/// <summary>
		/// StatusID Name.
		/// </summary>
		public static string StatusIDName{get{return statusIDName;}}
		private static readonly String statusIDName = "StatusID";

		/// <summary>
		/// UsagePercentage Column.
		/// </summary>
		public static string UsagePercentageColumn{get{return usagePercentageColumn;}}
		/// <summary>
		/// Logical name and physical column happen to share the text "UsagePercentage"; StatusID
		/// and AllocationID do not, their columns carry an "fk" prefix.
		/// </summary>
		private static readonly String usagePercentageColumn = "UsagePercentage";

		/// <summary>
		/// StatusID Column.
		/// </summary>
		public static string StatusIDColumn{get{return statusIDColumn;}}
		/// <summary>
		/// Foreign key column pointing at the status definition, holding one of the STATUS_ codes
		/// below.
		/// </summary>
		private static readonly String statusIDColumn = "fkStatusID";

		/// <summary>
		/// AllocationValue Name.
		/// </summary>
		public static string AllocationValueName{get{return allocationValueName;}}
		private static readonly String allocationValueName = "AllocationValue";
		
		/// <summary>
		/// AllocationValue Table.
		/// </summary>
		public static string AllocationValueTable{get{return allocationValueTable;}}
		private static readonly String allocationValueTable = "ATBPCAllocationValue";

		/// <summary>
		/// AllocationID column.
		/// </summary>
		public static string AllocationIDColumn{get{return allocationIDColumn;}}
		/// <summary>
		/// Foreign key column linking a value row to its allocation definition.
		/// </summary>
		private static readonly String allocationIDColumn = "fkAllocationID";

		/// <summary>
		/// AllocationValueCollection Guid.
		/// </summary>
		public static Guid AllocationValueCollectionGuid{get{return allocationValueCollectionGuid;}}
		/// <summary>
		/// Fixed identifier for the value collection; like the other collection Guids, it must not
		/// be regenerated.
		/// </summary>
		private static readonly Guid allocationValueCollectionGuid = new Guid("{FDF8760E-3738-4fbc-8EB2-B269291A8046}");
		
		/// <summary>
		/// AllocationValueCollection Name.
		/// </summary>
		public static string AllocationValueCollectionName{get{return allocationValueCollectionName;}}
		private static readonly String allocationValueCollectionName = "AllocationValues";

		/// <summary>
		/// AllocationValueCollection ID.
		/// </summary>
		public static int AllocationValueCollectionID{get{return allocationValueCollectionID;}}
		/// <summary>
		/// Value collection ID; 3 follows definitions (1) and statuses (2).
		/// </summary>
		private static readonly int allocationValueCollectionID = 3;


		//Allocation Status Definition
		/// <summary>
		/// AllocationStatusDefinition Name.
		/// </summary>
		public static string AllocationStatusDefinitionName{get{return allocationStatusDefinitionName;}}
		private static readonly String allocationStatusDefinitionName = "AllocationStatusDefinition";

		/// <summary>
		/// AllocationStatusDefinitionCollection Guid.
		/// </summary>
		public static Guid AllocationStatusDefinitionCollectionGuid{get{return allocationStatusDefinitionCollectionGuid;}}
		private static readonly Guid allocationStatusDefinitionCollectionGuid = new Guid("{27809506-7D63-49b2-AB68-46E4EB6AC086}");
		
		/// <summary>
		/// AllocationStatusDefinitionCollection Name.
		/// </summary>
		public static string AllocationStatusDefinitionCollectionName{get{return allocationStatusDefinitionCollectionName;}}
		private static readonly String allocationStatusDefinitionCollectionName = "AllocationStatuses";

		/// <summary>
		/// AllocationStatusDefinitionCollection ID.
		/// </summary>
		public static int AllocationStatusDefinitionCollectionID{get{return allocationStatusDefinitionCollectionID;}}
		/// <summary>
		/// Status definition collection ID, numbered between the definition and value collections.
		/// </summary>
		private static readonly int allocationStatusDefinitionCollectionID = 2;

		/// <summary>
		/// Constructor.
		/// </summary>
		private Constants()
		{
		}

		#region Status Constants.
		/// <summary>
		/// Pending Status ID.
		/// </summary>
		public const int STATUS_PENDING = 100;
	
		/// <summary>
		/// Committed Status ID.
		/// </summary>
		public const int STATUS_COMMITTED = 101;

		/// <summary>
		/// Active Status ID.
		/// </summary>
		public const int STATUS_ACTIVE = 102;

		/// <summary>
		/// Cancelled Status ID.
		/// </summary>
		public const int STATUS_CANCELLED = 103;

		/// <summary>
		/// Deleted Status ID.
		/// </summary>
		public const int STATUS_DELETED = 104;

		/// <summary>
		/// Completed Status ID.
		/// </summary>
		public const int STATUS_COMPLETED = 105;

		/// <summary>
		/// 100 Percent Usage.
		/// </summary>
		public const int PERCENT_100 = 100;
		#endregion
	}
}
