namespace Belnelia.Enterprise.Security
{
	using System.Security.Principal;


	/// <summary>
	/// Abstract class for security provider implementations.
	/// </summary>
	public abstract class SecurityProviderBase : ISecurityProvider
	{
		/// <summary>
		/// Checks to see if the current (supplied) user has permission to conduct the desired action
		/// on the supplied securable object.
		/// </summary>
		/// <param name="userIdentity">Current user identity (instance of an some class implementing System.Security.Principal)</param>
		/// <param name="securableObject">Securable object to be checked relative to permission to act upon it</param>
		/// <param name="permission">Permission typre sought</param>
		/// <param name="auditFlag">Flag to indicate if native mechanism should be used to write audit record</param>
		/// <returns>True if user has permission; false otherwise</returns>
		public abstract bool AccessCheck(IIdentity userIdentity,
			object securableObject, StandardPermissionEnum permission,
			bool auditFlag);
	}
}
