/*
 * Exposes an open workspace as a service facade: it reads, adds, modifies and deletes repository
 * items, reads prices, dynamic data and scheduled values, returns published version files, runs
 * bulkloads, alias and unit-of-measure transforms, and saves synchronization payloads to disk.
 * Most calls first pass VerifyWsOpen, so Open or the two-argument constructor must run before
 * them, and Close clears ws again. Identifiers are resolved through ParseIdentifier into a
 * per-call Hashtable of repositories, and the write methods then call Update on each repository in
 * that table. When the workspace has instance security on, IsSystemAdmin and ReadAccessPolicy
 * decide per item whether a user may read, write or delete.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Soap;
using System.Text;
using System.Xml;
using Belnelia.BELRELIO.Alias;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.DataDefinition;
using Belnelia.BELRELIO.DomainNamespace;
using Belnelia.BELRELIO.DynamicData;
using Belnelia.BELRELIO.Equipment;
using Belnelia.BELRELIO.Generic;
using Belnelia.BELRELIO.Hierarchy;
using Belnelia.BELRELIO.Personnel;
using Belnelia.BELRELIO.Pricing;
using Belnelia.BELRELIO.UnitOfMeasure;
using Belnelia.BELRELIO.UOM;
using Belnelia.BELRELIO.VersionPublish;
using Belnelia.Enterprise;
using Belnelia.Enterprise.BELRELIO_BulkLoader;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Query;
using Belnelia.Enterprise.Workspace;
using log4net;
using log4net.Core;

namespace Belnelia.BELRELIO.Services {
    public partial class Services : IServices, IS95Services {
        /// <summary>
        /// log4net logger shared by every instance. Entering returns a token that the matching
        /// Exiting call takes back. Throwing hands back the exception it logs, which is why the
        /// calls read throw diagnosticLog.Throwing(...).
        /// </summary>
        private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(Services));
        private static readonly object[] noArgs = new object[0];
        /// <summary>
        /// Static, so one lock object serves all Services instances in the process. Add and
        /// ModifyItems hold it from the first identifier parse through the repository Update pass,
        /// so two such write batches never interleave their builders and updates.
        /// </summary>
        private static object changeLock = new object();
        /// <summary>
        /// Built once per instance and passed to GetRepository by the class and dynamic data
        /// lookups, so those repositories load with the all-item query instead of a narrowed one.
        /// </summary>
        private IQuery allItemQuery = RepositoryQueryFactory.Instance.CreateAllItemQuery();
        /// <summary>
        /// Alias the workspace was opened under. Open sets it only after a workspace was obtained,
        /// and Close resets it to an empty string.
        /// </summary>
        private string workspaceAlias;
        /// <summary>
        /// The open workspace. Null means no workspace, and VerifyWsOpen throws for every method
        /// that calls it; Open refuses to run while it is set.
        /// </summary>
        private IWorkspace ws;
        /// <summary>
        /// Created on the first BulkloadImport or BulkloadExport with the current ws and then
        /// reused. The status, cancel and results calls throw until one of those two has run.
        /// </summary>
        private BulkloadWrapper blw;
        /// <summary>
        /// Rebuilt with this instance and ws whenever a workspace is attached, either by the
        /// two-argument constructor or by Open. The refresh-rate based GetDataValue calls forward
        /// to it.
        /// </summary>
        private ScheduledDataController scheduledDataController;
        /// <summary>
        /// Filled on first use by GetUomConverter and kept for the life of the instance, so later
        /// unit of measure transforms reuse the same repository.
        /// </summary>
        private IUOMConvert uomConverter;
        /// <summary>
        /// Created on the first InitializeWsPlugins call. ConfiguredWsPlugins and
        /// ExecuteWsPluginXmlMethod throw until then.
        /// </summary>
        private WsPluginAppDomainController wsPluginAppDomainController;
        private int ddcId;

        /// <summary>
        /// Result type of ReadAccessPolicy, which yields only Admin, Write, Read or None; system
        /// administrators are detected separately by IsSystemAdmin. Callers test the value with
        /// equality against named members, not by numeric order.
        /// </summary>
        public enum RoleGroupType : int {
            SystemAdmin = 0,
            Admin = 1,
            Write = 2,
            Read = 3,
            None = 4,
        }

		/// <summary>
		/// Leaves ws null, so every VerifyWsOpen-guarded call throws until Open attaches a
		/// workspace. scheduledDataController also stays null until then.
		/// </summary>
		public Services()
		{
			workspaceAlias = null;
			ws = null;
		}

        /// <summary>
        /// Attaches an already opened workspace without going through Open, so a later Open on this
        /// instance throws because ws is already set.
        /// </summary>
        public Services(string workspaceAlias, IWorkspace ws) {
            this.workspaceAlias = workspaceAlias;
            this.ws = ws;
            this.scheduledDataController = new ScheduledDataController(this, ws);
        }

        /// <summary>
        /// Category names of generic items that act as role groups. IsSystemAdmin and
        /// ReadAccessPolicy compare ItemCategory.CategoryName against these exact strings, so a
        /// group only counts if its category matches one of them.
        /// </summary>
        private static string ViewerRole = "ViewerRoleGroup";
        private static string WriteRole = "WriteRoleGroup";
        private static string AdminRole = "AdminRoleGroup";
        private static string SysAdminRole = "SysAdminRoleGroup";
        /// <summary>
        /// Class and attribute names read by the security code. An item's ControlPolicy class value
        /// lists its role groups in the RoleGroups array, and each role group's UserNames class
        /// value lists personnel identifiers in the Personnel array. AddControlPolicy and
        /// RemoveControlPolicy write the same names as literals.
        /// </summary>
        private static string Control = "ControlPolicy";
        private static string Users = "UserNames";
        private static string ControlAttr = "RoleGroups";
        private static string UsersAttr = "Personnel";

        /// <summary>
        /// Guard used by most public members. It only checks that the ws reference is set.
        /// </summary>
        private void VerifyWsOpen() {
            if (this.ws == null) {
                throw new System.InvalidOperationException("Workspace Not Opened.");
            }
        }

        /// <summary>
        /// Turns a query definition into a text query limited to the collection's item type and
        /// runs it with FindMultiple. Returns null when the definition is null or the builder
        /// produces no query, and GetList treats that the same as no matches.
        /// </summary>
        private IRepositoryItem[] QueryByCriteria(IQueryDefinition query, IRepositoryItemCollection collection) {
            if (query == null) {
                return null;
            }

            IRepositoryItem[] result = null;
            // create the query
            IQuery rollupQuery = null;
            // A new builder per call, so no query settings carry over from one call to the next.
            ITextQueryBuilder queryBuilder = new TextQueryBuilder();

            queryBuilder.Initialize(query);
            queryBuilder.ApplicableTypes = new Type[] { collection.ItemType };
            rollupQuery = queryBuilder.CreateTextQuery();
            if (rollupQuery != null) {
                result = collection.FindMultiple(rollupQuery);
            }
            return result;
        }

        /// <summary>
        /// Hands the parse to ws through IComponentServices. The three ref arguments come back
        /// holding the repository, collection and repository item along the identifier path, and
        /// the return value is the object the identifier selects. joinedRepos is the table whose
        /// values the write methods later Update, so one batch must pass the same table to every
        /// parse.
        /// </summary>
        public object ParseIdentifier(Hashtable joinedRepos, string identifier, DateTime at, ref object repository, ref object collection, ref object repositoryItem) {
            return ((IComponentServices)ws).ParseIdentifier(joinedRepos, identifier, at, ref repository, ref collection, ref repositoryItem);
        }

        public IWorkspaceSpecification CreateWebServicesWorkspaceSpecification(IWorkspaceSpecification srcSpec, string uriString) {
            return new WorkspaceSpecification(srcSpec);
        }

        /// <summary>
        /// IdentifierInfo resolves the identifier against ws, and the returned wrapper holds the
        /// component controller it found.
        /// </summary>
        public IBelrelioComponent GetComponent(string componentIdentifier) {
            VerifyWsOpen();
            IdentifierInfo cInfo = new IdentifierInfo(ws, componentIdentifier);
            return new BelrelioComponent(cInfo.GetComponent);
        }

        IBelrelioComponent IServices.GetComponent(Type componentType) {
            VerifyWsOpen();
            return null;
        }

        public string WorkspaceName {
            get {
                VerifyWsOpen();
                return ws.Name;
            }
        }

        public IWorkspace Workspace {
            get {
                VerifyWsOpen();
               return ws;
            }
        }

        public DataSet ItemListDataset(string collectionIdentifier, string query, string[] valueNames) {
            VerifyWsOpen();
            return null;
        }

        /// <summary>
        /// Builds one wrapper per entry of ws.ComponentNameList, in the dictionary's enumeration
        /// order. Each entry value must be an IRepositoryController or the cast throws.
        /// </summary>
        public IBelrelioComponent[] ComponentList() {
            VerifyWsOpen();
            IDictionary nameList = ws.ComponentNameList;
            IBelrelioComponent[] components = new BelrelioComponent[nameList.Count];
            int indx = 0;
            foreach (DictionaryEntry item in nameList) {
                components[indx++] = new BelrelioComponent((IRepositoryController)item.Value);
            }
            return components;
        }

        /// <summary>
        /// Every request asks for the same valueNames, and all are read at the current UTC time
        /// through GetItems. The result lines up with itemIdentifiers by index and holds null for
        /// identifiers that resolve to nothing readable.
        /// </summary>
        public IItem[] ItemValues(string[] itemIdentifiers, string[] valueNames) {
            IItemValueRequest[] requests = new ItemValueRequest[itemIdentifiers.Length];
            for (int i = 0; i < itemIdentifiers.Length; i++) {
                requests[i] = new ItemValueRequest(itemIdentifiers[i], valueNames);
            }
            return GetItems(requests, DateTime.UtcNow);
        }

        /// <summary>
        /// Drops the workspace reference and resets the alias, after which Open can attach a new
        /// one. It returns false on every call.
        /// </summary>
        public bool Close() {
            workspaceAlias = "";
            ws = null;
            return false;
        }

        /// <summary>
        /// Returns true only when a workspace was obtained. False means the alias opened no
        /// workspace, or offline mode was asked of a workspace that cannot disconnect.
        /// </summary>
        public bool Open(string aliasName, bool onLine) {
            if (aliasName == null || aliasName.Length == 0) {
                throw new System.ArgumentException("aliasName");
            }

            // One workspace per instance: callers must Close before opening another alias.
            if (ws != null) {
                throw new System.InvalidOperationException("Services component already has an open Workspace. Call Close()");
            }

            IConnection conn = new Connection();
            conn.Open(aliasName);
            if (conn.Workspace != null) {
                // Offline mode works on a disconnected copy made by the workspace itself. For a
                // workspace that cannot disconnect, the connection is closed and ws stays null, so
                // the method falls through to return false.
                if (!onLine) {
                    if (conn.Workspace is IDisconnectableWorkspace) {
                        IDisconnectableWorkspace disconnectableWs = (IDisconnectableWorkspace)conn.Workspace;
                        ws = disconnectableWs.CreateDisconnectedWorkspace();
                    }
                    else {
                        conn.Close();
                    }
                }
                else {
                    // Online mode keeps the connection's own workspace.
                    ws = conn.Workspace;
                }
            }

            // The scheduled data controller is tied to ws, so it is recreated for each newly
            // opened workspace.
            if (ws != null) {
                workspaceAlias = aliasName;
                this.scheduledDataController = new ScheduledDataController(this, ws);
                return true;
            }

            return false;
        }

        public DataSet ItemValuesDataset(string[] itemIdentifiers, string[] valueNames) {
            VerifyWsOpen();
            return null;
        }

        public IItemValueDefinition[] DescribeItem(string collectionIdentifier) {
            VerifyWsOpen();
            return null;
        }

        /// <summary>
        /// DateTime.MinValue makes Get read at the current UTC time, and the empty user name is
        /// what any security check in Get will test.
        /// </summary>
        public IItem GetItem(string itemIdentifier, string[] valueNames) {
            return Get(itemIdentifier, valueNames, DateTime.MinValue, "");
        }

        /// <summary>
        /// Same defaults as GetItem: MinValue means now, and the empty user name goes to any
        /// security check.
        /// </summary>
        public IItem[] ItemList(string collectionIdentifier, IQueryDefinition query, string[] valueNames) {
            return (GetList(collectionIdentifier, query, valueNames, DateTime.MinValue, ""));
        }

        /// <summary>
        /// Both the component and the collection come from one IdentifierInfo parse of the
        /// identifier.
        /// </summary>
        public IBelrelioCollection GetCollection(string componentIdentifier) {
            VerifyWsOpen();
            IdentifierInfo info = new IdentifierInfo(ws, componentIdentifier);
            return new BelrelioCollection(info.GetComponent, info.GetCollection);
        }

        IBelrelioCollection IServices.GetCollection(Type collectionType) {
            VerifyWsOpen();
            return null;
        }

        /// <summary>
        /// The repository is fetched with the component's null query and only its Collections array
        /// is read. This gives one wrapper per collection, in array order.
        /// </summary>
        public IBelrelioCollection[] CollectionList(string componentIdentifier) {
            VerifyWsOpen();
            IdentifierInfo cInfo = new IdentifierInfo(ws, componentIdentifier);
            int currIndx = 0;
            IBelrelioCollection[] collections;
            IRepositoryController component = cInfo.GetComponent;
            IRepositoryQueryFactory qryFactory = component.QueryFactory;
            INullQuery nullQuery = qryFactory.CreateNullQuery();
            IRepository repo = component.GetRepository(nullQuery);
            collections = new BelrelioCollection[repo.Collections.Length];
            foreach (IRepositoryItemCollection collection in repo.Collections) {
                collections[currIndx++] = new BelrelioCollection(component, collection);
            }

            return collections;
        }

        /// <summary>
        /// Works without an open workspace. The alias names come from the directory's alias
        /// configuration, and the result is an empty array when the directory, its configuration or
        /// its alias list is missing.
        /// </summary>
        public string[] AliasList() {
            Connection conn = new Connection();
            ArrayList list = new ArrayList();
            IDirectory dir = conn.GetDirectory("");
            if (dir != null) {
                IAliasConfiguration config = dir.AliasConfiguration;
                if (config != null) {
                    IDictionary alist = config.AliasList;
                    if (alist != null) {
                        foreach (string key in alist.Keys) {
                            list.Add(key);
                        }
                    }
                }
            }

            // CopyTo keeps the order in which the dictionary keys were enumerated.
            string[] result = new string[list.Count];
            list.CopyTo(result);
            return result;
        }

        public double[] Convert(string[] fromIdentifiers, string[] toIdentifiers, double[] fromValues) {
            VerifyWsOpen();
            return null;
        }

        /// <summary>
        /// Builds one identity query per price identifier and ORs them, so the repository loads
        /// every requested price definition in one fetch. Any identifier that does not point at
        /// this controller's price collection throws ArgumentException before the combined query is
        /// built.
        /// </summary>
        private IQuery BuildPriceQuery(IPriceRepositoryController priceController, string[] priceDefinitionIdentifiers) {
            IQuery query = null;

            IIdentifierID idInfo;
            IQuery[] ids = new IQuery[priceDefinitionIdentifiers.Length];
            IRepositoryQueryFactory qryFactory = priceController.QueryFactory;
            IPriceQueryBuilder bldr = (IPriceQueryBuilder)(qryFactory.CreateQueryBuilder(typeof(IPriceQuery)));

            for (int i = 0; i < priceDefinitionIdentifiers.Length; i++) {
                // CreateIdentifierQuery parses the text identifier into component, collection and
                // instance IDs against the price controller.
                idInfo = (IIdentifierID)IdentifierInfo.CreateIdentifierQuery(priceController, priceDefinitionIdentifiers[i]);

                if (idInfo.ComponentID == priceController.ID && idInfo.CollectionID == 1) /* Pricing:Pricing:Prices */ {
                    // The builder is reused for every identifier, so it is cleared first to keep
                    // the previous identity out of this query.
                    bldr.Clear();
                    bldr.SetIdentity(idInfo.InstanceID, Guid.Empty, "");
                    ids[i] = bldr.CreatePriceQuery();
                }
                else {
                    throw new ArgumentException("Identifier is not a Price Identifier. '" + priceDefinitionIdentifiers[i] + "'");
                }
            }

            // Joins the per-identifier queries into one OR query, which the callers pass to
            // GetRepository.
            query = qryFactory.Or("", ids);

            return query;
        }

        /// <summary>
        /// Returns one entry per commodity price the query loaded, each with all values between
        /// timeFrom and timeTo. The array follows repo.CommodityPrices, so its length and order
        /// need not match priceDefinitionIdentifiers.
        /// </summary>
        public IIdentifiedPriceValues[] PriceValues(string[] priceDefinitionIdentifiers, DateTime timeFrom, DateTime timeTo) {
            VerifyWsOpen();
            IIdentifiedPriceValues[] pricevals = null;

            // When the workspace has no price controller, the method throws instead of returning
            // null.
            IPriceRepositoryController priceController = (IPriceRepositoryController)ws.Find(typeof(IPriceRepositoryController));

            if (priceController != null) {
                IQuery query = BuildPriceQuery(priceController, priceDefinitionIdentifiers);

                int i = 0;
                IPriceValue[] vals;
                IPriceRepository repo = (IPriceRepository)priceController.GetRepository(query);
                // Sized from what was loaded, not from the number of input identifiers.
                pricevals = new IdentifiedPriceValues[repo.CommodityPrices.Count];
                foreach (IPriceDefinition prcDef in repo.CommodityPrices) {
                    vals = repo.GetPriceValues(prcDef, timeFrom, timeTo);
                    pricevals[i++] = new IdentifiedPriceValues(repo, prcDef, vals);
                }
            }
            else {
                throw new System.InvalidOperationException("Error getting Price Controller from Workspace.");
            }

            return pricevals;
        }

        /// <summary>
        /// Works like PriceValues, but each entry carries at most one value: the definition's best
        /// value between timeFrom and timeTo, or an empty array when it has none.
        /// </summary>
        public IIdentifiedPriceValues[] BestBetweenValue(string[] priceDefinitionIdentifiers, DateTime timeFrom, DateTime timeTo) {
            VerifyWsOpen();
            IIdentifiedPriceValues[] pricevals = null;

            IPriceRepositoryController priceController = (IPriceRepositoryController)ws.Find(typeof(IPriceRepositoryController));
            if (priceController != null) {
                IQuery query = BuildPriceQuery(priceController, priceDefinitionIdentifiers);

                int i = 0;
                IPriceValue val;
                IPriceValue[] vals;
                IPriceRepository repo = (IPriceRepository)priceController.GetRepository(query);
                pricevals = new IdentifiedPriceValues[repo.CommodityPrices.Count];
                foreach (IPriceDefinition prcDef in repo.CommodityPrices) {
                    val = prcDef.BestValueBetween(timeFrom, timeTo);
                    // An empty array, not null, marks a definition with no value in range, so
                    // consumers can iterate the values of every entry.
                    if (val == null) {
                        vals = new IPriceValue[] {
                        };
                    }
                    else {
                        vals = new IPriceValue[] {
                            val
                        };
                    }
                    pricevals[i++] = new IdentifiedPriceValues(repo, prcDef, vals);
                }
            }
            else {
                throw new System.InvalidOperationException("Error getting Price Controller from Workspace.");
            }

            return pricevals;
        }

        /// <summary>
        /// Same pattern as BestBetweenValue, using BestValueAt: each entry has one value at timeAt,
        /// or an empty array when the definition has none then.
        /// </summary>
        public IIdentifiedPriceValues[] BestAtValue(string[] priceDefinitionIdentifiers, DateTime timeAt) {
            VerifyWsOpen();
            IIdentifiedPriceValues[] pricevals = null;

            IPriceRepositoryController priceController = (IPriceRepositoryController)ws.Find(typeof(IPriceRepositoryController));
            if (priceController != null) {
                IQuery query = BuildPriceQuery(priceController, priceDefinitionIdentifiers);

                int i = 0;
                IPriceValue val;
                IPriceValue[] vals;
                IPriceRepository repo = (IPriceRepository)priceController.GetRepository(query);
                pricevals = new IdentifiedPriceValues[repo.CommodityPrices.Count];
                foreach (IPriceDefinition prcDef in repo.CommodityPrices) {
                    val = prcDef.BestValueAt(timeAt);
                    if (val == null) {
                        vals = new IPriceValue[] {
                        };
                    }
                    else {
                        vals = new IPriceValue[] {
                            val
                        };
                    }

                    pricevals[i++] = new IdentifiedPriceValues(repo, prcDef, vals);
                }
            }
            else {
                throw new System.InvalidOperationException("Error getting Price Controller from Workspace.");
            }

            return pricevals;
        }

        /// <summary>
        /// Adds without change log audit information.
        /// </summary>
        public string[] Add(IItemAdd[] itemsToAdd) {
            return Add(itemsToAdd, (IChangeLogAuditInformation)null);
        }

		/// <summary>
		/// Starts with retry enabled, so one replace mismatch is retried once.
		/// </summary>
		public void Modify(IItemChange[] itemsToModify, string username)
		{
			ModifyWithRetry(itemsToModify, null, true, username);
		}

		/// <summary>
		/// Same as the username overload, with audit information attached to each built timespan
		/// element.
		/// </summary>
		public void Modify(IItemChange[] itemsToModify, IChangeLogAuditInformation changeLogAuditInfo, string username = "")
		{
			ModifyWithRetry(itemsToModify, changeLogAuditInfo, true, username);
		}

        /// <summary>
        /// Adds each item to the collection its CollectionIdentifier names, with its values written through the
        /// item builder, and returns the new items' identifiers in the order given.
        /// </summary>
        public string[] Add(IItemAdd[] itemsToAdd, IChangeLogAuditInformation changeLogAuditInfo) {
            // A closed workspace throws. A null batch returns null without touching any
            // repository.
            VerifyWsOpen();
            if (itemsToAdd == null) {
                return null;
            }

            // result[i] receives the identifier of the item built from itemsToAdd[i].
            string[] result = new string[itemsToAdd.Length];
            // Collects every repository ParseIdentifier touches for this batch, so each one is
            // updated once after all items are added.
            Hashtable repos = new Hashtable();
            lock (changeLock) {
                for (int i = 0; i < itemsToAdd.Length; i++) {
                    object repo = null;
                    object collection = null;
                    object repoItem = null;
                    // The truncated timestamp is used both to resolve the collection and as the
                    // TimeBegin of new timespan items, so both see the same instant.
                    DateTime timeAt = TimeFormater.TruncateTime(itemsToAdd[i].Timestamp);
                    ParseIdentifier(repos, itemsToAdd[i].CollectionIdentifier, timeAt, ref repo, ref collection, ref repoItem);
                    // Only generic collections accept adds. A missing or other collection throws,
                    // which leaves the loop before the Update pass below.
                    if (!(collection is IGenericRepositoryItemCollection)) {
                        throw new System.InvalidOperationException("Collection Not Found. '" + itemsToAdd[i].CollectionIdentifier + "'");
                    }

                    // A fresh builder is made for each item, and CreateIdentity gives the new item
                    // its identity before values are written.
                    IRepositoryItemBuilder builder = ((IRepositoryItemCollection)collection).CreateBuilder();
                    builder.CreateIdentity();
                    // Only timespan builders take a start time and audit information; other
                    // builders get the values alone.
                    TimespanElementBuilder timespanBuilder = builder as TimespanElementBuilder;
                    if (timespanBuilder != null) {
                        timespanBuilder.TimeBegin = timeAt;
                        timespanBuilder.ChangeLogAuditInformation = changeLogAuditInfo;
                    }
                    ((RepositoryItemBuilder)builder).ReflectedWrite(CreateWriteValues(itemsToAdd[i].ItemValues, null));
                    // Values went in through ReflectedWrite with no validate values, so each write
                    // carried a null validation value.
                    IRepositoryItem newItem = (IRepositoryItem)builder.Create();
                    ((IGenericRepositoryItemCollection)collection).Add(newItem);
                    // The returned identifier is created from the new item after the item was
                    // added to its collection.
                    result[i] = newItem.CreateIdentifier().ToString();
                }

                // Each repository in the table is updated once, after every item in the batch was
                // added.
                foreach (IRepository repository in repos.Values) {
                    repository.Update();
                }
            }
            return result;
        }

        /// <summary>
        /// Applies the changes; when an item was replaced by someone else between the read and the write, the
        /// items are read again and the changes applied once more (retry), else the error passes on.
        /// </summary>
        private void ModifyWithRetry(IItemChange[] itemsToModify, IChangeLogAuditInformation changeLogAuditInfo, bool retry, string username) {
            // Only a ReplaceMismatchException from ModifyItems is caught here; every other
            // exception passes to the caller.
            try {
                ModifyItems(itemsToModify, changeLogAuditInfo, username);
            }
            catch (ReplaceMismatchException exc) {
                // The second attempt runs with retry false, so a mismatch on it is rethrown and at
                // most two attempts run.
                if (!retry) {
                    throw;
                }
                diagnosticLog.Info("Modify retried after a replace mismatch: " + exc.Message);
                // Logs at info level, then reruns the whole batch, which parses every identifier
                // again.
                ModifyWithRetry(itemsToModify, changeLogAuditInfo, false, username);
            }
        }

        /// <summary>
        /// Replaces each timespan item with a new version built at the change's timestamp, then
        /// updates every touched repository. Checks run per change: the identifier must resolve,
        /// the user needs rights when security is on, and the item must be a timespan element in a
        /// generic timespan collection.
        /// </summary>
        private void ModifyItems(IItemChange[] itemsToModify, IChangeLogAuditInformation changeLogAuditInfo, string username) {
            VerifyWsOpen();
            if (itemsToModify == null) {
                return;
            }

            // Shared by all changes, so each repository is loaded once and updated once.
            Hashtable repos = new Hashtable();
            // Read once before the lock, so every change in the batch sees the same security
            // setting.
            bool securityEnabled = CheckSecurityEnabled();
            lock (changeLock) {
                foreach (IItemChange change in itemsToModify) {
                    object repo = null;
                    object collection = null;
                    object repoItem = null;
                    // Truncated once and used for both the parse and ModifyAt, so the version
                    // found and the version started agree.
                    DateTime timeAt = TimeFormater.TruncateTime(change.Timestamp);
                    object item = ParseIdentifier(repos, change.InstanceIdentifier, timeAt, ref repo, ref collection, ref repoItem);
                    if (item == null) {
                        throw new System.ArgumentException("Invalid Instance Identifier. '" + change.InstanceIdentifier + "'");
                    }
                    // System administrators skip the role check, and anyone else needs Admin or
                    // Write on the item itself. Read or None throws ArgumentException, and an item
                    // that is not an IClassedItem fails at the cast.
                    if (securityEnabled && !IsSystemAdmin(username)) {
                        RoleGroupType role = ReadAccessPolicy((IClassedItem)item, username);
                        if (role != RoleGroupType.Admin && role != RoleGroupType.Write) {
                            throw new System.ArgumentException("You do not have the rights to modify this object");
                        }
                    }
                    // Checked after security, so a user without rights gets the rights error even
                    // for an item of the wrong type.
                    if (!(item is ITimespanElement) || !(collection is IGenericTimespanElementCollection)) {
                        throw new System.ArgumentException("Invalid Instance Type. '" + change.InstanceIdentifier + "' :: '" + item.GetType().FullName + "'");
                    }

                    IGenericTimespanElementCollection timespanCollection = (IGenericTimespanElementCollection)collection;
                    // ModifyAt returns a builder for the version that starts at timeAt, so the
                    // values written next change only that version.
                    ITimespanElementBuilder builder = timespanCollection.ModifyAt((ITimespanElement)item, timeAt);
                    // Audit information is set only when the builder is the concrete
                    // TimespanElementBuilder.
                    if (builder is TimespanElementBuilder) {
                        ((TimespanElementBuilder)builder).ChangeLogAuditInformation = changeLogAuditInfo;
                    }
                    ((RepositoryItemBuilder)builder).ReflectedWrite(CreateWriteValues(change.ItemValuesNew, change.ItemValuesValidate));
                    // The parsed item is swapped for the built one. Repositories are updated only
                    // after the loop, so an exception on a later change skips the Update pass for
                    // the whole batch.
                    timespanCollection.Replace((IRepositoryItem)item, (IRepositoryItem)builder.Create());
                }

                foreach (IRepository repository in repos.Values) {
                    repository.Update();
                }
            }
        }

        /// <summary>
        /// One write value per item value (its array when it has one), checked against the validate value of the same name.
        /// </summary>
        private static IReflectedPropertyWriteValue[] CreateWriteValues(IItemValue[] values, IItemValue[] validateValues) {
            // A null value list yields an empty write array, so ReflectedWrite has nothing to
            // change.
            if (values == null) {
                return new IReflectedPropertyWriteValue[0];
            }

            // One write value per input value, in the same order.
            IReflectedPropertyWriteValue[] result = new IReflectedPropertyWriteValue[values.Length];
            for (int i = 0; i < values.Length; i++) {
                object validationValue = null;
                if (validateValues != null) {
                    // Every validate entry is scanned without a break, so when several share a
                    // name the last one wins. Example: values [A=1, B=2] with validate [A=0, A=5]
                    // give A a validation value of 5 and give B null.
                    foreach (IItemValue validate in validateValues) {
                        if (validate != null && validate.Name == values[i].Name) {
                            // An array value is preferred over the scalar, for the validation
                            // value as for the new value.
                            validationValue = (validate.ValueArray != null) ? (object)validate.ValueArray : validate.Value;
                        }
                    }
                }
                object value = (values[i].ValueArray != null) ? (object)values[i].ValueArray : values[i].Value;
                // Pairs the property name with its new value and the validation value found above,
                // which is null when no name matched.
                result[i] = new ReflectedPropertyWriteValue(values[i].Name, value, validationValue);
            }
            return result;
        }

        /// <summary>
        /// Deletes without audit information. timestamps may be null, in which case the delete acts
        /// at the current time.
        /// </summary>
        public void Delete(string[] instanceIdentifiers, DateTime[] timestamps, string username = " ") {
            Delete(instanceIdentifiers, timestamps, (IChangeLogAuditInformation)null, username);
        }
        
        /// <summary>
        /// Deletes timespan items as of a time and removes simple values from their collections,
        /// checking rights per item when security is on. Repositories touched by the parses are
        /// updated once after the loop.
        /// </summary>
        public void Delete(string[] instanceIdentifiers, DateTime[] timestamps, IChangeLogAuditInformation changeLogAuditInfo, string username = " ") {
            VerifyWsOpen();
            // Starts at now, and when timestamps is null it stays now for every item. The
            // LifetimeBegin fallback below therefore applies only to a supplied timestamp that
            // truncates to MinValue.
            DateTime timeAt = DateTime.UtcNow;
            object item;
            object repo = null;
            object collection = null;
            object repoItem = null;
            // One table for the whole batch, so each repository is updated once at the end.
            Hashtable repos = new Hashtable();
            bool securityEnabled = CheckSecurityEnabled();

            // A null identifier array deletes nothing and skips the Update pass.
            if (instanceIdentifiers != null) {
                // When timestamps is given it pairs by index with instanceIdentifiers, so both
                // arrays must have the same length.
                if ((timestamps != null) && (instanceIdentifiers.Length != timestamps.Length)) {
                    throw new System.ArgumentException("If the 'timespamp' argument is not null, the array length must match that of the 'instanceIdentifiers'.");
                }

                for (int i = 0; i < instanceIdentifiers.Length; i++) {
                    // Resolution uses the untruncated supplied timestamp or now, while the delete
                    // time below uses the truncated one.
                    DateTime parseAt = (timestamps != null) ? timestamps[i] : DateTime.UtcNow;
                    item = ParseIdentifier(repos, instanceIdentifiers[i], parseAt, ref repo, ref collection, ref repoItem);
                    if (item != null) {
                        // Timespan object - these are the most likely sources at this time.
                        if (item is ITimespanElement) {
                            // Timespan items must sit in a generic timespan collection; otherwise
                            // the InvalidOperationException names the collection type.
                            if (collection is IGenericTimespanElementCollection) {
                                if (timestamps != null) {
                                    timeAt = TimeFormater.TruncateTime(timestamps[i]);
                                }
                                // If a timestamp is supplied use it, otherwise use the 'LifetimeBegin'
                                if (timeAt == DateTime.MinValue) {
                                    // A truncated timestamp of MinValue means delete as of the
                                    // item's own LifetimeBegin.
                                    timeAt = ((ITimespanElement)item).LifetimeBegin;
                                }
                                // DeleteAt marks the item Inactive at timeAt and records the audit
                                // information. System administrators delete directly; others need
                                // the Admin role, so Write alone is not enough to delete.
                                if (securityEnabled) {
                                    if (IsSystemAdmin(username)) {
                                        ((IGenericTimespanElementCollection)collection).DeleteAt((ITimespanElement)item, timeAt, ItemChangeLogState.Inactive, changeLogAuditInfo);
                                    }
                                    else {
                                        IClassedItem checkInstance = (IClassedItem)item;
                                        RoleGroupType groupRoleType = ReadAccessPolicy(checkInstance, username);
                                        if (groupRoleType == RoleGroupType.Admin) {
                                            ((IGenericTimespanElementCollection)collection).DeleteAt((ITimespanElement)item, timeAt, ItemChangeLogState.Inactive, changeLogAuditInfo);
                                        }
                                        else {
                                            throw new System.ArgumentException("You do not have the rights to delete this object");
                                        }
                                    }
                                }
                                // Not Secured
                                else {
                                    ((IGenericTimespanElementCollection)collection).DeleteAt((ITimespanElement)item, timeAt, ItemChangeLogState.Inactive, changeLogAuditInfo);
                                }
                            }
                            else {
                                throw new System.InvalidOperationException("Invalid Collection Type for item. '" + instanceIdentifiers[i] + "' :: '" + ((object)collection).GetType().FullName + "'");
                            }
                        }
                        // Simple value object, e.g. HierarchyNode
                        else if (item is IValue) {
                            // Simple values are removed outright from an IValuesCollection.
                            // Removal needs the Admin role from ReadAccessPolicy.
                            if (collection is IValuesCollection) {
                                // Security
                                if (securityEnabled) {
                                    IClassedItem checkInstance = (IClassedItem)item;
                                    RoleGroupType role = ReadAccessPolicy(checkInstance, username);
                                    if (role == RoleGroupType.Admin) {
                                        ((IValuesCollection)collection).Remove((IValue)item);
                                    }
                                    else {
                                        throw new System.ArgumentException("You do not have the rights to delete this object");
                                    }
                                }
                                // Not Secured
                                else {
                                    ((IValuesCollection)collection).Remove((IValue)item);
                                }
                            }
                            else {
                                throw new System.InvalidOperationException("Invalid Collection Type for item. '" + instanceIdentifiers[i] + "' :: '" + ((object)collection).GetType().FullName + "'");
                            }
                        }
                        else {
                            // Any other resolved object type stops the batch with
                            // ArgumentException, before the Update pass.
                            throw new System.ArgumentException("Invalid Instance Type. '" + instanceIdentifiers[i] + "' :: '" + ((object)item).GetType().FullName + "'");
                        }
                    }
                    else {
                        // An identifier that resolves to nothing also stops the batch.
                        throw new System.ArgumentException("Invalid Instance Identifier. '" + instanceIdentifiers[i] + "'");
                    }
                }

                // Reached only when every identifier was processed without an exception.
                foreach (IRepository repository in repos.Values) {
                    repository.Update();
                }
            }

            return;
        }

        /// <summary>
        /// Read from ws on each call. Most callers read it once per operation, but GetList asks
        /// again for every item.
        /// </summary>
        private bool CheckSecurityEnabled() {
            return this.ws.IsWorkspaceInstanceSecurity;
        }

        /// <summary>
        /// Preloads into repos the repository of the component the identifier names, so the
        /// following ParseIdentifier call can resolve against it. The table is keyed by controller
        /// type, so one repository per component type is loaded however many identifiers share it.
        /// An unknown component leaves the table unchanged.
        /// </summary>
        private void GetReadonlyRepo(Hashtable repos, string instanceIdentifier) {
            IRepositoryController repository = null;

            string[] nameParts = null;
            string version = null;
            string database = null;
            // ExtractIdentifier splits the identifier into name parts and reports whether they are
            // GUIDs. Only the first part, the component, is used here.
            bool useGuID = (bool)ReflectedAccessUtils.ExtractIdentifier(instanceIdentifier, ref nameParts, ref version, ref database);
            // ConvertIdentifier yields a string name, a Guid or a numeric ID for the component
            // part, and that choice picks the lookup below.
            object cName = ReflectedAccessUtils.ConvertIdentifier(useGuID, nameParts[0]);
           // A name is looked up directly in the component dictionary. A Guid or ID needs a scan
           // that compares each component until the first match.
           if (cName is string) {
                repository = (IRepositoryController)this.ws.ComponentNameList[cName];
            }
            else {
                foreach (IIdentity mdo in this.ws.ComponentNameList.Values) {
                    if (cName is Guid) {
                        if (mdo.Guid.CompareTo(cName) == 0) {
                            repository = (IRepositoryController)mdo;
                            break;
                        }
                    }
                    else {
                        if (mdo.ID.CompareTo(cName) == 0) {
                            repository = (IRepositoryController)mdo;
                            break;
                        }
                    }
                }
            }

            if (repository != null) {
                if (!repos.Contains(repository.GetType())) {
                    // Loaded with the all-item query, so the repository holds every item of the
                    // component for the parses that follow.
                    IRepository tmpRepo = repository.GetRepository(Belnelia.Enterprise.Repository.Query.AllItemQuery.CreateQuery(), true);
                    repos.Add(repository.GetType(), tmpRepo);
                }
            }
        }
        
        #region other stuff
		/// <summary>
		/// Walks every hierarchy whose name contains "S95" and returns one S95TagAlias per entry of
		/// a TagAlias class array on equipment nodes. Site, Area, PU and Unit are running state
		/// across nodes. A node whose equipment type name contains one of those words sets that
		/// level and clears the lower ones, and other equipment nodes emit tags with the current
		/// values. The list is empty when there is no hierarchy controller.
		/// </summary>
		public ArrayList GetS95TagAliases(string instanceIdentifier)
		{
			VerifyWsOpen();
			ArrayList readResult = new ArrayList();
			string Site = "";
			string Area = "";
			string PU = "";
			string Unit = "";
			IHierarchyController hierCntl = (IHierarchyController)ws.Find(typeof(IHierarchyController));
			IEquipmentRepositoryController equipCntl = (IEquipmentRepositoryController)ws.Find(typeof(IEquipmentRepositoryController));
			IClassRepositoryController classRepositoryController = (IClassRepositoryController)ws.Find(typeof(IClassRepositoryController));
			if (hierCntl != null)
			{
				IHierarchyRepository hierRepo = (IHierarchyRepository)hierCntl.GetRepository(null);
				IEquipmentRepository equipRepo = (IEquipmentRepository)equipCntl.GetRepository(null);
				IClassRepository classRepository = (IClassRepository)classRepositoryController.GetRepository(null);
				// The running names are not reset between hierarchies, so names carried from one
				// S95 hierarchy stay until a later node clears or replaces them.
				foreach (IHierarchyDefinition hDef in hierRepo.Hierarchies)
				{
					if (hDef.Name.Contains("S95"))
					{
						// The running names are right for a node only when its ancestors were
						// visited before it in AllNodes order.
						foreach (IHierarchyNodeDefinition node in hDef.AllNodes)
						{
							if (node.ContentIdentifier != null)
							{
								// Nodes without content, or whose content is not equipment, are
								// skipped and leave the running names unchanged.
								IEquipmentDefinition eDef = (IEquipmentDefinition)equipRepo.Find(node.ContentIdentifier);
								if (eDef != null)
								{
									string eTypeName = eDef.EquipmentType.Name;
									string eName = eDef.Name;
									// Type names are matched by substring, and "Production Unit"
									// is tested before "Unit" because it also contains "Unit".
									// Reversing the order would file every production unit as a
									// unit.
									if (eTypeName.Contains("Site"))
									{
										Site = eDef.Name;
										Area = "";
										PU = "";
										Unit = "";
									}
									else if (eTypeName.Contains("Area"))
									{
										Area = eDef.Name;
										PU = "";
										Unit = "";
										// Contains is a substring test on the node path. An empty
										// Site is contained in every path, so the else branch runs
										// and fills Site from the parent node when it is blank.
										if (!node.Path.Contains(Site))
										{
											Site = "";
										}
										else
										{
											if (string.IsNullOrEmpty(Site))
											{
												IEquipmentDefinition parentInstance = (IEquipmentDefinition)equipRepo.Find(node.ParentNode.ContentIdentifier);
												if (parentInstance != null)
												{
													Site = parentInstance.Name;
												}
											}
										}

									}
									else if (eTypeName.Contains("Production Unit"))
									{
										PU = eDef.Name;
										Unit = "";
										// A level name not found in this node's path belongs to
										// another branch and is cleared. Only one blank level is
										// filled per node: Area from the parent, or else Site from
										// the grandparent.
										if (!node.Path.Contains(Site))
										{
											Site = "";
										}
										if (!node.Path.Contains(Area))
										{
											Area = "";
										}
										else
										{
											if (string.IsNullOrEmpty(Area))
											{
												IEquipmentDefinition parentInstance = (IEquipmentDefinition)equipRepo.Find(node.ParentNode.ContentIdentifier);
												if (parentInstance != null)
												{
													Area = parentInstance.Name;
												}
											}
											else if (string.IsNullOrEmpty(Site))
											{
												IEquipmentDefinition parentInstance = (IEquipmentDefinition)equipRepo.Find(node.ParentNode.ParentNode.ContentIdentifier);
												if (parentInstance != null)
												{
													Site = parentInstance.Name;
												}
											}
										}
									}
									else if (eTypeName.Contains("Unit"))
									{
										// For a unit node the parent fills PU, the grandparent
										// fills Area and the great-grandparent fills Site. Again
										// only one blank level is filled per node, checked in that
										// order.
										Unit = eDef.Name;
										if (!node.Path.Contains(Site))
										{
											Site = "";
										}
										if (!node.Path.Contains(Area))
										{
											Area = "";
										}
										if (!node.Path.Contains(PU))
										{
											PU = "";
										}
										else
										{
											if (string.IsNullOrEmpty(PU))
											{
												IEquipmentDefinition parentInstance = (IEquipmentDefinition)equipRepo.Find(node.ParentNode.ContentIdentifier);
												if (parentInstance != null)
												{
													PU = parentInstance.Name;
												}
											}
											else if (string.IsNullOrEmpty(Area))
											{
												IEquipmentDefinition parentInstance = (IEquipmentDefinition)equipRepo.Find(node.ParentNode.ParentNode.ContentIdentifier);
												if (parentInstance != null)
												{
													Area = parentInstance.Name;
												}
											}
											else if (string.IsNullOrEmpty(Site))
											{
												IEquipmentDefinition parentInstance = (IEquipmentDefinition)equipRepo.Find(node.ParentNode.ParentNode.ParentNode.ContentIdentifier);
												if (parentInstance != null)
												{
													Site = parentInstance.Name;
												}
											}
										}
									}
									else 
									{
										// For other equipment, the first level whose name is
										// missing from the path is cleared and nothing more is
										// done for context. Only when all four names are in the
										// path are up to three ancestors inspected, setting levels
										// by their type names.
										if (!node.Path.Contains(Site))
										{
											Site = "";
										}
										else if (!node.Path.Contains(Area))
										{
											Area = "";
										}
										else if (!node.Path.Contains(PU))
										{
											PU = "";
										}
										else if (!node.Path.Contains(Unit))
										{
											Unit = "";
										}
										else
										{
											// An ancestor's type name may set several levels,
											// because Site and Area are tested with separate ifs.
											// Production Unit and Unit share an if/else, as above.
											IEquipmentDefinition pInst = (IEquipmentDefinition)equipRepo.Find(node.ParentNode.ContentIdentifier);
											if (pInst != null)
											{
												if (pInst.EquipmentType.Name.Contains("Site"))
												{
													Site = pInst.Name;
												}
												if (pInst.EquipmentType.Name.Contains("Area"))
												{
													Area = pInst.Name;
												}
												if (pInst.EquipmentType.Name.Contains("Production Unit"))
												{
													PU = pInst.Name;
												}
												else if (pInst.EquipmentType.Name.Contains("Unit"))
												{
													Unit = pInst.Name;
												}
											}

											IEquipmentDefinition ppInst = (IEquipmentDefinition)equipRepo.Find(node.ParentNode.ParentNode.ContentIdentifier);
											if (ppInst != null)
											{
												if (ppInst.EquipmentType.Name.Contains("Site"))
												{
													Site = ppInst.Name;
												}
												if (ppInst.EquipmentType.Name.Contains("Area"))
												{
													Area = ppInst.Name;
												}
												if (ppInst.EquipmentType.Name.Contains("Production Unit"))
												{
													PU = ppInst.Name;
												}
												else if (ppInst.EquipmentType.Name.Contains("Unit"))
												{
													Unit = ppInst.Name;
												}
											}

											IEquipmentDefinition pppInst = (IEquipmentDefinition)equipRepo.Find(node.ParentNode.ParentNode.ParentNode.ContentIdentifier);
											if (pppInst != null)
											{
												if (pppInst.EquipmentType.Name.Contains("Site"))
												{
													Site = pppInst.Name;
												}
												if (pppInst.EquipmentType.Name.Contains("Area"))
												{
													Area = pppInst.Name;
												}
												if (pppInst.EquipmentType.Name.Contains("Production Unit"))
												{
													PU = pppInst.Name;
												}
												else if (pppInst.EquipmentType.Name.Contains("Unit"))
												{
													Unit = pppInst.Name;
												}
											}
										}

										// Tags are read only on this branch, so equipment typed as
										// Site, Area, Production Unit or Unit contributes context
										// but never tags.
										IClassValue tagList = eDef.ClassValues.Find("TagAlias");
										if (tagList != null)
										{
											foreach (ClassAttributeValue va in tagList.ClassAttributeValues)
											{
												// Only array attributes of the TagAlias class are
												// read, and each element is cast to string.
												if (va.ClassAttributeDefinition.IsArray)
												{
													foreach (object vval in (object[])va.Value)
													{
														string tagName = (string)vval;
														// Example: nodes Site S1, Area A1, Production Unit
														// P1 and Unit U1, then equipment E1 under U1 whose
														// TagAlias holds [t1, t2], yield two aliases
														// carrying S1, A1, P1 and U1.
														S95TagAlias tagInfo = new S95TagAlias();
														tagInfo.TagName = tagName;
														tagInfo.SiteName = Site;
														tagInfo.AreaName = Area;
														tagInfo.ProductionUnitName = PU;
														tagInfo.UnitName = Unit;
														// NavPath joins the node path and the attribute path
														// with "@", the same separator
														// AddClassAttributeValue uses for attribute
														// identifiers.
														tagInfo.NavPath = node.Path + "@" + va.Path;
														readResult.Add(tagInfo);
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}

			return readResult;
		}
		/// <summary>
		/// Returns every equipment definition as loaded with a null query, or an empty list when
		/// the workspace has no equipment controller.
		/// </summary>
		public ArrayList GetEquipList()
		{
			VerifyWsOpen();
			ArrayList result = new ArrayList();

			IEquipmentRepositoryController equipmentCntl = (IEquipmentRepositoryController)ws.Find(typeof(IEquipmentRepositoryController));
			IClassRepositoryController classRepositoryController = (IClassRepositoryController)ws.Find(typeof(IClassRepositoryController));
			if (equipmentCntl != null)
			{
				IEquipmentRepository equipmentRepo = (IEquipmentRepository)equipmentCntl.GetRepository(null);
				IClassRepository classRepository = (IClassRepository)classRepositoryController.GetRepository(null);
				foreach (IEquipmentDefinition equipment in equipmentRepo.Equipment)
				{
					result.Add(equipment);
				}
			}

			return result;
		}
		/// <summary>
		/// Attaches an access class to the item the identifier names, chosen by its
		/// RepositoryItemType. Equipment gets ControlPolicy with RoleGroups listing the generic
		/// items named in rolestoadd; a generic item gets UserNames with Personnel listing the
		/// users matching username. Returns "On" when the class is already present and nothing
		/// changed, the validation messages when the new version fails validation, or the literal
		/// at the end otherwise.
		/// </summary>
		public string AddControlPolicy(string equipmentname, string[] rolestoadd, string username = " ")
		{
			IEquipmentRepositoryController equipmentCntl = ws.Find(typeof(IEquipmentRepositoryController)) as IEquipmentRepositoryController;
			IHierarchyController hierCntl = ws.Find(typeof(IHierarchyController)) as IHierarchyController;
			IClassRepositoryController classRepositoryController = ws.Find(typeof(IClassRepositoryController)) as IClassRepositoryController;
			IGenericRepositoryController genericRepositoryController = ws.Find(typeof(IGenericRepositoryController)) as IGenericRepositoryController;
			IPersonnelRepositoryController personnelRepositoryController = ws.Find(typeof(IPersonnelRepositoryController)) as IPersonnelRepositoryController;
			Hashtable repositories = new Hashtable();
			object repo = null;
			object collection = null;
			object repoItem = null;
			string target = equipmentname;
			DateTime now = DateTime.UtcNow;
			// Resolved at the current UTC time, and the result is cast to IClassedItem.
			object result = ParseIdentifier(repositories, target, now, ref repo, ref collection, ref repoItem);
			IClassedItem item = (IClassedItem)result;
			Type type = item.RepositoryItemType;
			// When any of these four controllers is missing, nothing is changed and the final
			// literal is returned.
			if (equipmentCntl != null && classRepositoryController != null && hierCntl != null && genericRepositoryController != null)
			{
				IEquipmentRepository equipmentRepo = (IEquipmentRepository)equipmentCntl.GetRepository(null) as IEquipmentRepository;
				IClassRepository classrepo = (IClassRepository)classRepositoryController.GetRepository(null) as IClassRepository;
				IHierarchyRepository hierRepo = (IHierarchyRepository)hierCntl.GetRepository(null) as IHierarchyRepository;
				IGenericRepository genRepo = (IGenericRepository)genericRepositoryController.GetRepository(null) as IGenericRepository;
				IPersonnelRepository personrepo = (IPersonnelRepository)personnelRepositoryController.GetRepository(null) as IPersonnelRepository;
				// The item type is compared by interface name, so only items whose
				// RepositoryItemType is exactly IEquipmentDefinition or IGenericItem are modified.
				if (type.Name == "IEquipmentDefinition")
				{
					// Resolve Equipment instance 
					IEquipmentDefinition instance = equipmentRepo.Equipment.Find(item.Name) as IEquipmentDefinition;
					// The equipment is looked up again by name in the full repository, and a new
					// version is built with ModifyAt at a fixed time written in the code.
					IEquipmentDefinitionBuilder bplan = equipmentRepo.Equipment.ModifyAt(instance, new DateTime(2000, 1, 2, 5, 0, 0));
					IClassDefinition classdef = classrepo.Classes.Find("ControlPolicy") as IClassDefinition;
					IClassValueCollectionBuilder from = bplan.ClassValues;
					List<string> classmembership = new List<string>();
					// Collects the class names already on the item, so an existing ControlPolicy
					// is reported instead of being added twice.
					foreach (ClassValueBuilder value in from)
					{
						classmembership.Add(value.ClassDefinition.Name);
					}
					if (classmembership.Contains("ControlPolicy"))
					{
						return "On";
					}
					// The class value is added by class ID, and its RoleGroups attribute is then
					// written as an array.
					IClassValueBuilder bundle = bplan.ClassValues.Add((int)classdef.ID);
					IClassAttributeValueBuilder targetAttr = bundle.ClassAttributeValues.Find("RoleGroups") as IClassAttributeValueBuilder;
					IClassAttributeValueArrayBuilder arrBuilderControl = (IClassAttributeValueArrayBuilder)targetAttr;
					int ind = 0;
					foreach (IGenericItem role in genRepo.GenericItems)
					{
						if (rolestoadd.Contains(role.Name))
						{
							// The array grows by one slot per match: SetCapacity, then Index, then
							// Value. Example: rolestoadd [Ops, Eng], with generic items Ops, QA
							// and Eng enumerated in that order, gives slot 0 = Ops and slot 1 =
							// Eng. The slot order follows GenericItems, not rolestoadd.
							arrBuilderControl.SetCapacity(ind + 1);
							arrBuilderControl.Index = ind;
							arrBuilderControl.Value = role.CreateIdentifier();
							ind++;
						}
					}

					IEquipmentDefinition modifiedInstance = (IEquipmentDefinition)bplan.Create();
					// Validation runs on the built instance before anything is replaced, and the
					// repository is updated only when no validation errors came back.
					ValidationException[] validationExceptions = equipmentRepo.Equipment.Validate(modifiedInstance, 100);
					if (validationExceptions.Length == 0)
					{
						equipmentRepo.Equipment.Replace(instance, modifiedInstance);
						equipmentRepo.Update();
					}
					else
					{
						// Each validation message goes on its own line of the returned string, and
						// the item is left unchanged.
						StringBuilder strBldr = new StringBuilder();
						foreach (ValidationException valErr in validationExceptions)
						{
							strBldr.AppendLine(valErr.Message);
						}
						return strBldr.ToString();	
                    }
                }
				// Also reached after a successful equipment update, but then the type test fails
				// and the method returns the final literal.
				if (type.Name == "IGenericItem")
				{
                    // Resolve Generic instance 
                    IGenericItem instance = genRepo.GenericItems.Find(item.Name) as IGenericItem;
					// Generic items get their new version at the same fixed ModifyAt time as
					// equipment.
					IGenericItemBuilder bplan = genRepo.GenericItems.ModifyAt(instance, new DateTime(2000, 1, 2, 5, 0, 0));
					IClassDefinition classdef = classrepo.Classes.Find("UserNames") as IClassDefinition;
					IClassValueCollectionBuilder from = bplan.ClassValues;
					List<string> classmembership = new List<string>();
					foreach (ClassValueBuilder value in from)
					{
						classmembership.Add(value.ClassDefinition.Name);
					}

					if (classmembership.Contains("UserNames"))
					{
						return "On";
					}
					IClassValueBuilder bundle = bplan.ClassValues.Add((int)classdef.ID);
					IClassAttributeValueBuilder targetAttr = bundle.ClassAttributeValues.Find("Personnel") as IClassAttributeValueBuilder;
					IClassAttributeValueArrayBuilder arrBuilderControl = (IClassAttributeValueArrayBuilder)targetAttr;
					int ind = 0;
					foreach (IPersonnelDefinition user in personrepo.PersonnelDefinitions)
					{
						// User names are compared lower-cased on both sides, so the match ignores
						// case. Every personnel entry that matches adds a slot.
						if (user.FullDomainUserName.ToLower() == username.ToLower())
						{
							arrBuilderControl.SetCapacity(ind+1);
							arrBuilderControl.Index = ind;
							arrBuilderControl.Value = user.CreateIdentifier();
							ind++;
						}
                    }

                    IGenericItem modifiedInstance = (IGenericItem)bplan.Create();
                    ValidationException[] validationExceptions = genRepo.GenericItems.Validate(modifiedInstance, 100);
                    if (validationExceptions.Length == 0)
                    {
						genRepo.GenericItems.Replace(instance, modifiedInstance);
						genRepo.Update();
                    }
                    else
                    {
						StringBuilder strBldr = new StringBuilder();
						foreach (ValidationException valErr in validationExceptions)
						{
							strBldr.AppendLine(valErr.Message);
						}
						return strBldr.ToString();
                    }
                }
			}
			return "Sucess";
		}
		/// <summary>
		/// Removes the access class that AddControlPolicy adds: UserNames from a generic item, and
		/// ControlPolicy from anything else, which is treated as equipment. Returns the validation
		/// messages when the new version fails validation, else "Success".
		/// </summary>
		public string RemoveControlPolicy(string equipmentname)
		{
            IEquipmentRepositoryController equipmentCntl = ws.Find(typeof(IEquipmentRepositoryController)) as IEquipmentRepositoryController;
            IHierarchyController hierCntl = ws.Find(typeof(IHierarchyController)) as IHierarchyController;
            IClassRepositoryController classRepositoryController = ws.Find(typeof(IClassRepositoryController)) as IClassRepositoryController;
            IGenericRepositoryController genericRepositoryController = ws.Find(typeof(IGenericRepositoryController)) as IGenericRepositoryController;
            IPersonnelRepositoryController personnelRepositoryController = ws.Find(typeof(IPersonnelRepositoryController)) as IPersonnelRepositoryController;
            Hashtable repositories = new Hashtable();
            object repo = null;
            object collection = null;
            object repoItem = null;
            string target = equipmentname;
            DateTime now = DateTime.UtcNow;
            object result = ParseIdentifier(repositories, target, now, ref repo, ref collection, ref repoItem);
            IClassedItem item = (IClassedItem)result;
            Type type = item.RepositoryItemType;
            if (equipmentCntl != null && classRepositoryController != null && hierCntl != null && genericRepositoryController != null)
            {
                IEquipmentRepository equipmentRepo = (IEquipmentRepository)equipmentCntl.GetRepository(null) as IEquipmentRepository;
                IClassRepository classrepo = (IClassRepository)classRepositoryController.GetRepository(null) as IClassRepository;
                IHierarchyRepository hierRepo = (IHierarchyRepository)hierCntl.GetRepository(null) as IHierarchyRepository;
                IGenericRepository genRepo = (IGenericRepository)genericRepositoryController.GetRepository(null) as IGenericRepository;
                IPersonnelRepository personrepo = (IPersonnelRepository)personnelRepositoryController.GetRepository(null) as IPersonnelRepository;
                if (type.Name == "IGenericItem")
                {
                    // Resolve Generic instance 
                    IGenericItem instance = genRepo.GenericItems.Find(item.Name) as IGenericItem;
                    IGenericItemBuilder bplan = genRepo.GenericItems.ModifyAt(instance, new DateTime(2000, 1, 2, 5, 0, 0));
                    IClassDefinition classdef = classrepo.Classes.Find("UserNames") as IClassDefinition;
                    IClassValueCollection from = instance.ClassValues;
                    // The class value is deleted by class ID on a builder opened at the same fixed
                    // time AddControlPolicy uses.
                    bplan.ClassValues.Delete(classdef.ID);
                    IGenericItem modifiedInstance = (IGenericItem)bplan.Create();
                    // Validation gates the Replace and Update. On failure the messages are
                    // returned and the item is left as it was.
                    ValidationException[] validationExceptions = genRepo.GenericItems.Validate(modifiedInstance, 100);
                    if (validationExceptions.Length == 0)
                    {
                        genRepo.GenericItems.Replace(instance, modifiedInstance);
                        genRepo.Update();
                    }
                    else
                    {
                        StringBuilder strBldr = new StringBuilder();
                        foreach (ValidationException valErr in validationExceptions)
                        {
                            strBldr.AppendLine(valErr.Message);
                        }
                        return strBldr.ToString();
                    }
                }
                else
                {
                    // Resolve Equipment instance 
                    IEquipmentDefinition instance = equipmentRepo.Equipment.Find(item.Name) as IEquipmentDefinition;
                    // Every item type other than IGenericItem is looked up by name among the
                    // equipment.
                    IEquipmentDefinitionBuilder bplan = equipmentRepo.Equipment.ModifyAt(instance, new DateTime(2000, 1, 2, 5, 0, 0));
                    IClassDefinition classdef = classrepo.Classes.Find("ControlPolicy") as IClassDefinition;
                    IClassValueCollection from = instance.ClassValues;
                    bplan.ClassValues.Delete(classdef.ID);
                    IEquipmentDefinition modifiedInstance = (IEquipmentDefinition)bplan.Create();
                    ValidationException[] validationExceptions = equipmentRepo.Equipment.Validate(modifiedInstance, 100);
                    if (validationExceptions.Length == 0)
                    {
                        equipmentRepo.Equipment.Replace(instance, modifiedInstance);
                        equipmentRepo.Update();
                    }
                    else
                    {
                        StringBuilder strBldr = new StringBuilder();
                        foreach (ValidationException valErr in validationExceptions)
                        {
                            strBldr.AppendLine(valErr.Message);
                        }
                        return strBldr.ToString();
                    }
                }
            }
            return "Success";
        }
        /// <summary>
        /// Writes access classes for a user's role groups and for one equipment. EquipmentOnlyFlag
        /// skips the role part and RoleOnlyFlag skips the equipment part. Each write goes through
        /// AddControlPolicy; when it answers "On" the class already exists, so it is removed and
        /// added again to rebuild its array from current data.
        /// </summary>
        public void SetUpControlPolicies(string equipId, string username, string[] rolestoadd, bool RoleOnlyFlag, bool EquipmentOnlyFlag)
        {

            object result;
            object repo = null;
            object collection = null;
            object repoItem = null;
            Hashtable repositories = new Hashtable();
            DateTime minT = DateTime.MinValue;
            IPersonnelRepositoryController personRepo = ws.Find(typeof(IPersonnelRepositoryController)) as IPersonnelRepositoryController;
            IPersonnelRepository personnelRepo = (IPersonnelRepository)personRepo.GetRepository(null) as IPersonnelRepository;
            IGenericRepositoryController genRepo = ws.Find(typeof(IGenericRepositoryController)) as IGenericRepositoryController;
            IGenericRepository genericRepo = (IGenericRepository)genRepo.GetRepository(null) as IGenericRepository;
            IEquipmentRepositoryController euipRepo = ws.Find(typeof(IEquipmentRepositoryController)) as IEquipmentRepositoryController;
            IEquipmentRepository equipRepo = (IEquipmentRepository)euipRepo.GetRepository(null) as IEquipmentRepository;
            if (EquipmentOnlyFlag == false)
            {
                foreach (IPersonnelDefinition user in personnelRepo.PersonnelDefinitions)
                {
                    // The role part runs once for every personnel entry whose domain user name
                    // matches, ignoring case.
                    if (user.FullDomainUserName.ToLower() == username.ToLower())
                    {
                        
                        string instanceId = user.Name;
                        foreach (string role in rolestoadd)
                        {
                        // Each role name becomes the identifier "Generic.Generic." + role, for
                        // example "Generic.Generic.Operators". AddControlPolicy then writes
                        // UserNames, listing the matching user, into that generic item.
                        string removal = (AddControlPolicy("Generic.Generic."+role, rolestoadd, username));
                        if (removal == "On")
                        {
                                // Remove then add, so the Personnel array is rebuilt with the
                                // currently matching users instead of being left as it was.
                                RemoveControlPolicy("Generic.Generic."+role);
                                removal = (AddControlPolicy("Generic.Generic."+role, rolestoadd, username));
                        }
                    }
                }
            }
            }
            if (RoleOnlyFlag == false)
            {
                // The equipment identifier is parsed at DateTime.MinValue, and the match below is
                // by name against all loaded equipment.
                result = ParseIdentifier(repositories, (string)equipId, minT, ref repo, ref collection, ref repoItem);
                IEquipmentDefinition item = (IEquipmentDefinition)result;
                foreach (EquipmentDefinition equip in equipRepo.Equipment)
                {
                    if (equip.Name == item.Name)
                    {
                        // Equipment gets ControlPolicy listing the generic items named in
                        // rolestoadd, with the same remove-and-add when it already has one.
                        string removal = AddControlPolicy("Equipment.Equipment." + equip.Name, rolestoadd, "");
                        if (removal == "On")
                        {
                            RemoveControlPolicy("Equipment.Equipment." + equip.Name);
                            removal = AddControlPolicy("Equipment.Equipment." + equip.Name, rolestoadd, "");
                        }
                    }
                }

            }

        }
        /// <summary>
        /// True when username appears in the Personnel array of any generic item whose category is
        /// the system admin role group. Names are compared case-insensitively through ToLower.
        /// False when no group or member matches.
        /// </summary>
        public bool IsSystemAdmin(string username)
        {
            IPersonnelRepositoryController personRepo = (IPersonnelRepositoryController)ws.Find(typeof(IPersonnelRepositoryController));
            IGenericRepositoryController genRepo = (IGenericRepositoryController)ws.Find(typeof(IGenericRepositoryController));
            IGenericRepository genericRepo = (IGenericRepository)genRepo.GetRepository(null);
            IPersonnelRepository personnelRepo = (IPersonnelRepository)personRepo.GetRepository(null);
            bool issysAdmin = false;
            foreach (IGenericItem groups in genericRepo.GenericItems)
            {
                if (groups.ItemCategory.CategoryName == SysAdminRole)
                {
                    IClassValue listusers = groups.ClassValues.Find(Users);
                    if (listusers != null)
                    {
                        IClassAttributeValue typeAttr = listusers.ClassAttributeValues.Find(UsersAttr);
                        // The Personnel attribute value is an array of identifiers, and each
                        // InstanceID is looked up in the personnel repository.
                        foreach (object tval in (object[])typeAttr.Value)
                        {
                            IPersonnelDefinition user = (IPersonnelDefinition)personnelRepo.Find(typeof(IPersonnelDefinition), ((IdentifierID)tval).InstanceID);
                            if (user.FullDomainUserName.ToLower() == username.ToLower())
                            {
                                issysAdmin = true;
                                // Ends only the inner scan. The outer loop goes on checking other
                                // groups, but the result stays true.
                                break;
                            }
                        }
                    }
                }

            }
            return issysAdmin;
        }
        /// <summary>
        /// Decides a user's rights on one item from the item's ControlPolicy class. Hierarchy
        /// definitions, items without that policy, and policies whose RoleGroups value is not an
        /// array all give Admin. Otherwise the role groups that list the user are collected and
        /// ranked Admin over Write over Read, and a user in none of them gets None. None also comes
        /// back when the generic controller is missing or instance is null.
        /// </summary>
        public RoleGroupType ReadAccessPolicy(IClassedItem instance, string username)
        {
            RoleGroupType itemType = RoleGroupType.None;
            // Hierarchy definitions are not filtered by role groups at all.
            if (instance is IHierarchyDefinition)
            {
                itemType = RoleGroupType.Admin;
                return itemType;
            }
            IGenericRepositoryController genRepo = (IGenericRepositoryController)ws.Find(typeof(IGenericRepositoryController));
            IPersonnelRepositoryController personRepo = (IPersonnelRepositoryController)ws.Find(typeof(IPersonnelRepositoryController));
            List<IGenericItem> roleGroups = new List<IGenericItem>();
            List<IGenericItem> hasRoleGroups = new List<IGenericItem>();
            if (genRepo != null)
            {
                IGenericRepository genericRepo = (IGenericRepository)genRepo.GetRepository(null);
                IPersonnelRepository personnelRepo = (IPersonnelRepository)personRepo.GetRepository(null);
                if (instance != null)
                {
                    IClassValue control = instance.ClassValues.Find(Control);
                    // No ControlPolicy class means the item is not restricted.
                    if (control == null)
                    {
                        itemType = RoleGroupType.Admin;
                        return itemType;
                    }
                    IClassAttributeValue geareq = control.ClassAttributeValues.Find(ControlAttr);
                    object[] targetValue;
                    // A RoleGroups value that cannot be read as an object array is treated like no
                    // policy.
                    try
                    {
                        targetValue = (object[])geareq.Value;
                    }
                    catch (Exception)
                    {
                        itemType = RoleGroupType.Admin;
                        return itemType;
                    }

                    foreach (object tval in targetValue)
                    {
                        // Each entry is an identifier whose InstanceID selects the role group in
                        // the generic repository.
                        IGenericItem role = (IGenericItem)genericRepo.Find(typeof(IGenericItem), ((IdentifierID)tval).InstanceID);
                        IClassValue listusers = role.ClassValues.Find(Users);
                        // A role group without a UserNames class sets Admin here. That value is
                        // replaced by None below when the user is in no group at all.
                        if (listusers == null)
                        {
                            itemType = RoleGroupType.Admin;
                        }
                        else
                        {
                            IClassAttributeValue typeAttr = listusers.ClassAttributeValues.Find(UsersAttr);
                            object[] userValue;
                            // A Personnel value that is not an object array sets Admin and moves
                            // on to the next group.
                            try
                            {
                                userValue = (object[])typeAttr.Value;
                            }
                            catch (Exception)
                            {
                                itemType = RoleGroupType.Admin;
                                continue;
                            }
                            foreach (object uval in (object[])typeAttr.Value)
                            {
                                IPersonnelDefinition user = (IPersonnelDefinition)personnelRepo.Find(typeof(IPersonnelDefinition), ((IdentifierID)uval).InstanceID);
                                // Case-insensitive match on the domain user name. A group is added
                                // once per matching entry, and duplicates do not change the
                                // ranking.
                                if (user.FullDomainUserName.ToLower() == username.ToLower())
                                {
                                    roleGroups.Add(role);
                                }
                            }
                        }
                    }
                    // Ranking: an Admin group ends the loop, Write replaces anything but Admin,
                    // and Read replaces only None or Read. Groups with other categories leave the
                    // value as it is. Example: a user in a Write group and a Viewer group gets
                    // Write.
                    foreach (IGenericItem soloRole in roleGroups)
                    {
                        IGenericItem role = soloRole;
                        if (role.ItemCategory.CategoryName == AdminRole)
                        {
                            itemType = RoleGroupType.Admin;
                            break;
                        }
                        else if (role.ItemCategory.CategoryName == WriteRole)
                        {
                            if (itemType != RoleGroupType.Admin)
                            {
                                itemType = RoleGroupType.Write;
                            }
                        }
                        else if (role.ItemCategory.CategoryName == ViewerRole)
                        {
                            if (itemType != RoleGroupType.Admin && itemType != RoleGroupType.Write)
                            {
                                itemType = RoleGroupType.Read;
                            }
                        }
                    }
                    // The user must be named in at least one referenced group; otherwise the
                    // result is None, whatever was set above.
                    if (roleGroups.Count == 0)
                    {
                        itemType = RoleGroupType.None;
                    }

                }
            }

            return itemType;
        }

		/// <summary>
		/// Reads one item as an IItem carrying the requested value names. The item object is built
		/// first and the security check runs afterwards on the resolved object, so an unknown
		/// identifier throws even for a user who would lack access.
		/// </summary>
		public IItem Get(string instanceIdentifier, string[] valueNames, DateTime timestamp, string username = " ")
		{
			VerifyWsOpen();
			object repo = null;
			object collection = null;
			object repoItem = null;
			Item result = null;

			// MinValue stands for the current UTC time.
			if (timestamp == DateTime.MinValue)
			{
				timestamp = DateTime.UtcNow;
			}
			// Security is read before the lookup but applied only after the result has been built.
			bool authenticatedCall = CheckSecurityEnabled();
			Hashtable repos = new Hashtable();
			// Preloads the component's full repository so ParseIdentifier and FindInstance can
			// resolve against it.
			GetReadonlyRepo(repos, instanceIdentifier);
			// The parse may return an item, a value, an identity or an identifier object, and each
			// is handled below.
			object item = ParseIdentifier(repos, instanceIdentifier, timestamp, ref repo, ref collection, ref repoItem);
			if (item != null)
			{
				// When the parse yields an identifier object rather than an item, FindInstance
				// looks it up in the preloaded repositories or, failing that, in ws.
				if (item is IIdentifier)
				{
					item = FindInstance(repos, (IIdentifier)item);
				}

				if (item is IRepositoryItem)
				{
					if (item is ITimespanElement)
					{
						// The version valid at timestamp is used. When there is none, result stays
						// null, and null is returned once the security check passes.
						ITimespanElement timespan = ((ITimespanElement)item).At(timestamp);
						if (timespan != null)
						{
							result = new Item(timespan, valueNames, (IRepository)repo, (IIdentity)collection);
						}
					}
					else
					{
						result = new Item(item, valueNames, (IRepository)repo, (IIdentity)collection);

					}
				}
				else if (item is IValue)
				{
					result = new Item(item, valueNames, (IRepository)repo, (IIdentity)collection);
				}
                else if (item is IIdentity)
                {
                    // Identity objects get the Item constructor that takes the identifier text.
                    result = new Item(instanceIdentifier, (IIdentity)item, valueNames);
                }
                else {
					throw new System.ArgumentException("InstanceIdentifier did not select a Repository Item. Found '" + item.GetType().FullName + "'");
				}
			}
			else {
				throw new System.ArgumentException("Item referenced by InstanceIdentifier not found.");
			}
			// if authenticated
			if (authenticatedCall)
			{
				if (IsSystemAdmin(username))
				{
					return result;
				}
				else
				{
					RoleGroupType roleGroupType;
					// The rights check uses the resolved object, not the version picked by At. An
					// object that is not an IClassedItem fails at this cast.
					IClassedItem checkInstance = (IClassedItem)item;
					roleGroupType = ReadAccessPolicy(checkInstance, username);
					// Admin, Write or Read allows reading; None throws ArgumentException.
					if (roleGroupType == RoleGroupType.Admin || roleGroupType == RoleGroupType.Write || roleGroupType == RoleGroupType.Read)
					{
						return result;
					}
					else
					{
						throw new ArgumentException("You do not have access to this item");
					}
				}
			}
			else
			{
				return result;
			}
		}

		/// <summary>
		/// Resolves an identifier object to an item, first in the repositories already in repos and
		/// then through ws. A timespan element found through ws has its query processor repository
		/// added to repos, keyed by itself, so later lookups in the same call can use it.
		/// </summary>
		public object FindInstance(Hashtable repos, IIdentifier identifier)
        {
            object result = null;
            // With an empty table, the search goes straight to ws.
            if (repos.Count > 0) {
                Type itemType = null;
                // typed identifier queries
                if (identifier is ITypeQualifiedQuery) {
                    // A type-qualified query carries its item type directly.
                    itemType = ((ITypeQualifiedQuery)identifier).ItemType;
                }
                    // has some id objects that need to be resolved
                else if (identifier is IIdentifierID) {
                    IIdentifierID idInfo = ((IIdentifierID)identifier);
                    // this is the only way we can get the type of object from an ID query given the current state of the repositories
                    foreach (IRepository mDO in repos.Values) {
                        // The first repository's IdentifierConverter maps the component and
                        // collection IDs to a type, and the loop stops after that first value.
                        itemType = mDO.IdentifierConverter.ConvertType(idInfo.ComponentID, idInfo.CollectionID);
                        break;
                    }
                }

                if (itemType != null) {
                    foreach (IRepository brepo in repos.Values) {
                        // The first repository that can process the type does the Find. A null
                        // result falls through to the ws lookup below.
                        if (brepo.CanProcess(itemType, typeof(IRepositoryItem))) {
                            result = brepo.Find(identifier);
                            break;
                        }
                    }
                }
                else {
                    // Thrown when repos is not empty but no item type could be worked out, before
                    // ws is tried.
                    throw new System.ArgumentException("Invalid Identifier Type. '" + identifier.ToString() + "'", "");
                }
            }

            if (result == null) {
                result = ws.Find(identifier);
                if (result != null && (result is TimespanElement)) {
                    IRepository tmprepo = (IRepository)((TimespanElement)result).QueryProcessor;
                    repos.Add(tmprepo, tmprepo);
                }
            }

            return result;
        }

        /// <summary>
        /// Reads many items at one timestamp and returns an array aligned with itemValues. An entry
        /// stays null when its identifier resolves to nothing, to something that is not a
        /// repository item, or to a timespan element with no version at timestamp.
        /// </summary>
        public IItem[] GetItems(IItemValueRequest[] itemValues, DateTime timestamp) {
            object item;
            object repo = null;
            object collection = null;
            object repoItem = null;
            // One table for all requests, so each component's repository is preloaded once even
            // when many identifiers share it.
            Hashtable repos = new Hashtable();

            IItem[] result = new IItem[itemValues.Length];
            for (int i = 0; i < itemValues.Length; i++) {
                GetReadonlyRepo(repos, itemValues[i].InstanceIdentifier);
                item = ParseIdentifier(repos, itemValues[i].InstanceIdentifier, timestamp, ref repo, ref collection, ref repoItem);
                if (item != null) {
                    // Identifier objects are turned into items the same way Get does.
                    if (item is IIdentifier) {
                        item = FindInstance(repos, (IIdentifier)item);
                    }

                    if (item is IRepositoryItem) {
                        if (item is ITimespanElement) {
                            ITimespanElement timespan = ((ITimespanElement)item).At(timestamp);
                            if (timespan != null) {
                                result[i] = new Item(timespan, itemValues[i].ValueNames, (IRepository)repo, (IIdentity)collection);
                            }
                        }
                        else {
                            result[i] = new Item(item, itemValues[i].ValueNames, (IRepository)repo, (IIdentity)collection);
                        }
                    }
                }
            }

            return result;
        }

		/// <summary>
		/// Lists the items of one collection, optionally filtered by a query definition, as IItems
		/// at timestamp. With security on, items the user may not read appear as placeholder items
		/// named "No Access", so the result still shows how many versions exist at timestamp.
		/// </summary>
		public IItem[] GetList(string collectionIdentifier, IQueryDefinition query, string[] valueNames, DateTime timestamp, string username = " ")
		{
			VerifyWsOpen();
			object repo = null;
			object collection = null;
			object myObject = null;
			ArrayList resultsArray = new ArrayList();

			if (timestamp == DateTime.MinValue)
			{
				timestamp = DateTime.UtcNow;
			}
			Hashtable repos = new Hashtable();
			// Preloads the component's full repository before the collection identifier is parsed.
			GetReadonlyRepo(repos, collectionIdentifier);
			object potentialRepositoryCollection = ParseIdentifier(repos, collectionIdentifier, timestamp, ref repo, ref collection, ref myObject);
			if (potentialRepositoryCollection != null)
			{
				if (potentialRepositoryCollection is IRepositoryItemCollection)
				{
					IRepositoryItem[] items = null;
					IRepositoryItemCollection repoCollection = (IRepositoryItemCollection)potentialRepositoryCollection;
					// A null query returns every item in the collection; otherwise QueryByCriteria
					// turns the definition into a text query.
					if (query == null)
					{
						items = repoCollection.FindMultiple(Belnelia.Enterprise.Repository.Query.AllItemQuery.CreateQuery());
					}
					else
					{
						items = QueryByCriteria(query, repoCollection);
					}

					// No matches, null or empty, give an empty array rather than an exception.
					if (items != null && items.Length > 0)
					{
						Item retVal = null;

						// retVal is reset after each add, so an item skipped below, such as a
						// timespan with no version at timestamp, cannot add the previous item
						// again.
						foreach (IRepositoryItem item in items)
						{
							if (item is ITimespanElement)
							{
								ITimespanElement timespan = ((ITimespanElement)item).At(timestamp);
								if (timespan != null)
								{
									retVal = new Item(timespan, valueNames, (IRepository)repo, (IIdentity)collection);
								}
							}
							else
							{
								retVal = new Item(item, valueNames, (IRepository)repo, (IIdentity)collection);
							}

							if (retVal != null )
							{
								// The security setting and the system admin scan are repeated for
								// every item.
								if (CheckSecurityEnabled())
								{
									// give full access to system wide admins
									if (IsSystemAdmin(username))
									{
										resultsArray.Add(retVal);
										retVal = null;
									}
									else
									{
										// check items role group attribute and see if username is in any of its roles, 
										// ReadAccessPolicy returns Admin, Write, Read, or None
										IClassedItem checkInstance = (IClassedItem) item;
										// The check runs on the stored item, not on the version At
										// returned.
										RoleGroupType roleGroupType = ReadAccessPolicy(checkInstance, username);
										if (roleGroupType == RoleGroupType.Admin || roleGroupType == RoleGroupType.Write 
											|| roleGroupType == RoleGroupType.Read)
										{
											resultsArray.Add(retVal);
											retVal = null;
										}
										else
										{
											// The placeholder holds the position of a hidden item,
											// with one value whose name and data are both "No
											// Access".
											Item noAccessItem = new Item();
											noAccessItem.instanceIdentifier = "No Access";

											// set the value
											ItemValue[] itemValues = new ItemValue[1];
											itemValues[0] = new ItemValue();	
											ItemValue itemValue = itemValues[0];
											itemValue.name = "No Access";
											itemValue.dataValue = "No Access";
											noAccessItem.itemValues = itemValues;
											resultsArray.Add(noAccessItem);
											retVal = null;
										}
									}
								}
								else
								{
									resultsArray.Add(retVal);
									retVal = null;
								}
							}
						}
					}
				}
				else {
					throw new System.InvalidOperationException("Referenced Item is not a Repository Item Collection. '" + collectionIdentifier + "'");
				}
			}
			else {
				throw new System.InvalidOperationException("Collection Not Found. '" + collectionIdentifier + "'");
			}

			// ToArray(typeof(Item)) needs every element to be an Item, and the placeholders are
			// Items too.
			Item[] itemsArray = (Item[])resultsArray.ToArray(typeof(Item));
			return (IItem[])itemsArray;
		}

        /// <summary>
        /// Describes the properties a new item of the collection would have, taken from the
        /// reflected properties of a fresh builder. Only "Name" is marked required for add, and no
        /// property is marked dynamic. Returns null when the identifier gives no collection or the
        /// builder reports no properties.
        /// </summary>
        IItemDescription IS95Services.DescribeItem(string collectionIdentifier) {
            VerifyWsOpen();
            ItemDescription result = null;
            DateTime t = DateTime.UtcNow;
            IdentifierInfo iInfo = new IdentifierInfo(ws, collectionIdentifier, t);
            if (iInfo == null) {
                return null;
            }
            IRepositoryItemCollection collection = iInfo.GetCollection;
            if (collection == null) {
                return null;
            }
            // A builder is created only to read its reflected properties; nothing is built or
            // added.
            IRepositoryItemBuilder builder = collection.CreateBuilder();
            IReflectedItemBuilder reflectionBuilder = (IReflectedItemBuilder)builder;
            IReflectedProperty[] properties = reflectionBuilder.ReflectedProperties((string[])null);
            if ((properties != null) && (properties.Length > 0)) {
                ItemValueDescription[] pDefs = new ItemValueDescription[properties.Length];
                int i = 0;
                foreach (IReflectedProperty prop in properties) {
                    pDefs[i] = new ItemValueDescription();
                    pDefs[i].Name = prop.PropertyName;
                    pDefs[i].DataType = prop.PropertyType;
                    pDefs[i].IsDynamic = false;
                    if (prop.PropertyName == "Name") {
                        pDefs[i].RequiredForAdd = true;
                    }
                    else {
                        pDefs[i].RequiredForAdd = false;
                    }
                    i++;
                }

                // The collection identifier has the form {componentID,collectionID,0}. For
                // example, component 7 and collection 2 give "{7,2,0}".
                StringBuilder cid = new StringBuilder();
                cid.Append("{");
                cid.AppendFormat("{0},{1},0", iInfo.GetComponent.ID, collection.ID);
                cid.Append("}");

                result = new ItemDescription(cid.ToString(), pDefs);
            }

            return result;
        }

        /// <summary>
        /// Turns an optional data source query into a table of matching data sources keyed by ID. A
        /// null query gives null, which AddClassAttributeValue reads as no filter. A query with no
        /// matches gives an empty table, which filters out every dynamic value.
        /// </summary>
        protected Hashtable GetDataSourceList(IDynamicDataRepository dynDataRepo, IQueryDefinition dataSourceQuery) {
            Hashtable dataSourceList = null;

            // No Data Source filter, return null
            if (dataSourceQuery != null) {
                dataSourceList = new Hashtable();
                // The text query is restricted to dynamic data source definitions.
                ITextQuery textQuery = new TextQuery(new Type[] {typeof(IDynamicDataSourceDefinition)}, dataSourceQuery);
                IRepositoryItem[] dataSources = dynDataRepo.FindMultiple(textQuery);
                if (dataSources != null) {
                    foreach (IRepositoryItem dataSource in dataSources) {
                        // Keys are data source IDs, matched later against each dynamic
                        // definition's DynamicDataSourceDefinitionID.
                        dataSourceList.Add(dataSource.ID, dataSource);
                    }
                }
            }

            return dataSourceList;
        }

        /// <summary>
        /// Adds the attribute path after the class name to an existing selection. Example: ["Pump",
        /// "Flow", "Rate"], split from "Pump.Flow.Rate", adds "Flow.Rate"; a bare class name adds
        /// nothing.
        /// </summary>
        protected void UpdateSelectedClassValues(SelectedClassValues selectedClassValues, string[] names) {
            if (names.Length > 1) // "a.b.c"
            {
                string cap = "";
                string attributePath = "";
                for (int i = 1; i < names.Length; i++) // start with 'b'
                {
                    attributePath += cap + names[i];
                    cap = ".";
                }

                selectedClassValues.AddClassAttributeValue(attributePath);
            }

            return;
        }

        /// <summary>
        /// Same path building as UpdateSelectedClassValues, but it starts a new selection for the
        /// class. A bare class name gives a selection with no attribute paths, which
        /// GetDynamicDefinitionValue reads as all attributes.
        /// </summary>
        protected SelectedClassValues CreateSelectedClassValueObj(IClassDefinition classDef, string[] names) {
            SelectedClassValues selectedClassValues = new SelectedClassValues(classDef);

            if (names.Length > 1) // "a.b.c"
            {
                string cap = "";
                string attributePath = "";
                for (int i = 1; i < names.Length; i++) // start with 'b'
                {
                    attributePath += cap + names[i];
                    cap = ".";
                }

                selectedClassValues.AddClassAttributeValue(attributePath);
            }

            return selectedClassValues;
        }

        /// <summary>
        /// Fills classDefList, keyed by class ID, with the classes that hold dynamic data and the
        /// attribute paths asked for. Each name is "Class" or "Class.attr.path", and the class part
        /// may contain * or ? to match several classes. Names that hit the same class merge:
        /// "Pump.Flow" and "Pump.Temp" give one entry for Pump with paths Flow and Temp. With no
        /// names, every class with dynamic data is added unfiltered.
        /// </summary>
        protected void GetClassDefinitions(string[] classNames, Hashtable classDefList) {
            SelectedClassValues selectedClassValues;
            char[] dotSplit = {
                '.',
            };
            char[] maskChar = {
                '*',
                '?'
            };
            string[] names;
            int indx;
            IClassRepositoryController classRepoController = (IClassRepositoryController)ws.Find(typeof(IClassRepositoryController));
            // The class repository is loaded with the all-item query so mask matching can see
            // every class.
            IClassRepository classRepo = (IClassRepository)classRepoController.GetRepository(allItemQuery);

            if (classNames != null && classNames.Length > 0) {
                // Process each Class name.
                foreach (string name in classNames) {
                    names = name.Split(dotSplit);
                    if (names.Length > 0) {
                        // A * or ? in the class part switches to matching every class name against
                        // the mask.
                        indx = names[0].IndexOfAny(maskChar);
                        if (indx >= 0) // Found it, need to do a mask comparison
                        {
                            IClassDefinition classDef;
                            foreach (IClassDefinition candidate in classRepo.Classes) {
                                classDef = candidate;
                                // Classes that match the mask but hold no dynamic data are skipped
                                // silently, as are such unmasked classes below.
                                if (ReflectedPropertyEqualsQuery.StringMatchesMask(classDef.Name, names[0]) == true) {
                                    // Only add Classes that contain Dynamic Data
                                    if (classDef.ContainsDynamicData() == true) {
                                        // An existing entry for the class gets the new attribute
                                        // path added instead of being replaced.
                                        selectedClassValues = (SelectedClassValues)classDefList[classDef.ID];
                                        if (selectedClassValues == null) {
                                            selectedClassValues = CreateSelectedClassValueObj(classDef, names);
                                            if (selectedClassValues != null) {
                                                classDefList.Add(classDef.ID, selectedClassValues);
                                            }
                                        }
                                        else {
                                            UpdateSelectedClassValues(selectedClassValues, names);
                                        }
                                    }
                                } // End Class Mask Check
                            }
                        }
                        else // not masked, just get the Class Definition
                        {
                            // An unmasked class name must exist; a missing one is logged at info
                            // level and thrown.
                            IClassDefinition classDef = (IClassDefinition)classRepo.Classes.Find(names[0]);
                            if (classDef != null) {
                                if (classDef.ContainsDynamicData() == true) {
                                    selectedClassValues = (SelectedClassValues)classDefList[classDef.ID];
                                    if (selectedClassValues == null) {
                                        selectedClassValues = CreateSelectedClassValueObj(classDef, names);
                                        if (selectedClassValues != null) {
                                            classDefList.Add(classDef.ID, selectedClassValues);
                                        }
                                    }
                                    else {
                                        UpdateSelectedClassValues(selectedClassValues, names);
                                    }
                                }
                            }
                            else {
                                throw diagnosticLog.Throwing(Level.Info, string.Empty, "GetClassDefinitons", new System.InvalidOperationException("Class Definition: '" + name + "' not found."));
                            }
                        }
                    }
                    else {
                        throw diagnosticLog.Throwing(Level.Info, string.Empty, "GetClassDefinitons", new System.InvalidOperationException("Class Definition: '" + name + "' not found."));
                    }
                }
            }
            else {
                foreach (IClassDefinition classDef in classRepo.Classes) {
                    if (classDef.ContainsDynamicData() == true) {
                        classDefList.Add(classDef.ID, new SelectedClassValues(classDef));
                    }
                }
            }
        }


#region extraMethods
        /// <summary>
        /// Adds the dynamic data attribute values found in one class attribute value to
        /// dynamicDataList, recursing into nested class values. For a dynamic definition attribute,
        /// each definition that passes the data source filter becomes a DynamicDataAttributeValue
        /// with identifier instance@path for a single value or instance@path[index] for an array.
        /// With security on, a value the user may not read is added as null, keeping its place.
        /// </summary>
        private void AddClassAttributeValue(IDynamicDataRepository dynDataRepo, IClassedItem item, IClassAttributeValue caValue, string instanceIdentifier, Hashtable dataSourceList, ArrayList dynamicDataList, string username = " ") {
            bool securityEnabled = CheckSecurityEnabled();

            IClassAttributeDefinition classAttrDef = caValue.ClassAttributeDefinition;
            // the value type is a ClassDefinition (or subclass), check its Attributes
            if (classAttrDef.ValueType == typeof(IClassDefinition)) {
                // Nested class values are walked only when the attribute references a class that
                // itself contains dynamic data; otherwise the attribute is ignored.
                if (classAttrDef.ReferencedClassID != 0) {
                    IClassDefinition refClassDef = classAttrDef.ReferencedClass;
                    if (refClassDef != null) {
                        // Could be its my value is a Dynamic Data Attribute OR one of the child attributes is
                        if (refClassDef.ContainsDynamicData() == true) {
                            // Array/Empty-Def/Single
                            IClassValue[] valueList = null;
                            object valueElement = caValue.Value;
                            // The nested value may be an array of class values or a single class
                            // value. An empty array leaves valueList null.
                            if (valueElement is object[]) {
                                object[] valueArrayList = valueElement as object[];
                                if (valueArrayList.Length > 0) {
                                    valueList = new IClassValue[valueArrayList.Length];
                                    for (int i = 0; i < valueList.Length; i++) {
                                        valueList[i] = valueArrayList[i] as IClassValue;
                                    }
                                }
                            }
                            else if (valueElement is IClassValue) // Happens when one ClassValue is an Attribute of Another
                            {
                                valueList = new IClassValue[] {
                                    (IClassValue)valueElement
                                };
                            }

                            if (valueList != null) {
                                foreach (IClassValue value in valueList) {
                                    // Each child attribute of each nested class value is handled
                                    // by this same method, with the same owning item and instance
                                    // identifier.
                                    foreach (IClassAttributeValue childAttr in value) {
                                        AddClassAttributeValue(dynDataRepo, item, childAttr, instanceIdentifier, dataSourceList, dynamicDataList, username);
                                    }
                                }

                                return;
                            }
                        }
                    }
                }
            }
            else if (typeof(IDynamicDefinition).IsAssignableFrom(classAttrDef.ValueType)) {
                bool addIt;
                object mwvalue = caValue.Value;
                if (mwvalue != null) {
                    // An array value produces one entry per non-null definition.
                    if (mwvalue is Array) {
                        int ind = 0;
                        foreach (object elem in (Array)mwvalue) // I know its a DynamicDefinition
                        {
                            if (elem != null) {
                                IDynamicDefinition dynDef = (IDynamicDefinition)elem;
                                addIt = false;
                                // With a data source table, only definitions whose source ID is a
                                // key pass. A null table passes everything.
                                if (dataSourceList != null) {
                                    if (dataSourceList.Contains(dynDef.DynamicDataSourceDefinitionID) == true) {
                                        addIt = true;
                                    }
                                }
                                else {
                                    addIt = true;
                                }

                                if (addIt == true) {
                                    StringBuilder id = new StringBuilder();
                                    // Example: instance "E.E.Pump1" with attribute path "Flow" and
                                    // the definition at index 2 gives "E.E.Pump1@Flow[2]".
                                    id.AppendFormat("{0}@{1}[{2}]", instanceIdentifier, caValue.Path, ind);
                                    // The value reference is looked up by definition in the
                                    // dynamic data repository.
                                    IDynamicValueReference dynamicValueRef = (IDynamicValueReference)dynDataRepo.DynamicValueReferences.Find(dynDef);
                                    DynamicDataAttributeValue newDDAV = new DynamicDataAttributeValue(id.ToString(), (IRepositoryItem)item, caValue, dynamicValueRef);
                                    // Rights are checked against the item that owns the attribute,
                                    // and Read is enough to see the value.
                                    if (securityEnabled) {
                                        // check the role groups of the item that contains the affected attribute
                                        if (IsSystemAdmin(username)) {
                                            dynamicDataList.Add(newDDAV);
                                        }
                                        else {
                                            RoleGroupType groupType = ReadAccessPolicy(item, username);
                                            if (groupType == RoleGroupType.Admin || groupType == RoleGroupType.Write || groupType == RoleGroupType.Read) {
                                                dynamicDataList.Add(newDDAV);
                                            }
                                            else {
                                                // hide this value
                                                dynamicDataList.Add(null);
                                            }
                                        }
                                    }
                                        // no security check
                                    else {
                                        dynamicDataList.Add(newDDAV);
                                    }
                                }

                            } // not null
                            // Counted outside the null check, so array positions are kept: [d0,
                            // null, d2] gives the suffixes [0] and [2].
                            ind++;
                        }
                    }
                    else {
                        IDynamicDefinition dynDef = (IDynamicDefinition)mwvalue;
                        // Check if we were asked for a specific Definition
                        addIt = false;
                        if (dataSourceList != null) {
                            if (dataSourceList.Contains(dynDef.DynamicDataSourceDefinitionID) == true) {
                                addIt = true;
                            }
                        }
                        else {
                            addIt = true;
                        }

                        if (addIt == true) {
                            StringBuilder id = new StringBuilder();
                            // A single definition gives instance@path with no index.
                            id.AppendFormat("{0}@{1}", instanceIdentifier, caValue.Path);
                            IDynamicValueReference dynamicValueRef = 
                                (IDynamicValueReference)dynDataRepo.DynamicValueReferences.Find(dynDef);
                            DynamicDataAttributeValue newDDAV = new DynamicDataAttributeValue(id.ToString(), (IRepositoryItem)item, caValue, dynamicValueRef);
                            if (securityEnabled) {
                                // check the role groups of the item that contains the affected attribute
                                if (IsSystemAdmin(username)) {
                                    dynamicDataList.Add(newDDAV);
                                }
                                else {
                                    RoleGroupType groupType = ReadAccessPolicy(item, username);
                                    if (groupType == RoleGroupType.Admin || groupType == RoleGroupType.Write || groupType == RoleGroupType.Read) {
                                        dynamicDataList.Add(newDDAV);
                                    }
                                    else {
                                        // hide this value
                                        dynamicDataList.Add(null);
                                    }
                                }
                            }
                                // No Security
                            else {
                                dynamicDataList.Add(newDDAV);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Collects dynamic data for one item and one selected class. With attribute paths
        /// selected, only those paths are read through ClassValueFilter, and only direct dynamic
        /// definition values are taken. Without paths, every attribute of the item's value for the
        /// class is walked, nested class values included.
        /// </summary>
        private void GetDynamicDefinitionValue(IDynamicDataRepository dynDataRepo, string instanceIdentifier, IClassedItem item,
                SelectedClassValues selectedClassValues, Hashtable dataSourceList, ArrayList dynamicDataList, string username = " ") {
            if (item != null) {
                string[] attributeList = selectedClassValues.ClassAttributeValues;
                if (attributeList.Length != 0) {
                    // Only fetch base class and specified attributes
                    foreach (string attrFilter in attributeList) {
                        object[] classValues = item.ClassValueFilter(attrFilter);
                        if ((classValues != null) && (classValues.Length != 0)) {
                            foreach (IClassAttributeValue attrValue in classValues) {
                                if (typeof(IDynamicDefinition).IsAssignableFrom(attrValue.ClassAttributeDefinition.ValueType)) {
                                    object mwValue = attrValue.Value;
                                    // In the filtered branch, values that are null or are class
                                    // values are not handed on, so nested walking happens only
                                    // when no paths were selected.
                                    if ((mwValue != null) && !(mwValue is IClassValue)) {
                                        AddClassAttributeValue(dynDataRepo, item, attrValue, instanceIdentifier, dataSourceList, dynamicDataList, username);
                                    }
                                }
                            }
                        }
                    }

                    return;
                }
                else {
                    // The class value is looked up by class ID, after the caller checked
                    // SupportsClass.
                    IClassValue classValue = item.ClassValues.Find(selectedClassValues.ClassDefinition.ID);
                    foreach (IClassAttributeValue attrValue in classValue) {
                        AddClassAttributeValue(dynDataRepo, item, attrValue, instanceIdentifier, dataSourceList, dynamicDataList, username);
                    }
                }
            }
        }

        /// <summary>
        /// Runs GetDynamicDefinitionValue for every selected class the item supports, in the
        /// table's enumeration order.
        /// </summary>
        private void GetDynamicDefinitionValues(IDynamicDataRepository dynDataRepo, string instanceIdentifier, IClassedItem item, Hashtable classDefList, Hashtable dataSourceList, ArrayList dynamicDataList, string username = " ") {
            if (item != null) {
                SelectedClassValues selectedClassValues;
                foreach (object definition in classDefList.Values) {
                    selectedClassValues = (SelectedClassValues)definition;
                    if (item.SupportsClass(selectedClassValues.ClassDefinition.ID)) {
                        GetDynamicDefinitionValue(dynDataRepo, instanceIdentifier, item, selectedClassValues, dataSourceList, dynamicDataList, username);
                    }
                }
            }
        }

        /// <summary>
        /// Evaluates the instance query at timestamp over the selected items and gathers dynamic
        /// data for each classed item. Timespan items use their version at timestamp and are
        /// skipped when none exists. Nothing runs when no classes were selected.
        /// </summary>
        private void BuildDynamicDataDefinitionList(IDynamicDataRepository dynDataRepo, SelectedItems selectedItems, IQueryDefinition instanceQuery, Hashtable classDefList, Hashtable dataSourceList, ArrayList dynamicDataList, DateTime timestamp, string username = " ") {
            if (classDefList.Count > 0) {
                SelectedItem[] items = selectedItems.GetSelectedItems(instanceQuery, timestamp);
                IRepositoryItem item;
                foreach (SelectedItem currItem in items) {
                    if (currItem.Item is IClassedItem) // only classed items
                    {
                        if (currItem.Item is ITimespanElement) {
                            item = ((ITimespanElement)currItem.Item).At(timestamp);
                        }
                        else {
                            item = currItem.Item;
                        }

                        if (item != null) {
                            GetDynamicDefinitionValues(dynDataRepo, currItem.InstanceIdentifier, (IClassedItem)item, classDefList, dataSourceList, dynamicDataList, username);
                        }
                    }
                }
            }
        }
#endregion

        /// <summary>
        /// Finds the dynamic data attribute values on the given items, limited to the named classes
        /// and to the data sources matched by dataSourceQuery. The result may hold null entries
        /// where security hid a value. Throws a logged InvalidOperationException when the workspace
        /// has no dynamic data controller.
        /// </summary>
        public IDynamicDataAttributeValue[] FindDynamicDefinitions(string[] identifiers, string[] classNames,
             IQueryDefinition instanceQuery, IQueryDefinition dataSourceQuery, DateTime timestamp, string username = " ")
        {
            ArrayList dynamicDataList = new ArrayList();
            Hashtable dataSourceList = null;
            Hashtable classDefinitionList = new Hashtable();
            IDynamicDataRepositoryController ddrc = (IDynamicDataRepositoryController)ws.Find(typeof(IDynamicDataRepositoryController));
            if (ddrc != null) {
                IDynamicDataRepository dynDataRepo = (IDynamicDataRepository)ddrc.GetRepository(allItemQuery);

                // The selection starts from the given identifiers; the instance query is applied
                // later, in BuildDynamicDataDefinitionList.
                SelectedItems selectedItems = new SelectedItems(ws);
                selectedItems.AddIdentifiers(identifiers);

                // The data source filter and the class list must be ready before items are walked,
                // since both are read for every attribute.
                dataSourceList = GetDataSourceList(dynDataRepo, dataSourceQuery);
                GetClassDefinitions(classNames, classDefinitionList);
                BuildDynamicDataDefinitionList(dynDataRepo, selectedItems, instanceQuery, classDefinitionList, dataSourceList, dynamicDataList, timestamp, username);

                // CopyTo into a DynamicDataAttributeValue array requires every non-null element to
                // be that concrete type.
                DynamicDataAttributeValue[] value = new DynamicDataAttributeValue[dynamicDataList.Count];
                dynamicDataList.CopyTo(value, 0);
                IDynamicDataAttributeValue[] x = value;
                return (x);
            }
            else {
                throw diagnosticLog.Throwing(Level.Info, string.Empty, "FindDynamicDefinitions", new InvalidOperationException("DynamicData component not found. Is it configured in the Workspace?"));
            }
        }

        /// <summary>
        /// Resolves each identifier to a dynamic definition and returns its value reference and
        /// owning item, after a rights check, as a DynamicDataAttributeValue. Problems become
        /// entries carrying a message rather than exceptions. An identifier whose definition has no
        /// value reference gets no entry at all, so the result can be shorter than the input.
        /// </summary>
        public IDynamicDataAttributeValue[] GetDynamicDefinitions(string[] dynamicDataIdentifiers, DateTime timestamp, string username = " ") {
            object repo = null;
            object collection = null;
            object repositoryItem = null;
            object repoItem = null;
            ArrayList resultSet = new ArrayList();
            Hashtable repositories = new Hashtable();
            // Parsing the dynamic data source collection fills repo with the dynamic data
            // repository. A null repo means the component is absent, and the method throws.
            ParseIdentifier(repositories, "DynamicData.DynamicDataSource", timestamp, ref repo, ref collection, ref repoItem);
            if (repo != null) {
                foreach (string id in dynamicDataIdentifiers) {
                    // repositoryItem takes the repository slot so repo keeps the dynamic data
                    // repository. repoItem receives the item that owns the attribute, used for the
                    // rights check and as the owner in the result.
                    object item = ParseIdentifier(repositories, id, timestamp, ref repositoryItem, ref collection, ref repoItem);
                    if (item != null) {
                        if (item is IDynamicDefinition) {
                            IDynamicDefinition dynamicDefinition = (IDynamicDefinition)item;

                            // Get the Dynamic Value Reference for this Dynamic Definition, if it doesn't exist it isn't linked
                            IDynamicValueReference dynRef = (IDynamicValueReference)((IRepository)repo).Find(dynamicDefinition);

                            if (dynRef != null) {
                                // With security on, non-admins need Admin, Write or Read on the
                                // owning item. A denied identifier gets an entry with a "no
                                // access" message naming the item.
                                if (CheckSecurityEnabled()) {
                                    if (IsSystemAdmin(username)) {
                                        resultSet.Add(new DynamicDataAttributeValue(id, (IRepositoryItem)repoItem, (IClassAttributeValue)null, dynRef));
                                    }
                                    else {
                                        IClassedItem checkInstance = (IClassedItem)repoItem;
                                        RoleGroupType roleGroupType = ReadAccessPolicy(checkInstance, username);
                                        if (roleGroupType == RoleGroupType.Admin || roleGroupType == RoleGroupType.Write || roleGroupType == RoleGroupType.Read) {
                                            resultSet.Add(new DynamicDataAttributeValue(id, (IRepositoryItem)repoItem, (IClassAttributeValue)null, dynRef));
                                        }
                                        else {
                                            StringBuilder tagName = new StringBuilder();
                                            tagName.AppendFormat("no access to item. '{0}'", checkInstance.Name);
                                            resultSet.Add(new DynamicDataAttributeValue(id, tagName.ToString()));
                                        }
                                    }
                                }
                                else {
                                    resultSet.Add(new DynamicDataAttributeValue(id, (IRepositoryItem)repoItem, (IClassAttributeValue)null, dynRef));
                                }
                            }
                        }
                        else {
                            // report the identifier type was not valid
                            StringBuilder info = new StringBuilder();
                            info.AppendFormat("DynamicDataIdentifier did not reference a ClassAttributeValue with a value type of DynamicDefinition. '{0}' -- Type: '{1}'", id, item.GetType().FullName);
                            resultSet.Add(new DynamicDataAttributeValue(id, info.ToString()));
                        }
                    }
                    else {
                        StringBuilder info = new StringBuilder();
                        // repoItem separates an identifier whose item was not found from one whose
                        // item exists but has no data at that path.
                        if (repoItem == null) {
                            info.AppendFormat("Repository Item referenced by the DynamicDataIdentifier was not found. '{0}'.", id);
                        }
                        else {
                            info.AppendFormat("The Repository Item was found but no data was found for the DynamicDataIdentifier. '{0}'.", id);
                        }
                        resultSet.Add(new DynamicDataAttributeValue(id, info.ToString()));
                    }
                } // foreach identifier
            }
            else {
                throw diagnosticLog.Throwing(Level.Info, string.Empty, "GetDynamicDefinitions", new System.InvalidOperationException("DynamicData component not found. May not be configured in the Workspace."));
            }

            return (IDynamicDataAttributeValue[])resultSet.ToArray(typeof(DynamicDataAttributeValue));
        }

        /// <summary>
        /// Reads the current or timed value of each dynamic data identifier through a temporary
        /// data definition collection and returns an array aligned with dynamicDataIdentifiers.
        /// Each slot holds a value, or a ServicesDynamicValue with a message: the creation error,
        /// "Access denied", the definition's own error, or "No value read".
        /// </summary>
        public IDynamicValue[] GetDynamicValueForIdentifiers(string[] dynamicDataIdentifiers, bool stepped,
                                                             DateTime timestamp, string username = " ") {
            IDynamicValue[] resultSet = new IDynamicValue[dynamicDataIdentifiers.Length];

            IDataDefinitionAdmin dataDefinitionAdmin = (IDataDefinitionAdmin)(ws.Find(typeof(IDataDefinitionAdmin)));
            if (dataDefinitionAdmin != null) {
                // The collection is created under the name "DynamicValues" and disposed by the
                // using block at the end.
                string dataCollectionIdentifier = "DynamicValues";
                string dataInterpreterIdentifier = "";

                using (IDataDefinitionCollection collection = dataDefinitionAdmin.Create(dataCollectionIdentifier, dataInterpreterIdentifier))
                {
                    if (collection != null) {
                        // Cleared first, so definitions and cached values from an earlier request
                        // do not mix into this one.
                        collection.Clear();
                        collection.ClearDataCache();

                        // MinValue asks for current values; any other timestamp reads the value at
                        // that time, stepped or not as requested.
                        collection.DataValueQuery = ((timestamp != DateTime.MinValue)
                                                 ? (IDataValueQuery)new ValueAtQuery(timestamp, stepped)
                                                 : (IDataValueQuery)new CurrentValueQuery());

                        IDataDefinitionBulkBuilder bulkEntry = collection.CreateBulkBuilder();
                        IDataDefinitionBuilder builder = collection.CreateBuilder();

                        int recordIndex = 0;
                        bool securityEnabled = CheckSecurityEnabled();
                        // dataDefList and securedDataDefList each gain exactly one entry per
                        // identifier, even on failure, so index i in both lists and in resultSet
                        // refers to the same identifier.
                        ArrayList dataDefList = new ArrayList();
                        ArrayList securedDataDefList = new ArrayList();
                        IDataDefinition dataDefinition = null;

                        foreach (string ddiStr in dynamicDataIdentifiers) {
                            builder.Clear();
                            // An escaped quote \" in the identifier is turned into a plain quote
                            // before it becomes the definition name; for example Tag\"1 becomes
                            // Tag"1.
                            builder.Name = ddiStr.Replace(@"\""", @"""");
                            dataDefinition = null;

                            try {
                                dataDefinition = (IDataDefinition)builder.Create();
                                Hashtable repositories = new Hashtable();
                                object repoItem = null;
                                object repo = null;
                                object collection1 = null;
                                if (securityEnabled) {
                                    if (IsSystemAdmin(username)) {
                                        // give full access to system wide admins
                                        securedDataDefList.Add(dataDefinition);
                                        dataDefList.Add(dataDefinition);
                                        collection.Add(dataDefinition);
                                    }
                                    else {
                                        string dynamicDataDefinitionIdentifier = dataDefinition.RepositoryItemIdentifier.ToString();
                                        GetReadonlyRepo(repositories, dynamicDataDefinitionIdentifier);
                                        // The owning item is resolved at timestamp from the
                                        // definition's repository item identifier, after its
                                        // component's repository is preloaded.
                                        object item = ParseIdentifier(repositories, dynamicDataDefinitionIdentifier, timestamp, ref repo, ref collection1, ref repoItem);
                                        IClassedItem checkInstance = (IClassedItem)item;

                                        // check the role memberships of the instance
                                        RoleGroupType roleGroupType = ReadAccessPolicy(checkInstance, username);
                                        if (roleGroupType == RoleGroupType.Admin || roleGroupType == RoleGroupType.Write || roleGroupType == RoleGroupType.Read) {
                                            securedDataDefList.Add(item);
                                            dataDefList.Add(dataDefinition);
                                            collection.Add(dataDefinition);
                                        }
                                        else {
                                            // do not read the value, hide the existing value from the user
                                            collection.Add(dataDefinition);
                                            // A denied definition is still requested so the list
                                            // positions stay aligned, but its null marker turns
                                            // the result into "Access denied".
                                            dataDefList.Add(dataDefinition);
                                            securedDataDefList.Add(null);
                                        }
                                    }
                                }
                                else {
                                    // Without security the null marker is stored too, but it is
                                    // only read when securityEnabled is true.
                                    dataDefList.Add(dataDefinition);
                                    securedDataDefList.Add(null);
                                    collection.Add(dataDefinition);
                                }
                            }
                            catch (Exception ex) {
                                // The exception takes the definition's place, so the second pass
                                // can report it at the right index.
                                dataDefList.Add(ex);
                                securedDataDefList.Add(null);
                            }
                            recordIndex++;


                        } //foreach di in dynamicDataIdentifiers

                        // One request reads all definitions together.
                        IDataValueCollection dataValues = collection.Request();

                        recordIndex = 0;
                        foreach (object obj in dataDefList) {
                            IDataDefinition definition = null;
                            if (obj is Exception) {
                                Exception ex = (Exception)obj;
                                string message = ex.Message;
                                if (ex.InnerException != null) {
                                    message = message + " " + ex.InnerException.Message;
                                }
                                // The message joins the exception message with its direct inner
                                // exception's message, if there is one.
                                resultSet[recordIndex] = new ServicesDynamicValue(message);
                            }
                            else {
                                definition = obj as IDataDefinition;

                                if (definition!=null) {

                                    // a secured value without access, or a definition reporting 'access denied', is hidden from the caller
                                    if ((securityEnabled && securedDataDefList[recordIndex] == null) || (!string.IsNullOrEmpty(definition.ErrorMessage) && definition.ErrorMessage.ToLower().Contains("access denied"))) {
                                        resultSet[recordIndex] = new ServicesDynamicValue("Access denied");
                                    }
                                    else {
                                        // A definition that passes the access test but returned no
                                        // value reports its own error text when it has one, else
                                        // "No value read".
                                        IDataValue foundValue = null;
                                        if (dataValues != null) {
                                            foundValue = dataValues.Find(definition);
                                        }
                                        if (foundValue != null) {
                                            resultSet[recordIndex] = new ServicesDynamicValue(foundValue);
                                        }
                                        else if (!string.IsNullOrEmpty(definition.ErrorMessage)) {
                                            resultSet[recordIndex] = new ServicesDynamicValue(definition.ErrorMessage);
                                        }
                                        else {
                                            resultSet[recordIndex] = new ServicesDynamicValue("No value read");
                                        }

                                    }
                                }
                                else {
                                    resultSet[recordIndex] = new ServicesDynamicValue("Definition doesn't exist");
                                }
                            }

                            recordIndex++;

                        }
                    }
                }
            }
            else {
                throw diagnosticLog.Throwing(Level.Error, string.Empty, "GetDynamicValueForIdentifiers", new InvalidOperationException("DataDefinitionAdmin component not found. The DynamicData component may not be configured in the Workspace."));
            }

            return resultSet;
        }

        /// <summary>
        /// Fills a dynamic definition builder from an attribute value's field names and values.
        /// Each non-empty value becomes an element named by the lower-cased field name inside
        /// &lt;tag&gt;…&lt;/tag&gt;, and the DataType field sets the value type. Returns false with
        /// a message when no value type was set. Example: names [Server, DataType] and values [S1,
        /// Double] give
        /// &lt;tag&gt;&lt;server&gt;S1&lt;/server&gt;&lt;datatype&gt;Double&lt;/datatype&gt;&lt;/tag&gt;
        /// and type Double.
        /// </summary>
        public bool SetDynamicDefBuilder(IDynamicDefinitionBuilder dynamicDefBuilder, IDynamicDataAttributeValue ddav, ref string errorMsg)
        {
            string typeStr;
            bool retVal = true;

            StringBuilder strBldr = new StringBuilder();
            strBldr.AppendFormat("<tag>", new object[0]);
            // Names and values pair up by index. When their lengths differ, no field is read and
            // the reference string is just <tag></tag>.
            if (ddav.DataFieldNames.Length == ddav.DataFieldValues.Length)
            {
                for (int i = 0; i < ddav.DataFieldNames.Length; i++)
                {
                    // Fields with null or empty values are left out of the reference string, but
                    // the datatype test below still runs for them.
                    if ((ddav.DataFieldValues[i] != null) && (ddav.DataFieldValues[i].Length > 0))
                    {
                        strBldr.AppendFormat("<{0}>{1}</{0}>", ddav.DataFieldNames[i].ToLower(), ddav.DataFieldValues[i]);
                    }

                    if (string.Compare("datatype", ddav.DataFieldNames[i], true) == 0)
                    {
                        typeStr = ddav.DataFieldValues[i].ToLower(CultureInfo.InvariantCulture);
                        // Substring tests run in this order: "double", then "string", then "int";
                        // any other text leaves the value type unset. Example: "Int32" lower-cases
                        // to "int32" and becomes Int32.
                        if (typeStr.IndexOf("double") >= 0)
                        {
                            dynamicDefBuilder.ValueType = typeof(System.Double);
                        }
                        else if (typeStr.IndexOf("string") >= 0)
                        {
                            dynamicDefBuilder.ValueType = typeof(string);
                        }
                        else if (typeStr.IndexOf("int") >= 0)
                        {
                            dynamicDefBuilder.ValueType = typeof(System.Int32);
                        }
                    }
                }
            }
            strBldr.AppendFormat("</tag>", new object[0]);
            dynamicDefBuilder.DataReferenceString = strBldr.ToString();
            if (dynamicDefBuilder.ValueType == null)
            {
                errorMsg = "DataFieldName 'DataType' not defined.";
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Builds the data definitions for a batch of attribute values into a "DynamicValues"
        /// collection. Successful definitions go into ddList in input order. A failure writes a
        /// message into dvList at the input's index and adds nothing to ddList, which
        /// ReadDynamicValues relies on to put values back in place.
        /// </summary>
        public IDataDefinitionCollection BuildDataDefinitionCollection(IDynamicDataAttributeValue[] dynamicDataAttributeValues,
            DateTime timestamp, ArrayList ddList, IDynamicValue[] dvList) {
            IDataDefinitionCollection bulkEntry = null;
            IDataDefinitionAdmin dataDefinitionAdmin = (IDataDefinitionAdmin)(ws.Find(typeof(IDataDefinitionAdmin)));
            if (dataDefinitionAdmin != null) {
                string dataCollectionIdentifier = "DynamicValues";
                bulkEntry = dataDefinitionAdmin.Create(dataCollectionIdentifier, "");
                if (bulkEntry != null) {
                    try {
                        bulkEntry.Clear();
                        bulkEntry.ClearDataCache();

                        // MinValue means current values; otherwise the value at timestamp is read,
                        // not stepped.
                        bulkEntry.DataValueQuery = ((timestamp != DateTime.MinValue)
                                                    ? (IDataValueQuery)new ValueAtQuery(timestamp, false)
                                                    : (IDataValueQuery)new CurrentValueQuery());

                        IDataDefinitionBulkBuilder itemBulkBuilder = bulkEntry.CreateBulkBuilder();
                        IDataDefinitionBuilder itemBuilder = bulkEntry.CreateBuilder();

                        IDynamicDefinitionBuilder ddBuilder = new DynamicDefinitionBuilder();

                        // The dynamic data repository supplies the data sources by name.
                        IDynamicDataRepository dynamicRepo = GetDynamicRepository();

                        IDynamicDataSourceDefinition dsInst = null;

                        int index = 0;
                        IDataDefinition itemDefinition = null;
                        string errorMsg = null;
                        foreach (IDynamicDataAttributeValue ddav in dynamicDataAttributeValues) {
                            // The data source is found by the source name carried on the attribute
                            // value.
                            dsInst = (IDynamicDataSourceDefinition)dynamicRepo.DynamicDataSources.Find(ddav.DynamicSourceName);
                            // Figure out how the dynamic value can be accessed
                            if (dsInst != null) {
                                // The same builder is reused for every input and cleared first.
                                ddBuilder.Clear();
                                // Tell it where to read the data
                                ddBuilder.DynamicDataSourceDefinitionID = dsInst.ID;
                                if (SetDynamicDefBuilder(ddBuilder, ddav,ref errorMsg)) {
                                    itemBuilder.Clear();
                                    // The item builder wraps the dynamic definition built above
                                    // and turns it into a data definition.
                                    itemBuilder.SetupBuilder((IDynamicDefinition)ddBuilder.Create());
                                    try {
                                        itemDefinition = (IDataDefinition)itemBuilder.Create();
                                        ddList.Add(itemDefinition); // Add to List
                                        bulkEntry.Add(itemDefinition);
                                    }
                                    catch (Exception ex) {
                                        dvList[index] = new ServicesDynamicValue(string.Format("Error resolving Identifier. Error: {0}", ex.Message));
                                    }
                                }
                                else {
                                    dvList[index] = new ServicesDynamicValue(errorMsg);
                                }
                            }
                            else {
                                dvList[index] = new ServicesDynamicValue(string.Format("DataSource '{0}' not found.", ddav.DynamicSourceName));
                            }
                            index++;
                        }
                    }
                    finally {
                        // The collection is closed in finally even when building fails, and then
                        // returned to the caller.
                        bulkEntry.Close();
                    }
                }
            }
            else {
                throw diagnosticLog.Throwing(Level.Error, string.Empty, "BuildDataDefinitionCollection", new InvalidOperationException("DataDefinitionAdmin component not found. The DynamicData component may not be configured in the Workspace."));
            }

            return bulkEntry;
        }

        /// <summary>
        /// Reads values for a batch of attribute values and returns an array aligned with the
        /// input. Slots that already hold a build error are skipped while values are placed.
        /// </summary>
        public IDynamicValue[] ReadDynamicValues(IDynamicDataAttributeValue[] dynamicDataAttributeValues, DateTime timestamp) {
            int i = 0;
            IDynamicValue[] resultSet = new IDynamicValue[dynamicDataAttributeValues.Length];
            ArrayList ddList = new ArrayList();

            IDataDefinitionCollection dBulk = BuildDataDefinitionCollection(dynamicDataAttributeValues, timestamp, ddList, resultSet);

            IDataValueCollection dataValues = dBulk.Request();

            foreach (IDataDefinition ddifi in ddList) {
                // Skips slots that BuildDataDefinitionCollection already filled with an error.
                // Example: inputs [a, b, c] with b failing give dvList[1] set and ddList [da, dc];
                // da lands in slot 0, slot 1 is skipped, and dc lands in slot 2.
                while (resultSet[i] != null) {
                    i++;
                }
                // Without a value collection, every definition is reported as "No Value Read".
                if (dataValues != null) {
                    IDataValue foundValue = dataValues.Find(ddifi);
                    if (foundValue != null) {
                        resultSet[i] = new ServicesDynamicValue(foundValue);
                    }
                    else {
                        resultSet[i] = new ServicesDynamicValue("No Value Read");
                    }
                }
                else {
                    resultSet[i] = new ServicesDynamicValue("No Value Read");
                }
                i++;
            }

            return resultSet;
        }

        /// <summary>
        /// Loads the dynamic data repository with the all-item query. Throws a logged
        /// InvalidOperationException when the workspace has no dynamic data controller.
        /// </summary>
        public IDynamicDataRepository GetDynamicRepository() {
            IDynamicDataRepositoryController ddrc = (IDynamicDataRepositoryController)ws.Find(typeof(IDynamicDataRepositoryController));
            if (ddrc != null) {
                return (IDynamicDataRepository)ddrc.GetRepository(allItemQuery);
            }
            else {
                throw diagnosticLog.Throwing(Level.Info, string.Empty, "GetDynamicRepository", new InvalidOperationException("DynamicData component not found. May not be configured in the Workspace."));
            }
        }

        /// <summary>
        /// Returns the value reference a write should go to. A value that already carries one uses
        /// it. A ServicesDynamicValue without one is described by a source name and field names and
        /// values, which become a temporary dynamic definition with ID ddrID; that definition is
        /// loaded into the repository's value references and found again by that ID. ddrID grows by
        /// one for each definition built.
        /// </summary>
        private IDynamicValueReference GetDynamicValueReference(IDynamicDataRepository dynamicRepo, IDynamicValue newValue, ref int ddrID) {
            int id;
            IDynamicValueReference dynValueReference = null;
            Hashtable repositories = new Hashtable();

            if (dynamicRepo != null) {
                dynValueReference = (IDynamicValueReference)newValue.DynamicValueReference;

                // Only ServicesDynamicValue carries the source and field data needed to build a
                // reference. Any other value without a reference ends in the null check below.
                if ((dynValueReference == null) && (newValue is ServicesDynamicValue)) {
                    IDynamicDataSourceDefinitionCollection dsDefCollection = dynamicRepo.DynamicDataSources;
                    ServicesDynamicValue sdv = (ServicesDynamicValue)newValue;
                    IDynamicDataSourceDefinition ddsInst = (IDynamicDataSourceDefinition)dsDefCollection.Find(sdv.dynamicSourceName);
                    if (ddsInst != null) {
                        // Names and values must match in count
                        if ((sdv.dataFieldNames != null) &&
                            (sdv.dataFieldValues != null) &&
                            (sdv.dataFieldNames.Length > 0) &&
                            (sdv.dataFieldNames.Length == sdv.dataFieldValues.Length)) {
                            // Same <tag><name>value</name></tag> layout as SetDynamicDefBuilder,
                            // with lower-cased names, but here empty values are kept.
                            StringBuilder refString = new StringBuilder();
                            refString.Append("<tag>");
                            for (int i = 0; i < sdv.dataFieldNames.Length; i++) {
                                refString.AppendFormat("<{0}>{1}</{0}>", sdv.dataFieldNames[i].ToLower(), sdv.dataFieldValues[i]);
                            }
                            refString.Append("</tag>");

                            // with DynamicDefinition create DynamicValueReference
                            ArrayList dynamicDefList = new ArrayList();

                            int subDataSourceDefinitionID = 0;
                            // Callers start ddrID at 1, so the temporary definition gets ID 1 and
                            // ddrID becomes 2.
                            id = ddrID++;

                            if ((dynValueReference != null) && (dynValueReference.DynamicDefinition != null)) {
                                subDataSourceDefinitionID = dynValueReference.DynamicDefinition.SubDataSourceDefinitionID;
                            }

                            dynamicDefList.Add(new DynamicDefinition(id, "", ddsInst.ID, ddsInst.Name, subDataSourceDefinitionID, refString.ToString()));

                            IDynamicDataQuery querier = new DynamicDataQuery(dynamicDefList);
                            DynamicValueReferenceCollection valueReferenceCollection = (DynamicValueReferenceCollection)dynamicRepo.DynamicValueReferences;

                            // Loading value references for the temporary definition makes a
                            // reference with the same ID findable below.
                            valueReferenceCollection.LoadDynamicValueReferences(querier);
                            dynValueReference = (IDynamicValueReference)valueReferenceCollection.Find(id);
                        }
                        else {
                            throw diagnosticLog.Throwing(Level.Info, string.Empty, "GetDynamicValueReference", new System.InvalidOperationException("Invalid 'dataFieldNames' and/or 'dataFieldValues'"));
                        }
                    }
                    else {
                        throw diagnosticLog.Throwing(Level.Info, string.Empty, "GetDynamicValueReference", new System.InvalidOperationException("Dynamic Data Source '" + sdv.dynamicSourceName + "' not found."));
                    }
                }
            }
            else {
                throw diagnosticLog.Throwing(Level.Info, string.Empty, "GetDynamicValueReference", new InvalidOperationException("DynamicData component not found. May not be configured in the Workspace."));
            }

            // Every path that did not produce a reference ends here with a logged exception.
            if (dynValueReference == null) {
                throw diagnosticLog.Throwing(Level.Info, string.Empty, "GetDynamicValueReference", new System.InvalidOperationException("DynamicValueReference value is null or 'newValue' is not an instance of 'ServicesDynamicValue'"));
            }

            return dynValueReference;
        }

        /// <summary>
        /// Same lookup for a dynamic data attribute value. The value is cast to the concrete
        /// DynamicDataAttributeValue to read its source name and field lists.
        /// </summary>
        private IDynamicValueReference GetDynamicValueReference(IDynamicDataRepository dynamicRepo, IDynamicDataAttributeValue dynamicDataAttributeValue, ref int ddrID) {
            int id;
            IDynamicValueReference dynValueReference = null;
            Hashtable repositories = new Hashtable();

            if (dynamicRepo != null) {
                dynValueReference = (IDynamicValueReference)dynamicDataAttributeValue.DynamicValueReference;
                if (dynValueReference == null) {
                    IDynamicDataSourceDefinitionCollection dsDefCollection = dynamicRepo.DynamicDataSources;
                    DynamicDataAttributeValue sdv = (DynamicDataAttributeValue)dynamicDataAttributeValue;
                    IDynamicDataSourceDefinition ddsInst = (IDynamicDataSourceDefinition)dsDefCollection.Find(sdv.DynamicSourceName);
                    if (ddsInst != null) {
                        // Names and values must match in count
                        if ((sdv.dataFieldNames != null) &&
                            (sdv.dataFieldValues != null) &&
                            (sdv.dataFieldNames.Length > 0) &&
                            (sdv.dataFieldNames.Length == sdv.dataFieldValues.Length)) {
                            StringBuilder refString = new StringBuilder();
                            refString.Append("<tag>");
                            for (int i = 0; i < sdv.dataFieldNames.Length; i++) {
                                refString.AppendFormat("<{0}>{1}</{0}>", sdv.dataFieldNames[i].ToLower(), sdv.dataFieldValues[i]);
                            }
                            refString.Append("</tag>");

                            // with DynamicDefinition create DynamicValueReference
                            ArrayList dynamicDefList = new ArrayList();

                            int subDataSourceDefinitionID = 0;
                            id = ddrID++;

                            if ((dynValueReference != null) && (dynValueReference.DynamicDefinition != null)) {
                                subDataSourceDefinitionID = dynValueReference.DynamicDefinition.SubDataSourceDefinitionID;
                            }

                            dynamicDefList.Add(new DynamicDefinition(id, "", ddsInst.ID, ddsInst.Name, subDataSourceDefinitionID, refString.ToString()));

                            IDynamicDataQuery querier = new DynamicDataQuery(dynamicDefList);
                            DynamicValueReferenceCollection valueReferenceCollection = (DynamicValueReferenceCollection)dynamicRepo.DynamicValueReferences;

                            valueReferenceCollection.LoadDynamicValueReferences(querier);
                            dynValueReference = (IDynamicValueReference)valueReferenceCollection.Find(id);
                        }
                        else {
                            throw diagnosticLog.Throwing(Level.Info, string.Empty, "GetDynamicValueReference", new System.InvalidOperationException("Invalid 'dataFieldNames' and/or 'dataFieldValues'"));
                        }
                    }
                    else {
                        throw diagnosticLog.Throwing(Level.Info, string.Empty, "GetDynamicValueReference", new System.InvalidOperationException("Dynamic Data Source '" + sdv.DynamicSourceName + "' not found."));
                    }
                }
            }
            else {
                throw diagnosticLog.Throwing(Level.Info, string.Empty, "GetDynamicValueReference", new System.InvalidOperationException("DynamicData component not found. May not be configured in the Workspace."));
            }

            if (dynValueReference == null) {
                throw diagnosticLog.Throwing(Level.Info, string.Empty, "GetDynamicValueReference", new System.InvalidOperationException("DynamicValueReference value is null or 'newValue' is not an instance of 'ServicesDynamicValue'"));
            }

            return dynValueReference;
        }

        /// <summary>
        /// Adds one value to the reference that GetDynamicValueReference finds or builds.
        /// </summary>
        public void AddDynamicValue(IDynamicValue newValue) {
            int ddrID = 1;

            IDynamicDataRepository dynamicRepo = GetDynamicRepository();
            IDynamicValueReference dynRef = GetDynamicValueReference(dynamicRepo, newValue, ref ddrID);
            dynRef.AddValue(newValue.Value, newValue.TimeValid, newValue.TimeExpired, newValue.Quality);
        }

        /// <summary>
        /// Adds the value, or modifies an existing one, on the resolved reference.
        /// </summary>
        public void AddOrModifyDynamicValue(IDynamicValue newValue) {
            int ddrID = 1;

            IDynamicDataRepository dynamicRepo = GetDynamicRepository();
            IDynamicValueReference dynRef = GetDynamicValueReference(dynamicRepo, newValue, ref ddrID);
            dynRef.AddOrModifyValue(newValue.Value, newValue.TimeValid, newValue.TimeExpired, newValue.Quality);
        }

        /// <summary>
        /// Modifies an existing value on the resolved reference.
        /// </summary>
        public void ModifyDynamicValue(IDynamicValue newValue) {
            int ddrID = 1;
            IDynamicDataRepository dynamicRepo = GetDynamicRepository();

            IDynamicValueReference dynRef = GetDynamicValueReference(dynamicRepo, newValue, ref ddrID);
            dynRef.ModifyValue(newValue.Value, newValue.TimeValid, newValue.TimeExpired, newValue.Quality);
        }

        /// <summary>
        /// Deletes the value at timestamp from the reference of the attribute value.
        /// </summary>
        public void DeleteDynamicValue(IDynamicDataAttributeValue dynamicDataAttributeValue, DateTime timestamp) {
            int ddrID = 1;
            IDynamicDataRepository dynamicRepo = GetDynamicRepository();

            IDynamicValueReference dynRef = GetDynamicValueReference(dynamicRepo, dynamicDataAttributeValue, ref ddrID);
            dynRef.DeleteValue(timestamp);
        }

        /// <summary>
        /// Writes dynamic values in two passes. First each write is checked: the identifier must
        /// parse to a dynamic definition with a value reference, and the user must be allowed to
        /// write. Then accepted writes are stored with AddOrModifyValue. NonBlockingMode stores
        /// accepted writes even if others failed, BlockMode stores nothing unless every check
        /// passed, and BlockModeWithTransaction is refused.
        /// </summary>
        public IDynamicValueWriteStatus WriteDynamicValues(IDynamicValueWrite[] dynamicValues, DynamicValueWriteMode writeMode,
                                                           DateTime timestamp, string username = " ") {
            string globalErrorMessage = null;
            ArrayList errList = new ArrayList();
            bool securityEnabled = CheckSecurityEnabled();
            ArrayList securedWriteList = new ArrayList();
            IDynamicValueWriteStatus result = null;
            if (writeMode != DynamicValueWriteMode.BlockModeWithTransaction) {
                IDynamicValueReference dvr;
                object item;
                object repo = null;
                object collection1 = null;
                object repoItem = null;
                Hashtable repositories = new Hashtable();
                IDynamicDataRepository dynRepo;
                IComponentServices cs = (IComponentServices)ws;
                dynRepo = GetDynamicRepository();

                if (dynRepo != null) {
                    // Checks never throw out of the loop; every failure becomes a
                    // DynamicValueWriteError for that value.
                    foreach (IDynamicValueWrite newValue in dynamicValues) {
                        try {
                            // Parsed through ws at the given timestamp. repoItem then holds the
                            // item that owns the attribute.
                            item = cs.ParseIdentifier(repositories, newValue.Identifier, timestamp, ref repo, ref collection1, ref repoItem);
                            if (item != null) {
                                if (item is IDynamicDefinition) {
                                    IDynamicDefinition dynamicDefinition = (IDynamicDefinition)item;
                                    // The value reference is found in the dynamic data repository
                                    // by its definition.
                                    dvr = (IDynamicValueReference)((IRepository)dynRepo).Find(dynamicDefinition);
                                    if (dvr != null) {
                                        if (securityEnabled) {
                                            if (IsSystemAdmin(username)) {
                                                // give full access to system wide admins
                                                securedWriteList.Add(new object[] {
                                                    newValue, dvr
                                                });
                                            }
                                            else {
                                                IClassedItem checkInstance = (IClassedItem)repoItem;

                                                // check the role memberships of the instance
                                                RoleGroupType roleGroupType = ReadAccessPolicy(checkInstance, username);
                                                // Writing needs Admin or Write. Read is not enough
                                                // here, unlike in the read methods.
                                                if (roleGroupType == RoleGroupType.Admin || roleGroupType == RoleGroupType.Write) {
                                                    securedWriteList.Add(new object[] {
                                                        newValue, dvr
                                                    });
                                                }
                                                else {
                                                    errList.Add(new DynamicValueWriteError(newValue, "You do not have the rights to write this value"));
                                                }
                                            }
                                        }
                                        else {
                                            securedWriteList.Add(new object[] {
                                                newValue, dvr
                                            });
                                        }
                                    }
                                    else {
                                        errList.Add(new DynamicValueWriteError(newValue, "No DynamicValueReference was found for the Identifier"));
                                    }
                                }
                                else {
                                    errList.Add(new DynamicValueWriteError(newValue, string.Format("Identifier did not reference a DynamicDefinition. An object of Type '{0}' was found.", item.GetType().Name)));
                                }
                            }
                            else {
                                errList.Add(new DynamicValueWriteError(newValue, "ParseIdentifier did not return an instance for the Identifier"));
                            }
                        }
                        catch (Exception ex) {
                            // likely an ArgumentException was thrown by ParseIdentifier
                            errList.Add(new DynamicValueWriteError(newValue, string.Format("ParseIdentifier threw an exception: {0}", ex.Message)));
                        }
                    }
                }
                else {
                    globalErrorMessage = "DynamicData component not found. May not be configured in the Workspace.";
                }
            }
            else {
                globalErrorMessage = "'BlockModeWithTransaction' write mode is not supported in this version.";
            }


            if (globalErrorMessage == null) {
                // Example: of three writes with one failing check, the other two are stored in
                // NonBlockingMode, but none are stored in BlockMode.
                if (writeMode == DynamicValueWriteMode.NonBlockingMode ||
                    (writeMode == DynamicValueWriteMode.BlockMode && (errList.Count == 0))) {
                    // Write it now
                    IDynamicValueWrite newValue;
                    IDynamicValueReference dynamicValueRef;
                    // Store errors are added to the same error list and do not stop the remaining
                    // writes.
                    foreach (object[] nvinfo in securedWriteList) {
                        newValue = (IDynamicValueWrite)nvinfo[0];
                        dynamicValueRef = (IDynamicValueReference)nvinfo[1];
                        try {
                            dynamicValueRef.AddOrModifyValue(newValue.Value, newValue.TimeValid, newValue.TimeExpired, newValue.Quality);
                        }
                        catch (Exception ex) {
                            errList.Add(new DynamicValueWriteError(newValue, string.Format("ParseIdentifier threw an exception: {0}", ex.Message)));
                        }
                    }
                    // Success means not every input ended in an error. With three inputs and one
                    // error it is true; with three errors it is false, and the global message says
                    // nothing was written.
                    bool overallWriteSuccess = (dynamicValues.Length != errList.Count);

                    if (overallWriteSuccess == false) {
                        globalErrorMessage = "No Dynamic Values Written";
                    }

                    result = new DynamicValueWriteStatus(overallWriteSuccess, errList, globalErrorMessage);
                }
                else {
                    // BlockMode with any check error: nothing was stored, and the status is false.
                    result = new DynamicValueWriteStatus(false, errList, "The WriteMode was 'BlockMode' and there were some invalid Identifiers. No Values were written.");
                }
            }
            else {
                result = new DynamicValueWriteStatus(false, errList, globalErrorMessage);
            }

            return result;
        }

        /// <summary>
        /// Returns scheduled values for the identifiers at refreshRate. With security on,
        /// non-admins get values only for identifiers whose owning item they may read. The others
        /// are dropped silently, and if none remain an Exception is thrown.
        /// </summary>
        public IScheduledItemValues GetDataValues(int refreshRate, string[] identifiers, string username = " ") {
            int method = 0;
            bool securityEnabled = CheckSecurityEnabled();
            string instanceId;
            DateTime t = DateTime.UtcNow;
            object repo = null;
            object collection = null;
            object[] searchResult = new object[identifiers.Length];
            object repoItem = null;
            List<string> filteredIdentifiers = new List<string>();
            Hashtable repositories = new Hashtable();
            RoleGroupType groupType = RoleGroupType.None;

            if (securityEnabled)
            {
                // System administrators, like workspaces without security, go straight to the
                // controller with the full list.
                if(IsSystemAdmin(username) == true)
                {
                    if (diagnosticLog.IsDebugEnabled == true)
                    {
                        method = diagnosticLog.Entering(Level.Debug, "Services", "GetDataValues", string.Format("RefreshRate: {0}. Identifier Count: {1}",refreshRate,identifiers.Length));
                    }
                    IScheduledItemValues retValue = scheduledDataController.GetDataValues(refreshRate, identifiers);
                    diagnosticLog.Exiting(Level.Debug, "Services", "GetDataValues", method);
                    return retValue;
                }
                for(int i=0; i<identifiers.Length; i++)
                {
                    GetReadonlyRepo(repositories, identifiers[i]);
                    // Each identifier must contain "@", and the part before it is the item.
                    // Example: "E.E.Pump1@Flow" checks rights on "E.E.Pump1". An identifier
                    // without "@" makes Substring throw.
                    int index = identifiers[i].IndexOf("@");
                    instanceId = identifiers[i].Substring(0,index);
                    // Resolved at the current UTC time, after the item's component repository is
                    // preloaded.
                    searchResult[i] = ParseIdentifier(repositories, instanceId, t, ref repo, ref collection, ref repoItem);

                    IClassedItem checkInstance = (IClassedItem)searchResult[i];
                    groupType = ReadAccessPolicy(checkInstance, username);
                    switch(groupType)
                    {
                        case RoleGroupType.Admin:
                            break;
                        case RoleGroupType.Read:
                            break;
                        case RoleGroupType.Write:
                            break;
                        // None, or any other result, skips this identifier.
                        default:
                            continue;
                    }
                    filteredIdentifiers.Add(identifiers[i]);
                }

                if (filteredIdentifiers.Count > 0)
                {
                    string[] filteredIdentifier = filteredIdentifiers.ToArray();
                    if (diagnosticLog.IsDebugEnabled == true)
                    {
                        method = diagnosticLog.Entering(Level.Debug, "Services", "GetDataValues", string.Format("RefreshRate: {0}. Identifier Count: {1}", refreshRate, identifiers.Length));
                    }
                    IScheduledItemValues retValue = scheduledDataController.GetDataValues(refreshRate, filteredIdentifier);
                    diagnosticLog.Exiting(Level.Debug, "Services", "GetDataValues", method);
                    return retValue;
                }
                else
                {
                    throw new Exception("You do not have access");
                }
            }
            else
            {
                if (diagnosticLog.IsDebugEnabled == true)
                {
                    method = diagnosticLog.Entering(Level.Debug, "Services", "GetDataValues", string.Format("RefreshRate: {0}. Identifier Count: {1}", refreshRate, identifiers.Length));
                }
                IScheduledItemValues retValue = scheduledDataController.GetDataValues(refreshRate, identifiers);
                diagnosticLog.Exiting(Level.Debug, "Services", "GetDataValues", method);
                return retValue;
            }
        }

        /// <summary>
        /// Same filtering as GetDataValues, but it returns status indicators instead of values.
        /// </summary>
        public IScheduledStatusIndicators GetDataValueStatusIndicators(int refreshRate, string[] identifiers, string username = " ")
        {
            int method = 0;
            bool securityEnabled = CheckSecurityEnabled();
            string instanceId;
            DateTime t = DateTime.UtcNow;
            object repo = null;
            object collection = null;
            object[] searchResult = new object[identifiers.Length];
            object repoItem = null;
            List<string> filteredIdentifiers = new List<string>();
            Hashtable repositories = new Hashtable();
            RoleGroupType groupType = RoleGroupType.None;

            if (securityEnabled) {
				if (IsSystemAdmin(username))
				{
					if (diagnosticLog.IsDebugEnabled == true)
					{
						method = diagnosticLog.Entering(Level.Debug, "Services", "GetDataValueStatusIndicators", string.Format("RefreshRate: {0}. Identifier Count: {1}", refreshRate, identifiers.Length));
					}
					IScheduledStatusIndicators sscore = scheduledDataController.GetDataValueStatusIndicators(refreshRate, identifiers);
					diagnosticLog.Exiting(Level.Debug, "Services", "GetDataValueStatusIndicators", method);
					return sscore;
				}
				for (int i = 0; i < identifiers.Length; i++) {
                    GetReadonlyRepo(repositories, identifiers[i]);
                    int index = identifiers[i].IndexOf("@");
                    instanceId = identifiers[i].Substring(0, index);
                    searchResult[i] = ParseIdentifier(repositories, instanceId, t, ref repo, ref collection, ref repoItem);

                    IClassedItem checkInstance = (IClassedItem)searchResult[i];
                    groupType = ReadAccessPolicy(checkInstance, username);
                    switch (groupType) {
                        case RoleGroupType.Admin:
                            break;
                        case RoleGroupType.Read:
                            break;
                        case RoleGroupType.Write:
                            break;
                        default:
                            continue;
                    }
                    filteredIdentifiers.Add(identifiers[i]);
                }

                if(filteredIdentifiers.Count > 0)
                {
                    string[] filteredIdentifier = filteredIdentifiers.ToArray();
                    IScheduledStatusIndicators sscore = scheduledDataController.GetDataValueStatusIndicators(refreshRate, filteredIdentifier);
                    diagnosticLog.Exiting(Level.Debug, "Services", "GetDataValueStatusIndicators", method);
                    return sscore;
                }
                else
                {
                    throw new System.Exception("You dont have access to this item");
                }
            }
            else
            {
                IScheduledStatusIndicators sscore = scheduledDataController.GetDataValueStatusIndicators(refreshRate, identifiers);
                diagnosticLog.Exiting(Level.Debug, "Services", "GetDataValueStatusIndicators", method);
                return sscore;
            }
        }

        /// <summary>
        /// Forwards to the scheduled data controller with no security filtering, and logs entry and
        /// exit at debug level.
        /// </summary>
        public IScheduledDynamicValues GetDataValueDynamicValues(int refreshRate, IDynamicDataAttributeValue[] dynamicDataAttributeValues) {
            int method = 0;
            if (diagnosticLog.IsDebugEnabled == true) {
                method = diagnosticLog.Entering(Level.Debug, "Services", "GetDataValueDynamicValues", string.Format("RefreshRate: {0}. DynamicDataAttributeValue Count: {1}", refreshRate, dynamicDataAttributeValues.Length));
            }
            IScheduledDynamicValues retValue = scheduledDataController.GetDataValueDynamicValues(refreshRate, dynamicDataAttributeValues);
            diagnosticLog.Exiting(Level.Debug, "Services", "GetDataValueDynamicValues", method);
            return retValue;
        }

        #endregion

        #region Version Retrieval Methods
        /// <summary>
        /// Lists published versions that are Active and Approved and whose folder exists under the
        /// published root. Requires ws to support IVersionPublishServices and IVersionProvider,
        /// else throws. Returns null when PublishedVersion(0) is null or no version qualifies. Each
        /// entry is stamped with the local time of this call.
        /// </summary>
        public BelrelioVersionInformation[] GetPublishedVersions() {
            string methodName = "GetPublishedVersions";
            int methodToken = diagnosticLog.Entering(Level.Debug, string.Empty, methodName);
            BelrelioVersionInformation[] retVal = null;
            VerifyWsOpen();
            if (ws is IVersionPublishServices) {
                IVersionPublishServices cntl = (IVersionPublishServices)ws;
                if (ws is IVersionProvider) {
                    Belnelia.Enterprise.IVersionProvider verProvider = (Belnelia.Enterprise.IVersionProvider)ws;
                    Belnelia.Enterprise.IVersionDefinition verDef;
                    Belnelia.Enterprise.Repository.IRepositoryController versionController;

                    verDef = verProvider.PublishedVersion(0);
                    if (verDef != null) {
                        ArrayList retList = new ArrayList();
                        string publishFolderName;
                        string folderPath;
                        string publishRootFolderPath = cntl.PublishedVersionRootPath;
                        // The version component's repository is read in full, and its first
                        // collection is taken as the version list.
                        versionController = (Belnelia.Enterprise.Repository.IRepositoryController)ws.Find(typeof(Belnelia.BELRELIO.Version.IVersionRepositoryController));
                        if (versionController != null) {
                            Belnelia.Enterprise.Repository.IRepository repository;
                            repository = versionController.GetRepository(null, true);
                            if ((repository != null) && (repository.Collections.Length > 0)) {
                                foreach (Belnelia.Enterprise.IVersionDefinition version in repository.Collections[0]) {
                                    if ((version.Status == Belnelia.Enterprise.VersionStatus.Active)
                                        && (version.Approved == Belnelia.Enterprise.ApprovedStatus.Approved)) {
                                        publishFolderName = cntl.GetPublishedVersionFolderName(version.MajorVersion, version.MinorVersion);
                                        // The folder name comes from the major and minor numbers,
                                        // so a version counts only once its published folder
                                        // exists on disk.
                                        folderPath = Path.GetFullPath(Path.Combine(publishRootFolderPath, publishFolderName));
                                        if (Directory.Exists(folderPath)) {
                                            retList.Add(new BelrelioVersionInformation(version.MajorVersion, version.MinorVersion, DateTime.Now));
                                        }
                                    }
                                }
                            }
                        }
                        if (retList.Count > 0) {
                            retVal = new BelrelioVersionInformation[retList.Count];
                            retList.CopyTo(retVal);
                        }
                    }
                }
                else {
                    throw diagnosticLog.Throwing(Level.Error, string.Empty, methodName, new ApplicationException("The workspace object does not support the required interface IVersionProvider."));
                }
            }
            else {
                throw diagnosticLog.Throwing(Level.Error, string.Empty, methodName, new ApplicationException("The workspace object does not support the required interface IVersionPublishServices."));
            }
            diagnosticLog.Exiting(Level.Debug, string.Empty, methodName, methodToken);
            return retVal;
        }

        /// <summary>
        /// Returns the full type names of the components that have a publish file in the version's
        /// folder, plus the component named "Version" whenever that folder exists. Returns null
        /// when the folder is missing or nothing qualifies.
        /// </summary>
        public string[] GetPublishedComponentList(int majorVersion, int minorVersion) {
            string methodName = "GetPublishedComponentList";
            int methodToken = diagnosticLog.Entering(Level.Debug, string.Empty, methodName);
            string[] retVal = null;
            VerifyWsOpen();
            if (ws is IVersionPublishServices) {
                IVersionPublishServices cntl = (IVersionPublishServices)ws;
                ArrayList retList = new ArrayList();
                string folderPath;
                string fullFilePath;
                // The folder is root\versionFolder, joined with a backslash.
                folderPath = string.Format(@"{0}\{1}", cntl.PublishedVersionRootPath, cntl.GetPublishedVersionFolderName(majorVersion, minorVersion));
                if (Directory.Exists(folderPath)) {
                    ICollection components = ws.ComponentNameList.Values;
                    foreach (IIdentity component in components) {
                        if (component is IXmlPublishable) {
                            // A component counts only when its PublishFileName exists under the
                            // version folder.
                            fullFilePath = Path.GetFullPath(Path.Combine(folderPath, ((IXmlPublishable)component).PublishFileName));
                            if (File.Exists(fullFilePath)) {
                                retList.Add(((object)component).GetType().FullName);
                            }
                        }
                        else if (component.Name == "Version") {
                            // This is a special case -- The "Version" component is a singleton and not IXmlPublishable.
                            retList.Add(((object)component).GetType().FullName);
                        }
                    }
                }
                if (retList.Count > 0) {
                    retVal = new string[retList.Count];
                    retList.CopyTo(retVal);
                }
            }
            else {
                throw diagnosticLog.Throwing(Level.Error, string.Empty, methodName, new ApplicationException("The workspace object does not support the required interface IVersionPublishServices."));
            }
            diagnosticLog.Exiting(Level.Debug, string.Empty, methodName, methodToken);
            return retVal;
        }

        // componentTypeName:	Use ComponentDefinition.GetType.FullName
        public ComponentXmlFile GetComponentData(int majorVersion, int minorVersion, string componentTypeName) {
            // Returns the files published for one component type and version. The component is
            // matched by full type name, ignoring case, and must be publishable or named
            // "version". Every file in its folder is returned with its name as
            // parentFolder\fileName. Returns null when no component matches or its folder is
            // missing.
            string methodName = "GetComponentData";
            int methodToken = diagnosticLog.Entering(Level.Debug, string.Empty, methodName);
            ComponentXmlFile retVal = null;
            VerifyWsOpen();
            if (ws is IVersionPublishServices) {
                IVersionPublishServices cntl = (IVersionPublishServices)ws;
                string folderPath;
                ArrayList fileList;
                string fileText;
                string subFolderName;
                int childSubFolderIndex;
                bool invalidPath;

                ICollection components = ws.ComponentNameList.Values;
                foreach (IIdentity component in components) {
                    bool isVersion = (string.Compare(component.Name, "version", true) == 0);
                    if (((component is IXmlPublishable) || isVersion) && (string.Compare(((object)component).GetType().FullName, componentTypeName, true) == 0)) {
                        string subFolderNamePath = "";
                        // The Version component has no publish file, so its folder name is fixed.
                        // Other components use the folder part of PublishFileName; for example
                        // "Equip\Equipment.xml" gives "Equip".
                        if (isVersion) {
                            subFolderNamePath = "Version";
                        }
                        else {
                            subFolderNamePath = ((IXmlPublishable)component).PublishFileName;
                            subFolderNamePath.Replace(@"/", @"\");
                            subFolderNamePath = subFolderNamePath.Substring(0, subFolderNamePath.LastIndexOf(@"\"));
                        }
                        // The path is root\versionFolder\componentFolder.
                        folderPath = string.Format(@"{0}\{1}\{2}", cntl.PublishedVersionRootPath, cntl.GetPublishedVersionFolderName(majorVersion, minorVersion), subFolderNamePath);
                        // Let the caller handle the exception if there is no version data for this particular component
                        if (Directory.Exists(folderPath) == false) {
                            // When there is no folder for this component and version, the search
                            // stops and null is returned.
                            break;
                        }
                        fileList = new ArrayList();
                        foreach (string fileName in Directory.GetFiles(folderPath)) {
                            using (StreamReader sr = new StreamReader(fileName)) {
                                fileText = sr.ReadToEnd();
                                invalidPath = false;
                                subFolderName = "";
                                fileName.Replace(@"/", @"\");
                                childSubFolderIndex = fileName.LastIndexOf(@"\");
                                // The stored name keeps the last folder with the file name.
                                // Example: "...\Equip\a.xml" becomes "Equip\a.xml". A path with
                                // fewer than two backslash-separated levels throws.
                                if ((childSubFolderIndex >= 0) && ((childSubFolderIndex + 1) < fileName.Length)) {
                                    int parentSubFolderIndex = fileName.Substring(0, childSubFolderIndex).LastIndexOf(@"\");
                                    if (parentSubFolderIndex >= 0) {
                                        subFolderName = fileName.Substring(parentSubFolderIndex + 1);
                                    }
                                    else {
                                        invalidPath = true;
                                    }
                                }
                                else {
                                    invalidPath = true;
                                }
                                if (invalidPath) {
                                    throw diagnosticLog.Throwing(Level.Error, string.Empty, methodName, new ApplicationException("The path to the BELRELIO XML configuration file was invalid.  At least two folder levels are expected.  Filename was \"" + fileName + "\"."));
                                }
                                else {
                                    fileList.Add(new FileData(subFolderName, fileText));
                                }
                            }
                        }
                        FileData[] myFileList = null;
                        // An empty folder gives a null file list, not an empty array.
                        if (fileList.Count > 0) {
                            myFileList = new FileData[fileList.Count];
                            fileList.CopyTo(myFileList);
                        }
                        // The result is stamped with the local time of this call, not with the
                        // version's own time.
                        retVal = new ComponentXmlFile(componentTypeName, new BelrelioVersionInformation(majorVersion, minorVersion, DateTime.Now), myFileList);
                        break;
                    }
                }
            }
            else {
                throw diagnosticLog.Throwing(Level.Error, string.Empty, methodName, new ApplicationException("The workspace object does not support the required interface IVersionPublishServices."));
            }
            diagnosticLog.Exiting(Level.Debug, string.Empty, methodName, methodToken);
            return retVal;
        }

        /// <summary>
        /// Runs a SOAP-serialized query against the component with the given ID and returns the
        /// loaded repository, serialized with the SOAP formatter, as a UTF-8 string. An empty query
        /// string passes a null query. Returns null when the component is missing, is not a
        /// RepositoryControllerBase, or gives no repository.
        /// </summary>
        public string GetComponentDataAsSoap(int componentId, string queryAsSoap) {
            string methodName = "GetComponentDataAsSoap";
            int methodToken = diagnosticLog.Entering(Level.Debug, string.Empty, methodName);
            string retVal = null;
            VerifyWsOpen();
            // Find the component by its unique "ID" property
            IIdentity component = (IIdentity)ws.Find(new IdentityQuery(string.Empty, componentId, Guid.Empty, (string) null));
            if ((component != null) && (component is RepositoryControllerBase)) {

                IQuery qry = null;
                SoapFormatter serializedFormat = new SoapFormatter();
                // The formatter's FilterLevel is set to Low before it reads or writes anything.
                serializedFormat.FilterLevel = TypeFilterLevel.Low;

                // If a query was passed then deserialize it back to a type of "IQuery"
                if ((queryAsSoap != null) && (queryAsSoap.Length > 0)) {
                    // The query text is turned back into UTF-8 bytes, the same encoding the result
                    // is decoded from.
                    byte[] byteBuffer = Encoding.UTF8.GetBytes(queryAsSoap);
                    MemoryStream tempStream = new MemoryStream(byteBuffer);
                    qry = (IQuery)serializedFormat.Deserialize(tempStream);
                    tempStream.Close();
                }

                // Once the query object is built, execute it as normal.
                IRepository repo = ((RepositoryControllerBase)component).GetRepository(qry);
                if (repo != null) {
                    MemoryStream stNgreported = new MemoryStream();
                    serializedFormat.Serialize(stNgreported, repo);
                    UTF8Encoding encoding = new UTF8Encoding();
                    retVal = encoding.GetString(stNgreported.ToArray());
                    stNgreported.Close();
                }
            }

            diagnosticLog.Exiting(Level.Debug, string.Empty, methodName, methodToken);
            return retVal;
        }

		/// <summary>
		/// Same component lookup and query handling as GetComponentDataAsSoap, but the result is
		/// the component's own ToXml rendering for the query. The query argument is read with the
		/// SOAP formatter as well.
		/// </summary>
		public string GetComponentDataAsXml(int componentId, string queryAsXml)
		{
			string methodName = "GetComponentDataAsXml";
			int methodToken = diagnosticLog.Entering(Level.Debug, string.Empty, methodName);
			string retVal = null;
			VerifyWsOpen();
			// Find the component by its unique "ID" property
			IIdentity component = (IIdentity)ws.Find(new IdentityQuery(string.Empty, componentId, Guid.Empty, (string)null));
			if ((component != null) && (component is RepositoryControllerBase))
			{

				IQuery qry = null;

				// If a query was passed then deserialize it back to a type of "IQuery"
				if ((queryAsXml != null) && (queryAsXml.Length > 0))
				{
					byte[] byteBuffer = Encoding.UTF8.GetBytes(queryAsXml);
					MemoryStream tempStream = new MemoryStream(byteBuffer);
					SoapFormatter deserializedQueryObject = new SoapFormatter();
					deserializedQueryObject.FilterLevel = TypeFilterLevel.Low;
					qry = (IQuery)deserializedQueryObject.Deserialize(tempStream);
					tempStream.Close();
				}

				 retVal = ((RepositoryControllerBase)component).ToXml(qry);
			}

			diagnosticLog.Exiting(Level.Debug, string.Empty, methodName, methodToken);
			return retVal;
		}

        /// <summary>
        /// Produces the workspace specification for an alias as indented XML. Only
        /// RdbmsViaAdoConfigFile is accepted. Component configuration attributes are cleared, an
        /// adoconfig default source is inlined as XML, an optional version strategy is applied, and
        /// a WebServiceDataFormat attribute records dataFormatEnum.
        /// </summary>
        public string GetWorkspaceSpecificationAsXmlEx(string uriString, ConfigurationSourceTypeEnum configurationSourceType,
            DataFormatEnum dataFormatEnum, string workspaceAlias, string versionStrategy)
        {
            string thisMethod = "GetWorkspaceSpecificationAsXml";
            int profileToken = diagnosticLog.Entering(Level.Debug, string.Empty, thisMethod);

            string retVal = null;

            string datFrmtStr = dataFormatEnum.ToString();

            IWorkspaceSpecification origWs = WorkspaceConfigurationUtility.GetWorkspaceSpecification(workspaceAlias);

            if (configurationSourceType == ConfigurationSourceTypeEnum.RdbmsViaAdoConfigFile) {
                // Remove all .Services components because we'll just switch them out to work with the .Web.Services methods
                foreach (object item in origWs.ComponentList.Values) {
                    IComponentSpecification nextComponent = (IComponentSpecification)item;
                    nextComponent.ConfigurationAttributes = "";
                }
                // find the ADO configuration file containing the connection to the 
                // config DB.  The user could have specified it as relative, so if we can't 
                // find it under ConfigurationPath, look where it was specified in case it is a full pathname
                if (origWs.DefaultSource.ToLower().EndsWith("adoconfig")) {
                    // Path.Combine returns DefaultSource itself when it is rooted, so an absolute
                    // source is tried first. The fallback looks for its file name alone under
                    // ConfigurationPath.
                    string tmpPath = Path.GetFullPath(Path.Combine(origWs.ConfigurationPath, origWs.DefaultSource));
                    if (!File.Exists(tmpPath)) {
                        tmpPath = Path.GetFullPath(Path.Combine(origWs.ConfigurationPath, Path.GetFileName(origWs.DefaultSource)));
                    }
                    if (File.Exists(tmpPath)) {
                        try {
                            XmlTextReader rdr = new XmlTextReader(tmpPath);
                            // Skips the declaration, comments and whitespace up to the first
                            // element, whose outer XML replaces ConfigurationSource. Any read
                            // failure is reported as an unsupported ADO connection type.
                            while (rdr.NodeType != XmlNodeType.Element) {
                                rdr.Read();
                            }
                            origWs.ConfigurationSource = rdr.ReadOuterXml();
                            rdr.Close();
                        } catch {
                            throw diagnosticLog.Throwing(Level.Info, string.Empty, "GetWorkspaceSpecificationAsXmlEx", new InvalidOperationException("Unsupported ADO Connection Type"));
                        }
                    } else {
                        throw diagnosticLog.Throwing(Level.Info, string.Empty, "GetWorkspaceSpecificationAsXmlEx", new FileNotFoundException("SQL File Does Not Exist", tmpPath, null));
                    }
                }
            } else {
                throw diagnosticLog.Throwing(Level.Error, string.Empty, "GetWorkspaceSpecificationAsXmlEx", new ArgumentException("The specified configuration source type of \"" + configurationSourceType.ToString() + "\" is not currently supported.  The only currently supported type is \"ConfigurationSourceTypeEnum.RdbmsViaAdoConfigFile\".", "configurationSourceType"));
            }

            // Deal with version strategy next so any errors are seen before adding web info into the returned result
            if ((versionStrategy != null) && (versionStrategy.Length > 0)) {
                // Splitting on "(", "." and ")" turns "Specific(2.1)" into ["Specific", "2", "1",
                // ""], which gives strategy "specific", major 2 and minor 1. "Specific(2)" gives
                // ["Specific", "2", ""] and is rejected because part 2 is empty. "Working" and
                // "Published" need no numbers.
                char[] myParser = { '(', '.', ')' };
                string[] strParts = versionStrategy.Split(myParser);
                if (strParts.Length > 0) {
                    // Case and surrounding spaces are ignored in the strategy name.
                    string actStrat = strParts[0].Trim().ToLower();
                    if ((actStrat == "working") || (actStrat == "published") || (actStrat == "specific")) {
                        // if "specific", version is in text following the open paren to the left of the first dot, and at least one char after the last dot (before the trailing close paren)
                        if (actStrat == "specific") {
                            if (strParts.Length >= 3) {
                                if (strParts[1].Length > 0) {
                                    if (strParts[2].Length > 0) {
                                        origWs.VersionStrategy = actStrat;
                                        // Non-numeric version parts throw a FormatException from
                                        // Convert.ToInt32.
                                        origWs.VersionMajor = System.Convert.ToInt32(strParts[1].Trim());
                                        origWs.VersionMinor = System.Convert.ToInt32(strParts[2].Trim());
                                    } else {
                                        throw diagnosticLog.Throwing(Level.Error, string.Empty, "GetWorkspaceSpecificationAsXmlEx", new ArgumentException("The version strategy \"" + versionStrategy + "\" is improperly specified.  It is missing the major and minor version numbers, such as \"Specific(x.x)\".", "versionStrategy"));
                                    }
                                } else {
                                    throw diagnosticLog.Throwing(Level.Error, string.Empty, "GetWorkspaceSpecificationAsXmlEx", new ArgumentException("The version strategy \"" + versionStrategy + "\" is improperly specified.  It is missing the minor version number, such as \"Specific(x.x)\".", "versionStrategy"));
                                }
                            }
                        } else {
                            origWs.VersionStrategy = actStrat;
                        }
                    } else {
                        throw diagnosticLog.Throwing(Level.Error, string.Empty, "GetWorkspaceSpecificationAsXmlEx", new ArgumentException("The specified version strategy \"" + versionStrategy + "\" is invalid.  Allowed values are \"Working\", \"Published\", or \"Specific(x.x)\".", "versionStrategy"));
                    }
                }
            } else {
                // Clear out the messaging configuration path and the web services URL.
                origWs.MessagingConfigurationPath = "";
                // The messaging path and web service URL are cleared only when no version strategy
                // was given.
                origWs.BelrelioWebServiceUrl = "";
            }

            // Now tag on info needed by the .Web.Services DLL so it can function as a proxy to the .Services DLL
            origWs.ConfigurationAttributes.Add(
                      "WebServiceDataFormat",
                      "<WebServiceDataFormat>" + datFrmtStr + "</WebServiceDataFormat>");
            // Serialized to memory, then decoded as UTF-8 into the returned string; the writer is
            // closed in finally.
            MemoryStream rtStream = new MemoryStream();
            XmlTextWriter wrt = new XmlTextWriter(rtStream, null);
            try {
                wrt.Formatting = Formatting.Indented;
                wrt.Indentation = 4;
                origWs.Serialize(wrt);
                wrt.Flush();
                UTF8Encoding encoding = new UTF8Encoding();
                retVal = encoding.GetString(rtStream.ToArray());
            } finally {
                wrt.Close();
            }
            diagnosticLog.Exiting(Level.Debug, string.Empty, thisMethod, profileToken);
            return retVal;
        }

        /// <summary>
        /// Uses the name of the open workspace as the alias and passes no version strategy, so the
        /// messaging path and URL are cleared.
        /// </summary>
        public string GetWorkspaceSpecificationAsXml(string uriString, ConfigurationSourceTypeEnum configurationSourceType, DataFormatEnum dataFormatEnum) {
            string thisMethod = "GetWorkspaceSpecificationAsXml";
            int profileToken = diagnosticLog.Entering(Level.Debug, string.Empty, thisMethod);
            string retVal = GetWorkspaceSpecificationAsXmlEx(uriString, configurationSourceType, dataFormatEnum, this.WorkspaceName, null);
            diagnosticLog.Exiting(Level.Debug, string.Empty, thisMethod, profileToken);
            return retVal;
        }
        #endregion

        #region BulkLoader
        /// <summary>
        /// The wrapper is created against the current ws on first use and kept, so later status,
        /// cancel and result calls see this import.
        /// </summary>
        public bool BulkloadImport(string bulkloadXml, bool validateOnly) {
            if (blw == null) {
                blw = new BulkloadWrapper(ws);
            }

            return blw.Import(bulkloadXml, validateOnly);
        }

        /// <summary>
        /// Needs an earlier import or export on this instance.
        /// </summary>
        public IBulkloadStatus GetBulkloadStatus() {
            if (blw == null) {
                throw new System.InvalidOperationException("There is no Active Bulkload Activity to get the Status of.");
            }

            return blw.Status();
        }

        public bool BulkloadCancel() {
            if (blw == null) {
                throw new System.InvalidOperationException("There is no Active Bulkload Activity to Cancel");
            }

            return blw.Cancel();
        }

        /// <summary>
        /// Like BulkloadImport, creates the wrapper on first use.
        /// </summary>
        public bool BulkloadExport(DateTime exportTime) {
            if (blw == null) {
                blw = new BulkloadWrapper(ws);
            }

            return blw.Export(exportTime);
        }

        public IBulkloadResults GetBulkloadResults() {
            if (blw == null) {
                throw new System.InvalidOperationException("There is no Active Bulkload Activity to get the Result for.");
            }

            return blw.Results();
        }
        #endregion

        #region Latest Modify Times
        
        /// <summary>
        /// Returns the latest modification time for each component, collection or instance name, or
        /// for the whole workspace when componentNames is null. A failure comes back as an
        /// ItemValue holding an InvalidOperationException rather than being thrown.
        /// </summary>
        public IItemValue[] GetLatestModifyTimes(string[] componentNames) {
            ItemValue iv;

            IComponentServices cs = (IComponentServices)ws;
            List<IItemValue> iList = new List<IItemValue>();

            if (componentNames == null) {
                iv = new ItemValue("Workspace", cs.LatestModifyDate);
                iList.Add(iv);
            }
            else {
                Hashtable repositories = null;
                object repo = null;
                object collection = null;
                object repoItem = null;
                object compItem = null;

                string[] nameArray = null;
                string typeName = null;
                string versionName = null;
                bool useGuID;
                object[] objectArray;
                Type compType;

                foreach (string cmpName in componentNames) {
                    iv = null;
                    // Check the instance identifier to see if we are dealing with Names or GuID's, then convert the appropriately.
                    useGuID = ReflectedAccessUtils.ExtractIdentifier(cmpName, ref nameArray, ref typeName, ref versionName);
                    // Three name parts identify an instance; one or two parts identify a component
                    // or a collection.
                    if ((nameArray!=null)&&(nameArray.Length==3)) {
                        if (repositories == null) {
                            repositories = new Hashtable();
                        }
                        // Instances are parsed at the local time of the call, with one repository
                        // table shared across names.
                        compItem = cs.ParseIdentifier(repositories, cmpName, DateTime.Now, ref repo, ref collection, ref repoItem);
                        if (compItem is IAuditedTimespanElement) {
                            // The result is the newest TimeLastChanged among the element's
                            // versions, or MinValue when it has none.
                            DateTime maxDateTime = DateTime.MinValue;
                            foreach (IAuditedTimespanElement At in ((IAuditedTimespanElement) compItem).Elements) {
                                if (At.TimeLastChanged>maxDateTime) {
                                    maxDateTime = At.TimeLastChanged;
                                }
                            }
                            iv = new ItemValue(cmpName, maxDateTime);
                        }
                        else {
                            iv = new ItemValue(cmpName, new InvalidOperationException(String.Format("'{0}' is an invalid Component Name.", cmpName)));
                        }
                    }
                    else {
                        // Each part is converted to a name, Guid or ID, as ExtractIdentifier
                        // reported.
                        objectArray = new object[nameArray.Length];
                        for (int i = 0; i < nameArray.Length; i++) {
                            objectArray[i] = ReflectedAccessUtils.ConvertIdentifier(useGuID, nameArray[i]);
                        }

                        compItem = GetComponentAndType(objectArray, out compType);
                        if (compItem is RepositoryControllerBase) {
                            RepositoryControllerBase rcb = (RepositoryControllerBase) compItem;
                            // compType is null for a component name and is the collection's item
                            // type for a collection name.
                            iv = new ItemValue(cmpName, rcb.GetLastModifyTime(compType));
                        }
                        else {
                            iv = new ItemValue(cmpName, new InvalidOperationException(String.Format("'{0}' is an invalid Component Name.", cmpName)));
                        }
                    }
                    iList.Add(iv);
                }
            }

            return iList.ToArray();
        }

        /// <summary>
        /// Finds a component by name, Guid or int ID from the first identifier. With two
        /// identifiers it also finds the collection and returns that collection's item type, and a
        /// collection that cannot be found makes the whole result null. itemType stays null for a
        /// lone component.
        /// </summary>
        private object GetComponentAndType(object[] identifiers, out Type itemType) {
            // look for the component by name or id
            object cmp = null;
            itemType = null;

            foreach (IIdentity iCmp in ws.ComponentNameList.Values) {
                // Each component is tested against the kind of the first identifier. A numeric ID
                // must be boxed as int for the cast below.
                if (identifiers[0] is string) {
                    if (iCmp.Name==(string)identifiers[0]) {
                        cmp = iCmp;
                        break;
                    }
                }
                else if (identifiers[0] is Guid) {
                    if (iCmp.Guid==(Guid)identifiers[0]) {
                        cmp = iCmp;
                        break;
                    }
                }
                else {
                    if (iCmp.ID==(int)identifiers[0]) {
                        cmp = iCmp;
                        break;
                    }
                }
            }

            // find the collection and get its type
            if (identifiers.Length==2) {
                RepositoryControllerBase rcb = (RepositoryControllerBase) cmp;
                // An empty repository is enough to list the collections without loading items.
                IRepository emptyRepo = rcb.CreateEmptyRepository();
                foreach (IRepositoryItemCollection ic in emptyRepo.Collections) {
                    if (identifiers[1] is string) {
                        if (ic.Name==(string) identifiers[1]) {
                            itemType = ic.ItemType;
                            break;
                        }
                    }
                    else if (identifiers[1] is Guid) {
                        if (ic.Guid==(Guid) identifiers[1]) {
                            itemType = ic.ItemType;
                            break;
                        }
                    }
                    else {
                        if (ic.ID==(int) identifiers[1]) {
                            itemType = ic.ItemType;
                            break;
                        }
                    }
                }
                if (itemType==null) {
                    cmp = null;
                }
            }

            return cmp;
        }
        #endregion

        /// <summary>
        /// Loads the unit of measure repository once per instance and keeps it as the converter.
        /// </summary>
        private IUOMConvert GetUomConverter() {
            if (uomConverter == null) {
                IUnitOfMeasureRepositoryController uomController = (IUnitOfMeasureRepositoryController)ws.Find(typeof(IUnitOfMeasureRepositoryController));
                uomConverter = (IUOMConvert)uomController.GetRepository(null, true);
            }
            return uomConverter;
        }

        /// <summary>
        /// Turns a text identifier into the object the unit of measure lookup needs: a non-empty
        /// string for "Name", a non-zero int for "ID", a Guid for "GUID". Problems are recorded on
        /// uomItem and give null. An unknown identifier type gives null with no error.
        /// </summary>
        private object CreateUomIdentifier(UnitOfMeasureItem uomItem, string identifier, string identifierType) {
            object retVal = null;
            try {
                if (identifierType == "Name") {
                    if (!string.IsNullOrEmpty(identifier)) {
                        retVal = identifier;
                    }
                    else {
                        uomItem.AddError("String Identifier can not be an empty string.");
                    }
                }
                else if (identifierType == "ID") {
                    // int.Parse throws on bad input, and the catch below records that as an error.
                    retVal = int.Parse(identifier);
                    if ((int)retVal == 0) {
                        uomItem.AddError("Integer Identifier can not be '0'.");
                        retVal = null;
                    }
                }
                else if (identifierType == "GUID") {
                    retVal = GuidConverter.Parse(identifier);
                }
            }
            catch (Exception ex) {
                uomItem.AddError(String.Format("Caught exception while converting Identifier '{0}' to a '{1}'. Error: {2}.", identifier, identifierType, ex));
            }

            return retVal;
        }

        /// <summary>
        /// Finds the definition by name, int ID or Guid, depending on the identifier's runtime
        /// type. A null or other identifier gives null.
        /// </summary>
        private IUnitOfMeasureDefinition GetUnitOfMeasureDefinition(IUOMConvert uomConverter, object UOMIdentifier) {
            IUnitOfMeasureDefinition retVal = null;
            IUnitOfMeasureRepository uomRepo = (IUnitOfMeasureRepository)uomConverter;
            if (UOMIdentifier is string) {
                retVal = (IUnitOfMeasureDefinition)uomRepo.UnitOfMeasureDefinitions.Find((string)UOMIdentifier);
            }
            else if (UOMIdentifier is int) {
                retVal = (IUnitOfMeasureDefinition)uomRepo.UnitOfMeasureDefinitions.Find((int)UOMIdentifier);
            }
            else if (UOMIdentifier is Guid) {
                retVal = (IUnitOfMeasureDefinition)uomRepo.UnitOfMeasureDefinitions.Find((Guid)UOMIdentifier);
            }

            return retVal;
        }

        /// <summary>
        /// Deserializes a transformation request, resolves its alias and unit of measure
        /// transforms, and returns the serialized response. workItem names the current step, so any
        /// exception is rethrown as an InvalidOperationException saying which step failed, with the
        /// caught exception as inner exception.
        /// </summary>
        public string AliasUomTransform(string requestMsg) {
            
            string workItem = "Inital Setup";

            if (string.IsNullOrEmpty(requestMsg)) {
                throw new ArgumentException("RequestMsg agrument can not be null","requestMsg");
            }
            
            try {
                workItem = "Deserializing Request message";
                DataTransformationRequest transformRequest = DataTransformationRequest.Deserialize(requestMsg);

                workItem = "Setting up Response message";
                DataTransformationResponse transformResponse = new DataTransformationResponse();
                // The response is marked with data version "2.0".
                transformResponse.DataVersion = "2.0";

                // Figure out Alias transforms
                workItem = "Processing Alias Transforms";
                // Alias transforms run first, and each transform pass returns its own error count
                // for the response.
                transformResponse.AliasTransformsErrors = ProcessAliasTransforms(transformRequest, transformResponse);

                // Figure out UofM transforms
                workItem = "Processing Uom Transforms";
                transformResponse.UomTransformErrors = ProcessUomTransforms(transformRequest, transformResponse);

                workItem = "Serializing Response message";
                string retVal = transformResponse.Serialize();

                return retVal;
            }
            catch (Exception ex) {
                throw new System.InvalidOperationException(string.Format("Caught exception while '{0}' in AliasUomTransform function. Error: {1}", workItem, ex.Message), ex);
            }
        }

        /// <summary>
        /// Converts the values of each unit of measure request and adds one UnitOfMeasureItem per
        /// request to the response. Returns how many requests ended with Error set: a missing
        /// definition, an unsupported transform type, or an exception. Values that fail to convert
        /// become NaN with a message but are not counted.
        /// </summary>
        private int ProcessUomTransforms(DataTransformationRequest transformRequest, DataTransformationResponse transformResponse) {
            int retVal = 0;
            bool Error;

            UnitOfMeasureItem uomItem = null;
            IUOMConvert uomConverter = GetUomConverter();
            IUnitOfMeasureDefinition uomSourceDef;
            IUnitOfMeasureDefinition uomTargetDef;

            object sourceUomIdentifier;
            object targetUomIdentifier;
            foreach (UnitOfMeasureTransformRequest uomRequest in transformRequest.UnitOfMeasureTransformRequests) {
                uomItem = new UnitOfMeasureItem();
                try {
                    Error = false;
                    // The Identifier fields start as the target and the Original fields as the
                    // source; the base-unit transforms overwrite one side below.
                    uomItem.Identifier = uomRequest.TargetIdentifier;
                    uomItem.IdentifierType = uomRequest.TargetIdentifierType;
                    uomItem.OriginalIdentifier = uomRequest.Identifier;
                    uomItem.OriginalIdentifierType = uomRequest.IdentifierType;
                    uomItem.RequestTransform = uomRequest.OriginalTransformType;

                    // A request that already carries errors gets those errors copied onto the item
                    // and is not counted in the return value.
                    if (!uomRequest.AnyErrors) {
                        // Figure out what the UofM identifier is given the Identifier and the IdentifierType
                        sourceUomIdentifier = CreateUomIdentifier(uomItem, uomRequest.Identifier, uomRequest.IdentifierType);
                        targetUomIdentifier = CreateUomIdentifier(uomItem, uomRequest.TargetIdentifier, uomRequest.TargetIdentifierType);

                        // Now figure out the UofM definitions
                        uomSourceDef = GetUnitOfMeasureDefinition(uomConverter, sourceUomIdentifier);
                        // Both definitions are looked up even for transforms that need only one;
                        // the null checks below decide per transform.
                        uomTargetDef = GetUnitOfMeasureDefinition(uomConverter, targetUomIdentifier);
                        
                        // Now that we've done our error checking do the transforms
                        if (uomRequest.TransformType == "SourceToTarget") {
                            // Need to check for bad definitions for this transform
                            if (uomSourceDef == null) {
                                uomItem.AddError(String.Format("Source UnitOfMeasure '{0}' not found.", uomRequest.Identifier));
                                Error = true;
                            }

                            if (uomTargetDef == null) {
                                uomItem.AddError(String.Format("Target UnitOfMeasure '{0}' not found.", uomRequest.TargetIdentifier));
                                Error = true;
                            }

                            // No errors and we're good to go
                            if (!Error) {
                                // do the transform, make sure we wrap the conversion so we don't stumble over a value 
                                // someone passed us that won't convert
                                foreach (double targValue in uomRequest.Values) {
                                    try {
                                        // ConvertUOM takes the source and target definition IDs.
                                        // Each value is converted on its own, so one bad value
                                        // does not stop the rest.
                                        uomItem.AddUomValue(targValue, uomConverter.ConvertUOM(targValue, uomSourceDef.ID, uomTargetDef.ID), null);
                                    }
                                    catch (Exception ex) {
                                        uomItem.AddUomValue(targValue, Double.NaN, String.Format("Error converting '{0}' from {1} to {2}. Error: {3}", targValue, uomSourceDef.Name, uomTargetDef.Name, ex.Message));
                                    }
                                }

                                // Tell the requestor what the QuantityType is
                                uomItem.QuantityType = uomSourceDef.QuantityType.Name;
                            }
                        }
                        else if (uomRequest.TransformType == "SourceToBase") {
                            // Can only fail on the source missing in this transform
                            if (uomSourceDef == null) {
                                uomItem.AddError(String.Format("Source UnitOfMeasure '{0}' not found.", uomRequest.Identifier));
                                Error = true;
                            }
                            else {
                                // do the transform, make sure we wrap the conversion so we don't stumble over a value 
                                // someone passed us that won't convert
                                foreach (double targValue in uomRequest.Values) {
                                    try {
                                        uomItem.AddUomValue(targValue, uomSourceDef.ConvertToBaseUnitOfMeasure(targValue), null);
                                    }
                                    catch (Exception ex) {
                                        uomItem.AddUomValue(targValue, Double.NaN, String.Format("Error converting '{0}' from {1} to Base Unit of Measure. Error: {2}", targValue, uomSourceDef.Name, ex.Message));
                                    }
                                }

                                // Tell the requestor what the QuantityType and the Base UofM is
                                uomItem.QuantityType = uomSourceDef.QuantityType.Name;
                                // For SourceToBase, the target side of the reply becomes the base
                                // unit name of the source's quantity type.
                                uomItem.Identifier = uomSourceDef.QuantityType.BaseUnitOfMeasure.Name;
                                uomItem.IdentifierType = "Name";
                            }
                        }
                        else if (uomRequest.TransformType == "BaseToTarget") {
                            // Can only fail on the target missing in this transform
                            if (uomTargetDef == null) {
                                uomItem.AddError(String.Format("Target UnitOfMeasure '{0}' not found.", uomRequest.TargetIdentifier));
                                Error = true;
                            }
                            else {
                                // do the transform, make sure we wrap the conversion so we don't stumble over a value 
                                // someone passed us that won't convert
                                foreach (double targValue in uomRequest.Values) {
                                    try {
                                        uomItem.AddUomValue(targValue, uomTargetDef.ConvertFromBaseUnitOfMeasure(targValue), null);
                                    }
                                    catch (Exception ex) {
                                        uomItem.AddUomValue(targValue, Double.NaN, String.Format("Error converting '{0}' from Base Unit of Measure to {1}. Error: {2}", targValue, uomTargetDef.Name, ex.Message));
                                    }
                                }

                                // Tell the requestor what the QuantityType and the Base UofM is
                                uomItem.QuantityType = uomTargetDef.QuantityType.Name;
                                // For BaseToTarget, the source side of the reply becomes the base
                                // unit name of the target's quantity type.
                                uomItem.OriginalIdentifier = uomTargetDef.QuantityType.BaseUnitOfMeasure.Name;
                                uomItem.OriginalIdentifierType = "Name";
                            }
                        }
                        else {
                            // Any other transform type, including a missing one, is an error.
                            if (String.IsNullOrEmpty(uomRequest.TransformType)) {
                                uomItem.AddError("Missing TransformationType");
                            }
                            else {
                                uomItem.AddError(String.Format("Unsupported TranformationType. '{0}'.", uomRequest.TransformType));
                            }
                            Error = true;
                        }
                    }
                    else {
                        uomItem.AddError(uomRequest.Errors);
                    }
                }
                catch (Exception ex) {
                    uomItem.AddError(String.Format("Caught exception while processing UOM Converstion. Error: {0}", ex.Message));
                    Error = true;
                }
                if(Error) {
                    retVal++;
                }

                // The item is added to the response whether or not it has errors.
                transformResponse.AddUnitOfMeasureItem(uomItem);
                uomItem = null;
            }

            return retVal;
        }

        /// <summary>
        /// Resolves alias transforms, adds the resulting item sets to the response, and returns the
        /// number of sets that got errors. A request whose ItemType contains "Unknown" is tried
        /// against four item types, and for those only the sets that found an item are reported.
        /// "DumpAll" requests list every alias for an item type.
        /// </summary>
        private int ProcessAliasTransforms(DataTransformationRequest transformRequest, DataTransformationResponse transformResponse) {
            IAliasResolver aliasResolver = null;
            // Get the Alias Resolver
            IAliasResolverFactory resolverFactory = (IAliasResolverFactory)ws.Find(typeof(IAliasResolverFactory));
            if (resolverFactory != null) {
                aliasResolver = resolverFactory.CreateResolver();
            }
            else {
                // Alias work cannot run without a resolver factory, so the whole transform fails.
                throw new System.InvalidOperationException("Error getting IAliasResolverFactory object.");
            }

            AliasItemSet aliasItemSet = null;
            int aliasErrors = 0;

            DataTransformationRequest unknownTypeAliasRequests = new DataTransformationRequest();
            DataTransformationRequest normalTypeAliasRequests = new DataTransformationRequest();
            foreach (AliasTransformRequest aliasRequest in transformRequest.AliasTransformRequests) {
                // The unknown-type request is copied four times, changing only ItemType:
                // Location.Locations, Material.Materials, Personnel.Personnel and
                // Equipment.Equipment.
                if (aliasRequest.ItemType.Contains("Unknown")) {
                    AliasTransformRequest altAliasRequest = new AliasTransformRequest();
                    altAliasRequest.OriginalTransformType = aliasRequest.OriginalTransformType;
                    altAliasRequest.Identifier = aliasRequest.Identifier;
                    altAliasRequest.TransformationType = aliasRequest.TransformationType;
                    altAliasRequest.IdentifierType = aliasRequest.IdentifierType;
                    altAliasRequest.AliasDomain = aliasRequest.AliasDomain;
                    altAliasRequest.ItemType = "Location.Locations";
                    unknownTypeAliasRequests.AddAliasTransform(altAliasRequest);

                    altAliasRequest = new AliasTransformRequest();
                    altAliasRequest.OriginalTransformType = aliasRequest.OriginalTransformType;
                    altAliasRequest.Identifier = aliasRequest.Identifier;
                    altAliasRequest.TransformationType = aliasRequest.TransformationType;
                    altAliasRequest.IdentifierType = aliasRequest.IdentifierType;
                    altAliasRequest.AliasDomain = aliasRequest.AliasDomain;
                    altAliasRequest.ItemType = "Material.Materials";
                    unknownTypeAliasRequests.AddAliasTransform(altAliasRequest);

                    altAliasRequest = new AliasTransformRequest();
                    altAliasRequest.OriginalTransformType = aliasRequest.OriginalTransformType;
                    altAliasRequest.Identifier = aliasRequest.Identifier;
                    altAliasRequest.TransformationType = aliasRequest.TransformationType;
                    altAliasRequest.IdentifierType = aliasRequest.IdentifierType;
                    altAliasRequest.AliasDomain = aliasRequest.AliasDomain;
                    altAliasRequest.ItemType = "Personnel.Personnel";
                    unknownTypeAliasRequests.AddAliasTransform(altAliasRequest);

                    altAliasRequest = new AliasTransformRequest();
                    altAliasRequest.OriginalTransformType = aliasRequest.OriginalTransformType;
                    altAliasRequest.Identifier = aliasRequest.Identifier;
                    altAliasRequest.TransformationType = aliasRequest.TransformationType;
                    altAliasRequest.IdentifierType = aliasRequest.IdentifierType;
                    altAliasRequest.AliasDomain = aliasRequest.AliasDomain;
                    altAliasRequest.ItemType = "Equipment.Equipment";
                    unknownTypeAliasRequests.AddAliasTransform(altAliasRequest);

                }
                else {
                    normalTypeAliasRequests.AddAliasTransform(aliasRequest);
                }
            }

            foreach (AliasTransformRequest aliasRequest in unknownTypeAliasRequests.AliasTransformRequests) {
                aliasItemSet = new AliasItemSet();
                try {
                    // Each fanned-out request gets its own item set.
                    ProcessUnknownTypeAliasTransform(aliasResolver, aliasRequest, aliasItemSet);
                }
                catch (Exception ex) {
                    // A caught exception is recorded on the set and counted in the returned total.
                    if (aliasItemSet != null) {
                        aliasItemSet.AddError(String.Format("Caught exception while processing Alias Transform. Error: {0}", ex.Message));
                        aliasErrors++;
                    }
                    else {
                        throw ex;
                    }
                }
                // only report the item types that resolved to an item
                if (aliasItemSet != null && aliasItemSet.OdmItemIdentifier != null)
                {
                    transformResponse.AddAliasItemSet(aliasItemSet);
                }
                aliasItemSet = null;
            }

            foreach (AliasTransformRequest aliasRequest in normalTypeAliasRequests.AliasTransformRequests) {
                try {
                    aliasItemSet = new AliasItemSet();
                    if (!aliasRequest.AnyErrors) {
                        // DumpAll writes its own sets into the response, and clearing aliasItemSet
                        // keeps an empty extra set from being added.
                        if (aliasRequest.TransformationType == "DumpAll") {
                            DumpAllAliases(aliasResolver, aliasRequest, transformResponse);
                            aliasItemSet = null;
                        }
                        else {
                            ProcessAliasTransform(aliasResolver, aliasRequest, aliasItemSet);
                        }
                    }
                    else {
                        // A request that arrived with errors is reported with those errors and
                        // counted.
                        aliasItemSet.AddError(aliasRequest.Errors);
                        aliasErrors++;
                    }
                }
                catch (Exception ex) {
                    if (aliasItemSet != null) {
                        aliasItemSet.AddError(String.Format("Caught exception while processing Alias Transform. Error: {0}", ex.Message));
                        aliasErrors++;
                    }
                    else {
                        throw ex;
                    }
                }
                if (aliasItemSet != null)
                {
                    transformResponse.AddAliasItemSet(aliasItemSet);
                }
                aliasItemSet = null;
            }

            return aliasErrors;
        }

        /// <summary>
        /// Fills aliasItemSet from one request of a fanned-out unknown type. The identifier is
        /// converted as in ProcessAliasTransform, but a missing item adds no error, since the
        /// caller drops sets that found no item.
        /// </summary>
        private void ProcessUnknownTypeAliasTransform(IAliasResolver aliasResolver, AliasTransformRequest aliasTransformRequest, AliasItemSet aliasItemSet) {
            IAliasInformationForDomain aliasInfoForId = null;
            object identifier = null;

            // Setup alias item reply with request information
            aliasItemSet.OdmItemType = aliasTransformRequest.ItemType;
            aliasItemSet.DomainName = aliasTransformRequest.AliasDomain;
            aliasItemSet.RequestIdentifier = aliasTransformRequest.Identifier;
            aliasItemSet.TransformType = aliasTransformRequest.OriginalTransformType;

            try {
                // Figure out what the identifier is given the Identifier and the IdentifierType
                if (aliasTransformRequest.IdentifierType == "Name") {
                    if (!string.IsNullOrEmpty(aliasTransformRequest.Identifier)) {
                        identifier = aliasTransformRequest.Identifier;
                    }
                    else {
                        aliasItemSet.AddError("String Identifier can not be an empty string.");
                    }
                }
                else if (aliasTransformRequest.IdentifierType == "ID") {
                    identifier = int.Parse(aliasTransformRequest.Identifier);
                    if ((int)identifier == 0) {
                        aliasItemSet.AddError("Integer Identifier can not be '0'.");
                        identifier = null;
                    }
                }
                else if (aliasTransformRequest.IdentifierType == "GUID") {
                    identifier = GuidConverter.Parse(aliasTransformRequest.Identifier);
                }
            }
            catch (Exception ex) {
                aliasItemSet.AddError(String.Format("Caught exception while converting Identifier '{0}' to a '{1}'. Error: {2}.", aliasTransformRequest.Identifier, aliasTransformRequest.IdentifierType, ex));
            }

            // Any transformation type other than "ToBase" is treated as from base.
            if (aliasTransformRequest.TransformationType == "ToBase") {
                aliasInfoForId = aliasResolver.ConvertAliasToBase(identifier, aliasTransformRequest.ItemType, (object)aliasTransformRequest.AliasDomain);
            }
            else {
                aliasInfoForId = aliasResolver.ConvertAliasFromBase(identifier, aliasTransformRequest.ItemType, (object)aliasTransformRequest.AliasDomain);
            }

            if (aliasInfoForId != null) {
                // The item name, ID, GUID and identifier are copied only when the resolver found
                // an item. The alias names, ID and GUID are copied whenever alias information came
                // back.
                if (aliasInfoForId.OdmItem != null) {
                    aliasItemSet.OdmItemName = aliasInfoForId.OdmItem.Name;
                    aliasItemSet.OdmItemID = aliasInfoForId.OdmItem.ID;
                    aliasItemSet.OdmItemGuid = aliasInfoForId.OdmItem.Guid;
                    aliasItemSet.OdmItemIdentifier = aliasInfoForId.OdmItem.CreateIdentifier();
                }

                foreach (string aliasName in aliasInfoForId.AliasNames) {
                    aliasItemSet.AddAliasName(aliasName);
                }

                aliasItemSet.AliasID = aliasInfoForId.AliasID;
                aliasItemSet.AliadGuid = aliasInfoForId.AliasGuid;
            }
        }

        /// <summary>
        /// Returns the first collection whose item type is itemType or a base of it, or null when
        /// there is none.
        /// </summary>
        private IRepositoryItemCollection GetCollection(IRepository repo, Type itemType) {
            foreach (IRepositoryItemCollection i in repo.Collections) {
                if (i.ItemType.IsAssignableFrom(itemType)) {
                    return i;
                }
            }

            return null;
        }

        /// <summary>
        /// Adds one item set per aliased item of the requested type to the response. When the
        /// domain namespace allows implicit aliasing, every item in the collection is listed, named
        /// by its aliases in the domain or else by its own name. Otherwise only items with explicit
        /// aliases in the domain are listed. Any failure adds one error set and sets
        /// AliasTransformsErrors to 1.
        /// </summary>
        private void DumpAllAliases(IAliasResolver aliasResolver, AliasTransformRequest aliasTransformRequest, DataTransformationResponse transformResponse) {
            AliasItemSet aliasItemSet;
            // workItem names the step in the exception message built in the catch below.
            string workItem = "Initializing";
            string failureMessage = null;

            try {
                workItem = String.Format("Getting ItemType for '{0}'", aliasTransformRequest.ItemType);
                Type repoItemType = aliasResolver.GetItemType(aliasTransformRequest.ItemType);
                IRepository repo = aliasResolver.GetRepository(repoItemType);
                if (repo != null) {
                    IDomainNamespace dns = aliasResolver.FindDomainNamespace(aliasTransformRequest.AliasDomain);
                    if (dns != null) {
                        if (dns.AllowImplicitAliasing) {
                            IRepositoryItemCollection repoItemCollection = GetCollection(repo, repoItemType);
                            if (repoItemCollection != null) {
                                foreach (IRepositoryItem odmItem in repoItemCollection) {
                                    aliasItemSet = new AliasItemSet();
                                    aliasItemSet.TransformType = aliasTransformRequest.OriginalTransformType;
                                    aliasItemSet.OdmItemType = aliasTransformRequest.ItemType;
                                    aliasItemSet.DomainName = aliasTransformRequest.AliasDomain;
                                    aliasItemSet.OdmItemID = odmItem.ID;
                                    aliasItemSet.OdmItemName = odmItem.Name;
                                    aliasItemSet.OdmItemGuid = odmItem.Guid;
                                    aliasItemSet.OdmItemIdentifier = odmItem.CreateIdentifier();

                                    // Check for implicit aliases first
                                    Belnelia.BELRELIO.Alias.IAliasDefinition aliasDef = aliasResolver.LookupAliasDefinitionForIdentifier(aliasItemSet.OdmItemIdentifier);
                                    // An item without an alias definition, or with no alias values
                                    // from the domain, is listed under its own name.
                                    if (aliasDef != null) {
                                        IAliasInformation aliasInfo = aliasResolver.GetAliasInformation(aliasDef, dns.ID);
                                        if ((aliasInfo != null) && (aliasInfo.FromDomainNamespaceAliasData.AliasValues.Length > 0)) {
                                            foreach (IAliasValue aValue in aliasInfo.FromDomainNamespaceAliasData.AliasValues) {
                                                aliasItemSet.AddAliasName(aValue.Name);
                                                // AliasID keeps the first non-zero alias value ID.
                                                if ((aliasItemSet.AliasID == 0) && (aValue.ID != 0)) {
                                                    aliasItemSet.AliasID = aValue.ID;
                                                }
                                            }
                                        }
                                        else {
                                            aliasItemSet.AddAliasName(odmItem.Name);
                                        }
                                    }
                                    else {
                                        aliasItemSet.AddAliasName(odmItem.Name);
                                    }

                                    transformResponse.AddAliasItemSet(aliasItemSet);
                                }
                            }
                            else {
                                failureMessage = String.Format("Repository Collection not found for Item Type '{0}'.", aliasTransformRequest.ItemType);
                            }
                        }
                        else {
                            IRepositoryItem odmItem;
                            // Get actual Aliases
                            foreach (IAliasInformation aliasInfo in aliasResolver.AliasesForDomain(dns.ID, repoItemType)) {
                                // Explicit aliases whose item cannot be found are skipped.
                                odmItem = (IRepositoryItem)aliasResolver.Find(aliasInfo.OdmIdentifier);
                                if (odmItem != null) {
                                    aliasItemSet = new AliasItemSet();
                                    aliasItemSet.TransformType = aliasTransformRequest.OriginalTransformType;
                                    aliasItemSet.OdmItemType = aliasTransformRequest.ItemType;
                                    aliasItemSet.DomainName = aliasTransformRequest.AliasDomain;
                                    aliasItemSet.OdmItemID = odmItem.ID;
                                    aliasItemSet.OdmItemName = odmItem.Name;
                                    aliasItemSet.OdmItemGuid = odmItem.Guid;
                                    aliasItemSet.OdmItemIdentifier = aliasInfo.OdmIdentifier;

                                    foreach (IAliasValue aValue in aliasInfo.FromDomainNamespaceAliasData.AliasValues) {
                                        aliasItemSet.AddAliasName(aValue.Name);
                                        if ((aliasItemSet.AliasID == 0) && (aValue.ID != 0)) {
                                            aliasItemSet.AliasID = aValue.ID;
                                        }
                                    }

                                    transformResponse.AddAliasItemSet(aliasItemSet);
                                }
                            }
                        }
                    }
                    else {
                        failureMessage = String.Format("Specified DomainNamespace '{0}' not found.", aliasTransformRequest.AliasDomain);
                    }
                }
                else {
                    failureMessage = String.Format("Error getting Repository for '{0}'.", aliasTransformRequest.ItemType);
                }
            }
            catch (Exception ex) {
                failureMessage = String.Format("Caught exception while '{0}'. Error: {1}", workItem, ex);
            }

            // A missing collection, namespace or repository, and any caught exception, all end
            // here as a single error set.
            if (failureMessage != null) {
                aliasItemSet = new AliasItemSet();
                aliasItemSet.TransformType = aliasTransformRequest.OriginalTransformType;
                aliasItemSet.OdmItemType = aliasTransformRequest.ItemType;
                aliasItemSet.DomainName = aliasTransformRequest.AliasDomain;
                aliasItemSet.AddError(failureMessage);
                transformResponse.AliasTransformsErrors = 1;

                transformResponse.AddAliasItemSet(aliasItemSet);
            }
        }

        /// <summary>
        /// Resolves one alias request into aliasItemSet. The identifier text is converted by
        /// IdentifierType: a non-empty string for "Name", a non-zero int for "ID", a Guid for
        /// "GUID". It is then converted to or from the base item in the domain. A missing item adds
        /// an error, but any alias data that came back is still copied.
        /// </summary>
        private void ProcessAliasTransform(IAliasResolver aliasResolver, AliasTransformRequest aliasTransformRequest, AliasItemSet aliasItemSet) {
            IAliasInformationForDomain aliasInfoForId = null;
            object identifier = null;

            // Setup alias item reply with request information
            aliasItemSet.OdmItemType = aliasTransformRequest.ItemType;
            aliasItemSet.DomainName = aliasTransformRequest.AliasDomain;
            aliasItemSet.RequestIdentifier = aliasTransformRequest.Identifier;
            aliasItemSet.TransformType = aliasTransformRequest.OriginalTransformType;

            try {
                // Figure out what the identifier is given the Identifier and the IdentifierType
                if (aliasTransformRequest.IdentifierType == "Name") {
                    if (!string.IsNullOrEmpty(aliasTransformRequest.Identifier)) {
                        identifier = aliasTransformRequest.Identifier;
                    }
                    else {
                        aliasItemSet.AddError("String Identifier can not be an empty string.");
                    }
                }
                else if (aliasTransformRequest.IdentifierType == "ID") {
                    identifier = int.Parse(aliasTransformRequest.Identifier);
                    if ((int)identifier == 0) {
                        aliasItemSet.AddError("Integer Identifier can not be '0'.");
                        identifier = null;
                    }
                }
                else if (aliasTransformRequest.IdentifierType == "GUID") {
                    identifier = GuidConverter.Parse(aliasTransformRequest.Identifier);
                }
            }
            catch (Exception ex) {
                aliasItemSet.AddError(String.Format("Caught exception while converting Identifier '{0}' to a '{1}'. Error: {2}.", aliasTransformRequest.Identifier, aliasTransformRequest.IdentifierType, ex));
            }

            if (aliasTransformRequest.TransformationType == "ToBase") {
                aliasInfoForId = aliasResolver.ConvertAliasToBase(identifier, aliasTransformRequest.ItemType, (object)aliasTransformRequest.AliasDomain);
                // The error text differs by direction: it cites an alias identifier for ToBase and
                // a base identifier otherwise.
                if ((aliasInfoForId == null) || (aliasInfoForId.OdmItem == null)) {
                    aliasItemSet.AddError(String.Format("mMDM Item not found for ComponentType: '{0}', Alias Identifier: '{1}'. DomainNamespace: '{2}'.", aliasTransformRequest.ItemType, aliasTransformRequest.Identifier, aliasTransformRequest.AliasDomain));
                }
            }
            else {
                aliasInfoForId = aliasResolver.ConvertAliasFromBase(identifier, aliasTransformRequest.ItemType, (object)aliasTransformRequest.AliasDomain);
                if ((aliasInfoForId == null) || (aliasInfoForId.OdmItem == null)) {
                    aliasItemSet.AddError(String.Format("mMDM Item not found for ComponentType: '{0}', mMDM Identifier: '{1}'. DomainNamespace: '{2}'.", aliasTransformRequest.ItemType, aliasTransformRequest.Identifier, aliasTransformRequest.AliasDomain));
                }
            }

            if (aliasInfoForId != null) {
                if (aliasInfoForId.OdmItem != null) {
                    aliasItemSet.OdmItemName = aliasInfoForId.OdmItem.Name;
                    aliasItemSet.OdmItemID = aliasInfoForId.OdmItem.ID;
                    aliasItemSet.OdmItemGuid = aliasInfoForId.OdmItem.Guid;
                    aliasItemSet.OdmItemIdentifier = aliasInfoForId.OdmItem.CreateIdentifier();
                }

                foreach (string aliasName in aliasInfoForId.AliasNames) {
                    aliasItemSet.AddAliasName(aliasName);
                }

                aliasItemSet.AliasID = aliasInfoForId.AliasID;
                aliasItemSet.AliadGuid = aliasInfoForId.AliasGuid;
            }
        }

        /// <summary>
        /// Delegates to ws.
        /// </summary>
        public string OdmServerKey() {
            return ws.OdmServerKey();
        }

        /// <summary>
        /// Creates the plugin controller once. Each call initializes the configured plugins again
        /// on the same controller and returns its result.
        /// </summary>
        public bool InitializeWsPlugins() {
            if (wsPluginAppDomainController == null) {
                wsPluginAppDomainController = new WsPluginAppDomainController();
            }
            bool retVal = wsPluginAppDomainController.InitializeConfiguredPlugins();

            return retVal;
        }

        public IWsPluginInfo[] ConfiguredWsPlugins() {
            if (wsPluginAppDomainController != null) {
                return wsPluginAppDomainController.ConfiguredWsPlugins();
            }
            else {
                throw new System.InvalidOperationException("Workspace Plugin Controller has not been Initialized.");
            }
        }

        public string ExecuteWsPluginXmlMethod(string wsPluginName, string wsPluginMethod, string methodArguments) {
            if (wsPluginAppDomainController != null) {
                return wsPluginAppDomainController.ExecuteWsPluginXmlMethod(wsPluginName, wsPluginMethod, methodArguments);
            }
            else {
                throw new System.InvalidOperationException("Workspace Plugin Controller has not been Initialized.");
            }
        }

        /// <summary>
        /// Accepts a bulkload XML document from a synchronization source and saves it as a new file
        /// in that source's folder. It refuses when the source is not accepted or its queue is
        /// full. Returns null on success, else the error text, which is also logged and written to
        /// an error file.
        /// </summary>
        public string SynchImport(string sourceName, string bulkloadXml)
        {
            // validate inputs first
            if (string.IsNullOrEmpty(sourceName))
            {
                throw diagnosticLog.Throwing(Level.Error, null, "", new System.ArgumentNullException("sourceName"));
            }
            if (string.IsNullOrEmpty(bulkloadXml))
            {
                throw diagnosticLog.Throwing(Level.Error, null, "", new System.ArgumentNullException("bulkloadXml"));
            }

            // Before each step runs, retVal is set to a message naming that step. A thrown
            // exception then has its message appended to that text, and success clears it.
            string retVal = "";
            string targetRootFolder = null;
            string sourceFolder = null;
            // Set only for the full-queue case, which logs its longer message itself so the shared
            // logging below does not repeat it.
            bool justStoreError = false;

            try
            {
                // Settings are read fresh on every call.
                SynchTarget targetConfig = SynchSupport.GetSynchTargetSettings();
                if (targetConfig != null)
                {
                    // Don't continue without paths because we don't know where to save anything.
                    SynchSourceForTarget targetSource = null;
                    targetRootFolder = targetConfig.Folder;
                    if (string.IsNullOrEmpty(targetRootFolder))
                    {
                        retVal = "Failed to get root folder path for Targets. Path was unexpectedly blank or null.";
                    }
                    // The source is looked up only once the root folder is known.
                    if (string.IsNullOrEmpty(retVal))
                    {
                        targetSource = targetConfig.FindSource(sourceName);
                        if (targetSource != null)
                        {
                            sourceFolder = targetSource.Folder;
                            if (string.IsNullOrEmpty(sourceFolder))
                            {
                                retVal = string.Format("Folder path is undefined for source \"{0}\".", sourceName);
                            }
                        }
                    }

                    // Synch source and folder path look ok.
                    if (string.IsNullOrEmpty(retVal))
                    {
                        // GetSynchSourceStatus returns an empty string when the target and the
                        // source are enabled; otherwise its message becomes the result.
                        retVal = GetSynchSourceStatus(targetConfig, sourceName);
                        if(string.IsNullOrEmpty(retVal) && targetSource != null)
                        {
                            // creating file list
                            string wildCardFile = System.IO.Path.GetFileNameWithoutExtension("BulkLoadSynch.xml") + "*" + System.IO.Path.GetExtension("BulkLoadSynch.xml");
                            // Counts the files already waiting, matched as "BulkLoadSynch*.xml" in
                            // the source folder.
                            string[] fileList = System.IO.Directory.GetFiles(targetSource.Folder, wildCardFile);

                            // A MaxFilesInQueue of zero or less refuses every import; otherwise
                            // the count must be below it. Example: with a limit of 5 and 5 waiting
                            // files, the import is refused.
                            if (targetConfig.MaxFilesInQueue > 0 && (fileList == null || fileList.Length < targetConfig.MaxFilesInQueue))
                            {
                                // generate a unique file name in the source folder
                                // and write the bulkload string
                                string newFileName = null;
                                retVal = GenerateUniqueFileName(sourceFolder, "BulkLoadSynch.xml", "Source Synchronization", ref newFileName);
                                if (string.IsNullOrEmpty(retVal))
                                {
                                    retVal = string.Format("Failed to load XML string for Source \"{0}\"", sourceName);
                                    System.Xml.XmlDocument xdb = new System.Xml.XmlDocument();
                                    // A null XmlResolver keeps the document from resolving
                                    // external resources while it is parsed.
                                    xdb.XmlResolver = null;
                                    xdb.LoadXml(bulkloadXml);
                                    // The XML is parsed before it is saved, so malformed input
                                    // fails at the load step and no file is written.
                                    retVal = string.Format("Failed to save XML string for Source \"{0}\"", sourceName);
                                    xdb.Save(newFileName);                                        
                                    retVal = null;

                                    // Without auto-approval, the source is marked not approved and
                                    // the settings are saved back.
                                    if (!targetSource.AutoApprove)
                                    {
                                        targetSource.Approved = false;
                                        SynchSupport.SaveSynchTargetSettings(targetConfig);
                                    }
                                }
                            }
                            else
                            {
                                // we're not accepting any more
                                justStoreError = true; // this causes the exception to be generated but doesn't get logged
                                // The full message, with the folder, is logged here; the shorter
                                // one below is returned.
                                retVal = string.Format("Failed to import for Source \"{0}\" to folder {1}. Cannot accept more than {2} file(s).",
                                    sourceName, targetSource.Folder, targetConfig.MaxFilesInQueue);
                                // log the error now so it's only logged once
                                LogHelper.Error(diagnosticLog, string.Empty, "SynchImport", retVal);
                                // override retVal with shorter message so the 
                                // exception message is not too long
                                retVal = string.Format("Failed to import for Source \"{0}\". Cannot accept more than {2} file(s).",
                                                       sourceName, targetSource.Folder, targetConfig.MaxFilesInQueue);
                            }
                        }
                    }
                }
                else
                {
                    retVal = "Configuration was not found on Target server.";
                }
            }
            catch (Exception e)
            {
                // Cleared so that an exception's error is logged, even after the full-queue
                // branch.
                justStoreError = false; // otherwise exceptions never get logged
                string msg = e.Message;
                // Every inner exception message is appended, in order.
                for (Exception inner = e.InnerException; inner != null; inner = inner.InnerException)
                {
                    msg += " " + inner.Message;
                }
                if (string.IsNullOrEmpty(retVal))
                {
                    retVal = string.Format("Unexpected error. {0}", msg);
                }
                else
                {
                    retVal += string.Format(". {0}", msg);
                }
            }

            if (!string.IsNullOrEmpty(retVal) && (!justStoreError))
            {
                LogHelper.Error(diagnosticLog, string.Empty, "SynchImport", retVal);

                if (!string.IsNullOrEmpty(sourceFolder))
                {
                    // When the source folder is known, the error overwrites Error.txt there;
                    // otherwise it is appended, one per line, to Errors.txt in the root folder.
                    // Each entry starts with the sortable local time.
                    File.WriteAllText(Path.Combine(sourceFolder, "Error.txt"), string.Format("{0}: {1}", DateTime.Now.ToString("s"), retVal));
                }
                else if (!string.IsNullOrEmpty(targetRootFolder))
                {
                    File.AppendAllText(Path.Combine(targetRootFolder, "Errors.txt"), string.Format("{0}: {1}\r\n", DateTime.Now.ToString("s"), retVal));
                }
            }

            return retVal;
        }

        /// <summary>
        /// This tells source clients if they should send data to a target.
        /// </summary>
        /// <param name="sourceName">Name of the source.</param>
        /// <returns>See above.</returns>
        public string GetSynchSourceStatus(string sourceName)
        {
            // Settings are loaded on every call.
            SynchTarget targetConfig = SynchSupport.GetSynchTargetSettings();
            return GetSynchSourceStatus(targetConfig, sourceName);
        }

        /// <summary>
        /// This tells source clients if they should send data to a target.
        /// </summary>
        /// <param name="synchTarget">The synch target.</param>
        /// <param name="sourceName">Name of the source.</param>
        /// <returns>See above.</returns>
        /// <exception cref="System.ArgumentNullException">sourceName</exception>
        private string GetSynchSourceStatus(SynchTarget synchTarget, string sourceName)
        {
            // validate inputs first
            if (string.IsNullOrEmpty(sourceName))
            {
                // Thrown before the settings are inspected.
                throw diagnosticLog.Throwing(Level.Error, null, "", new System.ArgumentNullException("sourceName"));
            }

            // An empty string means the source may send; any other text explains why not.
            string retVal = "";

            try
            {
                if (synchTarget != null)
                {
                    if (synchTarget.Enabled)
                    {
                        SynchSourceForTarget targetSource = synchTarget.FindSource(sourceName);
                        if (targetSource != null)
                        {
                            if (!targetSource.Enabled)
                            {
                                retVal = string.Format("Source {0} is disabled on the target server.", sourceName);
                            }
                        }
                        else
                        {
                            retVal = string.Format("Source {0} is not registered on the target server.", sourceName);
                        }
                    }
                    else
                    {
                        retVal = string.Format("Synchronization services are not enabled on the target server.", sourceName);
                    }
                }
                else
                {
                    retVal = "Configuration was not found on Target server.";
                }
            }
            catch (Exception e)
            {
                // An unexpected exception becomes part of the returned text instead of being
                // thrown.
                if (string.IsNullOrEmpty(retVal))
                {
                    retVal = string.Format("Unexpected error. {0}", e.Message);
                }
                else
                {
                    retVal += string.Format(". {0}", e.Message);
                }
            }

            return retVal;
        }

        /// <summary>
        /// This receives external master data.
        /// </summary>
        /// <param name="payload">The payload data.</param>
        /// <param name="payloadType">Type of the payload (2 = CSV)</param>
        /// <exception cref="System.Exception"></exception>
        public void ReceiveData(string payload, int payloadType)
        {
            // Entering
            string thisMethod = System.Reflection.MethodBase.GetCurrentMethod().Name + (System.Reflection.MethodBase.GetCurrentMethod().IsStatic ? " (static)" : "");
            // thisMethod is the method's own name, taken from reflection, and is used in entry,
            // exit and error logging.
            int profileToken = diagnosticLog.Entering(Level.Debug, string.Empty, thisMethod);

            string errorMessage = null;

            string settingsFolder = null;

            // An empty payload is an error, not a no-op.
            if (!string.IsNullOrEmpty(payload))
            {
                try
                {
                    ExternalSourceSettings settings = SynchSupport.GetExternalSourceSettings();
                    if (settings != null)
                    {
                        settingsFolder = settings.Folder;
                        // Only payload type 2 is handled; any other type is an error.
                        if (payloadType == 2)
                        {
                            errorMessage = HandleExternalSourceCsv(settings, payload);
                        }
                        else
                        {
                            errorMessage = string.Format("The specified payload type of \"{0}\" is invalid. Only type \"2\" is currently supported.", payloadType);
                        }
                    }
                    else
                    {
                        errorMessage = string.Format("The external master synchronization settings file was not found.");
                    }
                }
                catch (Exception e)
                {
                    // The message collects every inner exception message, in order.
                    errorMessage = e.Message;
                    for (Exception inner = e.InnerException; inner != null; inner = inner.InnerException)
                    {
                        errorMessage +=
                            " " + inner.Message;
                    }
                }
            }
            else
            {
                errorMessage = "Payload data was not specified (argument was null or empty).";
            }

            if (!string.IsNullOrEmpty(errorMessage))
            {
                LogHelper.Error(diagnosticLog, null, thisMethod, errorMessage);

                // When the settings folder is known, the error is also appended to Errors.txt
                // there before the exception is thrown.
                if (!string.IsNullOrEmpty(settingsFolder))
                {
                    File.AppendAllText(Path.Combine(settingsFolder, "Errors.txt"), string.Format("{0}: {1}\r\n", DateTime.Now.ToString("s"), errorMessage));
                }

                throw diagnosticLog.Throwing(Level.Error, null, string.Empty, new Exception(errorMessage));
            }
            // Exiting
            diagnosticLog.Exiting(Level.Debug, string.Empty, thisMethod, profileToken);
        }

        /// <summary>
        /// Handles the external source CSV.
        /// </summary>
        /// <param name="settings">The settings.</param>
        /// <param name="payload">The payload.</param>
        /// <returns>An error message, or null when the payload was saved.</returns>
        private string HandleExternalSourceCsv(ExternalSourceSettings settings, string payload)
        {
            // Entering
            string thisMethod = System.Reflection.MethodBase.GetCurrentMethod().Name + (System.Reflection.MethodBase.GetCurrentMethod().IsStatic ? " (static)" : "");
            int profileToken = diagnosticLog.Entering(Level.Debug, string.Empty, thisMethod);

            string errorMessage = null;
            // With null settings nothing is saved, and null is returned.
            if (settings != null)
            {
                // Files land in the SdxIn subfolder of the settings folder.
                string outputFolder = Path.Combine(settings.Folder, "SdxIn");

                // The root "SdxData-.csv" yields names such as SdxData-_<timestamp>.csv, or
                // SdxData--1.csv and so on when that name is taken.
                errorMessage = SaveDataToUniqueFileName(outputFolder, payload, "SdxData-.csv", "External Source CSV");
                if (!string.IsNullOrEmpty(errorMessage))
                {
                    LogHelper.Error(diagnosticLog, null, thisMethod, errorMessage);
                    // A save error also overwrites Error.txt in the settings folder.
                    File.WriteAllText(Path.Combine(settings.Folder, "Error.txt"), string.Format("{0}: {1}", DateTime.Now.ToString("s"), errorMessage));
                }
            }

            // Exiting
            diagnosticLog.Exiting(Level.Debug, string.Empty, thisMethod, profileToken);

            return errorMessage;
        }

        /// <summary>
        /// Chooses a new file path in folder from fileNameRoot and returns null, or an error text
        /// when no free name was found. The first candidate is root_timestamp.ext, with the
        /// timestamp to the millisecond; while that exists, root-1.ext through root-99.ext are
        /// tried in turn. Example: "BulkLoadSynch.xml" gives BulkLoadSynch_&lt;timestamp&gt;.xml,
        /// then BulkLoadSynch-1.xml, and so on.
        /// </summary>
        private string GenerateUniqueFileName(string folder, string fileNameRoot, string processName, ref string newFileName)
        {
            string retVal = null;
            try
            {
                string extension = Path.GetExtension(fileNameRoot);

                int tries = 1;

                newFileName = Path.Combine(folder, string.Format("{0}_{1}{2}",
                        Path.GetFileNameWithoutExtension(fileNameRoot), 
                        DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss-fff"),
                        extension
                    ));
                // tries is post-incremented, so the fallback names run from -1 to -99 before the
                // loop stops.
                while (File.Exists(newFileName) && tries < 100)
                {
                    newFileName = Path.Combine(folder, 
                        string.Format("{0}-{1}{2}", Path.GetFileNameWithoutExtension(fileNameRoot), tries++, extension)
                    );
                }
                // Still taken after 99 fallbacks, the call fails with an error naming the last
                // candidate.
                if (File.Exists(newFileName))
                {
                    retVal = string.Format("Failed to save incoming {1} file. Could not create a unique file name for file \"{0}\".",
                        newFileName, processName);
                }
            }
            catch (Exception e)
            {
                if (string.IsNullOrEmpty(retVal))
                {
                    retVal = string.Format("Unexpected error. {0}", e.Message);
                }
                else
                {
                    retVal += string.Format(". {0} File: {1}.", e.Message, fileNameRoot);
                }
            }

            return retVal;
        }

        /// <summary>
        /// Saves the data to unique file name.
        /// </summary>
        /// <param name="folder">The folder to save the file in.</param>
        /// <param name="payload">The payload.</param>
        /// <param name="fileNameRoot">The file name root.</param>
        /// <param name="processName">Name of the synch process - used as part of the error message.</param>
        /// <returns>An error message, or null when the payload was saved.</returns>
        private string SaveDataToUniqueFileName(string folder, string payload, string fileNameRoot, string processName)
        {
            // Returns null when the payload was written, else an error text.
            string retVal = null;
            try
            {
                string newFileName = null;
                retVal = GenerateUniqueFileName(folder, fileNameRoot, processName, ref newFileName);
                if (string.IsNullOrEmpty(retVal))
                {
                    // Set before the write so an exception in WriteAllText reports which file
                    // failed; it is cleared once the write returns.
                    retVal = string.Format("Failed to save incoming {1} file \"{0}\".", newFileName, processName);
                    File.WriteAllText(newFileName, payload);
                    retVal = null;
                }
            }
            catch (Exception e)
            {
                if (string.IsNullOrEmpty(retVal))
                {
                    retVal = string.Format("Unexpected error. {0}", e.Message);
                }
                else
                {
                    retVal += string.Format(". {0} File: {1}.", e.Message, fileNameRoot);
                }
            }

            return retVal;
        }
    }
}
