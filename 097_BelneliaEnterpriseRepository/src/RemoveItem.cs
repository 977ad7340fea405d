using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Belnelia.Enterprise.Repository 
{
	/// <summary>
	/// An implementation of IRemoveItem that is deserializable into the server
	/// implementation of IRepositoryItem
	/// </summary>
	[Serializable]
	public class RemoveItem: RepositoryChange, IRemoveItem
	{
		private readonly IRepositoryItemCollection collection;
		private readonly IRepositoryItem item;

		private static readonly log4net.ILog diagnosticLog = log4net.LogManager.GetLogger(typeof(RemoveItem));

		/// <summary>
		/// Constructs an object containing information about an item that is to be removed from a collection.
		/// </summary>
		/// <param name="collection">The collection to remove <I>item</I> from</param>
		/// <param name="item">The item to remove</param>
		/// <exception cref="System.ArgumentNullException">An argument to the constructor is null.</exception>
		public RemoveItem(IRepositoryItemCollection collection, IRepositoryItem item): 
			this(collection, item, ItemChangeLogState.RemoveItem, null) 
		{
		}

		/// <summary>
		/// Constructs an object containing information about an item that is to be removed from a collection.
		/// </summary>
		/// <param name="collection">The collection to remove <I>item</I> from</param>
		/// <param name="item">The item to remove</param>
		/// <param name="initialChangeLogState">The initial ItemChangeLogState for this change.</param>
		/// <param name="changeLogAuditInfo">The IChangeLogAuditInformation for the change.  Specify null for none.</param>
		/// <exception cref="System.ArgumentNullException">An argument to the constructor is null.</exception>
		public RemoveItem(IRepositoryItemCollection collection, IRepositoryItem item, ItemChangeLogState initialChangeLogState, IChangeLogAuditInformation changeLogAuditInfo) : 
			base(initialChangeLogState, changeLogAuditInfo) 
		{
			// Argument checks run after the base constructor has already taken the change log
			// state and audit information.
			if (collection == null)
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor", new ArgumentNullException("collection"));

			if (item == null)
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor", new ArgumentNullException("item"));

			this.collection = collection;
			this.item = item;
		}

		/// <summary>
		/// Special constructor used during serialization
		/// </summary>
		public RemoveItem(SerializationInfo info, StreamingContext context): base(info, context)
		{
			// The keys must match those written in GetObjectData; the base class restores its own
			// state first through the base constructor call.
			this.collection = (IRepositoryItemCollection)info.GetValue("collection", typeof(IRepositoryItemCollection));
			this.item = (IRepositoryItem)info.GetValue("item", typeof(IRepositoryItem));
		}

		/// <summary>
		/// Serialization implementation
		/// </summary>
		/// <param name="info">SerializationInfo data</param>
		/// <param name="context">StreamingContext context</param>
		[SecurityPermission(SecurityAction.Demand, SerializationFormatter=true)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context) 
		{
			// Base state is written first and uses its own keys, which must not clash with
			// "collection" and "item".
			base.GetObjectData(info, context);
			
			info.AddValue("collection", this.collection);
			info.AddValue("item", this.item);
		}

		/// <summary>
		/// Gets the collection from which an item is being removed.
		/// </summary>
		public IRepositoryItemCollection Collection
		{
			get { return collection; }
		}

		/// <summary>
		/// Gets the item that is being removed from a collection
		/// </summary>
		public IRepositoryItem Item
		{
			get { return item; }
		}
	}
}
