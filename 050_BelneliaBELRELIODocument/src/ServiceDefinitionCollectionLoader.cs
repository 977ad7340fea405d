using System;
using System.Data;
using Belnelia.BELRELIO.Class;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using log4net;

namespace Belnelia.BELRELIO.Document
{
    /// <summary>
    /// Class ServiceDefinitionCollectionLoader loads the ServiceDefinition
    /// collection for the Repository.
    /// </summary>
    public class ServiceDefinitionCollectionLoader : ClassedCollectionLoader
    {
        #region Constructors

        /// <summary>
        /// Construct a ServiceDefinitionCollectionLoader.
        /// </summary>
        /// <param name="componentID">ComponentID the ServiceDefinition library member is loaded into</param>
        /// <param name="collectionID">ID of the ServiceDefinition collection</param>
        /// <param name="versionDefinition">versionDefinition this ServiceDefinition library member is loaded into</param>
        /// <param name="ado">Instance of AdoUtilities</param>
        /// <param name="collectionSchema">CollectionSchema for the ServiceDefinition</param>
        /// <returns>A constructed <see cref="ServiceDefinitionCollectionLoader" /></returns>
        public ServiceDefinitionCollectionLoader(
            int componentID,
            int collectionID,
            IVersionDefinition versionDefinition,
            AdoUtilities ado,
            CollectionSchema collectionSchema)
            : base(componentID, collectionID, versionDefinition, ado, collectionSchema)
        {
        }
        #endregion

        private static readonly ILog logger = LogManager.GetLogger(typeof(ServiceDefinitionCollectionLoader));

        #region Properties

        /// <summary>
        /// DiagnosticLog
        /// </summary>
        protected override ILog DiagnosticLog
        {
            get
            {
                return ServiceDefinitionCollectionLoader.logger;
            }
        }
        #endregion

        #region ProcessRecord
        /// <summary>
        /// ProcessRecord sets class properties.
        /// </summary>
        /// <param name="builder">An instance of <see cref="ITimespanElementBuilder">.</see></param>
        /// <param name="reader">reader for processing the current item.</param>
        /// <param name="index">the current reader position.</param>
        protected override void ProcessRecord(IRepositoryItemBuilder builder, IDataReader reader, ref int index)
        {
            // The base reader consumes its columns and advances index, so the service fields start
            // at the index it leaves behind.
            base.ProcessRecord(builder, reader, ref index);
            ((IServiceDefinitionBuilder)builder).AdapterServiceName = adoUtil.ReadString(reader, index);
            ((IServiceDefinitionBuilder)builder).SchemaNamespace = adoUtil.ReadString(reader, index + 1);
            ((IServiceDefinitionBuilder)builder).ServiceType = (ServiceType)Enum.Parse(typeof(ServiceType), adoUtil.ReadString(reader, index + 2));
            ((IServiceDefinitionBuilder)builder).SubscribeResponseServiceID = adoUtil.ReadInt32(reader, index + 3);
            ((IServiceDefinitionBuilder)builder).RetentionPolicy = (RetentionPolicy)Enum.Parse(typeof(RetentionPolicy), adoUtil.ReadString(reader, index + 4));
            ((IServiceDefinitionBuilder)builder).Enabled = Convert.ToBoolean(adoUtil.ReadByte(reader, index + 6));
            ((IServiceDefinitionBuilder)builder).ApproveChangeLogEntry = Convert.ToBoolean(adoUtil.ReadByte(reader, index + 7));
            ((IServiceDefinitionBuilder)builder).StorageMode = (DocumentStorageMode)Enum.Parse(typeof(DocumentStorageMode), adoUtil.ReadString(reader, index + 8));
            // The duration is stored as fractional minutes in a float column; for example 1.5
            // becomes 1.5 × 600,000,000 = 900,000,000 ticks, i.e. 90 seconds.
            long retentionTicks = (long)(adoUtil.ReadDouble(reader, index + 5) * TimeSpan.TicksPerMinute);
            ((IServiceDefinitionBuilder)builder).RetentionDuration = new TimeSpan(retentionTicks);
            // Nine service columns were consumed; this count must match the nine field definitions
            // in ServiceDefinitionCollectionSchema.
            index = index + 9;
        }
        #endregion

        #region ClassedCollectionLoader abstract methods

        /// <summary>
        /// CollectionObjectType abstract method.
        /// </summary>
        /// <value>The type of the collection object.</value>
        protected override Type CollectionObjectType
        {
            get { return typeof(IServiceDefinition); }
        }

        /// <summary>
        /// GetBuilder for child collection items.
        /// </summary>
        /// <param name="repositoryTarget">The repository target.</param>
        /// <returns></returns>
        protected override IRepositoryItemBuilder GetBuilder(IRepository repositoryTarget)
        {
            return repositoryTarget.CreateBuilder(typeof(IServiceDefinition));
        }
        #endregion
    }
}
