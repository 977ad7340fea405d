using System;

using Belnelia.Enterprise;

namespace Belnelia.Enterprise.Repository
{
	/// <summary>
	/// The timeline operations the bulk loader's synchronisation uses on an element builder.
	/// </summary>
	public abstract partial class TimespanElementBuilder
	{
		/// <summary>
		/// The element builders of the timeline, in time order.
		/// </summary>
		public ITimespanElementBuilder[] TimespanElements
		{
			get { return timespanBuilder.TimespanElements; }
		}

		/// <summary>
		/// Stamps a new element with the repository's current version and with the change time
		/// and user of its timeline, as the timeline does for the elements it adds.
		/// </summary>
		public void SetupVersionAndCreatedInfo()
		{
			timespanBuilder.SetupCurrentVersionID();
			TimeLastChanged = timespanBuilder.ChangeTime;
			UserIDLastChanged = timespanBuilder.UserID;
		}

		/// <summary>
		/// Clears the data that differs from one element to the next, keeping the element's times.
		/// </summary>
		public virtual void ClearTimespanElementData()
		{
			DateTime begin = TimeBegin;
			DateTime end = TimeEnd;
			ClearTimedData();
			TimeBegin = begin;
			TimeEnd = end;
		}

		/// <summary>
		/// Takes the item into this builder's timeline and ends it at deleteTime (an element that
		/// starts at or after that time is removed). Returns true when the timeline changed.
		/// </summary>
		public bool DeleteAt(ITimespanElement item, DateTime deleteTime, ItemChangeLogState logState, IChangeLogAuditInformation auditInformation)
		{
			ModifyAt(item, deleteTime, true);
			AddTimespan();
			ChangeLogEntryState = logState;
			ChangeLogAuditInformation = auditInformation;
			return timespanBuilder.DeleteAt(ValidateItemTime(item, deleteTime));
		}

		/// <summary>
		/// Takes the item into this builder's timeline, splits it at the bounds of the slices and
		/// marks the elements within them (when markAsChanged). Returns this builder.
		/// </summary>
		public IRepositoryItemBuilder Modify(ITimespanElement item, ITimespanElementIdentifier[] sliceIdentifiers, bool markAsChanged)
		{
			ModifyAt(item, item.TimeBegin, true);
			AddTimespan();
			if (sliceIdentifiers != null)
			{
				foreach (ITimespanElementIdentifier slice in sliceIdentifiers)
				{
					if (!timespanBuilder.IsSingleTimesliceMode)
					{
						timespanBuilder.SplitAt(slice.TimeBegin);
						timespanBuilder.SplitAt(slice.TimeEnd);
					}
					timespanBuilder.GetTimespanElements(slice, markAsChanged);
				}
			}
			return this;
		}
	}
}
