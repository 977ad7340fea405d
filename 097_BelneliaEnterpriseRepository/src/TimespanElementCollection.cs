using System;
using System.Runtime.Serialization;

using log4net;
using log4net.Core;

namespace Belnelia.Enterprise.Repository
{
	/// <summary>
	/// Base collection of timespan elements: items with a lifetime that are ended (DeleteAt) or
	/// changed from a time on (ModifyAt) instead of being removed or replaced outright.
	/// </summary>
	[Serializable]
	public abstract class TimespanElementCollection : RepositoryItemCollectionBase, IGenericTimespanElementCollection
	{
		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(TimespanElementCollection));

		public TimespanElementCollection(RepositoryBase repository) : base(repository)
		{
		}

		/// <summary>
		/// Returned by queries that match nothing.
		/// </summary>
		protected static readonly IRepositoryItem[] noMatches = new IRepositoryItem[0];

		public TimespanElementCollection(RepositoryBase repository, TimespanElementCollection source)
			: this(repository, source, false)
		{
		}

		public TimespanElementCollection(RepositoryBase repository, TimespanElementCollection source, bool deepCopy)
			: base(repository, source, deepCopy)
		{
		}

		protected TimespanElementCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Creates an empty builder for the items of this collection.
		/// </summary>
		protected abstract TimespanElementBuilder CreateTimespanElementBuilder();

		public override IRepositoryItemBuilder CreateBuilder()
		{
			return CreateTimespanElementBuilder();
		}

		/// <summary>
		/// Ends the life of an item at a time: the item is replaced by a copy ending at that time.
		/// </summary>
		public virtual ITimespanElement DeleteAt(ITimespanElement origItem, DateTime time)
		{
			if (origItem == null)
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "DeleteAt", new ArgumentNullException("origItem"));
			}
			TimespanElementBuilder builder = CreateTimespanElementBuilder();
			builder.Copy(origItem);
			builder.TimeEnd = time;
			ITimespanElement newItem = (ITimespanElement)builder.Create();
			ReplaceItem(origItem, newItem, true);
			LogDeleteAt(origItem, newItem, time);
			return newItem;
		}

		/// <summary>
		/// DeleteAt that records the change log state and audit information with the change.
		/// </summary>
		public virtual ITimespanElement DeleteAt(ITimespanElement origItem, DateTime time, ItemChangeLogState changeLogEntryState, IChangeLogAuditInformation changeLogAuditInfo)
		{
			if (origItem == null)
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "DeleteAt", new ArgumentNullException("origItem"));
			}
			TimespanElementBuilder builder = CreateTimespanElementBuilder();
			builder.Copy(origItem);
			builder.TimeEnd = time;
			builder.ChangeLogEntryState = changeLogEntryState;
			builder.ChangeLogAuditInformation = changeLogAuditInfo;
			ITimespanElement newItem = (ITimespanElement)builder.Create();
			ReplaceItem(origItem, newItem, true);
			LogDeleteAt(origItem, newItem, time);
			return newItem;
		}

		/// <summary>
		/// Returns a builder holding a copy of an item that takes effect from a time on.
		/// </summary>
		public virtual ITimespanElementBuilder ModifyAt(ITimespanElement origItem, DateTime time)
		{
			if (origItem == null)
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "ModifyAt", new ArgumentNullException("origItem"));
			}
			return CreateTimespanElementBuilder().ModifyAt(origItem, time, false);
		}
	}
}
