// Stand-in for the administration part of the AFW (Aspen Framework) security server's COM type
// library BelneLia.Afw.ASPENSECURITYLib: roles, secured applications, their policies and
// permissions. This stand-in has no security server behind it: every administration call fails
// as a client does when the AFW Security Client Service cannot be reached.
using System;

namespace BelneLia.Afw.ASPENSECURITYLib
{
    public partial interface ISecManager
    {
        IATSecRoles Roles { get; }
        IATSecApplications SecApplications { get; }
        bool IsUserInRole(string userName, string roleName);
    }

    public interface IATSecRoles
    {
        IATSecRole this[string name] { get; }
        bool IsExists(string name);
        void Add(string name, string description, string members);
    }

    public interface IATSecRole
    {
        string Groups { get; }
        void AddMembers(string users, string groups);
        void CommitChanges();
    }

    public interface IATSecApplications
    {
        IATSecApplication this[string name] { get; }
        bool IsExists(string name);
        void AddApplication(string name, string description, string members);
    }

    public interface IATSecApplication
    {
        IATSecObjects Children { get; }
        IATSecPermissions Permissions { get; }
        void CommitChanges();
    }

    public interface IATSecObjects
    {
        bool IsExists(string name);
        void Add(string name, string description, string parameter1, string parameter2);
    }

    public interface IATSecPermissions
    {
        bool IsExists(string name);
        void Add(string name, short value);
        void Remove(string name);
    }

    public partial class SecManagerClass
    {
        private static Exception NoServer()
        {
            return new System.Runtime.InteropServices.COMException("The AFW Security Client Service is not running on this computer; the AFW Security server cannot be reached.");
        }

        public IATSecRoles Roles
        {
            get { throw NoServer(); }
        }

        public IATSecApplications SecApplications
        {
            get { throw NoServer(); }
        }

        public bool IsUserInRole(string userName, string roleName)
        {
            throw NoServer();
        }
    }
}
