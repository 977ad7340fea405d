using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;

using log4net;

namespace Belnelia.BELRELIO.DynamicData
{
    /// <summary>
    /// Summary description for DynamicDataSourceType.
    /// </summary>
    [Serializable]
    public abstract class DynamicDataSourceType : RepositoryItem, IDynamicDataSourceType
    {
        #region Constructors
        /// <summary>
        /// Abstract base for the source kinds. Each subclass supplies its .NET type, the data types
        /// it supports and its communication types.
        /// </summary>
        public DynamicDataSourceType(IDynamicDataSourceTypeBuilder builder)
            : base(builder)
        {
            // The builder must be the concrete DynamicDataSourceTypeBuilder; any other
            // IDynamicDataSourceTypeBuilder throws InvalidCastException here.
            queryProcessor = ((DynamicDataSourceTypeBuilder)builder).QueryProcessor;
        }

        protected DynamicDataSourceType(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion		// Constructors

        #region ISerializable implementation methods

        /// <summary>
        /// ISerializable implementation method. Called to serialize the object.
        /// </summary>
        /// <param name="info">Container for serialized data. Call info.AddValue to serialize data members.</param>
        /// <param name="context">Context of serialization operation.</param>
        /// <remarks>The corresponding constructor using SerializationInfo and StreamingContext will be called by the system at deserialization time.</remarks>
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Perform any serialization that the base class requires.
            base.GetObjectData(info, context);
        }

        #endregion // ISerializable implementation methods

        private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(DynamicDataCommunicationType));
        protected readonly IQueryProcessor queryProcessor;

        public abstract Type SourceType { get; }
        public abstract Type[] SupportedDataTypes { get; }
        public abstract IDynamicDataCommunicationType[] SupportedCommunicationTypes { get; }

        protected override IIdentifier CreateIdentifierForItem()
        {
            // The identifier is made from the definition collection's ID together with this item's
            // ID.
            return new IdentifierID(Constants.DefaultComponentID, Constants.DynamicDataSourceDefinitionCollectionID, base.ID);
        }
    }
}
