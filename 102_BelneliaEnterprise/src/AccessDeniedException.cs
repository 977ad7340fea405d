/*
 * Defines an exception for a user being refused a permission on a named object. The three-name
 * constructors build a fixed sentence from user, permission and object and store the three names
 * in protected fields. Public properties expose those fields. The other constructors leave all
 * three names null.
 */
using System;

namespace Belnelia.Enterprise
{
    public class AccessDeniedException : ApplicationException
    {
        public AccessDeniedException()
            : base("Access Denied Error")
        {
        }
        public AccessDeniedException(string message)
            : base(message)
        {
        }
        public AccessDeniedException(string message, Exception inner)
            : base(message, inner)
        {
        }
        /// <summary>
        /// For object "Doc", permission "Read" and user "U" the message is "User U is denied Read
        /// access to object Doc.".
        /// </summary>
        public AccessDeniedException(string objectName, string permissionName, string userName)
            : base(string.Format("User {0} is denied {1} access to object {2}.", userName, permissionName, objectName))
        {
            mObjectName = objectName;
            mPermissionName = permissionName;
            mUserName = userName;
        }
        /// <summary>
        /// Extra text is appended after one space only when it is non-empty, so a null or empty
        /// message gives the same text as the three-name constructor.
        /// </summary>
        public AccessDeniedException(string objectName, string permissionName, string userName, string message)
            : base(string.Format("User {0} is denied {1} access to object {2}.{3}", userName, permissionName, objectName, String.IsNullOrEmpty(message) ? string.Empty : " " + message))
        {
            mObjectName = objectName;
            mPermissionName = permissionName;
            mUserName = userName;
        }
        public AccessDeniedException(string objectName, string permissionName, string userName, string message, Exception inner)
            : base(string.Format("User {0} is denied {1} access to object {2}.{3}", userName, permissionName, objectName, String.IsNullOrEmpty(message) ? string.Empty : " " + message), inner )
        {
            mObjectName = objectName;
            mPermissionName = permissionName;
            mUserName = userName;
        }
        /// <summary>
        /// The properties can be reassigned after construction, but the exception message was fixed
        /// by the base constructor and does not change with them.
        /// </summary>
        protected string mObjectName;
        public string ObjectName
        {
            get { return mObjectName; }
            set { mObjectName = value; }
        }

           
        protected string mPermissionName;
        public string PermissionName
        {
            get { return mPermissionName; }
            set { mPermissionName = value; }
        }
          

        protected string mUserName;
        public string UserName
        {
            get { return mUserName; }
            set { mUserName = value; }
        }
    }
}
