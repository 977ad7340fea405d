using System;
using System.Data;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Belnelia.Enterprise.Repository
{
	/// <summary>
	/// A timespan element that records when and by whom it was last changed.
	/// </summary>
	[Serializable()]
	public abstract class AuditedTimespanElement : TimespanElement, IAuditedTimespanElement
	{
		private readonly DateTime timeLastChanged;
		private readonly int userIDLastChanged;

		protected AuditedTimespanElement(Timespan timespan, IAuditedTimespanElementBuilder builder) : base(timespan, builder)
		{
			this.timeLastChanged = builder.TimeLastChanged;
			this.userIDLastChanged = builder.UserIDLastChanged;
		}

		protected AuditedTimespanElement(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			timeLastChanged = info.GetDateTime("timeLastChanged");
			userIDLastChanged = info.GetInt32("userIDLastChanged");
		}

		[SecurityPermissionAttribute(SecurityAction.Demand, SerializationFormatter = true)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue("timeLastChanged", timeLastChanged);
			info.AddValue("userIDLastChanged", userIDLastChanged);
		}

		public DateTime TimeLastChanged
		{
			get { return timeLastChanged; }
		}

		public int UserIDLastChanged
		{
			get { return userIDLastChanged; }
		}

		/// <summary>
		/// The user who last changed the element; null when none is recorded.
		/// </summary>
		public IUserDefinition UserLastChanged
		{
			get { return userIDLastChanged == 0 ? null : (IUserDefinition)Find(typeof(IUserDefinition), userIDLastChanged); }
		}

		public override void FillDataRow(DataRow dataRow)
		{
			base.FillDataRow(dataRow);
			if (dataRow.Table.Columns.Contains("LastChangedBy"))
			{
				dataRow["LastChangedBy"] = (object)this.userIDLastChanged;
			}
			if (dataRow.Table.Columns.Contains("LastChangedDateTime"))
			{
				dataRow["LastChangedDateTime"] = (object)this.timeLastChanged;
			}
		}
	}
}
