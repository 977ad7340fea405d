using System;
using System.Data;
using Belnelia.Enterprise;

namespace Belnelia.Enterprise
{
    #region IDbSchemaVersion Interface
    /// <summary>
    /// This class provides access to the supported Enterprise Model Component DB Schema Versions.
    /// </summary>
	public class DbSchemaVersion: IDbSchemaVersion
	{
        #region Private Data Members
        /// <summary>
        /// Name of the table that stores the schema version for Enterprise Model Component.
        /// </summary>
        private const string TABLENAME = "ATBPCConfigurationParameters";
        #endregion Private Data Members

        #region SQL SELECT  STMT
        /// <summary>
        /// Reads every name/value row. Only the three version names are kept; all other rows are
        /// ignored.
        /// </summary>
        private const string ATBPCSCHEMAVERSION = "SELECT Name, Value FROM ATBPCConfigurationParameters";
        #endregion SQL SELECT  STMT

        #region Private Data Members
        /// <summary>
        /// Stores the Schema Version Read from the ATBPCConfigurationParameters already on the system.
        /// </summary>
        private string schemaVersion = string.Empty;

        /// <summary>
        /// Stores the Read Only Schema Version Read from the ATBPCConfigurationParameters already on the system.
        /// </summary>
        private string readOnlySchemaVersion = string.Empty;

        /// <summary>
        /// Stores the Read Write Schema Version Read from the ATBPCConfigurationParameters already on the system.
        /// </summary>
        private string readWriteSchemaVersion = string.Empty;
        #endregion

        #region Db Schema Version Contants
        /// <summary>
        /// Stores the Component Version. Used for Config Installations. For Upgrades change value in <see cref="SchemaVersion910"/>
        /// </summary>
        private const string VERSION_910 = "9.1.0";
		/// <summary>
        /// Stores the Schema Version for the base functionality that all component schemas must support. To ensure a component may be uninstalled. .
        /// </summary>
        private const string VERSION_520 = "5.2.0";

        /// <summary>
        /// Schema Version 600. No Tables/Columns Changed in Database but contains minrty code enhancements.
        /// </summary>
        private const string VERSION_600 = "6.0.0";

        /// <summary>
        /// Schema Version 650. No Tables/Columns Changed in Database but contains minrty code enhancements.
        /// </summary>
        private const string VERSION_650 = "6.5.0";

        /// <summary>
        /// Schema Version 660. No Tables/Columns Changed in Database but contains minrty code enhancements.
        /// </summary>
        private const string VERSION_660 = "6.6.0";
        
        /// <summary>
        /// Schema Version 870.
        /// </summary>
        private const string VERSION_870 = "8.7.0";
        
        /// <summary>
        /// Schema Version 900.
        /// </summary>
        private const string VERSION_900 = "9.0.0";

       #endregion Db Schema Version Contants

        /// <summary>
        /// Reads the Database Schema Version.
        /// </summary>
		public DbSchemaVersion( string configSource)
		{
			AdoUtilities adoUtil = AdoUtilities.GetAdoUtility( configSource);
			IDbConnection dbCon = null;
			// If no ADO utility is returned, nothing is read and all three versions stay empty,
			// which GetAccessibility later rejects.
			if( adoUtil != null)
			{
				try
				{
					dbCon = adoUtil.OpenDbConnection();
					IDataReader cr = null;
          			cr = adoUtil.CreateReader(ATBPCSCHEMAVERSION, dbCon);
					try
					{
						while( cr.Read())
						{
							// If a name appears in more than one row, the last row read wins.
							switch( cr["Name"].ToString())
							{
								case "SchemaVersion":
									schemaVersion = cr["Value"].ToString();
									break;
								case "ReadOnlySchemaVersion":
									readOnlySchemaVersion= cr["Value"].ToString();
									break;
								case "ReadWriteSchemaVersion":
									readWriteSchemaVersion = cr["Value"].ToString();
									break;
							}
						}
					}
					catch( Exception err)
					{
						throw err;
					}
					finally
					{
						// The reader is closed before the outer finally closes the connection.
						if( cr!=null)
						{
							cr.Close();
                			cr.Dispose();		
						}
					}
				}
                catch(System.Data.SqlClient.SqlException sqlexp)
                {
                    // Matches the SQL Server message for a missing table. Any other SqlException,
                    // and errors from other providers, are rethrown without the hint.
                    if (sqlexp.Message.StartsWith("Invalid object name") && sqlexp.Message.Contains(TABLENAME))
                    {
                        throw new InvalidOperationException("Expected table missing from mMDM Database. Run 'AtOdmAdministrator' to check state of database.", sqlexp);
                    }
                    else
                    {
                        throw sqlexp;
                    }
                }
				catch( Exception exp)
				{
					throw exp;
				}
				finally
				{
					if( dbCon != null)
					{
						dbCon.Close();
                		dbCon.Dispose();								
					}
				}
			}
		}

        #region Public Properties
        /// <summary>
        /// Gets the 'Component' Schema Version. 
        /// </summary>
        public static string ComponentSchemaVersion
        {
            get
            {
			    return VERSION_910;
            }

        }

        /// <summary>
        /// Gets the Schema Version which this Component Schema is based upon. All Future Component Schemas must support the BaseSchemaVersion
        /// to maintain compatibility with the uninstall and properties functionality. 
        /// </summary>
        public static string BaseSchemaVersion
        {
            get
            {
                return VERSION_520;
            }
        }

        /// <summary>
        /// Schema version 520
        /// Changes for AOP Plug In
        /// Added two new tables to support Task Segment
        /// ATBPCTaskMapping
        /// ATBPCTaskHistoryTaskMapping
        /// </summary>
        public static string SchemaVersion520
        {
            get
            {
                return VERSION_520;
            }
        }


        /// <summary>
        /// Gets schema version 6.0.0.
        /// </summary>
        public static string SchemaVersion600
        {
            get
            {
                return VERSION_600;
            }
        }

        /// <summary>
        /// Gets schema version 6.5.0.
        /// </summary>
        public static string SchemaVersion650
        {
            get
            {
                return VERSION_650;
            }
        }

        /// <summary>
        /// Gets schema version 6.6.0.
        /// </summary>
        public static string SchemaVersion660
        {
            get
            {
                return VERSION_660;
            }
        }

        /// <summary>
        /// Gets schema version 8.7.0.
        /// </summary>
        public static string SchemaVersion870
        {
            get
            {
                return VERSION_870;
            }
        }

        /// <summary>
        /// Gets schema version 9.0.0.
        /// </summary>
        public static string SchemaVersion900
        {
            get
            {
                return VERSION_900;
            }
        }

        /// <summary>
        /// Gets schema version 9.1.0.
        /// </summary>
        public static string SchemaVersion910
        {
            get
            {
                return VERSION_910;
            }
        }

        /// <summary>
        /// Gets the Schema Version stored in the database. This property will return the schema version of the database. If this
        /// database is not supported by the component it can not be opened, but can still be uninstalled by a tool that supports the
        /// base schema level.
        /// </summary>
        public string SchemaVersion
        {
            get
            {
                return this.schemaVersion;
            }
        }
        /// <summary>
        /// Gets the Read Only Schema Version stored in the database. This property will return the read only schema version of the database. If this
        /// database is not supported by the component it can not be opened in read only mode.
        /// </summary>
        public string ReadOnlySchemaVersion
        {
            get
            {
                // Falls back to SchemaVersion when the row is missing. GetAccessibility checks the
                // stored fields rather than these properties, so a missing row still fails there.
                if (this.readOnlySchemaVersion == string.Empty)
                {
                    return this.schemaVersion;
                }
                else
                {
                    return this.readOnlySchemaVersion;
                }
            }
        }

        /// <summary>
        /// Gets the Read Write Schema Version stored in the database. This property will return the read write schema version of the database. If this
        /// database is not supported by the component it can not be opened in read write mode.
        /// </summary>
        public string ReadWriteSchemaVersion
        {
            get
            {
                if (this.readWriteSchemaVersion == string.Empty)
                {
                    return this.schemaVersion;
                }
                else
                {
                    return this.readWriteSchemaVersion;
                }
            }
        }
        #endregion public Properties

        /// <summary>
        /// Determines the accessbility level of the Component and Database Schema Versions specified
        /// based upon the component version specified.
        /// </summary>
        /// <returns>DbSchemaVersionAccess value indicating the allowed access to the database</returns>
        public DbSchemaVersionAccess GetAccessibility(string ComponentVersion)
        {
            try
            {
                bool invalidData = false;
                string errorMessage = null;

                // All three rows must be present. The message lists every value found or missing
                // before it throws.
                if (string.IsNullOrEmpty(this.schemaVersion))
                {
                    errorMessage = "SchemaVersion: Not Found.\n";
                    invalidData = true;
                }
                else
                {
                    errorMessage = "SchemaVersion: '" + this.schemaVersion + "'.\n";
                }

                if (string.IsNullOrEmpty(this.readOnlySchemaVersion))
                {
                    errorMessage += "ReadOnlySchemaVersion: Not Found.\n";
                    invalidData = true;
                }
                else
                {
                    errorMessage += "ReadOnlySchemaVersion: '" + this.readOnlySchemaVersion + "'.\n";
                }

                if (string.IsNullOrEmpty(this.readWriteSchemaVersion))
                {
                    errorMessage += "ReadWriteSchemaVersion: Not Found.\n";
                    invalidData = true;
                }
                else
                {
                    errorMessage += "ReadWriteSchemaVersion: '" + this.readWriteSchemaVersion + "'.\n";
                }


                if (invalidData)
                {
                    throw new InvalidOperationException("DbSchema Accessibility Check. Missing required Schema Version properties. The Database Schema Version may not be supported.\n" + errorMessage);
                }


                // pre-6.0 version not supported. if User is attempting to open a component built with old code on a pre-6.0 DB
                if (!string.IsNullOrEmpty(this.schemaVersion) && !this.schemaVersion.EndsWith(".0"))
                    return DbSchemaVersionAccess.NoAccess;

                // Only 0 and -1 are tested, so any other result from the first comparison gives
                // NONE.
                VersionComparer c = new VersionComparer();

                // Read Write versus the Component Schema
                int readWriteResult = c.Compare(ComponentVersion, this.schemaVersion);

                int readOnlyResult = c.Compare(ComponentVersion, this.readOnlySchemaVersion);
                int readWriteResultResult = c.Compare(ComponentVersion, this.readWriteSchemaVersion);

                // With -1 read as "component lower": equal to SchemaVersion gives READWRITE, and
                // higher gives NONE. When the component is lower, it gets NONE if it is below
                // ReadOnly. It gets READONLY if it is at or above ReadOnly but below ReadWrite. It
                // gets READWRITE if it is above ReadOnly and at or above ReadWrite. If it equals
                // ReadOnly and is at or above ReadWrite, it gets NONE. Example: component 9.1.0,
                // SchemaVersion 9.2.0, ReadOnly 9.0.0, ReadWrite 9.2.0 gives READONLY.
                if (readWriteResult == 0)
                {
                    // Component ReadWrite Schema Version Equals Database Schema Version. Read/Write Access Allowed.
                    return DbSchemaVersionAccess.ReadWrite;
                }
                else if (readWriteResult == -1)
                {
                    // Component ReadWrite Schema Version is Less than Database Schema Version

                    if (readOnlyResult == -1)
                    {
                        // Component ReadOnly Schema Version is Less than Database ReadOnly Schema Version. Supports Uninstall
                        return DbSchemaVersionAccess.NoAccess;
                    }
                    else if (readOnlyResult >= 0 && readWriteResultResult == -1)
                    {
                        // Component ReadOnlyVersion is Greater Than or Equalt to Database ReadOnlyVersion and Component ReadWriteVersion
                        // Is Less Than Database ReadWriteVersion
                        return DbSchemaVersionAccess.ReadOnly;
                    }
                    else if ((readOnlyResult > 0) && (readWriteResultResult >= 0))
                    {
                        // REadWrite is Greater or Equal to Database and Component ReadOnlyVersion greater than Database ReadOnly version
                        return DbSchemaVersionAccess.ReadWrite;
                    }
                    else
                        return DbSchemaVersionAccess.NoAccess;
                }
                else
                {
                    // Component ReadWrite VersionIs Greater Than Database ReadWrite Version
                    return DbSchemaVersionAccess.NoAccess;
                }
            }
            catch (System.Exception error)
            {
                throw error;
            }

        }
    }
    #endregion
}
