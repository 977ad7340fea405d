using System;
using System.Collections;
using log4net;
using System.Runtime.Serialization;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.DataDefinition;
using System.Security.Permissions;
using System.Collections.Generic;
using System.Linq;

namespace Belnelia.BELRELIO.DynamicData
{
   /// <summary>
    /// Repository containing dynamic data source definitions
    /// </summary>
    /// <remarks>
    /// <para>A repository is a collection of <see cref="IRepositoryItemCollection"/>s.
    /// This repository contains object definitions for dynamic data sources.
    /// </para>
    /// <para>A repository manages its collections and enforces the structures and rules within the repository.</para>
    /// <para>Each collection defines a particular type of item
    /// (<see cref="DynamicDataSourceDefinition"/>) that can be stored in a collection that maintains it that type of object.
    /// </para>
    /// </remarks>
    [Serializable]
    public class DynamicDataRepository : ClassedItemRepositoryBase, IDynamicDataRepository
    {
        private static readonly ILog  diagnosticLog = LogManager.GetLogger(typeof(DynamicDataRepository));

        /// <summary>
        /// A single shared category instance, offered only for item types that
        /// IDynamicDataSourceDefinition can be assigned to.
        /// </summary>
        private static readonly ICategory dynDataSourceDefCategory = new TypeCategory("Dynamic Data Source definitions", typeof(IDynamicDataSourceDefinition));

        private readonly DynamicDataSourceDefinitionCollection dynamicDataSources;

        private readonly DynamicDataSourceTypeCollection dynamicDataSourceTypes;

        private readonly DynamicDataCommunicationTypeCollection dynamicDataCommunicationTypes;

        private readonly DynamicValueReferenceCollection dynamicValueReferences;

        private readonly SqlQueryDefinitionCollection sqlQueryDefinitions;


        /// <summary>
        /// Create a DynamicDataRepository from another DynamicDataRepository
        /// </summary>
        /// <param name="source">The source DynamicDataRepository</param>
        /// <remarks>
        /// This will create a copy of the passed instance, but will not
        /// clone the DynamicDataSourceCollection or the DynamicValueReferenceCollection
        /// </remarks>
        public DynamicDataRepository(DynamicDataRepository source) : this(false, source) {}

        /// <summary>
        /// Create a DynamicDataRepository from another DynamicDataRepository,
        /// optionally performing a deep copy
        /// </summary>
        /// <param name="deepCopy">Whether or not to perfrom a deep copy</param>
        /// <param name="source">The source DynamicDataRepository</param>
        /// <remarks>
        /// If we are doing a deepCopy, then we make copies of the DynamicDataSourceCollection
        /// and the DynamicValueReferenceCollection.
        /// </remarks>
        public DynamicDataRepository(bool deepCopy, DynamicDataRepository source)
            : base(source, true)
        {
            dynamicDataSources = new DynamicDataSourceDefinitionCollection(this, source.dynamicDataSources, deepCopy);
            dynamicDataSourceTypes = new DynamicDataSourceTypeCollection(this, source.dynamicDataSourceTypes, deepCopy);
            dynamicDataCommunicationTypes = new DynamicDataCommunicationTypeCollection(this, source.dynamicDataCommunicationTypes, deepCopy);
            dynamicValueReferences = new DynamicValueReferenceCollection(this, source.dynamicValueReferences, deepCopy);
            sqlQueryDefinitions = new SqlQueryDefinitionCollection(this, source.sqlQueryDefinitions, deepCopy);
        }

        /// <summary>
        /// Constructor, using Repository controller
        /// </summary>
        /// <param name="controller">The RepositoryController</param>
        public DynamicDataRepository(IRepositoryController controller) : base(controller)
        {
            dynamicDataSources = new DynamicDataSourceDefinitionCollection(this);
            dynamicDataSourceTypes = new DynamicDataSourceTypeCollection(this);
            dynamicDataCommunicationTypes = new DynamicDataCommunicationTypeCollection(this);
            dynamicValueReferences = new DynamicValueReferenceCollection(this);
            sqlQueryDefinitions = new SqlQueryDefinitionCollection(this);
        }

        ///<summary>
        /// Serialization constructor
        /// </summary>
        /// <param name="info">SerializationInfo</param>
        /// <param name="context">Context</param>
        protected DynamicDataRepository(SerializationInfo info,StreamingContext context) : base(info, context)
        {
            // These keys must match the names written in GetObjectData. Value references are
            // stored under "dynamicRef", not under their field name, and renaming either side
            // breaks existing serialized data.
            dynamicDataSources = (DynamicDataSourceDefinitionCollection) info.GetValue("dynamicDataSources",typeof(DynamicDataSourceDefinitionCollection));
            dynamicDataSourceTypes = (DynamicDataSourceTypeCollection) info.GetValue("dynamicDataSourceTypes",typeof(DynamicDataSourceTypeCollection));
            dynamicDataCommunicationTypes = (DynamicDataCommunicationTypeCollection) info.GetValue("dynamicDataCommunicationTypes",typeof(DynamicDataCommunicationTypeCollection));
            dynamicValueReferences = (DynamicValueReferenceCollection) info.GetValue("dynamicRef",typeof(DynamicValueReferenceCollection));
            sqlQueryDefinitions = (SqlQueryDefinitionCollection) info.GetValue("sqlQueryDefinitions", typeof(SqlQueryDefinitionCollection));
        }

        /// <summary>
        /// Get the definition categories that we support.
        /// </summary>
        /// <param name="repo"> The repository to get categories for.</param>
        /// <param name="list">The list to populate with categories.</param>
        /// <param name="itemType">The item type being asked for by the calling code.</param>
        public static new void GetCategories(IRepository repo, IList list, Type itemType)
        {
            if(list == null)
            {
                throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "GetCategories", new ArgumentNullException("list"));
            }
            if(itemType == null)
            {
                throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "GetCategories", new ArgumentNullException("itemType"));
            }
            // The check is made from the requested type's side. A request for a base type such as
            // object also receives this category, while a request for a type that only implements
            // the interface does not.
            if( itemType.IsAssignableFrom(typeof(IDynamicDataSourceDefinition)))
            {
                list.Add(dynDataSourceDefCategory);
            }
        }

        // ISerializable
        /// <summary>
        /// Implements the GetObjectData function of ISerializable
        /// </summary>
        /// <param name="info">SerializationInfo</param>
        /// <param name="context">StreamingContext</param>
        [SecurityPermission(SecurityAction.Demand,SerializationFormatter=true)]
        public override void GetObjectData(SerializationInfo info,StreamingContext context)
        {
            // The base class data is written first, so the base serialization constructor can read
            // it back before the collections are restored.
            base.GetObjectData (info,context);
            info.AddValue("dynamicDataSources",dynamicDataSources);
            info.AddValue("dynamicDataSourceTypes",dynamicDataSourceTypes);
            info.AddValue("dynamicDataCommunicationTypes",dynamicDataCommunicationTypes);
            info.AddValue("dynamicRef",dynamicValueReferences);
            info.AddValue("sqlQueryDefinitions", sqlQueryDefinitions);
        }

#region IClassedItemRepository Members

        /// <summary>
        /// The Diagnostic Log
        /// </summary>
        protected override ILog DiagnosticLog => diagnosticLog;

#endregion


#region IRepository Members

        /// <summary>
        /// Grab ahold of the collections this class requires.
        /// </summary>
        /// <returns>
        /// Array of all the collections.
        /// </returns>
        public override IRepositoryItemCollection[] Collections
        {
            get
            {
                // A new array is built on every call. Any ordering or membership that callers
                // depend on comes from this list.
                return new IRepositoryItemCollection[] { dynamicDataSources, dynamicDataSourceTypes, dynamicDataCommunicationTypes, dynamicValueReferences, sqlQueryDefinitions };
            }
        }

        /// <summary>
        /// Finds item(s) that match the passed in query(key)
        /// </summary>
        /// <param name="key">The query that selects the item(s) to be returned</param>
        /// <returns>
        /// The found item(s).
        /// </returns>
        public override object Find(IQuery key)
        {
            // A dynamic definition passed as the query is answered only from the value references
            // collection. Every other query goes through the base lookup.
            IDynamicDefinition dynDef = key as IDynamicDefinition;
            if(dynDef != null)
            {
                return dynamicValueReferences.Find(key);
            }
            return base.Find(key);
        }

        /// <summary>
        /// Filter the items based on the passed in filter query.
        /// </summary>
        /// <param name="filter">The query that selects the subset of information to be
        /// returned</param>
        /// <returns>
        /// New repository containing the result set.
        /// </returns>
        public override IRepository Filter(IQuery filter)
        {
            if(filter is IDynamicDataQuery || filter is IDynamicDefinition)
            {
                // Passing null to base.Filter returns a copy with nothing filtered out. The value
                // references of that copy are then loaded for the query, so the returned
                // repository holds the matching references alongside the full set of other items.
                IDynamicDataRepository rtnVal = (IDynamicDataRepository)base.Filter(null);
                DynamicValueReferenceCollection dynRefs = (DynamicValueReferenceCollection) rtnVal.DynamicValueReferences;
                IDynamicDataQuery q = null;
                if (filter is IDynamicDefinition)
                {
                    // A single definition is wrapped as a one-element query, so that both kinds of
                    // filter are loaded the same way.
                    q = new DynamicDataQuery(new object[] { filter });
                }
                else
                {
                    q = (IDynamicDataQuery)filter;
                }
                dynRefs.LoadDynamicValueReferences(q);
                return rtnVal;
            }
            return base.Filter(filter);
        }

        /// <summary>
        /// Make a copy of this repository.
        /// </summary>
        /// <returns>
        /// the newly created copy of the repository.
        /// </returns>
        /// <remarks>This is a shallow copy. IE, readonly areas are shared.</remarks>
        public override IRepository Clone()
        {
            // A shallow copy, because it uses the copy constructor with deepCopy set to false.
            return new DynamicDataRepository(this);
        }

        /// <summary>
        /// Make a copy of this repository.
        /// </summary>
        /// <returns>
        /// the newly created copy of the repository.
        /// </returns>
        /// <remarks>This is a deep copy.  No areas are shared.</remarks>
        public override IRepository DeepCopy()
        {
            return new DynamicDataRepository(true, this);
        }

        /// <summary>
        /// Returns an instance of the repository.
        /// </summary>
        /// <returns>The new empty Repository</returns>
        public override RepositoryBase NewRepository()
        {
            // The new empty repository shares this repository's controller.
            return new DynamicDataRepository(Controller);
        }

        /// <summary>
        /// Clear this repository of all items.
        /// </summary>
        public override void Clear()
        {
            // Only the data sources and value references are emptied here. Source types,
            // communication types and SQL query definitions are kept.
            base.Clear ();
            dynamicDataSources.Clear();
            dynamicValueReferences.Clear();
        }

        ///<summary>
        /// Get the definition categories that we support.
        /// </summary>
        /// <param name="list">The list to populate with categories.</param>
        /// <param name="itemType">The item type being asked for by the calling code.</param>
        public override void GetCategories(IList list, Type itemType)
        {
            GetCategories(this, list, itemType);
        }

#endregion

        public IDynamicDataSourceDefinitionCollection DynamicDataSources => dynamicDataSources;

        public IDynamicDataSourceTypeCollection DynamicDataSourceTypes => dynamicDataSourceTypes;

        public IDynamicDataCommunicationTypeCollection DynamicDataCommunicationTypes => dynamicDataCommunicationTypes;

        public IDynamicValueReferenceCollection DynamicValueReferences => dynamicValueReferences;

        public ISqlQueryDefinitionCollection SqlQueryDefinitions => sqlQueryDefinitions;

        /// <summary>
        /// Always returns null, whatever dataSourceID is passed in.
        /// </summary>
        public IDataSourceConnector GetDataSourceConnector(int dataSourceID) => null;
    }
}
