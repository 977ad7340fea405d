using System;
using System.Xml.Serialization;

using Belnelia.Enterprise;

namespace Belnelia.Enterprise.Repository
{
    /// <summary>
    /// Immutable record of one change-log entry; every value is fixed at construction and only read
    /// back through the properties.
    /// </summary>
    public class ItemChangeLogEntry : IItemChangeLogEntry
    {
        private readonly int id;
		private readonly int componentID;
        private readonly int collectionID;
        private readonly int instanceID;
        private readonly DateTime timeLastChanged;
        private readonly int userIDLastChanged;
        private readonly int versionID;
        private readonly string documentKey;
		private readonly ItemChangeLogState changeLogState;
		private readonly ItemChangeLogOperation changeLogOperation;
        private readonly DateTime operationUpdatedAt;
		private readonly int operationUpdatedBy;
        private readonly DateTime endStateTime;
        /// <summary>
        /// May be null; AssoicatedChangeLogEntries hides that from callers by returning an empty
        /// array.
        /// </summary>
        private readonly int[] assoicatedChangeLogEntries;

        /// <summary>
        /// Initializes a new instance of the <see cref="ItemChangeLogEntry"/> class.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <param name="collectionID">The internal ID for the collection.</param>
        /// <param name="instanceID">The instance ID.</param>
        /// <param name="timeLastChanged">The time last changed.</param>
        /// <param name="userIDLastChanged">The user ID last changed.</param>
        /// <param name="versionID">The version ID.</param>
        /// <param name="documentKey">The document key.</param>
        public ItemChangeLogEntry(int id, int componentID, int collectionID, int instanceID,
            DateTime timeLastChanged, int userIDLastChanged,
            int versionID, string documentKey,
			ItemChangeLogState changeLogState,ItemChangeLogOperation changeLogOperation,
            DateTime operationUpdatedAt,int operationUpdatedBy,
			DateTime endStateTime,
            int[] assoicatedChangeLogEntries)
        {
            // Fields are stored as given with no validation, so a null document key or
            // associated-entry array is kept as null.
            this.id = id;
			this.componentID = componentID;
            this.collectionID = collectionID;
            this.instanceID = instanceID;
            this.timeLastChanged = timeLastChanged;
            this.userIDLastChanged = userIDLastChanged;
            this.versionID = versionID;
            this.documentKey = documentKey;
			this.changeLogState = changeLogState;
			this.changeLogOperation = changeLogOperation;
            this.operationUpdatedAt = operationUpdatedAt;
			this.operationUpdatedBy = operationUpdatedBy;
            this.endStateTime = endStateTime;
            this.assoicatedChangeLogEntries = assoicatedChangeLogEntries;
        }

        #region IChangeLogEntry Members
        /// <summary>
        /// Gets the identifier.
        /// </summary>
        public IIdentifier Identifier
        {
            // A new IdentifierID is built on every read from the three stored IDs, so callers
            // never share an identifier instance.
            get { return new IdentifierID(componentID, collectionID, instanceID); }
        }
        /// <summary>
        /// Gets the state of the change log.
        /// </summary>
        public ItemChangeLogState ChangeLogState
        {
            get { return changeLogState; }
        }
        /// <summary>
        /// Gets the change log operation.
        /// </summary>
        public ItemChangeLogOperation ChangeLogOperation
        {
            get { return changeLogOperation; }
        }
		/// <summary>
		/// Gets the ChangeLogs recorded at Time.
		/// </summary>
		public DateTime TimeLastChanged
		{
			get { return timeLastChanged; }
		}
        /// <summary>
        /// Gets the User ID last changed.
        /// </summary>
        public int UserIDLastChanged
        {
            get { return this.userIDLastChanged; }
        }
        /// <summary>
        /// Gets the collection ID.
        /// </summary>
        /// <value>The collection ID.</value>
        public int CollectionID
        {
            get { return collectionID; }
        }
        /// <summary>
        /// Gets the component ID.
        /// </summary>
        /// <value>The component ID.</value>
        public int ComponentID
        {
            get { return componentID; }
        }
        /// <summary>
        /// Gets the document key.
        /// </summary>
        /// <value>The document key.</value>
        public string DocumentKey
        {
            get { return documentKey; }
        }
        /// <summary>
        /// Gets the ID.
        /// </summary>
        /// <value>The ID.</value>
        public int ID
        {
            get { return id; }
        }
        /// <summary>
        /// Gets the instance ID.
        /// </summary>
        /// <value>The instance ID.</value>
        public int InstanceID
        {
            get { return instanceID; }
        }
        /// <summary>
        /// Gets the version ID.
        /// </summary>
        /// <value>The version ID.</value>
        public int VersionID
        {
            get { return versionID; }
        }

		/// <summary>
		/// Gets the Operation Updated At.
		/// </summary>
		public DateTime OperationUpdatedAt
		{
			get { return operationUpdatedAt; }
		}
		/// <summary>
		/// Gets the Operation Updated By.
		/// </summary>
		public int OperationUpdatedBy
		{
			get { return operationUpdatedBy; }
		}
		/// <summary>
		/// Gets the end of the staet time for this particular change log entry.
		/// </summary>
		public DateTime EndStateTime
		{
			get { return endStateTime; }
		}
		/// <summary>
		/// Gets an array of the assoicated change log entries
		/// </summary>
		/// <value>Returns an empty array if the property is null</value>
		public int[] AssoicatedChangeLogEntries
		{
			get
			{
				// Null is turned into a fresh empty array so callers can enumerate without a null
				// check; a non-null array is the stored instance, not a copy.
				if (assoicatedChangeLogEntries != null)
				{
					return assoicatedChangeLogEntries;
				}
				else
				{
					return new int[0];
				}
			}
		}
        #endregion
    }
}
