// Stand-in for the AFW (Aspen Framework) security server, COM type library
// BelneLia.Afw.ASPENSECURITYLib: SecManager answers whether a user holds a permission on a
// securable object. This stand-in has no role database of its own; it grants only what was
// granted to it in-process (SecManagerClass.Grant) and refuses everything it can't verify.
using System;
using System.Collections.Generic;

namespace BelneLia.Afw.ASPENSECURITYLib
{
    /// <summary>Results of an access check.</summary>
    public enum eCheckAccessRes
    {
        eCheckAccessResPermissionDenied = 0,
        eCheckAccessResPermissionGranted = 1,
        eCheckAccessResAlreadyPartOfRole = 2,
        eCheckAccessResPermissionGrantedByGroup = 3,
        eCheckAccessResPermissionGrantedByWorld = 4,
        eCheckAccessResInvalidPermissionObject = -1,
        eCheckAccessResInvalidPermission = -2,
    }

    /// <summary>The server's authorization settings.</summary>
    public interface IAuthorization
    {
        /// <summary>Seconds between refreshes of the server's authorization cache.</summary>
        int CacheRefreshInterval { get; }
    }

    public partial interface ISecManager
    {
        IAuthorization Authorization { get; }

        /// <summary>
        /// Checks the permission (a bit: 1 read, 2 write, 4 create child, 8 delete) of userName
        /// on the object "Application/Class".
        /// </summary>
        eCheckAccessRes CheckUserAccess(string objectName, object permission, string userName);
    }

    public partial class SecManagerClass : ISecManager
    {
        private class AuthorizationSettings : IAuthorization
        {
            public int CacheRefreshInterval { get { return 60; } }
        }

        private static readonly Dictionary<string, int> grants = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        private readonly IAuthorization authorization = new AuthorizationSettings();

        /// <summary>Grants userName the permission bits on objectName.</summary>
        public static void Grant(string objectName, string userName, int permission)
        {
            lock (grants)
            {
                string key = objectName + ":" + userName;
                int held;
                grants.TryGetValue(key, out held);
                grants[key] = held | permission;
            }
        }

        public IAuthorization Authorization
        {
            get { return authorization; }
        }

        public eCheckAccessRes CheckUserAccess(string objectName, object permission, string userName)
        {
            int bit = Convert.ToInt32(permission);
            if (bit != 1 && bit != 2 && bit != 4 && bit != 8)
            {
                return eCheckAccessRes.eCheckAccessResInvalidPermission;
            }
            lock (grants)
            {
                int held;
                return grants.TryGetValue(objectName + ":" + userName, out held) && (held & bit) != 0
                    ? eCheckAccessRes.eCheckAccessResPermissionGranted
                    : eCheckAccessRes.eCheckAccessResPermissionDenied;
            }
        }
    }
}
