/*
 * Defines the service contract for adding, modifying, deleting and reading items in collections,
 * for finding dynamic data definitions, and for reading and writing dynamic values. It also covers
 * published component data, bulkload import and export, scheduled polling reads, sync imports and
 * web-service plugins. Item and dynamic-definition reads take a DateTime timestamp, and the
 * scheduled reads take a refresh rate instead. When username is omitted, it defaults to a single
 * space.
 */
using System;
using System.Collections;
using Belnelia.BELRELIO.Services;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Query;
using Belnelia.Enterprise.BELRELIO_BulkLoader;

namespace Belnelia.BELRELIO.Services
{

    public interface IS95Services
    {

        string[] Add(IItemAdd[] itemsToAdd);

        /// <summary>
        /// Same add, with audit information for the change log.
        /// </summary>
        string[] Add(IItemAdd[] itemsToAdd, IChangeLogAuditInformation changeLogAuditInfo);

        // empty string username still supported
        void Modify(IItemChange[] itemsToModify, string username);

        /// <summary>
        /// Overload of Modify that carries change log audit information.
        /// </summary>
        void Modify(IItemChange[] itemsToModify, IChangeLogAuditInformation changeLogAuditInfo, string username = " ");

        //empty string username still supported
        void Delete(string[] instanceIdentifiers, DateTime[] timestamps, string username);

        /// <summary>
        /// Identifiers and timestamps arrive as separate arrays, alongside audit information.
        /// </summary>
        void Delete(string[] instanceIdentifiers, DateTime[] timestamps, IChangeLogAuditInformation changeLogAuditInfo, string username = " ");

        // Get Supports only a single item as opposed to an array and is therefore
        // unlike all the other Get type functions.
        // username is optional, an empty string means any user
        // if a value is specified then only items whose username matches will be read 
        // NOTE: username has no effect if ODM is used.
        IItem Get(string instanceIdentifier, string[] valueNames, DateTime timestamp, string username = " ");

        // username was not added to this function as it is obsoleted, 
        // if you wish to filter by username, use GetList, as username 
        // has been added to this function already.
        IItem[] GetItems(IItemValueRequest[] itemValues, DateTime timestamp);

        /// <summary>
        /// Reads the named values of the items in one collection that match the query at the
        /// timestamp, optionally filtered by username.
        /// </summary>
        IItem[] GetList(string collectionIdentifier, IQueryDefinition query, string[] valueNames, DateTime timestamp, string username = " ");

        /// <summary>
        /// Returns the value descriptions for a collection, including which values are dynamic or
        /// required for an add.
        /// </summary>
        IItemDescription DescribeItem(string collectionIdentifier);

        /// <summary>
        /// Searches dynamic data definitions by identifier and class name, narrowed by one query
        /// over instances and another over data sources.
        /// </summary>
        IDynamicDataAttributeValue[] FindDynamicDefinitions(string[] identifiers,
													string[] classNames,
													IQueryDefinition instanceQuery,
													IQueryDefinition dataSourceQuery,
						                            DateTime timestamp,
                                                    string username = " ");

        /// <summary>
        /// Looks up dynamic data definitions directly by their dynamic data identifiers.
        /// </summary>
        IDynamicDataAttributeValue[] GetDynamicDefinitions(string[] dynamicDataIdentifiers,
                                                    DateTime timestamp,
			                                        string username = " ");

        /// <summary>
        /// Reads dynamic values straight from identifiers at the timestamp, with a stepped flag and
        /// an optional username.
        /// </summary>
        DynamicData.IDynamicValue[] GetDynamicValueForIdentifiers(string[] dynamicDataIdentifiers,
																  bool stepped,
                                                                  DateTime timestamp,
													              string username = " ");

        /// <summary>
        /// Takes definitions in the form that FindDynamicDefinitions and GetDynamicDefinitions
        /// return, so the lookup and the read can be done as separate calls.
        /// </summary>
        DynamicData.IDynamicValue[] ReadDynamicValues(IDynamicDataAttributeValue[] dynamicDataAttributeValues,
                                              DateTime timestamp);

        /// <summary>
        /// Add, add-or-modify and modify each take a single dynamic value, while delete takes a
        /// definition and a timestamp.
        /// </summary>
        void AddDynamicValue(DynamicData.IDynamicValue newValue);

        void AddOrModifyDynamicValue(DynamicData.IDynamicValue newValue);

        void ModifyDynamicValue(DynamicData.IDynamicValue newValue);

        void DeleteDynamicValue(IDynamicDataAttributeValue dynamicDataAttributeValue, DateTime timestamp);

        /// <summary>
        /// These three narrow in turn from published versions, to the component names in one
        /// version, to one component's files.
        /// </summary>
        BelrelioVersionInformation[] GetPublishedVersions();

        string[] GetPublishedComponentList(Int32 majorVersion, Int32 minorVersion);

        ComponentXmlFile GetComponentData(Int32 majorVersion, Int32 minorVersion, String componentTypeName);

        /// <summary>
        /// Both take a component id and a query as XML, and return a SOAP or XML string.
        /// </summary>
        string GetComponentDataAsSoap(int componentId, string queryAsXml);

        string GetComponentDataAsXml(int componentId, string queryAsXml);

        // used by client workspace manager
        string GetWorkspaceSpecificationAsXml(string uriString, ConfigurationSourceTypeEnum configurationSourceType, DataFormatEnum dataFormatEnum);

        /// <summary>
        /// Extended form of GetWorkspaceSpecificationAsXml that adds a workspace alias and a
        /// version strategy.
        /// </summary>
        string GetWorkspaceSpecificationAsXmlEx(string uriString, ConfigurationSourceTypeEnum configurationSourceType, DataFormatEnum dataFormatEnum, 
            string workspaceAlias, string versionStrategy);

        /// <summary>
        /// Bulkload runs through separate calls: import with a validateOnly flag, or export at a
        /// given time, plus status, cancel and results queries.
        /// </summary>
        bool BulkloadImport(string bulkloadXml, bool validateOnly);

        IBulkloadStatus GetBulkloadStatus();

        bool BulkloadCancel();

        bool BulkloadExport(DateTime exportTime);

        IBulkloadResults GetBulkloadResults();

        /// <summary>
        /// Each scheduled read takes a refresh rate and returns its values with a
        /// NextScheduleDelta.
        /// </summary>
        IScheduledItemValues GetDataValues(int refreshRate, string[] identifiers, string username = " ");

        IScheduledStatusIndicators GetDataValueStatusIndicators(int refreshRate, string[] identifiers, string username = " ");

        IScheduledDynamicValues GetDataValueDynamicValues(int refreshRate, IDynamicDataAttributeValue[] dynamicDataAttributeValues);

        /// <summary>
        /// Writes under the given DynamicValueWriteMode; failed writes come back in the status's
        /// DynamicValueWriteErrors.
        /// </summary>
        IDynamicValueWriteStatus WriteDynamicValues(IDynamicValueWrite[] dynamicValues, DynamicValueWriteMode writeMode, DateTime timestamp, string username = " ");

        /// <summary>
        /// Returns item values holding the latest modify times for the named components.
        /// </summary>
        IItemValue[] GetLatestModifyTimes(string[] componentNames);

        string AliasUomTransform(string requestMsg);

        String OdmServerKey();

        /// <summary>
        /// Plugin calls: initialize them, list them with their methods and errors, and run one
        /// method by plugin and method name with string arguments.
        /// </summary>
        bool InitializeWsPlugins();

        IWsPluginInfo[] ConfiguredWsPlugins();

        string ExecuteWsPluginXmlMethod(string wsPluginName, string wsPluginMethod, string methodArguments);

        /// <summary>
        /// Returns tag aliases for one instance as an untyped ArrayList.
        /// </summary>
        ArrayList GetS95TagAliases(string instanceIdentifier);

        /// <summary>
        /// SynchImport sends bulkload XML under a source name, and GetSynchSourceStatus reports on
        /// that source.
        /// </summary>
        string SynchImport(string sourceName, string bulkloadXml);
        string GetSynchSourceStatus(string sourceName);

        void ReceiveData(String payload, int payloadType);

    }
}
