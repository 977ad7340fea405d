namespace Belnelia.Enterprise.Security
{
	/// <summary>
	/// Names shared by every security provider; both are compile-time constants copied into
	/// callers.
	/// </summary>
	public class Constants
	{
		public const string AfwAppName = "Aspen Business Process Components";

		/// <summary>
		///  Key to set the administrator role
		/// </summary>
		public const string AdminRoleName = "mMDM Administrator";

	}
}
