using System;
using System.Data;
using System.Text;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.DynamicData;

using log4net;
using log4net.Core;

namespace Belnelia.BELRELIO.DynamicData
{
	/// <summary>
	/// Class which is used to load and save the settings for SqlQueryDefinitions.
	/// </summary>
	public class SqlQueryDefinitionCollectionLoader : ClassedCollectionLoader
	{
		#region Private Members
		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(SqlQueryDefinitionCollectionLoader));

		// Sql queries used to get the necessary data from the database.
		const string tablesQueryTemplate = "SELECT t1.ID, t2.TimeBeg, t2.fkTableDefinitionsID, t3.ID, t3.Name, t3.GUID, t3.Description, t3.Alias, t3.fkColumnDefinitionsID, t4.ID, t4.Name, t4.GUID, t4.fkTypeCodeID, t4.MinimumValue, t4.MaximumValue, t4.DefaultValue FROM ATBPCSqlQueryDef t1, ATBPCSqlQueryHist t2, ATBPCSqlTableDef t3, ATBPCSqlColumnDef t4 WHERE t1.ID = t2.fkID and t2.fkTableDefinitionsID = t3.fkTableDefinitionsID and t3.fkColumnDefinitionsID = t4.fkColumnDefinitionsID and t2.TimeBeg < t2.TimeEnd {0} {1} ORDER BY t1.ID, t2.TimeBeg, t2.fkTableDefinitionsID, t3.fkColumnDefinitionsID";
		const string parametersQueryTemplate = "SELECT t1.ID, t2.TimeBeg, t2.fkParameterDefinitionsID, t3.ID, t3.Name, t3.GUID, t3.Description, t3.fkTypeCodeID, t3.CanOverride, t3.ReflectedProperty, t3.ParameterValue FROM ATBPCSqlQueryDef t1, ATBPCSqlQueryHist t2, ATBPCSqlParameterDef t3 WHERE t1.ID = t2.fkID and t2.fkParameterDefinitionsID = t3.fkParameterDefinitionsID and t2.TimeBeg < t2.TimeEnd {0} {1} ORDER BY t1.ID, t2.TimeBeg, t2.fkParameterDefinitionsID";

		private IDbConnection dbTablesConnection;
		private IDbConnection dbParametersConnection;
		private IDbCommand tableInsertCmd;
		private IDbCommand columnInsertCmd;
		private IDbCommand parameterInsertCmd;
		private IDataReader adoTablesDataReader;
		private IDataReader adoParametersDataReader;
		private bool moreTables = false;
		private bool moreParameters = false;

		// Saved so that we can log the final assembled queries.
		string tablesQuery;
		string parametersQuery;

		private readonly IComponentServices componentSvcs;
		#endregion // End of Private Members

		#region Public Methods
		public SqlQueryDefinitionCollectionLoader(IComponentServices componentSvcs,
																							int componentID,
																							int collectionID,
																							IVersionDefinition versionDefinition,
																							AdoUtilities ado,
																							CollectionSchema collectionSchema)
																							: base(componentID, collectionID, versionDefinition, ado, collectionSchema)
		{
			this.componentSvcs = componentSvcs;
		}
		#endregion // End of Public Methods

		#region Protected/Private Methods
		/// <summary>
		/// Returns the diagnostic log for this class.
		/// </summary>
		protected override ILog DiagnosticLog
		{
			get
			{
				return diagnosticLog;
			}
		}
		#region AddTables, et al
		/// <summary>
		/// Adds the definitions for just the tables in the SqlQueryDefinition.
		/// </summary>
		/// <param name="updateController">The update controller whose open connection is used to execute the insert.</param>
		/// <param name="origItem">The previous SqlQueryDefinition, or null if there is none.</param>
		/// <param name="item">The SqlQueryDefinition for which the table definitions should be added.</param>
		private void AddTables(RdbmsUpdateController updateController, SqlQueryDefinition origItem, SqlQueryDefinition item)
		{
			string pF = updateController.PreFix;
			IDataParameter aParam = null;
			StringBuilder cmdTxt = new StringBuilder();

			// Only save stuff if we have more than 0 tables in the container
			if (item.TableDefinitions.Count > 0) {

				// The command and its parameters are built once per loader and then reused for
				// every table. Only the values change on each pass.
				if (tableInsertCmd == null) {

					tableInsertCmd = updateController.DbConnection.CreateCommand();

					cmdTxt.Length = 0;
					cmdTxt.AppendFormat("Insert into ATBPCSqlTableDef (ID, Name, GUID, Description, Alias, fkTableDefinitionsID, fkColumnDefinitionsID, fkPrimaryKeyDefinitionsID) values({0}ID, {0}Name, {0}GUID, {0}Description, {0}Alias, {0}fkTableDefinitionsID, {0}fkColumnDefinitionsID, {0}fkPrimaryKeyDefinitionsID)", pF);

					aParam = tableInsertCmd.CreateParameter();
					aParam.ParameterName = pF + "ID";
					tableInsertCmd.Parameters.Add(aParam);

					aParam = tableInsertCmd.CreateParameter();
					aParam.DbType = DbType.String;	// Known Oracle Issue - Must assume the text could be some type of BLOB
					aParam.ParameterName = pF + "Name";
					tableInsertCmd.Parameters.Add(aParam);

					aParam = tableInsertCmd.CreateParameter();
					aParam.DbType = DbType.String;	// Known Oracle Issue - Must assume the text could be some type of BLOB
					aParam.ParameterName = pF + "GUID";
					tableInsertCmd.Parameters.Add(aParam);

					aParam = tableInsertCmd.CreateParameter();
					aParam.DbType = DbType.String;	// Known Oracle Issue - Must assume the text could be some type of BLOB
					aParam.ParameterName = pF + "Description";
					tableInsertCmd.Parameters.Add(aParam);

					aParam = tableInsertCmd.CreateParameter();
					aParam.DbType = DbType.String;	// Known Oracle Issue - Must assume the text could be some type of BLOB
					aParam.ParameterName = pF + "Alias";
					tableInsertCmd.Parameters.Add(aParam);

					aParam = tableInsertCmd.CreateParameter();
					aParam.ParameterName = pF + "fkTableDefinitionsID";
					tableInsertCmd.Parameters.Add(aParam);

					aParam = tableInsertCmd.CreateParameter();
					aParam.ParameterName = pF + "fkColumnDefinitionsID";
					tableInsertCmd.Parameters.Add(aParam);

					aParam = tableInsertCmd.CreateParameter();
					aParam.ParameterName = pF + "fkPrimaryKeyDefinitionsID";
					tableInsertCmd.Parameters.Add(aParam);

					// The command text is handed to the update controller rather than assigned
					// here.
					updateController.StoreSqlCommand(cmdTxt.ToString(), tableInsertCmd);
				}

				foreach (SqlTableDefinition tableDef in item.TableDefinitions) {

					((IDataParameter)tableInsertCmd.Parameters[pF + "ID"]).Value = tableDef.ID;
					((IDataParameter)tableInsertCmd.Parameters[pF + "Name"]).Value = adoUtil.FormatDbString(updateController.DbConnection, tableDef.Name);
					((IDataParameter)tableInsertCmd.Parameters[pF + "GUID"]).Value = tableDef.Guid.ToString("N");
					((IDataParameter)tableInsertCmd.Parameters[pF + "Description"]).Value = adoUtil.FormatDbString(updateController.DbConnection, tableDef.Description);
					((IDataParameter)tableInsertCmd.Parameters[pF + "Alias"]).Value = adoUtil.FormatDbString(updateController.DbConnection, tableDef.Alias);
					((IDataParameter)tableInsertCmd.Parameters[pF + "fkTableDefinitionsID"]).Value = item.TableDefinitionsID;
					((IDataParameter)tableInsertCmd.Parameters[pF + "fkColumnDefinitionsID"]).Value = tableDef.ColumnDefinitionsID;
					((IDataParameter)tableInsertCmd.Parameters[pF + "fkPrimaryKeyDefinitionsID"]).Value = tableDef.PrimaryKeyDefinitionsID;

					// With no previous item, or no earlier table with this ID, both the column set
					// and the primary-key set are treated as new and get inserted.
					bool pkChanged = true;
					bool columnChanged = true;

					if (origItem != null) {

						SqlTableDefinition origTableDef = (SqlTableDefinition)origItem.TableDefinitions.Find(tableDef.ID);

						if (origTableDef != null) {
							// Column rows are shared by ColumnDefinitionsID, so they are inserted
							// only when that ID differs from the previous version's. Inserting
							// them again for an unchanged ID would duplicate the rows.
							columnChanged = origTableDef.ColumnDefinitionsID != tableDef.ColumnDefinitionsID;
							pkChanged = origTableDef.PrimaryKeyDefinitionsID != tableDef.PrimaryKeyDefinitionsID;
						}
					}

					// Columns are inserted before their table row.
					if (columnChanged)
						AddColumns(updateController, item, tableDef);

					if (pkChanged)
						AddPrimaryKeys(updateController, item, tableDef);

					updateController.DebugTraceSqlCommand("Inserting Table Definition", tableInsertCmd);
					int rows = tableInsertCmd.ExecuteNonQuery();

					// Zero affected rows is treated as a failed insert and ends the save with a
					// DatabaseInsertException.
					if (rows == 0)
						throw LogHelper.Throwing(
							DiagnosticLog, Level.Info, null, "AddTables",
							new DatabaseInsertException(item.Name + " Table Definitions"));
				}
			}
		}// End of AddTables Method

		/// <summary>
		/// Adds the definitions for just the columns in the SqlTableDefinition.
		/// </summary>
		/// <param name="updateController">The update controller whose open connection is used to execute the insert.</param>
		/// <param name="item">The SqlQueryDefinition for which the column definitions should be added.</param>
		/// <param name="tableDef">The table definition for which the column definitions should be added.</param>
		private void AddColumns(RdbmsUpdateController updateController, SqlQueryDefinition item, SqlTableDefinition tableDef)
		{
			string pF = updateController.PreFix;
			IDataParameter aParam = null;
			StringBuilder cmdTxt = new StringBuilder();

			// Only save stuff if we have more than 0 tables & columns in the container
			if (tableDef.ColumnDefinitions.Count > 0) {
			
				// The same reuse rule applies to the column command, which is shared by all
				// tables.
				if (columnInsertCmd == null) {

					columnInsertCmd = updateController.DbConnection.CreateCommand();
					cmdTxt.Length = 0;

					cmdTxt.AppendFormat("Insert into ATBPCSqlColumnDef (ID, Name, GUID, fkTypeCodeID, DefaultValue, MinimumValue, MaximumValue, fkColumnDefinitionsID) values({0}ID, {0}Name, {0}GUID, {0}fkTypeCodeID, {0}DefaultValue, {0}MinimumValue, {0}MaximumValue, {0}fkColumnDefinitionsID)", pF);

					aParam = columnInsertCmd.CreateParameter();
					aParam.ParameterName = pF + "ID";
					columnInsertCmd.Parameters.Add(aParam);

					aParam = columnInsertCmd.CreateParameter();
					aParam.DbType = DbType.String;	// Known Oracle Issue - Must assume the text could be some type of BLOB
					aParam.ParameterName = pF + "Name";
					columnInsertCmd.Parameters.Add(aParam);

					aParam = columnInsertCmd.CreateParameter();
					aParam.DbType = DbType.String;	// Known Oracle Issue - Must assume the text could be some type of BLOB
					aParam.ParameterName = pF + "GUID";
					columnInsertCmd.Parameters.Add(aParam);

					aParam = columnInsertCmd.CreateParameter();
					aParam.ParameterName = pF + "fkTypeCodeID";
					columnInsertCmd.Parameters.Add(aParam);

					aParam = columnInsertCmd.CreateParameter();
					aParam.DbType = DbType.String;	// Known Oracle Issue - Must assume the text could be some type of BLOB
					aParam.ParameterName = pF + "DefaultValue";
					columnInsertCmd.Parameters.Add(aParam);

					aParam = columnInsertCmd.CreateParameter();
					aParam.ParameterName = pF + "MinimumValue";
					columnInsertCmd.Parameters.Add(aParam);

					aParam = columnInsertCmd.CreateParameter();
					aParam.ParameterName = pF + "MaximumValue";
					columnInsertCmd.Parameters.Add(aParam);

					aParam = columnInsertCmd.CreateParameter();
					aParam.ParameterName = pF + "fkColumnDefinitionsID";
					columnInsertCmd.Parameters.Add(aParam);

					updateController.StoreSqlCommand(cmdTxt.ToString(), columnInsertCmd);
				}

				foreach (SqlColumnDefinition colDef in tableDef.ColumnDefinitions) {

					((IDataParameter)columnInsertCmd.Parameters[pF + "ID"]).Value = colDef.ID;
					((IDataParameter)columnInsertCmd.Parameters[pF + "Name"]).Value = adoUtil.FormatDbString(updateController.DbConnection, colDef.Name);
					((IDataParameter)columnInsertCmd.Parameters[pF + "GUID"]).Value = colDef.Guid.ToString("N");
					((IDataParameter)columnInsertCmd.Parameters[pF + "fkTypeCodeID"]).Value = (int)colDef.ValueType;
					((IDataParameter)columnInsertCmd.Parameters[pF + "DefaultValue"]).Value = adoUtil.FormatDbString(updateController.DbConnection, colDef.DefaultValue);
					((IDataParameter)columnInsertCmd.Parameters[pF + "MinimumValue"]).Value = (colDef.MinimumValue == null ? -1e+120 : (double)colDef.MinimumValue);
					((IDataParameter)columnInsertCmd.Parameters[pF + "MaximumValue"]).Value = (colDef.MaximumValue == null ? 1e+120 : (double)colDef.MaximumValue);
					((IDataParameter)columnInsertCmd.Parameters[pF + "fkColumnDefinitionsID"]).Value = tableDef.ColumnDefinitionsID;

					updateController.DebugTraceSqlCommand("Inserting Column Definition", columnInsertCmd);
					int rows = columnInsertCmd.ExecuteNonQuery();

					if (rows == 0)
						throw LogHelper.Throwing(
							DiagnosticLog, Level.Info, null, "AddColumns",
							new DatabaseInsertException(item.Name + " Column Definitions"));
				}
			}
		}// End of AddColumns Method

		/// <summary>
		/// This method currently writes nothing, so primary-key sets are not stored.
		/// </summary>
		private void AddPrimaryKeys(RdbmsUpdateController updateController, SqlQueryDefinition item, SqlTableDefinition tableDef)
		{
			// Just a stub here since we don't yet really have a PK Column Def object.
		}

		/// Adds the definitions for the parameters in the SqlQueryDefinition.
		/// <param name="updateController">The update controller whose open connection is used to execute the insert.</param>
		/// <param name="item">The SqlQueryDefinition for which the parameter definitions should be added.</param>
		private void AddParameters(RdbmsUpdateController updateController, SqlQueryDefinition item)
		{
			string pF = updateController.PreFix;
			IDataParameter aParam = null;
			StringBuilder cmdTxt = new StringBuilder();

			// Only save stuff if we have more than 0 parameters in the container
			if (item.ParameterDefinitions.Count > 0) {

				if (parameterInsertCmd == null) {

					parameterInsertCmd = updateController.DbConnection.CreateCommand();
					cmdTxt.Length = 0;

					cmdTxt.AppendFormat("Insert into ATBPCSqlParameterDef (ID, Name, GUID, Description, fkTypeCodeID, CanOverride, ReflectedProperty, ParameterValue, fkParameterDefinitionsID) values({0}ID, {0}Name, {0}GUID, {0}Description, {0}fkTypeCodeID, {0}CanOverride, {0}ReflectedProperty, {0}ParameterValue, {0}fkParameterDefinitionsID)", pF);

					aParam = parameterInsertCmd.CreateParameter();
					aParam.ParameterName = pF + "ID";
					parameterInsertCmd.Parameters.Add(aParam);

					aParam = parameterInsertCmd.CreateParameter();
					aParam.DbType = DbType.String;	// Known Oracle Issue - Must assume the text could be some type of BLOB
					aParam.ParameterName = pF + "Name";
					parameterInsertCmd.Parameters.Add(aParam);

					aParam = parameterInsertCmd.CreateParameter();
					aParam.DbType = DbType.String;	// Known Oracle Issue - Must assume the text could be some type of BLOB
					aParam.ParameterName = pF + "GUID";
					parameterInsertCmd.Parameters.Add(aParam);

					aParam = parameterInsertCmd.CreateParameter();
					aParam.DbType = DbType.String;	// Known Oracle Issue - Must assume the text could be some type of BLOB
					aParam.ParameterName = pF + "Description";
					parameterInsertCmd.Parameters.Add(aParam);

					aParam = parameterInsertCmd.CreateParameter();
					aParam.ParameterName = pF + "fkTypeCodeID";
					parameterInsertCmd.Parameters.Add(aParam);

					aParam = parameterInsertCmd.CreateParameter();
					aParam.ParameterName = pF + "CanOverride";
					parameterInsertCmd.Parameters.Add(aParam);

					aParam = parameterInsertCmd.CreateParameter();
					aParam.ParameterName = pF + "ReflectedProperty";
					parameterInsertCmd.Parameters.Add(aParam);

					aParam = parameterInsertCmd.CreateParameter();
					aParam.DbType = DbType.String;	// Known Oracle Issue - Must assume the text could be some type of BLOB
					aParam.ParameterName = pF + "ParameterValue";
					parameterInsertCmd.Parameters.Add(aParam);

					aParam = parameterInsertCmd.CreateParameter();
					aParam.ParameterName = pF + "fkParameterDefinitionsID";
					parameterInsertCmd.Parameters.Add(aParam);

					updateController.StoreSqlCommand(cmdTxt.ToString(), parameterInsertCmd);
				}
		
				foreach (SqlParameterDefinition paraDef in item.ParameterDefinitions) {

					((IDataParameter)parameterInsertCmd.Parameters[pF + "ID"]).Value = paraDef.ID;
					((IDataParameter)parameterInsertCmd.Parameters[pF + "Name"]).Value = adoUtil.FormatDbString(updateController.DbConnection, paraDef.Name);
					((IDataParameter)parameterInsertCmd.Parameters[pF + "GUID"]).Value = paraDef.Guid.ToString("N");
					((IDataParameter)parameterInsertCmd.Parameters[pF + "Description"]).Value = adoUtil.FormatDbString(updateController.DbConnection, paraDef.Description);
					((IDataParameter)parameterInsertCmd.Parameters[pF + "fkTypeCodeID"]).Value = (int)paraDef.DataType;
					((IDataParameter)parameterInsertCmd.Parameters[pF + "CanOverride"]).Value = (paraDef.CanOverride ? 1 : 0);
					((IDataParameter)parameterInsertCmd.Parameters[pF + "ReflectedProperty"]).Value = (paraDef.ReflectedProperty ? 1 : 0);
					((IDataParameter)parameterInsertCmd.Parameters[pF + "ParameterValue"]).Value = adoUtil.FormatDbString(updateController.DbConnection, paraDef.ParameterValue);
					((IDataParameter)parameterInsertCmd.Parameters[pF + "fkParameterDefinitionsID"]).Value = item.ParameterDefinitionsID;

					updateController.DebugTraceSqlCommand("Inserting Parameter Definition", parameterInsertCmd);
					int rows = parameterInsertCmd.ExecuteNonQuery();

					if (rows == 0)
						throw LogHelper.Throwing(
							DiagnosticLog, Level.Info, null, "AddParameters",
							new DatabaseInsertException(item.Name + " Parameter Definitions"));
				}
			}
		} 
		#endregion
		#region New CollectionLoader Interface
		/// <summary>
		/// Sets up all the database connections needed.
		/// </summary>
		protected override void SetupConnections()
		{
			// The parent opens its own connection for the main query. The extra connections here
			// let the table and parameter readers stay open while that main reader is still being
			// read.
			base.SetupConnections();

			// We need multiple connections here because we'll be loading data for multiple
			// different objects at the same time.  You cannot share a connection in ADO.

			dbTablesConnection = adoUtil.OpenDbConnection();
			dbParametersConnection = adoUtil.OpenDbConnection();
		}

		/// <summary>
		/// Closes all connections to the database.
		/// </summary>
		protected override void CloseConnections()
		{
			base.CloseConnections();

			if (dbTablesConnection != null) {
				dbTablesConnection.Close();
				dbTablesConnection.Dispose();
			}

			if (dbParametersConnection != null) {
				dbParametersConnection.Close();
				dbParametersConnection.Dispose();
			}

			// The readers are closed after their connections, and every field is then cleared so a
			// later SetupConnections starts fresh.
			if (adoTablesDataReader != null) {
				adoTablesDataReader.Close();
				adoTablesDataReader.Dispose();
			}

			if (adoParametersDataReader != null) {
				adoParametersDataReader.Close();
				adoParametersDataReader.Dispose();
			}

			dbTablesConnection = null;
			dbParametersConnection = null;
			adoTablesDataReader = null;
			adoParametersDataReader = null;
		}

		/// <summary>
		/// Inserts a single object in the database.
		/// </summary>
		/// <param name="changedObj">The change holding the item to insert into the database.</param>
		protected override void InsertObject(RdbmsUpdateController updateController, IAddItem changedObj)
		{
			base.InsertObject(updateController, changedObj);
			SqlQueryDefinition target = (SqlQueryDefinition)changedObj.Item;

			// We need to save the tables and parameters.
			if (target.TableDefinitionsID > 0) {
				// A new item has no previous version, so all of its tables and columns are
				// inserted. A set ID of 0 or below means the item has no tables.
				AddTables(updateController, null, target);
			}
			if (target.ParameterDefinitionsID > 0) {
				AddParameters(updateController, target);
			}
		}

		/// <summary>
		/// Updates an existing object in the database.
		/// </summary>
		/// <param name="changedObj">The change holding the object to update in the database.</param>
		protected override void ModifyObject(RdbmsUpdateController updateController, IModifyItemAt changedObj)
		{
			base.ModifyObject(updateController, changedObj);

			DateTime timeBegin = changedObj.Time;

			// Both versions are taken at the change time, so their child set IDs can be compared
			// for the same period.
			SqlQueryDefinition oldItem = (SqlQueryDefinition)((ITimespanElement)changedObj.PreviousItem).At(timeBegin);
			SqlQueryDefinition newItem = (SqlQueryDefinition)((ITimespanElement)changedObj.NewItem).At(timeBegin);

			int oldID = oldItem.TableDefinitionsID;
			int newID = newItem.TableDefinitionsID;

			// Child rows are written only when the item points at a new set with a positive ID. An
			// unchanged ID reuses the rows that already exist.
			if (newID > 0 && oldID != newID)
			{
				// The old item is passed in so that column sets already stored for a table are not
				// inserted a second time.
				AddTables(updateController, oldItem, newItem);
			}

			oldID = oldItem.ParameterDefinitionsID;
			newID = newItem.ParameterDefinitionsID;

			if (newID > 0 && oldID != newID)
			{
				AddParameters(updateController, newItem);
			}
		}

		/// <summary>
		/// Deletes an existing object in the database.
		/// </summary>
		/// <param name="changedObj">The change holding the object to delete in the database.</param>
		protected override void DeleteObject(RdbmsUpdateController updateController, IDeleteItemAt changedObj)
		{
			base.DeleteObject(updateController, changedObj);
		}

		/// <summary>
		/// Sets up a query against a specific table.  Should not limit the query based on change source.
		/// </summary>
		/// <param name="tableDefinitions">The standard table definition object.</param>
		/// <param name="parameters">The where clause parameters object.</param>
		/// <param name="query">The query object.</param>
		protected override void SetupQuery(RdbmsTableDefinitions tableDefinitions,
																			 SqlParameters parameters,
																			 IQuery query)
		{
			StringBuilder sqlCommand = new StringBuilder();
			// This limits the rows to the selected version through the timespan table's alias. The
			// same filter is placed into both child queries.
			sqlCommand.AppendFormat(" and {0}.fkVersionID = {1} ",
			                        tableDefinitions.TimespanTable.Alias,
			                        this.FormatVersionSelection(tableDefinitions.TimespanTable.Name,
			                        tableDefinitions.TimespanTable.Alias));
			string localWhereClause = sqlCommand.ToString();

			sqlCommand = new StringBuilder();

			// Call the ADO DataReader object to get the data.
			sqlCommand.AppendFormat(tablesQueryTemplate, localWhereClause, parameters.FinalWhereClauseString);
			tablesQuery = sqlCommand.ToString();
			DiagnosticLog.Debug(tablesQuery);

			sqlCommand = new StringBuilder();
			sqlCommand.AppendFormat(parametersQueryTemplate, localWhereClause, parameters.FinalWhereClauseString);
			parametersQuery = sqlCommand.ToString();
			DiagnosticLog.Debug(parametersQuery);

			// Have our parent do the main query.
			base.SetupQuery(tableDefinitions, parameters, query);
		}

		/// <summary>
		/// Executes the queries that aren't done by the ClassedCollectionLoader.
		/// </summary>
		/// <param name="parameters">Parameters such as name filter that should be used in the query.</param>
		protected override void ExecuteQueries(SqlParameters parameters)
		{
			// Let our parent class do the main query.
			base.ExecuteQueries(parameters);

			// Get a dataset from the ado object and put it in our user data
			adoTablesDataReader = adoUtil.CreateReader(tablesQuery, dbTablesConnection, parameters.Parameters);
			// Each reader is moved to its first row here, so the moreTables and moreParameters
			// flags show whether any rows exist at all before the first ProcessRecord call.
			if (adoTablesDataReader != null) {
				moreTables = adoTablesDataReader.Read();
			}

			adoParametersDataReader = adoUtil.CreateReader(parametersQuery, dbParametersConnection, parameters.Parameters);
			if (adoParametersDataReader != null) {
				moreParameters = adoParametersDataReader.Read();
			}
		}

		/// <summary>
		/// Processes a single record from the database.
		/// </summary>
		/// <param name="builder">The builder to use to create this object.</param>
		/// <param name="reader">The database record to get the data from.</param>
		/// <param name="index">The index of the first column to read; advanced past the columns read.</param>
		protected override void ProcessRecord(IRepositoryItemBuilder builder, IDataReader reader, ref int index)
		{
			base.ProcessRecord(builder, reader, ref index);

			int objectID = builder.ID;
			// The child rows are matched to this record by both object ID and period start.
			DateTime timeBeg = ((ITimespanElementBuilder)builder).TimeBegin;

			// Read the columns for the general object
			((ISqlQueryDefinitionBuilder)builder).TimeBeginColumnID = adoUtil.ReadInt32(reader, index);
			((ISqlQueryDefinitionBuilder)builder).TimeEndColumnID = adoUtil.ReadInt32(reader, index + 1);
			((ISqlQueryDefinitionBuilder)builder).WhereClause = adoUtil.ReadString(reader, index + 2);
			((ISqlQueryDefinitionBuilder)builder).OrderBy = adoUtil.ReadString(reader, index + 3);

			// Get tables and parameters
			if (moreTables)
				moreTables = ProcessTableRecords(objectID, timeBeg, builder, adoTablesDataReader);
			if (moreParameters)
				moreParameters = ProcessParameterRecords(objectID, timeBeg, builder, adoParametersDataReader);

			// Keeping track of this will make queries later on who are only interested in a certain definition
			((SqlQueryDefinitionBuilder)builder).TableDefinitionsID = adoUtil.ReadInt32(reader, index + 4);
			((SqlQueryDefinitionBuilder)builder).ParameterDefinitionsID = adoUtil.ReadInt32(reader, index + 5);

			// Six columns were read, at index through index+5, so index moves past them for any
			// derived loader.
			index += 6;
		}

		private bool ProcessTableRecords(int objectID, DateTime timeBeg, IRepositoryItemBuilder builder, IDataReader tableReader)
		{
			bool moreRecords = true;

			// Both readers are ordered by query ID then TimeBeg, and ProcessRecord is called once
			// per definition and period, so rows for earlier query IDs that had no matching main
			// record are skipped here until the reader reaches the current ID or runs out.
			if (adoUtil.ReadInt32(tableReader, 0) < objectID) {
				do {
					DiagnosticLog.Debug("************ Skipping a SqlTableDefinition Record. **************");
					if (adoUtil.ReadInt32(tableReader, 0) >= objectID)
						break;
					moreRecords = tableReader.Read();
				} while (moreRecords);
			}

			if (moreRecords) {

				// A row for this ID but a different period is left unread and returns true, so a
				// later ProcessRecord call for that period can consume it. The caller must keep
				// moreTables true for this to work.
				if (adoUtil.ReadInt32(tableReader, 0) == objectID && adoUtil.ReadDateTime(tableReader, 1) != timeBeg)
					return moreRecords;

				double tempObjValue;
				bool newTable = false;
				ISqlTableDefinitionCollectionBuilder tablesBuilder = ((ISqlQueryDefinitionBuilder)builder).TableDefinitions;
				ISqlTableDefinitionBuilder tableBuilder = null;
				ISqlColumnDefinitionBuilder columnBuilder = null;

				// Rows are ordered by table set, then column set, so all columns of one table
				// arrive together and a change in table ID (column 3) starts a new table.
				while (moreRecords && adoUtil.ReadInt32(tableReader, 0) == objectID && adoUtil.ReadDateTime(tableReader, 1) == timeBeg) {

					// Outer loop on table
					if (tableBuilder == null || tableBuilder.ID != adoUtil.ReadInt32(tableReader, 3)) {
						// The finished table is added to the collection before the builder is
						// cleared and reused for the next table. Clearing first would lose the
						// table just read.
						if (tableBuilder != null) { // When the table definitions ID changes for this time span we need to add the parameters to the component.
							tablesBuilder.Add(tableBuilder);
							tableBuilder.Clear();
							columnBuilder = null;
						}
						else
							tableBuilder = tablesBuilder.CreateSqlTableDefinitionBuilder();
						// Setting newTable to false forces the identity, name, description and
						// alias to be read again from the current row for the next table.
						newTable = false;
					}

					if (!newTable) {
						tableBuilder.SetIdentity(adoUtil.ReadInt32(tableReader, 3), new Guid(adoUtil.ReadString(tableReader, 5)));
						tableBuilder.Name = adoUtil.ReadString(tableReader, 4);
						tableBuilder.Description = adoUtil.ReadString(tableReader, 6);
						tableBuilder.Alias = adoUtil.ReadString(tableReader, 7);
						newTable = true;
					}

					// Get the column data, since its the inner loop
					if (columnBuilder == null)
						columnBuilder = tableBuilder.ColumnDefinitions.CreateSqlColumnDefinitionBuilder();

					// One row is produced per column, so each pass of this loop adds exactly one
					// column to the current table.
					columnBuilder.SetIdentity((int)adoUtil.ReadInt32(tableReader, 9), new Guid(adoUtil.ReadString(tableReader, 11)));
					columnBuilder.Name = adoUtil.ReadString(tableReader, 10);
					columnBuilder.ValueType = (TypeCode)adoUtil.ReadInt32(tableReader, 12);
					columnBuilder.DefaultValue = adoUtil.ReadString(tableReader, 15);

					tempObjValue = adoUtil.ReadDouble(tableReader, 13);
					// A null minimum is saved as -1e+120 by AddColumns, so any stored value at or
					// below -1e+100 is read back as "no minimum" and MinimumValue stays unset.
					if (tempObjValue > -1e+100)
						columnBuilder.MinimumValue = tempObjValue;

					tempObjValue = adoUtil.ReadDouble(tableReader, 14);
					// A null maximum is saved as 1e+120, so any stored value at or above 1e+100
					// leaves MaximumValue unset.
					if (tempObjValue < 1e+100)
						columnBuilder.MaximumValue = tempObjValue;

					tableBuilder.ColumnDefinitions.Add(columnBuilder);
					columnBuilder.Clear();
					((SqlTableDefinitionBuilder)tableBuilder).ColumnDefinitionsID = adoUtil.ReadInt32(tableReader, 8);

					moreRecords = tableReader.Read();
				}

				// The last table of the period has no following table to trigger the add inside
				// the loop, so it is added here. If no row matched, tableBuilder is null and
				// nothing is added.
				if (tableBuilder != null)
					tablesBuilder.Add(tableBuilder);
			}

			// A false return means the reader is exhausted, and the caller stops calling this
			// method for later records.
			return moreRecords;
		}// End of ProcessTableRecords Method

		private bool ProcessParameterRecords(int objectID, DateTime timeBeg, IRepositoryItemBuilder builder, IDataReader parameterReader)
		{
			bool moreRecords = true;

			// Parameter rows are skipped the same way as table rows: anything with a query ID
			// below the current one is passed over until the reader reaches this ID.
			if (adoUtil.ReadInt32(parameterReader, 0) < objectID) {
				do {
					DiagnosticLog.Debug("************ Skipping a SqlParameterDefinition Record. **************");
					if (adoUtil.ReadInt32(parameterReader, 0) >= objectID)
						break;
					moreRecords = parameterReader.Read();
				} while (moreRecords);
			}

			if (moreRecords) {

				// A row for the same ID but another period is left for a later call, so the reader
				// is not advanced.
				if (adoUtil.ReadInt32(parameterReader, 0) == objectID && adoUtil.ReadDateTime(parameterReader, 1) != timeBeg)
					return moreRecords;

				ISqlParameterDefinitionCollectionBuilder parameterBuilder = ((ISqlQueryDefinitionBuilder)builder).ParameterDefinitions;
				ISqlParameterDefinitionBuilder paramDefBuilder = parameterBuilder.CreateSqlParameterDefinitionBuilder();
				// A single builder is reused for every parameter. It is cleared at the top of each
				// pass so values from the previous parameter never carry over.
				while (moreRecords && adoUtil.ReadInt32(parameterReader, 0) == objectID && adoUtil.ReadDateTime(parameterReader, 1) == timeBeg) {

					paramDefBuilder.Clear();
					paramDefBuilder.SetIdentity((int)adoUtil.ReadInt32(parameterReader, 3), new Guid(adoUtil.ReadString(parameterReader, 5)));
					paramDefBuilder.Name = adoUtil.ReadString(parameterReader, 4);
					paramDefBuilder.Description = adoUtil.ReadString(parameterReader, 6);
					paramDefBuilder.DataType = (TypeCode)adoUtil.ReadInt32(parameterReader, 7);
					paramDefBuilder.CanOverride = adoUtil.ReadByte(parameterReader, 8) != 0;
					paramDefBuilder.ReflectedProperty = adoUtil.ReadByte(parameterReader, 9) != 0;
					paramDefBuilder.ParameterValue = adoUtil.ReadString(parameterReader, 10);

					parameterBuilder.Add(paramDefBuilder);

					moreRecords = parameterReader.Read();
				}// End of Inner Parameter Loop
			}

			return moreRecords;
		}// End of ProcessParameterRecords Method

		/// <summary>
		/// This function returns the type of the SqlQueryDefinition.
		/// </summary>
		protected override Type CollectionObjectType
		{
			get { return typeof(ISqlQueryDefinition); }
		}

		/// <summary>
		/// This function is used to get the builder for the components.
		/// </summary>
		protected override IRepositoryItemBuilder GetBuilder(IRepository repositoryTarget)
		{
			return repositoryTarget.CreateBuilder(typeof(ISqlQueryDefinition));
		}

		#endregion // End of New CollectionLoader Interface

		#endregion // End of Protected/Private Methods
	}
}
