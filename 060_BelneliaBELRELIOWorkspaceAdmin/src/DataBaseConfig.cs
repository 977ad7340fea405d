using System;
using System.Data;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.WorkspaceAdmin
{
	/// <summary>
	/// Summary description for DataBaseConfig.
	/// </summary>
	public class DataBaseConfig : IDataBaseConfig
	{
		private String workspaceAlias = null;
		private DbSchemaVersion dbSchemaVersion = null;
		private String dbConnectionString = null;

		private ISQLProcessor sqlCmdProc1;
		private ISQLProcessor sqlCmdProc2;
		private ISQLProcessor sqlCmdProc3;

		/// <summary>
		/// DataBaseConfig Constructor
		/// </summary>
		/// <param name="workspaceAlias">Workspace Alias/name</param>
		/// <param name="ConnectionString">database connection string</param>
		public DataBaseConfig(String workspaceAlias, String ConnectionString)
		{
			try
			{
				this.workspaceAlias = workspaceAlias;
				this.dbConnectionString = ConnectionString;

				try
				{
					// A failure here is swallowed so the object can still be built against a
					// database without version tracking; dbSchemaVersion then stays null and
					// GetDbSchemaState reports access as Undefined.
					this.dbSchemaVersion = new DbSchemaVersion(ConnectionString);
				}
				catch (Exception)
				{
				}

				// Three separate processors let getSchemaVersion and UpdateSchemaVersion keep one
				// reader open on a processor while running the next command on another.
				sqlCmdProc1 = new SQLProcessor(ConnectionString);
				sqlCmdProc2 = new SQLProcessor(ConnectionString);
                sqlCmdProc3 = new SQLProcessor(ConnectionString);
			}
			catch (Exception err)
			{
				throw err;
			}
		}

		public String CURRENT_SCHEMA_VERSION
		{
			get
			{
				return Belnelia.Enterprise.DbSchemaVersion.ComponentSchemaVersion;
			}
		}

		/// <summary>
		/// This function returns the state of the connection
		/// </summary>
		/// <param name="None"></param>
		/// <returns>true / false</returns>
		public Boolean State
		{
			get
			{
				// The non-short-circuit & evaluates all three State reads; the result is true only
				// when every processor is open.
				return (sqlCmdProc1.State == ConnectionState.Open 
					& sqlCmdProc2.State == ConnectionState.Open 
					& sqlCmdProc3.State == ConnectionState.Open);
			}
		}

		/// <summary>
		/// This Function returns the Database Schema Version
		/// </summary>
		/// <param name="None"></param>
		/// <returns>Schema Version</returns>
		public string GetSchemaVersion
		{
			get
			{
				return getSchemaVersion();
			}
		}

		#region Database Creation

		/// <summary>
		/// This function creates all the necessary tables, and configures them
		/// at the end.
		/// </summary>
		/// <param name="None"></param>
		/// <returns>None</returns>
		public void Create()
		{
			// close becomes true only after the scripts and views have all run, so a failure after
			// that point marks the version as "XXX.<current>" while a failure before it leaves the
			// stored version unchanged.
			Boolean close = false;
			try
			{
				//Create Function should be run after creating the database
				if (sqlCmdProc1.IsSQLServer)
				{
					//Execute the Database script files
					sqlCmdProc1.ExecuteSQLScript("BELRELIO_Database_Script.sql");

					//Execute the Data Loading files
					sqlCmdProc1.ExecuteSQLScript("BELRELIO_Dataloader_Script.sql");

                    sqlCmdProc1.ExecuteSQLScript("BELRELIO_UOM_Dataloader.sql");

					//Execute xml support if supported
					if (sqlCmdProc1.XmlSupport)
					{
						sqlCmdProc1.ExecuteSQLScript("BELRELIO_XML_Script.sql");
					}
				}
                //Execute Oracle Scripts
                else
                {
                    sqlCmdProc1.ExecuteSQLScript("BELRELIO_Database_Script_Oracle.sql");
                    sqlCmdProc1.ExecuteSQLScript("BELRELIO_Dataloader_Script_Oracle.sql");
                    sqlCmdProc1.ExecuteSQLScript("BELRELIO_UOM_Dataloader_Oracle.sql");
                }

                // Views are built only after the scripts have created the tables they select from;
                // the lookup table is created before the views.
                OdmViewController viewCtrl = new OdmViewController(this.workspaceAlias, this.dbConnectionString);
                viewCtrl.CreateClassStructureLookupTable();
                viewCtrl.CreateViews();
                
                close = true;

                this.UpdateSchemaVersion(CURRENT_SCHEMA_VERSION);
			}
			catch (Exception ex)
			{
                try
                {
                    if (close)
                    {
                        // The "XXX." prefix makes the stored version no longer end in ".0" in the
                        // usual case, so GetDbSchemaState reports UpgradedButNotCommitted instead
                        // of Success.
                        this.UpdateSchemaVersion(String.Format("XXX.{0}", CURRENT_SCHEMA_VERSION));
                    }
                }
                catch {}

				throw ex;
			}

		}

		/// <summary>
		/// This function creates all the necessary tables, and configures them
		/// at the end with Sample data
		/// </summary>
		/// <param name="None"></param>
		/// <returns>None</returns>
		public void CreateSampleDB()
		{
			// Same sequence as Create, but it loads sample data and has no separate
			// unit-of-measure loader script.
			Boolean close = false;
			try
			{
				//Create Function should be run after creating the database
				if (sqlCmdProc1.IsSQLServer)
				{
					//Execute the Database script files
					sqlCmdProc1.ExecuteSQLScript("BELRELIO_Database_Script.sql");

					//Execute the Data Loading files
					sqlCmdProc1.ExecuteSQLScript("BELRELIO_SampleDataloader_Script.sql");

					//Execute xml support if supported
					if (sqlCmdProc1.XmlSupport)
					{
						sqlCmdProc1.ExecuteSQLScript("BELRELIO_XML_Script.sql");
					}
				}
                //Execute Oracle Scripts
                else
                {
                    sqlCmdProc1.ExecuteSQLScript("BELRELIO_Database_Script_Oracle.sql");
                    sqlCmdProc1.ExecuteSQLScript("BELRELIO_SampleDataloader_Script_Oracle.sql");
                }

                OdmViewController viewCtrl = new OdmViewController(this.workspaceAlias, this.dbConnectionString);
                viewCtrl.CreateClassStructureLookupTable();
                viewCtrl.CreateViews();
                
                close = true;

                this.UpdateSchemaVersion(CURRENT_SCHEMA_VERSION);
			}
			catch (Exception ex)
			{
                try
                {
                    if (close)
                    {
                        this.UpdateSchemaVersion(String.Format("XXX.{0}", CURRENT_SCHEMA_VERSION));
                    }
                }
                catch {}

				throw ex;
			}

		}

		/// <summary>
		/// This function creates all the necessary tables, and configures them
		/// at the end with Default data
		/// </summary>
		/// <param name="None"></param>
		/// <returns>None</returns>
		public void CreateDefaultDB()
		{
			// Same sequence as Create, but it loads default data and has no separate
			// unit-of-measure loader script.
			Boolean close = false;
			try
			{
				//Create Function should be run after creating the database
				if (sqlCmdProc1.IsSQLServer)
				{
					//Execute the Database script files
					sqlCmdProc1.ExecuteSQLScript("BELRELIO_Database_Script.sql");

					//Execute the Data Loading files
					sqlCmdProc1.ExecuteSQLScript("BELRELIO_DefaultDataloader_Script.sql");

					//Execute xml support if supported
					if (sqlCmdProc1.XmlSupport)
					{
						sqlCmdProc1.ExecuteSQLScript("BELRELIO_XML_Script.sql");
					}
				}
                //Execute Oracle Scripts
                else
                {
                    sqlCmdProc1.ExecuteSQLScript("BELRELIO_Database_Script_Oracle.sql");
                    sqlCmdProc1.ExecuteSQLScript("BELRELIO_DefaultDataloader_Script_Oracle.sql");
                }

                OdmViewController viewCtrl = new OdmViewController(this.workspaceAlias, this.dbConnectionString);
                viewCtrl.CreateClassStructureLookupTable();
                viewCtrl.CreateViews();
                
                close = true;

                this.UpdateSchemaVersion(CURRENT_SCHEMA_VERSION);
			}
			catch (Exception ex)
			{
                try
                {
                    if (close)
                    {
                        this.UpdateSchemaVersion(String.Format("XXX.{0}", CURRENT_SCHEMA_VERSION));
                    }
                }
                catch {}

				throw ex;
			}

		}

        /// <summary>
        /// Rebuilds only the views. It does not touch the lookup table or the stored schema
        /// version.
        /// </summary>
        public void UpgradeViews()
        {
            OdmViewController viewCtrl = new OdmViewController(this.workspaceAlias, this.dbConnectionString);
            viewCtrl.CreateViews();
        }

        
        
		#endregion
		
		
		#region Database Upgrade

		/// <summary>
		/// This function upgrade database from one version to another.
		/// It updates the database schema version at the end.
		/// </summary>
		/// <param name="None"></param>
		/// <returns>None</returns>
		public void Upgrade()
		{
			try
			{
				// Each case runs every step from the stored version up to its release in ascending
				// order. A version not listed, including one already carrying the "XXX." marker,
				// throws before any script runs.
				String schemaVersion = this.GetSchemaVersion;

				// The version is marked as uncommitted before any script runs. If a step fails,
				// the marker stays, and the next Upgrade call hits the default case because
				// "XXX.x.y.z" matches no case.
				this.UpdateSchemaVersion("XXX." + schemaVersion);

				switch (schemaVersion)
				{
					case "4.3.0":
						Upgrade500();
                        Upgrade520();
						Upgrade600();
						Upgrade650();
						goto case "6.5.0";

					case "5.0.0":
                        Upgrade520();
						Upgrade600();
						Upgrade650();
						goto case "6.5.0";

					case "5.2.0":
						Upgrade600();
						Upgrade650();
						goto case "6.5.0";

					case "6.0.0":
						Upgrade650();
						goto case "6.5.0";

					// From 6.5.0 each case runs its own step and then continues with the
					// next case, so every later step runs up to the current version.
					case "6.5.0":
						Upgrade660();
						goto case "6.6.0";

					case "6.6.0":
						Upgrade870();
						goto case "8.7.0";

					case "8.7.0":
						Upgrade900();
						goto case "9.0.0";

					case "9.0.0":
						Upgrade910();
						break;

					default:
						this.UpdateSchemaVersion(schemaVersion);
						throw new ArgumentException("Invalid Schema Version");
				}

                // The current version is written only after every step has succeeded, which clears
                // the "XXX." marker.
                this.UpdateSchemaVersion(CURRENT_SCHEMA_VERSION);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public Belnelia.Enterprise.ISchemaStateInfo GetDbSchemaState()
		{
			Belnelia.Enterprise.ISchemaStateInfo dbSchemaStateInfo = null;
			
			if (this.State)
			{
				Belnelia.Enterprise.SchemaState schemaState = Belnelia.Enterprise.SchemaState.Unknown;
                string openedVersion = null;

                try
                {
                    // Any read failure leaves openedVersion null, which yields
                    // SchemaState.Unknown.
                    openedVersion = this.GetSchemaVersion;
                }
                catch {}

                if (!string.IsNullOrEmpty(openedVersion))
                {
                    // A stored version that does not end in ".0", or that carries the "XXX."
                    // marker left by a failed run, counts as uncommitted.
                    if (openedVersion.EndsWith(".0") && !openedVersion.StartsWith("XXX."))
                    {
                        // This is an ordinal string comparison, not a numeric one. For example,
                        // "10.0.0" sorts before "9.1.0", so a two-digit major version would not be
                        // treated as ahead.
                        if (openedVersion.CompareTo(CURRENT_SCHEMA_VERSION) > 0)
                        {
                            schemaState = Belnelia.Enterprise.SchemaState.TooFarAheadNotSupportedByThisRelease;
                        }
                        else if (openedVersion == CURRENT_SCHEMA_VERSION)
                        {
                            schemaState = Belnelia.Enterprise.SchemaState.Success;
                        }
                        else if (openedVersion.Equals("4.3.0")
                            || openedVersion.Equals("5.0.0")
                            || openedVersion.Equals("5.2.0")
                            || openedVersion.Equals("6.0.0")
                            || openedVersion.Equals("6.5.0")
                            || openedVersion.Equals("6.6.0")
                            || openedVersion.Equals("8.7.0")
                            || openedVersion.Equals("9.0.0"))
                        {
                            schemaState = Belnelia.Enterprise.SchemaState.UpgradeNeeded;
                        }
                        else
                        {
                            schemaState = Belnelia.Enterprise.SchemaState.TooFarBehindNotSupportedByUpgrade;
                        }
                    }
                    else
                    {
                        schemaState = Belnelia.Enterprise.SchemaState.UpgradedButNotCommitted;
                    }
                }

				DbSchemaVersionAccess dbschemaVersionAccess = DbSchemaVersionAccess.Undefined;
				if (this.dbSchemaVersion != null) {
					dbschemaVersionAccess = dbSchemaVersion.GetAccessibility(CURRENT_SCHEMA_VERSION);
				}


                // The view versions are reported alongside the schema state so that a caller can
                // tell when only the views need rebuilding.
                IOdmViewController viewCtrl = new OdmViewController(workspaceAlias, dbConnectionString);

                dbSchemaStateInfo = new Belnelia.Enterprise.SchemaStateInfo(schemaState, CURRENT_SCHEMA_VERSION, openedVersion, dbschemaVersionAccess, viewCtrl.ViewVersion, viewCtrl.CurrentViewVersion);
			}

			return dbSchemaStateInfo;
		}

		/// <summary>
		/// This function upgrade database from 9.0.0 to 9.1.0
		/// </summary>
		/// <param name="None"></param>
		/// <returns>None</returns>
		private void Upgrade910()
		{
			try
			{
				if (sqlCmdProc1.IsSQLServer) 
				{
					sqlCmdProc1.ExecuteSQLScript("BELRELIO_Data_Upgrade_900_to_910.sql");
				}
                //Execute Oracle Scripts
                else
                {
                    sqlCmdProc1.ExecuteSQLScript("BELRELIO_Data_Upgrade_900_to_910_Oracle.sql"); 
                }
			}
			catch (Exception err)
			{
				throw err;
			}
		}

		/// <summary>
		/// This function upgrade database from 8.7.0 to 9.0.0
		/// </summary>
		/// <param name="None"></param>
		/// <returns>None</returns>
		private void Upgrade900()
		{
			try
			{
				if (sqlCmdProc1.IsSQLServer) 
				{
					sqlCmdProc1.ExecuteSQLScript("BELRELIO_Data_Upgrade_870_to_900.sql");
				}
                //Execute Oracle Scripts
                else
                {
                    sqlCmdProc1.ExecuteSQLScript("BELRELIO_Data_Upgrade_870_to_900_Oracle.sql"); 
                }
			}
			catch (Exception err)
			{
				throw err;
			}
		}

		/// <summary>
		/// This function upgrade database from 6.6.0 to 8.7.0
		/// </summary>
		/// <param name="None"></param>
		/// <returns>None</returns>
		private void Upgrade870()
		{
			try
			{
				if (sqlCmdProc1.IsSQLServer) 
				{
					sqlCmdProc1.ExecuteSQLScript("BELRELIO_Upgrade_660_to_870.sql");
					sqlCmdProc1.ExecuteSQLScript("BELRELIO_Data_Upgrade_660_to_870.sql");
				}
                //Execute Oracle Scripts
                else
                {
                    sqlCmdProc1.ExecuteSQLScript("BELRELIO_Upgrade_660_to_870_Oracle.sql");
                    sqlCmdProc1.ExecuteSQLScript("BELRELIO_Data_Upgrade_660_to_870_Oracle.sql"); 
                }
			}
			catch (Exception err)
			{
				throw err;
			}
		}

        /// <summary>
        /// This function upgrade database from 6.5.0 to 6.6.0
        /// </summary>
        /// <param name="None"></param>
        /// <returns>None</returns>
        private void Upgrade660()
        {
            try
            {
                if (sqlCmdProc1.IsSQLServer)
                {
                    sqlCmdProc1.ExecuteSQLScript("BELRELIO_Data_Upgrade_650_to_660.sql");
                }
                //Execute Oracle Scripts
                else
                {
                    sqlCmdProc1.ExecuteSQLScript("BELRELIO_Data_Upgrade_650_to_660_Oracle.sql");
                }
            }
            catch (Exception err)
            {
                throw err;
            }

            OdmViewController viewCtrl = new OdmViewController(this.workspaceAlias, this.dbConnectionString);
            viewCtrl.CreateClassStructureLookupTable();
            viewCtrl.CreateViews();
            viewCtrl.RePopulateClassStructureLookupTable();
        }
        
        /// <summary>
		/// This function upgrade database from 6.0.0 to 6.5.0
		/// </summary>
		/// <param name="None"></param>
		/// <returns>None</returns>
		private void Upgrade650()
		{
			try
			{
				if (sqlCmdProc1.IsSQLServer) 
				{
					sqlCmdProc1.ExecuteSQLScript("BELRELIO_Upgrade_600_to_650.sql");
					sqlCmdProc1.ExecuteSQLScript("BELRELIO_Data_Upgrade_600_to_650.sql");
	
					//Execute xml support if supported
					if (sqlCmdProc1.XmlSupport)
					{
						sqlCmdProc1.ExecuteSQLScript("BELRELIO_XML_Script.sql");
					}
				}
                //Execute Oracle Scripts
                else
                {
                    sqlCmdProc1.ExecuteSQLScript("BELRELIO_Upgrade_600_to_650_Oracle.sql");
                    sqlCmdProc1.ExecuteSQLScript("BELRELIO_Data_Upgrade_600_to_650_Oracle.sql"); 
                }
			}
			catch (Exception err)
			{
				throw err;
			}
		}

		/// <summary>
		/// This function upgrade database from 5.2.0 to 6.0.0
		/// </summary>
		/// <param name="None"></param>
		/// <returns>None</returns>
		private void Upgrade600()
		{
			try
			{
				if (sqlCmdProc1.IsSQLServer) 
				{
					sqlCmdProc1.ExecuteSQLScript("BELRELIO_Upgrade_520_to_600.sql");
					sqlCmdProc1.ExecuteSQLScript("BELRELIO_Data_Upgrade_520_to_600.sql");
				}
                //Execute Oracle Scripts
                else
                {
                    sqlCmdProc1.ExecuteSQLScript("BELRELIO_Upgrade_520_to_600_Oracle.sql");
                    sqlCmdProc1.ExecuteSQLScript("BELRELIO_Data_Upgrade_520_to_600_Oracle.sql"); 
                }
			}
			catch (Exception err)
			{
				throw err;
			}
		}

		/// <summary>
		/// This function upgrade database from 5.0.0 to 5.2.0
		/// </summary>
		/// <param name="None"></param>
		/// <returns>None</returns>
		private void Upgrade520()
		{
			try
			{
				if (sqlCmdProc1.IsSQLServer) 
				{
					sqlCmdProc1.ExecuteSQLScript("BELRELIO_Upgrade_500_to_520.sql");
					sqlCmdProc1.ExecuteSQLScript("BELRELIO_Data_Upgrade_500_to_520.sql");
				}
                //Execute Oracle Scripts
                else
                {
                    sqlCmdProc1.ExecuteSQLScript("BELRELIO_Upgrade_500_to_520_Oracle.sql"); 
                    sqlCmdProc1.ExecuteSQLScript("BELRELIO_Data_Upgrade_500_to_520_Oracle.sql"); 
                }
			}
			catch (Exception err)
			{
				throw err;
			}
		}

		
		/// <summary>
		/// This function upgrade database from 4.3.0 to 5.0.0
		/// </summary>
		/// <param name="None"></param>
		/// <returns>None</returns>
		private void Upgrade500()
		{
			try
			{
				if (sqlCmdProc1.IsSQLServer) 
				{
					sqlCmdProc1.ExecuteSQLScript("BELRELIO_Upgrade_430_to_500.sql");
					sqlCmdProc1.ExecuteSQLScript("BELRELIO_Data_Upgrade_430_to_500.sql");
				}
                //Execute Oracle Scripts
                else
                {
                    sqlCmdProc1.ExecuteSQLScript("BELRELIO_Upgrade_430_to_500_Oracle.sql"); 
                    sqlCmdProc1.ExecuteSQLScript("BELRELIO_Data_Upgrade_430_to_500_Oracle.sql"); 
                }
			}
			catch (Exception err)
			{
				throw err;
			}
		}

		/// <summary>
		/// This function updates the current version of database with the new version
		/// </summary>
		/// <param name="schemaVersion">newer database schema version</param>
		/// <returns>None</returns>
		public void UpdateSchemaVersion(string schemaVersion)
		{
			try
			{
				// Single quotes are doubled because the value is formatted directly into the SQL
				// literal. A null value is stored as an empty string.
				String escapedVersion = (schemaVersion ?? String.Empty).Replace("'", "''");

				//Insert if does not exists, else update
                IDataReader cntRecord = sqlCmdProc1.ExecuteSQLCommandReader("SELECT COUNT(*) AS RowCnt FROM ATBPCConfigurationParameters WHERE Name = N'SchemaVersion'");
                // COUNT(*) always returns one row, so Read fails only if the query itself
                // misbehaves; in that case nothing is written.
                if (cntRecord.Read())
                {
                    if (Int32.Parse(cntRecord["RowCnt"].ToString()) > 0)
                    {
                        if (sqlCmdProc1.IsSQLServer)
                        {
                            // sqlCmdProc2 is used because cntRecord still holds a reader open on
                            // sqlCmdProc1. The timestamp is a fixed value, not the current time.
                            sqlCmdProc2.ExecuteSQLCommand(
                                string.Format("UPDATE ATBPCConfigurationParameters SET Value = N'{0}', LastChangedDateTime = '19700102 00:00:00' where Name = N'SchemaVersion'", escapedVersion)
                                );
                        }
                        else
                        {
                            sqlCmdProc2.ExecuteSQLCommand(
                                string.Format("UPDATE ATBPCConfigurationParameters SET\tValue = N'{0}', LastChangedDateTime = TO_DATE('1970/01/02 00:00:00','YYYY-MM-DD hh24:mi:ss') where Name = N'SchemaVersion'", escapedVersion)
                                );
                        }
                    }
                    else
                    {
                        if (sqlCmdProc1.IsSQLServer)
                        {
                            sqlCmdProc2.ExecuteSQLCommand(
                                string.Format("INSERT INTO ATBPCConfigurationParameters (Name, Description, Value, LastChangedDateTime) VALUES (N'SchemaVersion', N'AtBELRELIO Schema Version', N'{0}', '19700102 00:00:00')", escapedVersion)
                                );
                        }
                        else
                        {
                            //in oracle, the name & desc are declared as nvarchar2 and we can insert the nstring as is but we can't include them with an implicit conversion. Any '(' make the parser look for N as a cast and it doesn't exist
                            sqlCmdProc2.ExecuteSQLCommand(
                                string.Format("INSERT INTO ATBPCConfigurationParameters (Name, Description, Value, LastChangedDateTime) VALUES (N'SchemaVersion', N'AtBELRELIO Schema Version', N'{0}', TO_DATE('1970/01/02 00:00:00','YYYY-MM-DD hh24:mi:ss'))", escapedVersion)
                                );
                        }

                    }
                }

				cntRecord.Close();
			}
			catch (Exception err)
			{
				throw err;
			}
		}

		/// <summary>
		/// This function returns the current version of database
		/// </summary>
		/// <param name="None"></param>
		/// <returns>current BELRELIO database schema version</returns>
		private string getSchemaVersion()
		{
			try
			{
				String version = "";

                IDataReader f;

                if (sqlCmdProc1.IsSQLServer)
                {
                    f = sqlCmdProc1.ExecuteSQLCommandReader("SELECT count(*) AS RowCnt FROM INFORMATION_SCHEMA.TABLES WHERE table_name like 'ATBPC%'");
                }
                else
                {
                    f = sqlCmdProc1.ExecuteSQLCommandReader("SELECT count(*) AS RowCnt FROM user_tables WHERE table_name like 'ATBPC%'");
                }

                // If no table named ATBPC% exists, the database is treated as empty and the method
                // returns an empty string, which GetDbSchemaState reports as Unknown.
                if (f.Read() && Int32.Parse(f["RowCnt"].ToString()) > 0)
                {
                    IDataReader cntRecord;

                    if (sqlCmdProc1.IsSQLServer)
                    {
                        cntRecord = sqlCmdProc2.ExecuteSQLCommandReader("SELECT count(*) AS RowCnt FROM INFORMATION_SCHEMA.TABLES WHERE table_name = 'ATBPCConfigurationParameters'");
                    }
                    else
                    {
                        // Oracle stores unquoted table names in upper case, so the name is
                        // compared in upper case here.
                        cntRecord = sqlCmdProc2.ExecuteSQLCommandReader("SELECT count(*) AS RowCnt FROM user_tables WHERE table_name = 'ATBPCCONFIGURATIONPARAMETERS'");
                    }

                    if (cntRecord.Read())
                    {
                        if (Int32.Parse(cntRecord["RowCnt"].ToString()) > 0)
                        {
                            IDataReader dataRecord = sqlCmdProc3.ExecuteSQLCommandReader("SELECT Value FROM ATBPCConfigurationParameters WHERE name = N'SchemaVersion'");
                            // If the parameters table exists but has no SchemaVersion row, the
                            // method returns an empty string.
                            if (dataRecord.Read())
                            {
                                version = dataRecord["Value"].ToString();
                            }
                            dataRecord.Close();
                        }
                        else
                        {
                            // If ATBPC tables exist but there is no parameters table, the schema
                            // is reported as "2.0.3", which is not on the upgrade list.
                            version = "2.0.3";
                        }
                    }
                    cntRecord.Close();
                }

				f.Close();

				return version;
			}
			catch (Exception err)
			{
				throw err;
			}
		}
		#endregion
	}
}
