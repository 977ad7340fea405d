using System;
using System.Runtime.Serialization;

namespace Belnelia.Enterprise.Repository
{
    /// <summary>
    /// A modification of an item at a given time
    /// </summary>
    [Serializable]
    public class ModifyItemAt : ReplaceItem, IModifyItemAt
    {
        private readonly DateTime time;

        /// <summary>
        /// Initializes a new instance of the <see cref="ModifyItemAt"/> class.
        /// </summary>
        /// <param name="collection">The collection.</param>
        /// <param name="origItem">The original item.</param>
        /// <param name="newItem">The new item.</param>
        /// <param name="time">The time.</param>
        public ModifyItemAt(IRepositoryItemCollection collection, ITimespanElement origItem,
            ITimespanElement newItem, DateTime time)
            : this(collection, origItem, newItem, time, ItemChangeLogState.Running, null)
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="ModifyItemAt"/> class.
        /// </summary>
        /// <param name="collection">The collection.</param>
        /// <param name="origItem">The original item.</param>
        /// <param name="newItem">The new item.</param>
        /// <param name="time">The time.</param>
        /// <param name="initialChangeLogEntryState">Initial State of the Change log entry</param>
        public ModifyItemAt(IRepositoryItemCollection collection, ITimespanElement origItem,
            ITimespanElement newItem, DateTime time,
			ItemChangeLogState initialChangeLogEntryState, IChangeLogAuditInformation changeLogAuditInfo)
            : base(collection, origItem, newItem, initialChangeLogEntryState, changeLogAuditInfo)
        {
            this.time = time;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="ModifyItemAt"/> class.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        protected ModifyItemAt(SerializationInfo info, StreamingContext context)
            :base(info, context)
        {
            // The key "time" must match the one written in GetObjectData, or deserialisation of
            // stored instances fails.
            this.time = (DateTime)info.GetValue("time", typeof(DateTime));
        }
        /// <summary>
        /// Gets the object data.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Base data is written first so the base serialisation constructor can read its own
            // values before "time" is read here.
            base.GetObjectData(info, context);
            info.AddValue("time", time);
        }
        /// <summary>
        /// Gets the time.
        /// </summary>
        /// <value>The time.</value>
        public DateTime Time
        {
            get { return this.time; }
        }
    }
}
