/*
 * Mutable record describing one changed time slice: when and by whom it changed, a description,
 * the slice's begin and end times, and a category identifier. ChangedItemVersionInformation treats
 * a single slice whose TimeBegin equals TimeEnd as a deletion.
 */
using System;

namespace Belnelia.Enterprise.Repository
{
	public class ChangedItemTimeSliceInformation : IChangedItemTimeSliceInformation
	{
		/// <summary>
		/// Until set, ChangedAt and both slice times hold DateTime.MinValue and the identifier is
		/// null.
		/// </summary>
		private DateTime changedAt;
		private int changedByID;
		private string description;
		private DateTime timeBegin;
		private DateTime timeEnd;
		private IIdentifier categoryIdentifier;
	
		public ChangedItemTimeSliceInformation()
		{
		}

		public DateTime ChangedAt
		{
			get
			{
				return this.changedAt;
			}
			set
			{
				this.changedAt = value;
			}
		}

		public int ChangedByID
		{
			get
			{
				return this.changedByID;
			}
			set
			{
				this.changedByID = value;
			}
		}

		public string Description
		{
			get
			{
				return this.description;
			}
			set
			{
				this.description = value;
			}
		}

		public DateTime TimeBegin
		{
			get
			{
				return this.timeBegin;
			}
			set
			{
				this.timeBegin = value;
			}
		}

		public DateTime TimeEnd
		{
			get
			{
				return this.timeEnd;
			}
			set
			{
				this.timeEnd = value;
			}
		}

		public IIdentifier CategoryIdentifier
		{
			get
			{
				return this.categoryIdentifier;
			}
			set
			{
				this.categoryIdentifier = value;
			}
		}
	}
}
