/*
 * Holds six integer communication limits as a data contract and exposes one process-wide instance
 * through the static Settings property. Every member is optional in the contract, so an element
 * missing from the XML leaves its field at the default of zero, since the serializer does not run
 * the constructors. Settings has no default value and no locking; it stays null until a caller
 * assigns it, and all readers then share that one object.
 */
using System.Runtime.Serialization;

namespace Belnelia.Enterprise.Integration.Framework.Communication
{
    /// <summary>
    /// Declares the object that is persisted and returned via the configuration manager, indicating
    /// the communication settings of the system.
    /// </summary>
    [DataContract(
        Name = "CommunicationSettings",
        Namespace = "http://www.belnelia.com/Enterprise/Integration/Framework/Communication")]
    public class CommunicationSettings
    {
        #region Member Variables
        /// <summary>
        /// Private members
        /// </summary>
        private int _maxMessageSize;
        /// <summary>
        /// No unit or range is enforced on these timeouts or limits; any int, including zero or a
        /// negative value, is stored as given.
        /// </summary>
        private int _openTimeout;
        private int _closeTimeout;
        private int _receiveTimeout;
        private int _sendTimeout;
        private int _maxConnections;
        #endregion

        #region Construction
        /// <summary>
        /// This constructor is the default constructor, declared for XML services only.
        /// </summary>
        public CommunicationSettings()
        {
        }

        /// <summary>
        /// This constructor is the standard construction method for a communication data object. This
        /// constructor maps to the DataContract.
        /// </summary>
        public CommunicationSettings(
            int maxMessageSize,
            int openTimeout,
            int closeTimeout,
            int receiveTimeout,
            int sendTimeout,
            int maxConnections
            )
        {
            // Each argument is copied into its field unchecked, in the same sequence as the
            // DataMember Order values 0 through 5.
            this._maxMessageSize = maxMessageSize;
            this._openTimeout = openTimeout;
            this._closeTimeout = closeTimeout;
            this._receiveTimeout = receiveTimeout;
            this._sendTimeout = sendTimeout;
            this._maxConnections = maxConnections;
        }
        #endregion

        #region Interface Properties
        /// <summary>
        /// Order fixes where the element sits in the serialized XML, and IsRequired = false lets a
        /// document leave it out.
        /// </summary>
        [DataMember(Name = "MaxMessageSize", Order = 0, IsRequired = false)]
        public int MaxMessageSize
        {
            get { return _maxMessageSize; }
            set { _maxMessageSize = value; }
        }

        [DataMember(Name = "OpenTimeout", Order = 1, IsRequired = false)]
        public int OpenTimeout
        {
            get { return _openTimeout; }
            set { _openTimeout = value; }
        }

        [DataMember(Name = "CloseTimeout", Order = 2, IsRequired = false)]
        public int CloseTimeout
        {
            get { return _closeTimeout; }
            set { _closeTimeout = value; }
        }

        [DataMember(Name = "ReceiveTimeout", Order = 3, IsRequired = false)]
        public int ReceiveTimeout
        {
            get { return _receiveTimeout; }
            set { _receiveTimeout = value; }
        }

        [DataMember(Name = "SendTimeout", Order = 4, IsRequired = false)]
        public int SendTimeout
        {
            get { return _sendTimeout; }
            set { _sendTimeout = value; }
        }

        [DataMember(Name = "MaxConnections", Order = 5, IsRequired = false)]
        public int MaxConnections
        {
            get { return _maxConnections; }
            set { _maxConnections = value; }
        }

        /// <summary>
        /// Being static and having no DataMember attribute, this shared instance is never written
        /// or read when a CommunicationSettings object is serialized.
        /// </summary>
        private static CommunicationSettings _settings;
        public static CommunicationSettings Settings
        {
            get { return _settings; }
            set { _settings = value; }
        }
        #endregion
    }
}
