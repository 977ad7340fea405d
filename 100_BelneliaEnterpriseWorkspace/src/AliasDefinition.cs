/*
 * Holds one alias read from an alias file: its name, machine name, workspace name, the file it
 * came from and an internal-use flag. Connection type and workspace definition are not stored.
 * Each read looks them up through the owning AliasConfiguration, keyed by the alias Name, and
 * without an owner they come back Undefined and null.
 */
using System;

namespace Belnelia.Enterprise.Workspace
{
    public class AliasDefinition : IAliasDefinition
    {
        private string name;
        private string machineName;
        private string workspaceName;
        private ConfigurationType type;
        /// <summary>
        /// Owning configuration. The parameterless constructor leaves it null.
        /// </summary>
        private AliasConfiguration parent;
        private bool internalAlias;



        #region Constructors
        /// <summary>
        /// Constructor of AliasDefinition
        /// </summary>
        public AliasDefinition()
        {
            // Stays ApplicationOnly unless AddAliasDefinition or a caller sets Type.
            type = ConfigurationType.ApplicationOnly;
        }
        /// <summary>
        /// Constructor of AliasDefinition
        /// </summary>
        public AliasDefinition(AliasConfiguration parent)
        {
            type = ConfigurationType.ApplicationOnly;
            this.parent = parent;
        }
        #endregion
        #region IAliasDefinition Members

        public string WorkspaceName
        {
            get
            {
                return workspaceName;
            }
            set
            {
                workspaceName = value;
            }
        }

        public string MachineName
        {
            get
            {
                return machineName;
            }
            set
            {
                machineName = value;
            }
        }

        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        public ConfigurationType Type
        {
            get
            {
                return type;
            }
            set
            {
                type = value;
            }
        }

        public WorkspaceConnectionType ConnectionType
        {
            get
            {
                if (parent != null)
                {
                    // The lookup key is the alias Name, not WorkspaceName.
                    IWorkspaceDefinition wksDef = parent.LookupWorkspaceDefinition(name);
                    if (wksDef != null)
                    {
                        return wksDef.ConnectionType;
                    }
                }
                // Returned both when there is no owner and when no workspace matches the name.
                return WorkspaceConnectionType.Undefined;
            }
        }

        public IWorkspaceDefinition WorkspaceDefinition
        {
            get
            {
                if (parent != null)
                {
                    // Repeats the lookup on every read, so later changes to the workspace
                    // configuration show up here.
                    IWorkspaceDefinition wksDef = parent.LookupWorkspaceDefinition(name);
                    if (wksDef != null)
                    {
                        return wksDef;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Makes the Workspace internal to Enterprise - Used between Enterprise Assemblies.  
        /// </summary>
        public bool IsForInternalUse
        {
            set 
            {
                internalAlias = value;
            }
            get
            {
                return internalAlias;
            }
        }

        #endregion
    }
}
