/*
 * Serves a dynamic data cache by reading time-stamped tag values from three version-aware value
 * tables over one shared database connection. SetupTags resolves each configured tag to a value
 * ID, looked up by name and data type and cached per type, and keeps the resulting records keyed
 * by tag definition ID. ReadTags then walks those records and hands each one to ReadTag, which
 * picks current, value-at, history or unsupported handling from the tag's translated query. The
 * ADO helper, parameter prefix, current version and each prepared command are lazily created
 * fields shared across calls. The prefix only exists once GetDbConnection has run, so each command
 * is obtained before its SQL text is formatted, and results are written back onto the tag
 * definition as samples, status and error log entries.
 */
using System;
using System.Collections;
using System.Data.OleDb;
using System.Security.Principal;
using System.Text;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.DataDefinition;
using Belnelia.BELRELIO.DynamicDataCache;

using System.Data;

namespace Belnelia.BELRELIO.DynamicData
{
	/// <summary>
	/// Reads tag values for a data cache from the BELRELIO dynamic value tables: text (data type 1),
	/// double (4) and integer (25). SQL commands are built once on first use and reused on a single
	/// lazily opened connection.
	/// </summary>
	public class BELRELIOCommLayer : CommLayerBase, ICommLayer
	{

		///<summary>Static logger instance used by this class.</summary>
		static readonly log4net.ILog logger = log4net.LogManager.GetLogger("DynamicDataLogger.CommLayer.BELRELIO");

		#region Private Fields
		/// <summary>
		/// Source of the shared controller, which supplies the value ID generator and user IDs, and
		/// of the component services that provide the current version.
		/// </summary>
		private readonly DynamicDataCacheController cacheController;

		/// <summary>
		/// Returned unchanged by CommunicationTypeID.
		/// </summary>
		private readonly int commTypeID;

		private readonly string name;
		/// <summary>
		/// Required to be non-empty by the constructor; it selects the ADO helper and is also the
		/// key for requesting the value ID generator.
		/// </summary>
		private readonly string connectionString;
		/// <summary>
		/// Only reported through ConnectionTimeout; nothing in this class passes it on.
		/// </summary>
		private readonly int connectionTimeout;

		/// <summary>
		/// ADO helper chosen from the connection string on first connection; it supplies the
		/// parameter prefix, the typed column readers and the provider-specific preparation of
		/// command text.
		/// </summary>
		private AdoUtilities adoUtil = null;
		/// <summary>
		/// Opened once by GetDbConnection and shared by every command built afterwards.
		/// </summary>
		private IDbConnection dbConn = null;
		/// <summary>
		/// Held as object and cast to IUniqueIDGenerator on each use; fetched from the controller
		/// the first time a new value ID is needed.
		/// </summary>
		private object valueIDGenerator = null;

		/// <summary>
		/// Windows identity of the running process, resolved once and reused for user ID lookups.
		/// </summary>
		private System.Security.Principal.IIdentity cachedUserIdentity = null;
		/// <summary>
		/// Zero means not yet resolved, so GetCurrentUserID asks the controller again for as long
		/// as the answer stays zero.
		/// </summary>
		private int currentUserID = 0;

		/// <summary>
		/// Cached current version whose ID is the upper bound on fkVersionID in every read;
		/// SetupTags clears it so each setup picks up the version current at that time.
		/// </summary>
		private IVersionDefinition valueVersionDefinition = null;

		/// <summary>
		/// Lookup and insert commands for value definitions, passed by ref into GetBelrelioValueID
		/// so they are built there once and kept here.
		/// </summary>
		private IDbCommand selectValueIDCmd = null;
		private IDbCommand insertValueIDCmd = null;

		/// <summary>
		/// Point-read commands, one per data type, whose SQL has a fixed &lt;= comparison on
		/// TimeValid.
		/// </summary>
		private IDbCommand readStringCurrentValueCmd = null;
		private IDbCommand readDoubleCurrentValueCmd = null;
		private IDbCommand readIntegerCurrentValueCmd = null;

		/// <summary>
		/// Neighbour-read commands per data type; their SQL embeds the operator held in
		/// valueBeforeOp or valueAfterOp, so they are disposed and rebuilt whenever that operator
		/// changes.
		/// </summary>
		private IDbCommand readStringValueBeforeCmd = null;
		private IDbCommand readStringValueAfterCmd = null;
		private IDbCommand readDoubleValueBeforeCmd = null;
		private IDbCommand readDoubleValueAfterCmd = null;
		private IDbCommand readIntegerValueBeforeCmd = null;
		private IDbCommand readIntegerValueAfterCmd = null;

		/// <summary>
		/// Comparison operator written into the current before and after command texts.
		/// </summary>
		private string valueBeforeOp = null;
		/// <summary>
		/// Counterpart of valueBeforeOp for the after commands, holding &gt; or &gt;=.
		/// </summary>
		private string valueAfterOp = null;

		/// <summary>
		/// Range-read commands per data type, bound with begin and end time parameters.
		/// </summary>
		private IDbCommand readStringValuesCmd = null;
		private IDbCommand readDoubleValuesCmd = null;
		private IDbCommand readIntegerValuesCmd = null;

		/// <summary>
		/// Parameter marker prefix taken from adoUtil; it stays null until GetDbConnection first
		/// runs, and it is written into every command's SQL text and parameter names.
		/// </summary>
		private string prefix;

		/// <summary>
		/// Tag records keyed by tag definition ID, rebuilt by SetupTags and iterated by ReadTags.
		/// </summary>
		private Hashtable tagList = new Hashtable();
		/// <summary>
		/// Two-level cache from data type ID to a table of tag name to value ID. Only nonzero IDs
		/// are cached, so a name that was not found is looked up again on the next call.
		/// </summary>
		private Hashtable tagNameIDs = new Hashtable();

		#endregion Private Fields

		// ***************************************************************
		#region Constructor
		public BELRELIOCommLayer(
			DynamicDataCacheController cacheController,
			int commTypeID,
			string name,
			string connectionString,
			int connectionTimeout)
		{
			// Only the connection string is checked; the other arguments are stored as given, and
			// no connection is opened until a command is first needed.
			if (connectionString == null || connectionString.Length == 0)
			{
				// Throwing receives the logger and returns the exception that is thrown here.
				throw LogHelper.Throwing(logger, log4net.Core.Level.Error, null, "BELRELIOCommLayer", new ArgumentException("A Connection String is Required.", "connectionString"));
			}

			this.cacheController = cacheController;
			this.commTypeID = commTypeID;
			this.name = name;
			this.connectionString = connectionString;
			this.connectionTimeout = connectionTimeout;
		}
		#endregion Constructor

		// ***************************************************************
		#region Public methods implementing the ICommLayer interface

		public void CancelRead()
		{
			// nothing to do here
		}

		#endregion Public methods implementing the ICommLayer interface

		// ***************************************************************

		#region Private methods
		// ***************************************************************
		QualityType GetQualityType(int dataQuality)
		{
			// ASQT_BAD = 0
			// ASQT_GOOD_CASCADE = 1

			if (dataQuality < 0)
				return QualityType.Unknown;

			// Maps the stored quality code: negatives become Unknown, 0 becomes Bad, 1 becomes
			// Good, and any other value, for example 2, becomes Uncertain.
			if (dataQuality == 0)
				return QualityType.Bad;

			if (dataQuality == 1)
				return QualityType.Good;

			return QualityType.Uncertain;
		}

		/// <summary>
		/// Reads the one row valid at 'at' and stores it as the tag's sample. The subquery picks
		/// the latest TimeValid not after 'at' whose interval has not expired by then, and only the
		/// first row is read. Errors are stored as an error log entry on the tag and not rethrown.
		/// </summary>
		private void ReadBelrelioValue(BelrelioTagInfo tagInfo, DateTime at)
		{
			IDataParameter parm = null;
			IDataReader dr = null;
			object value = null;

			try
			{
				// One branch per data type. Each builds its command on first use, then binds the
				// value ID, the truncated time and the current version ID before executing.
				if (tagInfo.DataTypeID == 1)
				{
					if (readStringCurrentValueCmd == null)
					{
						StringBuilder sqlCmd = new StringBuilder();

						// GetDbCommand must run before the SQL is formatted, because it opens the
						// connection that sets prefix; on the very first command prefix would
						// otherwise still be null.
						readStringCurrentValueCmd = GetDbCommand();

						// {0} is the parameter prefix and {1} the table; the other two types use
						// the same text with only the table name changed.
						sqlCmd.AppendFormat("select DynamicValue, TimeValid, TimeExpired, DataQuality, IsDeleted from {1} t1 where t1.fkID = {0}valueID and t1.TimeValid = (select max(TimeValid) from {1} where fkID = t1.fkID and TimeValid <= {0}ValueTime and TimeExpired > {0}ValueTime) and t1.IsDeleted = '0' and t1.fkVersionID <= {0}VersionID order by t1.TimeValid DESC, t1.fkVersionID DESC", prefix, "ATBPCDynamicValueString");
						parm = readStringCurrentValueCmd.CreateParameter();
						parm.ParameterName = prefix + "valueID";
						readStringCurrentValueCmd.Parameters.Add(parm);

						parm = readStringCurrentValueCmd.CreateParameter();
						parm.ParameterName = prefix + "ValueTime";
						readStringCurrentValueCmd.Parameters.Add(parm);

						parm = readStringCurrentValueCmd.CreateParameter();
						parm.ParameterName = prefix + "VersionID";
						readStringCurrentValueCmd.Parameters.Add(parm);

						// Called after all parameters are added, because StoreSqlCommand reads
						// them when preparing the text for OleDb.
						StoreSqlCommand(sqlCmd.ToString(), readStringCurrentValueCmd);
					}

					((IDataParameter)readStringCurrentValueCmd.Parameters[prefix + "valueID"]).Value = tagInfo.ValueID;
					((IDataParameter)readStringCurrentValueCmd.Parameters[prefix + "ValueTime"]).Value = TimeFormater.TruncateTime(at);
					((IDataParameter)readStringCurrentValueCmd.Parameters[prefix + "VersionID"]).Value = ValueVersionID();

					// The finally block below closes this reader so the shared connection is free
					// for the next command.
					dr = readStringCurrentValueCmd.ExecuteReader();
				}
				else if (tagInfo.DataTypeID == 4)
				{
					if (readDoubleCurrentValueCmd == null)
					{
						StringBuilder sqlCmd = new StringBuilder();

						readDoubleCurrentValueCmd = GetDbCommand();

						sqlCmd.AppendFormat("select DynamicValue, TimeValid, TimeExpired, DataQuality, IsDeleted from {1} t1 where t1.fkID = {0}valueID and t1.TimeValid = (select max(TimeValid) from {1} where fkID = t1.fkID and TimeValid <= {0}ValueTime and TimeExpired > {0}ValueTime) and t1.IsDeleted = '0' and t1.fkVersionID <= {0}VersionID order by t1.TimeValid DESC, t1.fkVersionID DESC", prefix, "ATBPCDynamicValueDouble");
						parm = readDoubleCurrentValueCmd.CreateParameter();
						parm.ParameterName = prefix + "valueID";
						readDoubleCurrentValueCmd.Parameters.Add(parm);

						parm = readDoubleCurrentValueCmd.CreateParameter();
						parm.ParameterName = prefix + "ValueTime";
						readDoubleCurrentValueCmd.Parameters.Add(parm);

						parm = readDoubleCurrentValueCmd.CreateParameter();
						parm.ParameterName = prefix + "VersionID";
						readDoubleCurrentValueCmd.Parameters.Add(parm);

						StoreSqlCommand(sqlCmd.ToString(), readDoubleCurrentValueCmd);
					}

					((IDataParameter)readDoubleCurrentValueCmd.Parameters[prefix + "valueID"]).Value = tagInfo.ValueID;
					((IDataParameter)readDoubleCurrentValueCmd.Parameters[prefix + "ValueTime"]).Value = TimeFormater.TruncateTime(at);
					((IDataParameter)readDoubleCurrentValueCmd.Parameters[prefix + "VersionID"]).Value = ValueVersionID();

					dr = readDoubleCurrentValueCmd.ExecuteReader();
				}
				else if (tagInfo.DataTypeID == 25)
				{
					if (readIntegerCurrentValueCmd == null)
					{
						StringBuilder sqlCmd = new StringBuilder();

						readIntegerCurrentValueCmd = GetDbCommand();

						sqlCmd.AppendFormat("select DynamicValue, TimeValid, TimeExpired, DataQuality, IsDeleted from {1} t1 where t1.fkID = {0}valueID and t1.TimeValid = (select max(TimeValid) from {1} where fkID = t1.fkID and TimeValid <= {0}ValueTime and TimeExpired > {0}ValueTime) and t1.IsDeleted = '0' and t1.fkVersionID <= {0}VersionID order by t1.TimeValid DESC, t1.fkVersionID DESC", prefix, "ATBPCDynamicValueInteger");
						parm = readIntegerCurrentValueCmd.CreateParameter();
						parm.ParameterName = prefix + "valueID";
						readIntegerCurrentValueCmd.Parameters.Add(parm);

						parm = readIntegerCurrentValueCmd.CreateParameter();
						parm.ParameterName = prefix + "ValueTime";
						readIntegerCurrentValueCmd.Parameters.Add(parm);

						parm = readIntegerCurrentValueCmd.CreateParameter();
						parm.ParameterName = prefix + "VersionID";
						readIntegerCurrentValueCmd.Parameters.Add(parm);

						StoreSqlCommand(sqlCmd.ToString(), readIntegerCurrentValueCmd);
					}

					((IDataParameter)readIntegerCurrentValueCmd.Parameters[prefix + "valueID"]).Value = tagInfo.ValueID;
					((IDataParameter)readIntegerCurrentValueCmd.Parameters[prefix + "ValueTime"]).Value = TimeFormater.TruncateTime(at);
					((IDataParameter)readIntegerCurrentValueCmd.Parameters[prefix + "VersionID"]).Value = ValueVersionID();

					dr = readIntegerCurrentValueCmd.ExecuteReader();
				}
				else
				{
					// Any other data type ID lands in the catch below and is recorded on the tag
					// rather than propagated.
					throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "ReadBelrelioValue", new InvalidOperationException("Unsupported Data Type. ID: '" + tagInfo.DataTypeID + "'"));
				}


				// Defaults used when no row comes back; valueIsDeleted starts at 1 so an empty
				// result takes the error branch.
				DateTime valueTimeValid = DateTime.MaxValue;
				DateTime valueTimeExpired = DateTime.MinValue;
				int valueDataQuality = 0;
				byte valueIsDeleted = 1;

				// Only the first row is used; because of the ORDER BY, it is the highest version
				// among the rows that share the chosen TimeValid.
				if (dr.Read())
				{
					if (tagInfo.DataTypeID == 1)
					{
						value = adoUtil.ReadString(dr, 0);
					}
					else if (tagInfo.DataTypeID == 4)
					{
						value = adoUtil.ReadDouble(dr, 0);
					}
					else
					{
						// Integer tags (type 25) reach this branch, since unsupported types have
						// already thrown.
						value = adoUtil.ReadInt32(dr, 0);
					}
					valueTimeValid = adoUtil.ReadDateTime(dr, 1);
					valueTimeExpired = adoUtil.ReadDateTime(dr, 2);
					valueDataQuality = adoUtil.ReadInt32(dr, 3);
					valueIsDeleted = adoUtil.ReadByte(dr, 4);
				}

				// The query filters on IsDeleted = '0', so a nonzero value here means no row was
				// found.
				if (valueIsDeleted == 0)
				{
					// The sample is stamped with the row's TimeValid, not with the requested time.
					tagInfo.TagDefinition.StoreTagSample(valueTimeValid, GetQualityType(valueDataQuality), value);
				}
				else
				{
					// No value is valid at that time: store an Unknown placeholder at the
					// requested time and flag the tag as Error.
					tagInfo.TagDefinition.StoreTagSample(at, QualityType.Unknown, null);
					tagInfo.TagDefinition.Status = DataValueStatus.Error;
				}

			}
			catch (Exception ex)
			{
				// Logged under the name ReadBelrelioCurrentValue, even for value-at reads that reach
				// this method from ReadTag.
				tagInfo.TagDefinition.StoreErrorLogEntry(DateTime.UtcNow, "BELRELIOCommLayer.ReadBelrelioCurrentValue", String.Format("{0} {1}", ErrorStrings.ReadFailure, ex.Message));
			}
			finally
			{
				// ensure reader is released.
				if (dr != null)
				{
					dr.Close();
					dr.Dispose();
				}
			}
		}

		/// <summary>
		/// Returns the row valid at 'at' (before = false, using &lt;) or strictly before it (before
		/// = true, using &lt;), as a Sample, or null when none exists. Correction of the operators:
		/// before = false uses &lt;= so a row starting exactly at 'at' counts, and before = true
		/// uses &lt;. Unlike ReadBelrelioValue it stores nothing and lets exceptions reach the
		/// caller.
		/// </summary>
		private ISample ReadValueAtOrBefore(BelrelioTagInfo tagInfo, DateTime at, bool before)
		{
			ISample sample = null;
			IDataParameter parm = null;
			IDataReader dr = null;
			object value = null;

			string op = "<=";
			if (before)
				op = "<";

			// The operator is part of the SQL text, so a change of operator disposes all three
			// before commands, and they are rebuilt below on demand. Calls that alternate the flag
			// therefore rebuild the command each time.
			if (op != valueBeforeOp)
			{
				// ReleaseCommand nulls the field, and that null is what triggers the rebuild
				// below.
				ReleaseCommand(ref readStringValueBeforeCmd);
				ReleaseCommand(ref readDoubleValueBeforeCmd);
				ReleaseCommand(ref readIntegerValueBeforeCmd);
				valueBeforeOp = op;
			}

			try
			{
				if (tagInfo.DataTypeID == 1)
				{
					if (readStringValueBeforeCmd == null)
					{
						StringBuilder sqlCmd = new StringBuilder();

						readStringValueBeforeCmd = GetDbCommand();

						// The op value is written into the SQL text when the command is built. The
						// commands are rebuilt whenever op changes.
						sqlCmd.AppendFormat("select DynamicValue, TimeValid, TimeExpired, DataQuality, IsDeleted from {2} t1 where t1.fkID = {0}valueID and t1.TimeValid = (select max(TimeValid) from {2} where fkID = t1.fkID and TimeValid {1} {0}ValueTime and TimeExpired > {0}ValueTime) and t1.IsDeleted = '0' and t1.fkVersionID <= {0}VersionID order by t1.TimeValid DESC, t1.fkVersionID DESC", prefix, op, "ATBPCDynamicValueString");
						parm = readStringValueBeforeCmd.CreateParameter();
						parm.ParameterName = prefix + "valueID";
						readStringValueBeforeCmd.Parameters.Add(parm);

						parm = readStringValueBeforeCmd.CreateParameter();
						parm.ParameterName = prefix + "ValueTime";
						readStringValueBeforeCmd.Parameters.Add(parm);

						parm = readStringValueBeforeCmd.CreateParameter();
						parm.ParameterName = prefix + "VersionID";
						readStringValueBeforeCmd.Parameters.Add(parm);

						StoreSqlCommand(sqlCmd.ToString(), readStringValueBeforeCmd);
					}

					((IDataParameter)readStringValueBeforeCmd.Parameters[prefix + "valueID"]).Value = tagInfo.ValueID;
					((IDataParameter)readStringValueBeforeCmd.Parameters[prefix + "ValueTime"]).Value = TimeFormater.TruncateTime(at);
					((IDataParameter)readStringValueBeforeCmd.Parameters[prefix + "VersionID"]).Value = ValueVersionID();

					dr = readStringValueBeforeCmd.ExecuteReader();
				}
				else if (tagInfo.DataTypeID == 4)
				{
					if (readDoubleValueBeforeCmd == null)
					{
						StringBuilder sqlCmd = new StringBuilder();

						readDoubleValueBeforeCmd = GetDbCommand();

						sqlCmd.AppendFormat("select DynamicValue, TimeValid, TimeExpired, DataQuality, IsDeleted from {2} t1 where t1.fkID = {0}valueID and t1.TimeValid = (select max(TimeValid) from {2} where fkID = t1.fkID and TimeValid {1} {0}ValueTime and TimeExpired > {0}ValueTime) and t1.IsDeleted = '0' and t1.fkVersionID <= {0}VersionID order by t1.TimeValid DESC, t1.fkVersionID DESC", prefix, op, "ATBPCDynamicValueDouble");
						parm = readDoubleValueBeforeCmd.CreateParameter();
						parm.ParameterName = prefix + "valueID";
						readDoubleValueBeforeCmd.Parameters.Add(parm);

						parm = readDoubleValueBeforeCmd.CreateParameter();
						parm.ParameterName = prefix + "ValueTime";
						readDoubleValueBeforeCmd.Parameters.Add(parm);

						parm = readDoubleValueBeforeCmd.CreateParameter();
						parm.ParameterName = prefix + "VersionID";
						readDoubleValueBeforeCmd.Parameters.Add(parm);

						StoreSqlCommand(sqlCmd.ToString(), readDoubleValueBeforeCmd);
					}

					((IDataParameter)readDoubleValueBeforeCmd.Parameters[prefix + "valueID"]).Value = tagInfo.ValueID;
					((IDataParameter)readDoubleValueBeforeCmd.Parameters[prefix + "ValueTime"]).Value = TimeFormater.TruncateTime(at);
					((IDataParameter)readDoubleValueBeforeCmd.Parameters[prefix + "VersionID"]).Value = ValueVersionID();

					dr = readDoubleValueBeforeCmd.ExecuteReader();
				}
				else if (tagInfo.DataTypeID == 25)
				{
					if (readIntegerValueBeforeCmd == null)
					{
						StringBuilder sqlCmd = new StringBuilder();

						readIntegerValueBeforeCmd = GetDbCommand();

						sqlCmd.AppendFormat("select DynamicValue, TimeValid, TimeExpired, DataQuality, IsDeleted from {2} t1 where t1.fkID = {0}valueID and t1.TimeValid  = (select max(TimeValid) from {2} where fkID = t1.fkID and TimeValid {1} {0}ValueTime and TimeExpired > {0}ValueTime) and t1.IsDeleted = '0' and t1.fkVersionID <= {0}VersionID order by t1.TimeValid DESC, t1.fkVersionID DESC", prefix, op, "ATBPCDynamicValueInteger");
						parm = readIntegerValueBeforeCmd.CreateParameter();
						parm.ParameterName = prefix + "valueID";
						readIntegerValueBeforeCmd.Parameters.Add(parm);

						parm = readIntegerValueBeforeCmd.CreateParameter();
						parm.ParameterName = prefix + "ValueTime";
						readIntegerValueBeforeCmd.Parameters.Add(parm);

						parm = readIntegerValueBeforeCmd.CreateParameter();
						parm.ParameterName = prefix + "VersionID";
						readIntegerValueBeforeCmd.Parameters.Add(parm);

						StoreSqlCommand(sqlCmd.ToString(), readIntegerValueBeforeCmd);
					}

					((IDataParameter)readIntegerValueBeforeCmd.Parameters[prefix + "valueID"]).Value = tagInfo.ValueID;
					((IDataParameter)readIntegerValueBeforeCmd.Parameters[prefix + "ValueTime"]).Value = TimeFormater.TruncateTime(at);
					((IDataParameter)readIntegerValueBeforeCmd.Parameters[prefix + "VersionID"]).Value = ValueVersionID();

					dr = readIntegerValueBeforeCmd.ExecuteReader();
				}
				else
				{
					// There is no catch in this method, so this exception reaches CalculateValueAt
					// or ReadTag.
					throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "ReadValueAtOrBefore", new InvalidOperationException("Unsupported Data Type. ID: '" + tagInfo.DataTypeID + "'"));
				}

				DateTime valueTimeValid = DateTime.MaxValue;
				DateTime valueTimeExpired = DateTime.MinValue;
				int valueDataQuality = 0;
				byte valueIsDeleted = 1;

				// An empty result leaves sample null, which callers treat as "no neighbour".
				if (dr.Read())
				{
					if (tagInfo.DataTypeID == 1)
					{
						value = adoUtil.ReadString(dr, 0);
					}
					else if (tagInfo.DataTypeID == 4)
					{
						value = adoUtil.ReadDouble(dr, 0);
					}
					else
					{
						value = adoUtil.ReadInt32(dr, 0);
					}
					valueTimeValid = adoUtil.ReadDateTime(dr, 1);
					valueTimeExpired = adoUtil.ReadDateTime(dr, 2);
					valueDataQuality = adoUtil.ReadInt32(dr, 3);
					valueIsDeleted = adoUtil.ReadByte(dr, 4);

					// The sample time is the row's TimeValid, which may be earlier than 'at'.
					sample = new Sample(valueTimeValid, GetQualityType(valueDataQuality), value);
				}
			}
			finally
			{
				// ensure reader is released.
				if (dr != null)
				{
					dr.Close();
					dr.Dispose();
				}
			}

			return sample;
		}

		/// <summary>
		/// Mirror of ReadValueAtOrBefore for later rows. The subquery takes min(TimeValid) with
		/// &gt; when after is true or &gt;= otherwise, still requiring TimeExpired beyond 'at'.
		/// Returns null when no row qualifies.
		/// </summary>
		private ISample ReadValueAfter(BelrelioTagInfo tagInfo, DateTime at, bool after)
		{
			ISample sample = null;
			IDataParameter parm = null;
			IDataReader dr = null;
			object value = null;

			string op = ">=";
			if (after)
				op = ">";

			// Same rebuild-on-operator-change rule as the before commands, tracked separately in
			// valueAfterOp so the two sets do not invalidate each other.
			if (op != valueAfterOp)
			{
				ReleaseCommand(ref readStringValueAfterCmd);
				ReleaseCommand(ref readDoubleValueAfterCmd);
				ReleaseCommand(ref readIntegerValueAfterCmd);
				valueAfterOp = op;
			}

			try
			{
				if (tagInfo.DataTypeID == 1)
				{
					if (readStringValueAfterCmd == null)
					{
						StringBuilder sqlCmd = new StringBuilder();

						readStringValueAfterCmd = GetDbCommand();

						// As with the before query, the comparison operator is written into the
						// text when the command is created.
						sqlCmd.AppendFormat("select DynamicValue, TimeValid, TimeExpired, DataQuality, IsDeleted from {2} t1 where t1.fkID = {0}valueID and t1.TimeValid = (select min(TimeValid) from {2} where fkID = t1.fkID and TimeValid {1} {0}ValueTime and TimeExpired > {0}ValueTime) and t1.IsDeleted = '0' and t1.fkVersionID <= {0}VersionID order by t1.TimeValid DESC, t1.fkVersionID DESC", prefix, op, "ATBPCDynamicValueString");
						parm = readStringValueAfterCmd.CreateParameter();
						parm.ParameterName = prefix + "valueID";
						readStringValueAfterCmd.Parameters.Add(parm);

						parm = readStringValueAfterCmd.CreateParameter();
						parm.ParameterName = prefix + "ValueTime";
						readStringValueAfterCmd.Parameters.Add(parm);

						parm = readStringValueAfterCmd.CreateParameter();
						parm.ParameterName = prefix + "VersionID";
						readStringValueAfterCmd.Parameters.Add(parm);

						StoreSqlCommand(sqlCmd.ToString(), readStringValueAfterCmd);
					}

					((IDataParameter)readStringValueAfterCmd.Parameters[prefix + "valueID"]).Value = tagInfo.ValueID;
					((IDataParameter)readStringValueAfterCmd.Parameters[prefix + "ValueTime"]).Value = TimeFormater.TruncateTime(at);
					((IDataParameter)readStringValueAfterCmd.Parameters[prefix + "VersionID"]).Value = ValueVersionID();

					dr = readStringValueAfterCmd.ExecuteReader();
				}
				else if (tagInfo.DataTypeID == 4)
				{
					if (readDoubleValueAfterCmd == null)
					{
						StringBuilder sqlCmd = new StringBuilder();

						readDoubleValueAfterCmd = GetDbCommand();

						sqlCmd.AppendFormat("select DynamicValue, TimeValid, TimeExpired, DataQuality, IsDeleted from {2} t1 where t1.fkID = {0}valueID and t1.TimeValid = (select min(TimeValid) from {2} where fkID = t1.fkID and TimeValid {1} {0}ValueTime and TimeExpired > {0}ValueTime) and t1.IsDeleted = '0' and t1.fkVersionID <= {0}VersionID order by t1.TimeValid DESC, t1.fkVersionID DESC", prefix, op, "ATBPCDynamicValueDouble");
						parm = readDoubleValueAfterCmd.CreateParameter();
						parm.ParameterName = prefix + "valueID";
						readDoubleValueAfterCmd.Parameters.Add(parm);

						parm = readDoubleValueAfterCmd.CreateParameter();
						parm.ParameterName = prefix + "ValueTime";
						readDoubleValueAfterCmd.Parameters.Add(parm);

						parm = readDoubleValueAfterCmd.CreateParameter();
						parm.ParameterName = prefix + "VersionID";
						readDoubleValueAfterCmd.Parameters.Add(parm);

						StoreSqlCommand(sqlCmd.ToString(), readDoubleValueAfterCmd);
					}

					((IDataParameter)readDoubleValueAfterCmd.Parameters[prefix + "valueID"]).Value = tagInfo.ValueID;
					((IDataParameter)readDoubleValueAfterCmd.Parameters[prefix + "ValueTime"]).Value = TimeFormater.TruncateTime(at);
					((IDataParameter)readDoubleValueAfterCmd.Parameters[prefix + "VersionID"]).Value = ValueVersionID();

					dr = readDoubleValueAfterCmd.ExecuteReader();
				}
				else if (tagInfo.DataTypeID == 25)
				{
					if (readIntegerValueAfterCmd == null)
					{
						StringBuilder sqlCmd = new StringBuilder();

						readIntegerValueAfterCmd = GetDbCommand();

						sqlCmd.AppendFormat("select DynamicValue, TimeValid, TimeExpired, DataQuality, IsDeleted from {2} t1 where t1.fkID = {0}valueID and t1.TimeValid  = (select min(TimeValid) from {2} where fkID = t1.fkID and TimeValid {1} {0}ValueTime and TimeExpired > {0}ValueTime) and t1.IsDeleted = '0' and t1.fkVersionID <= {0}VersionID order by t1.TimeValid DESC, t1.fkVersionID DESC", prefix, op, "ATBPCDynamicValueInteger");
						parm = readIntegerValueAfterCmd.CreateParameter();
						parm.ParameterName = prefix + "valueID";
						readIntegerValueAfterCmd.Parameters.Add(parm);

						parm = readIntegerValueAfterCmd.CreateParameter();
						parm.ParameterName = prefix + "ValueTime";
						readIntegerValueAfterCmd.Parameters.Add(parm);

						parm = readIntegerValueAfterCmd.CreateParameter();
						parm.ParameterName = prefix + "VersionID";
						readIntegerValueAfterCmd.Parameters.Add(parm);

						StoreSqlCommand(sqlCmd.ToString(), readIntegerValueAfterCmd);
					}

					((IDataParameter)readIntegerValueAfterCmd.Parameters[prefix + "valueID"]).Value = tagInfo.ValueID;
					((IDataParameter)readIntegerValueAfterCmd.Parameters[prefix + "ValueTime"]).Value = TimeFormater.TruncateTime(at);
					((IDataParameter)readIntegerValueAfterCmd.Parameters[prefix + "VersionID"]).Value = ValueVersionID();

					dr = readIntegerValueAfterCmd.ExecuteReader();
				}
				else
				{
					// As in ReadValueAtOrBefore, this exception propagates to the caller.
					throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "ReadValueAtOrBefore", new InvalidOperationException("Unsupported Data Type. ID: '" + tagInfo.DataTypeID + "'"));
				}

				DateTime valueTimeValid = DateTime.MaxValue;
				DateTime valueTimeExpired = DateTime.MinValue;
				int valueDataQuality = 0;
				byte valueIsDeleted = 1;

				if (dr.Read())
				{
					if (tagInfo.DataTypeID == 1)
					{
						value = adoUtil.ReadString(dr, 0);
					}
					else if (tagInfo.DataTypeID == 4)
					{
						value = adoUtil.ReadDouble(dr, 0);
					}
					else
					{
						value = adoUtil.ReadInt32(dr, 0);
					}
					valueTimeValid = adoUtil.ReadDateTime(dr, 1);
					valueTimeExpired = adoUtil.ReadDateTime(dr, 2);
					valueDataQuality = adoUtil.ReadInt32(dr, 3);
					valueIsDeleted = adoUtil.ReadByte(dr, 4);

					// The sample time is the row's TimeValid, at or after 'at' depending on the
					// operator.
					sample = new Sample(valueTimeValid, GetQualityType(valueDataQuality), value);
				}
			}
			finally
			{
				// ensure reader is released.
				if (dr != null)
				{
					dr.Close();
					dr.Dispose();
				}
			}

			return sample;
		}

		/// <summary>
		/// Computes a value at 'at' for numeric tags by linear interpolation between the row at or
		/// before 'at' and the first row strictly after it, and stores the result on the tag. An
		/// exception from either read is caught here and recorded both on the tag and in the class
		/// logger.
		/// </summary>
		private void CalculateValueAt(BelrelioTagInfo tagInfo, DateTime at)
		{
			try
			{
				// Passing false gives <=, so a row starting exactly at 'at' is returned; passing
				// true to ReadValueAfter gives a strict >.
				ISample before = ReadValueAtOrBefore(tagInfo, at, false);
				ISample after = ReadValueAfter(tagInfo, at, true);

				if (before != null)
				{
					// Interpolate only when a later row exists and the earlier row starts before
					// 'at'; an exact hit at 'at' is stored as read.
					if (after != null && before.Time < at)
					{

						// Example: before at 10:00 with value 100, after at 10:10 with value 200,
						// and 'at' = 10:04. Then delta is 10 minutes, diff is 4 minutes,
						// percentage is 0.4, and the result is 140.
						TimeSpan delta = new TimeSpan(after.Time.Ticks - before.Time.Ticks);
						double diff = System.Convert.ToDouble(at.Ticks - before.Time.Ticks);

						// delta is positive here, because 'after' starts strictly after 'at' and
						// 'at' is later than 'before'.
						double percentage = diff / delta.Ticks;


						if (tagInfo.DataTypeID == 4)
						{
							double beforeValue = Convert.ToDouble(before.Value);
							double afterValue = Convert.ToDouble(after.Value);
							double interpolateValue = beforeValue + ((afterValue - beforeValue) * percentage);
							// Interpolated samples are stamped Good at the requested time,
							// whatever the qualities of the two neighbours.
							tagInfo.TagDefinition.StoreTagSample(at, QualityType.Good, interpolateValue);
						}
						else
						{
							double beforeValue = Convert.ToDouble(before.Value);
							double afterValue = Convert.ToDouble(after.Value);
							// Non-double tags reaching this point are integers. Convert.ToInt32
							// rounds to the nearest integer with halves going to even, so 140.5
							// becomes 140 and 141.5 becomes 142.
							int interpolateValue = Convert.ToInt32(beforeValue + ((afterValue - beforeValue) * percentage));
							tagInfo.TagDefinition.StoreTagSample(at, QualityType.Good, interpolateValue);
						}

					}
					else
					{
						// With no later row, or with an exact match at 'at', the earlier row is
						// stored with its own time and quality.
						tagInfo.TagDefinition.StoreTagSample(before);
					}
				}
				else if (after != null)
				{
					// Only a later row exists, so it is stored with its own later time.
					tagInfo.TagDefinition.StoreTagSample(after);
				}
				else
				{
					// Neither side was found: store an Unknown placeholder and set Error status,
					// as ReadBelrelioValue does.
					tagInfo.TagDefinition.StoreTagSample(at, QualityType.Unknown, null);
					tagInfo.TagDefinition.Status = DataValueStatus.Error;
				}
			}
			catch (Exception ex)
			{
				string description = String.Format("Caught exception while computing ValueAt. Error: {0}", ex.Message);

				tagInfo.TagDefinition.StoreErrorLogEntry(DateTime.UtcNow, "BELRELIOCommLayer.CalculateValueAt", description);

				LoggerUtils.Info(logger, "", "CalculateValueAt", "TagDefinition ID: {0}. {1}", tagInfo.TagDefinition.ID, description);
			}
		}

		/// <summary>
		/// Appends one tag's rows with TimeValid in [beginTime, endTime) to valueList, in the
		/// query's newest-first order, until the list holds maxPoints entries. Items already in
		/// valueList count toward that limit. Sets moreValues when a further row was left unread,
		/// and returns true on failure after recording the error on the tag.
		/// </summary>
		private bool ReadBelrelioValues(ArrayList valueList, BelrelioTagInfo tagInfo, DateTime beginTime, DateTime endTime, int maxPoints, ref bool moreValues)
		{
			bool error = false;
			IDataParameter parm = null;
			IDataReader dr = null;
			object value = null;

			try
			{
				if (tagInfo.DataTypeID == 1)
				{
					if (readStringValuesCmd == null)
					{
						StringBuilder sqlCmd = new StringBuilder();

						readStringValuesCmd = GetDbCommand();

						// Begin is inclusive and end is exclusive. Unlike the point queries, every
						// version up to the current one is returned, so a single TimeValid can
						// produce several rows.
						sqlCmd.AppendFormat("select DynamicValue, TimeValid, TimeExpired, DataQuality, IsDeleted from {1} t1 where t1.fkID = {0}valueID and t1.TimeValid >= {0}BeginTime and t1.TimeValid < {0}EndTime and t1.IsDeleted = '0' and t1.fkVersionID <= {0}VersionID order by t1.TimeValid DESC, t1.fkVersionID DESC", prefix, "ATBPCDynamicValueString");
						parm = readStringValuesCmd.CreateParameter();
						parm.ParameterName = prefix + "valueID";
						readStringValuesCmd.Parameters.Add(parm);

						parm = readStringValuesCmd.CreateParameter();
						parm.ParameterName = prefix + "BeginTime";
						readStringValuesCmd.Parameters.Add(parm);

						parm = readStringValuesCmd.CreateParameter();
						parm.ParameterName = prefix + "EndTime";
						readStringValuesCmd.Parameters.Add(parm);

						parm = readStringValuesCmd.CreateParameter();
						parm.ParameterName = prefix + "VersionID";
						readStringValuesCmd.Parameters.Add(parm);

						StoreSqlCommand(sqlCmd.ToString(), readStringValuesCmd);
					}

					((IDataParameter)readStringValuesCmd.Parameters[prefix + "valueID"]).Value = tagInfo.ValueID;
					((IDataParameter)readStringValuesCmd.Parameters[prefix + "BeginTime"]).Value = TimeFormater.TruncateTime(beginTime);
					((IDataParameter)readStringValuesCmd.Parameters[prefix + "EndTime"]).Value = TimeFormater.TruncateTime(endTime);
					((IDataParameter)readStringValuesCmd.Parameters[prefix + "VersionID"]).Value = ValueVersionID();

					dr = readStringValuesCmd.ExecuteReader();
				}
				else if (tagInfo.DataTypeID == 4)
				{
					if (readDoubleValuesCmd == null)
					{
						StringBuilder sqlCmd = new StringBuilder();

						readDoubleValuesCmd = GetDbCommand();

						sqlCmd.AppendFormat("select DynamicValue, TimeValid, TimeExpired, DataQuality, IsDeleted from {1} t1 where t1.fkID = {0}valueID and t1.TimeValid >= {0}BeginTime and t1.TimeValid < {0}EndTime and t1.IsDeleted = '0' and t1.fkVersionID <= {0}VersionID order by t1.TimeValid DESC, t1.fkVersionID DESC", prefix, "ATBPCDynamicValueDouble");
						parm = readDoubleValuesCmd.CreateParameter();
						parm.ParameterName = prefix + "valueID";
						readDoubleValuesCmd.Parameters.Add(parm);

						parm = readDoubleValuesCmd.CreateParameter();
						parm.ParameterName = prefix + "BeginTime";
						readDoubleValuesCmd.Parameters.Add(parm);

						parm = readDoubleValuesCmd.CreateParameter();
						parm.ParameterName = prefix + "EndTime";
						readDoubleValuesCmd.Parameters.Add(parm);

						parm = readDoubleValuesCmd.CreateParameter();
						parm.ParameterName = prefix + "VersionID";
						readDoubleValuesCmd.Parameters.Add(parm);

						StoreSqlCommand(sqlCmd.ToString(), readDoubleValuesCmd);
					}

					((IDataParameter)readDoubleValuesCmd.Parameters[prefix + "valueID"]).Value = tagInfo.ValueID;
					((IDataParameter)readDoubleValuesCmd.Parameters[prefix + "BeginTime"]).Value = TimeFormater.TruncateTime(beginTime);
					((IDataParameter)readDoubleValuesCmd.Parameters[prefix + "EndTime"]).Value = TimeFormater.TruncateTime(endTime);
					((IDataParameter)readDoubleValuesCmd.Parameters[prefix + "VersionID"]).Value = ValueVersionID();

					dr = readDoubleValuesCmd.ExecuteReader();
				}
				else if (tagInfo.DataTypeID == 25)
				{
					if (readIntegerValuesCmd == null)
					{
						StringBuilder sqlCmd = new StringBuilder();

						readIntegerValuesCmd = GetDbCommand();

						sqlCmd.AppendFormat("select DynamicValue, TimeValid, TimeExpired, DataQuality, IsDeleted from {1} t1 where t1.fkID = {0}valueID and t1.TimeValid >= {0}BeginTime and t1.TimeValid < {0}EndTime and t1.IsDeleted = '0' and t1.fkVersionID <= {0}VersionID order by t1.TimeValid DESC, t1.fkVersionID DESC", prefix, "ATBPCDynamicValueInteger");
						parm = readIntegerValuesCmd.CreateParameter();
						parm.ParameterName = prefix + "valueID";
						readIntegerValuesCmd.Parameters.Add(parm);

						parm = readIntegerValuesCmd.CreateParameter();
						parm.ParameterName = prefix + "BeginTime";
						readIntegerValuesCmd.Parameters.Add(parm);

						parm = readIntegerValuesCmd.CreateParameter();
						parm.ParameterName = prefix + "EndTime";
						readIntegerValuesCmd.Parameters.Add(parm);

						parm = readIntegerValuesCmd.CreateParameter();
						parm.ParameterName = prefix + "VersionID";
						readIntegerValuesCmd.Parameters.Add(parm);

						StoreSqlCommand(sqlCmd.ToString(), readIntegerValuesCmd);
					}

					((IDataParameter)readIntegerValuesCmd.Parameters[prefix + "valueID"]).Value = tagInfo.ValueID;
					((IDataParameter)readIntegerValuesCmd.Parameters[prefix + "BeginTime"]).Value = TimeFormater.TruncateTime(beginTime);
					((IDataParameter)readIntegerValuesCmd.Parameters[prefix + "EndTime"]).Value = TimeFormater.TruncateTime(endTime);
					((IDataParameter)readIntegerValuesCmd.Parameters[prefix + "VersionID"]).Value = ValueVersionID();

					dr = readIntegerValuesCmd.ExecuteReader();
				}
				else
				{
					throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "ReadBelrelioValues", new InvalidOperationException("Unsupported Data Type. ID: '" + tagInfo.DataTypeID + "'"));
				}


				DateTime valueTimeValid = DateTime.MaxValue;
				DateTime valueTimeExpired = DateTime.MinValue;
				int valueDataQuality = 0;
				byte valueIsDeleted = 1;

				// Example: with maxPoints 3 and one outsider already in the list, two rows are
				// added; a third row then sets moreValues and stops the reading.
				while (dr.Read())
				{
					if (valueList.Count < maxPoints)
					{
						if (tagInfo.DataTypeID == 1)
						{
							value = adoUtil.ReadString(dr, 0);
						}
						else if (tagInfo.DataTypeID == 4)
						{
							value = adoUtil.ReadDouble(dr, 0);
						}
						else
						{
							value = adoUtil.ReadInt32(dr, 0);
						}
						valueTimeValid = adoUtil.ReadDateTime(dr, 1);
						valueTimeExpired = adoUtil.ReadDateTime(dr, 2);
						valueDataQuality = adoUtil.ReadInt32(dr, 3);
						valueIsDeleted = adoUtil.ReadByte(dr, 4);

						valueList.Add(new Sample(valueTimeValid, GetQualityType(valueDataQuality), value));
					}
					else
					{
						// This is the only place moreValues is set, and only ever to true, so the
						// caller must initialise it.
						moreValues = true;
						break;
					}
				}
			}
			catch (Exception e)
			{
				// Samples added before the failure stay in valueList; the caller stores nothing
				// when error is true.
				error = true;
				string description = string.Format("Caught exception while reading BELRELIO Values. Error: {0}", e.Message);

				tagInfo.TagDefinition.StoreErrorLogEntry(DateTime.UtcNow, "BELRELIOCommLayer.ReadBelrelioValues", description);

				LoggerUtils.Info(logger, "", "ReadBelrelioValues", "TagDefinition ID: {0}. {1}", tagInfo.TagDefinition.ID, description);
			}
			finally
			{
				// ensure reader is released.
				if (dr != null)
				{
					dr.Close();
					dr.Dispose();
				}
			}

			return error;
		}

		/// <summary>
		/// Dispatches one tag by the kind of its translated query and writes the outcome onto its
		/// tag definition. 'at' is only used to stamp placeholders for unsupported queries;
		/// current-value reads use the present UTC time instead.
		/// </summary>
		private void ReadTag(BelrelioTagInfo tagInfo, DateTime at)
		{
			IQuery query = TranslateQuery(tagInfo.TagDefinition.DataValueQuery);


			if (query is ICurrentValueQuery)
			{
				ReadBelrelioValue(tagInfo, DateTime.UtcNow);
			}
			else if (query is IValueAtQuery)
			{
				IValueAtQuery q = (IValueAtQuery)query;
				// Stepped queries and text tags take the value in force at the requested time;
				// unstepped numeric tags are interpolated.
				if (q.Stepped || tagInfo.DataTypeID == 1)
				{
					ReadBelrelioValue(tagInfo, q.ValueTime);
				}
				else
				{
					CalculateValueAt(tagInfo, q.ValueTime);
				}
			}
			else if (query is IHistoryQuery)
			{
				IHistoryQuery q = (IHistoryQuery)query;

				// Outsiders are the nearest rows strictly before BeginTime and at or after
				// EndTime, placed around the samples from the range read.
				ISample[] outsiders = null;

				ArrayList sampleList = new ArrayList();
				if (q.Outsiders)
				{
					outsiders = new ISample[2];

					// true selects < here, and false below selects >=, so a row starting exactly
					// at EndTime, which the range read excludes, can become the trailing outsider.
					// Exceptions from these two reads are not caught in ReadTag.
					outsiders[0] = ReadValueAtOrBefore(tagInfo, q.BeginTime, true);
					outsiders[1] = ReadValueAfter(tagInfo, q.EndTime, false);

					// The leading outsider is added first, so it counts toward MaxPoints inside
					// ReadBelrelioValues.
					if (outsiders[0] != null)
						sampleList.Add(outsiders[0]);
				}

				bool moreValues = false;
				bool error = ReadBelrelioValues(sampleList, tagInfo, q.BeginTime, q.EndTime, q.MaxPoints, ref moreValues);

				if (!error)
				{
					if (outsiders != null && outsiders[1] != null)
					{
						// The trailing outsider is dropped, and moreValues is set, when the list
						// is already full.
						if (sampleList.Count >= q.MaxPoints)
						{
							moreValues = true;
						}
						else
						{
							sampleList.Add(outsiders[1]);
						}
					}

					// Trims anything beyond MaxPoints. For example, with MaxPoints 0, a leading
					// outsider alone makes the count 1, and it is removed here.
					if (sampleList.Count > q.MaxPoints)
					{
						sampleList.RemoveRange(q.MaxPoints, sampleList.Count - q.MaxPoints);
					}


					// Nothing is stored when ReadBelrelioValues reported an error. The tag's status is
					// left as it was.
					tagInfo.TagDefinition.StoreTagSamples((ISample[])sampleList.ToArray(typeof(ISample)));

					// Status is set after storing, so the samples are kept while the status
					// reports that the point limit was reached.
					if (moreValues)
					{
						tagInfo.TagDefinition.Status = DataValueStatus.OverlimitMaximumPoints;
					}
				}

			}
			else if (query is IAggregateQuery)
			{
				// Aggregate queries, like any other unrecognised kind below, get an Unknown
				// placeholder at 'at' and NoSupport status.
				tagInfo.TagDefinition.StoreTagSample(at, QualityType.Unknown, null);
				tagInfo.TagDefinition.Status = DataValueStatus.NoSupport;
			}
			else
			{
				tagInfo.TagDefinition.StoreTagSample(at, QualityType.Unknown, null);
				tagInfo.TagDefinition.Status = DataValueStatus.NoSupport;
			}
		}

		#region New methods ported from BELRELIO FB CommLayer
		/// <summary>
		/// Lazily creates the ADO helper and opens the shared connection on the first call, then
		/// returns that same connection. Setting prefix here is what allows every SQL text to be
		/// formatted, so command creation goes through this method first.
		/// </summary>
		private IDbConnection GetDbConnection()
		{
			if (dbConn == null)
			{
				if (adoUtil == null)
				{
					try
					{
						// A failure to create the helper is wrapped in an
						// InvalidOperationException with the original as its inner exception;
						// adoUtil then stays null, so the next call tries again.
						adoUtil = AdoUtilities.GetAdoUtility(this.connectionString);
						prefix = adoUtil.ParameterNamePrefix;
                    }
					catch (Exception ex)
					{
						throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "GetDbCommand", new InvalidOperationException(String.Format("Error creating Database connection"), ex));
					}
				}

				// Open the datbase connection
				dbConn = adoUtil.OpenDbConnection();
            }

			return dbConn;
		}

		/// <summary>
		/// Each call creates a new command on the shared connection; callers keep it in a field for
		/// reuse.
		/// </summary>
		private IDbCommand GetDbCommand()
		{
			return GetDbConnection().CreateCommand();
		}

		/// <summary>
		/// Disposes the command and nulls the caller's field through ref, so the lazy-build checks
		/// then see the command as missing.
		/// </summary>
		private static void ReleaseCommand(ref IDbCommand cmd)
		{
			if (cmd != null)
			{
				cmd.Dispose();
				cmd = null;
			}
		}

		/// <summary>
		/// The generator is fetched from the controller once, by connection string, and is then
		/// reused for every new ID.
		/// </summary>
		private int GetNextValueID()
		{
			if (valueIDGenerator == null)
			{
				valueIDGenerator = cacheController.Controller.GetUniqueBelrelioValueIDGenerator(connectionString);
			}

			return ((IUniqueIDGenerator)valueIDGenerator).CreateID();
		}

		/// <summary>
		/// Returns the cached current version ID, reading it from component services on first use
		/// or after SetupTags has cleared the cache.
		/// </summary>
		private int ValueVersionID()
		{
			if (valueVersionDefinition == null)
			{
				valueVersionDefinition = GetCurrentVersion();
			}

			return valueVersionDefinition.ID;
		}

		/// <summary>
		/// Throws when the controller has no component services. Unlike ValueVersionID it does not
		/// cache, so the insert path asks again each time.
		/// </summary>
		private IVersionDefinition GetCurrentVersion()
		{
			IComponentServices componentServices = cacheController.ComponentServices;
			if (componentServices != null)
			{
				return componentServices.CurrentVersion;
			}
			{
				throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "GetCurrentVersion", new InvalidOperationException("Component Services not available."));
			}
		}

		/// <summary>
		/// Resolves the process's Windows identity once and maps it to a user ID through the
		/// controller, keeping the result once it is nonzero.
		/// </summary>
		private int GetCurrentUserID()
		{
			if (currentUserID == 0)
			{
				if (cachedUserIdentity == null)
				{
					// WindowsIdentity.GetCurrent returns the identity the current thread or
					// process runs under.
					cachedUserIdentity = WindowsIdentity.GetCurrent();
				}

				currentUserID = cacheController.Controller.GetUserID(cachedUserIdentity);
			}

			return currentUserID;
		}

		/// <summary>
		/// Finds the value definition ID for a tag name and data type, first in tagNameIDs and then
		/// in the database. If none exists and lookupOnly is false, it inserts a new definition
		/// with a generated ID and returns that ID; a lookup-only miss returns 0. The commands are
		/// passed by ref so the caller's fields keep them after the first build.
		/// </summary>
		private int GetBelrelioValueID(IDbConnection dbConn, string tagName, int dataTypeID, bool lookupOnly, ref IDbCommand selectCmd, ref IDbCommand insertCmd)
		{
			int valueID = 0;

			Hashtable nameIDList = (Hashtable)tagNameIDs[dataTypeID];
			if (nameIDList == null)
			{
				nameIDList = new Hashtable();
				tagNameIDs.Add(dataTypeID, nameIDList);
			}

			// A zero is never cached, so valueID stays 0 here only for names that have not yet
			// been resolved.
			if (nameIDList.Contains(tagName))
				valueID = (int)(nameIDList[tagName]);

			if (valueID == 0)
			{
				IDataParameter parm = null;
				IDataReader dr = null;

				if (selectCmd == null)
				{
					StringBuilder sqlCmd = new StringBuilder();

					selectCmd = dbConn.CreateCommand();

					// Uses prefix, so the caller must have obtained dbConn through GetDbConnection
					// first, as SetupTagInfo does.
					sqlCmd.AppendFormat("select ID from ATBPCDynamicValueDef t1 where t1.Name = {0}ValueName and t1.fkDataTypeID = {0}DataType", prefix);
					parm = selectCmd.CreateParameter();
					// Only the name parameter, and the name and GUID in the insert, are given an
					// explicit DbType.
					parm.DbType = DbType.String;
					parm.ParameterName = prefix + "ValueName";
					selectCmd.Parameters.Add(parm);

					parm = selectCmd.CreateParameter();
					parm.ParameterName = prefix + "DataType";
					selectCmd.Parameters.Add(parm);

					StoreSqlCommand(sqlCmd.ToString(), selectCmd);
				}

				((IDataParameter)selectCmd.Parameters[prefix + "ValueName"]).Value = tagName;
				((IDataParameter)selectCmd.Parameters[prefix + "DataType"]).Value = dataTypeID;
				dr = selectCmd.ExecuteReader();
				if (dr != null)
				{
					try
					{
						// A second matching row is treated as an error, so names must be unique
						// per data type; the finally block still closes the reader.
						while (dr.Read())
						{
							if (valueID == 0)
							{
								valueID = adoUtil.ReadInt32(dr, 0);
							}
							else
							{
								StringBuilder msg = new StringBuilder();

								msg.AppendFormat("More than 1 recorded was returned for Tag: '{0}' DataType: '{1}'", tagName, dataTypeID);

								throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "GetBelrelioValueID", new InvalidOperationException(msg.ToString()));
							}
						}
					}
					finally
					{
						dr.Close();
						dr.Dispose();
						dr = null;
					}
				}

				// Reached only when nothing was found. SetupTagInfo passes lookupOnly = true, so
				// setup itself only looks up.
				if (valueID == 0 && !lookupOnly)
				{
					if (insertCmd == null)
					{
						StringBuilder sqlCmd = new StringBuilder();

						insertCmd = dbConn.CreateCommand();

						sqlCmd.AppendFormat("insert into ATBPCDynamicValueDef (ID, fkVersionID, Name, GUID, CreatedUserID, CreatedDateTime, fkDataTypeID, fkQuantityTypeID, fkUomID, MinimumValue, MaximumValue) values({0}ID, {0}fkVersionID, {0}Name, {0}GUID, {0}CreatedUserID, {0}CreatedDateTime, {0}fkDataTypeID, {0}fkQuantityTypeID, {0}fkUomID, {0}MinimumValue, {0}MaximumValue)", prefix);
						parm = insertCmd.CreateParameter();
						parm.ParameterName = prefix + "ID";
						insertCmd.Parameters.Add(parm);

						parm = insertCmd.CreateParameter();
						parm.ParameterName = prefix + "fkVersionID";
						insertCmd.Parameters.Add(parm);

						parm = insertCmd.CreateParameter();
						parm.DbType = DbType.String;
						parm.ParameterName = prefix + "Name";
						insertCmd.Parameters.Add(parm);

						parm = insertCmd.CreateParameter();
						parm.DbType = DbType.String;
						parm.ParameterName = prefix + "GUID";
						insertCmd.Parameters.Add(parm);

						parm = insertCmd.CreateParameter();
						parm.ParameterName = prefix + "CreatedUserID";
						insertCmd.Parameters.Add(parm);

						parm = insertCmd.CreateParameter();
						parm.ParameterName = prefix + "CreatedDateTime";
						insertCmd.Parameters.Add(parm);

						parm = insertCmd.CreateParameter();
						parm.ParameterName = prefix + "fkDataTypeID";
						insertCmd.Parameters.Add(parm);

						parm = insertCmd.CreateParameter();
						parm.ParameterName = prefix + "fkQuantityTypeID";
						insertCmd.Parameters.Add(parm);

						parm = insertCmd.CreateParameter();
						parm.ParameterName = prefix + "fkUomID";
						insertCmd.Parameters.Add(parm);

						parm = insertCmd.CreateParameter();
						parm.ParameterName = prefix + "MinimumValue";
						insertCmd.Parameters.Add(parm);

						parm = insertCmd.CreateParameter();
						parm.ParameterName = prefix + "MaximumValue";
						insertCmd.Parameters.Add(parm);

						StoreSqlCommand(sqlCmd.ToString(), insertCmd);
					}

					IVersionDefinition ver = GetCurrentVersion();
					int userID = GetCurrentUserID();
					// The ID comes from the shared generator rather than from the database, and is
					// written into the new row.
					valueID = GetNextValueID();
					((IDataParameter)insertCmd.Parameters[prefix + "ID"]).Value = valueID;
					((IDataParameter)insertCmd.Parameters[prefix + "fkVersionID"]).Value = ver.ID;
					((IDataParameter)insertCmd.Parameters[prefix + "Name"]).Value = tagName;
					((IDataParameter)insertCmd.Parameters[prefix + "GUID"]).Value = Guid.NewGuid().ToString("N");
					((IDataParameter)insertCmd.Parameters[prefix + "CreatedUserID"]).Value = userID;
					((IDataParameter)insertCmd.Parameters[prefix + "CreatedDateTime"]).Value = DateTime.UtcNow;
					((IDataParameter)insertCmd.Parameters[prefix + "fkDataTypeID"]).Value = dataTypeID;
					((IDataParameter)insertCmd.Parameters[prefix + "fkQuantityTypeID"]).Value = 0;
					((IDataParameter)insertCmd.Parameters[prefix + "fkUomID"]).Value = 0;
					((IDataParameter)insertCmd.Parameters[prefix + "MinimumValue"]).Value = -1e+120;
					((IDataParameter)insertCmd.Parameters[prefix + "MaximumValue"]).Value = 1e+120;
					int result = insertCmd.ExecuteNonQuery();
					// Zero affected rows is reported as a DatabaseInsertException, so the ID is
					// not cached.
					if (result == 0)
					{
						throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "GetBelrelioValueID", new DatabaseInsertException("DynamicValueDef:: " + tagName));
					}
				}

				// Caching after the lookup or insert means a later call for the same name and type
				// skips the database.
				if (valueID > 0)
				{
					nameIDList.Add(tagName, valueID);
				}
			}

			return valueID;
		}

		/// <summary>
		/// Sets the command text in the form the provider expects. For OleDb the parameters are
		/// copied to an array and the helper produces the text from the query and that array. Other
		/// providers keep the text as written, and the helper configures binding by name. The
		/// parameters must already be added, which is why each builder calls this last.
		/// </summary>
		private void StoreSqlCommand(string query, IDbCommand cmd)
		{
			if (dbConn is OleDbConnection)
			{
				IDataParameter[] parameters = new IDataParameter[cmd.Parameters.Count];
				cmd.Parameters.CopyTo(parameters, 0);

                cmd.CommandText = adoUtil.ConvertSqlParameterMode(query, parameters, 0);
            }
            else
			{
				cmd.CommandText = query;
                adoUtil.BindByName(cmd);
			}

		}

		/// <summary>
		/// Returns null, after logging on the tag definition, when the name is empty or no stored
		/// definition matches it; an unrecognised data type throws instead.
		/// </summary>
		private BelrelioTagInfo SetupTagInfo(ITagDefinition tagDef)
		{
			// name, and datatype come from config
			// valueiD from database

			string name = tagDef.AttributeValue("name").ToString();

			string dataType = tagDef.AttributeValue("datatype").ToString();
			int belrelioDataType = 0;
			if (dataType != null)
			{
				dataType = dataType.ToLower();

				// Matching is by substring on the lower-cased text, checked in the order string,
				// double, int. For example, 'Int32' and 'integer' both map to 25, and a text
				// containing both 'string' and 'int' maps to 1.
				if (dataType.IndexOf("string") >= 0)
				{
					belrelioDataType = 1;
				}
				else if (dataType.IndexOf("double") >= 0)
				{
					belrelioDataType = 4;
				}
				else if (dataType.IndexOf("int") >= 0)
				{
					belrelioDataType = 25;
				}
			}

			// Thrown before any database access. SetupTags does not catch it, so the remaining
			// tags are skipped and tagList holds only those processed so far.
			if (belrelioDataType == 0)
			{
				throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "SetupTagInfo", new InvalidOperationException(String.Format("Invalid DataType. '{0}'", dataType == null ? "{null}" : dataType)));
			}

			if (name != null && name.Length > 0)
			{
				IDbConnection dbConn = GetDbConnection();

				int valueID = GetBelrelioValueID(dbConn, name, belrelioDataType, true, ref selectValueIDCmd, ref insertValueIDCmd);

				// A value of 0 means the lookup found no definition; nothing is inserted in this
				// path.
				if (valueID != 0)
				{
					return new BelrelioTagInfo(tagDef, name, valueID, belrelioDataType);
				}
				else
				{
					tagDef.StoreErrorLogEntry(DateTime.UtcNow, "BELRELIOCommLayer.SetupTags", string.Format("No BELRELIO Values have been added for '{0}' with a datatype of '{1}'", name, dataType));
				}
			}
			else
			{
				tagDef.StoreErrorLogEntry(DateTime.UtcNow, "BELRELIOCommLayer.SetupTags", string.Format("No Name configured for TagDefinition ID: '{0}'", tagDef.ID));
			}

			return null;
		}
		#endregion New methods ported from BELRELIO FB CommLayer


		#endregion Private methods

		// ***************************************************************
		#region Interface Implementation
		/// <summary>
		/// This Method is not typically called in place of SetupTags(ITagDefinition tag), 
		/// but rather after calling it to provide a batch method to read the tags, and write 
		/// out the values.  All the tags which have tag datastatus of NotRead should be read.
		/// </summary>
		/// <param name="at">Time of the sample, this datetime should be used when storeing 
		/// tag value samples.</param>
		public void ReadTags(DateTime at)
		{
			// Every record in tagList is read; the order follows the Hashtable and is not defined,
			// and an exception escaping ReadTag stops the loop.
			foreach (BelrelioTagInfo tagInfo in tagList.Values)
			{
				ReadTag(tagInfo, at);
			}

		}

		public int CommunicationTypeID
		{
			get
			{
				return commTypeID;
			}
		}

		public string ConnectionString
		{
			get
			{
				return connectionString;
			}
		}

		/// <summary>
		/// Reports true unconditionally; no connection check is made.
		/// </summary>
		public bool IsStillActive
		{
			get
			{
				return true;
			}
		}

		public string Name
		{
			get
			{
				return name;
			}
		}

		/// <summary>
		/// Clears the cached version so reads after setup use the version current now, then
		/// rebuilds tagList from scratch. Tags without a name or stored definition are logged on
		/// their definition and left out.
		/// </summary>
		public void SetupTags(ITagDefinition[] tags)
		{
			valueVersionDefinition = null;

			tagList.Clear();

			// The loop variable is the concrete TagDefinition type, so each array element must be
			// of that class, or the foreach cast throws.
			foreach (TagDefinition tagDef in tags)
			{
				BelrelioTagInfo tagInfo = SetupTagInfo(tagDef);
				if (tagInfo != null)
				{
					// Hashtable.Add throws on a duplicate key, so the array must not repeat a tag
					// definition ID.
					tagList.Add(tagDef.ID, tagInfo);
				}
			}
		}

		public int ConnectionTimeout
		{
			get { return connectionTimeout; }
		}

		/// <summary>
		/// No browser is offered for this layer.
		/// </summary>
		public IBrowser Browser
		{
			get
			{
				return null;
			}
		}

		#endregion Interface Implementation



		#region Embedded class BelrelioTagInfo
		// ***************************************************************
		/// <summary>
		/// Contains information about a Tag, and the BELRELIO Value ID to this CommLayer
		/// </summary>
		class BelrelioTagInfo
		{
			/// <summary>
			/// Fields are set once in the constructor and exposed read-only, so a record's value ID
			/// and data type stay fixed until SetupTags builds new records.
			/// </summary>
			ITagDefinition tagDef;

			string name;
			/// <summary>
			/// Matched against fkID in the value tables by every read.
			/// </summary>
			int valueID;
			/// <summary>
			/// 1, 4 or 25 as chosen by SetupTagInfo; it selects the table, the column reader and,
			/// for value-at queries, whether interpolation applies.
			/// </summary>
			int dataTypeID;


			public BelrelioTagInfo(ITagDefinition tagDef, string name, int valueID, int dataTypeID)
			{
				this.tagDef = tagDef;
				this.name = name;
				this.valueID = valueID;
				this.dataTypeID = dataTypeID;
			}

			public ITagDefinition TagDefinition
			{
				get
				{
					return tagDef;
				}
			}

			public String Name
			{
				get
				{
					return name;
				}
			}

			public int ValueID
			{
				get
				{
					return valueID;
				}
			}

			public int DataTypeID
			{
				get
				{
					return dataTypeID;
				}
			}

		}
		#endregion Embedded class BelrelioTagInfo
	}
}
