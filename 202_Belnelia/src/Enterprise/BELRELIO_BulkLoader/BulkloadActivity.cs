/*
 * Runs one bulk-load import or export at a time on a background worker thread, with a time limit
 * and cancellation, and keeps status and results for the caller to poll. Import, Export and Cancel
 * all go through DoBulkloadActivity. That method checks and resets state under lock(this), then
 * hands the activity name to ActivityThread through activityMonitor with Monitor.Pulse. The worker
 * builds a WorkspaceShell over the given workspace and runs DoImport or DoExport. DoImport parses
 * the XML with XmlImportProcessor and then commits the repositories inside a transacted operation.
 * DoExport writes the shell through BulkLoader into a string. pcntComplete also serves as the busy
 * flag: only 0 or 100 lets a new activity start.
 */
using System;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Workspace;
using System.IO;
using System.Threading;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.BulkLoad.Transaction;
using System.Xml;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	/// <summary>
	///		Summary description for BulkLoadActivity.
	/// </summary>
	/// 
	public class BulkloadActivity
	{
		////////////////
		// Constructors
		////////////////
		internal BulkloadActivity(IWorkspace workspace, TimeSpan maxActivityTime) : this(workspace, maxActivityTime, BulkloadIdAssignmentMode.NewIds) {}
		/// <summary>
		/// The shorter constructor passes NewIds. importTime starts at MinValue and reaches the
		/// importer unchanged unless a caller sets ImportTime.
		/// </summary>
		internal BulkloadActivity(IWorkspace workspace, TimeSpan maxActivityTime, BulkloadIdAssignmentMode idAssignmentMode)
		{
			if (workspace == null)
			{
				throw new ArgumentException("Workspace required", "workspace");
			}
			this.ws = workspace;
			this.maxActivityTime = maxActivityTime;
			this.idAssignmentMode = idAssignmentMode;
            importTime = DateTime.MinValue;
        }
		//////////////////////////
		// Private Member Varaibles
		//////////////////////////
		private TimeSpan maxActivityTime;
		/// <summary>
		/// Source workspace; each import or export builds a fresh shell over it in
		/// CreateWorkspaceShell, so this object itself is never updated directly.
		/// </summary>
		private readonly IWorkspace ws;
        /// <summary>
        /// Null unless set; passed as it is to every XmlImportProcessor this class creates.
        /// </summary>
        private AdvancedImportOptions advancedImportOptions;


        //IBulkloadStatus private varaibles
        private double pcntComplete; // Percent Complete
        /// <summary>
        /// Reported by Status(); several steps test it to tell whether a cancel, timeout or failure
        /// has already been recorded.
        /// </summary>
        private BulkloadActivityState currentState; // current state of Actvity
        private string currentActivity; // current Activity Import or Export
        /// <summary>
        /// Set by Cancel while busy and cleared when a new activity starts. It is checked by the
        /// shell wait loop, by the import wait loop, before the commit, and before every repository
        /// update.
        /// </summary>
        private bool cancelRequest;

        // Thread management private varaibles
        private string importXml;
        /// <summary>
        /// This and exportTime carry the request from DoBulkloadActivity to the worker; both sides
        /// read or write them under lock(this).
        /// </summary>
        private bool validateOnly;
        private DateTime exportTime;
        /// <summary>
        /// Started on demand by DoBulkloadActivity and set back to null in ActivityThread's finally
        /// block.
        /// </summary>
        private Thread workerThread;
        /// <summary>
        /// Set on infrastructure failures and handed out through Status(); cleared when a new
        /// activity starts.
        /// </summary>
        private Exception processingException;
        /// <summary>
        /// TimeRemaining measures the limit from this start time; an activityEndTime of MinValue
        /// makes ProcessingTime count up to now.
        /// </summary>
        private DateTime activityStartTime;
        private DateTime activityEndTime;

        //IBulkloadResults private varaibles
        private DateTime importTime;
        /// <summary>
        /// This and errorWriter are rebuilt for each import, and the importer writes its error XML
        /// into them.
        /// </summary>
        private MemoryStream errorWriterStream;
        private System.Xml.XmlTextWriter errorWriter;
        private string completeStatus;
        /// <summary>
        /// Counts OnError calls; after an export, any nonzero count gives CompletedWithError and
        /// leaves exportXml null.
        /// </summary>
        private int errorCount;
        private XmlImportProcessor importer;
        /// <summary>
        /// Null or empty means the import found no errors; DoImport decides between commit and
        /// CompletedWithError on this value.
        /// </summary>
        private string importErrorsString;
        /// <summary>
        /// Filled only by an export that reported no errors; Results returns it with
        /// importErrorsString.
        /// </summary>
        private string exportXml;

        // time out value private varaibles
        private IWorkspace currentWsShell;
        private BulkloadIdAssignmentMode idAssignmentMode = BulkloadIdAssignmentMode.NewIds;

        // Only one bulkload operation, import or export, was allowed to occur at a time.
        // The following member variables are for the new thread management code.
        private string nextActivity = "";
        /// <summary>
        /// Lock object for handing nextActivity from callers to the worker. It is separate from
        /// lock(this), so the worker can wait on it while Status and Cancel still take the other
        /// lock.
        /// </summary>
        private readonly string activityMonitor = "ActivityMonitor";

        public AdvancedImportOptions AdvancedImportOptions
        {
            get
            {
                return this.advancedImportOptions;
            }
            set
            {
                this.advancedImportOptions = value;
            }
        }

        /// <summary>
        /// Copied onto each new XmlImportProcessor in DoBulkloadImport.
        /// </summary>
        public DateTime ImportTime
        {
            get
            {
                return this.importTime;
            }
            set
            {
                this.importTime = value;
            }
        }

        public bool IsStillActive
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// TimeRemaining reads this on every call, so changing it during an activity moves that
        /// activity's deadline.
        /// </summary>
        public TimeSpan MaxActivityTime
        {
            get
            {
                return maxActivityTime;
            }
            set
            {
                maxActivityTime = value;
            }
        }

        /// <summary>
        /// Runs WorkspaceShell.Initialize on its own thread and polls every 100 ms, so that a
        /// timeout or a cancel request can stop the wait. It then throws if Initialize reported an
        /// exception, and finally joins the shell's repositories.
        /// </summary>
        private IWorkspace CreateWorkspaceShell(IWorkspace connectedWs)
        {
            WorkspaceShell workspaceShell = new WorkspaceShell(connectedWs);
            Thread thread = new Thread(new ThreadStart(workspaceShell.Initialize));

            if (thread != null)
            {
                thread.Name = "Bulk Load workspace shell initialization thread";
                thread.Start();
                long ts = this.TimeRemaining().Ticks;
                while (thread.IsAlive)
                {
                    Thread.Sleep(100);
                    ts = TimeRemaining().Ticks;
                    // TimeRemaining clamps at zero, so a timeout shows as a zero value here.
                    if (ts <= 0)
                    {
                        break; // Exiting loop because timeout
                    }
                    // On cancel, the state becomes Cancelled and no exception is thrown; DoImport
                    // and DoExport test for Cancelled right after this method returns.
                    lock (this)
                    {
                        if (this.cancelRequest)
                        {
                            this.currentState = BulkloadActivityState.Cancelled;
                            break; // Exiting loop because Cancel
                        }
                    }
                }
                // Only the timeout throws here; ActivityThread's catch records the exception as
                // InfrastructureError.
                if (ts <= 0)
                {
                    throw new System.Exception(
                        string.Format("System timed out while waiting for components to load.")
                        );
                }
            }

            // Checked only after the wait ends, so an Initialize failure is reported only once the
            // thread has exited or the wait was cut short.
            System.Exception initException = workspaceShell.InitializeException;

            if (initException != null)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();

                sb.AppendFormat("Workspace Initialize thread exited before Workspace was loaded.");
                if (initException != null)
                {
                    sb.AppendFormat("\nException:\n{0}", initException.ToString());
                }

                throw new System.Exception(sb.ToString());
            }

            // Called only when neither a timeout nor an Initialize exception was seen.
            workspaceShell.JoinRepos();
            return workspaceShell;
        }

        /// <summary>
        /// A Start event sets 15. Each Exporter, Status or Identifier event adds 0.025 while the
        /// value is below 90, so going from 15 to 90 takes 3000 events. A Complete event stores
        /// args.Key, and a non-null Key ends the wait loop in DoBulkloadImport.
        /// </summary>
        private void OnProgress(object sender, ProgressEventArgs args)
        {
            if (args.ProgressType == ProgressEventType.Start)
            {
                lock (this)
                {
                    this.pcntComplete = 15;
                }
            }
            else if (args.ProgressType == ProgressEventType.Exporter)
            {
                lock (this)
                {
                    if (this.pcntComplete < 90.0d)
                        this.pcntComplete += 0.025;
                }
            }
            else if (args.ProgressType == ProgressEventType.Status)
            {
                lock (this)
                {
                    if (this.pcntComplete < 90.0d)
                        this.pcntComplete += 0.025;
                }
            }
            else if
                (args.ProgressType == ProgressEventType.Identifier)
            {
                lock (this)
                {
                    if (this.pcntComplete < 90.0d)
                        this.pcntComplete += 0.025;
                }
            }
            else if (args.ProgressType == ProgressEventType.Complete)
            {
                lock (this)
                {
                    this.completeStatus = args.Key;
                }
            }
        }

        /// <summary>
        /// Only counts errors; the exception and the source identification are not kept here.
        /// </summary>
        private void OnError(object sender, Belnelia.Enterprise.ImportProcessException ex, string sourceIdentification)
        {
            this.errorCount++;
        }

        private void DoBulkloadExport(IWorkspace wsShell, DateTime exportTime)
        {
            try
            {
                MemoryStream memoryStream = new MemoryStream();
                // With a null encoding, XmlTextWriter writes UTF-8, which matches the declaration
                // written below and the UTF8 reader used afterwards.
                System.Xml.XmlTextWriter xmlWriter = new System.Xml.XmlTextWriter(memoryStream, null);

                xmlWriter.Formatting = System.Xml.Formatting.Indented;
                xmlWriter.Indentation = 4;
                xmlWriter.WriteProcessingInstruction("xml", "version='1.0' encoding='UTF-8'");

                // No notes are written; progress and error events come back to OnProgress and
                // OnError on this instance.
                BulkLoader bulkLoader = new BulkLoader(wsShell, null, OnProgress, OnError);
                bulkLoader.ExportXml(xmlWriter, exportTime);
                
                xmlWriter.Flush();

                // The export text is kept only when no error was counted; otherwise exportXml
                // stays null, as DoBulkloadActivity left it.
                if (this.errorCount == 0)
                {
                    memoryStream.Position = 0;
                    StreamReader sr = new StreamReader(memoryStream, System.Text.Encoding.UTF8);
                    this.exportXml = sr.ReadToEnd();

                    sr.Close();
                    memoryStream.Close();

                    this.currentState = BulkloadActivityState.Completed;
                    this.pcntComplete = 100;
                }
                else
                {
                    this.currentState = BulkloadActivityState.CompletedWithError;
                    this.pcntComplete = 100;
                }
            }
            catch (Exception exception)
            {
                // Any export failure ends at 100 with InfrastructureError, and the original
                // exception is kept as the inner exception.
                processingException = new InvalidOperationException(
                    string.Format("Caught Exception while Export Workspace. Exception: {0}", exception.Message),
                    exception
                    );
                this.currentState = BulkloadActivityState.InfrastructureError;
                this.pcntComplete = 100;
            }
        }

        /// <summary>
        /// Runs the XmlImportProcessor on a background thread and waits for a Complete progress
        /// event, the thread ending or the time limit. The errors written during the import are then
        /// turned into importErrorsString.
        /// </summary>
        private void DoBulkloadImport(IWorkspace connectedWs, string bulkloadXml)
        {
            bool cancelDetected = false;

            // Reset here as well as in DoBulkloadActivity, so each import starts with no errors.
            this.importErrorsString = null;
            this.errorCount = 0;

            this.errorWriterStream = new MemoryStream();
            this.errorWriter = new System.Xml.XmlTextWriter(errorWriterStream, null);

            errorWriter.Formatting = System.Xml.Formatting.Indented;
            errorWriter.Indentation = 4;

            // Imports add or modify records and take deletions from the file; progress and error
            // events come back to this instance.
            this.importer = new XmlImportProcessor(
                connectedWs, SynchMode.AddOrModify, SynchDeleteMode.AsSpecifiedInFile,
                OnProgress, OnError, errorWriter, this.idAssignmentMode, this.AdvancedImportOptions);

            this.importer.ImportTime = ImportTime;

            System.Xml.XmlTextReader[] xmlReaders = new System.Xml.XmlTextReader[1];
            TextReader bulkloadReader = new StringReader(bulkloadXml);
            xmlReaders[0] = new System.Xml.XmlTextReader(bulkloadReader);
            // A null XmlResolver stops the reader from resolving external resources such as DTDs
            // referenced by the imported text.
            xmlReaders[0].XmlResolver = null;

            this.importer.InputXmlReaders(xmlReaders);

            // The import runs on its own background thread, while this thread polls it every 100
            // ms for completion, timeout or cancel.
            Thread importThread = new Thread(new ThreadStart(importer.StartImport));
            importThread.Name = "Bulk Load import thread";
            importThread.IsBackground = true;

            importThread.Start();
            // Cleared before polling begins; OnProgress sets it when the importer raises its
            // Complete event.
            this.completeStatus = null;

            while (this.completeStatus == null && importThread.IsAlive)
            {
                Thread.Sleep(100);

                // A timed-out import is abandoned like a cancelled one; DoImport reports the timeout.
                if (TimeRemaining().Ticks <= 0)
                {
                    this.importer.CancelImport();
                    cancelDetected = true;
                    break;
                }

                // On cancel, setting completeStatus to "Cancelled" ends the loop on its next test,
                // after the importer has been asked to stop.
                lock (this)
                {
                    if (this.cancelRequest)
                    {
                        this.importer.CancelImport();
                        this.currentState = BulkloadActivityState.Cancelled;
                        this.completeStatus = "Cancelled";
                        cancelDetected = true;
                    }
                }
            }

            // After a timeout or cancel, the error XML is not read, so importErrorsString stays
            // null.
            if (!cancelDetected)
            {
                // ToArray returns only the written bytes. GetRemainder reads everything the reader
                // has not consumed as raw text.
                MemoryStream memoryStream = new MemoryStream(errorWriterStream.ToArray());
                System.Xml.XmlTextReader xmlReader = new System.Xml.XmlTextReader(new StreamReader(memoryStream, System.Text.Encoding.UTF8));
                this.importErrorsString = xmlReader.GetRemainder().ReadToEnd();
                xmlReader.Close();
            }
        }

        /// <summary>
        /// Returns true whenever it does not throw. For example, a Cancel while pcntComplete is
        /// 42.5 sets cancelRequest and CancelRequested. A Cancel when idle at 0 or 100 only marks
        /// the state Completed. An import or export requested while the value is between 0 and 100
        /// throws InvalidOperationException.
        /// </summary>
        private bool DoBulkloadActivity(string activity, params object[] args)
        {

            string nextActivity = null;

            // use a synchronized block because the status bool needs to be
            // checked and changed atomically.
            lock (this)
            {
                // 0 means nothing has run yet and 100 means the last activity ended; any other
                // value counts as busy.
                if (pcntComplete == 0 || pcntComplete == 100)
                {
                    if (activity == "cancel")
                    {
                        this.currentState = BulkloadActivityState.Completed;
                    }
                    else
                    {
                        // Setting 1 marks the activity busy at once, so a second request made
                        // before the worker picks this one up is refused.
                        pcntComplete = 1;
                        cancelRequest = false;
                        currentState = BulkloadActivityState.Started;
                        this.activityStartTime = DateTime.UtcNow;
                        this.activityEndTime = DateTime.MinValue;
                        processingException = null;
                        this.completeStatus = null;
                        this.errorCount = 0;
                        this.importErrorsString = null;
                        this.exportXml = null;

                        if (activity == "import")
                        {
                            nextActivity = "Import";
                            // Import always passes the XML text first and the validate-only flag
                            // second; Export passes only the export time.
                            this.importXml = (string)args[0];
                            this.validateOnly = (bool)args[1];
                        }
                        else
                        {
                            nextActivity = "Export";
                            pcntComplete = 1;
                            this.exportTime = (DateTime)args[0];
                        }
                    }
                }
                else if (activity == "cancel")
                {
                    cancelRequest = true;
                    this.currentState = BulkloadActivityState.CancelRequested;
                }
                else // we are busy so fail the request
                {
                    throw new InvalidOperationException(
                        string.Format(
                            "New Bulk Load activity '{0}' can not be started. There is Bulk Load activity that has not completed.", activity
                            )
                        );
                }
            }

            // if threads not running false off threads
            if (workerThread == null || workerThread.IsAlive == false)
            {
                this.workerThread = new Thread(this.ActivityThread);
                workerThread.Name = "Bulk Load Activity thread";
                this.workerThread.IsBackground = true;
                this.workerThread.Start();
            }

            // let thread now of the activity change
            if (nextActivity != null)
            {
                // Setting nextActivity and pulsing under the same lock means a waiting worker
                // wakes, and a busy worker finds the value on its next loop.
                lock (this.activityMonitor)
                {
                    this.nextActivity = nextActivity;
                    Monitor.Pulse(this.activityMonitor);
                }
            }


            return true;
        }
   
        /// <summary>
        /// Handles one activity at a time in a loop that ends only when an "Exit" request arrives.
        /// An exception from an activity is recorded as InfrastructureError at 100 and the loop
        /// continues. The finally block runs only when the loop ends or an exception escapes the
        /// outer try.
        /// </summary>
        private void ActivityThread()
        {
            try
            {
                string changeTo = null;
                bool changeValidateOnly = false;
                DateTime changeExportTime = DateTime.MinValue;

                string activity = null;
                bool isThreadRunning = true;

                // Wait limit per loop. After each 60 seconds with no request, importErrorsString
                // and exportXml are cleared once the last activity's time limit has passed.
                int waitTime = 60000; // sixty seconds

                while (isThreadRunning)
                {
                    try
                    {
                        // use a synchronized block because the status bool needs to be
                        // checked and changed atomically.
                        lock (this.activityMonitor)
                        {
                            // If no activity request in waitTime ticks
                            // make sure all results are cleared out so a client with his own
                            // time out going will get a fault.   
                            activity = null;
                            // The field starts as an empty string, so the first loop takes it
                            // without waiting; it matches no activity, and later loops wait.
                            if (this.nextActivity == null)
                            {
                                if (Monitor.Wait(this.activityMonitor, waitTime))
                                {
                                    activity = this.nextActivity;
                                    this.nextActivity = null;
                                }
                                else
                                {
                                    TimeSpan timeRemaining = TimeRemaining();
                                    if (timeRemaining.Ticks <= 0)
                                    {
                                        this.importErrorsString = null;
                                        this.exportXml = null;
                                    }
                                }
                            }
                            else
                            {
                                activity = this.nextActivity;
                                this.nextActivity = null;
                            }
                        }
                        // use a synchronized block because the status bool needs to be
                        // checked and changed atomically.
                        lock (this)
                        {
                            // The request data is copied under lock(this), so a new request cannot
                            // change it while the worker reads it.
                            if (activity == "Import")
                            {
                                this.currentActivity = activity;
                                changeTo = this.importXml;
                                changeValidateOnly = this.validateOnly;
                                this.currentState = BulkloadActivityState.InProgress;
                            }
                            else if (activity == "Export")
                            {
                                this.currentActivity = activity;
                                changeExportTime = this.exportTime;
                                this.currentState = BulkloadActivityState.InProgress;
                            }
                            else if (activity == "Exit")
                            {
                                isThreadRunning = false;
                            }
                        }
                        if (activity == "Import")
                        {
                            // DoImport and DoExport set the final state and percentage themselves;
                            // any exception they throw lands in the catch below.
                            DoImport(changeTo, changeValidateOnly);
                            changeTo = null;
                            this.currentWsShell = null;
                            this.activityEndTime = DateTime.UtcNow;
                        }
                        else if (activity == "Export")
                        {
                            DoExport(changeExportTime);
                            this.currentWsShell = null;
                            this.activityEndTime = DateTime.UtcNow;
                        }
                    }
                    catch (Exception exception)
                    {
                        lock (this)
                        {
                            processingException = exception;
                            this.currentState = BulkloadActivityState.InfrastructureError;
                            this.pcntComplete = 100;
                            this.activityEndTime = DateTime.UtcNow;
                        }
                    }
                }
            }
            finally // force thread to kill itself when thread not needed
            {
                // bug fix that destroyes the bulk load thread when not used.
                this.workerThread = null;
                // Exited at 100 also leaves pcntComplete at a value that lets the next request
                // start and create a new worker.
                this.currentState = BulkloadActivityState.Exited;
                this.pcntComplete = 100;
                this.activityEndTime = DateTime.UtcNow;
            }
        }

        //
        // run Import ensure Actvity statuses are set correctly
        //
        private void DoImport(string importXml, bool validateOnly)
        {
            // CreateWorkspaceShell may leave the state Cancelled or throw on timeout, so the state
            // is tested before any import work.
            this.currentWsShell = CreateWorkspaceShell(this.ws);

            if (this.currentState == BulkloadActivityState.Cancelled)
            {
                this.pcntComplete = 100;
            }
            else if (TimeRemaining().Ticks <= 0)
            {
                this.currentState = BulkloadActivityState.ActivityTimedOut;
                this.pcntComplete = 100;
            }
            else
            {
                // 10 marks the shell as ready; OnProgress raises it to 15 when the importer sends
                // its Start event.
                this.pcntComplete = 10;
                DoBulkloadImport(this.currentWsShell, importXml);
                if (this.currentState == BulkloadActivityState.Cancelled)
                {
                    this.pcntComplete = 100;
                }
                else if (TimeRemaining().Ticks <= 0)
                {
                    this.currentState = BulkloadActivityState.ActivityTimedOut;
                    this.pcntComplete = 100;
                }
                else
                {
                    if (validateOnly)
                    {
                        // Validate-only imports stop after parsing; no repository is initialized
                        // or updated.
                        if (this.importErrorsString == null || this.importErrorsString.Length == 0)
                        {
                            this.currentState = BulkloadActivityState.Completed;
                            this.pcntComplete = 100;
                        }
                        else
                        {
                            this.currentState = BulkloadActivityState.CompletedWithError;
                            this.pcntComplete = 100;
                        }
                    }
                    else
                    {
                        if (this.importErrorsString == null || this.importErrorsString.Length == 0)
                        {
                            if (!this.cancelRequest)
                            {
                                try
                                {
                                    // Every component must be an IRepositoryController whose
                                    // repository is a RepositoryBase; otherwise the cast throws
                                    // and the catch below records the failure.
                                    foreach (object component in this.currentWsShell.ComponentNameList.Values)
                                    {
                                        ((RepositoryBase)((IRepositoryController)component).GetRepository(null)).InitializeForUpdate();
                                    }

                                    lock (this)
                                    {
                                        // Moves the value halfway to 100: for example, 60 becomes
                                        // 60 + 0.5 × 40 = 80.
                                        this.pcntComplete += 0.5 * (100 - this.pcntComplete);  // done one half
                                    }
                                    // DoUpdates runs inside the transacted operation with a
                                    // 59-minute limit; any exception thrown there comes back to
                                    // the catch below.
                                    TransactedConnection.TransactedOperation(
                                        new VoidOperation(DoUpdates), new TimeSpan(0, 59, 0)
                                        );
                                }
                                catch (Exception exception)
                                {
                                    // Only a state still InProgress is overwritten, so Cancelled,
                                    // ActivityTimedOut or InfrastructureError already set by
                                    // DoUpdates stays as it was.
                                    if (this.currentState == BulkloadActivityState.InProgress)
                                    {
                                        processingException = exception;
                                        this.currentState = BulkloadActivityState.InfrastructureError;
                                    }
                                    this.pcntComplete = 100;
                                }
                            }
                            else
                            {
                                this.currentState = BulkloadActivityState.Cancelled;
                                this.pcntComplete = 100;
                            }
                        }
                        else
                        {
                            this.currentState = BulkloadActivityState.CompletedWithError;
                            this.pcntComplete = 100;
                        }
                    }
                }
            }
        }

        //
        // update database with the changes in connectedWs
        // Set complete status true on error/exception
        //
        private void DoUpdates()
        {
            // Holds the type name of the last repository reached, so a failure message names the
            // component that was being committed.
            string compName = "";
            try
            {
                IRepository repository = null;
                System.Collections.IDictionary componentList = this.currentWsShell.ComponentNameList;
                // Two passes over the component list: the first updates only the component keyed
                // "Class", and the second updates every other component.
                for (int doClass = 0; doClass < 2; doClass++)
                {
                    foreach (System.Collections.DictionaryEntry work in componentList)
                    {
                        //
                        // Check for canceled component
                        //
                        lock (this)
                        {
                            // Cancel and timeout are checked before every component; the exception
                            // thrown here stops the remaining updates and goes back through
                            // TransactedOperation to DoImport.
                            if (this.cancelRequest)
                            {
                                this.currentState = BulkloadActivityState.Cancelled;
                                throw new Exception("Bulk Load Import Cancelled");
                            }
                            if (this.TimeRemaining().Ticks <= 0)
                            {
                                this.currentState = BulkloadActivityState.ActivityTimedOut;
                                throw new Exception("Bulk Load Import Timedout");
                            }
                        }
                        // Keys are cast to string, so every key of ComponentNameList must be a
                        // string for this test.
                        if ((doClass == 0 && ((string)work.Key).Equals("Class")) ||
                            (doClass == 1 && !((string)work.Key).Equals("Class")))
                        {
                            repository = ((IRepositoryController)work.Value).GetRepository(null);
                        }
                        else
                        {
                            repository = null;
                        }
                        if (repository != null)
                        {
                            compName = repository.GetType().ToString();
                            try
                            {
                                // A repository that throws NotSupportedException is skipped, and
                                // the remaining components are still updated.
                                repository.Update();
                            }
                            catch (NotSupportedException)
                            {
                                //Nothing to do if this class doesn't support IsUpdatable.
                            }
                        }
                    }
                }
                // Reached only after both passes end without an exception.
                this.currentState = BulkloadActivityState.Completed;

            }
            catch (Exception exception)
            {
                // A Cancelled or ActivityTimedOut state set above is kept; only an unexpected
                // failure during InProgress becomes InfrastructureError.
                if (this.currentState == BulkloadActivityState.InProgress)
                {
                    processingException = new InvalidOperationException(
                        string.Format("Caught exception while committing '{0}' to the database", compName),
                        exception
                        );

                    this.currentState = BulkloadActivityState.InfrastructureError;
                }

                throw exception;
            }
            // Reached only on success, because every failure path rethrows.
            this.pcntComplete = 100;
        }

        //
        // run export ensure Actvity statuses are set correctly
        // 
        private void DoExport(DateTime exportTime)
        {
            // create new shell to load with new versions
            IWorkspace connectedWs = CreateWorkspaceShell(this.ws);

            // Same checks as DoImport: a Cancelled state or an expired time limit ends the export
            // at 100 without writing anything.
            if (this.currentState == BulkloadActivityState.Cancelled)
            {
                this.pcntComplete = 100;
            }
            else if (TimeRemaining().Ticks <= 0)
            {
                this.currentState = BulkloadActivityState.ActivityTimedOut;
                this.pcntComplete = 100;
            }
            else
            {
                this.pcntComplete = 10;
                DoBulkloadExport(connectedWs, exportTime);
            }
        }

        /// <summary>
        /// Returns true once the request is queued; the outcome is read later through Status and
        /// Results.
        /// </summary>
        public bool Import(string bulkloadXml, bool validateOnly)
        {
            return DoBulkloadActivity("import", bulkloadXml, validateOnly); 
        }

        /// <summary>
        /// Counts from the current activity's start time. With a 10-minute limit, a start 4 minutes
        /// ago gives 6 minutes, and a start 12 minutes ago gives -2, which is clamped to zero.
        /// Before any activity the start is MinValue, so the result is zero.
        /// </summary>
        private TimeSpan TimeRemaining()
        {
            long elapsedTicks = DateTime.UtcNow.Ticks - this.activityStartTime.Ticks;
            long remainingTicks = maxActivityTime.Ticks - elapsedTicks;
            return new TimeSpan(remainingTicks > 0 ? remainingTicks : 0);
        }

        /// <summary>
        /// While the activity runs, activityEndTime is MinValue, so the time is measured up to now.
        /// </summary>
        private TimeSpan ProcessingTime()
        {
            return new TimeSpan((this.activityEndTime == DateTime.MinValue ? DateTime.UtcNow.Ticks : this.activityEndTime.Ticks) - this.activityStartTime.Ticks);
        }

        /// <summary>
        /// The lock gives a consistent snapshot of the fields that the worker changes under the
        /// same lock.
        /// </summary>
        public IBulkloadStatus Status()
        {
            lock (this)
            {
                return new BulkloadStatus(
                    TimeRemaining(),
                    this.pcntComplete,
                    ProcessingTime(),
                    this.currentState,
                    this.processingException);
            }
        }

        /// <summary>
        /// Cancel never throws for being busy; it either requests cancellation or marks an idle
        /// activity Completed.
        /// </summary>
        public bool Cancel()
        {
            return DoBulkloadActivity("cancel");
        }

        public bool Export(DateTime exportTime)
        {
            return DoBulkloadActivity("export", exportTime); 
        }

        /// <summary>
        /// Results are refused once the time limit of the last activity has passed. During a run
        /// the fields may be null, because DoBulkloadActivity cleared them at the start.
        /// </summary>
        public IBulkloadResults Results()
        {
            if (TimeRemaining().Ticks > 0)
            {
                return new BulkloadResults(
                   this.importErrorsString,
                   this.exportXml);
            }
            else
            {
                throw new InvalidOperationException(
                    string.Format(
                    "The MaxActivityTime of '{0}' has been reached for the previous Bulk Load Activity. No Results are available",
                    maxActivityTime.ToString()));
            }
        }
    }
}
