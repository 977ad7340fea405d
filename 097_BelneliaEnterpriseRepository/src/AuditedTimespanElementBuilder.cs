using System;

namespace Belnelia.Enterprise.Repository
{
	/// <summary>
	/// Builder of a timespan element that records who created and last changed the item.
	/// </summary>
	[Serializable]
	public abstract class AuditedTimespanElementBuilder : TimespanElementBuilder, IAuditedTimespanElementBuilder
	{
		private DateTime timeCreated;
		private int userIDCreated;

		protected AuditedTimespanElementBuilder(IRepository repository) : base(repository)
		{
		}

		protected AuditedTimespanElementBuilder(AuditedTimespanElementBuilder source) : base(source)
		{
			this.timeCreated = source.timeCreated;
			this.userIDCreated = source.userIDCreated;
		}

		public DateTime TimeCreated
		{
			get { return timeCreated; }
			set { timeCreated = value; }
		}

		public int UserIDCreated
		{
			get { return userIDCreated; }
			set { userIDCreated = value; }
		}

		public override void Copy(IIdentity item)
		{
			base.Copy(item);
			IAuditedTimespanElement audited = item as IAuditedTimespanElement;
			if (audited != null)
			{
				timeCreated = audited.TimeCreated;
				userIDCreated = audited.UserIDCreated;
				TimeLastChanged = audited.TimeLastChanged;
				UserIDLastChanged = audited.UserIDLastChanged;
			}
		}
	}
}
