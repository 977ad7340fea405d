/*
 * Keeps a workspace's named configuration settings. The constructor reads every row of
 * ATBPCConfigurationParameters into a Hashtable keyed by name, and each typed property maps one
 * named setting to an enum. Getters look the setting up, creating an in-memory default if no row
 * was loaded, and parse its text case-insensitively. Setters record the requested text as NewValue
 * and write it through UpdateParameterRecord, which replaces the database row by deleting and then
 * inserting. The SQL processor created while loading is reused for these writes, so loading must
 * finish before any setter runs.
 */
using System;
using System.Collections;
using System.Data;

namespace Belnelia.BELRELIO.WorkspaceAdmin
{
	public class ConfigurationParameters
	{
		string connectionString;
		/// <summary>
		/// Maps each setting name to its ConfigurationParameter. It holds both the loaded rows and
		/// the defaults added on first read.
		/// </summary>
		Hashtable parameters = new Hashtable();
	    /// <summary>
	    /// Created in LoadData and reused by UpdateParameterRecord, both to choose the bind
	    /// character and to create new commands.
	    /// </summary>
	    ISQLProcessor sqlCmdProc1;

		public ConfigurationParameters(string connectionString)
		{
			this.connectionString = connectionString;
			LoadData();
		}

		private void LoadData()
		{
			IDataReader reader = null;
			try
			{
				sqlCmdProc1 = new SQLProcessor(connectionString);

				ConfigurationParameter param;
				string sqlText = "Select Name, Description, Value, LastChangedDateTime from ATBPCConfigurationParameters";
				reader = (sqlCmdProc1.ExecuteSQLCommandReader(sqlText));
				// Every column must hold a value: GetString and GetDateTime throw on NULL, which
				// aborts the load and with it the constructor.
				while(reader.Read())
				{
					param = new ConfigurationParameter();
					param.Name = reader.GetString(0);
					param.Description = reader.GetString(1);
					param.Value = reader.GetString(2);
					param.LastChangedDateTime = reader.GetDateTime(3);
					// When two rows share a name, the first one read wins and later ones are
					// dropped.
					if(!parameters.Contains(param.Name))
					{
						parameters.Add(param.Name, param);
					}
				}
			}
			finally
			{
				// The reader is closed even when reading throws; it stays null if the command
				// itself failed.
				if(reader != null)
				{
					reader.Close();
				}
			}
		}

		/// <summary>
		/// Writes NewValue to the database as a replacement row and then makes it the in-memory
		/// Value. It does nothing when NewValue is null, empty or 'undefined' in any letter case.
		/// </summary>
		private void UpdateParameterRecord(ConfigurationParameter cp)
		{
			string parameterBindCharacter = "";
			IDataParameter parameter = null;
			// SQL Server names parameters with @ and other providers with :, for example @Name
			// versus :Name. The same character goes into both the command text and the parameter
			// names so the two match.
			if(sqlCmdProc1.IsSQLServer)
				parameterBindCharacter = "@";
			else
				parameterBindCharacter = ":";
			if(cp.NewValue != null && cp.NewValue != "" && cp.NewValue.ToLower() != "undefined")
			{
				if(cp.Value != null)
				{
					// The delete and the insert are separate commands. If the insert fails after
					// the delete, the row is gone and cp.Value stays null.
					IDbCommand deleteCommand = sqlCmdProc1.CreateDbCommand();
					string deleteCommandText = string.Format("delete from ATBPCConfigurationParameters where Name = {0}Name", parameterBindCharacter);
					parameter = deleteCommand.CreateParameter();
					parameter.DbType = DbType.String;
					parameter.ParameterName = parameterBindCharacter + "Name";
					parameter.Value = cp.Name;
					deleteCommand.Parameters.Add(parameter);
					deleteCommand.CommandText = deleteCommandText;
					deleteCommand.ExecuteNonQuery();
					// Clearing Value is what lets the insert block below run for a parameter that
					// already had a value.
					cp.Value = null;
				}
				// A parameter loaded with an empty or "undefined" value is deleted and then
				// inserted like any other stored value.
				if(cp.Value == null)
				{
					IDbCommand insertCommand = sqlCmdProc1.CreateDbCommand();
					string commandText = string.Format("insert into ATBPCConfigurationParameters (Name, Description, Value, LastChangedDateTime) Values({0}Name, {0}Description, {0}Value, {0}LastChangedDateTime)", parameterBindCharacter);
					parameter = insertCommand.CreateParameter();
					parameter.DbType = DbType.String;
					parameter.ParameterName = parameterBindCharacter + "Name";
					insertCommand.Parameters.Add(parameter);
					parameter = insertCommand.CreateParameter();
					parameter.DbType = DbType.String;
					parameter.ParameterName = parameterBindCharacter + "Description";
					insertCommand.Parameters.Add(parameter);
					parameter = insertCommand.CreateParameter();
					parameter.DbType = DbType.String;
					parameter.ParameterName = parameterBindCharacter + "Value";
					insertCommand.Parameters.Add(parameter);
					parameter = insertCommand.CreateParameter();
					// No DbType is set for the timestamp, so its type is left to be inferred from
					// the DateTime assigned to it.
					parameter.ParameterName = parameterBindCharacter + "LastChangedDateTime";
					insertCommand.Parameters.Add(parameter);
					((IDataParameter)insertCommand.Parameters[parameterBindCharacter + "Name"]).Value = cp.Name;
					((IDataParameter)insertCommand.Parameters[parameterBindCharacter + "Description"]).Value = cp.Description;
					((IDataParameter)insertCommand.Parameters[parameterBindCharacter + "Value"]).Value = cp.NewValue;
					((IDataParameter)insertCommand.Parameters[parameterBindCharacter + "LastChangedDateTime"]).Value = DateTime.UtcNow;
					// The timestamp written is UTC, and the in-memory LastChangedDateTime is not
					// updated.
					insertCommand.CommandText = commandText;
					insertCommand.ExecuteNonQuery();
					// After this, Value and NewValue agree. Getters keep reading NewValue because
					// it is still set.
					cp.Value = cp.NewValue;
				}
			}
		}

		/// <summary>
		/// Returns the loaded TimesliceMode entry, or adds a default of Multiple to the table only.
		/// Nothing is written to the database until a setter runs.
		/// </summary>
		private ConfigurationParameter GetTimesliceModeParam()
		{
			ConfigurationParameter param = (ConfigurationParameter)parameters["TimesliceMode"];
			if(param == null)
			{
				param = new ConfigurationParameter();
				param.Name = "TimesliceMode";
				param.Description = "Timeslice Mode";
				param.Value = TimeSliceMode.Multiple.ToString();
				parameters.Add(param.Name, param);
			}

			return param;
		}

		/// <summary>
		/// Follows the same pattern with a default of Off; the default lives only in memory.
		/// </summary>
		private ConfigurationParameter GetChangeLogModeParam()
		{
			ConfigurationParameter param = (ConfigurationParameter)parameters["ChangeLogEnableMode"];
			if(param == null)
			{
				param = new ConfigurationParameter();
				param.Name = "ChangeLogEnableMode";
				param.Description = "Change Log Enable Mode";
				param.Value = ChangeLogMode.Off.ToString();
				parameters.Add(param.Name, param);
			}

			return param;
		}

		private ConfigurationParameter GetAuditTrailModeParam()
		{
			ConfigurationParameter param = (ConfigurationParameter)parameters["AuditTrailEnableMode"];
			if(param == null)
			{
				param = new ConfigurationParameter();
				param.Name = "AuditTrailEnableMode";
				param.Description = "Audit Trail Enable Mode";
				param.Value = AuditTrailMode.Off.ToString();
				parameters.Add(param.Name, param);
			}

			return param;
		}

		private ConfigurationParameter GetSecurityModeParam()
		{
			ConfigurationParameter param = (ConfigurationParameter)parameters["SecurityEnableMode"];
			if(param == null)
			{
				param = new ConfigurationParameter();
				param.Name = "SecurityEnableMode";
				param.Description = "Security Enable Mode";
				param.Value = SecurityMode.Off.ToString();
				parameters.Add(param.Name, param);
			}

			return param;
		}

		private ConfigurationParameter GetInstanceSecurityModeParam()
		{
			ConfigurationParameter param = (ConfigurationParameter)parameters["InstanceSecurityEnableMode"];
			if(param == null)
			{
				param = new ConfigurationParameter();
				param.Name = "InstanceSecurityEnableMode";
				param.Description = "Instance Security Enable Mode";
				param.Value = InstanceSecurityMode.Off.ToString();
				parameters.Add(param.Name, param);
			}

			return param;
		}

		private ConfigurationParameter GetIncrementalPublishModeParam()
		{
			ConfigurationParameter param = (ConfigurationParameter)parameters["IncrementalPublishMode"];
			if(param == null)
			{
				param = new ConfigurationParameter();
				param.Name = "IncrementalPublishMode";
				param.Description = "Incremental Publish Mode";
				param.Value = IncrementalPublishMode.Multiple.ToString();
				parameters.Add(param.Name, param);
			}

			return param;
		}

		/// <summary>
		/// Its default is ProcessingOrder, which makes the getter's first branch the one taken when
		/// no row exists.
		/// </summary>
		private ConfigurationParameter GetBulkloadIdAssignmentModeParam()
		{
			ConfigurationParameter param = (ConfigurationParameter)parameters["BulkloadIdAssignment"];
			if(param == null)
			{
				param = new ConfigurationParameter();
				param.Name = "BulkloadIdAssignment";
				param.Description = "Bulkload Id Assignment Mode";
				param.Value = BulkloadIdAssignmentMode.ProcessingOrder.ToString();
				parameters.Add(param.Name, param);
			}

			return param;
		}

		/// <summary>
		/// Reads NewValue when it is set, otherwise Value. Only 'single' in any case gives Single,
		/// so 'SINGLE' yields Single and unknown text such as 'yes' falls back to Multiple.
		/// </summary>
		public TimeSliceMode TimeSliceMode
		{
			get
			{
				ConfigurationParameter param = GetTimesliceModeParam();
				return (((param.NewValue == null ? param.Value : param.NewValue).ToLower() == "single") ? TimeSliceMode.Single : TimeSliceMode.Multiple);
			}
			// Stores the enum name as NewValue before writing, so the getter returns the requested
			// mode right away.
			set
			{
				ConfigurationParameter param = GetTimesliceModeParam();
				param.NewValue = value.ToString();
				UpdateParameterRecord(param);
			}
		}

		public ChangeLogMode ChangeLogMode
		{
			get
			{
				ConfigurationParameter param = GetChangeLogModeParam();
				string value = param.NewValue == null ? param.Value : param.NewValue;
				// Two checks run in order: 'audit' gives Audit, 'incrementalpublish' gives
				// IncrementalPublish, and any other text, including 'on', gives Off.
				return ((value.ToLower() == "audit") ? ChangeLogMode.Audit : ((value.ToLower() == "incrementalpublish") ? ChangeLogMode.IncrementalPublish : ChangeLogMode.Off));
			}
			set
			{
				ConfigurationParameter param = GetChangeLogModeParam();
				param.NewValue = value.ToString();
				UpdateParameterRecord(param);
			}
		}

		public AuditTrailMode AuditTrailMode
		{
			get
			{
				ConfigurationParameter param = GetAuditTrailModeParam();
				// Only 'on' enables the mode; text such as 'true' or '1' reads as Off.
				return (((param.NewValue == null ? param.Value : param.NewValue).ToLower() == "on") ? AuditTrailMode.On : AuditTrailMode.Off);
			}
			set
			{
				ConfigurationParameter param = GetAuditTrailModeParam();
				param.NewValue = value.ToString();
				UpdateParameterRecord(param);
			}

		}

		public SecurityMode SecurityMode
		{
			get
			{
				ConfigurationParameter param = GetSecurityModeParam();
				return (((param.NewValue == null ? param.Value : param.NewValue).ToLower() == "on") ? SecurityMode.On : SecurityMode.Off);
			}
			set
			{
				ConfigurationParameter param = GetSecurityModeParam();
				param.NewValue = value.ToString();
				UpdateParameterRecord(param);
			}
		}

		public InstanceSecurityMode InstanceSecurityMode
		{
			get
			{
				ConfigurationParameter param = GetInstanceSecurityModeParam();
				return (((param.NewValue == null ? param.Value : param.NewValue).ToLower() == "on") ? InstanceSecurityMode.On : InstanceSecurityMode.Off);
			}
			set
			{
				ConfigurationParameter param = GetInstanceSecurityModeParam();
				param.NewValue = value.ToString();
				UpdateParameterRecord(param);
			}
		}

		public IncrementalPublishMode IncrementalPublishMode
		{
			get
			{
				ConfigurationParameter param = GetIncrementalPublishModeParam();
				return (((param.NewValue == null ? param.Value : param.NewValue).ToLower() == "single") ? IncrementalPublishMode.Single : IncrementalPublishMode.Multiple);
			}
			set
			{
				ConfigurationParameter param = GetIncrementalPublishModeParam();
				param.NewValue = value.ToString();
				UpdateParameterRecord(param);
			}
		}

		public BulkloadIdAssignmentMode BulkloadIdAssignmentMode
		{
			get
			{
				ConfigurationParameter param = GetBulkloadIdAssignmentModeParam();
				// Here the fallback is DocumentOrder: any text other than 'processingorder'
				// selects it.
				return (((param.NewValue == null ? param.Value : param.NewValue).ToLower() == "processingorder") ? BulkloadIdAssignmentMode.ProcessingOrder : BulkloadIdAssignmentMode.DocumentOrder);
			}
			set
			{
				ConfigurationParameter param = GetBulkloadIdAssignmentModeParam();
				param.NewValue = value.ToString();
				UpdateParameterRecord(param);
			}
		}
	}

	/// <summary>
	/// Holds one setting. Value is the text last known to be stored, and it is null between the
	/// delete and the insert; NewValue is the text a setter asked for.
	/// </summary>
	internal class ConfigurationParameter
	{
		public string Name;
		public string Description;
		public string Value;
		public string NewValue;
		public DateTime LastChangedDateTime;

		public ConfigurationParameter()
		{
			Value = null;
			NewValue = null;
		}
	}
}
