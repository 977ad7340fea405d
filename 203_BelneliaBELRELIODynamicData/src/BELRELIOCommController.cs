/*
 * Reads and writes time-stamped tag values for callers of IDynamicDataCommunicationController,
 * using one database table each for string, double and integer values. On first use, reads and
 * writes open a shared connection whose connection string must name an existing file. Each tag is
 * then mapped, through its Name and DataType attributes, to a numeric data type and to a row ID in
 * ATBPCDynamicValueDef; found IDs are cached per data type and name. Reads reuse commands built
 * once on the shared connection and return the newest undeleted row valid at the requested time.
 * Writes run in one RepeatableRead transaction that checks for, or soft-deletes, a row with the
 * same TimeValid and then inserts the new row.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Data;
using System.Security.Principal;
using Belnelia.BELRELIO.DataDefinition;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.DynamicData
{
	/// <summary>
	/// Summary description for BELRELIOCommController.
	/// </summary>
	public class BELRELIOCommController : IDynamicDataCommunicationController
	{
		#region logging
		private static readonly log4net.ILog diagnosticLog = log4net.LogManager.GetLogger( typeof( BELRELIOCommController ) );
		#endregion

		/// <summary>
		/// Source of the connection string fallback, the ID generator, user IDs and component
		/// services; the constructor rejects null, so later code uses it without checks.
		/// </summary>
		private readonly DynamicDataRepositoryController controller;
		/// <summary>
		/// Set by VerifyAdoConnection and later passed to the ID generator factory, so
		/// GetNextValueID relies on a connection check having run first.
		/// </summary>
		private string connectionString;
		private AdoUtilities adoUtil;
		private IDbConnection dbConnection;
		/// <summary>
		/// Built on first use against dbConnection and then reused, with only parameter values
		/// changed per call; the three read commands below follow the same pattern.
		/// </summary>
		private IDbCommand selectValueIDCmd;
		private IDbCommand readStringValueCmd;
		private IDbCommand readDoubleValueCmd;
		private IDbCommand readIntegerValueCmd;
		private IUniqueIDGenerator valueIDGenerator;
		/// <summary>
		/// Captured from the first caller's Windows identity and reused for the life of this
		/// object, even if a later call runs under another identity.
		/// </summary>
		private System.Security.Principal.IIdentity cachedUserIdentity;
		/// <summary>
		/// Cleared at the start of each public read and each update, so the version is fetched once
		/// per call and then reused for every query in that call.
		/// </summary>
		private IVersionDefinition valueVersionDefinition;
		/// <summary>
		/// Two-level cache: key is the numeric data type, value is a Hashtable mapping tag name to
		/// its definition ID. The same name can therefore have different IDs for string and integer
		/// data.
		/// </summary>
		private Hashtable tagNameIDs = new Hashtable();
		/// <summary>
		/// Parameter marker taken from the ADO utility and put in front of every parameter name in
		/// SQL text and in ParameterName, so both always use the same prefix.
		/// </summary>
		private string preFix;

		/// <summary>Constructor</summary>
		public BELRELIOCommController(DynamicDataRepositoryController controller)
		{
			// Rejecting null here is what lets every other member dereference controller directly.
			if (controller == null)
				throw LogHelper.Throwing( diagnosticLog, log4net.Core.Level.Info, null, "BELRELIOCommController", new ArgumentException( "controller object is required.", "controller" ) );
			this.controller = controller;
		}

		/// <summary>Gets a unique ID used as a primary key in the value tables.  FOR INTERNAL USE ONLY.</summary>
		/// <returns>The ID to use for the PK of a row in a value table.</returns>
		private int GetNextValueID()
		{
			// The generator is created lazily because connectionString is only known after
			// VerifyAdoConnection has run.
			if (valueIDGenerator == null)
			{
				valueIDGenerator = controller.GetUniqueBelrelioValueIDGenerator( connectionString );
			}

			return valueIDGenerator.CreateID();
		}

		private void VerifyAdoConnection(IDynamicDataCommunicationLayer commLayer)
		{
			// The connection is opened only once; after that, both fields are non-null and later
			// calls return at once without rereading the connection string.
			if (dbConnection == null && adoUtil == null)
			{
				try
				{
					// The comm layer's string takes priority; the controller's string is used only
					// when this one is null or empty.
					connectionString = commLayer.ConnectionString;
					if (connectionString == null || connectionString.Length == 0)
						connectionString = controller.GetDbConnectionString();
					if (connectionString != null && connectionString.Length > 0)
					{
						// The connection string is treated as a path to a connection file, not as
						// a provider string; AdoUtilities builds the utility from that file.
						if (File.Exists( connectionString ))
						{
							adoUtil = AdoUtilities.GetAdoUtility( connectionString );

							dbConnection = adoUtil.OpenDbConnection();
							preFix = adoUtil.ParameterNamePrefix;
						}
						else
							throw LogHelper.Throwing( diagnosticLog, log4net.Core.Level.Info, null, "VerifyAdoConnection", new InvalidOperationException( "Database connection file not found. '" + connectionString.ToString() + "'" ) );
					}
					else
						throw LogHelper.Throwing( diagnosticLog, log4net.Core.Level.Info, null, "VerifyAdoConnection", new InvalidOperationException( "No Database Connection String defined." ) );
				}
				catch (Exception x)
				{
					// Every failure inside the try, including the two InvalidOperationExceptions
					// thrown just above, is wrapped again, so callers see this message with the
					// first error as InnerException.
					throw LogHelper.Throwing( diagnosticLog, log4net.Core.Level.Info, null, "VerifyAdoConnection", new InvalidOperationException( "Caught exception while trying to open a connection to the database. Reason: " + x.Message, x ) );
				}
			}
		}

		private int GetCurrentUserID()
		{
			// WindowsIdentity.GetCurrent is read only on the first call; the controller then maps
			// the cached identity to a numeric user ID on every call.
			if (cachedUserIdentity == null)
				cachedUserIdentity = WindowsIdentity.GetCurrent();

			return controller.GetUserID(cachedUserIdentity);
		}

		private int ValueVersionID()
		{
			// Lazy fetch; callers reset the field to null at the start of each public operation so
			// that a version change is picked up between calls.
			if (valueVersionDefinition == null)
				valueVersionDefinition = GetCurrentVersion();

			return valueVersionDefinition.ID;
		}

		private IVersionDefinition GetCurrentVersion()
		{
			IComponentServices servs = controller.ComponentServices;
			// Throws instead of returning null, so callers can use the returned version's ID
			// without checking it.
			if (servs != null)
				return servs.CurrentVersion;

			throw LogHelper.Throwing( diagnosticLog, log4net.Core.Level.Info, null, "GetCurrentVersion", new InvalidOperationException( "Component Services not available." ) );
		}


		/// <summary>
		/// Sets the command text in the form the connected provider needs. For OleDb, the named
		/// query is passed with the parameters, in the order they were added, to
		/// ConvertSqlParameterMode, which produces the text. Other providers keep the named query
		/// and are told to bind by name.
		/// </summary>
		public void StoreSqlCommand(string query, IDbCommand cmd)
		{
			if (dbConnection is System.Data.OleDb.OleDbConnection)
			{
				// Copies the parameter collection into an array because ConvertSqlParameterMode
				// takes the parameters as an array.
				IDataParameter[] sqlParamArray = new IDataParameter[cmd.Parameters.Count];
				cmd.Parameters.CopyTo( sqlParamArray, 0 );
				cmd.CommandText = adoUtil.ConvertSqlParameterMode( query, sqlParamArray, 0 );
			}
			else
			{
				// The command text is set before BindByName so that the utility sees the final
				// query.
				cmd.CommandText = query;
				adoUtil.BindByName(cmd);
			}
		}


		/// <summary>FOR INTERNAL USE ONLY.</summary>
		/// <returns>A BELRELIO Value ID for the specified Tag.  Zero if not found.</returns>
		private int GetBelrelioValueID(string tagName, int dataTypeID)
		{
			// Zero means "not found" both in the cache and as the return value; IDs above zero are
			// real.
			int valueID = 0;
			// Creates the inner table on first sight of a data type, so the Contains check below
			// always has a table to search.
			Hashtable nameIDs = (Hashtable) tagNameIDs[dataTypeID];
			if (nameIDs == null)
			{
				nameIDs = new Hashtable();
				tagNameIDs.Add( dataTypeID, nameIDs );
			}
			
			// This overload only reads the cache and never adds to it; entries appear only through
			// the update overload below, so repeat reads of the same tag query the database each
			// time.
			if (nameIDs.Contains( tagName ))
				valueID = (int) nameIDs[tagName];

			// Cache miss: query the definition table by exact name and data type on the shared
			// connection.
			if (valueID == 0)
			{
				IDataParameter param = null;
				IDataReader reader = null;
				// Built once, then reused; only the two parameter values change on later calls.
				if (selectValueIDCmd == null)
				{
					StringBuilder sql = new StringBuilder();
					selectValueIDCmd = dbConnection.CreateCommand();

					// The DataType parameter gets no DbType, so the provider infers it from the
					// int value assigned below.
					sql.AppendFormat("select ID from ATBPCDynamicValueDef t1 where t1.Name = {0}ValueName and t1.fkDataTypeID = {0}DataType", preFix);
					param = selectValueIDCmd.CreateParameter();
					param.DbType = DbType.String;
					param.ParameterName = preFix + "ValueName";
					selectValueIDCmd.Parameters.Add( param );
					param = selectValueIDCmd.CreateParameter();
					param.ParameterName = preFix + "DataType";
					selectValueIDCmd.Parameters.Add( param );
					
					StoreSqlCommand(sql.ToString(), selectValueIDCmd);
				}

				((IDataParameter) selectValueIDCmd.Parameters[preFix + "ValueName"]).Value = tagName;
				((IDataParameter) selectValueIDCmd.Parameters[preFix + "DataType"]).Value = dataTypeID;
				// Zero rows leaves valueID at 0 (tag not defined); one row gives its ID; a second
				// row throws, because a name and type pair must identify exactly one definition.
				reader = selectValueIDCmd.ExecuteReader();
				if (reader != null)
				{
					try
					{
						while (reader.Read())
						{
							if (valueID == 0)
								valueID = adoUtil.ReadInt32(reader, 0);
							else
							{
								StringBuilder msg = new StringBuilder();
								msg.AppendFormat( "More than 1 recorded was returned for Tag: '{0}' DataType: '{1}'", tagName, dataTypeID );
								throw LogHelper.Throwing( diagnosticLog, log4net.Core.Level.Info, null, "GetBelrelioValueID", new InvalidOperationException( msg.ToString() ) );
							}
						}
					}
					finally
					{
						reader.Close();
						reader.Dispose();
						reader = null;
					}
				}
			}

			return valueID;
		}

		/// <summary>
		/// Transaction-scoped variant: queries on the given connection and, if the tag is not
		/// defined, inserts a definition row and returns its new ID. The commands come in as ref
		/// locals owned by the caller, so they are built once per transaction and are not kept on
		/// the shared connection.
		/// </summary>
		private int GetBelrelioValueID(IDbConnection dbConn, string tagName, int dataTypeID, ref IDbCommand selectCmd, ref IDbCommand insertCmd)
		{
			int valueID = 0;
			Hashtable nameIDs = (Hashtable) tagNameIDs[dataTypeID];
			if (nameIDs == null)
			{
				nameIDs = new Hashtable();
				tagNameIDs.Add( dataTypeID, nameIDs );
			}
			
			// A cached ID skips both the select and the insert below.
			if (nameIDs.Contains( tagName ))
				valueID = (int) nameIDs[tagName];

			if (valueID == 0)
			{
				IDataParameter param = null;
				IDataReader reader = null;
				// The select is the same as in the overload above, but it is created on dbConn so
				// that it runs inside the caller's transaction.
				if (selectCmd == null)
				{
					StringBuilder sql = new StringBuilder();
					selectCmd = dbConn.CreateCommand();

					sql.AppendFormat("select ID from ATBPCDynamicValueDef t1 where t1.Name = {0}ValueName and t1.fkDataTypeID = {0}DataType", preFix);
					param = selectCmd.CreateParameter();
					param.DbType = DbType.String;
					param.ParameterName = preFix + "ValueName";
					selectCmd.Parameters.Add( param );
					param = selectCmd.CreateParameter();
					param.ParameterName = preFix + "DataType";
					selectCmd.Parameters.Add( param );
					
					StoreSqlCommand(sql.ToString(), selectCmd);
				}
				((IDataParameter) selectCmd.Parameters[preFix + "ValueName"]).Value = tagName;
				((IDataParameter) selectCmd.Parameters[preFix + "DataType"]).Value = dataTypeID;
				reader = selectCmd.ExecuteReader();
				if (reader != null)
				{
					try
					{
						while (reader.Read())
						{
							if (valueID == 0)
								valueID = adoUtil.ReadInt32(reader, 0);
							else
							{
								StringBuilder msg = new StringBuilder();
								msg.AppendFormat( "More than 1 recorded was returned for Tag: '{0}' DataType: '{1}'", tagName, dataTypeID );
								throw LogHelper.Throwing( diagnosticLog, log4net.Core.Level.Info, null, "GetBelrelioValueID", new InvalidOperationException( msg.ToString() ) );
							}
						}
					}
					finally
					{
						reader.Close();
						reader.Dispose();
						reader = null;
					}
				}

				// Still zero after the select, so no definition exists; one is inserted with a
				// fresh ID.
				if (valueID == 0)
				{
					if (insertCmd == null)
					{
						StringBuilder sql = new StringBuilder();
						insertCmd = dbConn.CreateCommand();

						sql.AppendFormat("insert into ATBPCDynamicValueDef (ID, fkVersionID, Name, GUID, CreatedUserID, CreatedDateTime, fkDataTypeID, fkQuantityTypeID, fkUomID, MinimumValue, MaximumValue) "
							+ "values({0}ID, {0}fkVersionID, {0}Name, {0}GUID, {0}CreatedUserID, {0}CreatedDateTime, {0}fkDataTypeID, {0}fkQuantityTypeID, {0}fkUomID, {0}MinimumValue, {0}MaximumValue)", preFix);

						param = insertCmd.CreateParameter();
						param.ParameterName = preFix + "ID";
						insertCmd.Parameters.Add( param );
						param = insertCmd.CreateParameter();
						param.ParameterName = preFix + "fkVersionID";
						insertCmd.Parameters.Add( param );
						param = insertCmd.CreateParameter();
						param.DbType = DbType.String;
						param.ParameterName = preFix + "Name";
						insertCmd.Parameters.Add( param );
						param = insertCmd.CreateParameter();
						param.DbType = DbType.String;
						param.ParameterName = preFix + "GUID";
						insertCmd.Parameters.Add( param );
						param = insertCmd.CreateParameter();
						param.ParameterName = preFix + "CreatedUserID";
						insertCmd.Parameters.Add( param );
						param = insertCmd.CreateParameter();
						param.ParameterName = preFix + "CreatedDateTime";
						insertCmd.Parameters.Add( param );
						param = insertCmd.CreateParameter();
						param.ParameterName = preFix + "fkDataTypeID";
						insertCmd.Parameters.Add( param );
						param = insertCmd.CreateParameter();
						param.ParameterName = preFix + "fkQuantityTypeID";
						insertCmd.Parameters.Add( param );
						param = insertCmd.CreateParameter();
						param.ParameterName = preFix + "fkUomID";
						insertCmd.Parameters.Add( param );
						param = insertCmd.CreateParameter();
						param.ParameterName = preFix + "MinimumValue";
						insertCmd.Parameters.Add( param );
						param = insertCmd.CreateParameter();
						param.ParameterName = preFix + "MaximumValue";
						insertCmd.Parameters.Add( param );
						
						StoreSqlCommand(sql.ToString(), insertCmd);
					}

					// Version and user are looked up before the ID is taken, so a failure in
					// either throws before an ID is drawn from the generator.
					IVersionDefinition versionDef = GetCurrentVersion();
					int userID = GetCurrentUserID();
					// The ID comes from the generator, not from the database, so it is known
					// before the insert and can be cached right away. The new row gets a 32-digit
					// hex GUID without hyphens, quantity and unit IDs of 0, and value limits of
					// -1e120 and 1e120.
					valueID = GetNextValueID();
					
					((IDataParameter) insertCmd.Parameters[preFix + "ID"]).Value = valueID;
					((IDataParameter) insertCmd.Parameters[preFix + "fkVersionID"]).Value = versionDef.ID;
					((IDataParameter) insertCmd.Parameters[preFix + "Name"]).Value = tagName;
					((IDataParameter) insertCmd.Parameters[preFix + "GUID"]).Value = Guid.NewGuid().ToString("N");
					((IDataParameter) insertCmd.Parameters[preFix + "CreatedUserID"]).Value = userID;
					((IDataParameter) insertCmd.Parameters[preFix + "CreatedDateTime"]).Value = System.DateTime.UtcNow;
					((IDataParameter) insertCmd.Parameters[preFix + "fkDataTypeID"]).Value = dataTypeID;
					((IDataParameter) insertCmd.Parameters[preFix + "fkQuantityTypeID"]).Value = 0;
					((IDataParameter) insertCmd.Parameters[preFix + "fkUomID"]).Value = 0;
					((IDataParameter) insertCmd.Parameters[preFix + "MinimumValue"]).Value = -1e120;
					((IDataParameter) insertCmd.Parameters[preFix + "MaximumValue"]).Value = 1e120;
					// A row count of zero is treated as a failed insert and ends the transaction
					// with DatabaseInsertException.
					int count = insertCmd.ExecuteNonQuery();
					if (count == 0)
						throw LogHelper.Throwing( diagnosticLog, log4net.Core.Level.Info, null, "GetBelrelioValueID", new DatabaseInsertException( "DynamicValueDef:: " + tagName ) );
				}

				// Only positive IDs are cached. Because a cached name always returns early, Add
				// never meets a duplicate key here.
				if (valueID > 0)
					nameIDs.Add(tagName, valueID);
			}

			return valueID;
		}
			
		/// <summary>
		/// Returns the newest undeleted value row for a definition ID that is valid at time at, or
		/// null if none is. The data type picks one of three tables and one of three cached
		/// commands, which differ only in table name.
		/// </summary>
		private IDynamicValue GetBelrelioValue(int valueID, int dataTypeID, DynamicValueReference dynamicValueReference, DateTime at)
		{
			IDataParameter param = null;
			IDataReader reader = null;
			IDynamicValue dynVal = null;
			System.Object val = null;
			try
			{
				// Any data type other than String, Double and Integer throws before a reader
				// exists; the finally block handles the null reader.
				if (dataTypeID == (int)DynamicValueDataType.String)
				{
					if (readStringValueCmd == null)
					{
						StringBuilder sql = new StringBuilder();
						readStringValueCmd = dbConnection.CreateCommand();

						// Row must satisfy TimeValid <= at < TimeExpired and have a version ID no
						// newer than the current version. Descending TimeValid puts the latest
						// start time first. Example: rows valid from 08:00 and 09:00, both
						// unexpired, queried at 09:30, give the 09:00 row.
						sql.AppendFormat("select DynamicValue, TimeValid, TimeExpired, DataQuality, IsDeleted from ATBPCDynamicValueString t1 where t1.fkID = {0}valueID and t1.TimeValid <= {0}ValueTime and t1.TimeExpired > {0}ValueTime and t1.IsDeleted = '0' and t1.fkVersionID <= {0}VersionID order by t1.TimeValid DESC", preFix);
						param = readStringValueCmd.CreateParameter();
						param.ParameterName = preFix + "valueID";
						readStringValueCmd.Parameters.Add(param);
						param = readStringValueCmd.CreateParameter();
						param.ParameterName = preFix + "ValueTime";
						readStringValueCmd.Parameters.Add(param);
						param = readStringValueCmd.CreateParameter();
						param.ParameterName = preFix + "VersionID";
						readStringValueCmd.Parameters.Add(param);
						
						StoreSqlCommand(sql.ToString(), readStringValueCmd);
					}
					((IDataParameter) readStringValueCmd.Parameters[preFix + "valueID"]).Value = valueID;
					((IDataParameter) readStringValueCmd.Parameters[preFix + "ValueTime"]).Value = TimeFormater.TruncateTime(at);
					((IDataParameter) readStringValueCmd.Parameters[preFix + "VersionID"]).Value = ValueVersionID();
					reader = readStringValueCmd.ExecuteReader();
				}
				else if (dataTypeID == (int)DynamicValueDataType.Double)
				{
					if (readDoubleValueCmd == null)
					{
						StringBuilder sql = new StringBuilder();
						readDoubleValueCmd = dbConnection.CreateCommand();

						sql.AppendFormat("select DynamicValue, TimeValid, TimeExpired, DataQuality, IsDeleted from ATBPCDynamicValueDouble t1 where t1.fkID = {0}valueID and t1.TimeValid <= {0}ValueTime and t1.TimeExpired > {0}ValueTime and t1.IsDeleted = '0' and t1.fkVersionID <= {0}VersionID order by t1.TimeValid DESC", preFix);
						param = readDoubleValueCmd.CreateParameter();
						param.ParameterName = preFix + "valueID";
						readDoubleValueCmd.Parameters.Add(param);
						param = readDoubleValueCmd.CreateParameter();
						param.ParameterName = preFix + "ValueTime";
						readDoubleValueCmd.Parameters.Add(param);
						param = readDoubleValueCmd.CreateParameter();
						param.ParameterName = preFix + "VersionID";
						readDoubleValueCmd.Parameters.Add(param);
						
						StoreSqlCommand(sql.ToString(), readDoubleValueCmd);
					}
					((IDataParameter) readDoubleValueCmd.Parameters[preFix + "valueID"]).Value = valueID;
					((IDataParameter) readDoubleValueCmd.Parameters[preFix + "ValueTime"]).Value = TimeFormater.TruncateTime(at);
					((IDataParameter) readDoubleValueCmd.Parameters[preFix + "VersionID"]).Value = ValueVersionID();
					reader = readDoubleValueCmd.ExecuteReader();
				}
				else if (dataTypeID == (int)DynamicValueDataType.Integer)
				{
					if (readIntegerValueCmd == null)
					{
						StringBuilder sql = new StringBuilder();
						readIntegerValueCmd = dbConnection.CreateCommand();

						sql.AppendFormat("select DynamicValue, TimeValid, TimeExpired, DataQuality, IsDeleted from ATBPCDynamicValueInteger t1 where t1.fkID = {0}valueID and t1.TimeValid <= {0}ValueTime and t1.TimeExpired > {0}ValueTime and t1.IsDeleted = '0' and t1.fkVersionID <= {0}VersionID order by t1.TimeValid DESC", preFix);
						param = readIntegerValueCmd.CreateParameter();
						param.ParameterName = preFix + "valueID";
						readIntegerValueCmd.Parameters.Add(param);
						param = readIntegerValueCmd.CreateParameter();
						param.ParameterName = preFix + "ValueTime";
						readIntegerValueCmd.Parameters.Add(param);
						param = readIntegerValueCmd.CreateParameter();
						param.ParameterName = preFix + "VersionID";
						readIntegerValueCmd.Parameters.Add(param);
						
						StoreSqlCommand(sql.ToString(), readIntegerValueCmd);
					}
					((IDataParameter) readIntegerValueCmd.Parameters[preFix + "valueID"]).Value = valueID;
					((IDataParameter) readIntegerValueCmd.Parameters[preFix + "ValueTime"]).Value = TimeFormater.TruncateTime(at);
					((IDataParameter) readIntegerValueCmd.Parameters[preFix + "VersionID"]).Value = ValueVersionID();
					reader = readIntegerValueCmd.ExecuteReader();
				}
				else
					throw LogHelper.Throwing( diagnosticLog, log4net.Core.Level.Info, null, "GetBelrelioValue", new InvalidOperationException( "Unsupported Data Type. ID: '" + dataTypeID.ToString() + "'" ) );

				// Only the first row is read; because of the descending sort, that is the most
				// recent match.
				if (reader.Read())
				{
					if (dataTypeID == (int)DynamicValueDataType.String)
						val = adoUtil.ReadString(reader, 0);
					else if (dataTypeID == (int)DynamicValueDataType.Double)
						val = adoUtil.ReadDouble(reader, 0);
					else
						val = adoUtil.ReadInt32(reader, 0);

					DateTime valTime = adoUtil.ReadDateTime(reader, 1);
					DateTime valExpTime = adoUtil.ReadDateTime(reader, 2);
					int valQual = adoUtil.ReadInt32(reader, 3);
					// The query already filters IsDeleted = '0'; this second check means a row
					// read back as deleted still produces null.
					byte isDeleted = adoUtil.ReadByte(reader, 4);
					if (isDeleted == 0)
						dynVal = new DynamicValue(dynamicValueReference, val, valQual, valTime, valExpTime);
				}
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
					reader.Dispose();
				}
			}
			return dynVal;
		}

		/// <summary>
		/// Reads the tag name and a numeric data type from the reference's DataType attributes. The
		/// DataType text is lowercased and searched for a type word, e.g. "System.String" becomes
		/// "system.string", where "string" is found at index 7, giving String.
		/// </summary>
		private void GetNameAndDataType(IDynamicValueReference dynamicValueReference, ref string tagName, ref int dataTypeID)
		{
			// Stays "null" if no DataType attribute is present; that text contains none of the
			// type words, so the method then throws. tagName is left unchanged if no Name
			// attribute is present.
			string dbDataType = "null";
			IDataFieldAttributeValue[] attList = dynamicValueReference.DataFieldAttributeValues(FieldAttributeTypes.DataType);
			foreach (IDataFieldAttributeValue att in attList)
			{
				if (att.Name == "Name")
					tagName = att.Value;
				else if (att.Name == "DataType")
					dbDataType = att.Value.ToLower();
			}
			// The checks run in order string, double, int, and the first match wins.
			if (dbDataType.IndexOf( "string" ) > 0)
				dataTypeID = (int) DynamicValueDataType.String;
			else if (dbDataType.IndexOf( "double" ) > 0)
				dataTypeID = (int) DynamicValueDataType.Double;
			else if (dbDataType.IndexOf( "int" ) > 0)
				dataTypeID = (int) DynamicValueDataType.Integer;
			else
				throw LogHelper.Throwing( diagnosticLog, log4net.Core.Level.Info, null, "GetNameAndDataType", new InvalidOperationException( "Invalid DataType. '" + dbDataType + "'") );
		}

		/// <summary>
		/// Read path: ensure the connection, resolve name and type, look up the definition ID, and
		/// read the value only if the tag is defined. An undefined tag gives null, not an
		/// exception.
		/// </summary>
		private IDynamicValue ReadBelrelioValue(IDynamicDataCommunicationLayer commLayer, IDynamicValueReference dynamicValueReference, DateTime at)
		{
			VerifyAdoConnection( commLayer );

			IDynamicValue dynVal = null;
			string tagName = null;
			int dataTypeID = (int) DynamicValueDataType.Unknown;

			GetNameAndDataType(dynamicValueReference, ref tagName, ref dataTypeID);
			
			// Uses the read-only lookup on the shared connection, so reading never creates a
			// definition row.
			int valueID = GetBelrelioValueID(tagName, dataTypeID);
			if (valueID > 0)
				dynVal = GetBelrelioValue(valueID, dataTypeID, (DynamicValueReference) dynamicValueReference, at);

			return dynVal;
		}

		/// <summary>
		/// Soft-deletes the live row for a definition ID at one exact TimeValid by setting
		/// IsDeleted to '1' and recording the delete time and the user. A new command is built on
		/// dbConn on each call, so it runs inside the caller's transaction.
		/// </summary>
		private void MarkValueDeleted(IDbConnection dbConn, int valueID, string tableName, DateTime valueTime)
		{
			IDataParameter param = null;
			StringBuilder sql = new StringBuilder();
			IDbCommand updateCmd = dbConn.CreateCommand();

			// The table name is formatted directly into the SQL; callers pass only one of the
			// three fixed table names chosen in TestExistingValue.
			sql.AppendFormat("update {1} set IsDeleted = '1', DeletedDateTime = {0}DeleteTime, DeletedUserID = {0}UserID where fkID = {0}ValueID and IsDeleted = '0' and TimeValid = {0}ValueTime", preFix, tableName);
			param = updateCmd.CreateParameter();
			param.ParameterName = preFix + "valueID";
			updateCmd.Parameters.Add(param);
			param = updateCmd.CreateParameter();
			param.ParameterName = preFix + "ValueTime";
			updateCmd.Parameters.Add(param);
			param = updateCmd.CreateParameter();
			param.ParameterName = preFix + "DeleteTime";
			updateCmd.Parameters.Add(param);
			param = updateCmd.CreateParameter();
			param.ParameterName = preFix + "UserID";
			updateCmd.Parameters.Add(param);
			
			StoreSqlCommand(sql.ToString(), updateCmd);
			((IDataParameter) updateCmd.Parameters[preFix + "valueID"]).Value = valueID;
			((IDataParameter) updateCmd.Parameters[preFix + "ValueTime"]).Value = valueTime;
			((IDataParameter) updateCmd.Parameters[preFix + "UserID"]).Value = GetCurrentUserID();

			// At most three attempts. The delete time is set again before each attempt, so a retry
			// writes a new timestamp.
			int retryCount = 3;
			while (retryCount > 0)
			{
				retryCount--;
				((IDataParameter) updateCmd.Parameters[preFix + "DeleteTime"]).Value = System.DateTime.UtcNow;
				try
				{
					// On any completed execute the loop ends, whatever the row count.
					int count = updateCmd.ExecuteNonQuery();
					retryCount = 0;
					// Zero updated rows throws InvalidOperationException, which the SqlException
					// handler below does not catch, so it reaches the caller.
					if (count == 0)
					{
						sql.Length = 0;
						sql.AppendFormat("No Values marked as Deleted. Table: '{0}'. ValueID: '{1}'. ValueTime: '{2}'", tableName, valueID, valueTime);
						throw LogHelper.Throwing( diagnosticLog, log4net.Core.Level.Info, null, "MarkValueDeleted", new InvalidOperationException( sql.ToString() ) );
					}
				}
				catch (System.Data.SqlClient.SqlException sx)
				{
					// 2627 is the SQL Server unique-key violation number; only that error is
					// retried, and all other SqlExceptions are rethrown.
					if (sx.Number != 2627)
						throw sx;

					// Backoff trace: after the first failure retryCount is 2, so it sleeps 2 ms;
					// after the second it is 1, so it sleeps 10 ms; after the third it is 0, so
					// there is no sleep and the loop ends.
					if (retryCount == 2)
						System.Threading.Thread.Sleep(2);
					else if (retryCount >= 1)
						System.Threading.Thread.Sleep(10);
				}
			}
		}

		/// <summary>Test to see if a value row exists in the db and optionally throw an exception if it exists or doesn't exist depending upon the operation.</summary>
		/// <param name="valueID">The ValueID of the BELRELIO tag.</param>
		/// <param name="dataTypeID">The DataType of the BELRELIO tag.</param>
		/// <param name="valueTime">The TimeValid to use to evaluate the existence of the value.</param>
		/// <param name="existsOperation">The operation to perform based upon the existence of the value.
		///			ThrowExceptionIfExists: Throw exception of the value exists.
		///			ThrowExceptionIfDoesNotExist: Throw exception if the value doesn't exists.
		///			MarkDeletedIfExistsElseThrowException: If exists, mark it as deleted.  If it doesn't exist, throw an exception.
		///			MarkDeletedIfExists: If exists, mark it as deleted.
		/// </param>
		/// <exception cref="System.InvalidOperationException">
		///		When the existence of a value doesn't match what is described with the existsOperation argument.
		///	</exception>
		private void TestExistingValue(IDbConnection dbConn, int valueID, int dataTypeID, DateTime valueTime, ExistingValueTestEnum existsOperation)
		{
			// Each call builds its own command on dbConn, so the test runs inside the caller's
			// transaction and is not cached.
			StringBuilder sql = new StringBuilder();
			IDataParameter param = null;
			IDbCommand selCmd = dbConn.CreateCommand();
			IDataReader rdr = null;
			string tableName;
			// The time is truncated the same way AddNewValue truncates TimeValid, so exact
			// equality in the query matches rows this class inserted.
			DateTime testTime = TimeFormater.TruncateTime(valueTime);


			if (dataTypeID == (int)DynamicValueDataType.String)
				tableName = "ATBPCDynamicValueString";
			else if (dataTypeID == (int)DynamicValueDataType.Double)
				tableName = "ATBPCDynamicValueDouble";
			else if (dataTypeID == (int)DynamicValueDataType.Integer)
				tableName = "ATBPCDynamicValueInteger";
			else
				throw LogHelper.Throwing( diagnosticLog, log4net.Core.Level.Info, null, "TestExistingValue", new InvalidOperationException( "Invalid DataTypeID. '" + dataTypeID.ToString() + "'") );

			// Existence is an exact TimeValid match on an undeleted row at or below the current
			// version; TimeExpired plays no part here.
			sql.AppendFormat("Select fkID from {0} t1 where t1.fkID = {1}valueID and t1.TimeValid = {1}ValueTime and t1.IsDeleted = '0' and t1.fkVersionID <= {1}VersionID", tableName, preFix);
			param = selCmd.CreateParameter();
			param.ParameterName = preFix + "ValueID";
			selCmd.Parameters.Add(param);
			param = selCmd.CreateParameter();
			param.ParameterName = preFix + "ValueTime";
			selCmd.Parameters.Add(param);
			param = selCmd.CreateParameter();
			param.ParameterName = preFix + "VersionID";
			selCmd.Parameters.Add(param);
			
			StoreSqlCommand(sql.ToString(), selCmd);
			((IDataParameter) selCmd.Parameters[preFix + "ValueID"]).Value = valueID;
			((IDataParameter) selCmd.Parameters[preFix + "ValueTime"]).Value = testTime;
			((IDataParameter) selCmd.Parameters[preFix + "VersionID"]).Value = ValueVersionID();

			try
			{
				rdr = selCmd.ExecuteReader();
				// The reader is closed before any MarkValueDeleted call so that the connection has
				// no open reader when the update runs on it.
				bool exists = rdr.Read();
				rdr.Close();
				rdr.Dispose();
				rdr = null;

				// Any enum value without a case falls through silently and does nothing.
				switch (existsOperation)
				{
					case ExistingValueTestEnum.ThrowExceptionIfExists:
						if (exists)
						{
							sql.Length = 0;
							sql.AppendFormat("Value already exists in '{0}' for valueID '{1}' at '{2}'", tableName, valueID, testTime);
							throw LogHelper.Throwing( diagnosticLog, log4net.Core.Level.Info, null, "TestExistingValue", new InvalidOperationException( sql.ToString() ) );
						}
						break;

					case ExistingValueTestEnum.ThrowExceptionIfDoesNotExist:
						if (exists == false)
						{
							sql.Length = 0;
							sql.AppendFormat("Value does not exist in '{0}' for valueID '{1}' at '{2}'", tableName, valueID, testTime);
							throw LogHelper.Throwing( diagnosticLog, log4net.Core.Level.Info, null, "TestExistingValue", new InvalidOperationException( sql.ToString() ) );
						}
						break;

					case ExistingValueTestEnum.MarkDeletedIfExistsElseThrowException:
						if (exists == false)
						{
							sql.Length = 0;
							sql.AppendFormat("Value does not exist in '{0}' for valueID '{1}' at '{2}'", tableName, valueID, testTime);
							throw LogHelper.Throwing( diagnosticLog, log4net.Core.Level.Info, null, "TestExistingValue", new InvalidOperationException( sql.ToString() ) );
						}
						// Marks the row found above as deleted, with the same truncated time, so
						// the update hits the same row.
						MarkValueDeleted(dbConn, valueID, tableName, testTime);
						break;

					case ExistingValueTestEnum.MarkDeletedIfExists:
						if (exists)
							MarkValueDeleted(dbConn, valueID, tableName, testTime);
						break;
				}
			}
			finally
			{
				if (rdr != null)
				{
					rdr.Close();
					rdr.Dispose();
				}
			}
		}

		/// <summary>
		/// Inserts one value row into the table for the data type. Creation time and
		/// TimeValid/TimeExpired are truncated, and the delete columns get placeholder values
		/// (1900-01-01, user 0, IsDeleted 0) until MarkValueDeleted overwrites them.
		/// </summary>
		private void AddNewValue(IDbConnection dbConn, int valueID, int dataTypeID, IDynamicValue dynamicValue)
		{
			StringBuilder sql = new StringBuilder();
			IDataParameter param = null;
			IDbCommand insCmd = dbConn.CreateCommand();
			string tableName;
			// The version is read here again, not taken from the cached field, so the row is
			// stamped with the version current at insert time.
			IVersionDefinition versionDef = GetCurrentVersion();

			if (dataTypeID == (int)DynamicValueDataType.String)
				tableName = "ATBPCDynamicValueString";
			else if (dataTypeID == (int)DynamicValueDataType.Double)
				tableName = "ATBPCDynamicValueDouble";
			else if (dataTypeID == (int)DynamicValueDataType.Integer)
				tableName = "ATBPCDynamicValueInteger";
			else
				throw LogHelper.Throwing( diagnosticLog, log4net.Core.Level.Info, null, "AddNewValue", new InvalidOperationException( "Invalid DataTypeID. '" + dataTypeID.ToString() + "'") );

			// Two AppendFormat calls are used because the table name and the parameter prefix are
			// both placeholder {0} in their own format strings.
			sql.AppendFormat("insert into {0} (fkID, fkVersionID, TimeValid, TimeExpired, CreatedDateTime, DeletedDateTime, CreatedUserID, DeletedUserID, IsDeleted, DataQuality, DynamicValue) ", tableName);
			sql.AppendFormat("Values({0}fkID, {0}fkVersionID, {0}TimeValid, {0}TimeExpired, {0}CreatedDateTime, {0}DeletedDateTime, {0}CreatedUserID, {0}DeletedUserID, {0}IsDeleted, {0}DataQuality, {0}DynamicValue)", preFix);
			param = insCmd.CreateParameter();
			param.ParameterName = preFix + "fkID";
			insCmd.Parameters.Add(param);
			param = insCmd.CreateParameter();
			param.ParameterName = preFix + "fkVersionID";
			insCmd.Parameters.Add(param);
			param = insCmd.CreateParameter();
			param.ParameterName = preFix + "TimeValid";
			insCmd.Parameters.Add(param);
			param = insCmd.CreateParameter();
			param.ParameterName = preFix + "TimeExpired";
			insCmd.Parameters.Add(param);
			param = insCmd.CreateParameter();
			param.ParameterName = preFix + "CreatedDateTime";
			insCmd.Parameters.Add(param);
			param = insCmd.CreateParameter();
			param.ParameterName = preFix + "DeletedDateTime";
			insCmd.Parameters.Add(param);
			param = insCmd.CreateParameter();
			param.ParameterName = preFix + "CreatedUserID";
			insCmd.Parameters.Add(param);
			param = insCmd.CreateParameter();
			param.ParameterName = preFix + "DeletedUserID";
			insCmd.Parameters.Add(param);
			param = insCmd.CreateParameter();
			param.ParameterName = preFix + "IsDeleted";
			insCmd.Parameters.Add(param);
			param = insCmd.CreateParameter();
			param.ParameterName = preFix + "DataQuality";
			insCmd.Parameters.Add(param);
			param = insCmd.CreateParameter();
			if (dataTypeID == (int)DynamicValueDataType.String)
				((IDataParameter) param).DbType = DbType.String;
			param.ParameterName = preFix + "DynamicValue";
			insCmd.Parameters.Add(param);
			
			StoreSqlCommand(sql.ToString(), insCmd);

			((IDataParameter) insCmd.Parameters[preFix + "fkID"]).Value = valueID;
			((IDataParameter) insCmd.Parameters[preFix + "fkVersionID"]).Value = versionDef.ID;
			((IDataParameter) insCmd.Parameters[preFix + "TimeValid"]).Value = TimeFormater.TruncateTime(dynamicValue.TimeValid);
			((IDataParameter) insCmd.Parameters[preFix + "TimeExpired"]).Value = TimeFormater.TruncateTime(dynamicValue.TimeExpired);
			((IDataParameter) insCmd.Parameters[preFix + "CreatedDateTime"]).Value = TimeFormater.TruncateTime(System.DateTime.UtcNow);
			((IDataParameter) insCmd.Parameters[preFix + "DeletedDateTime"]).Value = new System.DateTime(1900, 1, 1);
			((IDataParameter) insCmd.Parameters[preFix + "CreatedUserID"]).Value = GetCurrentUserID();
			((IDataParameter) insCmd.Parameters[preFix + "DeletedUserID"]).Value = 0;
			((IDataParameter) insCmd.Parameters[preFix + "IsDeleted"]).Value = 0;
			((IDataParameter) insCmd.Parameters[preFix + "DataQuality"]).Value = dynamicValue.Quality;
			// String values go through FormatDbString with the connection, and the parameter was
			// typed DbType.String above; other types are passed as their boxed value.
			if (dataTypeID == (int)DynamicValueDataType.String)
				((IDataParameter) insCmd.Parameters[preFix + "DynamicValue"]).Value = adoUtil.FormatDbString(dbConn, dynamicValue.Value.ToString());
			else
				((IDataParameter) insCmd.Parameters[preFix + "DynamicValue"]).Value = dynamicValue.Value;
			// Zero affected rows throws DatabaseInsertException, which rolls the whole update back
			// along with any soft delete done before it.
			int count = insCmd.ExecuteNonQuery();
			if (count == 0)
			{
				sql.Length = 0;
				sql.AppendFormat("Table: '{0}' ValueID: '{1}'", tableName, valueID);
				throw LogHelper.Throwing( diagnosticLog, log4net.Core.Level.Info, null, "AddNewValue", new DatabaseInsertException( sql.ToString() ) );
			}
		}

		/// <summary>
		/// Opens the shared connection first so that adoUtil exists for the transaction helper. It
		/// returns true only if the transacted callback returned a boxed true; any other result or
		/// null gives false.
		/// </summary>
		private bool BelrelioValueUpdate(IDynamicDataCommunicationLayer commLayer, IDynamicValueReference dynamicValueReference, IDynamicValue dynamicValue, DateTime at, UpdateOperationEnum operation)
		{
			VerifyAdoConnection( commLayer );

			// Everything in __BelrelioValueUpdate runs in one transaction on one connection.
			// RepeatableRead keeps rows read by the existence test stable until the insert or
			// delete has run.
			TransactedConnection tran = new TransactedConnection();
			ProcessDbOperationsWithResults operation_cb = new ProcessDbOperationsWithResults( __BelrelioValueUpdate );
			object[] opArgs = new object[]{commLayer, dynamicValueReference, dynamicValue, at, operation};
			object rs = tran.TransactedOperationWithResults( adoUtil, operation_cb, IsolationLevel.RepeatableRead, opArgs );

			return rs is bool && (bool)rs;
		}

		/// <summary>
		/// Transaction body. Arguments come as an object array in the order built by
		/// BelrelioValueUpdate, so the casts depend on that order. It returns true or throws, so
		/// failures reach the caller as exceptions and not as false.
		/// </summary>
		private object __BelrelioValueUpdate(IDbConnection dbConn, object[] args)
		{
			IDynamicDataCommunicationLayer commLayer = (IDynamicDataCommunicationLayer)args[0];
			IDynamicValueReference dynamicValueReference = (IDynamicValueReference)args[1];
			IDynamicValue dynamicValue = (IDynamicValue)args[2];
			DateTime at = (DateTime)args[3];
			UpdateOperationEnum operation = (UpdateOperationEnum)args[4];

			// Forces a fresh version lookup for this transaction before any existence test or
			// insert reads it.
			valueVersionDefinition = null;
			IDbCommand selectCmd = null;
			IDbCommand insertCmd = null;
			string tagName = "null";
			int dataTypeID = (int) DynamicValueDataType.Unknown;

			GetNameAndDataType(dynamicValueReference, ref tagName, ref dataTypeID);
			// Creates the definition row if the tag is new, so Add, AddOrModify and Modify can
			// write to tags that were never defined; for Delete, a new definition is also created
			// before the missing value row makes the test throw.
			int valueID = GetBelrelioValueID( dbConn, tagName, dataTypeID, ref selectCmd, ref insertCmd );
			if (valueID > 0)
			{
				// Add throws if a live row already exists at TimeValid, and otherwise inserts.
				if (operation == UpdateOperationEnum.Add)
				{
					TestExistingValue(dbConn, valueID, dataTypeID, dynamicValue.TimeValid, ExistingValueTestEnum.ThrowExceptionIfExists);
					AddNewValue(dbConn, valueID, dataTypeID, dynamicValue);
				}
				else if (operation == UpdateOperationEnum.AddOrModify)
				{
					// AddOrModify soft-deletes any live row at TimeValid and then inserts, so the
					// new row replaces the old one while the old one is kept as deleted history.
					TestExistingValue(dbConn, valueID, dataTypeID, dynamicValue.TimeValid, ExistingValueTestEnum.MarkDeletedIfExists);
					AddNewValue(dbConn, valueID, dataTypeID, dynamicValue);
				}
				else if (operation == UpdateOperationEnum.Modify)
				{
					TestExistingValue(dbConn, valueID, dataTypeID, dynamicValue.TimeValid, ExistingValueTestEnum.MarkDeletedIfExistsElseThrowException);
					AddNewValue(dbConn, valueID, dataTypeID, dynamicValue);
				}
				else if (operation == UpdateOperationEnum.Delete)
				{
					// Delete uses at rather than a value's TimeValid because no value object is
					// passed; it throws if no live row exists at that time.
					TestExistingValue(dbConn, valueID, dataTypeID, at, ExistingValueTestEnum.MarkDeletedIfExistsElseThrowException);
				}
			}
			else
				throw LogHelper.Throwing( diagnosticLog, log4net.Core.Level.Info, null, "BelrelioValueUpdate", new InvalidOperationException( "Error getting Value ID for Dynamic Value '" + tagName + "'" ) );

			// Reached only when no step threw.
			return true;
		}

		#region IDynamicDataCommunicationController Members

		public IDynamicValue ReadDynamicValue(IDynamicDataCommunicationLayer commLayer, IDynamicValueReference dynamicValueReference, DateTime at)
		{
			// Resets the cached version so that this read sees the current version.
			valueVersionDefinition = null;
			return ReadBelrelioValue( commLayer, dynamicValueReference, at );
		}


		/// <summary>
		/// References with no current value are skipped, so the result can be shorter than the
		/// input and positions do not line up with dynamicValueReferences; an empty input gives an
		/// empty array.
		/// </summary>
		public IDynamicValue[] ReadDynamicValues(IDynamicDataCommunicationLayer commLayer, IDynamicValueReference[] dynamicValueReferences, DateTime at)
		{
			ArrayList dvList = new ArrayList();
			valueVersionDefinition = null;
			foreach (IDynamicValueReference dynamicValueReference in dynamicValueReferences)
			{
				IDynamicValue dynVal = ReadBelrelioValue( commLayer, dynamicValueReference, at );
				if (dynVal != null)
					dvList.Add(dynVal);
			}
			// ToArray with the element type gives a typed IDynamicValue array rather than
			// object[].
			return (IDynamicValue[]) dvList.ToArray(typeof(IDynamicValue));
		}


		/// <summary>
		/// The UtcNow argument fills the at slot, which only the Delete operation reads; inserts
		/// key on dynamicValue.TimeValid.
		/// </summary>
		public bool AddDynamicValue(IDynamicDataCommunicationLayer commLayer, IDynamicValue dynamicValue)
		{
			return BelrelioValueUpdate(commLayer, dynamicValue.DynamicValueReference, dynamicValue, System.DateTime.UtcNow, UpdateOperationEnum.Add);
		}

		public bool AddOrModifyDynamicValue(IDynamicDataCommunicationLayer commLayer, IDynamicValue dynamicValue)
		{
			return BelrelioValueUpdate(commLayer, dynamicValue.DynamicValueReference, dynamicValue, System.DateTime.UtcNow, UpdateOperationEnum.AddOrModify);
		}

		public bool ModifyDynamicValue(IDynamicDataCommunicationLayer commLayer, IDynamicValue dynamicValue)
		{
			return BelrelioValueUpdate(commLayer, dynamicValue.DynamicValueReference, dynamicValue, System.DateTime.UtcNow, UpdateOperationEnum.Modify);
		}

		/// <summary>
		/// Passes null for the value; the Delete branch never touches it and keys on at instead.
		/// </summary>
		public bool DeleteDynamicValue(IDynamicDataCommunicationLayer commLayer, IDynamicValueReference dynamicValueReference, DateTime at)
		{
			return BelrelioValueUpdate(commLayer, dynamicValueReference, null, at, UpdateOperationEnum.Delete);
		}


		#endregion
	}
}
