/*
 * Keeps a connection string and, each time it is set, builds a new DataBaseConfig for it with a
 * null workspace alias. SchemaStateInfo then asks that DataBaseConfig for the database schema
 * state. Reading SchemaStateInfo while the connection string is null or empty throws
 * InvalidOperationException.
 */
using System;

using Belnelia.Enterprise;

namespace Belnelia.BELRELIO.WorkspaceAdmin
{
	/// <summary>
	/// Summary description for DatabaseSchemaState.
	/// </summary>
	public class DatabaseSchemaStateProvider : Belnelia.Enterprise.IDatabaseSchemaStateProvider
	{
		private DataBaseConfig dbconfig = null;
		private string connectionString = null;

		public string ConnectionString
		{
			set 
			{
				connectionString = value;
				// The config is rebuilt on every set, so it always matches the latest connection
				// string.
				this.dbconfig = new DataBaseConfig(null, value);
			}

			get
			{
				return this.connectionString;
			}
		}

		public Belnelia.Enterprise.ISchemaStateInfo SchemaStateInfo
		{
			get 
			{ 
				if (!String.IsNullOrEmpty(this.connectionString))
				{
					if (this.dbconfig != null)
					{
						// Returns null when not all of the config's connections are open.
						return dbconfig.GetDbSchemaState();
					}
					else
					{
						throw new InvalidOperationException("Cannot get the schema state.  The schema state provider is in an invalid state.  (DataBaseConfig reference is null.)");
					}
				}
				else
				{
					throw new InvalidOperationException("Cannot get the schema state.  The ConnectionString property has not been specified as required.");
				}
			}
		}

		public DatabaseSchemaStateProvider() 
		{
		}
	}
}
