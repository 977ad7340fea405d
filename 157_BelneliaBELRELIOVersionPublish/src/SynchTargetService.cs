/*
 * Runs the target side of synchronization. A polling loop rereads the target settings on a fixed
 * interval and, when they are enabled, goes through every configured source. From each approved
 * source's folder it imports the oldest waiting bulk load file into the mMDM workspace and
 * archives that file once the bulk load finishes. ProcessSynchTarget reports problems to the log
 * and to Errors.txt in the root folder. Import returns an error string that is empty on success
 * and also appends it to Error.txt beside the file. One monitor lock serializes imports, and the
 * workspace is opened once and cached.
 */
using log4net;
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using Belnelia.Enterprise;
using Belnelia.Enterprise.BELRELIO_BulkLoader;
using Belnelia.Enterprise.Workspace;
using System.IO;

namespace Belnelia.BELRELIO.VersionPublish
{
    /// <summary>
    /// One instance owns one workspace name and one cached workspace; its lock serializes only
    /// imports made through this instance.
    /// </summary>
    public class SynchTargetService
    {
        /// <summary>
        /// For loggin'
        /// </summary>
        private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(SynchTargetService));

        /// <summary>
        /// The workspace name
        /// </summary>
        private string workspaceName;

        /// <summary>
        /// Max amount of time in milliseconds to wait for any imports to finish before trying to process another one.
        /// </summary>
        const int MAX_WAIT_FOR_LOCK = 1800000;

        /// <summary>
        /// Thread locker for imports
        /// </summary>
        object importLock = new object();

        /// <summary>
        /// The mMDM workspace
        /// </summary>
        private IWorkspace ws = null;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="workspaceName">The workspace name</param>
        public SynchTargetService(string workspaceName)
        {
            // A null or empty name is rejected here because GetWorkspace needs it to open the
            // workspace.
            if (!string.IsNullOrEmpty(workspaceName))
            {
                this.workspaceName = workspaceName;
            }
            else
            {
                throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error, null, "", new ArgumentNullException("workspaceName"));
            }
        }

        /// <summary>
        /// This thread will poll for files added to the processing folders.
        /// </summary>
        public void SynchTargetThread()
        {

            string methodName = MethodBase.GetCurrentMethod().Name + (MethodBase.GetCurrentMethod().IsStatic ? " (static)" : "");
            int logScopeHandle = LogHelper.Entering(diagnosticLog, log4net.Core.Level.Debug, "", methodName);
            Exception threadException = null;
            try
            {
                // Initial read; a null result is thrown, and the catch below logs it and ends the
                // thread without entering the loop.
                SynchTarget settings = SynchSupport.GetSynchTargetSettings();
                if (settings != null)
                {
                    // Starts the idle time at exactly the interval so that the first pass runs on
                    // the first loop iteration.
                    TimeSpan idleTime = new TimeSpan(0, 0, settings.ProcessingInterval);
                    DateTime startTime = DateTime.MinValue;
                    // The loop has no exit condition; the thread ends only when an exception
                    // reaches the catch below.
                    while (true)
                    {
                        // With ProcessingInterval 60, a pass starts once 60 seconds have passed
                        // since the previous pass began; a pass that takes longer than that is
                        // followed by the next one within about a second.
                        if (idleTime.TotalSeconds >= settings.ProcessingInterval)
                        {
                            startTime = DateTime.Now;
                            // Settings are reread for every pass, so changes to the interval, the
                            // enabled flag and the sources apply without a restart; a null read
                            // ends the thread.
                            settings = SynchSupport.GetSynchTargetSettings();
                            if (settings != null)
                            {
                                if (settings.Enabled)
                                {
                                    ProcessSynchTarget(settings);
                                }
                            }
                            else
                            {
                                throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error, null, "", new Exception("Failed to get Target synch settings."));
                            }
                        }
                        // Measured from the start of the last pass, so time spent processing
                        // counts toward the interval; the one-second sleep sets how finely the
                        // interval is checked.
                        idleTime = DateTime.Now - startTime;
                        Thread.Sleep(1000);
                    }
                }
                else
                {
                    throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error, null, "", new Exception("Failed to get initial Target synch settings."));
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the polling loop; only its message is logged before the
                // method returns.
                threadException = ex;
            }
            if (threadException != null)
            {
                LogHelper.Error(diagnosticLog, "", "SynchTargetThread", threadException.Message);
            }

            LogHelper.Exiting(diagnosticLog, log4net.Core.Level.Debug, "", methodName, logScopeHandle);
        }

        /// <summary>
        /// Process synch target
        /// </summary>
        public void ProcessSynchTarget(SynchTarget synchTargetSettings)
        {
            string methodName = MethodBase.GetCurrentMethod().Name + (MethodBase.GetCurrentMethod().IsStatic ? " (static)" : "");
            int logScopeHandle = LogHelper.Entering(diagnosticLog, log4net.Core.Level.Trace, "", methodName);
            // ex collects the pass-level error text. rootFolder lives outside the try so the final
            // report can still write to Errors.txt when the folder is known.
            string ex = null;
            string rootFolder = null;
            if (synchTargetSettings != null)
            {
                try
                {
                    // Root folder whose Errors.txt receives pass and per-source messages; a blank
                    // result is recorded as an error, and then no source is processed.
                    rootFolder = SynchSupport.GetSynchSourceFolder(true);
                    if (string.IsNullOrEmpty(rootFolder))
                    {
                        ex = "Failed to get root folder path for Targets. Path was unexpectedly blank or null.";
                    }
                    if (string.IsNullOrEmpty(ex))
                    {
                        // If the root folder does not exist, the pass ends without any message.
                        if (Directory.Exists(rootFolder))
                        {
                            if (synchTargetSettings.Sources != null && synchTargetSettings.Sources.Count > 0)
                            {
                                foreach(SynchSourceForTarget source in synchTargetSettings.Sources)
                                {
                                    // Per-source guard: a failure on one source is logged and
                                    // written to Errors.txt, and the loop moves on to the next
                                    // source.
                                    try
                                    {
                                    // Refreshes source.Status, which every branch below tests.
                                    SynchTarget.UpdateSourceState(source);
                                    if (source.Status == SourceForTargetState.InvalidName)
                                    {
                                        string message = string.Format("Cannot process source name \"{0}\".  It may be empty or has invalid characters..", source.Name);
                                        LogHelper.Info(diagnosticLog, null, "", message);
                                        File.AppendAllText(Path.Combine(rootFolder, "Errors.txt"), string.Format("{0}: {1}\r\n", DateTime.Now.ToString("s"), message));
                                    }
                                    else if (!string.IsNullOrEmpty(source.Folder))
                                    {
                                        // Sources whose state is neither InvalidName, Disabled nor
                                        // Approved are skipped here without a message.
                                        if (source.Status == SourceForTargetState.Disabled)
                                        {
                                            string message = string.Format("Cannot process source name \"{0}\".  It is disabled on this target server.", source.Name);
                                            LogHelper.Info(diagnosticLog, null, "", message);
                                        }
                                        else if (source.Status == SourceForTargetState.Approved)
                                        {
                                            // Builds the pattern BulkLoadSynch*.xml, which matches
                                            // files such as BulkLoadSynch_0001.xml in the source
                                            // folder.
                                            string searchPattern = Path.GetFileNameWithoutExtension("BulkLoadSynch.xml") + "*" + Path.GetExtension("BulkLoadSynch.xml");
                                            string[] files = Directory.GetFiles(source.Folder, searchPattern);
                                            if (files != null && files.Length > 0)
                                            {
                                                DirectoryInfo directory = new DirectoryInfo(source.Folder);
                                                // Only the file with the earliest creation time is
                                                // imported for each source in each pass, so files go
                                                // in creation order. First relies on the non-empty
                                                // check above; if the files vanish in between, its
                                                // exception goes to the per-source catch.
                                                FileSystemInfo najFile = directory.GetFileSystemInfos(searchPattern).OrderBy(fi => fi.CreationTime).First();
                                                if (najFile != null)
                                                {
                                                    // Import returns null or empty only when the import
                                                    // finished and the file was archived.
                                                    if (string.IsNullOrEmpty(Import(najFile.FullName, source.ImportTimeOption)))
                                                    {
                                                        // Without auto-approval, the Approved flag is
                                                        // cleared after each successful import, and the
                                                        // whole settings object is saved so the cleared flag
                                                        // persists.
                                                        if (source.AutoApprove == false)
                                                        {
                                                            source.Approved = false;
                                                            SynchSupport.SaveSynchTargetSettings(synchTargetSettings);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Reached when the name is valid but the source has no
                                        // folder.
                                        string message = string.Format("Cannot process source name \"{0}\".  Folder name is empty.", source.Name);
                                        LogHelper.Info(diagnosticLog, null, "", message);
                                        File.AppendAllText(Path.Combine(rootFolder, "Errors.txt"), string.Format("{0}: {1}\r\n", DateTime.Now.ToString("s"), message));
                                    }
                                    }
                                    catch (Exception sourceEx)
                                    {
                                        string message = string.Format("Failed to process source name \"{0}\". {1}", source.Name, sourceEx.Message);
                                        LogHelper.Error(diagnosticLog, null, "", message);
                                        File.AppendAllText(Path.Combine(rootFolder, "Errors.txt"), string.Format("{0}: {1}\r\n", DateTime.Now.ToString("s"), message));
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception ex2)
                {
                    // Joins the messages down the inner exception chain, so an exception A
                    // wrapping B wrapping C yields "A B C", which is then added to any message
                    // already in ex.
                    string message = ex2.Message;
                    while (ex2.InnerException != null)
                    {
                        message += " " + ex2.InnerException.Message;
                        ex2 = ex2.InnerException;
                    }
                    if (string.IsNullOrEmpty(ex))
                    {
                        ex = string.Format("Unexpected error. {0}", message);
                    }
                    else
                    {
                        ex += string.Format(". {0}", message);
                    }
                }
            }
            // Pass-level errors are always logged, but they are written to Errors.txt only when
            // the root folder was obtained.
            if (!string.IsNullOrEmpty(ex))
            {
                LogHelper.Error(diagnosticLog, null, "", ex);
                if (!string.IsNullOrEmpty(rootFolder))
                {
                    File.AppendAllText(Path.Combine(rootFolder, "Errors.txt"), string.Format("{0}: {1}\r\n", DateTime.Now.ToString("s"), ex));

                }
            }
            LogHelper.Exiting(diagnosticLog, log4net.Core.Level.Trace, "", methodName, logScopeHandle);
        }

        /// <summary>
        /// Do the actual import for this file
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="importTimeOption"></param>
        private string Import(string fileName, SynchImportTimeOption importTimeOption)
        {
            string methodName = MethodBase.GetCurrentMethod().Name + (MethodBase.GetCurrentMethod().IsStatic ? " (static)" : "");
            int logScopeHandle = LogHelper.Entering(diagnosticLog, log4net.Core.Level.Debug, "", methodName);
            // error always holds the message for the step in progress and is replaced before each
            // step. A thrown exception is therefore reported together with the step it
            // interrupted. This value is what the method returns, and empty means success.
            string error = "Failed to get the mMDM workspace.";
            // Monitor.TryEnter sets lockTaken only when it acquires the lock, and the finally
            // block releases the lock only in that case.
            bool lockTaken = false;
            try
            {
                // Wait for all other imports to complete
                Monitor.TryEnter(importLock, MAX_WAIT_FOR_LOCK, ref lockTaken);
                // MAX_WAIT_FOR_LOCK is 1,800,000 ms, the 30 minutes quoted in the message below;
                // after a timeout the file stays in its folder.
                if (lockTaken)
                {
                    LogHelper.Info(diagnosticLog, null, "", "Starting import of file \"{0}\".", fileName);
                    // GetWorkspace throws instead of returning null, so a failed open reaches the
                    // catch below, which joins the exception chain to the initial message.
                    IWorkspace workspace = GetWorkspace();
                    if (workspace != null)
                    {
                        error = "Failed to create a Bulk Load processor.";
                        BulkloadWrapper bulkLoader = new BulkloadWrapper(workspace);
                        if (bulkLoader != null)
                        {
                            try
                            {
                                // Set the max execution or activity time.  
                                // This tells how long to wait for Bulk load before giving up.
                                bulkLoader.MaxActivityTime = new TimeSpan(0, 15, 0);

                                // Determine if we are enabling those old imports
                                DateTime now = DateTime.Now;
                                // Chooses the loader's timing. BeginTime sets advanced options and
                                // leaves ImportTime alone, the other listed cases set ImportTime
                                // in UTC, and any other value changes neither.
                                switch (importTimeOption)
                                {
                                    case SynchImportTimeOption.BeginTime:
                                        bulkLoader.AdvancedImportOptions = new AdvancedImportOptions(false, false, true, true, false);
                                        break;
                                    case SynchImportTimeOption.CurrentDayAtMidnight:
                                        // Local midnight converted to UTC: in a UTC+2 zone,
                                        // midnight of a day becomes 22:00 UTC of the day before.
                                        bulkLoader.ImportTime = new DateTime(now.Year, now.Month, now.Day).ToUniversalTime();
                                        break;
                                    case SynchImportTimeOption.CurrentTime:
                                        bulkLoader.ImportTime = now.ToUniversalTime();
                                        break;
                                    case SynchImportTimeOption.Default:
                                        // A fixed local date converted to UTC, so the resulting
                                        // instant depends on the server's time zone.
                                        bulkLoader.ImportTime = new DateTime(2000, 1, 2).ToUniversalTime();
                                        break;
                                }

                                error = string.Format("Failed to read Bulk Load file: \"{0}\".", fileName);
                                // An empty file leaves error at the read message, so it is
                                // returned as a failure and the file is not archived.
                                string fileContent = File.ReadAllText(fileName);
                                if (!string.IsNullOrEmpty(fileContent))
                                {
                                    error = string.Format("Failed to import Bulk Load file: \"{0}\".", fileName);
                                    bulkLoader.Import(fileContent, false);

                                    // Wait for the bulk load import to finish processing
                                    BulkloadActivityState state = bulkLoader.Status().Status;
                                    // Polls every 500 ms. This loop has no limit of its own and
                                    // ends only when the loader leaves the Queued and InProgress
                                    // states; MaxActivityTime was set to 15 minutes above.
                                    while (state == BulkloadActivityState.Queued || state == BulkloadActivityState.InProgress)
                                    {
                                        Thread.Sleep(500);
                                        state = bulkLoader.Status().Status;
                                    }
                                    if (state == BulkloadActivityState.Finished)
                                    {
                                        LogHelper.Info(diagnosticLog, null, "", "Completed import of file \"{0}\".", fileName);
                                        // The file is archived only after a Finished state, which
                                        // takes it out of the "oldest file" selection. A failed
                                        // move is returned as the error, as SynchSourceService does.
                                        error = SynchSourceService.ArchiveFile(fileName);
                                    }
                                    else
                                    {
                                        // Any end state other than Finished leaves the file in
                                        // place, so it stays the oldest and is tried again on the
                                        // next pass.
                                        error = string.Format("Error importing file \"{0}\".  Status: {1}.", fileName, state.ToString());
                                        if (state == BulkloadActivityState.FinishedWithErrors && bulkLoader.Status().ActivityException != null)
                                        {
                                            // Appended directly after "Status: X." with no
                                            // separator.
                                            error += bulkLoader.Status().ActivityException.Message;
                                        }
                                        else if (state == BulkloadActivityState.FinishedWithValidationErrors)
                                        {
                                            // Validation errors go to LastImportErrors.xml beside
                                            // the imported file, and each write replaces the
                                            // earlier content.
                                            string errorXml = bulkLoader.Results().ErrorsXml;
                                            if (!string.IsNullOrEmpty(errorXml))
                                            {
                                                File.WriteAllText(Path.Combine(Path.GetDirectoryName(fileName), "LastImportErrors.xml"), errorXml);
                                            }
                                        }
                                    }
                                }
                            }
                            finally
                            {
                                if (bulkLoader != null)
                                {
                                    // Cancel runs on every path once the loader exists, including
                                    // after a Finished import.
                                    bulkLoader.Cancel();
                                }
                            }
                        }
                    }
                }
                else
                {
                    error = string.Format("Failed process file \"{0}\" after waiting 30 minutes for a previous import to finish.", fileName);
                }
            }
            catch (Exception ex)
            {
                string message = ex.Message;
                // Joins the inner exception messages and appends them to the current step's
                // message, giving for example: Failed to read Bulk Load file: "x". <messages>.
                while (ex.InnerException != null)
                {
                    message = message + " " +  ex.InnerException.Message;
                    ex = ex.InnerException;
                }
                if (string.IsNullOrEmpty(error))
                {
                    error = string.Format("Unexpected error. {0}", message);
                }
                else
                {
                    error += string.Format(". {0}", message);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    // Released only when acquired, because Monitor.Exit throws
                    // SynchronizationLockException when the thread does not hold the lock.
                    Monitor.Exit(importLock);
                }
            }

            if (!string.IsNullOrEmpty(error))
            {
                LogHelper.Error(diagnosticLog, null, "", error);
                // Every failure is also appended to Error.txt next to the imported file, the file
                // name that SynchTargetForSource.ClearError deletes from its folder.
                File.AppendAllText(Path.Combine(Path.GetDirectoryName(fileName), "Error.txt"), string.Format("{0}: {1}", DateTime.Now.ToString("s"), error));
            }
            LogHelper.Exiting(diagnosticLog, log4net.Core.Level.Debug, "", methodName, logScopeHandle);
            return error;
        }

        /// <summary>
        /// Get the workspace
        /// </summary>
        /// <returns></returns>
        private IWorkspace GetWorkspace()
        {
            // Opened on the first import and reused afterwards; a failed open leaves ws null, so
            // the next import tries again.
            if (ws == null)
            {
                try
                {
                    if (!string.IsNullOrEmpty(this.workspaceName))
                    {
                        Belnelia.Enterprise.Workspace.Connection connection = new Belnelia.Enterprise.Workspace.Connection();
                        // The timeout is in milliseconds: 60 * 1000 gives 60 seconds.
                        connection.OpenTimeout = (60 * 1000);
                        connection.Open(this.workspaceName);
                        ws = connection.Workspace;
                        if (ws == null)
                        {
                            throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error, null, "", new Exception(string.Format("Workspace was unexpectedly null. Workspace name: \"{0}\".", this.workspaceName)));
                        }
                    }
                    else
                    {
                        throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error, null, "", new Exception("Workspace name was unexpectedly null or empty.."));
                    }
                }
                catch (Exception ex)
                {
                    // The exceptions thrown above are caught here as well. Every failure therefore
                    // reaches the caller as one new exception whose message names the workspace
                    // and includes the caught message, without the caught exception attached as
                    // InnerException.
                    throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error, null, "", new Exception(string.Format("Failed to open workspace \"{0}\". {1}", this.workspaceName, ex.Message)));
                }
            }
            return ws;
        }
    }
}
