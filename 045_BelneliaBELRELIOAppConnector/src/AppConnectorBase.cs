using System;
using Belnelia.BELRELIO.Services;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using System.Collections.Generic;
using System.Data;

namespace Belnelia.BELRELIO.AppConnector
{
    /// <summary>
    /// Base App Connector implementation
    /// </summary>
    public abstract class AppConnectorBase : IAppConnector
    {
        /// <summary>
        /// Callers of the default constructor leave these fields empty and the component services
        /// null, so the instance is only usable for reporting its initialization error.
        /// </summary>
        private string appDomainType = string.Empty;
        private string appDomainName = string.Empty;
        protected string configInfo = string.Empty;
        private DateTime valueTime = DateTime.MinValue;
        private List<string> errors = new List<string>();
        protected List<Type> objectTypes = new List<Type>();
        /// <summary>
        /// Maps each object type to its known subtypes. Entries are added by AddObjectTypeSubType
        /// and AddAppItem and removed only by ClearObjectTypeList, never by RefreshCache.
        /// </summary>
        protected Dictionary<Type, List<string>> objectSubTypes = new Dictionary<Type, List<string>>();
        private IComponentServices componentServices = null;
        private bool initializationFailed = false;
        /// <summary>
        /// Once a null-type load has run, this stays true until RefreshCache clears it. While it is
        /// true, every LoadDataByType call does nothing.
        /// </summary>
        private bool allDataLoaded = false;

        /// <summary>
        /// Provides a Dictionary object which will include a single or group (if include subtypes property has been set) of objects of a particular ObjectType keyed on ID
        /// </summary>
        protected Dictionary<Type, Dictionary<int, List<IAppItemInfo>>> itemsByTypeByID = new Dictionary<Type, Dictionary<int, List<IAppItemInfo>>>();
        /// <summary>
        /// Provides a Dictionary object which will include a single or group (if include subtypes property has been set) of objects of a particular ObjectType keyed on Name
        /// </summary>        
        protected Dictionary<Type, Dictionary<string, List<IAppItemInfo>>> itemsByTypeByName = new Dictionary<Type, Dictionary<string, List<IAppItemInfo>>>();
        /// <summary>
        /// Provides a Dictionary object which will include a single or group (if include subtypes property has been set) of objects of a particular ObjectType keyed on ObjectSubType
        /// </summary>        
        protected Dictionary<Type, Dictionary<string, List<IAppItemInfo>>> itemsByTypeBySubType = new Dictionary<Type, Dictionary<string, List<IAppItemInfo>>>();
        /// <summary>
        /// Provides a Dictionary object for holding all items keyed on ID
        /// </summary>
        protected Dictionary<int, List<IAppItemInfo>> itemsByID = new Dictionary<int, List<IAppItemInfo>>();
        /// <summary>
        /// Provides a Dictionary object for holding all items keyed on Name
        /// </summary>
        protected Dictionary<string, List<IAppItemInfo>> itemsByName = new Dictionary<string, List<IAppItemInfo>>();

        /// <summary>
        /// Provides a Dictionary Object to track loaded items by Type and ObjectSubType
        /// </summary>
        private Dictionary<Type, List<string>> loadedTypes = new Dictionary<Type, List<string>>();

        /// <summary>
        /// Abstract Property defining the ConfigurationType used by App Connector
        /// </summary>
        protected abstract ConfigurationType ConfigType { get; }

        /// <summary>
        /// Abstract Method for Cache Cleared, used when a Cache has been forced to reload
        /// </summary>
        protected abstract void OnCacheCleared();

        /// <summary>
        /// Default Constructor initializes a failed AppConnector
        /// </summary>
        public AppConnectorBase()
        {
            // An instance built this way reports InitializationFailed as true and carries this
            // message in ErrorMessages.
            AddInitizationErrorMessage("Default Constructor Used. AppConnector not Initialized.");
        }

        /// <summary>
        /// Constructor supplying AppDomainType, AppDomainName, and ConfigInfo
        /// </summary>
        /// <param name="componentServices">Component Services interface providing APC Enterprise services.</param>
        /// <param name="appDomainType">AppDomain type, i.e. APC or BELRELIO.</param>
        /// <param name="appDomainName">AppDomain name as defined in Admin.</param>
        /// <param name="configInfo"></param>
        public AppConnectorBase(IComponentServices componentServices, string appDomainType, string appDomainName, string configInfo)
        {
            this.componentServices = componentServices;
            this.appDomainType = appDomainType;
            this.appDomainName = appDomainName;
            this.configInfo = configInfo;
        }

        /// <summary>
        /// Constructor supplying AppDomainType, AppDomainName, ConfigInfo, and ValueTime
        /// </summary>
        /// <param name="componentServices">Component Services interface providing APC Enterprise services.</param>
        /// <param name="appDomainType">AppDomain type, i.e. APC or BELRELIO.</param>
        /// <param name="appDomainName">AppDomain name as defined in Admin.</param>
        /// <param name="configInfo"></param>
        /// <param name="valueTime">Date and Time associated with values produced by AppConnector.</param>
        public AppConnectorBase(IComponentServices componentServices, string appDomainType, string appDomainName, string configInfo, DateTime valueTime) :
            this(componentServices, appDomainType, appDomainName, configInfo)
        {
            this.valueTime = valueTime;
        }

        /// <summary>
        /// Used to query the implementation for class definitions required by the consumer application.
        /// </summary>
        /// <returns>Class definition(s) needed in the consumer application.</returns>
        protected virtual string GetRequiredClassDefinitions()
        {
            return null;
        }

        /// <summary>
        /// Used to pre-test a connection string.
        /// </summary>
        /// <param name="connectionString">The connection string to pre-test.</param>
        /// <returns>True if connection string is good, False if it is not.</returns>
        protected virtual bool ConnectionStringTest(string connectionString)
        {
            return true;
        }

        /// <summary>
        /// Runs the query and reads column 0 as an Int32 and columns 1 and 2 as strings, discarding
        /// the values. The query must return at least three columns, or the read fails and the
        /// failure is recorded. The method returns true only when every row reads through without
        /// an exception.
        /// </summary>
        protected bool ConnectionStringTest(string connectionString, string query)
        {
            bool returnValue = false;
            try
            {
                AdoUtilities adou = AdoUtilities.GetAdoUtility(connectionString);
                if (adou != null)
                {
                    IDbConnection dbCon = adou.OpenDbConnection();
                    if (dbCon != null)
                    {
                        IDbCommand cmd = dbCon.CreateCommand();
                        cmd.CommandText = query;
                        IDataReader reader = cmd.ExecuteReader();

                        while (reader.Read())
                        {
                            if (!reader.IsDBNull(0))
                            {
                                adou.ReadInt32(reader, 0);
                            }

                            if (!reader.IsDBNull(1))
                            {
                                adou.ReadString(reader, 1);
                            }

                            if (!reader.IsDBNull(2))
                            {
                                adou.ReadString(reader, 2);
                            }
                        }
                        reader.Close();
                        dbCon.Close();
                        returnValue = true;
                    }
                    else
                    {
                        AddErrorMessage("Open DbConnection Failed");
                    }
                }
                else
                {
                    AddErrorMessage("AdoUtilities.GetAdoUtility(connectionString) did not return AdoUtilities object.");
                }
            }
            catch (Exception exc)
            {
                // Exceptions are not rethrown. They become an error message, and the method
                // returns false.
                AddErrorMessage(string.Format("Caught Exception while testing connection string. Error: {0}", exc.Message));
            }
            return returnValue;
        }

        /// <summary>
        /// Method used to determine if the cache of items is stale.
        /// </summary>
        /// <returns>True if the cache is stale, False if it is valid.</returns>
        protected virtual bool IsCacheStale()
        {
            // Because the default is true, every RefreshCache call clears and reloads the cache
            // unless a derived class overrides this.
            return true;
        }

        /// <summary>
        /// When the cache is stale the ReloadCache method is called, followed by LoadData method to 
        /// reload the cache items provided by a particular implementation.
        /// </summary>
        protected virtual void ReloadCache()
        {
        }

        /// <summary>
        /// This method is called to load objects of a particular type and subtype.  It is only called when 
        /// the cache is stale and when a request for an unloaded item is performed.
        /// </summary>
        /// <param name="objectType">Object Type being requested to be loaded.</param>
        /// <param name="objectSubType">Object Sub-Type being requested to be loaded.</param>
        protected virtual void LoadData(Type objectType, string objectSubType)
        {
            //This method must be overridden by the implementation and uses of AddAppItem to add a recognized item to the cache.
        }

        /// <summary>
        /// Method handles translation of supported LoaDAta calls to their specific object type calls
        /// Tracks loaded types through a Dictionary containing a List of loaded object subtypes keyed on objecttype
        /// If load occurs for all object types then all supported object subTypes object subtypes are loaded
        /// </summary>
        /// <param name="objectType"></param>
        /// <param name="objectSubType"></param>
        private void LoadDataByType(Type objectType, string objectSubType)
        {
            // After a load of everything, type-specific requests are answered from the cache and
            // do not trigger any further load.
            if (!allDataLoaded)
            {
                if (objectType != null)
                {
                    string[] supportedSubTypes;

                    if (!loadedTypes.ContainsKey(objectType))
                    {
                        //Initialize Supported Object Sub Types Collection
                        List<string> objectSubtypeLoaded = new List<string>();
                        // The subtypes are marked as loaded before LoadData runs. If LoadData
                        // throws, they stay marked and are not retried until RefreshCache clears
                        // them.
                        loadedTypes.Add(objectType, objectSubtypeLoaded);

                        if (!string.IsNullOrEmpty(objectSubType))
                        {
                            objectSubtypeLoaded.Add(objectSubType);
                        }
                        else
                        {
                            // An empty subtype loads the whole type once and marks every subtype
                            // known at that moment, so later requests for those subtypes are not
                            // loaded again.
                            objectSubtypeLoaded.AddRange(GetSupportedObjectSubTypes(objectType));
                        }

                        LoadData(objectType, objectSubType);
                    }
                    else
                    {
                        //ObjectType already loaded , check to see if ObjectSubTypes have been loaded
                        List<string> objectSubtypeLoaded = loadedTypes[objectType];

                        // On later requests, a specific subtype triggers a load only if it has not
                        // yet been loaded for this type.
                        if (!string.IsNullOrEmpty(objectSubType))
                        {
                            if (!objectSubtypeLoaded.Contains(objectSubType))
                            {
                                objectSubtypeLoaded.Add(objectSubType);
                                LoadData(objectType, objectSubType);
                            }
                        }
                        else
                        {
                            //LoadAdata all subtypes;
                            supportedSubTypes = GetSupportedObjectSubTypes(objectType);
                            // A whole-type request after a partial load fetches only the missing
                            // subtypes, one LoadData call each. For example, if A is loaded and
                            // the known subtypes are A, B and C, LoadData runs for B and then C.
                            foreach (string subType in supportedSubTypes)
                            {
                                if (!objectSubtypeLoaded.Contains(subType))
                                {
                                    // Here LoadData runs before the subtype is marked, which is
                                    // the opposite order from the single-subtype branch above.
                                    LoadData(objectType, subType);
                                    objectSubtypeLoaded.Add(subType);
                                }
                            }
                        }
                    }
                }
                else
                {
                    //ObjectType isnull return ALL objects for the connector
                    LoadData(null, null);
                    // The flag is set only after LoadData returns, so an exception leaves a retry
                    // possible on the next request.
                    allDataLoaded = true;
                }
            }
        }

        /// <summary>
        /// A method used to clear the list of supported object types used by AppConnector Base when providing 
        /// the list of supported object types.  This method is protected and is available to the implementation
        /// of the AppConnector Base abstract class.
        /// </summary>
        protected void ClearObjectTypeList()
        {
            objectTypes.Clear();
            objectSubTypes.Clear();
        }

        /// <summary>
        /// This method is used to add Object Types and Sub Types available from App Connector.  It is part 
        /// of the implementation of AppConnector Base, thus it is available to the implementation by being
        /// protected.
        /// </summary>
        /// <param name="objectType">Object Type available from connector.</param>
        /// <param name="subTypes">Object Sub-Types available from connector.</param>
        protected void AddObjectTypeSubType(Type objectType, string[] subTypes)
        {
            // Duplicate types and subtypes are ignored, so calling this repeatedly with
            // overlapping arrays is allowed. A null subTypes array still registers the type with
            // an empty subtype list.
            if (!objectTypes.Contains(objectType))
            {
                objectTypes.Add(objectType);
            }

            List<string> cachedSubTypes = null;
            if (!objectSubTypes.ContainsKey(objectType))
            {
                cachedSubTypes = new List<string>();
                objectSubTypes.Add(objectType, cachedSubTypes);
            }
            else
            {
                cachedSubTypes = objectSubTypes[objectType];
            }

            //Add Subtypes to Object-SubType Cache
            if (cachedSubTypes != null && subTypes != null)
            {
                foreach (string subType in subTypes)
                {
                    if (!cachedSubTypes.Contains(subType))
                    {
                        cachedSubTypes.Add(subType);
                    }
                }
            }
        }

        /// <summary>
        /// Defines if the particular implementation supports TimeSpanned Data.
        /// </summary>
        protected virtual bool TimeSpannedValues
        {
            get { return false; }
        }

        /// <summary>
        /// Gets Supported Object Types in the form of an array of types, thus AppConnector Base requirements
        /// to provide a list of supported types.
        /// </summary>
        /// <returns></returns>
        protected virtual Type[] GetSupportedObjectTypes()
        {
            return objectTypes.ToArray();
        }

        /// <summary>
        /// Gets the supported object sub-types, thus AppConnector Base requirements
        /// to provide a list of supported object sub-types.
        /// </summary>
        /// <param name="objectType">AppConnector Object Type.</param>
        /// <returns>Array of supported sub-types.</returns>
        protected virtual string[] GetSupportedObjectSubTypes(Type objectType)
        {
            // The lock on this is reentrant, so calls from GetItemInfo or GetItemData, which
            // already hold it, do not block.
            lock (this)
            {
                if (objectSubTypes.ContainsKey(objectType))
                {
                    List<string> SubTypes = objectSubTypes[objectType];
                    if (SubTypes != null)
                    {
                        return SubTypes.ToArray();
                    }
                }
            }
            // An unknown type yields an empty array rather than null.
            return new string[0];
        }

        /// <summary>
        /// Derived implementations of this method replace the ItemInformationRequest method, although the function performed
        /// is essentially the same.
        /// 
        /// This method provides information about objects available from the AppConnector in the form of an array of AppItemInfo
        /// interface pointers.  The information is requested for a particular objectType and subType, furthermore data values are
        /// not provided.  To access data values you must use the GetItemData method.
        /// </summary>
        /// <param name="objectType">Object Type being requested.</param>
        /// <param name="objectSubType">Object Sub-Type being requested.</param>
        /// <returns>Array of IAppItemInfo interface pointers containing requested object information.</returns>
        protected virtual IAppItemInfo[] ItemInformationRequest(Type objectType, string objectSubType)
        {
            Dictionary<string, List<IAppItemInfo>> items = null;

            // Loading happens before the cache is read, so the first request for a type or subtype
            // fills the cache.
            LoadDataByType(objectType, objectSubType);

            if (objectType == null)
            {
                // A null type applies no type filter, as in ItemDataRequest: the sub type lists
                // of every type are joined.
                items = new Dictionary<string, List<IAppItemInfo>>();
                foreach (Dictionary<string, List<IAppItemInfo>> lookUpBySubType in itemsByTypeBySubType.Values)
                {
                    foreach (KeyValuePair<string, List<IAppItemInfo>> kvp in lookUpBySubType)
                    {
                        if (!items.ContainsKey(kvp.Key))
                        {
                            items.Add(kvp.Key, new List<IAppItemInfo>());
                        }
                        items[kvp.Key].AddRange(kvp.Value);
                    }
                }
            }
            else if (itemsByTypeBySubType.ContainsKey(objectType))
            {
                items = itemsByTypeBySubType[objectType];
            }

            if (items != null)
            {
                //if object sub type specified, only object with the specified object sub type should be returned.
                if (!string.IsNullOrEmpty(objectSubType))
                {
                    List<IAppItemInfo> retItems = null;
                    if (items.ContainsKey(objectSubType))
                    {
                        retItems = items[objectSubType];
                    }
                    if (retItems != null)
                    {
                        // This returns the cached list for one subtype. An unknown subtype yields
                        // an empty array rather than items of other subtypes.
                        return retItems.ToArray();
                    }
                }
                else
                {
                    // With no subtype given, the lists of all subtypes of the type are
                    // concatenated in dictionary order.
                    List<IAppItemInfo> retItems = new List<IAppItemInfo>();
                    foreach (List<IAppItemInfo> list in items.Values)
                    {
                        retItems.AddRange(list);
                    }
                    return retItems.ToArray();
                }
            }

            return new IAppItemInfo[0];
        }

        /// <summary>
        /// Derived implementations of this method replace the ItemDataRequest method, although the function performed
        /// is essentially the same.
        /// 
        /// This method provides the values for objects of a specific type and subtype.  Many data values can be 
        /// retrieved for a particular object specified through objectType and objectSubType, by ID or by Name.
        /// </summary>
        /// <param name="objectType">Object Type being requested.</param>
        /// <param name="objectSubType">Object Sub-Type being requested.</param>
        /// <param name="itemName">Item Name being requested.</param>
        /// <param name="itemID">Item ID being requested.</param>
        /// <returns>Array of IAppItemInfo interface pointers containing requested data objects.</returns>
        protected virtual IAppItemInfo[] ItemDataRequest(Type objectType, string objectSubType, string itemName, int itemID)
        {
            List<IAppItemInfo> foundItems = null;

            LoadDataByType(objectType, objectSubType);

            //Get test cache  item name lookup
            if (itemID > 0 && itemsByID.ContainsKey(itemID))
            {
                foundItems = itemsByID[itemID];
            }

            if (foundItems == null)
            {
                if (!string.IsNullOrEmpty(itemName) && itemsByName.ContainsKey(itemName))
                {
                    foundItems = itemsByName[itemName];
                }
            }

            List<IAppItemInfo> resultItems = new List<IAppItemInfo>();
            bool add;
            if (foundItems != null)
            {
                foreach (IAppItemInfo item in foundItems)
                {
                    add = true;
                    // Every supplied criterion must match, so a conflicting name or ID empties the
                    // result. For example, asking for ID 5 with name "B", when item 5 is named
                    // "A", returns nothing even if an item "B" exists.
                    if (itemID > 0 && item.ID != itemID)
                    {
                        add = false;
                    }
                    if (!string.IsNullOrEmpty(itemName) && item.Name != itemName)
                    {
                        add = false;
                    }
                    // An empty subtype or a null type means no filter is applied on that field.
                    if (!string.IsNullOrEmpty(objectSubType) && item.ObjectSubType != objectSubType)
                    {
                        add = false;
                    }
                    if (objectType != null && item.ObjectType != objectType)
                    {
                        add = false;
                    }

                    if (add)
                    {
                        resultItems.Add(item);
                    }
                }
            }

            return resultItems.ToArray();
        }

        /// <summary>
        /// A method for adding an application item to the cache of application items.
        /// </summary>
        /// <param name="item">Application item being added.</param>
        protected void AddAppItem(IAppItemInfo item)
        {
            //Add ObjectType to (if needed) the list of supported Object Types
            if (!objectTypes.Contains(item.ObjectType))
            {
                objectTypes.Add(item.ObjectType);
            }
            List<IAppItemInfo> items = null;

            //Add ObjectSubType to (if needed) the list of Object Type to supported Object SubType;
            if (!string.IsNullOrEmpty(item.ObjectSubType))
            {
                List<string> cachedSubTypes = null;
                if (objectSubTypes.ContainsKey(item.ObjectType))
                {
                    cachedSubTypes = objectSubTypes[item.ObjectType];
                }

                if (cachedSubTypes == null)
                {
                    cachedSubTypes = new List<string>();
                    objectSubTypes.Add(item.ObjectType, cachedSubTypes);
                }

                if (!cachedSubTypes.Contains(item.ObjectSubType))
                {
                    cachedSubTypes.Add(item.ObjectSubType);
                }
            }

            //Add it to AllAppItem Cache based on ID;
            if (item.ID > 0)
            {
                //Add Item to ItemsByTypeByID Group
                Dictionary<int, List<IAppItemInfo>> lookUpbyID = null;

                if (itemsByTypeByID.ContainsKey(item.ObjectType))
                {
                    lookUpbyID = itemsByTypeByID[item.ObjectType];
                }

                if (lookUpbyID == null)//if does not have object type, add it!
                {
                    lookUpbyID = new Dictionary<int, List<IAppItemInfo>>();
                    itemsByTypeByID.Add(item.ObjectType, lookUpbyID);
                }

                // This per-type ID list does not check for duplicates, so adding the same item
                // twice stores it twice here.
                items = null;
                if (lookUpbyID.ContainsKey(item.ID))
                {
                    items = lookUpbyID[item.ID];
                }
                else
                {
                    items = new List<IAppItemInfo>();
                    lookUpbyID.Add(item.ID, items);
                }
                if (items != null)
                {
                    items.Add(item);
                }

                //Add Item to AllItemsByID Group
                items = null;
                if (itemsByID.ContainsKey(item.ID))
                {
                    items = itemsByID[item.ID];
                }
                else
                {
                    items = new List<IAppItemInfo>();
                    itemsByID.Add(item.ID, items);
                }
                // Duplicates are detected by comparing ToString output, so two items count as the
                // same when their text forms are equal.
                bool found = false;
                string comp = item.ToString();
                foreach (IAppItemInfo i in items)
                {
                    if (comp.Equals(i.ToString()))
                    {
                        found = true;
                    }
                }
                if (!found)
                {
                    items.Add(item);
                }
            }

            //Add it to AllAppItem Cache based on Name;
            if (!string.IsNullOrEmpty(item.Name))
            {
                //Add Item to ItemsByTypeByName Group
                Dictionary<string, List<IAppItemInfo>> lookUpByName = null;

                if (itemsByTypeByName.ContainsKey(item.ObjectType))
                {
                    lookUpByName = itemsByTypeByName[item.ObjectType];
                }

                if (lookUpByName == null)
                {
                    lookUpByName = new Dictionary<string, List<IAppItemInfo>>();
                    itemsByTypeByName.Add(item.ObjectType, lookUpByName);
                }
                bool found = false;
                string comp;
                items = null;
                if (lookUpByName.ContainsKey(item.Name))
                {
                    items = lookUpByName[item.Name];
                }
                else
                {
                    items = new List<IAppItemInfo>();
                    lookUpByName.Add(item.Name, items);
                }
                if (items != null)
                {
                    found = false;
                    comp = item.ToString();
                    foreach (IAppItemInfo i in items)
                    {
                        if (comp.Equals(i.ToString()))
                        {
                            found = true;
                        }
                    }
                    if (!found)
                    {
                        items.Add(item);
                    }
                }

                //Add Item to ItemsByName Group
                items = null;
                if (itemsByName.ContainsKey(item.Name))
                {
                    items = itemsByName[item.Name];
                }
                else
                {
                    items = new List<IAppItemInfo>();
                    itemsByName.Add(item.Name, items);
                }
                found = false;
                comp = item.ToString();
                foreach (IAppItemInfo i in items)
                {
                    if (comp.Equals(i.ToString()))
                    {
                        found = true;
                    }
                }
                if (!found)
                {
                    items.Add(item);
                }
            }

            //Add Item to ItemsByTypeBySubType Cache
            Dictionary<string, List<IAppItemInfo>> lookUpBySubType = null;
            if (itemsByTypeBySubType.ContainsKey(item.ObjectType))
            {
                lookUpBySubType = itemsByTypeBySubType[item.ObjectType];
            }

            if (lookUpBySubType == null)
            {
                lookUpBySubType = new Dictionary<string, List<IAppItemInfo>>();
                itemsByTypeBySubType.Add(item.ObjectType, lookUpBySubType);
            }

            // The subtype index is filled for every item and without a duplicate check.
            // GetItemInfo reads this index, so a re-added item appears there more than once.
            items = null;
            string subTypeKey = item.ObjectSubType ?? string.Empty;
            if (lookUpBySubType.ContainsKey(subTypeKey))
            {
                items = lookUpBySubType[subTypeKey];
            }

            if (items == null)
            {
                items = new List<IAppItemInfo>();
                lookUpBySubType.Add(subTypeKey, items);
            }

            //Add item to cache
            items.Add(item);
        }

        protected virtual void ItemAddedNotification(Type objectType, string objectSubType, string Name, int ID, string xmlData)
        {
        }

        protected IComponentServices ComponentServices
        {
            get { return componentServices; }
        }

        /// <summary>
        /// Adds an error message to the collection of errors and sets the InitializationFailed flag.
        /// </summary>
        /// <param name="error"></param>
        protected void AddInitizationErrorMessage(string error)
        {
            initializationFailed = true;
            AddErrorMessage(error);
        }

        protected void AddErrorMessage(string error)
        {
            errors.Add(error);
        }

        /// <summary>
        /// Interface implemenation for TestConnectionString
        /// </summary>
        public bool TestConnectionString(string connectionString)
        {
            return ConnectionStringTest(connectionString);
        }

        /// <summary>
        /// Interface implementation for SupportsTimeSpannedValues
        /// </summary>
        public bool SupportsTimeSpannedValues
        {
            get { return TimeSpannedValues; }
        }

        /// <summary>
        /// Interface implementation for RefreshCache
        /// </summary>
        public void RefreshCache()
        {
            // The lock shares its monitor with GetItemInfo and GetItemData, so a refresh never
            // interleaves with a lookup on this instance.
            lock (this)
            {
                if (IsCacheStale())
                {
                    //reset and clear all data
                    allDataLoaded = false;
                    // Only the loaded data and the loaded-state tracking are reset. Supported
                    // types, subtypes and collected errors survive a refresh.
                    loadedTypes.Clear();
                    itemsByTypeByID.Clear();
                    itemsByTypeByName.Clear();
                    itemsByTypeBySubType.Clear();
                    itemsByID.Clear();
                    itemsByName.Clear();

                    // The derived class is told about the clear before ReloadCache runs, so it can
                    // reset its own state first. Items are loaded again lazily on the next
                    // request.
                    OnCacheCleared();
                    ReloadCache();
                }
            }
        }

        /// <summary>
        /// Interface implementation for ValueTime
        /// </summary>
        public System.DateTime ValueTime
        {
            get { return valueTime; }
        }

        /// <summary>
        /// Interface implementation for InitializeFailed
        /// </summary>
        public bool InitializationFailed
        {
            get { return initializationFailed; }
        }

        /// <summary>
        /// Interface implementation providing CURRENT error messages.
        /// </summary>
        public string[] ErrorMessages
        {
            // A copy is returned, so callers cannot change the internal list. Errors accumulate
            // for the lifetime of the instance.
            get { return errors.ToArray(); }
        }

        /// <summary>
        /// Interface implementation providing ConfigurationType
        /// </summary>
        public ConfigurationType ConnectorConfigurationType
        {
            get { return ConfigType; }
        }

        /// <summary>
        /// Interface implementation providing AppDomainType
        /// </summary>
        public string AppDomainType
        {
            get { return appDomainType; }
        }

        /// <summary>
        /// Interface implementation providing AppDomainName
        /// </summary>
        public string AppDomainName
        {
            get { return appDomainName; }
        }

        /// <summary>
        /// Interface implementation providing Supported Object Types
        /// </summary>
        /// <returns>Array of Supported Object Types.</returns>
        public Type[] SupportedObjectTypes()
        {
            return GetSupportedObjectTypes();
        }

        /// <summary>
        /// Interface implementation providing Supported Object Sub-Types for a particular object type.
        /// </summary>
        /// <param name="objectType">Object Type used to return the Object sub-types.</param>
        /// <returns>Array of Supported Object SubTypes for the particular object type</returns>
        public string[] SupportedObjectSubTypes(Type objectType)
        {
            return GetSupportedObjectSubTypes(objectType);
        }

        /// <summary>
        /// Interface implementation providing Item Information for a particular object type and subtype.
        /// </summary>
        /// <param name="objectType">Object Type for item information request.</param>
        /// <param name="objectSubType">Object Sub-Type for item information request.</param>
        /// <returns>Array of AppItemInfo objects.</returns>
        public IAppItemInfo[] GetItemInfo(Type objectType, string objectSubType)
        {
            lock (this)
            {
                // The lock makes lazy loading and cache reads run one at a time per instance.
                return ItemInformationRequest(objectType, objectSubType);
            }
        }

        /// <summary>
        /// Interface Implementation that passes the ItemAdded event to the implemenation as the method ItemAddedNotifications.
        /// </summary>
        /// <param name="objectType">Object Type for item information request.</param>
        /// <param name="objectSubType">Object Sub-Type for item information request.</param>
        /// <param name="name">The Item Name for the added item or the item in the object which has been updated.</param>
        /// <param name="id">The Item ID for the added item or the item in the object which has been updated.</param>
        /// <param name="xmlData">In the case of an object update the full xmlData of the object.</param>
        public void ItemAddedEvent(Type objectType, string objectSubType, string name, int id, string xmlData)
        {
            ItemAddedNotification(objectType, objectSubType, name, id, xmlData);
        }

        /// <summary>
        /// Intefrace Implementation providing Item Data for a particular object type and subtype.
        /// </summary>
        /// <param name="ObjectType">Object Type for item data request.</param>
        /// <param name="ObjectSubType">Object Sub-Type for item data request.</param>
        /// <param name="ItemName">Item Name for item data request.</param>
        /// <param name="ItemID">Item ID for item data request</param>
        /// <returns></returns>
        public IAppItemInfo[] GetItemData(Type ObjectType, string ObjectSubType, string ItemName, int ItemID)
        {
            lock (this)
            {
                return ItemDataRequest(ObjectType, ObjectSubType, ItemName, ItemID);
            }
        }

        /// <summary>
        /// Interface Implementation that provides for
        /// </summary>
        /// <returns></returns>
        public string RequiredClassDefinitions()
        {
            return GetRequiredClassDefinitions();
        }

    }
}
