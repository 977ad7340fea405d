/*
 * Moves audit-trail rows from the workspace database to an audit-and-compliance adapter and to an
 * audit log file. The constructor tries to create the adapter and picks the state threshold the
 * poll will use. Start then opens the workspace and database, prepares one query joining
 * ATBPCChangeLog and ATBPCAuditTrail, and blocks in a polling loop until another thread calls
 * Stop. Each pass reads every row whose trail state is below the threshold, turns it into nine
 * values, and hands them to ProcessRecord inside a transacted operation, which publishes the entry
 * and marks the row with state 1 or 99. Errors collect in two lists read through Errors and
 * NewErrors, and a command queue with Monitor.Wait and Pulse connects Stop to the loop.
 */
namespace Belnelia.BELRELIO.VersionPublish
{
    using log4net;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using Belnelia.BELRELIO.InteropAdapters.AuditAndComplianceAdapter;
    using Belnelia.Enterprise;
    using Belnelia.Enterprise.Repository;
    using Belnelia.Enterprise.Workspace;
    using System.Data;
    using System.Security;
    using System.Text;
    using System.Threading;
    using System.Xml;

    /// <summary>
    /// Stop and the two error properties lock the same objects the loop uses, so they can be called
    /// from another thread while Start is still running.
    /// </summary>
    public class AuditAndComplianceManager
    {
        /// <summary>
        /// Operational messages go to acManagerLog; acLogger receives only the audit records
        /// written by LogAuditRecord, and its Info level decides whether those records are written
        /// at all.
        /// </summary>
        private static readonly ILog acManagerLog = LogManager.GetLogger("AuditAndComplianceManager");
        private static readonly ILog acLogger = LogManager.GetLogger("AuditAndComplianceLogger");
        /// <summary>
        /// Null when the subsystem is unavailable or the factory threw; ProcessRecord then skips
        /// publishing and marks rows with state 1 instead of 99.
        /// </summary>
        private IAuditAndComplianceAdapter acAdapter;
        /// <summary>
        /// Below 2, a missing adapter is recorded as an error; at 2 or above it is accepted and the
        /// manager runs in logging-only mode, as the constructor's startup message reports.
        /// </summary>
        private int enableMode;
        //Workspace and Database Variables
        private IWorkspace ws;
        private string workspaceAlias = string.Empty;
        /// <summary>
        /// Passed to CompareResultsBuilder in FormatChanges to evaluate each row's raw change text.
        /// </summary>
        private IQueryProcessor queryProcessor;
        private AdoUtilities adoUtil;
        /// <summary>
        /// Opened in Start and kept open for as long as the loop runs; the select command is
        /// created on it.
        /// </summary>
        private IDbConnection dbConnection;
        /// <summary>
        /// Built once in Start and re-executed on every polling pass, so its text, including the
        /// state threshold, is fixed at startup.
        /// </summary>
        private IDbCommand auditAndComplianceCmd;

        //Processing ClassVariables
        private int processRecordState = 1;

        //error logging variables
        private List<string> totalErrors = new List<string>();
        /// <summary>
        /// Every error goes into both lists; newErrors is emptied each time NewErrors is read while
        /// totalErrors keeps everything, and newErrors also serves as the lock object guarding
        /// both.
        /// </summary>
        private List<string> newErrors = new List<string>();

        //queue logging variables
        private Queue cmdQueue = new Queue();

        public AuditAndComplianceManager(string workspaceAlias, int enableMode)
        {
            this.workspaceAlias = workspaceAlias;
            this.enableMode = enableMode;

            LogHelper.Info(acManagerLog, "AuditAndComplianceManager", "Constructor", "Starting with Mode: '{0}'", enableMode);

            try
            {
                // Any exception from the factory or from the availability check lands in the catch
                // below, leaving the adapter null just as an unavailable subsystem does.
                this.acAdapter = AuditAndComplianceAdapterFactory.CreateAdapter();
                if (!this.acAdapter.AuditAndComplianceSubSystemAvailable)
                {
                    this.acAdapter = null;
                    if (this.enableMode < 2)
                    {
                        this.AddError(string.Format("Audit and Compliance SubSystem is either not installed or not available."));
                    }
                }
                else
                {
                    // Raising the threshold to 99 makes the poll also pick up rows left at state 1
                    // by an earlier logging-only run, so they get published to the adapter; with
                    // the default of 1 only rows below 1 are read.
                    this.processRecordState = 99;
                }
            }
            catch (Exception e)
            {
                this.acAdapter = null;
                if (this.enableMode < 2)
                {
                    this.AddError(string.Format("Caught exception creating AuditAndComplianceAdapter. Error: {0}", e.Message));
                }
            }

            // The startup mode is only reported when a missing adapter is acceptable; in lower
            // modes the problem has already been recorded as an error.
            if ((this.enableMode >= 2) && acManagerLog.IsInfoEnabled)
            {
                StringBuilder sb = new StringBuilder();
                if (this.acAdapter == null)
                {
                    sb.AppendFormat("AuditAndComplianceManager started in 'Logging Only Mode'.");
                }
                else
                {
                    sb.AppendFormat("AuditAndComplianceManager started in 'Adapter' and 'Logging Mode'.");
                }
                LogHelper.Info(acManagerLog, "AuditAndComplianceManager", "Constructor", sb.ToString());
            }
        }

        /// <summary>
        /// Adds to both lists under the newErrors lock, the same lock the Errors and NewErrors
        /// getters take, so a reader never sees one list updated without the other.
        /// </summary>
        protected void AddError(string error)
        {
            lock (this.newErrors)
            {
                this.newErrors.Add(error);
                this.totalErrors.Add(error);
            }
        }

        /// <summary>
        /// Blocks for as long as the polling loop runs. Returns true once the database command was
        /// prepared and the loop entered, even if the loop later ended by exception, and false when
        /// setup failed; failures are recorded as errors rather than thrown.
        /// </summary>
        public bool Start()
        {
            bool worked = false;
            bool started = false;
            if (!string.IsNullOrEmpty(this.workspaceAlias))
            {
                // Names the current setup step so the catch below can say where a failure
                // happened.
                string operation = "initializing";

                try
                {
                    operation = string.Format("connecting to Workspace '{0}'", this.workspaceAlias);
                    IConnection conn = new Connection();
                    conn.Open(this.workspaceAlias);
                    this.ws = conn.Workspace;

                    if (this.ws != null)
                    {
                        // These casts require the workspace to implement IComponentServices and to
                        // be a WorkspaceClientConnection; otherwise they throw and the catch below
                        // reports it.
                        this.queryProcessor = ((IComponentServices)this.ws).QueryProcessor;

                        string cstring = ((WorkspaceClientConnection)ws).ConnectionString;
                        if (!string.IsNullOrEmpty(cstring))
                        {
                            operation = "connecting to Database.";
                            this.adoUtil = AdoUtilities.GetAdoUtility(cstring);
                            if (this.adoUtil != null)
                            {
                                this.dbConnection = this.adoUtil.OpenDbConnection();

                                // set up our sql command for updating Audit and Compliance Records...
                                this.auditAndComplianceCmd = this.dbConnection.CreateCommand();
                                // The state threshold is formatted straight into the text, so this
                                // must run after the constructor has set processRecordState. The
                                // column order fixes the reader indexes used in the loop,
                                // FormatChanges, GetChangeBy and GetItemIdent, so reordering
                                // columns means changing all of them.
                                this.auditAndComplianceCmd.CommandText = string.Format("select t1.ID, t1.fkVersionID, " +
                                                                            "t1.ComponentID, t1.CollectionID, t1.InstanceID, " +
                                                                            "t1.UserIDLastChanged, t1.TimeLastChanged, " +
                                                                            "t1.Operation, t1.ApplicationName, t1.MachineName, " +
                                                                            "t1.UserSuppliedAppName, t1.UserSuppliedMachineName, " +
                                                                            "t1.UserSuppliedUserName, t1.UserSuppliedComment, " +
                                                                            "t1.SignatureTokenXml, " +
                                                                            "t2.TimeBeg, t2.TimeEnd, t2.Changes " +
                                                                            "from ATBPCChangeLog t1, ATBPCAuditTrail t2 " +
                                                                            "where t1.ID = t2.fkChangeLogID and " +
                                                                            "t2.State < '{0}'", this.processRecordState);
                                started = true;
                                // Does not return until a Stop command is processed; worked is
                                // true only in that case.
                                worked = this.ProcessAuditAndComplianceRecords();
                            }
                            else
                            {
                                this.AddError(string.Format("Error getting AdoUtilities object using ConnectionString: {0}", cstring));
                            }
                        }
                        else
                        {
                            AddError("Workspace returned an empty Database Connection String");
                        }
                    }
                    else
                    {
                        this.AddError("Workspace Open failed.");
                    }
                }
                catch (Exception e)
                {
                    this.AddError(string.Format("Caught Exception while {0}. Exception: {1}.", operation, e));
                }
            }
            else
            {
                this.AddError("Workspace Alias Not Defined.");
            }

            // After a normal Stop worked is true and nothing is added; any setup failure or
            // exception escaping the loop ends with this extra message.
            if (!worked)
            {
                this.AddError("Audit and Compliance Manager Thread Exiting.");
            }
            return started;
        }

        /// <summary>
        /// Returns only after a Stop command was dequeued, and then returns true. The cmdQueue lock
        /// is held for the whole pass and released only inside Monitor.Wait, so Stop waits until
        /// the current pass finishes and its Pulse then cuts the wait short.
        /// </summary>
        private bool ProcessAuditAndComplianceRecords()
        {
            string cmd;
            int retryMilliseconds = 1000;
            bool stopProcessing = false;
            TransactedConnection tc = new TransactedConnection();
            ProcessDbOperationsWithResults pdbowr;

            // A little different than other managers...
            //
            // We need to process all available records at the time we are called during
            // the cmdQueue.Dequeue() process (and handle Stop commands).
            //
            // But once we hit our "Wait" call, we need to revist the Db table and see if
            // any new records were added.
            //
            // We use retryMilliseconds to anticipate if the Wait times out and we haven't
            // received a Stop command or some other pending commmand in the queue.
            object[] recArgs = new object[9];
            while (!stopProcessing)
            {
                lock (this.cmdQueue)
                {
                    // All queued commands are drained on each pass; only "Stop" has an effect and
                    // any other string is discarded.
                    while (this.cmdQueue.Count > 0)
                    {
                        cmd = (string)this.cmdQueue.Dequeue();
                        if (cmd != null)
                        {
                            if (cmd.Equals("Stop"))
                            {
                                stopProcessing = true;
                            }
                        }
                    }
                    if (!stopProcessing)
                    {
                        IDataReader reader = null;
                        try
                        {
                            // Every pass re-runs the same query, so rows that were not updated,
                            // whether from an exception or a zero-row update, are read again on
                            // the next pass.
                            reader = this.auditAndComplianceCmd.ExecuteReader();
                            while (reader.Read())
                            {
                                // recArgs is refilled for every row and passed to ProcessRecord,
                                // whose unpacking fixes each index: 0 change log ID, 1 item
                                // description, 2 operation, 3 change time, 4 user name, 5 version
                                // ID, 6 and 7 trail begin and end times, 8 the XML change
                                // document.
                                recArgs[0] = this.adoUtil.ReadInt32(reader, 0);
                                // The operation byte is turned into its decimal string and parsed,
                                // mapping it to the OperationEnum member with that numeric value;
                                // it is read before the rest because GetItemIdent needs it to
                                // choose the query for deleted items.
                                OperationEnum rcdOperation = (OperationEnum)Enum.Parse(typeof(OperationEnum), this.adoUtil.ReadByte(reader, 7).ToString());
                                recArgs[1] = this.GetItemIdent(reader, rcdOperation);
                                recArgs[2] = rcdOperation;
                                recArgs[3] = this.adoUtil.ReadDateTime(reader, 6);
                                recArgs[4] = this.GetChangeBy(reader);
                                recArgs[5] = this.adoUtil.ReadInt32(reader, 1);
                                recArgs[6] = this.adoUtil.ReadDateTime(reader, 15);
                                recArgs[7] = this.adoUtil.ReadDateTime(reader, 16);
                                recArgs[8] = this.FormatChanges(reader);

                                //use new TransactedOperationWithResults
                                pdbowr = new ProcessDbOperationsWithResults(this.ProcessRecord);
                                // The transacted helper supplies the IDbConnection that
                                // ProcessRecord's state update runs on.
                                tc.TransactedOperationWithResults(this.adoUtil, pdbowr, recArgs);
                            }
                            // Reached only when every row of the pass went through without an
                            // exception, which restores the one-second poll interval.
                            retryMilliseconds = 1000;
                        }
                        catch (Exception e)
                        {
                            // Any exception ends the rest of this pass; rows not yet processed
                            // keep their state and are read again later. The delay doubles on each
                            // consecutive failed pass while still below 300000 ms, e.g. 1000,
                            // 2000, 4000.
                            if (retryMilliseconds < 300000)
                            {
                                retryMilliseconds = retryMilliseconds * 2; // backoff to a max of 300 seconds.
                            }
                            LogHelper.Error(acManagerLog, "AuditAndComplianceManager", "ProcessAuditAndComplianceRecords", "Caught Exception while processing Audit Record. Increasing retry delay to '{0}' seconds. Error: {1}.", (retryMilliseconds / 1000), e.Message);
                            if (reader == null)
                            {
                                // executeReader failed, the connection may have been closed.
                                // try to re-open it...
                                try
                                {
                                    this.auditAndComplianceCmd.Connection.Open();
                                }
                                catch
                                {
                                    // if this fails, we retry on the next pass...
                                }
                            }
                        }
                        // Closed whether the pass finished or failed partway through the rows,
                        // before the thread waits.
                        if (reader != null)
                        {
                            reader.Close();
                        }

                        // wait for an event to occur or for the timeout to expire
                        Monitor.Wait(this.cmdQueue, retryMilliseconds);
                    }
                }
            }

            // The loop only exits once stopProcessing is true, so this returns true whenever it is
            // reached.
            return stopProcessing;
        }

        /// <summary>
        /// Builds the AuditRecord XML sent to the adapter and log: an optional UserSupplied block,
        /// then the process's Application and Machine, then the evaluated change document. For
        /// example, with only the user name a&amp;b set, UserSupplied holds just a User element
        /// with a&amp;amp;b, followed by Application, Machine and the changes root element.
        /// </summary>
        private string FormatChanges(IDataReader reader)
        {
            string applicationName = this.adoUtil.ReadString(reader, 8);
            string machinename = this.adoUtil.ReadString(reader, 9);
            string uapp = this.adoUtil.ReadString(reader, 10);
            string umach = this.adoUtil.ReadString(reader, 11);
            string user = this.adoUtil.ReadString(reader, 12);
            string comment = this.adoUtil.ReadString(reader, 13);
            string sigToken = this.adoUtil.ReadString(reader, 14);
            // Column 17 is the trail's raw Changes text; the evaluated result is parsed so that
            // only its root element's markup is embedded below. If the generated string is not
            // well-formed XML, LoadXml throws and the row's pass ends in the loop's catch.
            CompareResultsBuilder cr = new CompareResultsBuilder(this.adoUtil.ReadString(reader, 17));
            cr.EvaluateDifferences(this.queryProcessor);
            XmlDocument evalChanges = new XmlDocument();
            evalChanges.LoadXml(cr.GenerateEvaluatedXmlString());
            StringBuilder changes = new StringBuilder();
            changes.Append("<AuditRecord>");
            // The UserSupplied element appears only when at least one of the five user-supplied
            // fields is non-empty, and each child only for its own non-empty field.
            if (!string.IsNullOrEmpty(uapp) || !string.IsNullOrEmpty(umach) || !string.IsNullOrEmpty(user) || !string.IsNullOrEmpty(comment) || !string.IsNullOrEmpty(sigToken))
            {
                changes.Append("<UserSupplied>");
                if (!string.IsNullOrEmpty(uapp))
                {
                    changes.AppendFormat("<Application>{0}</Application>", SecurityElement.Escape(uapp));
                }
                if (!string.IsNullOrEmpty(umach))
                {
                    changes.AppendFormat("<Machine>{0}</Machine>", SecurityElement.Escape(umach));
                }
                if (!string.IsNullOrEmpty(user))
                {
                    changes.AppendFormat("<User>{0}</User>", SecurityElement.Escape(user));
                }
                if (!string.IsNullOrEmpty(comment))
                {
                    changes.AppendFormat("<Comment>{0}</Comment>", SecurityElement.Escape(comment));
                }
                if (!string.IsNullOrEmpty(sigToken))
                {
                    // The signature token is appended without escaping, so its text becomes markup
                    // inside the record rather than escaped text.
                    changes.AppendFormat("<SignatureToken>{0}</SignatureToken>", sigToken);
                }
                changes.Append("</UserSupplied>");
            }
            // These two are always written, even when the user-supplied block is absent.
            changes.AppendFormat("<Application>{0}</Application>", SecurityElement.Escape(applicationName));
            changes.AppendFormat("<Machine>{0}</Machine>", SecurityElement.Escape(machinename));
            changes.AppendFormat("{0}", evalChanges.DocumentElement.OuterXml);
            changes.Append("</AuditRecord>");
            return changes.ToString();
        }

        /// <summary>
        /// Column 5 is the ID of the user who made the change; the lookup yields the full user
        /// name, and when no user definition is found the identifier's string form is returned so
        /// the entry still names the user somehow.
        /// </summary>
        private string GetChangeBy(IDataReader reader)
        {
            int rcdChangeBy = this.adoUtil.ReadInt32(reader, 5);
            ITypeQualifiedIdentifier ident = new TypeQualifiedIdentifier(typeof(IUserDefinition), rcdChangeBy);
            IUserDefinition userDef = (IUserDefinition)this.ws.Find(ident);
            if (userDef != null)
            {
                return userDef.FullUserName;
            }
            else
            {
                return ident.ToString();
            }
        }

        /// <summary>
        /// Describes the changed item from the component, collection and instance IDs in columns 2
        /// to 4 for the audit entry.
        /// </summary>
        private string GetItemIdent(IDataReader reader, OperationEnum rcdOperation)
        {
            // get the item this refers to, so we can create a description for the log
            int rcdComponentID = this.adoUtil.ReadInt32(reader, 2);
            int rcdCollectionID = this.adoUtil.ReadInt32(reader, 3);
            int rcdInstanceID = this.adoUtil.ReadInt32(reader, 4);
            IQuery query = new IdentifierID(rcdComponentID, rcdCollectionID, rcdInstanceID);
            // Delete operations wrap the identifier in a DeletedItemQuery so the lookup targets
            // deleted items.
            if (rcdOperation == OperationEnum.DeleteOperation)
            {
                query = new DeletedItemQuery((IIdentifierID)query);
            }
            IRepositoryItem rcdItem = (IRepositoryItem)this.ws.Find(query);
            if (rcdItem != null)
            {
                string category = "";
                string itemTypeName = "";
                // For a found, categorized item named Pump of runtime type Valve in category
                // Fluids the result is Pump(Valve:Fluids); a categorized item with no category
                // object gives Pump(Valve).
                itemTypeName = String.Format("({0}", rcdItem.GetType().Name);
                if (rcdItem.IsCategorized)
                {
                    ICategory rcdCategory = rcdItem.ItemCategory;
                    if (rcdCategory != null)
                    {
                        category = String.Format(":{0})", rcdCategory.CategoryName);
                    }
                    else
                    {
                        category = ")";
                    }
                }
                return String.Format("{0}{1}{2}", rcdItem.Name, itemTypeName, category);
            }
            // When the lookup finds nothing, the query's own string form describes the item
            // instead.
            return query.ToString();
        }

        /// <summary>
        /// Runs once per row inside the transacted operation. An adapter exception is logged and
        /// rethrown, which skips the log-file write and the state update so the row stays eligible
        /// on the next pass. Otherwise the record is logged and its trail state set; returns true
        /// when the update matched at least one row.
        /// </summary>
        private object ProcessRecord(IDbConnection dbConnection, object[] args)
        {
            int changeLogID = (int)args[0];
            string itemIdent = (string)args[1];
            OperationEnum operation = (OperationEnum)args[2];
            DateTime changedAt = (DateTime)args[3];
            string changedBy = (string)args[4];
            int versionID = (int)args[5];
            DateTime timeBegin = (DateTime)args[6];
            DateTime timeEnd = (DateTime)args[7];
            string changes = (string)args[8];

            // Only call this if the AuditAndCompliance Adapter is valid (ie created without Exceptions).
            // If the adapter is null, when our database state will only be set to 'disabled' and our
            // logger will publish (after we updated the database state successfully).
            if (this.acAdapter != null)
            {
                try
                {
                    LogHelper.Debug(acManagerLog, "AuditAndComplianceManager", "ProcessRecord", "Called AuditAndComplianceAdapter.CreateAuditEntry for changeLogID '{0}'.", changeLogID);
                    this.acAdapter.CreateAuditEntry(itemIdent, operation, changedAt, changedBy, versionID, timeBegin, timeEnd, changes);
                }
                catch (Exception e)
                {
                    LogHelper.Error(acManagerLog, "AuditAndComplianceManager", "ProcessRecord", "AuditAndComplianceAdapter.CreateAuditEntry throw an exception. Error: {0}", e.Message);
                    throw e;
                }
            }

            // The audit log file is written whenever acLogger has Info enabled, whether or not an
            // adapter exists.
            if (acLogger.IsInfoEnabled)
            {
                // output to our AuditAndCompliance logfile...
                this.LogAuditRecord(changeLogID, itemIdent, operation, changedAt, changedBy, versionID, timeBegin, timeEnd, changes);
            }

            // update our Audit and Compliance Entry so we don't 
            // process it again...
            //

            // First, find our state to use. If the Adapter was created without Exceptions and is not null
            // then we use 'enabled' otherwise, we use disabled. Since we may check this state again in the
            // future to see if our adapter was successfully created after a previous update has failed, we
            // need to keep track of this state. (use case: Some other application that is called by our
            // adapter is not available or busy so the 'Log' call is failing. In this case, when the application
            // is available, our state will be set to 99, and our manager will never republish it.

            string paramPrefix = this.adoUtil.ParameterNamePrefix;
            IDbDataParameter param;
            // The provider-specific prefix from AdoUtilities is used both in this text and in the
            // parameter names added below, so placeholders and parameters match.
            string stmt = string.Format("Update ATBPCAuditTrail set State = {0}State, TimeLastProcessed = {0}TimeLastProcessed " +
                                    "where fkChangeLogID = {0}fkChangeLogID", paramPrefix);

            IDbCommand cmd = dbConnection.CreateCommand();
            cmd.CommandText = stmt;

            param = cmd.CreateParameter();
            param.ParameterName = paramPrefix + "State";
            cmd.Parameters.Add(param);
            // 1 marks a row handled in logging-only mode and 99 published to the adapter; with an
            // adapter the poll threshold is 99, so rows at 1 are read again, while rows at 99 are
            // never read again in either mode.
            param.Value = (this.acAdapter == null) ? 1 : 99;

            param = cmd.CreateParameter();
            param.ParameterName = paramPrefix + "TimeLastProcessed";
            cmd.Parameters.Add(param);
            param.Value = DateTime.UtcNow;

            param = cmd.CreateParameter();
            param.ParameterName = paramPrefix + "fkChangeLogID";
            cmd.Parameters.Add(param);
            param.Value = changeLogID;

            // Every trail row for this change log ID gets the same state; zero updated rows is
            // reported as false rather than thrown.
            int recordsUpdated = cmd.ExecuteNonQuery();

            LogHelper.Debug(acManagerLog, "AuditAndComplianceManager", "ProcessRecord", "ATBPCAuditTrail record updated: '{0}'. State set to '{1}'."
                                                                        , recordsUpdated > 0
                                                                        , (this.acAdapter == null) ? 1 : 99);
            return recordsUpdated > 0;
        }

        /// <summary>
        /// Writes one XML-like line per record to the audit logger; item and user text is escaped,
        /// while changes goes in as-is since it is the markup built by FormatChanges. Dates and the
        /// operation use their default string formatting.
        /// </summary>
        private void LogAuditRecord(int changeLogID, string itemIdent, OperationEnum operation,
            DateTime changedAt, string changedBy, int versionID,
            DateTime timeBegin, DateTime timeEnd, string changes)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("<AuditData>");
            sb.AppendFormat("<changeLogID>{0}</changeLogID>", changeLogID);
            sb.AppendFormat("<itemIdent>{0}</itemIdent>", SecurityElement.Escape(itemIdent));
            sb.AppendFormat("<operation>{0}</operation>", operation);
            sb.AppendFormat("<changedAt>{0}</changedAt>", changedAt);
            sb.AppendFormat("<changedBy>{0}</changedBy>", SecurityElement.Escape(changedBy));
            sb.AppendFormat("<versionID>{0}</versionID>", versionID);
            sb.AppendFormat("<timeBegin>{0}</timeBegin>", timeBegin);
            sb.AppendFormat("<timeEnd>{0}</timeEnd>", timeEnd);
            sb.AppendFormat("<changes>{0}</changes>", changes);
            sb.AppendFormat("</AuditData>");

            LogHelper.Info(acLogger, "AuditAndComplianceManager", "LogAuditRecord", sb.ToString());
        }

        /// <summary>
        /// Taking the queue lock makes this wait until the loop is inside Monitor.Wait; the Pulse
        /// then wakes the loop, which drains the queue, sees Stop and returns, letting Start
        /// finish.
        /// </summary>
        public void Stop()
        {
            lock (this.cmdQueue)
            {
                this.cmdQueue.Enqueue("Stop");
                Monitor.Pulse(this.cmdQueue);
            }
        }

        /// <summary>
        /// Returns a copy of every error recorded since construction; reading it clears nothing.
        /// </summary>
        public string[] Errors
        {
            get
            {
                lock (this.newErrors)
                {
                    return this.totalErrors.ToArray();
                }
            }
        }

        /// <summary>
        /// Returns the errors recorded since the previous read of NewErrors and clears them, so
        /// each error shows up here exactly once while Errors keeps them all.
        /// </summary>
        public string[] NewErrors
        {
            get
            {
                lock (this.newErrors)
                {
                    string[] errs = this.newErrors.ToArray();
                    this.newErrors.Clear();
                    return errs;
                }
            }
        }

    }

}
