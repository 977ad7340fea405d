namespace Belnelia.Enterprise
{
	/// <summary>
	/// Consts for define basic Standard Permissions between
	/// DataItemRepository, SystemService and SpaceService.  Additional
	/// Permissions may be implemented as additional constant
	/// integers in the clients.
	/// </summary>
	public enum StandardPermissionEnum
	{
		/// <summary>
		/// Undefined is 0, so a default-initialised value grants no permission.
		/// </summary>
		Undefined = 0, Read = 1, Write = 2, Delete = 3, Create = 4, Add = Create, Input = Write
	}

	/// <summary>
	/// Summary description for IAccessControl.
	/// </summary>
	public interface IAccessControl
	{
		/// <summary>
		/// When auditFlag is true, the check is audited.
		/// </summary>
		bool AccessCheck( object securableObject,
			StandardPermissionEnum permission,
			bool auditFlag );
		/// <summary>
		/// When this is false, callers may skip AccessCheck.
		/// </summary>
		bool AccessControlEnabled{ get; }
	}
}
