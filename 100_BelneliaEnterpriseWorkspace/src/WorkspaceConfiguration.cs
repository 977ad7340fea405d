/*
 * Builds, at construction, a table of IWorkspaceDefinition objects keyed by workspace name, read
 * from XML config files. For User or Both, it reads "<app name>.workspace.config" from the folder
 * named by the WorkspaceConfigurationLocation app setting. For Machine or Both, it then reads
 * machine.workspace.config from the folder FindConfigurationFile returns. LoadConfigFile walks
 * each file to its workspace elements and hands the reader to AddWorkspaceDefinition, which
 * consumes one element's children and adds a definition when the entry is complete.
 * LookupWorkspace and WorkspaceList read the finished table.
 */
using System;
using System.Xml;
using System.Diagnostics;
using System.Reflection;
using System.IO;
using System.Text;
using System.Configuration;
using System.Collections;

namespace Belnelia.Enterprise.Workspace
{
	/// <summary>
	/// Handles loading and parsing of Workspace Configuration file
	/// </summary>
	public class WorkspaceConfiguration : ConfigurationBase, IWorkspaceConfiguration
	{
		/// <summary>
		/// Reads workspace definitions from the application file first, then from
		/// machine.workspace.config, whose workspaces the machine aliases name.
		/// </summary>
		private static log4net.ILog logger = log4net.LogManager.GetLogger(typeof(Belnelia.Enterprise.Workspace.WorkspaceConfiguration));
		
		private static log4net.ILog DiagnosticLog
		{
			get { return logger; }
		}

		//
		// Private Data
		//
		private ConfigurationType configType;

		/// <summary>
		/// Path of the config file opened last; when both files exist, the machine file's path
		/// replaces the application file's path.
		/// </summary>
		private string fileName;

		/// <summary>
		/// Filled with Hashtable.Add, so a name that appears twice across the files throws
		/// ArgumentException during construction.
		/// </summary>
		private Hashtable workspaceDefinition = new Hashtable();

		// default constructor, checks both the user and the machine config files.
		public WorkspaceConfiguration()
		{
			this.configType = ConfigurationType.Both;
			LoadConfigFile();
		}

		/// <summary>
		/// Loading happens inside the constructor, so an XML or enum parse error in a file surfaces
		/// as an exception from here.
		/// </summary>
		public WorkspaceConfiguration(ConfigurationType ConfigType)
		{
			this.configType = ConfigType;
			LoadConfigFile();
		}

		/// <summary>
		/// The early stop depends on what AddWorkspaceDefinition returns. That method leaves
		/// ReadyAdd false, so FoundWorkspace stays false and every workspace element of each file
		/// read is processed.
		/// </summary>
		protected void LoadConfigFile()
		{
			Boolean FoundWorkspace = false;

			// first check user config.
			if ((this.configType == ConfigurationType.User) || (this.configType == ConfigurationType.Both))
			{
				String ConfigDir = ConfigurationManager.AppSettings.Get("WorkspaceConfigurationLocation");
				string appname = ConfigurationManager.AppSettings.Get("WorkspaceApplicationName");

				// Without the setting, the file is looked for relative to the current directory. A
				// non-empty folder gets a trailing backslash, so "C:\cfg" with app name "Sales"
				// gives "C:\cfg\Sales.workspace.config".
				if (ConfigDir == null)
				{
					ConfigDir = "";
				}
				else if( ConfigDir.Length > 0 )
				{
					if( ConfigDir.EndsWith("\\") == false )
						ConfigDir = ConfigDir + "\\";
				}

				// Without WorkspaceApplicationName, the current AppDomain's friendly name forms
				// the file name.
				if ( appname == null ) 
					appname = System.AppDomain.CurrentDomain.FriendlyName;

				string configFileStr = ConfigDir + appname;
				configFileStr = configFileStr + ".workspace.config";

				if (File.Exists(configFileStr) == true)
				{
					this.fileName = configFileStr;

					var readWorkspaceConfigFile = new XmlTextReader( configFileStr );
					// External resolution is turned off, so DTDs and external entities referenced
					// by the file are not fetched.
					readWorkspaceConfigFile.XmlResolver = null;

					try
					{
						while( readWorkspaceConfigFile.Read() && FoundWorkspace == false ) 
						{	
							if(readWorkspaceConfigFile.NodeType == XmlNodeType.Element) 
							{ 
								var str = readWorkspaceConfigFile.LocalName;        

								// The reader sits on the workspace start tag here;
								// AddWorkspaceDefinition advances it through that element's
								// children up to its end tag.
								if (str == "workspace")
								{
									FoundWorkspace = this.AddWorkspaceDefinition(ConfigDir, 
										ConfigurationType.User, readWorkspaceConfigFile);
								}

								if((readWorkspaceConfigFile.LocalName == "workspaceDefinitions") 
									&& readWorkspaceConfigFile.NodeType == XmlNodeType.EndElement)
								{
									break;
								}
							}
						}
					}
					finally
					{
						readWorkspaceConfigFile.Close();
					}

					// Before checking for the machine config file, we need to parse the rest of the file to find out
					//	if we have a workspace that matches the name we are looking for.
					try
					{
						while( readWorkspaceConfigFile.Read() && FoundWorkspace == false ) 
						{	
							if( readWorkspaceConfigFile.NodeType == XmlNodeType.Element ) 
							{ 
								var str = readWorkspaceConfigFile.LocalName;

								if(str == "workspace")
								{
									FoundWorkspace = AddWorkspaceDefinition(ConfigDir, ConfigurationType.User, readWorkspaceConfigFile);
								}

								if((readWorkspaceConfigFile.LocalName == "workspaceDefinitions") 
									&& (readWorkspaceConfigFile.NodeType == XmlNodeType.EndElement))
								{
									// we reach the end of the workspace definition, so it is time to
									//	try to open the machine configuration file
									break;
								}
							}
						}
					}
					finally
					{
						readWorkspaceConfigFile.Close();
					}
				}
				else
				{
					if (DiagnosticLog.IsDebugEnabled == true )
					{
						StringBuilder debugMessage = new StringBuilder("Application Workspace Config File '");
						debugMessage.Append(configFileStr);
						debugMessage.Append("' Not Found.");
						DiagnosticLog.Debug(debugMessage.ToString());
					}
				}
			}

			// Then parse machine config.
			if ((this.configType == ConfigurationType.Machine) || (this.configType == ConfigurationType.Both))
			{
				// we only need to parse machine config IF we havent found the workspace in the user config file (yet).
				if( FoundWorkspace != true )
				{

					String ConfigDir = System.String.Empty;
					string machine_workspace_config_filename = "machine.workspace.config";	

					// A null result from the inherited lookup skips the machine file entirely.
					ConfigDir = this.FindConfigurationFile( machine_workspace_config_filename );
					if( ConfigDir != null )
					{
						string configFileStr = System.IO.Path.Combine( ConfigDir, machine_workspace_config_filename );

						if (File.Exists(configFileStr) == true)
						{
							this.fileName = configFileStr;

							var readWorkspaceConfigFile = new XmlTextReader( configFileStr );
							readWorkspaceConfigFile.XmlResolver = null;

							try
							{
								while( readWorkspaceConfigFile.Read() && FoundWorkspace == false ) 
								{	
									if( readWorkspaceConfigFile.NodeType == XmlNodeType.Element ) 
									{ 
										var str = readWorkspaceConfigFile.LocalName;

										if (str == "workspace") 
										{
											// Machine-file entries get scope Both unless their
											// workspaceHost element says Server.
											FoundWorkspace = this.AddWorkspaceDefinition(ConfigDir, ConfigurationType.Both, readWorkspaceConfigFile);
										}
									}

									// Returning here still runs the finally block, so the reader
									// is closed.
									if((readWorkspaceConfigFile.LocalName == "workspaceDefinitions") 
										&& (readWorkspaceConfigFile.NodeType == XmlNodeType.EndElement))
									{
										return;
									}
								}
							}
							finally
							{
								readWorkspaceConfigFile.Close();
							}
						}
						else
						{
							if (DiagnosticLog.IsDebugEnabled == true )
							{
								StringBuilder debugMessage = new StringBuilder("Machine Workspace Config File '");
								debugMessage.Append(configFileStr);
								debugMessage.Append("' Not Found.");
								DiagnosticLog.Debug(debugMessage.ToString());
							}
						}
					}
				}
			}
			return;
		}

		// return successful if we have a match in the file for the name
		private Boolean AddWorkspaceDefinition(
			String defaultPath, 
			ConfigurationType configType, 
			XmlTextReader reader )
		{
			Boolean ReadyAdd = false;
			// Set after ReadOuterXml, which already leaves the reader on the next node.
			Boolean skipRead = false;
			
			string name = String.Empty;
			string assemblyName = String.Empty;
			string classTypeName = String.Empty;
			string configFile = String.Empty;
            string configurationSource = String.Empty;
			string configurationAttributes = String.Empty;

			string connTypeStr = String.Empty;
			WorkspaceConnectionType connType = WorkspaceConnectionType.Unknown;

			ConfigurationType scope = ConfigurationType.User;

			scope = configType;

			// The || short-circuits, so when skipRead is set the current node is examined without
			// calling Read first.
			while( (skipRead || reader.Read()) && ReadyAdd == false ) 
			{	
				skipRead = false;
				if( reader.NodeType == XmlNodeType.Element ) 
				{ 
					switch( reader.LocalName ) 
					{ 
						// read the setting key
						case "name":
							name = (string)reader.ReadString();
							break;
						// read the setting value
						case "assemblyName":
							assemblyName = (string)reader.ReadString();
							break;
						case "classTypeName":
							classTypeName = (string)reader.ReadString();
							break;
						case "configurationPath":
							configFile = (string)reader.ReadString();
							break;
						case "configurationSource":
							configurationSource = (string)reader.ReadString();
							break;
						case "configurationAttributes":
							// ReadOuterXml keeps the whole element, markup included, and moves the
							// reader past it; skipRead then stops the next Read from skipping the
							// node that follows.
							configurationAttributes = (string)reader.ReadOuterXml();
							skipRead = true;
							break;
						case "connectionType":
							connTypeStr = (string)reader.ReadString();
							// Enum.Parse here is case-sensitive and throws ArgumentException for
							// text that names no WorkspaceConnectionType member.
							connType = (WorkspaceConnectionType)Enum.Parse(typeof(WorkspaceConnectionType), connTypeStr);
							break;
						case "workspaceHost":
							{
								connTypeStr = (string)reader.ReadString();

								// Only the exact text "Server" changes the scope to Machine; any
								// other value keeps the scope passed in.
								if(connTypeStr.CompareTo("Server") == 0)
								{
									scope = ConfigurationType.Machine;
								}
								break;
							}
					}
				}

				// This is checked after every node, so the workspace end tag ends the loop whether
				// or not the entry was complete.
				if((reader.LocalName == "workspace") && (reader.NodeType == XmlNodeType.EndElement))
				{		
					// A WebService entry needs no other field; any other entry needs name,
					// classTypeName, configurationSource and assemblyName all non-empty.
					if( connType == WorkspaceConnectionType.WebService 
						|| (name.Length > 0 && classTypeName.Length > 0 
								&& configurationSource.Length > 0 && assemblyName.Length > 0) )
					{
						IWorkspaceDefinition workspaceDefObj = new WorkspaceDefinition();
						workspaceDefObj.Name = name;
						workspaceDefObj.AssemblyName = assemblyName;
						workspaceDefObj.ClassTypeName = classTypeName;
						// A relative configurationPath resolves against the config folder, or
						// against the current directory when that folder is empty; Path.Combine
						// returns configFile unchanged when it is already absolute.
						workspaceDefObj.ConfigurationPath = Path.GetFullPath( Path.Combine( defaultPath.Length > 0 ? defaultPath : ".", configFile ) );
						workspaceDefObj.ConfigurationSource = configurationSource;
						workspaceDefObj.ConfigurationAttributes = configurationAttributes;
						workspaceDefObj.Type = scope;
						workspaceDefObj.ConnectionType = connType;

						this.workspaceDefinition.Add( name, workspaceDefObj );

						break;
					}
					else
					{
						//	an incomplete workspace element is skipped and not reported as found.
						break;
					}
				}
			}
				
			return ReadyAdd;
		}

		public void AddWorkspace(IWorkspaceDefinition workspaceDef)
		{
		}

		public void DeleteWorkspace(String workspaceName)
		{
		}

		public void ModifyWorkspace(IWorkspaceDefinition workspaceDef)
		{
		}

		/// <summary>
		/// An unknown name gives null; a null name makes the Hashtable indexer throw
		/// ArgumentNullException.
		/// </summary>
		public IWorkspaceDefinition LookupWorkspace(string workspaceName)
		{
			return this.workspaceDefinition[workspaceName] as IWorkspaceDefinition;
		}

		#region Properties
		/// <summary>
		/// Returns the live table itself, so a caller's changes affect later lookups.
		/// </summary>
		public System.Collections.IDictionary WorkspaceList
		{
			get { return this.workspaceDefinition; }
		}
		#endregion
	}

}
