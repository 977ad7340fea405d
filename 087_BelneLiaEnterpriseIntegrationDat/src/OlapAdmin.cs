/*
 * Administers Analysis Services databases through AMO, with one ADOMD path built on a raw XMLA
 * batch. Most calls open their own Server through getServer, look up the database, role or data
 * source by name, and dispose the connection at the end of a using block. A missing connection or
 * object raises InvalidOperationException or ArgumentException. Create patches the ID, name and
 * data source connection string into a supplied XMLA script before running it. Server role helpers
 * add a member only after checking that it is not already present.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;

using Microsoft.AnalysisServices;
using Microsoft.AnalysisServices.AdomdClient;

using BelneLia.Enterprise.Integration.Security;

namespace BelneLia.Enterprise.Integration.Database
{
	///<summary>
	/// A class that encapsulates the common database operations:
	///  - Processing
	///  - Creating a database
	///  - Figure out the list of cubes
	///  - Figure out the list of database
	///</summary>
	public static class OlapAdmin
	{
		public static void Process( string serverName, string databaseName, string cubeName )
		{
			// Both Process overloads end in processAMO, which runs ProcessFull on the named
			// database.
			processAMO(serverName, databaseName, cubeName);
		}

		public static void Process( string olapConnectionString, string cubeName )
		{
			string serverName, databaseName;
			GetConnectionDetails( olapConnectionString, out serverName, out databaseName );
			processAMO( serverName, databaseName, cubeName );
		}

		public static void Create( string serverName, string databaseName, string dataSourceConnectionString, string xmlaString )
		{
			create( serverName, databaseName, dataSourceConnectionString, xmlaString );
		}

		public static void ChangeDataSource( string serverName, string databaseName, string dataSourceName, string dataSourceConnectionString )
		{
			changeDataSource( serverName, databaseName, dataSourceName, dataSourceConnectionString );
		}

		public static string GetConnectionString( string serverName, string databaseName )
		{
			// For server "srv" and database "Sales" this gives "Data Source=srv;Initial
			// Catalog=Sales".
			return new SqlConnectionStringBuilder
			{
				DataSource = serverName,
				InitialCatalog = databaseName
			}.ConnectionString;
		}

		public static void GetConnectionDetails( string connectionString, out string serverName, out string databaseName )
		{
			try
			{
				SqlConnectionStringBuilder _connectionStringBuilder = new SqlConnectionStringBuilder( connectionString );
				serverName = _connectionStringBuilder.DataSource;
				databaseName = _connectionStringBuilder.InitialCatalog;
			}
			catch ( Exception )
			{
				// Any parse failure, such as an unknown keyword, is swallowed and both outputs
				// become empty strings.
				serverName = databaseName = string.Empty;
			}
		}

		public static IEnumerable<string> GetDatabases( string serverName )
		{
			return getDatabases( serverName );
		}

		public static bool ContainsDatabase( string serverName, string databaseName )
		{
			// Each call opens a fresh server connection; the match uses case-sensitive ordinal
			// string equality.
			return getDatabases( serverName ).Contains( databaseName );
		}

		public static IEnumerable<string> GetCubes( string serverName, string databaseName )
		{
			return getCubes( serverName, databaseName );
		}

		public static bool ContainsCube( string serverName, string databaseName, string cubeName )
		{
			// Also reconnects on every call; cube names compare case-sensitively, and a missing
			// database throws ArgumentException from getDatabase.
			return getCubes( serverName, databaseName ).Contains( cubeName );
		}

		public static void CreateServerRoleMember( string serverName )
		{
			string roleMemberName = string.Empty;
			// Context decides which account is added: the network service name when the server
			// counts as local, otherwise the machine login name.
			if ( Context.IsServerLocalHost( serverName ) )
			{
				roleMemberName = Context.GetNetworkServiceNtName();
			}
			else
			{
				roleMemberName = Context.GetMachineLoginName();
			}
			CreateServerRoleMember( serverName, roleMemberName );
		}

		public static void CreateServerRoleMember( string serverName, string roleMemberName )
		{
			// Targets the server-level role named Administrators; createServerRoleMember throws if
			// the server has no such role.
			createServerRoleMember( serverName, "Administrators", roleMemberName );
		}

		private static void processADOMD( string serverName, string databaseName, string cubeName )
		{
			using ( AdomdConnection _connection = new AdomdConnection( GetConnectionString( serverName, databaseName ) ) )
			using ( AdomdCommand _adomdCommand = _connection.CreateCommand() )
			{
				_adomdCommand.CommandType = System.Data.CommandType.Text;
				// The names passed go into the DatabaseID and CubeID elements, so they must equal
				// the object IDs; existing writeback tables are reused.
				_adomdCommand.CommandText = string.Format( "<Batch xmlns=\"http://schemas.microsoft.com/analysisservices/2003/engine\"><Parallel><Process><Object><DatabaseID>{0}</DatabaseID><CubeID>{1}</CubeID></Object><Type>ProcessFull</Type><WriteBackTableCreation>UseExisting</WriteBackTableCreation></Process></Parallel></Batch>", databaseName, cubeName );
				_connection.Open();
				_adomdCommand.ExecuteNonQuery();
				_connection.Close();
			}
		}

		private static void processAMO( string serverName, string databaseName, string cubeName )
		{
			using ( Server server = getServer( serverName ) )
			using ( Microsoft.AnalysisServices.Database database = getDatabase( server, databaseName ) )
			{
				database.Process( ProcessType.ProcessFull );
			}
		}

		private static void changeDataSource( string serverName, string databaseName, string dataSourceName, string dataSourceConnectionString )
		{
			using ( Server server = getServer( serverName ) )
			using ( Microsoft.AnalysisServices.Database database = getDatabase( server, databaseName ) )
			{
				// A missing data source name throws ArgumentException before anything is changed.
				if ( !database.DataSources.Contains( dataSourceName ) )
				{
					throw new ArgumentException( "DataSource does not exists" );
				}
				else
				{
					using ( DataSource dataSource = database.DataSources[dataSourceName] )
					{
						dataSource.ConnectionString = dataSourceConnectionString;
						// Update sends the new connection string to the server; without it only
						// the local object would change.
						dataSource.Update();
					}
				}
			}
		}

		private static void create( string serverName, string databaseName, string dataSourceConnectionString, string xmlaString )
		{
			using ( Server server = getServer( serverName ) )
			{
				// An existing database of the same name throws before the script is touched.
				if ( server.Databases.Contains( databaseName ) )
				{
					throw new ArgumentException( "Database exists" );
				}
				else
				{
					string fixedXml = fixXmla( dataSourceConnectionString, databaseName, xmlaString );
					XmlaResultCollection xmlaResults = server.Execute( fixedXml );
					// Any message with a non-empty description, whether error or warning, aborts
					// with InvalidOperationException carrying the first such text.
					foreach ( XmlaResult xmlaResult in xmlaResults )
					{
						foreach ( XmlaMessage message in xmlaResult.Messages )
						{
							if ( !string.IsNullOrEmpty( message.Description ) )
							{
								throw new InvalidOperationException( string.Format( "Failed to create OLAP database : {0}", message.Description ) );
							}
						}
					}
				}
			}
		}

		private static void createServerRoleMember( string serverName, string roleName, string roleMemberName )
		{
			using ( Server server = getServer( serverName ) )
			{
				if ( server.Roles.Contains( roleName ) )
				{
					using ( Role role = server.Roles[roleName] )
					{
						if ( !containsMemberName( role, roleMemberName ) )
						{
							RoleMember roleMember = new RoleMember( roleMemberName );
							role.Members.Add( roleMember );
							role.Update();
						}
					}
				}
				else
				{
					throw new InvalidOperationException( "Server role doesn't exist" );
				}
			}
		}

		private static bool containsMemberName(this Role role, string roleMemberName)
		{
			// Counts members whose name equals the trimmed input under invariant case-insensitive
			// comparison; zero matches means not a member.
			if (role.Members.Cast<RoleMember>().Where(_roleMember => _roleMember.Name.Equals(roleMemberName.Trim(), StringComparison.InvariantCultureIgnoreCase)).Count() < 1)
			{
				return false;
			}
			return true;
		}

		private static void createDatabaseRole( string serverName, string databaseName, string roleName, string roleMemberName )
		{
			using ( Server server = getServer( serverName ) )
			using ( Microsoft.AnalysisServices.Database database = getDatabase( server, databaseName ) )
			using ( Role role = getRole( database, roleName ) )
			{
				// getRole may return a newly added role; Update here sends the role and its new
				// member before the permission is looked up by the role's ID.
				role.Members.Add( new RoleMember( roleMemberName ) );
				role.Update();
				using ( DatabasePermission databasePermission = getDatabasePermission( database, role ) )
				{
					// Administer on the database permission gives the role full control of this
					// database; Update commits it.
					databasePermission.Administer = true;
					databasePermission.Update();
				}
			}
		}

		private static Server getServer( string serverName )
		{
			Server server = new Server();
			server.Connect( serverName );
			// When Connected is false after Connect, the server is not returned; the caller owns
			// the returned Server and disposes it.
			if ( server.Connected )
			{
				return server;
			}
			else
			{
				throw new System.InvalidOperationException( "Not able to connect to OLAP server" );
			}
		}

		private static IEnumerable<string> getDatabases( string serverName )
		{
			// The Server connection opened here is disposed once the names have been read.
			using ( Server server = getServer( serverName ) )
			{
				return getDatabases( server ).ToList();
			}
		}

		private static IEnumerable<string> getDatabases( Server server )
		{
			// Lazy query over the live collection; it must be enumerated while the Server is still
			// connected.
			return server.Databases.OfType<Microsoft.AnalysisServices.Database>().Select(_database => _database.Name);
		}

		private static Microsoft.AnalysisServices.Database getDatabase( string serverName, string databaseName )
		{
			return getDatabase( getServer( serverName ), databaseName );
		}

		private static Microsoft.AnalysisServices.Database getDatabase( Server server, string databaseName )
		{
			if ( server.Databases.Contains( databaseName ) )
			{
				return server.Databases[databaseName];
			}
			else
			{
				throw new ArgumentException( "Database does not exist" );
			}
		}

		private static IEnumerable<string> getCubes( string serverName, string databaseName )
		{
			using ( Server server = getServer( serverName ) )
			{
				// ToList runs the lazy name query before the using block disposes the Server.
				return getCubes( server, databaseName ).ToList();
			}
		}

		private static IEnumerable<string> getCubes( Server server, string databaseName )
		{
			return getCubes( getDatabase( server, databaseName ) );
		}

		private static IEnumerable<string> getCubes( Microsoft.AnalysisServices.Database database )
		{
			return database.Cubes.OfType<Microsoft.AnalysisServices.Cube>().Select(_cube => _cube.Name);
		}

		private static Cube getCube( Microsoft.AnalysisServices.Database database, string cubeName )
		{
			if ( database.Cubes.Contains( cubeName ) )
			{
				return database.Cubes[cubeName];
			}
			else
			{
				throw new ArgumentException( "Cube does not exist" );
			}
		}

		private static Role getRole( Microsoft.AnalysisServices.Database database, string roleName )
		{
			if ( database.Roles.Contains( roleName ) )
			{
				return database.Roles[roleName];
			}
			else
			{
				// A role added here exists only locally until a caller's Update sends it.
				return database.Roles.Add( roleName );
			}
		}

		private static DatabasePermission getDatabasePermission( Microsoft.AnalysisServices.Database database, Role role )
		{
			if ( database.DatabasePermissions.Contains( role.ID ) )
			{
				return database.DatabasePermissions[role.ID];
			}
			else
			{
				// Permissions are keyed by role ID; a new one is added locally and sent by the
				// caller's Update.
				return database.DatabasePermissions.Add( role.ID );
			}
		}

		private static string fixXmla( string dataSourceConnectionString, string databaseName, string xmlaString )
		{
			System.Xml.XmlDocument _xmlDocument = new System.Xml.XmlDocument();
			_xmlDocument.LoadXml( xmlaString );
			System.Xml.XmlNamespaceManager _xmlNamespaceManager = new System.Xml.XmlNamespaceManager( _xmlDocument.NameTable );
			_xmlNamespaceManager.AddNamespace( "SSAS", "http://schemas.microsoft.com/analysisservices/2003/engine" );

			// The XPath uses the SSAS prefix because the script's elements live in the engine
			// namespace. Only the first matching node changes, and a missing node returns null, so
			// the assignment throws.
			_xmlDocument.SelectSingleNode( "//SSAS:Database/SSAS:ID", _xmlNamespaceManager ).InnerText = databaseName;
			_xmlDocument.SelectSingleNode( "//SSAS:Database/SSAS:Name", _xmlNamespaceManager ).InnerText = databaseName;
			// With several data sources in the script, only the first one's connection string is
			// replaced.
			_xmlDocument.SelectSingleNode( "//SSAS:Database/SSAS:DataSources/SSAS:DataSource/SSAS:ConnectionString", _xmlNamespaceManager ).InnerText = dataSourceConnectionString;
			
			// OuterXml of the root element drops any XML declaration, leaving just the command
			// element for Server.Execute.
			return _xmlDocument.DocumentElement.OuterXml;
		}
	}
}
