using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Belnelia.Enterprise.Repository 
{
	/// <summary>
	/// An implementation of IReplaceItem that is deserializable into the server
	/// implementation of IRepositoryItem
	/// </summary>
	[Serializable()]
	public class ReplaceItem: RepositoryChange, IReplaceItem, ISerializable
	{
		private static readonly log4net.ILog diagnosticLog = log4net.LogManager.GetLogger(typeof(ReplaceItem));
		private readonly IRepositoryItemCollection collection;
		private readonly IRepositoryItem newItem;
		private readonly IRepositoryItem previousItem;

		/// <summary>
		/// Constructs a ReplaceItem instance.
		/// </summary>
		/// <param name="collection">The collection into which <I>newItem</I> is being inserted.</param>
		/// <param name="origItem">The item that is being replaced in <I>collection</I></param>
		/// <param name="newItem">The item that is being inserted.</param>
		/// <exception cref="System.ArgumentNullException">An argument is null</exception>
		public ReplaceItem(IRepositoryItemCollection collection, IRepositoryItem origItem, IRepositoryItem newItem): this(collection, origItem, newItem, ItemChangeLogState.RemoveItem, null)
		{
		}

		/// <summary>
		/// Constructs a ReplaceItem instance.
		/// </summary>
		/// <param name="collection">The collection into which <I>newItem</I> is being inserted.</param>
		/// <param name="origItem">The item that is being replaced in <I>collection</I></param>
		/// <param name="newItem">The item that is being inserted.</param>
		/// <param name="initialChangeLogEntryState">The ItemChangeLogState of this change when it is first seen by the repository system.</param>
		/// <param name="changeLogAuditInfo">The IChangeLogAuditInformation for the change.  Specify null for none.</param>
		/// <exception cref="System.ArgumentNullException">An argument is null</exception>
		public ReplaceItem(IRepositoryItemCollection collection, IRepositoryItem origItem, IRepositoryItem newItem, ItemChangeLogState initialChangeLogEntryState,IChangeLogAuditInformation changeLogAuditInfo) : 
			base(initialChangeLogEntryState, changeLogAuditInfo) 
		{
			// All three references are required; a replace with no previous item cannot be
			// expressed through these constructors.
			if (collection == null)
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor", new ArgumentNullException("collection"));

			if (newItem == null)
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor", new ArgumentNullException("newItem"));

			if (origItem == null)
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor", new ArgumentNullException("origItem"));

			this.collection = collection;
			this.newItem = newItem;
			// The constructor parameter is origItem but it is stored and serialized as
			// previousItem, so the key name must match previousItem in both serialization methods.
			this.previousItem = origItem;
		}

		/// <summary>
		/// Special constructor used during deserialization.
		/// </summary>
		protected ReplaceItem(SerializationInfo info, StreamingContext context): base(info, context)
		{
			// Keys must match those written in GetObjectData; renaming one in only one place
			// leaves a deserialized field unreadable.
			this.collection = (IRepositoryItemCollection) info.GetValue("collection", typeof(IRepositoryItemCollection));
			this.newItem = (IRepositoryItem)info.GetValue("newItem", typeof(IRepositoryItem));
			this.previousItem = (IRepositoryItem)info.GetValue("previousItem", typeof(IRepositoryItem));
		}

		/// <summary>
		/// Serialization implementation.
		/// </summary>
		/// <param name="info">SerializationInfo data</param>
		/// <param name="context">StreamingContext context</param>
		[SecurityPermission(SecurityAction.Demand, SerializationFormatter=true)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context) 
		{
			// Base state is written first, so derived keys must not reuse any name the base class
			// uses.
			base.GetObjectData(info, context);
			
			info.AddValue("collection", this.collection);
			info.AddValue("newItem", this.newItem);
			info.AddValue("previousItem", this.previousItem);
		}

		/// <summary>
		/// Gets the IRepositoryItem that is to be inserted into a collection.
		/// </summary>
		public IRepositoryItem NewItem
		{
			get { return this.newItem; }
		}

		/// <summary>
		/// Gets the IRepositoryItemCollection into which NewItem will be inserted.
		/// </summary>
		public IRepositoryItemCollection Collection
		{
			get { return this.collection; }
		}

		/// <summary>
		/// Gets the item to be replaced in the collection identified by <I>CollectionId</I>
		/// </summary>
		public IRepositoryItem PreviousItem
		{
			get { return this.previousItem; }
		}
	}
}
