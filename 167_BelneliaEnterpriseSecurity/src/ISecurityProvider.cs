using System;
using System.Security.Principal;
using System.Security.AccessControl;

namespace Belnelia.Enterprise.Security
{
  /// <summary>
  /// Implementations decide whether one user may perform one kind of operation on an object; the
  /// audit flag only asks that the attempt be recorded, not that the answer change.
  /// </summary>
  public interface ISecurityProvider
  {
    /// <summary>
    /// Check whether the user represented by user identity is
    /// permitted to perform the operation specified.
    /// </summary>
    /// <param name="userIdentity"></param>
    /// <param name="securableObject">Object in question</param>
    /// <param name="permission">type of permission being requsted</param>
    /// <param name="auditFlag">If checked, audit the call.</param>
    /// <returns>
    /// True if the access is allowed.
    ///</returns>
    bool AccessCheck(System.Security.Principal.IIdentity userIdentity, object securableObject, StandardPermissionEnum permission, bool auditFlag);
  }
}
