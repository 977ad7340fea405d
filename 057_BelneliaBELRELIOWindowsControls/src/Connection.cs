/*
 * A designer-friendly component that opens one workspace connection and exposes its workspace.
 * Open creates an enterprise connection and subscribes WsInitEvent before starting the open by
 * version identifier or alias. It then polls every 100 ms, under a lock, until WsInitEvent sets
 * connectionComplete. On success it keeps the connection and either its workspace or a
 * disconnected copy when WorkOffline is set; on a load error it throws. IsConnected only tests
 * whether a connection object is held, and the Alias, WorkspaceVersionIdentifier and WorkOffline
 * setters throw while it is. WorkspaceConverter offers the machine's alias names as a fixed
 * drop-down list in the property grid.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Threading;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Workspace;
using Belnelia.BELRELIO;
using Belnelia.BELRELIO.Windows.Controls;

namespace Belnelia.BELRELIO.Windows.Controls
{
	[DefaultProperty("Workspace")]
	public class Connection : System.ComponentModel.Component
	{
		private System.ComponentModel.Container components;

		/// <summary>
		/// Non-null means connected. It is assigned only after a load completes without error.
		/// </summary>
		private IConnection connection;
		private IWorkspace workspace;
		private IWorkspaceVersionInformation wsVersionIdentifier;
		private bool workOffline = false;
		/// <summary>
		/// Written by WsInitEvent, possibly from another thread, and read by Open's wait loop under
		/// the same lock.
		/// </summary>
		private bool connectionComplete = false;
		private string connectionStatus = "";
		private bool loadError = false;
		private string workspaceAliasName = "";

		public Connection(System.ComponentModel.IContainer container)
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			container.Add(this);

			InitializeComponent();	

		}

	
		/// <summary>
		/// Default class constructor.
		/// </summary>
		public Connection()
		{
			//
			// Required for Windows.Forms Class Composition Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Create a connection with an already created workspace and
		/// use it.  This lets you share workspaces amoung multiple UI items
		/// without opening more than one connection.
		/// </summary>
		/// <param name="connection">An existing workspace connection.</param>
		/// <param name="workspaceAlias">The alias for the workspace.</param>
		public Connection(IConnection connection, String workspaceAlias)
		{
			//
			// Required for Windows.Forms Class Composition Designer support
			//
			InitializeComponent();
	
			// Clears all state first, then marks the connection complete so no wait is needed. The
			// workspace is taken straight from the given connection, so WorkOffline has no effect
			// on this path.
			InitializeConnection();
			this.connection = connection;
			this.connectionComplete = true;
			workspace =  this.connection.Workspace;
			workspaceAliasName = workspaceAlias;

		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		/// <summary>
		/// An intialisation statue event
		/// </summary>
		void WsInitEvent(bool loadError, string status )
		{
			// Shares its lock with Open's polling loop so the flags are read consistently.
			lock (this)
			{
				if ( loadError )
				{
					this.connectionStatus = status;
					this.loadError = true;
				}
				// Set on failure too, so that Open's wait loop always ends once the event fires.
				connectionComplete = true;
			}
		}

		/// <summary>
		/// Initialize connection related variables.
		/// </summary>
		void InitializeConnection()
		{
			connection = null;
			workspace = null;
			connectionComplete = false;
			connectionStatus = "";
			loadError = false;
		}

		/// <summary>
		/// Open a connection to the workspace.
		/// </summary>
		public void Open()
		{
			// Clears the loadError and status left by any earlier failed attempt.
			InitializeConnection();

			Enterprise.Workspace.Connection tempConnection = new Enterprise.Workspace.Connection();
			WorkspaceInitializationDel initFinished = new WorkspaceInitializationDel(WsInitEvent);
			// Subscribed before Open is called, so an event raised during Open is not missed.
			tempConnection.OnWorkspaceIntialization += initFinished;
			if (wsVersionIdentifier != null) 
			{
				tempConnection.Open(wsVersionIdentifier);
			}
			else 
			{
				tempConnection.Open(this.Alias);
			}

			// The loop below has no time limit: if the initialisation event never fires, Open
			// never returns.
			Thread.Sleep(200);

			bool done = connectionComplete;
			while (done == false)
			{
				Thread.Sleep(100);
				lock (this)
				{
					done = connectionComplete;
				}
			}


			if(!loadError)
			{
				connection = tempConnection;
				// Offline mode uses a disconnected copy. If the workspace cannot disconnect, the
				// connection is closed and dropped; no exception is raised, IsConnected stays
				// false and workspace stays null.
				if (!WorkOffline) workspace =  connection.Workspace;
				else 
				{
					if ( connection.Workspace is IDisconnectableWorkspace ) 
					{
						workspace = (connection.Workspace as IDisconnectableWorkspace).CreateDisconnectedWorkspace();
					}
					else
					{
						connection.Close();
						connection = null;
					}
				}
			}
			
			if (loadError)
			{
				// On this path connection is still null from InitializeConnection, so the object
				// stays disconnected.
				throw new ApplicationException("Failed to load the workspace. " + connectionStatus);
			}


		} //public void Open()


		public object Find(System.Type type)
		{
			// Reading the Workspace property may open the connection first. The lookup then uses
			// the stored field.
			IWorkspace tempWorkspace = this.Workspace;
			if (tempWorkspace != null)
			{
				return workspace.Find(type);
			}
			else throw new ApplicationException("Failed to get workspace.");
		}

		public object Find(IQuery query)
		{
			IWorkspace tempWorkspace = this.Workspace;
			if (tempWorkspace != null)
			{
				return workspace.Find(query);
			}
			else throw new ApplicationException("Failed to get workspace.");
		}

		public void Close()
		{
			if (IsConnected)
			{
				connection.Close();
				// Resetting the state makes the Alias, identifier and offline setters usable
				// again.
				InitializeConnection();
			}
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
		#endregion

		[Browsable(false)]
		public bool IsConnected
		{
			get
			{
				return connection != null;
			}
		}

		[Browsable(false)]
		public IWorkspace Workspace
		{
			get
			{
				// Opens lazily on first access outside design mode, and any exception from Open
				// reaches the caller. In design mode it returns whatever is stored, possibly null.
				if (!DesignMode && !IsConnected)
				{
				    Open();
				}
				
					return workspace;
				
			}
		}

		[Category("Details"), 
		 TypeConverterAttribute(typeof(WorkspaceConverter))]
		public string Alias
		{
			get
			{
				// A version identifier's name takes precedence over the stored alias.
				if (wsVersionIdentifier != null) {return wsVersionIdentifier.Name;}
				return workspaceAliasName;
			}
			set
			{
				if (!IsConnected)
				{
					workspaceAliasName = value;
					// Setting an alias drops any version identifier, so an identifier must be set
					// after the alias, not before.
					wsVersionIdentifier = null;
				}
				else
				{
					throw new ApplicationException("Connection is already open.  It must first be closed before setting a new workspace alias name.");
				}
			}
		}
		
		[Browsable(false)]
		public IWorkspaceVersionInformation WorkspaceVersionIdentifier
		{
			get
			{
				return wsVersionIdentifier;
			}
			set
			{
				if (!IsConnected)
				{
					wsVersionIdentifier = value;
				}
				else
				{
					throw new ApplicationException("Connection is already open.  It must first be closed before setting a new workspace version identifier.");
				}
			}
		}

		[Category("Details"),
		Description("Specifies whether the workspace should work in online or offline mode.  When online, committed changes are stored in the database.  If offline, committed changes are only kept for the duration of the session, then they are lost.")]
		public bool WorkOffline
		{
			get
			{
				return workOffline;
			}
			set
			{
				if (!IsConnected)
				{
					workOffline = value;
				}
				else
				{
					throw new ApplicationException("Connection is already open.  It must first be closed before changing the offline state of a workspace.");
				}
			}
		}

		/// <summary>
		/// The directory of this machine's workspace aliases.
		/// </summary>
		public IDirectory GetDirectory()
		{
			// Creates a new enterprise connection on each call just to read the directory.
			return new Enterprise.Workspace.Connection().GetDirectory("");
		}

		[Browsable(false)]
		public IConnection ConnectionObject
		{
			get
			{
				return connection;
			}
		}

		[Browsable(false)]
		public System.Collections.IDictionary ComponentNameList
		{
			get
			{
				// There is no check here: with no open connection, connection is null and reading
				// this property throws.
				return connection.ComponentNameList;
			}
		}
	} //public class Connection : System.ComponentModel.Component

	internal class WorkspaceConverter : StringConverter 
	{
		/// <summary>
		/// Cached between calls. It is returned as null if the first call finds no directory,
		/// configuration or alias list, and a later call that finds none returns the earlier
		/// result.
		/// </summary>
		private TypeConverter.StandardValuesCollection defaultworkspaces;

		public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			return true;
		}

		public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
		{
			// Exclusive means the property grid accepts only the listed alias names.
			return true;
		}

		public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			string[] allDefaults = new string[0];
			Enterprise.Workspace.Connection connection = new Enterprise.Workspace.Connection();
			int i = 0;
            IDirectory dir = connection.GetDirectory("");
	
		    if(dir != null) 	
	  	    {			
				IAliasConfiguration aliasConfig = dir.AliasConfiguration;

				if (aliasConfig != null) 
				{
                    System.Collections.IDictionary aliasList = aliasConfig.AliasList;
				    if(aliasList != null)
				    {
						// Sized to the key count. The foreach casts each key to string, so a key
						// that is not a string throws.
						allDefaults = new string[aliasList.Keys.Count];
                        foreach (string key in aliasList.Keys)
					    {
							allDefaults[i] = key;
							i++;
					    }
						defaultworkspaces = new TypeConverter.StandardValuesCollection(allDefaults);
						}
				}
			}
	
			return defaultworkspaces;
		}
	}
}
