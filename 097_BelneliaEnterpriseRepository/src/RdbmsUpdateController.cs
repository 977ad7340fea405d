// *****************************************************************************
// RdbmsUpdateController.cs contains the implementation of the RdbmsUpdateController class.
//
// The class is used to read and write object/timeslice db data.
//
// *****************************************************************************
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;
using log4net;
using Belnelia.Enterprise;


namespace Belnelia.Enterprise.Repository
{
	/// <summary>
	/// RdbmsUpdateController handles implementation detail specified by the Database class for object typing and property storing.
	/// <para>
	/// The purpose of this class is to provide a layer of abstraction between the Database API and
	/// all the details to read, write object descriptions to the database.
	///	</para>
	/// </summary>
	public class RdbmsUpdateController
	{
		#region private data
		// database connection
		private IDbConnection dbConnection;
		// adoUtilites
		private AdoUtilities ado;
		/// <summary>
		/// This marker starts every parameter name and SQL placeholder built here, so a lookup by
		/// name must add the same marker.
		/// </summary>
		private readonly string preFix;
		// describes tables used to store collection objects
		private RdbmsTableDefinitions tableDefinitions;
		// information of modified values
		private ItemFieldValues fieldValues;
		// timeslice of the modifying object
		private DateTime modifyTime;

		// pre-bound commands used to update the database
		private IDbCommand newDefRecordInsertCmd;
		/// <summary>
		/// Each command is created lazily on first use and then reused with new parameter values on
		/// every later call.
		/// </summary>
		private IDbCommand newHistRecordInsertCmd;
		private IDbCommand modifyDefNameUpdateCmd;
		private IDbCommand modifyTimesliceUpdateCmd;
		private IDbCommand newTimesliceUpdateCmd1;
		private IDbCommand newTimesliceUpdateCmd2;
		private IDbCommand deleteCommand1;
		private IDbCommand deleteCommand2;
		private IDbCommand deleteCommand3;
		private IDbCommand changeLogUpdateCmd;
		private IDbCommand auditTableUpdateCmd;

		private static ILog diagnosticLog = LogManager.GetLogger(typeof(RdbmsUpdateController));
		private static ILog DiagnosticLog { get { return diagnosticLog; } }
		
		#endregion

		#region Public Interface
		/// <summary>
		/// Object constructor.
		/// </summary>
		/// <param name="ado">AdoUtilities object provides ADO utility methods.</param>
		/// <param name="dbConnection">Database connection.</param>
		/// <param name="tableDefinitions">RdbmsTableDefinitions for table definitions.</param>
		public RdbmsUpdateController(AdoUtilities ado, IDbConnection dbConnection, RdbmsTableDefinitions tableDefinitions)
		{
			// All arguments are checked before any member is set.
			if( ado == null )
			{
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor", new ArgumentNullException("ado"));
			}
			else if( dbConnection == null )
			{
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor", new ArgumentNullException("dbConnection"));
			}
			else if( tableDefinitions == null )
			{
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor", new ArgumentNullException("tableDefinitions"));
			}

			// set memeber variables
			this.ado = ado;
			// The prefix is read once from AdoUtilities. Every placeholder and parameter lookup in
			// this class depends on it.
			this.preFix = ado.ParameterNamePrefix;
			this.dbConnection = dbConnection;
			this.tableDefinitions = tableDefinitions;
		}
		/// <summary>
		/// Defines a string that is used to mark other database parameter names.
		/// This value corresponds to the character used to differentiate database parameter names 
		///	from database field names.
		/// </summary>
		public string PreFix
		{
			get
			{
				return preFix;
			}
		}
		/// <summary>
		/// ItemFieldValues holds the last field values performed by InsertObject and ModifyObject methods.
		/// </summary>
		public ItemFieldValues FieldValues
		{
			get
			{
				return this.fieldValues;
			}
			set
			{
				this.fieldValues = value;
			}
		}
		
		/// <summary>
		/// Provides access to AdoUtilties object
		/// </summary>
		public AdoUtilities AdoUtil
		{
			get{return ado;}
		}

		/// <summary>
		/// Display the command and parameter values to the log file while in diagnostic mode.
		/// </summary>
		/// <param name="comment">
		/// A string provides a comment display with the command.
		/// 'comment' content is not interpreted.
		/// </param>
		/// <param name="command">
		/// A bind command used to present the command string and parameter values.
		/// Restrictions:
		///		Requires a non-null command.
		///		Requires the command to have    defined parameters defined.
		/// </param>
		public void DebugTraceSqlCommand(string comment, IDbCommand command)
		{
			// Nothing is formatted when debug logging is off, so this call costs little in normal
			// runs.
			if( DiagnosticLog.IsDebugEnabled == true )
			{
				int index = 0;
				StringBuilder sb = new StringBuilder();

				sb.AppendFormat("**> {0}", comment);
				DiagnosticLog.Debug(sb.ToString());

				DiagnosticLog.Debug(command.CommandText);
				for(index=0; index<command.Parameters.Count; index++)
				{
					IDataParameter param = (IDataParameter)command.Parameters[index];

					sb.Length = 0;
					string value;
					// Only a null reference prints as NULL. A DBNull value prints through its
					// ToString text.
					if(param.Value==null)
					{
						value = "NULL";
					}
					else
					{
						value = param.Value.ToString();
					}
					sb.AppendFormat("  {0}: {1}. {2} = '{3}'", index, param.ParameterName, param.DbType.ToString(), value);
					DiagnosticLog.Debug(sb.ToString());
				}
			}
		}
		/// <summary>
		/// A method that adds the final processed command to a log file.
		/// </summary>
		/// <param name="query">
		/// Handler to an executing query command.
		/// </param>
		/// <param name="cmd">
		/// IDbCommand &lt;cmd&gt; to add to the log file.
		/// </param>
		public void StoreSqlCommand(string query, IDbCommand cmd)
		{
			// if this is an oledb then need to convert query and put parameters in order in the command.
			if(this.dbConnection is System.Data.OleDb.OleDbConnection)
			{
				// For an OleDb connection, the query is converted by ConvertSqlParameterMode using
				// the parameters in the order they were added to the command, so that order must
				// match their order in the SQL text.
				IDataParameter[] cmdParameters = new IDataParameter[cmd.Parameters.Count];
				cmd.Parameters.CopyTo(cmdParameters, 0);
				cmd.CommandText = ado.ConvertSqlParameterMode(query, cmdParameters, 0);
			}
			else
			{
				// set query 
				cmd.CommandText = query;

				// setup the properties for the command's parameters
				ado.BindByName(cmd);
			}

			// put final command string to the log file
			DiagnosticLog.Debug(cmd.CommandText);
		}

		/// <summary>
		/// A method to insert an object into the database.
		/// <para>
		/// If called with newItem set to null then this function will attempt to issue
		///	a previously created insert command to the database.  If StoreString has
		///	not yet been called, no object/timeslice will be written to the database.
		///	If called with an actual newItem and if the insert command has not yet
		///	been bind and set prepared, this method will acomplish this before issueing
		///	the insert to the database.
		/// </para>
		/// <para>
		/// If the object being inserted will begin the history of the object, both
		///	the definition and the history records will be written to the database.
		///	If the begining time is not the minimum time, only the timeslice record
		///	is written to the database.
		/// </para>
		/// </summary>
		/// <param name="newItem">
		/// The optional item to insert into the database.
		/// </param>
		public void InsertObject(IAddItem newItem)
		{
			InsertObject(newItem, false);
		}
		/// <summary>
		/// A method to insert an object into the database.
		/// <para>
		/// If called with newItem set to null then this function will attempt to issue
		///	a previously created insert command to the database.  If StoreString has
		///	not yet been called, no object/timeslice will be written to the database.
		///	If called with an actual newItem and if the insert command has not yet
		///	been bind and set prepared, this method will acomplish this before issueing
		///	the insert to the database.
		/// </para>
		/// <para>
		/// If the object being inserted will begin the history of the object, both
		///	the definition and the history records will be written to the database.
		///	If the begining time is not the minimum time, only the timeslice record
		///	is written to the database.
		/// </para>
		/// </summary>
		/// <param name="newItem">
		/// The optional item to insert into the database.
		/// </param>
		/// <param name="replacingObject">
		/// True when an existing object is replaced; the definition record is then not written.
		/// </param>
		private void InsertObject(IAddItem newItem, bool replacingObject) 
		{
			// 1. Create insert command to definition table
			if(this.newDefRecordInsertCmd == null)
			{
				SetupInsertCmds();
			}

			// The definition command is set up only once. After that, every call reuses the same
			// bound command and only its parameter values change.
			if(this.newDefRecordInsertCmd!=null)
			{
				// 2. Issue insert to definition table
				int index=0;
				int rows=0;
				int tableIndex = this.tableDefinitions.IdentityTable.Index;
				// When an existing object is replaced, its definition row is already present, so
				// only the history record is written.
				if(replacingObject == false)
				{
					foreach(ObjectFieldDefinition field in this.tableDefinitions.Fields)
					{
						if(field.TableDefinition.Index == tableIndex)
						{
							if (field.FieldType == typeof(DateTime))
							{
								((System.Data.IDbDataParameter) this.newDefRecordInsertCmd.Parameters[this.preFix+field.Name]).Value = this.ado.SqlDateTime((DateTime) this.fieldValues.Values[index]);
							}
							else if(field.FieldType == typeof(String))
							{
								((System.Data.IDbDataParameter) this.newDefRecordInsertCmd.Parameters[this.preFix+field.Name]).Value = this.ado.FormatDbString(this.dbConnection,(String) this.fieldValues.Values[index]);
							}
							else
							{
								((System.Data.IDbDataParameter) this.newDefRecordInsertCmd.Parameters[this.preFix+field.Name]).Value = this.fieldValues.Values[index];
							}
						}
						// The index advances for every field, not only those of the identity
						// table, because FieldValues.Values runs parallel to the whole Fields
						// list. For example, with Fields [ID, Name, fkID, TimeBeg] where only ID
						// and Name belong to the identity table, fkID's value is read from
						// position 2 when the history record is filled below.
						index++;
					}
					// trace command
					DebugTraceSqlCommand("Inserting Defintion Record", this.newDefRecordInsertCmd);
					rows = this.newDefRecordInsertCmd.ExecuteNonQuery();
					if(rows==0)
					{
						throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "InsertObject", new DatabaseInsertException(this.tableDefinitions.IdentityTable.Name));
					}
				}

				// 3. Issue insert to history if necessary
				if(this.newHistRecordInsertCmd!=null)
				{
					index=0;
					tableIndex = this.tableDefinitions.TimespanTable.Index;
					foreach(ObjectFieldDefinition field in this.tableDefinitions.Fields)
					{
						if(field.TableDefinition.Index == tableIndex)
						{
							if (field.FieldType == typeof(DateTime))
							{
								((System.Data.IDbDataParameter) this.newHistRecordInsertCmd.Parameters[this.preFix+field.Name]).Value = this.ado.SqlDateTime((DateTime) this.fieldValues.Values[index]);
							}
							else if(field.FieldType == typeof(String))
							{
								((System.Data.IDbDataParameter) this.newHistRecordInsertCmd.Parameters[this.preFix+field.Name]).Value = this.ado.FormatDbString(this.dbConnection,(String) this.fieldValues.Values[index]);
							}
							else
							{
								((System.Data.IDbDataParameter) this.newHistRecordInsertCmd.Parameters[this.preFix+field.Name]).Value = this.fieldValues.Values[index];
							}
						}
						// As in the definition loop, the counter steps over fields of other tables
						// so that each field reads the value at its own position in the full
						// Fields list.
						index++;
					}
					// trace command
					DebugTraceSqlCommand("Inserting History Record", this.newHistRecordInsertCmd);
					rows = this.newHistRecordInsertCmd.ExecuteNonQuery();
					if(rows==0)
					{
						throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "InsertObject", new DatabaseInsertException(this.tableDefinitions.TimespanTable.Name));
					}
				}
			}

			// This runs even when no insert was issued. With a null item it returns at once.
			UpdateDocMissingIdentifiers(newItem);
		}
		/// <summary>
		/// A method to modify the name of an object within the database.
		/// </summary>
		/// <param name="originalItem">
		/// The item to modify.
		/// </param>
		/// <param name="modifiedItem">
		/// The modified item.
		/// </param>
		public void ChangeItemName(IAuditedTimespanElement originalItem, IAuditedTimespanElement modifiedItem)
		{
			StringBuilder sb = null;
			int rows;
			int tableIndex = this.tableDefinitions.IdentityTable.Index;
			ObjectFieldDefinition field = null;
			if(this.modifyDefNameUpdateCmd == null)
			{
				// create command
				this.modifyDefNameUpdateCmd = this.dbConnection.CreateCommand();
				sb = new StringBuilder();
				// The ID is bound under the "p_" name so that it differs from the parameter of the
				// column being set.
				sb.AppendFormat("update {0} set name = {1}Name where id = {1}p_ID", this.tableDefinitions.IdentityTable.Name,this.preFix);

				field = tableDefinitions.FindFieldDefinition(tableIndex, "Name");
				((IDbCommand)modifyDefNameUpdateCmd).Parameters.Add(this.CreateParameter(this.modifyDefNameUpdateCmd, field, ""));
				field = tableDefinitions.FindFieldDefinition(tableIndex, "ID");
				((IDbCommand)modifyDefNameUpdateCmd).Parameters.Add(this.CreateParameter(this.modifyDefNameUpdateCmd, field, "p_"));
				StoreSqlCommand(sb.ToString(), this.modifyDefNameUpdateCmd);
			}

			// set values
			field = tableDefinitions.FindFieldDefinition(tableIndex, "Name");
			((System.Data.IDbDataParameter) this.modifyDefNameUpdateCmd.Parameters[this.preFix+field.Name]).Value = modifiedItem.Name;
			field = tableDefinitions.FindFieldDefinition(tableIndex, "ID");
			((System.Data.IDbDataParameter) this.modifyDefNameUpdateCmd.Parameters[this.preFix+"p_"+field.Name]).Value = modifiedItem.ID;
			DebugTraceSqlCommand("Modify Object Name", this.modifyDefNameUpdateCmd);
			rows = this.modifyDefNameUpdateCmd.ExecuteNonQuery();

			if(rows==0)
			{
				sb = new StringBuilder();
				sb.AppendFormat("Sql Update statement failed for object '{0}'", originalItem.Name);
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "ChangeItemName", new DatabaseUpdateException(sb.ToString()));
			}
		}
		/// <summary>
		/// A method to modify an object within the database.
		/// <para>
		/// If called with newItem set to null then this function will attempt to issue
		///	a previously created insert command to the database.  If StoreString has
		///	not yet been called, no object/timeslice will be written to the database.
		///	If called with an actual newItem and if the insert command has not yet
		///	been bind and set prepared, this method will acomplish this before issueing
		///	the insert to the database.
		///	</para>
		///	<para>
		///	If the object being modified will create a new timeslice
		///	for an existing object then both the  existing timeslice will be
		///	updated and new timeslice will be written to the database.
		/// </para>
		/// <para>
		/// If the object being modified will fully replace an
		///	existing timeslice, then only the existing timeslice is finally modified.
		///	</para>
		/// </summary>
		/// <param name="modifyItem">
		/// The modify item to insert into the database.
		/// </param>
		public void ModifyObject(IModifyItemAt modifyItem)
		{
			DateTime time = modifyItem.Time;
			int valueIndex=0;
			int rows;
			int tableIndex = this.tableDefinitions.IdentityTable.Index;
			// The original slice is the one in force at the modify time. The modified slice is
			// looked up at that slice's begin time so that both describe the same starting point.
			IAuditedTimespanElement originalItem =(IAuditedTimespanElement) ((ITimespanElement)((IReplaceItem)modifyItem).PreviousItem).At(time);
			IAuditedTimespanElement modifiedItem = (IAuditedTimespanElement) ((ITimespanElement)((IReplaceItem)modifyItem).NewItem).At(originalItem.TimeBegin);

			// first change item name return in modify versionID
			if(originalItem.Name.CompareTo(modifiedItem.Name)!=0)
			{
				// change name
				this.ChangeItemName(originalItem,modifiedItem);
			}

			// compute version id
			int versionID = tableDefinitions.GetModifyVersionID(originalItem, modifiedItem);


			// When the end times match, the existing slice row is rewritten in place. Otherwise
			// the old slice is cut short at the new end time and a new slice row is inserted.
			if(originalItem.TimeEnd == modifiedItem.TimeEnd)
			{
				// 2. Create modify command
				if(this.modifyTimesliceUpdateCmd == null)
				{
					SetupModifyTimesliceCmd();
				}

				// 3. Set parameters for modifyTimesliceCommand
				tableIndex = this.tableDefinitions.TimespanTable.Index;
				foreach(ObjectFieldDefinition field in this.tableDefinitions.Fields)
				{
					// Key fields are not in the SET list of the update and have no plain
					// parameter, so they are skipped here. They are bound below as where
					// parameters with the "p_" marker.
					if(PrimaryKeyField(field) == false && field.TableDefinition.Index == tableIndex)
					{
						if (field.FieldType == typeof(DateTime))
						{
							DateTime value = (DateTime) this.fieldValues.Values[valueIndex];
							((System.Data.IDbDataParameter) this.modifyTimesliceUpdateCmd.Parameters[this.preFix+field.Name]).Value = this.ado.SqlDateTime(value);
						}
						else if(field.FieldType == typeof(System.String))
						{
							((System.Data.IDbDataParameter) this.modifyTimesliceUpdateCmd.Parameters[this.preFix+field.Name]).Value = this.ado.FormatDbString(this.dbConnection,(String) this.fieldValues.Values[valueIndex]);
						}
						else
						{
							((System.Data.IDbDataParameter) this.modifyTimesliceUpdateCmd.Parameters[this.preFix+field.Name]).Value = this.fieldValues.Values[valueIndex];
						}
					}
					// The counter also advances for key fields and for fields of other tables that
					// are left out of the SET list, so that each bound field keeps its position in
					// FieldValues.Values.
					valueIndex++;
				}
				// [ where value]
				((System.Data.IDbDataParameter) this.modifyTimesliceUpdateCmd.Parameters[this.preFix+"p_fkID"]).Value = originalItem.ID;
				((System.Data.IDbDataParameter) this.modifyTimesliceUpdateCmd.Parameters[this.preFix+"p_TimeBeg"]).Value = this.ado.SqlDateTime(originalItem.TimeBegin);
				((System.Data.IDbDataParameter) this.modifyTimesliceUpdateCmd.Parameters[this.preFix+"p_LastChangedDateTime"]).Value = this.ado.SqlDateTime(originalItem.TimeLastChanged);
				((System.Data.IDbDataParameter) this.modifyTimesliceUpdateCmd.Parameters[this.preFix+"p_LastChangedUserID"]).Value = originalItem.UserIDLastChanged;
				((System.Data.IDbDataParameter) this.modifyTimesliceUpdateCmd.Parameters[this.preFix+"p_fkVersionID"]).Value = versionID;

				// 4. Issue modify to the timeslice table
				DebugTraceSqlCommand("Modifing Whole Timeslice Record", this.modifyTimesliceUpdateCmd);
				rows = this.modifyTimesliceUpdateCmd.ExecuteNonQuery();
				if(rows==0)
				{
					throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "ModifyObject", new DatabaseUpdateException(this.tableDefinitions.IdentityTable.Name));
				}
			}
			else
			{
				// Insertion of a new timeslice record into the history table
				// 1. Create newTimesliceCommand1
				if(this.newTimesliceUpdateCmd1 == null)
				{
					SetupAddTimesliceCmd();
				}

				// 2. Set parameters for newTimesliceUpdateCmd1
				((System.Data.IDbDataParameter) this.newTimesliceUpdateCmd1.Parameters[this.preFix+"TimeEnd"]).Value = this.ado.SqlDateTime(modifiedItem.TimeEnd);
				// [where value]
				((System.Data.IDbDataParameter) this.newTimesliceUpdateCmd1.Parameters[this.preFix+"p_fkID"]).Value =  originalItem.ID;
				((System.Data.IDbDataParameter) this.newTimesliceUpdateCmd1.Parameters[this.preFix+"p_TimeBeg"]).Value =  this.ado.SqlDateTime(originalItem.TimeBegin);
				((System.Data.IDbDataParameter) this.newTimesliceUpdateCmd1.Parameters[this.preFix+"p_LastChangedDateTime"]).Value = this.ado.SqlDateTime(originalItem.TimeLastChanged);
				((System.Data.IDbDataParameter) this.newTimesliceUpdateCmd1.Parameters[this.preFix+"p_LastChangedUserID"]).Value = originalItem.UserIDLastChanged;
				((System.Data.IDbDataParameter) this.newTimesliceUpdateCmd1.Parameters[this.preFix+"p_fkVersionID"]).Value = versionID;

				// 3. Issue newTimesliceUpdateCmd1 to the history table
				DebugTraceSqlCommand("Modifing Timeslice End Time", this.newTimesliceUpdateCmd1);
				rows = this.newTimesliceUpdateCmd1.ExecuteNonQuery();
				if(rows==0)
				{
					throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "ModifyObject", new DatabaseUpdateException(this.tableDefinitions.TimespanTable.Name));
				}

				// 5. Set parameters for newTimesliceUpdateCmd2
				tableIndex = this.tableDefinitions.TimespanTable.Index;
				foreach(ObjectFieldDefinition field in this.tableDefinitions.Fields)
				{
					if(field.TableDefinition.Index == tableIndex)
					{
						if (field.FieldType == typeof(DateTime))
						{
							((System.Data.IDbDataParameter) this.newTimesliceUpdateCmd2.Parameters[this.preFix+field.Name]).Value = this.ado.SqlDateTime((DateTime) this.fieldValues.Values[valueIndex]);
						}
						else if(field.FieldType == typeof(System.String))
						{
							((System.Data.IDbDataParameter) this.newTimesliceUpdateCmd2.Parameters[this.preFix+field.Name]).Value = this.ado.FormatDbString(this.dbConnection, (String) this.fieldValues.Values[valueIndex]);
						}
						else
						{
							((System.Data.IDbDataParameter) this.newTimesliceUpdateCmd2.Parameters[this.preFix+field.Name]).Value = this.fieldValues.Values[valueIndex];
						}
					}
					// The counter steps over fields of other tables so that each inserted column
					// takes its value from its own position in the full Fields list.
					valueIndex++;
				}

				// 6. Issue newTimesliceUpdateCmd2 to history table
				DebugTraceSqlCommand("Adding New Timeslice Record", this.newTimesliceUpdateCmd2);
				// The new slice row takes every timespan-table column from FieldValues, so
				// FieldValues must already hold the data for the new slice.
				rows = this.newTimesliceUpdateCmd2.ExecuteNonQuery();
				if(rows==0)
				{
					throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "ModifyObject", new DatabaseUpdateException(this.tableDefinitions.TimespanTable.Name));
				}
			}

		}
		/// <summary>
		/// A method to replace an object within the database.
		/// <para>
		/// If called with newItem set to null then this function will attempt to issue
		///	a previously created insert command to the database.  If StoreString has
		///	not yet been called, no object/timeslice will be written to the database.
		///	If called with an actual newItem and if the insert command has not yet
		///	been bind and set prepared, this method will acomplish this before issueing
		///	the insert to the database.
		///	</para>
		///	<para>
		///	If the object being modified will fully replace an
		///	existing timeslice (there is a full overlap. 
		/// </para>
		/// <para>
		///	If the object being modified will fully replace an
		///	existing timeslice, then only the existing timeslice is finally modified.
		///	</para>
		/// </summary>
		/// <param name="replaceItem">
		/// The modify item to insert into the database.
		/// </param>
		public void ReplaceObject(IReplaceItem replaceItem)
		{
			// Only the history insert runs here. It reuses the values last placed in FieldValues,
			// so those values must describe the replacement before this call. A null item means
			// the doc-missing-identifier cleanup is skipped.
			this.InsertObject(null, true);

		}
		/// <summary>
		/// A method to delete an object within the database by ending its timeslice
		/// and removing the later timeslices.
		/// </summary>
		/// <param name="deleteItem">
		/// The delete item describing the object and the delete time.
		/// </param>
		public void DeleteObject(IDeleteItemAt deleteItem)
		{
			// Both delete commands are built together on the first call.
			if(this.deleteCommand1 == null)
			{
				SetupDeleteCmds();
			}
			// get some simple vars
			int rows;
			DateTime deleteTime = deleteItem.Time;
			IAuditedTimespanElement originalItem =(IAuditedTimespanElement) ((ITimespanElement)((IReplaceItem)deleteItem).PreviousItem).At(deleteTime);
			IAuditedTimespanElement modifiedItem = (IAuditedTimespanElement) ((ITimespanElement)((IReplaceItem)deleteItem).NewItem).At(originalItem.TimeBegin);
			// A slice found at the original begin time means the object lives on until the delete
			// time, so that slice is ended at the delete time.
			if(modifiedItem != null) 
			{
				// set delete parameters
				((System.Data.IDbDataParameter) this.deleteCommand1.Parameters[this.preFix+"TimeEnd"]).Value = this.ado.SqlDateTime(deleteTime);
				((System.Data.IDbDataParameter) this.deleteCommand1.Parameters[this.preFix+"LastChangedDateTime"]).Value = this.ado.SqlDateTime(modifiedItem.TimeLastChanged);
				((System.Data.IDbDataParameter) this.deleteCommand1.Parameters[this.preFix+"LastChangedUserId"]).Value = modifiedItem.UserIDLastChanged;
				((System.Data.IDbDataParameter) this.deleteCommand1.Parameters[this.preFix+"p_fkID"]).Value = originalItem.ID;
				((System.Data.IDbDataParameter) this.deleteCommand1.Parameters[this.preFix+"p_fkVersionID"]).Value = modifiedItem.VersionID;
				((System.Data.IDbDataParameter) this.deleteCommand1.Parameters[this.preFix+"p_TimeBeg"]).Value = this.ado.SqlDateTime(originalItem.TimeBegin);
				((System.Data.IDbDataParameter) this.deleteCommand1.Parameters[this.preFix+"p_LastChangedDateTime"]).Value = this.ado.SqlDateTime(originalItem.TimeLastChanged);
				((System.Data.IDbDataParameter) this.deleteCommand1.Parameters[this.preFix+"p_LastChangedUserID"]).Value = originalItem.UserIDLastChanged;

				// issue delete command 1
				DebugTraceSqlCommand("Delete1", deleteCommand1);
				rows = this.deleteCommand1.ExecuteNonQuery();
				if(rows==0)
				{
					throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "DeleteObject", new DatabaseDeleteException(this.tableDefinitions.TimespanTable.Name));
				}

			}
			else
			{
				// No new slice exists at the original begin. The slice is then ended at its own
				// begin time, leaving a zero-length slice, and the audit values come from the new
				// item itself.
				modifiedItem = (IAuditedTimespanElement) ((IReplaceItem)deleteItem).NewItem;
				// set delete parameters
				((System.Data.IDbDataParameter) this.deleteCommand1.Parameters[this.preFix+"TimeEnd"]).Value = this.ado.SqlDateTime(originalItem.TimeBegin);
				((System.Data.IDbDataParameter) this.deleteCommand1.Parameters[this.preFix+"LastChangedDateTime"]).Value = this.ado.SqlDateTime(modifiedItem.TimeLastChanged);
				((System.Data.IDbDataParameter) this.deleteCommand1.Parameters[this.preFix+"LastChangedUserId"]).Value = modifiedItem.UserIDLastChanged;
				((System.Data.IDbDataParameter) this.deleteCommand1.Parameters[this.preFix+"p_fkID"]).Value = originalItem.ID;
				((System.Data.IDbDataParameter) this.deleteCommand1.Parameters[this.preFix+"p_fkVersionID"]).Value = modifiedItem.VersionID;
				((System.Data.IDbDataParameter) this.deleteCommand1.Parameters[this.preFix+"p_TimeBeg"]).Value = this.ado.SqlDateTime(originalItem.TimeBegin);
				((System.Data.IDbDataParameter) this.deleteCommand1.Parameters[this.preFix+"p_LastChangedDateTime"]).Value = this.ado.SqlDateTime(originalItem.TimeLastChanged);
				((System.Data.IDbDataParameter) this.deleteCommand1.Parameters[this.preFix+"p_LastChangedUserID"]).Value = originalItem.UserIDLastChanged;

				// issue delete command 1
				DebugTraceSqlCommand("Delete2", deleteCommand1);
				rows = this.deleteCommand1.ExecuteNonQuery();
				if(rows==0)
				{
					throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "DeleteObject", new DatabaseDeleteException(this.tableDefinitions.TimespanTable.Name));
				}

			}

			// set delete 2 parameters
			((System.Data.IDbDataParameter) this.deleteCommand2.Parameters[this.preFix+"p_fkID"]).Value = originalItem.ID;
			((System.Data.IDbDataParameter) this.deleteCommand2.Parameters[this.preFix+"p_fkVersionID"]).Value = modifiedItem.VersionID;
			((System.Data.IDbDataParameter) this.deleteCommand2.Parameters[this.preFix+"p_TimeBeg"]).Value = this.ado.SqlDateTime(deleteTime);

			// issue delete command 2
			DebugTraceSqlCommand("Delete3", deleteCommand2);
			// This removes every slice of the same object and version that begins after the delete
			// time. A result of zero rows is normal when no later slices exist, so it is not
			// checked.
			rows = this.deleteCommand2.ExecuteNonQuery();

		}
		/// <summary>
		/// A method to generate a new series of insert  commands adding entries to the ChangeLog table.
		/// </summary>
		/// <param name="idGenerator">
		/// the id generator to generates a unique key for the change log table.
		/// </param>
		/// <param name="idenList">
		/// the list of identifiers each item contain the component, collection and instance IDs.
		/// </param>
		/// <param name="auditElems">
		/// the list of audit elements each item contain the time last changed, User ID last changed and the version ID
		/// </param>
		internal void UpdateChangeLog(IUniqueIDGenerator idGenerator, List<int[]> idenList, List<object[]> auditElems)
		{
			if(this.changeLogUpdateCmd == null)
			{
				this.changeLogUpdateCmd = dbConnection.CreateCommand();
				// Build command
				IDataParameter parameter = null;
				StringBuilder sb = new StringBuilder();
				sb.AppendFormat("insert into ATBPCChangeLog (ID, ComponentID, CollectionID, InstanceID, TimeLastChanged, UserIDLastChanged, fkVersionID, DocumentKey, Operation, State, OperationUpdatedAt, OperationUpdatedBy, EndStateTime, ApplicationName, MachineName, UserSuppliedAppName, UserSuppliedMachineName, UserSuppliedUserName, UserSuppliedComment, SignatureTokenXml) Values({0}ID, {0}ComponentID, {0}CollectionID, {0}InstanceID, {0}TimeLastChanged, {0}UserIDLastChanged, {0}fkVersionID, {0}DocumentKey, {0}Operation, {0}State, {0}OperationUpdatedAt, {0}OperationUpdatedBy, {0}EndStateTime, {0}ApplicationName, {0}MachineName, {0}UserSuppliedAppName, {0}UserSuppliedMachineName, {0}UserSuppliedUserName, {0}UserSuppliedComment, {0}SignatureTokenXml)", preFix); 

				parameter = changeLogUpdateCmd.CreateParameter();
				parameter.ParameterName = preFix+"ID";
				changeLogUpdateCmd.Parameters.Add(parameter);
				parameter = changeLogUpdateCmd.CreateParameter();
				parameter.ParameterName = preFix+"ComponentID";
				changeLogUpdateCmd.Parameters.Add(parameter);
				parameter = changeLogUpdateCmd.CreateParameter();
				parameter.ParameterName = preFix+"CollectionID";
				changeLogUpdateCmd.Parameters.Add(parameter);
				parameter = changeLogUpdateCmd.CreateParameter();
				parameter.ParameterName = preFix+"InstanceID";
				changeLogUpdateCmd.Parameters.Add(parameter);
				parameter = changeLogUpdateCmd.CreateParameter();
				parameter.ParameterName = preFix+"TimeLastChanged";
				changeLogUpdateCmd.Parameters.Add(parameter);
				parameter = changeLogUpdateCmd.CreateParameter();
				parameter.ParameterName = preFix+"UserIDLastChanged";
				changeLogUpdateCmd.Parameters.Add(parameter);
				parameter = changeLogUpdateCmd.CreateParameter();
				parameter.ParameterName = preFix+"fkVersionID";
				changeLogUpdateCmd.Parameters.Add(parameter);
				parameter = changeLogUpdateCmd.CreateParameter();
				parameter.DbType = DbType.String;
				parameter.ParameterName = preFix+"DocumentKey";
				changeLogUpdateCmd.Parameters.Add(parameter);
				parameter = changeLogUpdateCmd.CreateParameter();
				parameter.ParameterName = preFix+"Operation";
				changeLogUpdateCmd.Parameters.Add(parameter);		
				parameter = changeLogUpdateCmd.CreateParameter();
				parameter.ParameterName = preFix+"State";
				changeLogUpdateCmd.Parameters.Add(parameter);
				parameter = changeLogUpdateCmd.CreateParameter();
				parameter.ParameterName = preFix+"OperationUpdatedAt";
				changeLogUpdateCmd.Parameters.Add(parameter);
				parameter = changeLogUpdateCmd.CreateParameter();
				parameter.ParameterName = preFix+"OperationUpdatedBy";
				changeLogUpdateCmd.Parameters.Add(parameter);
				parameter = changeLogUpdateCmd.CreateParameter();
				parameter.ParameterName = preFix+"EndStateTime";
				changeLogUpdateCmd.Parameters.Add(parameter);
				parameter = changeLogUpdateCmd.CreateParameter();
				parameter.DbType = DbType.String;
				parameter.ParameterName = preFix+"ApplicationName";
				changeLogUpdateCmd.Parameters.Add(parameter);	
				parameter = changeLogUpdateCmd.CreateParameter();
				parameter.DbType = DbType.String;
				parameter.ParameterName = preFix+"MachineName";
				changeLogUpdateCmd.Parameters.Add(parameter);	
				parameter = changeLogUpdateCmd.CreateParameter();
				parameter.DbType = DbType.String;
				parameter.ParameterName = preFix+"UserSuppliedAppName";
				changeLogUpdateCmd.Parameters.Add(parameter);	
				parameter = changeLogUpdateCmd.CreateParameter();
				parameter.DbType = DbType.String;
				parameter.ParameterName = preFix+"UserSuppliedMachineName";
				changeLogUpdateCmd.Parameters.Add(parameter);	
				parameter = changeLogUpdateCmd.CreateParameter();
				parameter.DbType = DbType.String;
				parameter.ParameterName = preFix+"UserSuppliedUserName";
				changeLogUpdateCmd.Parameters.Add(parameter);	
				parameter = changeLogUpdateCmd.CreateParameter();
				parameter.DbType = DbType.String;
				parameter.ParameterName = preFix+"UserSuppliedComment";
				changeLogUpdateCmd.Parameters.Add(parameter);	
				parameter = changeLogUpdateCmd.CreateParameter();
				parameter.DbType = DbType.String;
				parameter.ParameterName = preFix+"SignatureTokenXml";
				changeLogUpdateCmd.Parameters.Add(parameter);						

				StoreSqlCommand(sb.ToString(), changeLogUpdateCmd);
			}

			// idenList and auditElems are read in parallel by position. Each identifier holds the
			// component, collection and instance IDs. Each audit entry must hold a DateTime, an
			// int user ID and an int version ID in that order, or the casts throw.
			for(int i = 0; i < idenList.Count; i++)
			{
				((System.Data.IDbDataParameter) this.changeLogUpdateCmd.Parameters[this.preFix+"ID"]).Value =  idGenerator.CreateID();
				((System.Data.IDbDataParameter) this.changeLogUpdateCmd.Parameters[this.preFix+"ComponentID"]).Value =  idenList[i][0];
				((System.Data.IDbDataParameter) this.changeLogUpdateCmd.Parameters[this.preFix+"CollectionID"]).Value =  idenList[i][1];
				((System.Data.IDbDataParameter) this.changeLogUpdateCmd.Parameters[this.preFix+"InstanceID"]).Value =  idenList[i][2];
				((System.Data.IDbDataParameter) this.changeLogUpdateCmd.Parameters[this.preFix+"TimeLastChanged"]).Value = this.ado.SqlDateTime((DateTime)auditElems[i][0]);
				((System.Data.IDbDataParameter) this.changeLogUpdateCmd.Parameters[this.preFix+"UserIDLastChanged"]).Value = (int)auditElems[i][1];
				((System.Data.IDbDataParameter) this.changeLogUpdateCmd.Parameters[this.preFix+"fkVersionID"]).Value =  (int)auditElems[i][2];
				((System.Data.IDbDataParameter) this.changeLogUpdateCmd.Parameters[this.preFix+"DocumentKey"]).Value = this.ado.FormatDbString(this.dbConnection, "");
				((System.Data.IDbDataParameter) this.changeLogUpdateCmd.Parameters[this.preFix+"Operation"]).Value =  ItemChangeLogOperation.Modify;
				((System.Data.IDbDataParameter) this.changeLogUpdateCmd.Parameters[this.preFix+"State"]).Value =  ItemChangeLogState.Pending;
				((System.Data.IDbDataParameter) this.changeLogUpdateCmd.Parameters[this.preFix+"OperationUpdatedAt"]).Value =  this.ado.SqlDateTime(DateTime.MinValue);
				((System.Data.IDbDataParameter) this.changeLogUpdateCmd.Parameters[this.preFix+"OperationUpdatedBy"]).Value =  0;
				((System.Data.IDbDataParameter) this.changeLogUpdateCmd.Parameters[this.preFix+"EndStateTime"]).Value = this.ado.SqlDateTime(DateTime.MinValue);
				((System.Data.IDbDataParameter) this.changeLogUpdateCmd.Parameters[this.preFix+"ApplicationName"]).Value = System.Reflection.Assembly.GetEntryAssembly().GetName().Name + ".exe";
				((System.Data.IDbDataParameter) this.changeLogUpdateCmd.Parameters[this.preFix+"MachineName"]).Value = System.Environment.MachineName;	
				((System.Data.IDbDataParameter) this.changeLogUpdateCmd.Parameters[this.preFix+"UserSuppliedAppName"]).Value = string.Empty;
				((System.Data.IDbDataParameter) this.changeLogUpdateCmd.Parameters[this.preFix+"UserSuppliedMachineName"]).Value = string.Empty;	
				((System.Data.IDbDataParameter) this.changeLogUpdateCmd.Parameters[this.preFix+"UserSuppliedUserName"]).Value = string.Empty;	
				((System.Data.IDbDataParameter) this.changeLogUpdateCmd.Parameters[this.preFix+"UserSuppliedComment"]).Value = string.Empty;
				((System.Data.IDbDataParameter) this.changeLogUpdateCmd.Parameters[this.preFix+"SignatureTokenXml"]).Value = string.Empty;			
												
				int rows = this.changeLogUpdateCmd.ExecuteNonQuery();
				
				if(rows==0)
				{
					// Any insert that affects no row stops the loop with an exception, so the
					// entries already written for earlier indexes stay in place.
					throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error, "RdbmsUpdateController", "UpdateChangeLog", new DatabaseInsertException("ATBPCChangeLog Record Insert SQL statement failed."));
				}
			}
		}
		
		/// <summary>
		/// A method to generate a new changeLog Entry for a change log entry.
		/// </summary>
		/// <param name="idGenerator">
		/// The Unique ID generator instance.
		/// </param>
		/// <param name="collectionObjectType">
		/// The item type of collection should be compared against.
		/// </param>
		/// <param name="pendingChanges">
		/// The list of pending changes.
		/// </param>
		/// <param name="changeLogEnableMode">
		/// The change log enable mode.
		/// </param>
		/// <param name="defaultChangeLogState">
		/// The Change log state the default state to be applied.
		/// </param>
		/// <param name="auditTrailEnabled">
		/// Specifies if auditing is enabled or not.
		/// </param>
		internal void UpdateChangeLog(IUniqueIDGenerator idGenerator, Type collectionObjectType, IRepositoryChange[] pendingChanges, ItemChangeLogEnable changeLogEnableMode, ItemChangeLogState defaultChangeLogState, bool auditTrailEnabled)
		{
			// Both UpdateChangeLog overloads build the same insert into one shared command field,
			// so whichever overload runs first creates the command and the other one reuses it.
			if(this.changeLogUpdateCmd == null)
			{
				// create the command
				this.changeLogUpdateCmd = dbConnection.CreateCommand();
				// Build command
				IDataParameter parameter = null;
				StringBuilder sb = new StringBuilder();
				sb.AppendFormat("insert into ATBPCChangeLog (ID, ComponentID, CollectionID, InstanceID, TimeLastChanged, UserIDLastChanged, fkVersionID, DocumentKey, Operation, State, OperationUpdatedAt, OperationUpdatedBy, EndStateTime, ApplicationName, MachineName, UserSuppliedAppName, UserSuppliedMachineName, UserSuppliedUserName, UserSuppliedComment, SignatureTokenXml) Values({0}ID, {0}ComponentID, {0}CollectionID, {0}InstanceID, {0}TimeLastChanged, {0}UserIDLastChanged, {0}fkVersionID, {0}DocumentKey, {0}Operation, {0}State, {0}OperationUpdatedAt, {0}OperationUpdatedBy, {0}EndStateTime, {0}ApplicationName, {0}MachineName, {0}UserSuppliedAppName, {0}UserSuppliedMachineName, {0}UserSuppliedUserName, {0}UserSuppliedComment, {0}SignatureTokenXml)", preFix); 

				parameter = changeLogUpdateCmd.CreateParameter();
				parameter.ParameterName = preFix+"ID";
				changeLogUpdateCmd.Parameters.Add(parameter);
				parameter = changeLogUpdateCmd.CreateParameter();
				parameter.ParameterName = preFix+"ComponentID";
				changeLogUpdateCmd.Parameters.Add(parameter);
				parameter = changeLogUpdateCmd.CreateParameter();
				parameter.ParameterName = preFix+"CollectionID";
				changeLogUpdateCmd.Parameters.Add(parameter);
				parameter = changeLogUpdateCmd.CreateParameter();
				parameter.ParameterName = preFix+"InstanceID";
				changeLogUpdateCmd.Parameters.Add(parameter);
				parameter = changeLogUpdateCmd.CreateParameter();
				parameter.ParameterName = preFix+"TimeLastChanged";
				changeLogUpdateCmd.Parameters.Add(parameter);
				parameter = changeLogUpdateCmd.CreateParameter();
				parameter.ParameterName = preFix+"UserIDLastChanged";
				changeLogUpdateCmd.Parameters.Add(parameter);
				parameter = changeLogUpdateCmd.CreateParameter();
				parameter.ParameterName = preFix+"fkVersionID";
				changeLogUpdateCmd.Parameters.Add(parameter);
				parameter = changeLogUpdateCmd.CreateParameter();
				parameter.DbType = DbType.String;
				parameter.ParameterName = preFix+"DocumentKey";
				changeLogUpdateCmd.Parameters.Add(parameter);
				parameter = changeLogUpdateCmd.CreateParameter();
				parameter.ParameterName = preFix+"Operation";
				changeLogUpdateCmd.Parameters.Add(parameter);		
				parameter = changeLogUpdateCmd.CreateParameter();
				parameter.ParameterName = preFix+"State";
				changeLogUpdateCmd.Parameters.Add(parameter);
				parameter = changeLogUpdateCmd.CreateParameter();
				parameter.ParameterName = preFix+"OperationUpdatedAt";
				changeLogUpdateCmd.Parameters.Add(parameter);
				parameter = changeLogUpdateCmd.CreateParameter();
				parameter.ParameterName = preFix+"OperationUpdatedBy";
				changeLogUpdateCmd.Parameters.Add(parameter);
				parameter = changeLogUpdateCmd.CreateParameter();
				parameter.ParameterName = preFix+"EndStateTime";
				changeLogUpdateCmd.Parameters.Add(parameter);
				parameter = changeLogUpdateCmd.CreateParameter();
				parameter.DbType = DbType.String;
				parameter.ParameterName = preFix+"ApplicationName";
				changeLogUpdateCmd.Parameters.Add(parameter);	
				parameter = changeLogUpdateCmd.CreateParameter();
				parameter.DbType = DbType.String;
				parameter.ParameterName = preFix+"MachineName";
				changeLogUpdateCmd.Parameters.Add(parameter);	
				parameter = changeLogUpdateCmd.CreateParameter();
				parameter.DbType = DbType.String;
				parameter.ParameterName = preFix+"UserSuppliedAppName";
				changeLogUpdateCmd.Parameters.Add(parameter);	
				parameter = changeLogUpdateCmd.CreateParameter();
				parameter.DbType = DbType.String;
				parameter.ParameterName = preFix+"UserSuppliedMachineName";
				changeLogUpdateCmd.Parameters.Add(parameter);	
				parameter = changeLogUpdateCmd.CreateParameter();
				parameter.DbType = DbType.String;
				parameter.ParameterName = preFix+"UserSuppliedUserName";
				changeLogUpdateCmd.Parameters.Add(parameter);	
				parameter = changeLogUpdateCmd.CreateParameter();
				parameter.DbType = DbType.String;
				parameter.ParameterName = preFix+"UserSuppliedComment";
				changeLogUpdateCmd.Parameters.Add(parameter);	
				parameter = changeLogUpdateCmd.CreateParameter();
				parameter.DbType = DbType.String;
				parameter.ParameterName = preFix+"SignatureTokenXml";
				changeLogUpdateCmd.Parameters.Add(parameter);						

				StoreSqlCommand(sb.ToString(), changeLogUpdateCmd);
			}

			if(changeLogUpdateCmd != null)
			{
				bool changeLogEntryApplicable;
				IRepositoryItem item;
				IRepositoryItem addItem;
				IRepositoryItem modifyItem;
				IRepositoryItem replaceItem;
				IRepositoryItem deleteItem;
				IRepositoryItem previousItem;
				DateTime timeLastChanged = DateTime.MinValue;
				DateTime initialStateTime = DateTime.MinValue;
				int initialUserIDLastChanged = 0;
				ItemChangeLogOperation changeLogOperation = ItemChangeLogOperation.Add;
				ItemChangeLogState changeLogEntryState = ItemChangeLogState.Unknown;

				// The time that the item was placed into the final changelog state.
				DateTime endStateTime = DateTime.MinValue;

				int logRecordID;
				string applicationName = string.Empty;
				string machineName = string.Empty;
				string suppliedApplicationName = string.Empty;
				string suppliedMachineName = string.Empty;
				string suppliedUserName = string.Empty;
				string suppliedComments = string.Empty;
				string signatureTokensXml = string.Empty;
				// These working variables live across loop iterations. Only the item references
				// and the applicable flag are reset for each change, so the other values are set
				// again only on the paths that assign them.
				foreach(IRepositoryChange pendingChange in pendingChanges)
				{
					changeLogEntryApplicable = false;
					item = null;
					addItem = null;
					modifyItem = null;
					replaceItem = null;
					deleteItem = null;
					previousItem = null;

					if(pendingChange is IAddItem)
					{
						item = ((IAddItem)pendingChange).Item;
						addItem = item;
						// we are only concerned with logging audited timespan elements
						if(collectionObjectType.IsInstanceOfType(item) && item is IAuditedTimespanElement)
						{
							changeLogEntryApplicable = true;
							initialStateTime = ((IAuditedTimespanElement)item).TimeLastChanged;
							initialUserIDLastChanged = ((IAuditedTimespanElement)item).UserIDLastChanged;
							changeLogOperation = ItemChangeLogOperation.Add;
							changeLogEntryState = ((IAddItem)pendingChange).InitialChangeLogEntryState;
						}
					}
					else if(pendingChange is IModifyItemAt)
					{
						item = ((IReplaceItem)(IModifyItemAt)pendingChange).NewItem;
						modifyItem = item;
						previousItem = ((IReplaceItem)(IModifyItemAt)pendingChange).PreviousItem;
						timeLastChanged = ((IModifyItemAt)pendingChange).Time;
						// we are only concerned with logging audited timespan elements
						if(collectionObjectType.IsInstanceOfType(item) && item is IAuditedTimespanElement)
						{
							changeLogEntryApplicable = true;
							initialStateTime = ((IAuditedTimespanElement)item).TimeLastChanged;
							initialUserIDLastChanged = ((IAuditedTimespanElement)item).UserIDLastChanged;
							changeLogOperation = ItemChangeLogOperation.Modify;
							changeLogEntryState = ((IModifyItemAt)pendingChange).InitialChangeLogEntryState;
						}
					}
					else if(pendingChange is IDeleteItemAt)
					{
						item = ((IReplaceItem)(IDeleteItemAt)pendingChange).NewItem;
						deleteItem = item;
						// we are only concerned with logging audited timespan elements
						if(collectionObjectType.IsInstanceOfType(item) && item is IAuditedTimespanElement)
						{
							changeLogEntryApplicable = true;
							initialStateTime = ((IAuditedTimespanElement)item).TimeLastChanged;
							initialUserIDLastChanged = ((IAuditedTimespanElement)item).UserIDLastChanged;
							changeLogOperation = ItemChangeLogOperation.Delete;
							changeLogEntryState = ((IDeleteItemAt)pendingChange).InitialChangeLogEntryState;
						}
					}
					else if(pendingChange is IReplaceItem)
					{
						item = ((IReplaceItem)(IReplaceItem)pendingChange).NewItem;
						replaceItem = item;
						previousItem = ((IReplaceItem)pendingChange).PreviousItem;

						// For a replace, the change-log values are taken from the last-changed
						// slice rather than from the item as a whole.
						if(item is IAuditedTimespanElement &&
							collectionObjectType.IsInstanceOfType(item))
						{
							ITimespanElement changeItem = null;
							// Determine the last modified
							ITimespanElement[] elements = ((ITimespanElement)item).Elements;
							initialStateTime = DateTime.MinValue;
							foreach(IAuditedTimespanElement element in ((ITimespanElement)previousItem).Elements)
							{
								if(element.TimeLastChanged > initialStateTime)
								{
									initialStateTime = element.TimeLastChanged;
									changeItem = element;
								}
							}
							// A slice whose begin equals its end is treated as a purge. Any other
							// slice is treated as a modify.
							if(changeItem.TimeBegin.Equals(changeItem.TimeEnd))
							{
								//if the timeBeg equals to timeEnd, this is the delete change;
								changeLogOperation = ItemChangeLogOperation.Purge;
							}
							else
							{
								//if the timeBeg not equals to timeEnd, this is the edit change;
								changeLogOperation = ItemChangeLogOperation.Modify;
							}

							initialStateTime = DateTime.MinValue;
							foreach(IAuditedTimespanElement element in elements)
							{
								if(element.TimeLastChanged > initialStateTime)
								{
									initialStateTime = element.TimeLastChanged;
									changeItem = element;
								}
							}
							changeLogEntryApplicable = true;
							initialStateTime = ((IAuditedTimespanElement)changeItem).TimeLastChanged;
							initialUserIDLastChanged = ((IAuditedTimespanElement)changeItem).UserIDLastChanged;
							changeLogEntryState = ((IReplaceItem)pendingChange).InitialChangeLogEntryState;
						}
					}
					else
					{
						item = null;
					}

					// if we found something that we want to log then we want to build an SQL statement
					// based on the metadata.
					if( item != null && changeLogEntryApplicable == true)
					{
						IChangeLogAuditInformation auditInformation = pendingChange.ChangeLogAuditInformation;
						// Without audit information from the change, the application and machine
						// names come from ChangeLogAuditInformationBuilder and the user-supplied
						// fields are left empty.
						if(auditInformation != null)
						{
							applicationName = auditInformation.ApplicationName;
							machineName = auditInformation.MachineName;
							suppliedApplicationName = auditInformation.SuppliedApplicationName;
							suppliedMachineName = auditInformation.SuppliedMachineName;
							suppliedUserName = auditInformation.SuppliedUserName;
							suppliedComments = auditInformation.Comments;
							signatureTokensXml = auditInformation.SignatureTokensXml;
						}
						else
						{
							applicationName = ChangeLogAuditInformationBuilder.GetApplicationName;
							machineName = ChangeLogAuditInformationBuilder.GetMachineName;
							suppliedApplicationName = string.Empty;
							suppliedMachineName = string.Empty;
							suppliedUserName = string.Empty;
							suppliedComments = string.Empty;
							signatureTokensXml = string.Empty;
						}

						// The application name is cut to its first 50 characters before it is
						// stored.
						if(applicationName.Length > 50)
						{
							applicationName = applicationName.Substring(0, 50);
						}
						// dynamically typed
						IIdentifierID itemID = (IIdentifierID) item.CreateIdentifier();

						// Immediate processing, or an Applied default, forces every entry to
						// Applied and stamps its end-state time with the current UTC time.
						if(changeLogEnableMode == ItemChangeLogEnable.ProcessImmediately || defaultChangeLogState == ItemChangeLogState.Applied)
						{
							endStateTime = DateTime.UtcNow;
							changeLogEntryState = ItemChangeLogState.Applied;
						}
						else
						{
							// Only an entry with no state of its own takes the default state.
							if(changeLogEntryState == ItemChangeLogState.Unknown)
							{
								changeLogEntryState = defaultChangeLogState;
							}
						}
				
						if(changeLogEntryApplicable)
						{
							// Only states ordered below Unknown are written. Any other state is
							// logged as an error and the change is skipped without a change-log
							// row.
							if((int)changeLogEntryState < (int)ItemChangeLogState.Unknown)
							{
								// Issue command to insert the log entry
								logRecordID = idGenerator.CreateID();
								((System.Data.IDbDataParameter) this.changeLogUpdateCmd.Parameters[this.preFix+"ID"]).Value =  logRecordID;
								((System.Data.IDbDataParameter) this.changeLogUpdateCmd.Parameters[this.preFix+"ComponentID"]).Value =  itemID.ComponentID;
								((System.Data.IDbDataParameter) this.changeLogUpdateCmd.Parameters[this.preFix+"CollectionID"]).Value =  itemID.CollectionID;
								((System.Data.IDbDataParameter) this.changeLogUpdateCmd.Parameters[this.preFix+"InstanceID"]).Value =  itemID.InstanceID;
								((System.Data.IDbDataParameter) this.changeLogUpdateCmd.Parameters[this.preFix+"TimeLastChanged"]).Value = this.ado.SqlDateTime(initialStateTime);
								((System.Data.IDbDataParameter) this.changeLogUpdateCmd.Parameters[this.preFix+"UserIDLastChanged"]).Value =  initialUserIDLastChanged;
								((System.Data.IDbDataParameter) this.changeLogUpdateCmd.Parameters[this.preFix+"fkVersionID"]).Value =  ((ITimespanElement)item).VersionID;
								((System.Data.IDbDataParameter) this.changeLogUpdateCmd.Parameters[this.preFix+"DocumentKey"]).Value = this.ado.FormatDbString(this.dbConnection, "");
								((System.Data.IDbDataParameter) this.changeLogUpdateCmd.Parameters[this.preFix+"Operation"]).Value =  changeLogOperation;
								((System.Data.IDbDataParameter) this.changeLogUpdateCmd.Parameters[this.preFix+"State"]).Value =  changeLogEntryState;
								((System.Data.IDbDataParameter) this.changeLogUpdateCmd.Parameters[this.preFix+"OperationUpdatedAt"]).Value =  this.ado.SqlDateTime(DateTime.MinValue);
								((System.Data.IDbDataParameter) this.changeLogUpdateCmd.Parameters[this.preFix+"OperationUpdatedBy"]).Value =  0;
								((System.Data.IDbDataParameter) this.changeLogUpdateCmd.Parameters[this.preFix+"EndStateTime"]).Value = this.ado.SqlDateTime(endStateTime);
								((System.Data.IDbDataParameter) this.changeLogUpdateCmd.Parameters[this.preFix+"ApplicationName"]).Value = this.ado.FormatDbString(this.dbConnection, applicationName);
								((System.Data.IDbDataParameter) this.changeLogUpdateCmd.Parameters[this.preFix+"MachineName"]).Value = this.ado.FormatDbString(this.dbConnection, machineName);	
								((System.Data.IDbDataParameter) this.changeLogUpdateCmd.Parameters[this.preFix+"UserSuppliedAppName"]).Value = this.ado.FormatDbString(this.dbConnection, suppliedApplicationName);
								((System.Data.IDbDataParameter) this.changeLogUpdateCmd.Parameters[this.preFix+"UserSuppliedMachineName"]).Value = this.ado.FormatDbString(this.dbConnection, suppliedMachineName);	
								((System.Data.IDbDataParameter) this.changeLogUpdateCmd.Parameters[this.preFix+"UserSuppliedUserName"]).Value = this.ado.FormatDbString(this.dbConnection, suppliedUserName);	
								((System.Data.IDbDataParameter) this.changeLogUpdateCmd.Parameters[this.preFix+"UserSuppliedComment"]).Value = this.ado.FormatDbString(this.dbConnection, suppliedComments);
								((System.Data.IDbDataParameter) this.changeLogUpdateCmd.Parameters[this.preFix+"SignatureTokenXml"]).Value = this.ado.FormatDbString(this.dbConnection, signatureTokensXml);			
												
								int rows = this.changeLogUpdateCmd.ExecuteNonQuery();

								if(rows==0)
								{
									throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error, "RdbmsUpdateController", "UpdateChangeLog", new DatabaseInsertException("ATBPCChangeLog Record Insert SQL statement failed."));
								}
								// A debug line is logged once for each change-log row that is
								// written.
								LogHelper.Debug(diagnosticLog, "RdbmsUpdateController", "UpdateChangeLog", "ChangeLog entry added for item: '{0}'. Operation: '{1}'.", itemID, changeLogOperation);

								// The audit-trail rows carry the ID of the change-log row just
								// inserted, so that row must be written before them.
								if(auditTrailEnabled)
								{
									try
									{
										string compareResults = "";
										DateTime originalTimeBegin	 = DateTime.MinValue;
										DateTime originalTimeEnd	 = DateTime.MaxValue;

										if(addItem != null)
										{
											if(addItem is ITimespanElement)
											{
												originalTimeBegin	= ((ITimespanElement)addItem).TimeBegin;
												originalTimeEnd		= ((ITimespanElement)addItem).TimeEnd;

												// This method returns the results in the form of a CompareResults object, 
												// which has a method to return the XML contents of an XmlDocument object.
												// This string results are stored in the AuditTrail table.
        
												CompareResultsBuilder compareResultsElement = (CompareResultsBuilder) ((IRepositoryItem)(ITimespanElement)addItem).CompareTo(null, true, true);
												compareResults = compareResultsElement.GenerateXmlString();
											}

											//Call to the AuditTrail generate script. Always 0 for the State value
											// and timeLastProcessed is always just the current time.
											GenerateAuditTrail(logRecordID, itemID, originalTimeBegin,  originalTimeEnd, compareResults);
										}
										// else if it is the delete time add a deleted state
										else if(deleteItem != null)
										{
											if(deleteItem is ITimespanElement)
											{
												originalTimeBegin = ((ITimespanElement)deleteItem).TimeBegin;
												originalTimeEnd = ((ITimespanElement)deleteItem).TimeEnd;
												CompareResultsBuilder compareResultsElement = (CompareResultsBuilder) ((IRepositoryItem)(ITimespanElement)deleteItem).CompareTo(null, false, true);
												compareResults = compareResultsElement.GenerateXmlString();
											}

											GenerateAuditTrail(logRecordID, itemID, originalTimeBegin,  originalTimeEnd, compareResults);
										}
										// else if it is a modify time simple
										else if(modifyItem != null)
										{
											if(modifyItem is ITimespanElement)
											{
												// if this is a timespan element, set the Audit Info
												originalTimeBegin = ((ITimespanElement)modifyItem).TimeBegin;
												originalTimeEnd = ((ITimespanElement)modifyItem).TimeEnd;

												// A modify is compared with the previous item, so
												// only the values that differ are reported.
												CompareResultsBuilder compareResultsElement = (CompareResultsBuilder) ((IRepositoryItem)(ITimespanElement)modifyItem).CompareTo(previousItem, true, true);
												compareResults = compareResultsElement.GenerateXmlString();
											}
											GenerateAuditTrail(logRecordID, itemID, originalTimeBegin,  originalTimeEnd, compareResults);
										}
										else if(replaceItem != null)
										{
											// the new item is an item with a time interval that totaly
											// covers it the previous items.  The results in the heirarchy describing
											// the item contain are the final state of the item replaced.  So, it is
											// necessary to look the timespan elements of the entire collection, find
											// the difference between the single compare and the compare between the
											// elements and generate changes based on those records.
											SortedList sortedList = new SortedList();
											ITimespanElement[] elements = ((ITimespanElement)replaceItem).Elements;
											// add new timespan elements to the sortlist
											foreach(IAuditedTimespanElement replaceElement in elements)
											{
												// SortedList keys must be unique, and Add throws on
												// a duplicate. New elements are added without a
												// check, while previous elements are added only when
												// their begin time is not present yet.
												sortedList.Add(replaceElement.TimeBegin,replaceElement.TimeBegin);
											}
											// then add previous items
											elements = ((ITimespanElement)previousItem).Elements;
											// for other item belonging to the collection that match
											foreach(IAuditedTimespanElement previousElem in elements)
											{
												if(sortedList.Contains(previousElem.TimeBegin)==false)
												{
													sortedList.Add(previousElem.TimeBegin,previousElem.TimeBegin); 
												}
											}
											// for each entry in the sorted order compare all elements from each item
											ArrayList doneList = new ArrayList();
											// Keys come out in ascending begin-time order. For
											// example, with a new slice Jan–Jun and previous
											// slices Jan–Mar and Mar–Jun, the keys are Jan and
											// Mar. At Jan the new slice is compared with the
											// previous Jan slice. At Mar the new slice is already
											// done, so the previous Mar slice is reported alone.
											foreach(DateTime timeBeg in sortedList.Keys)
											{
												CompareResultsBuilder compareResult = null;
												ITimespanElement newElem = ((ITimespanElement)replaceItem).At(timeBeg);
												ITimespanElement previousElem = ((ITimespanElement)previousItem).At(timeBeg);
												// The done list stops a slice that covers several
												// begin times from being audited more than once.
												if(newElem != null && doneList.Contains(newElem)==false)
												{
													doneList.Add(newElem);
													// stays constant
													originalTimeBegin	 = newElem.TimeBegin;
													originalTimeEnd		= newElem.TimeEnd;
													compareResult = (CompareResultsBuilder) ((IRepositoryItem)newElem).CompareTo((IRepositoryItem)previousElem, true, true);
												}
												else if(previousElem != null && doneList.Contains(previousElem)==false)
												{
													doneList.Add(previousElem);
													// stays constant
													originalTimeBegin	 = previousElem.TimeBegin;
													originalTimeEnd		= previousElem.TimeEnd;
													// A previous slice with no matching new slice is
													// compared against null with false as the second
													// flag, in the same way as the delete case.
													compareResult = (CompareResultsBuilder) ((IRepositoryItem)previousElem).CompareTo(null, false, true);
												}

												if(compareResult != null)
												{
													// get string results
													compareResults = compareResult.GenerateXmlString();
													// Set up the AuditTrail 
													GenerateAuditTrail(logRecordID, itemID, originalTimeBegin,  originalTimeEnd, compareResults);
												}
											}
										}
									}
									catch (Exception ex)
									{
										// Any failure while the audit trail is built, database
										// errors included, is rethrown as an
										// InvalidOperationException that names the item and holds
										// the original exception text.
										throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error, "RDBMSUpdateController", "UpdateChangeLog", new InvalidOperationException(string.Format("Caught exception while generating AuditTrail record for item: '{0}', Error: {1}", itemID.ToString(), ex)));
									}
								}
							}
							else
							{
								LogHelper.Error(diagnosticLog, "RdbmsUpdateController", "UpdateChangeLog", "Invalid initial ChangeLog state: '{0}' for item: '{1}'. Operation: '{2}'.", changeLogEntryState, itemID, changeLogOperation);
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// A method that generates the AuditTrail when 'ItemChangeLogEnable.AuditChanges' mode is on.
		/// </summary>
		/// <param name="changeLogRecordID">
		/// The change log record ID.
		/// </param>
		/// <param name="ident">
		/// the item identifier of the audited change.
		/// </param>
		/// <param name="timeBeg">
		/// the timeslice time of the modified item time interval (starting time).
		/// </param>
		/// <param name="timeEnd">
		/// The timeslice time of the modified item time interval (ending time).
		/// </param>
		/// <param name="changes">
		/// A string representation of the changed object.
		/// </param>
		private void GenerateAuditTrail(int changeLogRecordID, IIdentifier ident, DateTime timeBeg,  DateTime timeEnd, string changes)
		{
			if(this.auditTableUpdateCmd == null)
			{
				this.auditTableUpdateCmd = dbConnection.CreateCommand();
				// Build command
				IDataParameter parameter = null;
				StringBuilder sb = new StringBuilder();
				sb.AppendFormat("insert into ATBPCAuditTrail (fkChangeLogID, TimeBeg, TimeEnd, Changes, State, TimeLastProcessed) Values({0}fkChangeLogID, {0}TimeBeg, {0}TimeEnd, {0}Changes, {0}State, {0}TimeLastProcessed)", preFix); 

				parameter = auditTableUpdateCmd.CreateParameter();
				parameter.ParameterName = preFix+"fkChangeLogID";
				auditTableUpdateCmd.Parameters.Add(parameter);
				parameter = auditTableUpdateCmd.CreateParameter();
				parameter.ParameterName = preFix+"TimeBeg";
				auditTableUpdateCmd.Parameters.Add(parameter);
				parameter = auditTableUpdateCmd.CreateParameter();
				parameter.ParameterName = preFix+"TimeEnd";
				auditTableUpdateCmd.Parameters.Add(parameter);
				parameter = auditTableUpdateCmd.CreateParameter();
				parameter.DbType = DbType.String;
				parameter.ParameterName = preFix+"Changes";
				auditTableUpdateCmd.Parameters.Add(parameter);		
				parameter = auditTableUpdateCmd.CreateParameter();
				parameter.ParameterName = preFix+"State";
				auditTableUpdateCmd.Parameters.Add(parameter);
				parameter = auditTableUpdateCmd.CreateParameter();
				parameter.ParameterName = preFix+"TimeLastProcessed";
				auditTableUpdateCmd.Parameters.Add(parameter);

				StoreSqlCommand(sb.ToString(), auditTableUpdateCmd);
			}

			if(auditTableUpdateCmd != null)
			{
				((System.Data.IDbDataParameter) this.auditTableUpdateCmd.Parameters[this.preFix+"fkChangeLogID"]).Value =  changeLogRecordID;
				((System.Data.IDbDataParameter) this.auditTableUpdateCmd.Parameters[this.preFix+"TimeBeg"]).Value = this.ado.SqlDateTime(timeBeg);
				((System.Data.IDbDataParameter) this.auditTableUpdateCmd.Parameters[this.preFix+"TimeEnd"]).Value = this.ado.SqlDateTime(timeEnd);
				((System.Data.IDbDataParameter) this.auditTableUpdateCmd.Parameters[this.preFix+"Changes"]).Value = this.ado.FormatDbString(this.dbConnection, changes);
				((System.Data.IDbDataParameter) this.auditTableUpdateCmd.Parameters[this.preFix+"State"]).Value =  0;
				((System.Data.IDbDataParameter) this.auditTableUpdateCmd.Parameters[this.preFix+"TimeLastProcessed"]).Value =  DateTime.UtcNow;
										
				int rows = this.auditTableUpdateCmd.ExecuteNonQuery();

				if(rows==0)
				{
					throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error, "RdbmsUpdateController", "GenerateAuditTrail", new DatabaseInsertException("ATBPCAuditTrail Record Insert SQL statement failed."));
				}
				LogHelper.Debug(diagnosticLog, "RdbmsUpdateController", "GenerateAuditTrail", "AuditTrail entry added for item: '{0}'. TimeBegin: '{1}'.", ident, timeBeg);
			}
		}
		
		/// <summary>
		/// A method that duplicates the records overlapping the changed item.
		/// </summary>
		/// <param name="changedObj">
		/// The item being changed.
		/// </param>
		/// <param name="modifyTime">
		/// The item being modified time.
		/// </param>
		public void DuplicateTimesliceRecords(IReplaceItem changedObj, DateTime modifyTime)
		{
			// This is delegated to the table definitions, which run the work on this controller's
			// connection.
			this.tableDefinitions.DuplicateTimesliceRecords(this.dbConnection, changedObj, modifyTime);
		}
		/// <summary>
		/// A method that deletes the records overlapping the changed item.
		/// </summary>
		/// <param name="replacedObj">
		/// The item being changed.
		/// </param>
		public void DeleteTimesliceRecords(IReplaceItem replacedObj)
		{
			// This is delegated to the table definitions, which run the work on this controller's
			// connection.
			this.tableDefinitions.DeleteTimesliceRecords(this.dbConnection, replacedObj);
		}
		/// <summary>
		/// An array of table definitions that fully describe the database table structure used 
		///	to persist the RDBMS repository.
		///	</summary>
		public RdbmsTableDefinitions TableDefinitions
		{
			get{return this.tableDefinitions;}
		}
		/// <summary>
		/// Specifies which time the object will be modified. This corresponds to the time slice being
		///	modified.
		/// </summary>
		public DateTime ObjectModifyTime
		{
			set
			{
				modifyTime = value;
			}
			get
			{
				return modifyTime;
			}
		}
		/// <summary>
		/// The database connection used to read and write objects.
		/// </summary>
		public IDbConnection DbConnection
		{
			get{return this.dbConnection;}
		}
        /// <summary>
        /// A method to create a parameter on the provided database connection.  Sets the 
        ///	DbType and the SqlDbType based upon the table definition and field types.
        /// </summary>
        /// <param name="cmd">
        /// The command to create the parameter on.
        /// </param>
        /// <param name="field">
        /// The object describing the parameter to be created.
        /// </param>
        /// <param name="nameModifier">
        /// String value to modify the created parameter's name.
        /// </param>
        /// <returns>
        /// Returns the created parameter.
        /// </returns>
        public IDbDataParameter CreateParameter(IDbCommand cmd, ObjectFieldDefinition field, string nameModifier)
		{
			// most fields require that the dbType, the name the source column and rows affected
			DbType dType;
			IDbDataParameter parm;
			parm = cmd.CreateParameter();
			if(field.FieldType == typeof(string))
			{
				dType = DbType.String;
			}
			else if(field.FieldType == typeof(byte))
			{
				dType = DbType.Byte;
			}
			else if(field.FieldType == typeof(short))
			{
				dType = DbType.Int16;
			}
			else if(field.FieldType == typeof(int))
			{
				dType = DbType.Int32;			
			}
			else if(field.FieldType == typeof(float))
			{
				dType = DbType.Single;						
			}
			else if(field.FieldType == typeof(double))
			{
				dType = DbType.Double;									
			}
			else if(field.FieldType == typeof(DateTime))
			{
				dType = DbType.DateTime;										
			}
			else
			{
				// Only string, byte, short, int, float, double and DateTime fields are supported.
				// Any other type throws InvalidOperationException while the command is being
				// built.
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "CreateParameter", new InvalidOperationException("Unsupported Field Data Type"));
			}
			parm.DbType = dType;
			// The name is prefix + modifier + field name. For example, with a prefix "@", the
			// modifier "p_" and the field "fkID", the name is "@p_fkID", and lookups elsewhere
			// must build the same string.
			parm.ParameterName = this.preFix+nameModifier+field.Name;
			parm.SourceColumn = field.ColumnName;
			// precision specified for decimal and numeric data
			parm.Scale = field.Scale;
			parm.Precision = field.Precision;
			return parm;
		}
		#endregion		// END Public Interface
		#region protected methods
		/// <summary>
		/// SetupInsert occurs only once upon the first time InsertObject is called.  This method
		///	creates, binds and finally sets prepared true a database insert statement.  It does
		///	not issue the database insert statement, but stores it in a member variable until a call to a
		///	function that can issue the insert (like InsertObject).  It must be only  be called once.
		/// </summary>
		protected void SetupInsertCmds()
		{
			// Create newDefRecordInsertmCmd
			IDbCommand defCmd = this.dbConnection.CreateCommand();
			IDbCommand histCmd = null;

			int tableIndex = this.tableDefinitions.IdentityTable.Index;
			string delimiter = "";
			// Build command
			StringBuilder sb = new StringBuilder();
			// make strings
			StringBuilder values = new StringBuilder();
			sb.AppendFormat("insert into {0} (", this.tableDefinitions.IdentityTable.Name);
			values.AppendFormat("values (");
			//id,name, description, isActive, fkVersionID(stays the same)
			foreach(ObjectFieldDefinition field in this.tableDefinitions.Fields)
			{
				if(field.TableDefinition.Index == tableIndex)
				{
					// Columns and placeholders are added in Fields order, which is also the order
					// in which the parameters are added.
					sb.AppendFormat("{0}{1}", delimiter, field.Name);
					values.AppendFormat("{0}{1}{2}", delimiter, this.preFix, field.Name);
					((IDbCommand)defCmd).Parameters.Add(this.CreateParameter(defCmd, field, ""));
					delimiter = ", ";
				}
			}
			sb.AppendFormat(") {0})", values.ToString());
			// set the command parameters and prepare.
			StoreSqlCommand(sb.ToString(), defCmd);

			// create insert command for historical records
			if(this.tableDefinitions.TimespanTable != null)
			{
				// The history command stays null when there is no timespan table, and InsertObject
				// then writes only the definition row.
				histCmd = this.dbConnection.CreateCommand();
				tableIndex = this.tableDefinitions.TimespanTable.Index;
				delimiter = "";
				// build command
				sb = new StringBuilder();
				// make strings
				values = new StringBuilder();
				sb.AppendFormat("insert into {0} (", this.tableDefinitions.TimespanTable.Name);
				values.AppendFormat("values (");
				foreach(ObjectFieldDefinition field in this.tableDefinitions.Fields)
				{
					if(field.TableDefinition.Index == tableIndex)
					{
						sb.AppendFormat("{0}{1}", delimiter, field.Name);
						values.AppendFormat("{0}{1}{2}", delimiter, this.preFix, field.Name);
						((IDbCommand)histCmd).Parameters.Add(this.CreateParameter(histCmd, field, ""));
						delimiter = ", ";
					}
				}
				sb.AppendFormat(") {0})", values.ToString());
				// set the command parameters and prepare.
				StoreSqlCommand(sb.ToString(), histCmd);
			}

			// The members are assigned only after both commands are built, so a failure part way
			// through leaves them null and the setup runs again on the next call.
			this.newDefRecordInsertCmd = defCmd;
			this.newHistRecordInsertCmd = histCmd;
		}

		/// <summary>
		/// A method to indicade if the current field definition
		///	seems to be a primary key field for either timeslice modifications,
		/// Add or Deletions.  This method is needed because if
		///	a field has been set to a primary field, it will not be included 
		///	in the modify statement and so the parameter should not be created.
		/// </summary>
		/// <param name="field">
		/// The field definition to determines if field is a primary key field.
		/// </param>
		/// <returns>
		///	Returns a true if the name of one of the identified primary key fields,
		/// false otherwise.
		/// </returns>
		private bool PrimaryKeyField(ObjectFieldDefinition field)
		{
			// The match is an exact, case-sensitive comparison on the field name.
			bool returnValue = false;
			if(field.Name == "fkID" )
			{
				returnValue = true;
			}
			else if(field.Name == "fkVersionID")
			{
				returnValue = true;
			}
			else if(field.Name == "TimeBeg")
			{
				returnValue = true;
			}
			else if(field.Name == "TimeEnd")
			{
				returnValue = true;
			}

			return returnValue;
		}

		/// <summary>
		/// A method to setup the update command of a whole timeslice in the history table. This method
		///	creates, binds and finally sets prepared true a database update statement
		///	It does not issue the  database update statement, but stores it in a member variable
		///	until a call to a function that can issue the update (like ModifyObject).  It must be
		///	only only be called once.
		/// </summary>
		protected void SetupModifyTimesliceCmd()
		{
			// Create modify command
			IDbCommand modifyCmd = this.dbConnection.CreateCommand();
			int tableIndex = this.tableDefinitions.TimespanTable.Index;
			string delimiter = "";
			// Build command
			StringBuilder sb = new StringBuilder();
			sb.AppendFormat("update {0} set ", this.tableDefinitions.TimespanTable.Name);
			foreach(ObjectFieldDefinition field in this.tableDefinitions.Fields)
			{
				if(field.TableDefinition.Index == tableIndex && PrimaryKeyField(field) == false)
				{
					sb.AppendFormat("{0}{1} = {2}{1}", delimiter, field.Name, this.preFix);				
					delimiter = ", ";
					modifyCmd.Parameters.Add(this.CreateParameter(modifyCmd, field, ""));
				}
			}
			// The key columns are left out of the SET list and appear only in this where clause,
			// under the "p_" names.
			sb.AppendFormat(" where fkID = {0}p_fkID and TimeBeg = {0}p_TimeBeg and LastChangedDateTime = {0}p_LastChangedDateTime and LastChangedUserID = {0}p_LastChangedUserID and fkVersionID = {0}p_fkVersionID", this.preFix);

			// add where parameters
			ObjectFieldDefinition field1 = this.tableDefinitions.FindFieldDefinition(tableIndex, "fkID");
			modifyCmd.Parameters.Add(this.CreateParameter(modifyCmd, field1, "p_"));
			field1 = this.tableDefinitions.FindFieldDefinition(tableIndex, "TimeBeg");
			modifyCmd.Parameters.Add(this.CreateParameter(modifyCmd, field1, "p_"));
			field1 = this.tableDefinitions.FindFieldDefinition(tableIndex, "LastChangedDateTime");
			modifyCmd.Parameters.Add(this.CreateParameter(modifyCmd, field1, "p_"));
			field1 = this.tableDefinitions.FindFieldDefinition(tableIndex, "LastChangedUserID");
			modifyCmd.Parameters.Add(this.CreateParameter(modifyCmd, field1, "p_"));
			field1 = this.tableDefinitions.FindFieldDefinition(tableIndex, "fkVersionID");
			modifyCmd.Parameters.Add(this.CreateParameter(modifyCmd, field1, "p_"));

			// now prepare the command after building the sql string
			StoreSqlCommand(sb.ToString(), modifyCmd);
			this.modifyTimesliceUpdateCmd = modifyCmd;		
		}

		/// <summary>
		/// A method to setup an insert command to the history table. This method
		///	creates, binds and finally sets prepared true a database insert statement.
		///	It does not issue the database insert statement, but stores it in a member variable
		///	until a call to a function that can issue the insert (like InsertObject).  It must be
		///	only only be called once.
		/// </summary>
		protected void SetupAddTimesliceCmd()
		{
			// Create addTimesliceCmd
			IDbCommand addTimesliceCmd1 = this.dbConnection.CreateCommand();
			IDbCommand addTimesliceCmd2 = this.dbConnection.CreateCommand();
			int tableIndex = this.tableDefinitions.TimespanTable.Index;

			// Build command
			StringBuilder sb = new StringBuilder();
			StringBuilder valueNames = null;
			// This statement changes only TimeEnd. The other columns of the matched row stay as
			// they are.
			sb.AppendFormat("update {0} set TimeEnd = {1}TimeEnd where fkID = {1}p_fkID and TimeBeg = {1}p_TimeBeg and LastChangedDateTime = {1}p_LastChangedDateTime and LastChangedUserID = {1}p_LastChangedUserID and fkVersionID = {1}p_fkVersionID", this.tableDefinitions.TimespanTable.Name,preFix);
			// create parameters
			ObjectFieldDefinition field2 = tableDefinitions.FindFieldDefinition(tableIndex, "TimeEnd");

			// update parameters
			addTimesliceCmd1.Parameters.Add(this.CreateParameter(addTimesliceCmd1, field2, ""));
			field2 = tableDefinitions.FindFieldDefinition(tableIndex, "fkID");
			addTimesliceCmd1.Parameters.Add(this.CreateParameter(addTimesliceCmd1, field2, "p_"));
			field2 = tableDefinitions.FindFieldDefinition(tableIndex, "TimeBeg");
			addTimesliceCmd1.Parameters.Add(this.CreateParameter(addTimesliceCmd1, field2, "p_"));
			field2 = tableDefinitions.FindFieldDefinition(tableIndex, "LastChangedDateTime");
			addTimesliceCmd1.Parameters.Add(this.CreateParameter(addTimesliceCmd1, field2, "p_"));
			field2 = tableDefinitions.FindFieldDefinition(tableIndex, "LastChangedUserID");
			addTimesliceCmd1.Parameters.Add(this.CreateParameter(addTimesliceCmd1, field2, "p_"));
			field2 = tableDefinitions.FindFieldDefinition(tableIndex, "fkVersionID");
			addTimesliceCmd1.Parameters.Add(this.CreateParameter(addTimesliceCmd1, field2, "p_"));

			StoreSqlCommand(sb.ToString(), addTimesliceCmd1);

			string delimiter = "";
			sb = new StringBuilder();
			valueNames = new StringBuilder();
			sb.AppendFormat("insert into {0} (", this.tableDefinitions.TimespanTable.Name);
			valueNames.AppendFormat("values (");
			foreach(ObjectFieldDefinition field in this.tableDefinitions.Fields)
			{
				if(field.TableDefinition.Index == tableIndex)
				{
					sb.AppendFormat("{0}{1}", delimiter, field.Name);
					valueNames.AppendFormat("{0}{1}{2}", delimiter, this.preFix, field.Name);
					addTimesliceCmd2.Parameters.Add(this.CreateParameter(addTimesliceCmd2, field, ""));
					delimiter = ", ";
				}
			}

			sb.AppendFormat(") {0})", valueNames.ToString());
			// now prepare the command after building the sql string
			StoreSqlCommand(sb.ToString(), addTimesliceCmd2);

			this.newTimesliceUpdateCmd1 = addTimesliceCmd1;
			this.newTimesliceUpdateCmd2 = addTimesliceCmd2;
		}
		/// <summary>
		/// A method to prebind the commands use to update the history table
		///	upon delete. Examines the provided meta data and the predefined
		///	command string to determine parameter order and parameter types.
		///	Does not issue any database commands to the database.
		/// To be called only one time.
		/// </summary>
		protected void SetupDeleteCmds()
		{
			// Build command
			StringBuilder sb = new StringBuilder();
			// Create deleteCommand1 & 2
			IDbCommand deleteCommand1= this.dbConnection.CreateCommand();
			IDbCommand deleteCommand2= this.dbConnection.CreateCommand();
			int tableIndex = this.tableDefinitions.TimespanTable.Index;			
			sb.AppendFormat("update {0} set TimeEnd = {1}TimeEnd, LastChangedDateTime = {1}LastChangedDateTime, LastChangedUserId = {1}LastChangedUserId where fkID = {1}p_fkID and fkVersionID = {1}p_fkVersionID and TimeBeg = {1}p_TimeBeg and LastChangedDateTime = {1}p_LastChangedDateTime and LastChangedUserID = {1}p_LastChangedUserID", tableDefinitions.TimespanTable.Name,preFix);
			// update and where parameters
			ObjectFieldDefinition field1 = tableDefinitions.FindFieldDefinition(tableIndex, "TimeEnd");
			deleteCommand1.Parameters.Add(this.CreateParameter(deleteCommand1, field1, ""));
			field1 = tableDefinitions.FindFieldDefinition(tableIndex, "LastChangedDateTime");
			deleteCommand1.Parameters.Add(this.CreateParameter(deleteCommand1, field1, ""));
			field1 = tableDefinitions.FindFieldDefinition(tableIndex, "LastChangedUserId");
			deleteCommand1.Parameters.Add(this.CreateParameter(deleteCommand1, field1, ""));
			field1 = tableDefinitions.FindFieldDefinition(tableIndex, "fkID");
			deleteCommand1.Parameters.Add(this.CreateParameter(deleteCommand1, field1, "p_"));
			field1 = tableDefinitions.FindFieldDefinition(tableIndex, "fkVersionID");
			deleteCommand1.Parameters.Add(this.CreateParameter(deleteCommand1, field1, "p_"));
			field1 = tableDefinitions.FindFieldDefinition(tableIndex, "TimeBeg");
			deleteCommand1.Parameters.Add(this.CreateParameter(deleteCommand1, field1, "p_"));
			field1 = tableDefinitions.FindFieldDefinition(tableIndex, "LastChangedDateTime");
			deleteCommand1.Parameters.Add(this.CreateParameter(deleteCommand1, field1, "p_"));
			field1 = tableDefinitions.FindFieldDefinition(tableIndex, "LastChangedUserID");
			deleteCommand1.Parameters.Add(this.CreateParameter(deleteCommand1, field1, "p_"));

			StoreSqlCommand(sb.ToString(), deleteCommand1);

			// The builder is cleared and reused for the second statement.
			sb.Length = 0;
			// This statement deletes slices that begin strictly after the given time, so the slice
			// that begins at that time is kept.
			sb.AppendFormat("delete from {0} where fkID = {1}p_fkID and fkVersionID = {1}p_fkVersionID and TimeBeg > {1}p_TimeBeg", this.tableDefinitions.TimespanTable.Name,this.preFix);
			field1 = tableDefinitions.FindFieldDefinition(tableIndex, "fkID");
			deleteCommand2.Parameters.Add(this.CreateParameter(deleteCommand2, field1, "p_"));
			field1 = tableDefinitions.FindFieldDefinition(tableIndex, "fkVersionID");
			deleteCommand2.Parameters.Add(this.CreateParameter(deleteCommand2, field1, "p_"));
			field1 = tableDefinitions.FindFieldDefinition(tableIndex, "TimeBeg");
			deleteCommand2.Parameters.Add(this.CreateParameter(deleteCommand2, field1, "p_"));
			StoreSqlCommand(sb.ToString(), deleteCommand2);

			this.deleteCommand1 = deleteCommand1;
			this.deleteCommand2 = deleteCommand2;
		}
		private void UpdateDocMissingIdentifiers(IAddItem newItem)
		{
			if(newItem == null)
				return;

			// The identifier is the item name and the full type name joined by a colon, for
			// example "Pump1:Ns.Valve".
			string identifier = string.Format("{0}:{1}", newItem.Item.Name, newItem.Item.RepositoryItemType.FullName);

			if(deleteCommand3 == null)
			{
				deleteCommand3 = dbConnection.CreateCommand();
				IDataParameter parameter = null;
				StringBuilder sb = new StringBuilder();
				sb.AppendFormat("delete from ATBPCDocMissingIdentifiers where Identifier = {0}Identifier", preFix);

				parameter = deleteCommand3.CreateParameter();
				parameter.DbType = DbType.String;
				parameter.ParameterName = preFix+"Identifier";
				deleteCommand3.Parameters.Add(parameter);			

				StoreSqlCommand(sb.ToString(), deleteCommand3);
			}

			((System.Data.IDbDataParameter) this.deleteCommand3.Parameters[this.preFix+"Identifier"]).Value = this.AdoUtil.FormatDbString(this.dbConnection, identifier);
			this.DebugTraceSqlCommand("Delete ATBPCDocMissingIdentifiers Table", this.deleteCommand3);
			// A result of zero rows is expected when there was no missing-identifier entry, so it
			// is not checked.
			int rows = this.deleteCommand3.ExecuteNonQuery();
		}
		#endregion
	} /* Class RdbmsUpdateController */
} /* Namespace Belnelia.Enterprise.Repository */
