using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Belnelia.Enterprise.Repository 
{
	/// <summary>
	/// The change that adds an item to a collection of the repository.
	/// </summary>
	[Serializable]
	public class AddItem: RepositoryChange, IAddItem
	{
		private readonly IRepositoryItemCollection collection;
		private readonly IRepositoryItem item;

		private static readonly log4net.ILog diagnosticLog = log4net.LogManager.GetLogger(typeof(AddItem));

		public AddItem(IRepositoryItemCollection collection, IRepositoryItem item): 
			this(collection, item, ItemChangeLogState.UseDefault, null) 
		{
		}

		public AddItem(IRepositoryItemCollection collection, IRepositoryItem item, ItemChangeLogState initialChangeLogState, IChangeLogAuditInformation changeLogAuditInfo) : 
			base(initialChangeLogState, changeLogAuditInfo) 
		{
			if (collection == null)
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor", new ArgumentNullException("collection"));

			if (item == null)
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor", new ArgumentNullException("item"));

			this.collection = collection;
			this.item = item;
		}

		protected AddItem(SerializationInfo info, StreamingContext context): base(info, context)
		{
			this.collection = (IRepositoryItemCollection)info.GetValue("collection", typeof(IRepositoryItemCollection));
			this.item = (IRepositoryItem)info.GetValue("item", typeof(IRepositoryItem));
		}

		[SecurityPermission(SecurityAction.Demand, SerializationFormatter=true)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context) 
		{
			base.GetObjectData(info, context);
			info.AddValue("collection", this.collection);
			info.AddValue("item", this.item);
		}

		public IRepositoryItemCollection Collection
		{
			get { return collection; }
		}

		public IRepositoryItem Item
		{
			get { return item; }
		}
	}
}
