/*
 * Holds the creator user ID and creation time next to the identity fields inherited from
 * IdentityBuilder, for audited objects that are built in two steps.
 */
using System;

using log4net;


namespace Belnelia.Enterprise
{
	public abstract class IdentityAuditableBuilder : IdentityBuilder, IIdentityAuditableBuilder
	{
		#region Data Members
		private int userIDCreated;
		private DateTime timeCreated;
		#endregion

		public IdentityAuditableBuilder(IUniqueIDGenerator idGenerator) : base(idGenerator)
		{			
			userIDCreated = 0;
			// Clear restores these same defaults, 0 and DateTime.MaxValue, so a cleared builder
			// matches a newly constructed one.
			timeCreated = DateTime.MaxValue;
		}

		public override void Clear()
		{
			base.Clear();
			userIDCreated = 0;
			timeCreated = DateTime.MaxValue;
		}

		public int UserIDCreated 
		{
			get
			{
				return this.userIDCreated;
			}
			set
			{
				userIDCreated = value;
			}
		}

		public DateTime TimeCreated 
		{
			get
			{
				return this.timeCreated;
			}
			set
			{
				timeCreated = value;
			}
		}
	}
}
