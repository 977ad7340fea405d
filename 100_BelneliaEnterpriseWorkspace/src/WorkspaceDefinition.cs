/*
 * Holds one workspace entry's settings as plain properties. WorkspaceSpecification is built from
 * this definition on first read and reused afterwards. For WebService connections, WebServiceUrl
 * reads and writes the wsUrl element of the XML file at ConfigurationPath combined with
 * ConfigurationSource.
 */
using System;
using System.Xml;
using System.IO;
using System.Security;
using System.Security.Permissions;

namespace Belnelia.Enterprise.Workspace
{
	[CLSCompliant(false)]
	public class WorkspaceDefinition : IWorkspaceDefinition
	{
		private String name = String.Empty;
		private String assemblyName = String.Empty;
		private String classTypeName = String.Empty;
		private String configurationPath = String.Empty;
		private String configurationSource = String.Empty;
		private String configurationAttributes = String.Empty;

		private ConfigurationType type;

		/// <summary>
		/// This field is public, so it can be changed directly as well as through ConnectionType.
		/// </summary>
		public WorkspaceConnectionType connectionType;

		private WorkspaceSpecification	wsSpec;

		public WorkspaceDefinition()
		{}

		// copy constructor
		public WorkspaceDefinition(WorkspaceDefinition source)
		{
			this.name = source.name;
			this.assemblyName = source.assemblyName;
			this.classTypeName = source.classTypeName;
			this.configurationPath = source.configurationPath;
			this.configurationSource = source.configurationSource;
			this.configurationAttributes = source.configurationAttributes;
			this.type = source.type;
			this.connectionType = source.connectionType;
			// Reading source.WorkspaceSpecification builds and loads the source's specification if
			// it has none yet. Wrapping it in a new WorkspaceSpecification gives the copy its own
			// object rather than the source's.
			this.wsSpec = new WorkspaceSpecification( source.WorkspaceSpecification );
		}

		#region Properties
		public String ConfigurationAttributes
		{
			get { return this.configurationAttributes; }
			set { this.configurationAttributes = value; }
		}
		public String ConfigurationSource
		{
			get { return this.configurationSource; }
			set { this.configurationSource = value; }
		}
		public String ConfigurationPath
		{
			get { return this.configurationPath; }
			set { this.configurationPath = value; }
		}
		public String ClassTypeName
		{
			get { return this.classTypeName; }
			set { this.classTypeName = value; }
		}
		public String Name
		{
			get { return this.name; }
			set { this.name = value; }
		}
		public ConfigurationType Type
		{
			get { return this.type; }
			set { this.type = value; }
		}
		public String AssemblyName
		{
			get { return this.assemblyName; }
			set { this.assemblyName = value; }
		}
		public IWorkspaceSpecification WorkspaceSpecification
		{
			get
			{
				// The specification is built once, on the first read, by loading from this
				// definition. Later reads return the same object even if properties have changed
				// since.
				if( this.wsSpec == null )
				{
					this.wsSpec = new WorkspaceSpecification();
					this.wsSpec.Load( this );
				}

				return this.wsSpec;
			}
		}
		public WorkspaceConnectionType ConnectionType
		{
			get	{ return this.connectionType; }
			set	{ this.connectionType = value; }
		}

		/// <summary>
		/// The Web Service Url to be use for web service connected workspaces.
		/// </summary>
		public String WebServiceUrl
		{
			get { return this.ReadWebServiceUrl(); }
			set { this.WriteWebServiceUrl( value ); }
		}

		private String ReadWebServiceUrl()
		{
			String url = null;

			// Returns null when the connection type is not WebService, when the file does not
			// exist, or when it has no wsUrl node. The XPath starts with //, so a
			// workspaceConfiguration element anywhere in the document matches.
			if( this.connectionType == WorkspaceConnectionType.WebService )
			{
				string configFileName = Path.Combine( configurationPath, configurationSource );
				if( File.Exists( configFileName ) == true )
				{
					System.Xml.XmlDocument api = new System.Xml.XmlDocument();
					api.XmlResolver = null;
					api.Load( configFileName );
					
					string WSURLPath = "//workspaceConfiguration/wsUrl";

					XmlNode apiURLNode = api.SelectSingleNode(WSURLPath);
					if( apiURLNode != null )
						url = apiURLNode.InnerText;
				}
			}

			return url;
		}
		private void WriteWebServiceUrl(String newUrl)
		{
			// A missing file is started from a skeleton with an empty wsUrl and then created on
			// write. An existing file without a wsUrl node is left untouched and the value is
			// dropped.
			if( this.connectionType == WorkspaceConnectionType.WebService )
			{
				System.Xml.XmlDocument api = new System.Xml.XmlDocument();
				api.XmlResolver = null;

				string configFileName = Path.Combine( configurationPath, configurationSource );
				if( File.Exists( configFileName ) == true )
				{
					api.Load( configFileName );
				}
				else
				{
					// Create the WorkspaceConfiguration xml config file for the web service definition.
					api.LoadXml(@"<workspaceConfiguration><wsUrl></wsUrl></workspaceConfiguration>");
				}

				string WSURLPath = "//workspaceConfiguration/wsUrl";

				XmlNode apiURLNode = api.SelectSingleNode(WSURLPath);
				if( apiURLNode != null )
				{
					apiURLNode.InnerText = newUrl;
				
					// write the output 
					XmlTextWriter writer = new XmlTextWriter(configFileName,null);
					writer.Formatting = Formatting.Indented;
					api.WriteContentTo(writer);
					writer.Flush();
					writer.Close();
					return;
				}
			}
			else
			{
				// Setting the URL on any other connection type throws instead of being ignored.
				throw new System.InvalidOperationException( string.Format( "The WebService URL can only be set on Workspace definitions with a Workspace Connection Type of 'WebService'. This Workspace Definition: '{0}' is configured with a Connection Type of: '{1}'.", this.name, this.connectionType.ToString() ) );
			}
		}
		#endregion
	}

}
