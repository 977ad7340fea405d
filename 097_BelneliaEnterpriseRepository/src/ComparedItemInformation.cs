/*
 * Captures the identity, version and validity span of an item being compared. Built from an item,
 * it derives the identifier and, for timespan elements, copies TimeBegin, TimeEnd and VersionID.
 * Built from an identifier or with no argument, it keeps the defaults of MinValue, MaxValue and 0.
 */
using System;

namespace Belnelia.Enterprise.Repository
{
	public class ComparedItemInformation : IComparedItemInformation
	{
		private IRepositoryItem item = null;
		private IIdentifier identifier = null;
		private int versionID = 0;
		private DateTime timeBegin = DateTime.MinValue;
		private DateTime timeEnd = DateTime.MaxValue;

		public ComparedItemInformation()
		{
		}

		public ComparedItemInformation(IRepositoryItem item)
		{
			this.item = item;
			if (this.item != null)
			{
				this.identifier = this.item.CreateIdentifier();
				if (item is ITimespanElement)
				{
					this.timeBegin = ((ITimespanElement)(this.item)).TimeBegin;
					this.timeEnd = ((ITimespanElement)(this.item)).TimeEnd;
					this.versionID = ((ITimespanElement)(this.item)).VersionID;
				}
			}
		}

		public ComparedItemInformation(IIdentifier identifier)
		{
			this.identifier = identifier;
		}

		/// <summary>
		/// Setting Item later does not recompute ItemIdentifier or the time and version fields.
		/// </summary>
		public IRepositoryItem Item 
		{
			get
			{
				return item;
			}
			set
			{
				item = value;
			}
		}

		public IIdentifier ItemIdentifier
		{
			get
			{
				return identifier;
			}
		}

		public DateTime TimeBegin
		{
			get
			{
				return timeBegin;
			}
			set
			{
				timeBegin = value;
			}
		}

		public DateTime TimeEnd
		{
			get
			{
				return timeEnd;
			}
			set
			{
				timeEnd = value;
			}
		}

		public int VersionID
		{
			get
			{
				return versionID;
			}
			set
			{
				versionID = value;
			}
		}
	}
}
