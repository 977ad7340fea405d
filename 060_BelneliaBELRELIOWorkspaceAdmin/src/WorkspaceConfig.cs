using System;
using System.IO;
using System.Collections;
using System.Xml;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Workspace;

namespace Belnelia.BELRELIO.WorkspaceAdmin
{
    /// <summary>
    /// Class for providing workspace and configuration file information
    /// </summary>
    public class WorkspaceConfig : IWorkspaceConfig
    {
        #region Private variables
        private readonly IDirectory wSpace;
        private IWorkspaceConfiguration workSpaceConfig;

        /// <summary>
        /// Both parts start empty and are set only by WorkspaceLookup, so GetConnectionString
        /// returns null until a workspace has been looked up.
        /// </summary>
        private string configurationPath = String.Empty;
        private string configurationSource = String.Empty;
        #endregion

        #region Constructors

        /// <summary>
        /// Converted to parameterless, since no support to handle the belrelio config file
        /// </summary>
        public WorkspaceConfig()
        {
            try
            {
                Connection workspaceConnection = new Connection();
                // Any failure to reach the directory or its configuration makes the constructor
                // throw.
                wSpace = workspaceConnection.GetDirectory(null);
                workSpaceConfig = wSpace.WorkspaceConfiguration;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Read only property which returns the path and file name of the belrelio config file
        /// </summary>
        public string ConfigurationSourcePath
        {
            get { return System.IO.Path.Combine(configurationPath, configurationSource); }
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Return the Connection string for the selected workspace config.
        /// It parses the belrelio file for the tnsnames.ora file setting and returns
        /// it.
        /// </summary>
        /// <returns></returns>
        public string GetConnectionString()
        {
            // A missing configuration file gives null rather than an exception.
            if ((ConfigurationSourcePath.Length > 0) && File.Exists(ConfigurationSourcePath))
            {
                return ParseWorkspaceConfigurationFile();
            }
            return null;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Parse the workspace config file, and returns the path
        /// portion of the tnsnameFile. Will return full path.
        /// </summary>
        /// <returns></returns>
        private string ParseWorkspaceConfigurationFile()
        {
            // this tells us if we have finished parsing out the configurationPath and configurationSource node
            // when we finish we must continue to return the tnsFile that was parsed
            bool bFoundPath = false;
            bool bFoundSource = false;
            string tnsPath = "";
            string tnsName = "";
            
            XmlTextReader configFile = new XmlTextReader(ConfigurationSourcePath);
            // With the resolver set to null, external entities and DTDs in the file are not
            // fetched.
            configFile.XmlResolver = null;
            try 
            {
            while (configFile.Read())
            {
                if (configFile.NodeType == XmlNodeType.Element)
                {
                    switch (configFile.LocalName)
                    {
                        case "configurationPath":
                            // Only the first occurrence of each element counts; later duplicates
                            // are ignored.
                            if (bFoundPath == false) 
                            {
                                bFoundPath = true;
                                // ReadString moves the reader past the end tag, so the checks
                                // after the switch see the following node.
                                tnsPath = configFile.ReadString().Trim(); // this will return the path. This will have already skipped past the endelement node.
                            }
                            
                            break;
						case "configurationSource":
							if (bFoundSource == false)
							{
							    bFoundSource = true;
                                tnsName = configFile.ReadString().Trim(); // this will return the tnsnames file. This will have already skipped past the endelement node.
							}
                            break;
                    }
                }
                if (bFoundPath == true && bFoundSource == true)   // if we've found where the tnsfile is stored we can break out right way.
                {
                    break;
                }
                // Parsing stops at the end of the workspaceConfiguration element even if a value
                // was not found; the missing part then stays empty.
                if (configFile.LocalName == "workspaceConfiguration" && configFile.NodeType == XmlNodeType.EndElement)  // we've passed the end of the area we need
                {
                    break;
                }
            }
            }
            finally
            {
                configFile.Close();
            }
            // Relative values are resolved against the config file's folder, so "db" and "tns.ora"
            // beside "C:\w\ws.xml" give "C:\w\db\tns.ora".
            return Path.GetFullPath(System.IO.Path.Combine(System.IO.Path.Combine(Path.GetDirectoryName(ConfigurationSourcePath), tnsPath), tnsName)); // return configfile name directory path and tnsfileName
        }

		#endregion

        /// <summary>
        /// Returns all the currently defined workspaces.
        /// </summary>
        /// <returns></returns>
        public ArrayList WorkspaceList()
        {
            try
            {
                ArrayList workspaceList = new ArrayList();

                foreach (DictionaryEntry de in workSpaceConfig.WorkspaceList)
                {
                    IWorkspaceDefinition wsd = de.Value as IWorkspaceDefinition;
                    // An entry that is not an IWorkspaceDefinition becomes null here and throws on
                    // Name.
                    workspaceList.Add(wsd.Name);
                }

                return workspaceList;
            }
            catch (Exception e)
            {
                throw e;
            }
    
        }

        /// <summary>
        /// Checks if the given workspace exists, and if it does, what config file 
        /// type is used.
        /// </summary>
        /// <param name="WorkspaceName">Workspace table name</param>
        /// <param name="configType">Returns the type of configuration used (Oracle or Sql Server).</param>
        /// <returns>True if table is found.</returns>
        public bool WorkspaceLookup(string workspaceName, out WorkspaceConnectionType configType)
        {
            try 
            {
                configType = default(WorkspaceConnectionType);
                bool found = false;
                foreach (DictionaryEntry de in workSpaceConfig.WorkspaceList)
                {
                    IWorkspaceDefinition wsd = de.Value as IWorkspaceDefinition;
                    // Names match case-insensitively and every entry is checked, so when names
                    // repeat the last match sets the configuration.
                    if (wsd.Name.ToLower().Equals(workspaceName.ToLower()))
                    {
                        configType = wsd.ConnectionType;
                        configurationPath = wsd.ConfigurationPath;
                        configurationSource = wsd.ConfigurationSource;
                        found = true;
                    }
                }

                return found;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
