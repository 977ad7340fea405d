namespace Belnelia.Enterprise
{
	/// <summary>
	/// Provides a unique user id for a user identity.
	/// </summary>
	public interface IUserID
	{
		/// <summary>
		/// Returns the same integer ID for the same user identity.
		/// </summary>
		int GetUniqueUserID( System.Security.Principal.IIdentity userIdentity );
	}
}
