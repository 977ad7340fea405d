using System;
using System.Data;
using Belnelia.BELRELIO.Class;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using log4net;
using log4net.Core;

namespace Belnelia.BELRELIO.Document
{
    /// <summary>
    /// Class ServiceDefinitionBuilder is the ITimespanElementBuilder
    /// for a Service Definition library member.
    /// </summary>
    public class ServiceDefinitionBuilder : ClassedItemBuilder, IServiceDefinitionBuilder
    {
        #region Constructors

        /// <summary>
        /// Constructor for ServiceDefinitionBuilder from a repository.
        /// </summary>
        /// <param name="repository">The repository.</param>
        public ServiceDefinitionBuilder(IRepository repository)
            : base(repository)
        {
        }

        /// <summary>
        /// Copy constructor used by Clone. Every field added to this builder must be copied here as
        /// well as in Copy and reset in ClearTimedData, or a cloned builder silently drops it.
        /// </summary>
        public ServiceDefinitionBuilder(ServiceDefinitionBuilder source)
            : base(source)
        {
            this.adapterServiceName = source.AdapterServiceName;
            this.schemaNamespace = source.SchemaNamespace;
            this.serviceType = source.serviceType;
            this.subscribeResponseServiceID = source.subscribeResponseServiceID;
            this.retentionPolicy = source.retentionPolicy;
            this.retentionDuration = source.retentionDuration;
            this.enabled = source.enabled;
            this.approveChangeLogEntry = source.approveChangeLogEntry;
            this.storageMode = source.storageMode;
        }
        #endregion

        #region IRepositoryItemBuilder

        /// <summary>
        /// Copies the specified builder.
        /// </summary>
        /// <param name="initialState">The initial state.</param>
        public override void Copy(IIdentity initialState)
        {
            // The base class copies identity and common classed data first; the fields below are
            // then overwritten from the source definition.
            base.Copy(initialState);

            // The cast throws InvalidCastException when the initial state is any other IIdentity
            // than a ServiceDefinition.
            ServiceDefinition serviceDef = (ServiceDefinition)initialState;
            this.adapterServiceName = serviceDef.AdapterServiceName;
            this.schemaNamespace = serviceDef.SchemaNamespace;
            this.serviceType = serviceDef.ServiceType;
            this.subscribeResponseServiceID = serviceDef.SubscribeResponseServiceID;
            this.retentionPolicy = serviceDef.RetentionPolicy;
            this.retentionDuration = serviceDef.RetentionDuration;
            this.enabled = serviceDef.Enabled;
            this.approveChangeLogEntry = serviceDef.ApproveChangeLogEntry;
            this.storageMode = serviceDef.StorageMode;
        }
        #endregion

        #region IRepositoryItemBuilder Properties

        /// <summary>
        /// CreatedType (read-only)
        /// </summary>
        /// <value>The type of the created.</value>
        public override Type CreatedType
        {
            get
            {
                return typeof(IServiceDefinition);
            }
        }

        /// <summary>
        /// IRepositoryItemBuilder.ClearTimedData (abstract)
        /// </summary>
        public override void ClearTimedData()
        {
            // Resets the builder to the same defaults as the field initializers, so a cleared
            // builder matches a freshly constructed one.
            base.ClearTimedData();
            this.adapterServiceName = string.Empty;
            this.schemaNamespace = string.Empty;
            this.serviceType = ServiceType.None;
            this.subscribeResponseServiceID = 0;
            this.retentionPolicy = RetentionPolicy.Default;
            // One minute, the same default retention as the field initializer.
            this.retentionDuration = new System.TimeSpan(0, 1, 0);
            this.enabled = true;
            this.approveChangeLogEntry = false;
            this.storageMode = DocumentStorageMode.Default;
        }
        #endregion

        #region ConcreteRepositoryItemBuilder Members

        /// <summary>
        /// Clone (strong type method)
        /// </summary>
        /// <returns>a cloned <see cref="ITimespanElementBuilder"/></returns>
        public override ITimespanElementBuilder Clone()
        {
            return new ServiceDefinitionBuilder(this);
        }

        /// <summary>
        /// Only the unfiltered table layout is supported; any non-null query is logged and rejected
        /// with NotImplementedException.
        /// </summary>
        public override void CreateDataTable(DataTable dataTable, IQuery query)
        {
            if (query == null)
            {
                // Base columns are added first, so the service columns follow them in the same
                // order the loader reads and the schema writes.
                base.CreateDataTable(dataTable, query);
                DataColumn AdapterServiceName = new DataColumn(Constants.AdapterServiceName, typeof(string));
                DataColumn SchemaNamespace = new DataColumn(Constants.SchemaNamespace, typeof(string));
                DataColumn ServiceType = new DataColumn(Constants.ServiceType, typeof(string));
                DataColumn SubscribeResponseServiceID = new DataColumn(Constants.ServiceSubscribeResponseServiceID, typeof(int));
                DataColumn RetentionPolicy = new DataColumn(Constants.RetentionPolicy, typeof(string));
                DataColumn RetentionDuration = new DataColumn(Constants.RetentionDuration, typeof(TimeSpan));
                DataColumn Enabled = new DataColumn(Constants.Enabled, typeof(bool));
                DataColumn ApproveChangeLogEntry = new DataColumn(Constants.ApproveChangeLogEntry, typeof(bool));
                // This column is typed as the enum itself, while the schema stores storage mode as
                // a TinyInt.
                DataColumn StorageMode = new DataColumn(Constants.StorageMode, typeof(DocumentStorageMode));

                dataTable.Columns.Add(AdapterServiceName);
                dataTable.Columns.Add(SchemaNamespace);
                dataTable.Columns.Add(ServiceType);
                dataTable.Columns.Add(SubscribeResponseServiceID);
                dataTable.Columns.Add(RetentionPolicy);
                dataTable.Columns.Add(RetentionDuration);
                dataTable.Columns.Add(Enabled);
                dataTable.Columns.Add(ApproveChangeLogEntry);
                dataTable.Columns.Add(StorageMode);
            }
            else
            {
                NotImplementedException ex = new NotImplementedException("CreateDataSet does not support Querys yet. Pass a 'null' for the query argument.");
                throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "CreateDataTable", ex);
            }
        }

        #endregion

        private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(ServiceDefinitionBuilder));

        #region IServiceDefinition Creator

        /// <summary>
        ///  CreateServiceDefinition.
        /// </summary>
        /// <returns>a new <see cref="IServiceDefinition"/>.</returns>
        public IServiceDefinition CreateServiceDefinition()
        {
            return (IServiceDefinition)this.Create();
        }

        /// <summary>
        /// The builder argument, not this instance, supplies the values, and it must implement
        /// IServiceDefinitionBuilder or the cast throws.
        /// </summary>
        public override ITimespanElement CreateElement(Timespan timespan, ITimespanElementBuilder builder)
        {
            return new ServiceDefinition(timespan, (IServiceDefinitionBuilder)builder);
        }

        #endregion

        #region Members

        private string adapterServiceName = string.Empty;

        /// <summary>
        /// Gets or sets the AdapterServiceName.
        /// </summary>
        /// <value>The name of the AdapterServiceName.</value>
        public string AdapterServiceName
        {
            get
            {
                return this.adapterServiceName;
            }
            set
            {
                this.adapterServiceName = value;
            }
        }

        private string schemaNamespace = string.Empty;

        /// <summary>
        /// Gets or sets the Namespace.
        /// </summary>
        /// <value>The Namespace.</value>
        public string SchemaNamespace
        {
            get
            {
                return this.schemaNamespace;
            }
            set
            {
                this.schemaNamespace = value;
            }
        }

        ServiceType serviceType;

        /// <summary>
        /// Gets or sets the ServiceType.
        /// </summary>
        /// <value>The ServiceType.</value>
        public ServiceType ServiceType
        {
            get
            {
                return this.serviceType;
            }
            set
            {
                this.serviceType = value;
            }
        }

        int subscribeResponseServiceID;

        /// <summary>
        /// Gets or sets the SubscribeResponseServiceID.
        /// </summary>
        /// <value>The SubscribeResponseServiceID.</value>
        public int SubscribeResponseServiceID
        {
            get
            {
                return this.subscribeResponseServiceID;
            }
            set
            {
                this.subscribeResponseServiceID = value;
            }
        }

        /// <summary>
        /// Gets or sets the SubscribeResponseService.
        /// </summary>
        /// <value>The SubscribeResponseService.</value>
        public IServiceDefinition SubscribeResponseService
        {
            // Zero means no response service, and the lookup is skipped so null is returned;
            // otherwise the definition is resolved by ID through Find on each read.
            get
            {
                IServiceDefinition retVal = null;
                if (this.subscribeResponseServiceID != 0)
                {
                    retVal = (IServiceDefinition)this.Find(typeof(IServiceDefinition), this.subscribeResponseServiceID);
                }
                return retVal;
            }
            set
            {
                // Only the ID is kept, so assigning null or a definition whose ID is zero both
                // clear the link.
                if (value != null)
                {
                    this.subscribeResponseServiceID = value.ID;
                }
                else
                {
                    this.subscribeResponseServiceID = 0;
                }
            }
        }

        RetentionPolicy retentionPolicy = RetentionPolicy.Default;

        /// <summary>
        /// Gets or sets the RetentionPolicy.
        /// </summary>
        /// <value>The retention policy.</value>
        public RetentionPolicy RetentionPolicy
        {
            get
            {
                return this.retentionPolicy;
            }
            set
            {
                this.retentionPolicy = value;
            }
        }

        /// <summary>
        /// Default retention is one minute.
        /// </summary>
        TimeSpan retentionDuration = new TimeSpan(0, 1, 0);

        /// <summary>
        /// Gets or sets the RetentionDuration.
        /// </summary>
        /// <value>The retention duration.</value>
        public TimeSpan RetentionDuration
        {
            get
            {
                return this.retentionDuration;
            }
            set
            {
                this.retentionDuration = value;
            }
        }

        private bool enabled = true;

        /// <summary>
        /// Gets or sets the Enabled flag.
        /// </summary>
        /// <value>True|False if the service is Enabled.</value>
        public bool Enabled
        {
            get
            {
                return this.enabled;
            }
            set
            {
                this.enabled = value;
            }
        }

        private bool approveChangeLogEntry = false;

        /// <summary>
        /// Gets or sets the ApproveChangeLogEntry.
        /// </summary>
        /// <value>True|False if changes are to be Approved before persisting.</value>
        public bool ApproveChangeLogEntry
        {
            get
            {
                return this.approveChangeLogEntry;
            }
            set
            {
                this.approveChangeLogEntry = value;
            }
        }

        private DocumentStorageMode storageMode = DocumentStorageMode.Default;

        /// <summary>
        /// Gets or sets the StorageMode
        /// </summary>
        /// <value>Defines the storage mode for documents created from this definition</value>
        public DocumentStorageMode StorageMode
        {
            get
            {
                return this.storageMode;
            }
            set
            {
                this.storageMode = value;
            }
        }
        #endregion

        /// <summary>
        /// ServiceDefinition begin time is not supported and is always 2-Jan-1970.
        /// </summary>
        /// <param name="beginTime">The beginning of the timespan</param>
        /// <returns>adjusted timespan for the beginning of the member.</returns>
        public override DateTime AdjustTimeBegin(DateTime beginTime)
        {
            // Every begin time is forced to 2 January 1970 whatever is passed in, so all versions
            // of a definition start together.
            return new DateTime(1970, 1, 2);
        }

        /// <summary>
        /// ServiceDefinition end time is not supported and is DateTime.MaxValue,
        /// unless it equals the begin time.
        /// </summary>
        /// <param name="endTime">The ending of the timespan</param>
        /// <returns>adjusted timespan for the ending of the member.</returns>
        public override DateTime AdjustTimeEnd(DateTime endTime)
        {
            // Equal begin and end times are kept as given; any other end time is stretched to
            // DateTime.MaxValue, making the definition open-ended.
            if (endTime == TimeBegin)
            {
                return endTime;
            }
            else
            {
                return DateTime.MaxValue;
            }
        }

        /// <summary>
        /// ValidateItemTime override.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="modifyTime">The modify time.</param>
        /// <returns></returns>
        protected override DateTime ValidateItemTime(ITimespanElement item, DateTime modifyTime)
        {
            // An existing item keeps its own lifetime begin as the modify time; the requested time
            // is used only when there is no item.
            if (item != null)
            {
                return item.LifetimeBegin;
            }
            else
            {
                return modifyTime;
            }
        }
    }
}
