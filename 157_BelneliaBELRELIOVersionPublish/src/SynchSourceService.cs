/*
 * Runs a background loop that reloads the Synch Source settings at the configured interval and,
 * for each target, sends a waiting BulkLoadSynch.xml to that target's web service and then moves
 * it to the target's Archive folder. SynchSourceThread drives the timing and the inProgress flag,
 * ProcessSynchSource walks the targets after SynchSource.UpdateTargetState has set each Status and
 * Folder, SendFile does the web calls, and ArchiveFile moves the sent file. Failures are written
 * to the log, to a per-target Error.txt and to an Errors.txt in the root folder.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using Belnelia.Enterprise;
using log4net;
using log4net.Core;
using BPCS94WebServices = Belnelia.Enterprise.Repository.BPCS95WebServices;


namespace Belnelia.BELRELIO.VersionPublish
{
    public class SynchSourceService
    {
        private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(SynchSourceService));

        private string workspaceName;

        /// <summary>
        /// Checked under the lock before a pass starts, and set for the whole length of
        /// ProcessSynchSource.
        /// </summary>
        private bool inProgress;

        // Use this for locking instead of 'this' to avoid
        // deadlock hazards. 
        private Object thisInstance = new Object();

        /// <summary>
        /// A null or empty workspace name is rejected by logging an ArgumentNullException through
        /// LogHelper and throwing it.
        /// </summary>
        public SynchSourceService(
                string workspaceName)
        {
            if (string.IsNullOrEmpty(workspaceName) == false)
            {
                this.workspaceName = workspaceName;
            }
            else
            {
                throw LogHelper.Throwing(diagnosticLog,
                        log4net.Core.Level.Error, null, "", new ArgumentNullException("workspaceName"));
            }
        }

        /// <summary>
        /// Repeatedly processes the Synch Source targets at the configured processing interval.
        /// </summary>
        public void SynchSourceThread()
        {
            // The name gains " (static)" only for static methods, and the token from Entering is
            // handed back to Exiting at the end so the entry and exit log lines pair up.
            string  methodName              = MethodBase.GetCurrentMethod().Name + (MethodBase.GetCurrentMethod().IsStatic ? " (static)" : "");
            int     methodToken             = LogHelper.Entering(diagnosticLog, log4net.Core.Level.Debug, "", methodName);
            Exception methodException       = null;

            try
            {
                // This first read only decides whether the loop starts at all; a null result ends
                // the thread after logging.
                SynchSource synchSourceSettings = SynchSupport.GetSynchSourceSettings();

                if (synchSourceSettings != null)
                {
                    // The difference starts equal to the interval, so the first pass runs at once:
                    // with an interval of 120, diff is 120 seconds and 120 >= 120 holds.
                    TimeSpan diff                   = new TimeSpan(0, 0, synchSourceSettings.ProcessingInterval);
                    DateTime previousTimeChangeCheck = DateTime.MinValue;

                    while (true)
                    {
                        if (diff.TotalSeconds >= synchSourceSettings.ProcessingInterval)
                        {
                            // The time is taken before processing, so a pass longer than the
                            // interval is followed almost at once by the next one: with an
                            // interval of 120 and a pass of 150 seconds, diff is about 150 after
                            // the pass and the next check one second later starts a new pass.
                            previousTimeChangeCheck = DateTime.Now;

                            bool startInstance = false;
                            lock (thisInstance)
                            {
                                startInstance = (this.inProgress == false);
                            }
                            if (startInstance == true)
                            {
                                // The settings are reloaded on every pass so that edited
                                // configuration is used. A null reload throws out of the while
                                // loop, which ends the thread.
                                synchSourceSettings = SynchSupport.GetSynchSourceSettings();
                                if (synchSourceSettings != null)
                                {
                                    try
                                    {
                                        // The finally resets the flag even if ProcessSynchSource
                                        // throws, although such an exception still leaves the loop
                                        // through the outer catch.
                                        this.inProgress = true;

                                        ProcessSynchSource(synchSourceSettings);

                                    }
                                    finally
                                    {
                                        this.inProgress = false;
                                    }
                                }
                                else
                                {
                                    throw LogHelper.Throwing(diagnosticLog,
                                            log4net.Core.Level.Error, null, "", new Exception("Failed to get Source synch settings."));
                                }
                            }
                        }

                        // The purpose of the sleep is so that the thread can react to the stop service command in a timely manner
                        // regardless if the processing interval is set at a high value.
                        diff = DateTime.Now - previousTimeChangeCheck;
                        // The one-second sleep also sets the resolution of the interval check to
                        // about one second.
                        Thread.Sleep(1000);
                    }
                }
                else
                {
                    throw LogHelper.Throwing(diagnosticLog,
                            log4net.Core.Level.Error, null, "", new Exception("Failed to get initial Source synch settings."));
                }
            }
            catch (Exception ex)
            {
                // Any exception that reaches this point has already ended the loop; only its
                // message is logged.
                methodException = ex;
            }

            // Log an exception if one was captured.
            if (methodException != null)
            {
                LogHelper.Error(diagnosticLog, "", "SynchSourceThread", methodException.Message);
            }

            LogHelper.Exiting(diagnosticLog, log4net.Core.Level.Debug, "", methodName, methodToken);
        }


        /// <summary>
        /// Processes every configured target once. Nothing runs unless the root folder can be found
        /// or created and the list holds at least one target.
        /// </summary>
        public void ProcessSynchSource(
                SynchSource synchSourceSettings)
        {
            string  methodName              = MethodBase.GetCurrentMethod().Name + (MethodBase.GetCurrentMethod().IsStatic ? " (static)" : "");
            int     methodToken             = LogHelper.Entering(diagnosticLog, log4net.Core.Level.Trace, "", methodName);

            // Re usable memory variables
            string  result                  = null;
            string  folderName              = null;

            if (synchSourceSettings != null)
            {
                try
                {

                    // Validate that the Source root folder exists.
                    folderName = SynchSupport.GetSynchSourceFolder(true);
                    if (string.IsNullOrEmpty(folderName))
                    {
                        result = "Failed to get root folder path for Targets. Path was unexpectedly blank or null.";
                    }
                    if (string.IsNullOrEmpty(result))
                    {
                        if (Directory.Exists(folderName)
                                &&
                                (synchSourceSettings.Targets != null)
                                &&
                                (synchSourceSettings.Targets.Count > 0))
                        {
                            // If the export requested flag was set for this Source, first save
                            // the settings and export the configuration.
                            if (synchSourceSettings.ExportRequested)
                            {
                                // The flag is cleared before the save so that the saved
                                // configuration does not ask for another export on the next pass.
                                synchSourceSettings.ExportRequested = false;
                                SynchSupport.SaveSynchSourceSettings(synchSourceSettings);
                                SynchSupport.SynchExport();
                            }
                            foreach (SynchTargetForSource target in synchSourceSettings.Targets)
                            {
                                // This resolves and creates the target's folders, sets Folder,
                                // Status and LastError, and its returned string is not needed here
                                // because LastError already holds the error.
                                SynchSource.UpdateTargetState(target);
                                // An invalid name is appended to the root Errors.txt on every pass
                                // for as long as the name stays invalid.
                                if (target.Status == TargetForSourceState.InvalidName)
                                {
                                    string msg = string.Format(
                                            "Cannot process target name \"{0}\".  It may be empty or has invalid characters.",
                                            target.Name);
                                    LogHelper.Warn(diagnosticLog, null, "", msg);
                                    System.IO.File.AppendAllText(System.IO.Path.Combine(folderName, "Errors.txt"),
                                            string.Format("{0}: {1}\r\n", DateTime.Now.ToString("s"), msg));
                                }
                                else if (string.IsNullOrEmpty(target.Folder) == false)
                                {
                                    // Both pending states mean BulkLoadSynch.xml exists in the
                                    // target folder.
                                    if ((target.Status == TargetForSourceState.Pending) || (target.Status == TargetForSourceState.PendingWithError))
                                    {
                                        string BulkLoadSynchFileName = Path.Combine(target.Folder, "BulkLoadSynch.xml");
                                        // The source is identified by SynchSource.Name, which is
                                        // the trimmed configured name or else the machine name.
                                        string pubResult = SendFile(synchSourceSettings.Name, target, BulkLoadSynchFileName);
                                        if (string.IsNullOrEmpty(pubResult) == false)
                                        {
                                            pubResult = string.Format("Error sending file for target \"{0}\". {1}", target.Name, pubResult);
                                            // This overwrites Error.txt and leaves
                                            // BulkLoadSynch.xml in place, so the next
                                            // UpdateTargetState reports PendingWithError and the
                                            // file is sent again on the next pass.
                                            System.IO.File.WriteAllText(Path.Combine(target.Folder, "Error.txt"),
                                                    string.Format("{0}: {1}", DateTime.Now.ToString("s"), pubResult));
                                            LogHelper.Warn(diagnosticLog, null, "", pubResult);
                                        }
                                    }
                                    else if (target.Status == TargetForSourceState.Disabled)
                                    {
                                        string msg = string.Format(
                                                "Cannot process target name \"{0}\".  It is disabled on this Source server.",
                                                target.Name);
                                        LogHelper.Info(diagnosticLog, null, "", msg);
                                    }
                                }
                                else
                                {
                                    string msg = string.Format(
                                            "Cannot process target name \"{0}\".  Folder name is empty.",
                                            target.Name);
                                    LogHelper.Info(diagnosticLog, null, "", msg);
                                    System.IO.File.AppendAllText(System.IO.Path.Combine(folderName, "Errors.txt"),
                                            string.Format("{0}: {1}\r\n", DateTime.Now.ToString("s"), msg));
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The messages of the whole InnerException chain are joined with spaces, so an
                    // outer "A" wrapping "B" wrapping "C" gives "A B C".
                    string addTxt = ex.Message;
                    while (ex.InnerException != null)
                    {
                        addTxt = addTxt + " " + ex.InnerException.Message;
                        ex = ex.InnerException;
                    }
                    if (string.IsNullOrEmpty(result))
                    {
                        result = string.Format("Unexpected error. {0}", addTxt);
                    }
                    else
                    {
                        result += string.Format(". {0}", addTxt);
                    }
                }
            }
            // The error always goes to the log, but it goes to Errors.txt only when a root folder
            // path was obtained.
            if (string.IsNullOrEmpty(result) == false)
            {
                LogHelper.Error(diagnosticLog, null, "", result);
                if (string.IsNullOrEmpty(folderName) == false)
                {
                    System.IO.File.AppendAllText(Path.Combine(folderName, "Errors.txt"), 
                            string.Format("{0}: {1}\r\n", DateTime.Now.ToString("s"), result));
                }
            }

            LogHelper.Exiting(diagnosticLog, log4net.Core.Level.Trace, "", methodName, methodToken);
        }


        /// <summary>
        /// Returns null when the file was imported and archived; otherwise it returns text that
        /// describes the step that failed.
        /// </summary>
        private static string SendFile(
                string sourceName,
                SynchTargetForSource target, 
                string fileName)
        {
            string methodName = MethodBase.GetCurrentMethod().Name + (MethodBase.GetCurrentMethod().IsStatic ? " (static)" : "");
            int methodToken = LogHelper.Entering(diagnosticLog, Level.Debug, "", methodName);
            // The result is set to describe each step before that step runs, so if a step throws,
            // the catch reports it. If doc.Load throws, the result becomes "Failed to load XML
            // document: <path>" plus ". <message> File: <path>.".
            string result = @"Failed to connect to web service";
            try
            {
                BPCS94WebServices.BPCS95WebService svc = new BPCS94WebServices.BPCS95WebService();
                if (string.IsNullOrEmpty(target.WebServiceUrl) == false)
                {
                    svc.Url = svc.Url.Replace(@"http://localhost", target.WebServiceUrl);
                }
                else
                {
                    svc.Url = svc.Url.Replace(@"localhost", target.Name);
                }
                svc.Credentials = System.Net.CredentialCache.DefaultCredentials;
                // The cookie container lets any session cookie set by InitializeSession be sent
                // again with Ping and SynchImport.
                svc.CookieContainer = new System.Net.CookieContainer();
                svc.InitializeSession();
                svc.Ping();
                result = string.Format(@"Failed to load XML document: {0}", fileName);
                XmlDocument doc = new XmlDocument();
                doc.Load(fileName);
                result = string.Format(@"Failed to send XML document to URL ""{0}""", svc.Url);
                // An empty reply from SynchImport means success. Any other text is the remote
                // error, and the URL is appended to it.
                result = svc.SynchImport(sourceName, doc.OuterXml);
                if (string.IsNullOrEmpty(result))
                {
                    // The send succeeded, so the target's error state is cleared before the move,
                    // and a failure to archive then becomes the returned result.
                    target.ClearError();
                    result = ArchiveFile(fileName);
                }
                else
                {
                    result = result + " (URL: " + svc.Url + ")";
                }
            }
            catch (Exception excp)
            {
                string addTxt = excp.Message;
                while (excp.InnerException != null)
                {
                    addTxt = addTxt + " " + excp.InnerException.Message;
                    excp = excp.InnerException;
                }
                // Every step sets the result before it runs, so inside this catch the result is
                // normally not empty and the second branch applies.
                if (string.IsNullOrEmpty(result))
                {
                    result = string.Format("Unexpected error. {0}", addTxt);
                }
                else
                {
                    result += string.Format(". {0} File: {1}.", addTxt, fileName);
                }
            }

            // Write an error clause if an error has been recorded.  A 
            // NULL result indicates that an error has not
            // been registered.
            if (string.IsNullOrEmpty(result) == false)
            {
                LogHelper.Error(diagnosticLog, "", "SendFile", result);
            }

            LogHelper.Exiting(diagnosticLog, Level.Debug, "", methodName, methodToken);

            return result;
        }

        /// <summary>
        /// Moves the specified file to the Archive folder beside it, using a time stamped file name.
        /// </summary>
        /// <param name="fileName">The file to archive.</param>
        /// <returns>A string describing the error, or NULL if the file was archived.</returns>
        public static string ArchiveFile(
                string fileName)
        {
            string methodName = MethodBase.GetCurrentMethod().Name + (MethodBase.GetCurrentMethod().IsStatic ? " (static)" : "");
            int methodToken = LogHelper.Entering(diagnosticLog, Level.Debug, "", methodName);
            string result = null;
            try
            {
                // A message is staged before CreateDirectory so that a failure there is reported
                // as an archive folder failure.
                string archiveFileName = Path.Combine(Path.GetDirectoryName(fileName), "Archive");
                if (Directory.Exists(archiveFileName) == false)
                {
                    result = "Failed to create archive folder";
                    Directory.CreateDirectory(archiveFileName);
                }
                int counter = 1;
                // The archive name keeps the original base name followed by a millisecond time
                // stamp, for example BulkLoadSynch_<yyyy-MM-dd-HH-mm-ss-fff>.xml, and
                // UpdateTargetState finds the latest synch by the BulkLoadSynch*.xml pattern.
                archiveFileName = Path.Combine(archiveFileName, 
                        string.Format("{0}_{1}.xml", Path.GetFileNameWithoutExtension(fileName), DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss-fff")));
                while (System.IO.File.Exists(archiveFileName) && (counter < 100))
                {
                    archiveFileName = Path.Combine(Path.GetDirectoryName(fileName),
                            string.Format("{0}-{1}.xml", Path.GetFileNameWithoutExtension(fileName), counter++));
                }
                // When no free name is found, the file is not moved, so it stays pending and is
                // sent again on the next pass.
                if (System.IO.File.Exists(archiveFileName))
                {
                    result = "Failed to move file to archive folder. Could not create a unique file name.";
                }
                else
                {
                    result = "Failed to move file to archive folder";
                    // The staged message remains if Move throws, and it is cleared only after the
                    // move succeeds.
                    System.IO.File.Move(fileName, archiveFileName);
                    result = null;
                }
            }
            catch (Exception excp)
            {
                string addTxt = excp.Message;
                while (excp.InnerException != null)
                {
                    addTxt = addTxt + " " + excp.InnerException.Message;
                    excp = excp.InnerException;
                }
                if (string.IsNullOrEmpty(result))
                {
                    result = string.Format("Unexpected error. {0}", addTxt);
                }
                else
                {
                    result += string.Format(". {0} File: {1}.", addTxt, fileName);
                }
            }
            LogHelper.Exiting(diagnosticLog, Level.Debug, "", methodName, methodToken);
            return result;
        }        
    }
}
