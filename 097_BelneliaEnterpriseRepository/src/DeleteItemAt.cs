namespace Belnelia.Enterprise.Repository {
	using System;
	using System.Security.Permissions;
	using System.Runtime.Serialization;

	/// <summary>
	/// A change that ends (deletes) a timespan element at a point in time.
	/// </summary>
	[Serializable()]
	public class DeleteItemAt : ReplaceItem, IDeleteItemAt {

		#region member variables

		private readonly DateTime time;

		#endregion

		#region constructor

		/// <summary>
		/// Constructs a change that will delete a timespan element at a point in time.
		/// </summary>
		/// <param name="collection">The timespan collection.</param>
		/// <param name="origItem">The item that will be ended (deleted).</param>
		/// <param name="newItem">The item to delete, which holds the time that the item ended</param>
		/// <param name="time">The time the deletion happened.</param>
		public DeleteItemAt(IRepositoryItemCollection collection, ITimespanElement origItem, ITimespanElement newItem,
			DateTime time) : this(collection, origItem, newItem, time, ItemChangeLogState.Applied, null) {
		}

		/// <summary>
		/// Constructs an DeleteItemAt instance.
		/// </summary>
		/// <param name="collection">The repository collection.</param>
		/// <param name="origItem">The original item.</param>
		/// <param name="newItem">The item to delete, which holds the time the item ended.</param>
		/// <param name="time">The time the deletion occurred.</param>
		/// <param name="initialChangeLogEntryState">State that the instance should be in after construction.</param>
		/// <param name="changeLogAuditInfo">The audit information to record into the changelog.</param>
		public DeleteItemAt(IRepositoryItemCollection collection, ITimespanElement origItem, ITimespanElement newItem,
			DateTime time, ItemChangeLogState initialChangeLogEntryState, IChangeLogAuditInformation changeLogAuditInfo)
			: base(collection, origItem, newItem, initialChangeLogEntryState, changeLogAuditInfo) {
			// The two-argument form records the change as Applied with no audit information.
			this.time = time;
		}

		#endregion constructor

		#region object serialization

		/// <summary>
		/// Serializes the Object into the SerializationInfo.
		/// </summary>
		/// <param name="info">
		/// The SerializationInfo to add the date into
		/// </param>
		/// <param name="context">
		/// The streaming context with information about who the info is being passed to
		/// </param>
		[SecurityPermissionAttribute(SecurityAction.Demand, SerializationFormatter=true)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context) {
			base.GetObjectData(info, context);
			// The key "time" must match the deserialization constructor, or stored instances
			// cannot be read back.
			info.AddValue("time", time);
		}

		#endregion object serialization

		#region object deserialization

		/// <summary>
		/// deserializes the object, need to override RepositoryItem for this
		/// </summary>
		/// <param name="info">the deserialization information</param>
		/// <param name="context">The streaming context</param>
		protected DeleteItemAt (SerializationInfo info, StreamingContext context) : base(info, context) {
			// Reads the value written under "time" by GetObjectData; a stream without it throws
			// SerializationException.
			time = (DateTime) info.GetValue("time", typeof(DateTime));
		}

		#endregion object deserialization

		#region Properties

		/// <summary>
		/// The time the delete occurred at.
		/// </summary>
		public DateTime Time { get { return time;} }

		#endregion

	}
}
