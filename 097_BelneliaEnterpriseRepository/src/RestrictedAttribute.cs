using System;

namespace Belnelia.Enterprise.Repository
{
	/// <summary>
	/// Marks a builder member that only the repository itself may call.
	/// </summary>
	[AttributeUsage(AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Constructor, Inherited=true)]
	public sealed class RestrictedAttribute : System.Attribute
	{
		private readonly bool restricted;

		public RestrictedAttribute(bool restricted)
		{
			this.restricted = restricted;
		}

		public bool IsRestricted
		{
			get { return restricted; }
		}
	}
}
