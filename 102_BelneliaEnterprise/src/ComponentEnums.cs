namespace Belnelia.Enterprise
{
	/// <summary>
	/// Type of adapter suggested by a configuration source.
	/// </summary>
	public enum AdapterBaseTypeEnum
	{
		/// <summary>
		/// Mixed covers more than one adapter type, and Uninitialized means the value has not been
		/// determined yet.
		/// </summary>
		AdapterRdbms, AdapterXml, AdapterTibco, Mixed, Undefined, Uninitialized, Function,
		RDBMS = AdapterRdbms, Rdbms = AdapterRdbms, XmlFile = AdapterXml, File = AdapterXml
	}

	/// <summary>
	/// Base configuration source type of a component.
	/// </summary>
	public enum ConfigurationSourceTypeEnum
	{
		XmlViaCacheFile, XmlViaWebService, XmlViaInfobus, RdbmsViaAdoConfigFile, RdbmsViaUdlConfigFile,
		RdbmsViaXmlString, TibcoViaConfigFile, Mixed, Undefined, Uninitialized,
		ConnectionString, FileSource, XmlViaCache = XmlViaCacheFile,
		// The XML file adapter reads a local file (Local) or asks a web service (Web).
		Local = XmlViaCacheFile, Web = XmlViaWebService
	}

	/// <summary>
	/// Pass in which a component is loaded.
	/// </summary>
	public enum ComponentLoadSequence
	{
		/// <summary>
		/// Components are loaded in passes, so the order of these members matters.
		/// </summary>
		PassOne, PassTwo, PassThree
	}

	/// <summary>
	/// Version control strategy of a process.
	/// </summary>
	public enum VersionStrategyEnum
	{
		/// <summary>
		/// GetCurrentVersionDir is valid only for Working and Published.
		/// </summary>
		Working, Published, Specific, Undefined, Offline,
		// The repository controllers' names: None, the working data; Version, a published version.
		None = Working, Version = Published,
		// The workspace's names for its strategies.
		NoVersions = Undefined, WorkingVersion = Working, PublishedVersion = Published, SpecificVersion = Specific,
		OfflineVersion = Offline, Latest = Published
	}

	public enum DataFormatEnum
	{
		Soap, Xml
	}

	public enum DatabaseExceptionType
	{
		Unknown, Deadlock, NoData
	}

	public enum DefinitionActionType
	{
		/// <summary>
		/// The combined members choose between adding and updating depending on whether the item
		/// already exists.
		/// </summary>
		Add, Modify, Replace, AddOrModify, AddOrReplace, Validate, None,
		// The bulk loader's actions.
		Create, Insert, Update, CreateOrModify, Remove, Merge, Merge_Excluding_Nested, Unknown,
		Synch, SynchModify, SetData, SetSynch, ImportReference, UserManual
	}
}
