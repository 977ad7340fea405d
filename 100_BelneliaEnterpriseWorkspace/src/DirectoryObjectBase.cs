/*
 * Implements IDirectory by passing workspace opens to an IHost. Configuration and version queries
 * return null or empty results unless a subclass overrides the virtual methods. The
 * AliasConfiguration and WorkspaceConfiguration properties call those virtual getters on every
 * read. DirectoryObect adds nothing beyond its constructor.
 */
namespace Belnelia.Enterprise.Workspace
{
    public class DirectoryObect : DirectoryObjectBase
    {
        public DirectoryObect(IHost host)
            : base(host)
        { }
    }
    public class DirectoryObjectBase : IDirectory
    {
        /// <summary>
        /// Given at construction; both open overloads call it directly.
        /// </summary>
        protected IHost host;

        public DirectoryObjectBase(IHost host)
        {
            this.host = host;
        }

        public virtual IAliasConfiguration GetAliasConfigObject()
        {
            return null;
        }

        public virtual IWorkspaceConfiguration GetWorkspaceConfigObject()
        {
            return null;
        }

        public virtual IWorkspaceVersionInformation[] GetWorkspaceVersions(string workspaceName)
        {
            // Returns an empty array rather than null, so callers can enumerate the result without
            // a null check.
            return new IWorkspaceVersionInformation[0];
        }

        public virtual IWorkspaceVersionInformation CreateWorkspaceVersionIdentifier(string workspaceName, Belnelia.Enterprise.VersionStrategyEnum versionStragey)
        {
            return null;
        }

        public IWorkspace open(string workspaceName, IWorkspaceClient workspaceClient, ref int cookie)
        {
            // The cookie is passed by ref, so the host can set the value the caller sees.
            return host.connect(workspaceName, workspaceClient, ref cookie);
        }

        public IWorkspace open(IWorkspaceVersionInformation workspaceVersionInfo, IWorkspaceClient workspaceClient, ref int cookie)
        {
            return host.connect(workspaceVersionInfo, workspaceClient, ref cookie);
        }


        public IWorkspace LookupUserConnection(string workspaceName, int cookie)
        {
            // Always null. The method is not virtual, so subclasses cannot override it.
            return null;
        }


        public IWorkspaceConfiguration WorkspaceConfiguration
        {
            get
            {
                // Virtual dispatch, so a subclass override of GetWorkspaceConfigObject decides
                // what this property returns.
                return GetWorkspaceConfigObject();
            }
        }

        public IAliasConfiguration AliasConfiguration
        {
            get
            {
                return GetAliasConfigObject();
            }
        }

    }
}
