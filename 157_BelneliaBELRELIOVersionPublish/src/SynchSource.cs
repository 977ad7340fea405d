using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Security.Principal;
using System.Xml;
using System.Xml.Serialization;
using Belnelia.Enterprise.Repository.BPCS95WebServices;

namespace Belnelia.BELRELIO.VersionPublish
{
    /// <summary>
    /// Persisted through settings serialization as XML; members marked XmlIgnore are runtime state
    /// only and are rebuilt on each pass, not saved.
    /// </summary>
    [SettingsSerializeAs(SettingsSerializeAs.Xml)]
    public class SynchSource
    {
        public SynchSource()
        {
            // A new source starts disabled with an empty target list, so FindTarget and the
            // processing loop never see a null list unless one is assigned later.
            this.Enabled = false;
            this.Targets = new List<SynchTargetForSource>();
        }

        #region Member Variables


        private string sourceName;
        /// <summary>
        /// Default of 120 seconds; the service loop compares this value against elapsed seconds, so
        /// zero or a negative value makes every one-second tick a processing pass.
        /// </summary>
        private int processingInterval = 120;

        #endregion


        #region Properties

        /// <summary>
        /// Specifies whether the Synch Source feature is enabled.
        /// </summary>
        public bool Enabled { get; set; }

        /// <summary>
        /// Specifies whether to save changes to the Synch Target configuration
        /// file by exporting the configuration database table.  The Synch Source
        /// service then resets the flag to false and saves the configuration
        /// file.
        /// </summary>
        public bool ExportRequested { get; set; }

        /// <summary>
        /// Specifies the SynchTargetConfigurations configuration table export file directony Path.
        /// </summary>
        [XmlIgnore]
        public string Folder { get; set; }

        /// <summary>
        /// Get the last error captured for this target.
        /// </summary>
        [XmlIgnore]
        public string LastError { get; set; }

        /// <summary>
        /// Get or set the Server name for this source.
        /// </summary>
        public string Name
        {
            get
            {
                string result = null;
                // A blank or null configured name falls back to the local machine name, so Name
                // never returns null or empty; this name is what SendFile passes to the web
                // service as the source.
                if (string.IsNullOrEmpty(this.sourceName) == false)
                {
                    result = this.sourceName.Trim();
                }
                else
                {
                    result = Environment.MachineName;
                }
                return result;
            }
            set
            {
                this.sourceName = value;
            }
        }

        /// <summary>
        /// Specifies a list of server targets belonging to the source.
        /// </summary>
        public List<SynchTargetForSource> Targets { get; set; }

        /// <summary>
        /// Specifies the interval in seconds for processing synch checks.
        /// </summary>
        [XmlIgnore]
        public int ProcessingInterval
        {
            get
            {
                return this.processingInterval;
            }
            set
            {
                this.processingInterval = value;
            }
        }

        #endregion


        #region Methods

        /// <summary>
        /// Returns the Target with the specified name.
        /// </summary>
        /// <param name="name">Name to find.</param>
        /// <returns>The target with the specified name.  The function 
        /// returns NULL if a matching target was not found.</returns>
        public SynchTargetForSource FindTarget(string name)
        {
            SynchTargetForSource result = null;
            foreach (SynchTargetForSource dd in this.Targets)
            {
                // Case-insensitive match; the first target with that name wins, so later
                // duplicates are never returned.
                if (string.Compare(name, dd.Name, true) == 0)
                {
                    result = dd;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the folder specified in the SynchSource configuration.  The function returns
        /// NULL if the folder is not found.
        /// </summary>
        /// <param name="name">Name to find.</param>
        /// <returns> The folder specified in the SynchSource configuration.  The function returns
        /// NULL if the folder is not found.</returns>
        public string GetFolderForTarget(string name)
        {
            string result = null;
            SynchTargetForSource dd = this.FindTarget(name);
            if (dd != null)
            {
                // Passes false so a lookup by name never creates folders on disk.
                result = GetFolderForTarget(dd, false);
            }
            return result;
        }

        /// <summary>
        /// Returns the folder specified in the SynchTargetForSource.  The function returns
        /// NULL if the folder is not found.
        /// <para>When this function is called, it sets each variable related to state to a default
        /// value before verifying the folder.  If the folder is verified, the function
        /// sets the variables to reflect configured or set values.</para>
        /// </summary>
        /// <param name="target">SynchTargetForSource where the name is read for which to determine the folder path.
        /// </param>
        /// <param name="createIfMissing">Specifies whether to create the folder if it is missing.</param>
        /// <returns>The folder path specified in the SynchTargetForSource.  The function returns
        /// NULL if the folder is not found.</returns>
        public static string GetFolderForTarget(SynchTargetForSource target, bool createIfMissing)
        {
            string result = null;
            if (target != null)
            {
                try
                {
                    // Cleared first so that any failure below leaves Folder null, which callers
                    // treat as "no usable folder".
                    target.Folder = null;
                    string folderName = SynchSupport.GetSynchSourceFolder(createIfMissing);
                    if (string.IsNullOrEmpty(folderName))
                    {
                        // From here on a non-empty result means a failure; it is copied into
                        // LastError at the end and later steps are skipped.
                        result = "Failed to get root folder path for Targets. Source path was unexpectedly blank or null.";
                    }
                    if (string.IsNullOrEmpty(result))
                    {
                        if (Directory.Exists(folderName))
                        {
                            result = null;
                            // Preset so that an empty name or one with characters invalid in a
                            // file name leaves this exact text; UpdateTargetState matches on "name
                            // is invalid" to report InvalidName.
                            target.LastError = "Target name is invalid.";
                            if ((string.IsNullOrEmpty(target.Name) == false)
                                    &&
                                    (target.Name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0))
                            {
                                target.LastError = null;

                                // Target synch folder exchange.
                                folderName = Path.Combine(folderName, target.Name);
                                // VerifyPath returns null or empty on success and a message
                                // otherwise; only on success does the code go on to check the
                                // folder.
                                target.LastError = SynchSupport.VerifyPath(folderName, createIfMissing);
                                if (string.IsNullOrEmpty(target.LastError))
                                {
                                    if (Directory.Exists(folderName))
                                    {
                                        // Folder is set once the exchange folder exists, even if
                                        // the Archive check below then records an error, so a
                                        // caller can see both a folder and a LastError.
                                        target.Folder = folderName;

                                        // Archive folder for this target.
                                        folderName = Path.Combine(target.Folder, "Archive");
                                        target.LastError = SynchSupport.VerifyPath(folderName, createIfMissing);
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    if (string.IsNullOrEmpty(result))
                    {
                        result = string.Format("Unexpected error. {0}", ex.Message);
                    }
                    else
                    {
                        result += string.Format(". {0}", ex.Message);
                    }
                }
                // Only an unexpected root failure or exception overwrites LastError; errors
                // recorded by VerifyPath stay as they are.
                if (string.IsNullOrEmpty(result) == false)
                {
                    target.LastError = result;
                }
            }
            if (target != null)
            {
                // Returns target.Folder, not result, so the caller gets the path or null and reads
                // any error from LastError.
                return target.Folder;
            }
            return null;
        }

        /// <summary>
        /// Updates the state variables in the SynchTargetForSource to reflect the state.
        /// </summary>
        /// <param name="target">SynchTargetForSource for memory update to reflect state.</param>
        /// <returns>Returns a string containing details about the error.  The function returns NULL 
        /// if an error did not occur.
        /// </returns>
        public static string UpdateTargetState(SynchTargetForSource target)
        {
            // This message is returned only when target is null; once a target is given, result is
            // reset and holds only the Error.txt text or an exception message.
            string result = "An invalid source reference was passed to the UpdateTargetState function.";
            if (target != null)
            {
                // Reset so that a target that does not reach Completed reports no last synch time.
                target.LastSynch = DateTime.MinValue;
                target.Status = TargetForSourceState.Undefined;
                try
                {
                    result = null;
                    // Creates the exchange and Archive folders if they are missing, so that
                    // enumerating the archive later does not fail on a new target.
                    string folderName = GetFolderForTarget(target, true);
                    if (string.IsNullOrEmpty(target.LastError))
                    {
                        if (target.Enabled)
                        {
                            target.Status = TargetForSourceState.Ready;
                            string fileName = System.IO.Path.Combine(folderName, "Error.txt");
                            if (System.IO.File.Exists(fileName))
                            {
                                target.Status = TargetForSourceState.Error;
                                // The text of Error.txt becomes the returned result and LastError,
                                // so an earlier send failure stays visible until ClearError
                                // deletes the file.
                                result = System.IO.File.ReadAllText(fileName);
                            }
                            fileName = System.IO.Path.Combine(folderName, "BulkLoadSynch.xml");
                            // A pending BulkLoadSynch.xml takes priority over Ready; if Error.txt
                            // is also present the status is PendingWithError, and either one gets
                            // sent again.
                            if (System.IO.File.Exists(fileName))
                            {
                                if (target.Status == TargetForSourceState.Error)
                                {
                                    target.Status = TargetForSourceState.PendingWithError;
                                }
                                else
                                {
                                    target.Status = TargetForSourceState.Pending;
                                }
                            }
                            // Archive history is checked only when nothing is pending and no error
                            // file is present; a target with no archived file stays Ready.
                            if (target.Status == TargetForSourceState.Ready)
                            {
                                string archiveFolderName = System.IO.Path.Combine(folderName, "Archive");
                                List<string> files = new List<string>(System.IO.Directory.EnumerateFiles(archiveFolderName, "BulkLoadSynch*.xml"));
                                if (files.Count > 0)
                                {
                                    target.Status = TargetForSourceState.Completed;

                                    DirectoryInfo di = new DirectoryInfo(archiveFolderName);
                                    // Takes the most recently written archive file; it cannot be
                                    // null here because the enumeration above found at least one
                                    // match.
                                    FileInfo latest = di.GetFiles("BulkLoadSynch*.xml").OrderByDescending(f => f.LastWriteTime).First();
                                    if (latest != null)
                                    {
                                        target.LastSynch = latest.LastWriteTime.ToLocalTime();
                                    }
                                }
                            }
                        }
                        else
                        {
                            target.Status = TargetForSourceState.Disabled;
                        }
                    }
                    else
                    {
                        // Depends on the text set in GetFolderForTarget; changing that message
                        // breaks the InvalidName status.
                        if (target.LastError.Contains("name is invalid"))
                        {
                            target.Status = TargetForSourceState.InvalidName;
                        }
                        else
                        {
                            target.Status = TargetForSourceState.Error;
                        }
                    }
                }
                catch (Exception ex)
                {
                    target.Status = TargetForSourceState.Error;
                    if (string.IsNullOrEmpty(result))
                    {
                        result = string.Format("Unexpected error. {0}", ex.Message);
                    }
                    else
                    {
                        result += string.Format(". {0}", ex.Message);
                    }
                }
                if (string.IsNullOrEmpty(result) == false)
                {
                    target.LastError = result;
                }
            }
            return result;
        }


        #endregion

    }
}
