/*
 * Holds help text for the component types shown in the workspace UI and finds the entry that
 * applies to a given runtime type. A static table pairs each interface with a display name, short
 * and long descriptions and the actions offered for it. GetTypeDocumentation scans that table in
 * declaration order and takes the first interface the queried type can be assigned to. It caches
 * each hit in a per-instance table. GetActionTitle and GetActionDescription supply the caption and
 * explanation for the two actions that have custom text. Instances serve both as table entries
 * and, through the default constructor, as lookup objects.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Belnelia.BELRELIO.WorkspaceAdmin;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Belnelia.BELRELIO.Alias;
using Belnelia.BELRELIO.DomainNamespace;
using Belnelia.BELRELIO.Allocation;
using Belnelia.BELRELIO.BusinessProcess;
using Belnelia.BELRELIO.BusinessParty;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.Document;
using Belnelia.BELRELIO.DynamicData;
using Belnelia.BELRELIO.Equipment;
using Belnelia.BELRELIO.Generic;
using Belnelia.BELRELIO.Hierarchy;
using Belnelia.BELRELIO.Locale;
using Belnelia.BELRELIO.Location;
using Belnelia.BELRELIO.Material;
using Belnelia.BELRELIO.Personnel;
using Belnelia.BELRELIO.UnitOfMeasure;
using Belnelia.BELRELIO.Portfolio;
using Belnelia.BELRELIO.Material.Lot;
using Belnelia.BELRELIO.Property;
using Belnelia.BELRELIO.Pricing;
using Belnelia.BELRELIO.Calculation;
using Belnelia.BELRELIO.GlobalData;
using Belnelia.BELRELIO.Version;


namespace Belnelia.BELRELIO.Windows.Controls
{
	/// <summary>
	/// This class encapsulates documentation and assistance text for various types of components.
	/// </summary>
	public class TypeDocumentation
	{
		/// <summary>
		/// Interface this entry documents, tested with IsAssignableFrom during lookups. An entry
		/// scanned by GetTypeDocumentation with this left null would throw NullReferenceException.
		/// Every entry in the static table sets it.
		/// </summary>
		private Type itemType;
		/// <summary>
		/// Caption for the type. The table uses the component name for controller entries, such as
		/// "Equipment", and a plural for the definition entries, such as "Equipment Items".
		/// </summary>
		private string displayName;
		/// <summary>
		/// One-line explanation; every entry in the static table fills it.
		/// </summary>
		private string shortDescription;
		/// <summary>
		/// Longer explanation. In the table only the repository controller entries fill it; every
		/// other entry passes an empty string, so "" means no long text.
		/// </summary>
		private string longDescription;
		/// <summary>
		/// Actions offered for the type. Controller entries list ShowCollection, with Alias adding
		/// ShowAliasEditor first and Document adding ShowDocumentProcessorWizard first. All other
		/// entries pass null rather than an empty array.
		/// </summary>
		private ActionRequest[] supportedActions;
		/// <summary>
		/// Per-instance cache mapping a queried type to the table entry found for it. It stays null
		/// until the first lookup on this instance and holds only successful matches.
		/// </summary>
		private Hashtable docHash;

		/// <summary>
		/// Leaves every field null. Such an instance still works for lookups, because
		/// GetTypeDocumentation reads only the static table and this instance's own cache.
		/// </summary>
		public TypeDocumentation()
		{
		}

		/// <summary>
		/// Stores the arguments as given, with no null checks. The action array reference is kept,
		/// so later changes to that array show through SupportedActions. Every entry of the static
		/// table is built through this constructor.
		/// </summary>
		public TypeDocumentation(Type itemType, string displayName, 
			string shortDescription, string longDescription, 
			ActionRequest[] supportedActions)
		{
			// The cache is not set up here; it is created lazily by the first lookup.
			this.itemType	= itemType;
			this.displayName = displayName;
			this.shortDescription = shortDescription;
			this.longDescription = longDescription;
			this.supportedActions = supportedActions;
		}

		/// <summary>
		/// Settable, like the other properties. Lookups hand out the shared table entries
		/// themselves, so changing a returned entry changes what every later lookup sees.
		/// </summary>
		public Type ItemType
		{
			get {return itemType;}
			set {itemType = value;}
		}

		/// <summary>
		/// Text taken from the table as-is.
		/// </summary>
		public string DisplayName
		{
			get {return displayName;}
			set {displayName = value;}
		}

		public string ShortDescription
		{
			get {return shortDescription;}
			set {shortDescription = value;}
		}

		/// <summary>
		/// Empty, not null, for the table's definition entries.
		/// </summary>
		public string LongDescription
		{
			get {return longDescription;}
			set {longDescription = value;}
		}

		/// <summary>
		/// Returns the stored reference, which is null for the table's definition entries, so
		/// callers need a null check before iterating.
		/// </summary>
		public ActionRequest[] SupportedActions
		{
			get {return supportedActions;}
			set {supportedActions = value;}
		}




		/// <summary>
		/// Returns the documentation entry for a runtime type, or null when no table entry applies.
		/// An entry applies when its ItemType is the type itself or an interface or base the type
		/// implements. When several apply, the earliest in the table wins. Example: for a class
		/// implementing IEquipmentDefinition, the scan passes the earlier entries, matches
		/// "Equipment Items", stores it under that class and returns it. The next call for the same
		/// class is answered from the cache without scanning.
		/// </summary>
		public TypeDocumentation GetTypeDocumentation(Type type)
		{
			// Null stays the result when both the cache and the scan miss.
			TypeDocumentation match = null;
			// The cache is built on first use, since no constructor creates it; each instance gets
			// its own.
			if (docHash == null)
			{
				// Keyed by Type object, so each distinct runtime type gets its own cache slot.
				docHash = new Hashtable();
			}
			// The Hashtable indexer returns null for a missing key instead of throwing, which is
			// how a cache miss is detected here. A null type argument throws ArgumentNullException
			// at this point.
			match = (TypeDocumentation)docHash[type];

			// Misses are never stored, so a type with no matching entry is rescanned against the
			// whole table on every call.
			if (match == null)
			{
				// The table is static and shared by every instance, so all caches are filled from
				// the same entry objects.
				foreach (TypeDocumentation typeDoc in docList)
				{
					// Direction matters: the entry's interface must be assignable from the queried
					// type. Asking with a documented interface itself matches its entry. Asking
					// with an interface that a documented interface derives from does not match.
					if (typeDoc.ItemType.IsAssignableFrom(type))
					{
						// This branch is reached only when the cache held nothing for this type,
						// so Add does not meet an existing key here.
						docHash.Add(type, typeDoc);
						match = typeDoc;
						// Stopping at the first match is what makes table order the tie-breaker
						// between several applicable entries.
						break;
					}
				}
			}

			// Returns the shared table instance, not a copy.
			return match;
		}



        /// <summary>
        /// Static table consulted by every lookup, built by the field initializer before the class
        /// is first used. Each repository controller entry is followed by entries for related
        /// definition interfaces. The controller entry carries the long description and actions;
        /// the others carry only a short description. Because lookups take the first applicable
        /// entry, moving an entry can change which text a type receives when it implements several
        /// listed interfaces.
        /// </summary>
        private static TypeDocumentation[] docList = new TypeDocumentation[]
            {
                new TypeDocumentation(typeof(IAliasRepositoryController),
                    "Alias",
                    "Helps to integrate multiple software applications in an enterprise by supporting name translations.",
                    "mMDM supports integration enterprise software systems by mapping the identifiers (names) of business object data to and from a standard namespace. A domain namespace is defined for the external applications, which is simply a unique name that categorizes all the object names for an application. Individual alias definitions are then defined that maps the names from one namespace to the mMDM standard.",
                    new ActionRequest[]{ActionRequest.ShowAliasEditor, ActionRequest.ShowCollection}),
                new TypeDocumentation(typeof(IDomainNamespace),
                    "Alias Domains",
                    "Identifies instances of software applications within an enterprise. These are used when specifying aliases (name translations) between software systems.",
                    "", null),
                new TypeDocumentation(typeof(IDomainNamespaceType),
                    "Alias Domain Types",
                    "Organizes alias domains by grouping them into categories.",
                    "", null),
                new TypeDocumentation(typeof(IAllocationRepositoryController),
                    "Allocation",
                    "Helps to manage the usage of resources in an enterprise, such as equipment, personnel, etc.",
                    "For example. use this to create allocations to reserve equipment, material lot, or personnel resources. An allocation contains two parts: a definition, which refers to one resource definition, and values, which manage multiple allocations of the same resource and details such as time period and status. Allocation values have several statuses including pending, committed, active, cancelled, completed and deleted. For example, tank101 is allocated (reserved) several times by creating allocation values.",
                    new ActionRequest[]{ActionRequest.ShowCollection}),
                new TypeDocumentation(typeof(IAllocationDefinition),
                    "Allocations",
                    "Manages multiple allocations of the same resource by tracking details, such as time period and status.",
                    "", null),
                new TypeDocumentation(typeof(IBPCRepositoryController),
                    "Business Component",
                    "Helps to customize business components by defining business processes, locales, and application global values.",
                    "Allows you to manage a list of business process names and locales. This allows applications to display different item names based on the user's configured business process or language. Generally, the Business Process and Locale components are used in combination to map alternate display names.",
                    new ActionRequest[]{ActionRequest.ShowCollection}),
                new TypeDocumentation(typeof(IBusinessProcessDefinition),
                    "Business Processes",
                    "Customizes the displayed names and descriptions for mMDM definitions based on the user's currently configured business process.",
                    "", null),
                new TypeDocumentation(typeof(IGlobalDataDefinition),
                    "Global Data",
                    "Defines global data name and value pairs for general use across applications.",
                    "", null),
                new TypeDocumentation(typeof(ILocaleDefinition),
                    "Locales",
                    "Customizes the displayed names and descriptions for mMDM definitions based on the user's configured language",
                    "", null),
                new TypeDocumentation(typeof(IBusinessPartyRepositoryController),
                    "Business Party",
                    "Maintains a master list of business parties and business party types for a production site or enterprise.",
                    "It identifies companies and other business entities that are related to an enterprise, such as legal entities, business units, business partners, etc.",
                    new ActionRequest[]{ActionRequest.ShowCollection}),
                new TypeDocumentation(typeof(IBusinessPartyDefinition),
                    "Business Parties",
                    "Defines business entities, such as legal entities, business units, business partners, etc.",
                    "", null),
                new TypeDocumentation(typeof(IBusinessPartyTypeDefinition),
                    "Business Party Types",
                    "Organizes business parties by grouping them into categories.",
                    "", null),
                new TypeDocumentation(typeof(IClassRepositoryController),
                    "Class",
                    "Extends and classifies business components by applying structures of custom attribute values.",
                    "Extend existing components by inheriting from a class containing new class attributes. Classify components by creating an inheritance chain. Further extend mMDM definitions by using Calculation definitions to compute the value of class attributes that are attached to a definition.",
                    new ActionRequest[]{ActionRequest.ShowCollection}),
                new TypeDocumentation(typeof(IClassDefinition),
                    "Classes",
                    "Extends mMDM definitions by defining data structures of attributes values that applied to instances of a component.  Classes can be restricted to specific types of mMDM definitions. Classes support inheritance and containment of instances of other classes (nested classes).",
                    "", null),
                new TypeDocumentation(typeof(ICalculationDefinition),
                    "Calculations",
                    "Defines a derived, calculated value for a class attribute whose value.  Calculations allow you to define values that may change dynamically based on the evaluation of an expression (code snippet).  They support simple expressions that can reference other class values on the definition instance.  Or you can define more complex expressions using the full capability of Microsof's C# language to derive values using custom algorithims that can access almost any feature on the executing computer.",
                    "", null),
                new TypeDocumentation(typeof(IDocumentRepositoryController),
                    "Document",
                    "Manages the publishing, subscribing, and processing of XML documents sent across an enterprise network.",
                    "The document component can be used to historize incoming documents for later retrieval by another application.  It also plays a major role in mMDM's incremental update feature by allowing incoming and outgoing XML documents to be persisted into the mMDM database in a transactional manner. This feature, known as Document caching, can be configured for use by applications other than mMDM.\n\n**Note**  Since there are many manual steps required to configure mMDM to subscribe to incoming documents, mMDM has simplified the process by providing a Document Processing Wizard that steps you through each task.  To use the wizard, please select the \"Launch Document Processing Wizard\" link below.  Use the links to the Hosts, Services, and Processors collections to configure specific details or to access advanced features.",
                    new ActionRequest[]{ActionRequest.ShowDocumentProcessorWizard, ActionRequest.ShowCollection}),
                new TypeDocumentation(typeof(IHostDefinition),
                    "Hosts",
                    "Represents a computer that will host the mMDM document processor components.  The mMDM document processing feature has been designed to be distributed across multiple computers in a network, if desired.  For example, one computer can \"listen\" for incoming documents and store them into mMDM's document cache.  Another computer can host the document processors that process documents.  Yet another computer can host document publishers that publish outbound documents.  Of course, all these capabilities can run on a single computer, if needed.",
                    "", null),
                new TypeDocumentation(typeof(IProcessorDefinition),
                    "Processors",
                    "Processes incoming (subscribed) documents or generates outgoing (published) documents.  It can also process documents using a request/response pattern.",
                    "", null),
                new TypeDocumentation(typeof(IServiceDefinition),
                    "Services",
                    "Represents a publish, subscribe, or response subject to in mMDM.  Services identify the type of document and the purpose of the document.  This is then used to associate an incoming (or outgoing) document to the processor that will process it.  Services have a one-to-one correspondence with an XML schema.  In other words, when a message is received or sent, it should be an XML file that validates to one specific XML schema.  Thus, a service is a mechanism for associating a subject (purpose), XML document, and XML schema into a named logical concept.",
                    "", null),
                new TypeDocumentation(typeof(IDynamicDataRepositoryController),
                    "Dynamic Data",
                    "Dynamically obtains values from an external data sources other than mMDM, such as from a real-time database historian (like Aspen Infoplus.21), or from a column/row in a relational database table.",
                    "mMDM is primarily designed to manage data that changes infrequently for an enterprise, which is often referred to as “master data,” or “reference data.”  But another goal of mMDM is to provide a single source for all information that may be required by subordinate Aspen applications.  This includes data that resides in other relational databases or real-time historians, such as Aspen InfoPlus.21. This type of data is referred to as “dynamic data” to differentiate it from static master data.  Support for dynamic data allows mMDM to act as a data aggregator by providing a single programming interface that gives access to data values throughout an enterprise.",
                    new ActionRequest[]{ActionRequest.ShowCollection}),
                new TypeDocumentation(typeof(IDynamicDataSourceDefinition),
                    "Dynamic Data Sources",
                    "Represents an external data source from which mMDM can acquire data values, such as a real-time database historian (like Aspen Infoplus.21) or relational database.",
                    "", null),
                new TypeDocumentation(typeof(ISqlQueryDefinition),
                    "SQL Queries",
                    "Defines an SQL query to a specific tables and columns in a database.  It allows class attributes to return values dynamically from an SQL data source.",
                    "", null),
                new TypeDocumentation(typeof(IEquipmentRepositoryController),
                    "Equipment",
                    "Maintains a master list of equipment and equipment types for a production site or enterprise, and can help fulfill S95 requirements.",
                    "Use this component to define equipment categories, then maintain a list of equipment definitions, such as sites, areas, production units, tanks, etc.",
                    new ActionRequest[]{ActionRequest.ShowCollection}),
                new TypeDocumentation(typeof(IEquipmentDefinition),
                    "Equipment Items",
                    "Represents an instance of a piece of equipment at a production site or enterprise.  Some types of equipment are more conceptual, such as sites and plant areas, and thus may not literally be \"pieces-of-equipment\".", 
                    "", null),
                new TypeDocumentation(typeof(IEquipmentType),
                    "Equipment Types",
                    "Organizes equipment definitions by grouping them into categories.", 
                    "", null),
                new TypeDocumentation(typeof(IGenericRepositoryController),
                    "Generic",
                    "Extends mMDM by defining custom definition types.",
                    "Use this if there are no existing mMDM components that fit the requirements. For example, suppose you need to track maintenance records for the equipment at a site.  You might use the Generic component to define a new component type called Equipment Maintenance Record.  When instances of this type are created, they would be linked to the corresponding piece of equipment.",
                    new ActionRequest[]{ActionRequest.ShowCollection}),
                new TypeDocumentation(typeof(IGenericItem),
                    "Generic Items",
                    "Allows you to extend mMDM by defining custom definitions to meet your business requirements.", 
                    "", null),
                new TypeDocumentation(typeof(IGenericItemType),
                    "Generic Item Types",
                    "Organizes generic items by grouping them into categories.", 
                    "", null),
                new TypeDocumentation(typeof(IHierarchyController),
                    "Hierarchy",
                    "Organizes mMDM data by providing hierarchical relationships between business components.",
                    "Use this component to group exising mMDM definitions into a hierarchical tree structure.  This tree can then be rendered in a user interface as a navigation aid.  For example, Aspen's Role-based Visualization web application uses the Hierarchy component for navigation.  You can also restrict the types of definitions that can be applied at a given level in the hierarchy by defining hierarchy levels.",
                    new ActionRequest[]{ActionRequest.ShowCollection}),
                new TypeDocumentation(typeof(IHierarchyDefinition),
                    "Hierarchies",
                    "Organizes mMDM data by providing hierarchical relationships between definitions in mMDM", 
                    "", null),
                new TypeDocumentation(typeof(IHierarchyLevelDefinition),
                    "Hierarchy Levels",
                    "Defines a formal structure that can be applied to a hierarchy to restrict the type of definitions that can appear on each level of the hierarchy.", 
                    "", null),
                new TypeDocumentation(typeof(ILocationRepositoryController),
                    "Location",
                    "Maintains a master list of locations and location types for a production site or enterprise.",
                    "Use this component to define location categories, then maintain a list of location definitions, such as countries, states, cities, sites, etc.",
                    new ActionRequest[]{ActionRequest.ShowCollection}),
                new TypeDocumentation(typeof(ILocationDefinition),
                    "Locations",
                    "Represents a location that is relevant to a production site or enterprise.", 
                    "", null),
                new TypeDocumentation(typeof(ILocationType),
                    "Location Types",
                    "Organizes locations by grouping them into categories.", 
                    "", null),
                new TypeDocumentation(typeof(IMaterialRepositoryController),
                    "Material",
                    "Maintains a master list of materials and material types for a production site or enterprise.",
                    "Use this component to define material categories, then maintain a list of material definitions, such as process materials, utilities, chemical species, etc.",
                    new ActionRequest[]{ActionRequest.ShowCollection}),
                new TypeDocumentation(typeof(IMaterialDefinition),
                    "Materials",
                    "Represents a material that is relevant to a production site or enterprise.", 
                    "", null),
                new TypeDocumentation(typeof(IMaterialType),
                    "Material Types",
                    "Organizes materials by grouping them into categories.", 
                    "", null),
                new TypeDocumentation(typeof(IMaterialLotRepositoryController),
                    "Material Lot",
                    "Tracks material batches by associating a material and equipment to lot and sub-lot definitions for a production site.",
                    "Use this component to maintain the amount, state, and specific property values for the material lot.  Material lots can be linked to a specific equipment and material.",
                    new ActionRequest[]{ActionRequest.ShowCollection}),
                new TypeDocumentation(typeof(IMaterialLotDefinition),
                    "Material Lots",
                    "Defines a material lot, which uniquely identifies an amount of a material.  It stores the actual total quantity or amount of material available, its current state, and its specific property values.", 
                    "", null),
                new TypeDocumentation(typeof(IMaterialSubLotDefinition),
                    "Material Sublots",
                    "Defines a material sub-lot, which uniquely identifies a subset of a material lot by storing the containing quantity and location.", 
                    "", null),
                new TypeDocumentation(typeof(IPersonnelRepositoryController),
                    "Personnel",
                    "Maintains a master list of personnel for a production site or enterprise.",
                    "Use this component to maintain a list of personnel definitions to track user network logon names, preferred business process and locale, etc.",
                    new ActionRequest[]{ActionRequest.ShowCollection}),
                new TypeDocumentation(typeof(IPersonnelDefinition),
                    "Personnel Items",
                    "Represents a human resource that is relevant to a production site or enterprise.", 
                    "", null),
                new TypeDocumentation(typeof(IPortfolioRepositoryController),
                    "Portfolio",
                    "Defines portfolio definitions that are used to track trade transactions in enterprise trading systems, like Aspen IMOS.",
                    "There are three types of portfolio definitions: Bench, Book and Chain Prefix.  These three types of definition have a three tiered hierarchal relationship with bench being at the top level, followed by book and chain prefix.",
                    new ActionRequest[]{ActionRequest.ShowCollection}),
                new TypeDocumentation(typeof(IBenchDefinition),
                    "Benches",
                    "Represents a trading bench that is relevant to a production site or enterprise.", 
                    "", null),
                new TypeDocumentation(typeof(IBookDefinition),
                    "Books",
                    "Represents a trade book that is associated to a trading bench.", 
                    "", null),
                new TypeDocumentation(typeof(IChainDefinition),
                    "Chains",
                    "Represents a trading chain that is associated to a book.", 
                    "", null),
                new TypeDocumentation(typeof(IPriceRepositoryController),
                    "Price",
                    "Maintains a master list of pricing data for a production site or enterprise.",
                    "Use this component to define prices for feedstock, intermediate materials, finished product, and utility for multiple time periods.",
                    new ActionRequest[]{ActionRequest.ShowCollection}),
                new TypeDocumentation(typeof(ICommodityPriceDefinition),
                    "Commodity Prices",
                    "Defines a price definition for an associated commodity.", 
                    "", null),
                new TypeDocumentation(typeof(ICommodityType),
                    "Commodity Types",
                    "Organizes commodities by grouping them into categories.", 
                    "", null),
                new TypeDocumentation(typeof(IPriceEquation),
                    "Price Equations",
                    "Defines a price equation definition for calculating price values for a price definition.  A price equation can describe the relationship between several price definitions and constants.", 
                    "", null),
                new TypeDocumentation(typeof(ITemporalTypeBuilder),
                    "Temporal Types",
                    "Defines a type of temporal, such as actual, forecast, budget, forward, futures, plan, target, nominated, user defined.", 
                    "", null),
                new TypeDocumentation(typeof(IPropertyRepositoryController),
                    "Physical Property",
                    "Maintains a master list of physical properties for a production site or enterprise.",
                    "Use this component to maintain a list of physical property definitions including their default, minimum, and maximum values.  These definitions are commonly used when defining property values for material definitions.",
                    new ActionRequest[]{ActionRequest.ShowCollection}),
                new TypeDocumentation(typeof(IPropertyDefinition),
                    "Physical Properties",
                    "Represents a physical property that applies to a material or material lot.", 
                    "", null),
                new TypeDocumentation(typeof(IUnitOfMeasureRepositoryController),
                    "Unit of Measure",
                    "Maintains a master list of unit-of-measures and quantity types for a production site or enterprise",
                    "Use this component to manage unit-of-measure, quantity type, and UOM set definitions.  UOMs are organized by quantity type and may be converted to any other UOM of the same quantity type.  In addition, a subset of quantity types and UOMs can be configured for use by a specific application or purpose.  For each quantity type within a UOM set, a default UOM can be assigned so that applications can easily convert any UOM to a standard default for that application.",
                    new ActionRequest[]{ActionRequest.ShowCollection}),
                new TypeDocumentation(typeof(IUnitOfMeasureDefinition),
                    "Unit of Measures",
                    "A UOM definition describes a value in terms of its quantity type.  It contains a conversion factor (and optional offset).  The conversion factors and offset are used to convert a quantity expressed in the UOM to the base UOM of the quantity type.  A UOM definition allows any UOM to be converted to any other UOM with the same quantity type by defining one set of conversion factors for each UOM.  A UOM definition should have a unique name within the context of a quantity type. Note: An extensive list of predefined UOM definitions is distributed with the software. Editing of these definitions is restricted.", 
                    "", null),
                new TypeDocumentation(typeof(IQuantityTypeDefinition),
                    "Quantity Types",
                    "A quantity type gives specific meaning to a measurable quantity.  It acts as a collection for a set of related UOM definitions and manages the conversions from one UOM to another within this grouping.  It describes the dimension of the quantity as a formula, and is described in terms of other quantity types. For example, Volume Flow Rate is a combination of Volume quantity type and Time quantity type.  Each quantity type will normally be uniquely described by its formula and fundamental dimensions.  Note: Do not create more than one quantity type with the same dimensions except in cases where they represent genuinely different concepts.  For example, entropy and heat capacity.  Derived quantity types are used to create a subset of UOMs of the same quantity type to manage set default UOMs and so that a smaller number of UOMs may be defined for certain business processes.  Note: An extensive list of predefined quantity types is distributed with the software. Editing of these definitions is restricted.", 
                    "", null),
                new TypeDocumentation(typeof(IUnitOfMeasureSetDefinition),
                    "Unit of Measure Sets",
                    "Unit-of-measure sets represent filtering mechanisms that allow a user to limit the quantity types that are visible based on the context in which the UOM component is being applied.  Within each quantity type that is visible through a set, the UOMs that are visible can be limited, too.  For example, the quantity type Length contains mi, km, yd, ft, dm, in, cm, etc. A set based on SI units will show only km, m, dm, and cm.  You can define any number of sets.  Note: Several predefined UOM sets are distributed with the software. Editing of these sets is not allowed.", 
                    "", null)
            };



		/// <summary>
		/// Gives the link caption for an action. Only ShowAliasEditor and
		/// ShowDocumentProcessorWizard have one. Every other action, ShowCollection included,
		/// yields an empty string, so any caption for the collection link has to come from
		/// elsewhere. The declared return type is object, though every path returns a string.
		/// </summary>
		public object GetActionTitle(ActionRequest action)
		{
			// Plain enum equality; each check returns at once, so their order does not affect the
			// result.
			if (action == ActionRequest.ShowAliasEditor)
			{
				return "View/Modify Aliases";
			}
			// The caption returned here matches the link name that the Document entry's long
			// description tells the user to select, so the two texts must change together.
			if (action == ActionRequest.ShowDocumentProcessorWizard)
			{
				return "Launch Document Processing Wizard";
			}

			// Fallback for every action without custom text, including ShowCollection, which every
			// controller entry lists.
			return "";
		}

		/// <summary>
		/// Same mapping as GetActionTitle, but returns the explanatory text. Both methods must be
		/// kept in step when an action gains custom text; otherwise a link could get a caption with
		/// an empty description, or the reverse.
		/// </summary>
		public object GetActionDescription(ActionRequest action)
		{
			if (action == ActionRequest.ShowAliasEditor)
			{
				// Shown only for the Alias controller entry, the only table entry listing
				// ShowAliasEditor.
				return "Select this task to use the Alias Editor to view or modify aliases.  If configured, you can also use the Alias Editor to import identifiers from external applications, such as Aspen Advisor, Aspen PIMS, or Aspen Orion.";
			}
			if (action == ActionRequest.ShowDocumentProcessorWizard)
			{
				// Shown only for the Document controller entry, the only table entry listing
				// ShowDocumentProcessorWizard.
				return "Select this task to configure document subscriptions using a wizard that simplifies the steps required to configure mMDM to subscribe to incoming documents.  Currently this wizard only helps to define subscription services, therefore publish and response services must still be manually configured using the Host, Service, and Processor collections.";
			}

			// Unmapped actions get an empty string rather than null, so the result can be
			// displayed without a null check.
			return "";
		}
	}
}
