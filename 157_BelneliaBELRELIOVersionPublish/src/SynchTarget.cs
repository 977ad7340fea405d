using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using System.Configuration;

namespace Belnelia.BELRELIO.VersionPublish
{
   /// <summary>
   /// Target-side settings: the sources this server accepts data from. Folder, LastError and
   /// ProcessingInterval are not serialized and are set again on load.
   /// </summary>
   [SettingsSerializeAs(SettingsSerializeAs.Xml)]
   public class SynchTarget
   {
      public SynchTarget()
      {
         Enabled           = false;
         Sources           = new List<SynchSourceForTarget>();
         MaxFilesInQueue   = 5;
      }

      public bool Enabled { get; set; }

      [XmlIgnore]
      public string Folder { get; set; }

      /// <summary>
      /// The name match ignores case. Returns the first match, or null. Sources must not be null.
      /// </summary>
      public SynchSourceForTarget FindSource(string name)
      {
         SynchSourceForTarget retVal = null;
         foreach (var source in Sources)
         {
            if (string.Compare(name, source.Name, true) == 0)
            {
               retVal = source;
               break;
            }
         }

         return retVal;
      }

      /// <summary>
      /// Only resolves a folder that already exists; nothing is created, and the source's Folder
      /// and LastError are reset.
      /// </summary>
      public string GetFolderForSource(string name)
      {
         string retVal = null;

         SynchSourceForTarget source = FindSource(name);
         if (source != null)
         {
            retVal = GetFolderForSource(source, false);
         }

         return retVal;
      }

      /// <summary>
      /// Resolves, and can create, the source folder &lt;target root&gt;\&lt;name&gt; with an
      /// Archive subfolder. Errors are written to source.LastError rather than thrown. Returns null
      /// when the source is null or the folder could not be confirmed.
      /// </summary>
      public static string GetFolderForSource(SynchSourceForTarget source, bool createIfMissing)
      {
         string errorMessage = null;
         if (source != null)
         {
            try
            {
               // Reset the folder object so we can be sure to not get
               // a stale value if the folder creation fails
               source.Folder = null;

               // Get the root Synch Target folder path
               var rootFolder = SynchSupport.GetSynchTargetFolder(createIfMissing);
               if (string.IsNullOrEmpty(rootFolder))
               {
                  errorMessage = "Failed to get root folder path for Sources. Target path was unexpectedly blank or null.";
               }

               if (string.IsNullOrEmpty(errorMessage)
                  && (Directory.Exists(rootFolder)))
               {
                  errorMessage = null;
                  // Set before the check so that an empty or illegal name leaves this text.
                  // UpdateSourceState looks for "name is invalid" in it, so keep that wording.
                  source.LastError = "Source name is invalid.";
                  if ((source.Name != null)
                     && (source.Name.Length > 0)
                     && (source.Name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0))
                  {
                     source.LastError = null;

                     // Check for the source folder, we will create it if it is missing
                     // on behalf of the user
                     string path = Path.Combine(rootFolder, source.Name);
                     source.LastError = SynchSupport.VerifyPath(path, createIfMissing);
                     if ((string.IsNullOrEmpty(source.LastError))
                        && (Directory.Exists(path)))
                     {
                        source.Folder = path;

                        // Check for the Archive folder, if the parent foler came into 
                        // existence then the Archive folder certainly doesn't exist
                        path = Path.Combine(source.Folder, "Archive");
                        // A missing Archive folder leaves LastError set even though Folder has
                        // already been assigned.
                        source.LastError = SynchSupport.VerifyPath(path, createIfMissing);
                     }
                  }
               }
            }
            catch (Exception ex)
            {
               if (string.IsNullOrEmpty(errorMessage))
                  errorMessage = string.Format("Unexpected error. {0}", ex.Message);
               else
                  errorMessage += string.Format(". {0}", ex.Message);
            }

            if (string.IsNullOrEmpty(errorMessage) == false)
            {
               // An error from the root folder or an unexpected exception replaces any error from
               // the name or path checks.
               source.LastError = errorMessage;
            }
         }
         return source == null ? null : source.Folder;
      }

      [XmlIgnore]
      public string LastError { get; set; }

      [XmlIgnore]
      public int ProcessingInterval
      {
         get
         {
            return processingInterval;
         }

         set
         {
            processingInterval = value;
         }
      }
      /// <summary>
      /// Default interval, used when the app config has no valid positive value.
      /// </summary>
      private int processingInterval = 120;

      public int MaxFilesInQueue { get; set; }

      public List<SynchSourceForTarget> Sources { get; set; }

      /// <summary>	Updates the source state described by source. </summary>
      ///
      /// <param name="source">	Source for the. </param>
      public static string UpdateSourceState(SynchSourceForTarget source)
      {
         // We only expect one error message, but we are accumulating potential
         // errors as a precaution about silently ignored errors
         string errorMessage = "An invalid source reference was passed to the UpdateSourceState function.";
         if (source != null)
         {
            // Reset first so a failure partway through never leaves an earlier status showing.
            source.LastSynch = DateTime.MinValue;
            source.Status = SourceForTargetState.Undefined;
            try
            {
               errorMessage = null;

               string folder = GetFolderForSource(source, true);
               if (string.IsNullOrEmpty(source.LastError))
               {
                  if (source.Enabled)
                  {
                     // we might encounter an error state below
                     source.Status = SourceForTargetState.Ready;

                     // Check for Synch data
                     string errorFile = Path.Combine(folder, "Error.txt");
                     if (File.Exists(errorFile))
                     {
                        source.Status = SourceForTargetState.Error;
                        // The contents of the error file become LastError, through the check at
                        // the end of the method.
                        errorMessage = File.ReadAllText(errorFile);
                     }
                     else
                     {
                        // Check for Pending queue
                        string fileName = Path.GetFileNameWithoutExtension(SynchSupport.SYNCH_FILENAME) + "*" + Path.GetExtension(SynchSupport.SYNCH_FILENAME);
                        string[] files = Directory.GetFiles(source.Folder, fileName);
                        if ((files != null) && (files.Length > 0))
                        {
                           source.Status = SourceForTargetState.Pending;

                           // Potentially auto-approve the update
                           if (source.AutoApprove)
                           {
                              // AutoApprove sets Approved permanently on the object, and the value
                              // stays true after the queue empties.
                              source.Approved = true;
                           }

                           if (source.Approved)
                           {
                              source.Status = SourceForTargetState.Approved;
                           }
                        }
                        else
                        {
                           // Check for an Archive queue
                           string archiveHome = Path.Combine(folder, "Archive");
                           var filePathList = new List<string>(Directory.EnumerateFiles(archiveHome, fileName));
                           if (filePathList.Count > 0)
                           {
                              source.Status = SourceForTargetState.Completed;

                              DirectoryInfo di = new DirectoryInfo(archiveHome);
                              // Non-empty, because the enumeration above matched the same pattern
                              // in the same folder, so First does not throw here.
                              FileInfo mostRecentFile = (from f in di.GetFiles(SynchSupport.SYNCH_FILENAME_WILDCARD)
                                                         orderby f.LastWriteTime descending
                                                         select f).First();
                              if (mostRecentFile != null)
                              {
                                 // LastWriteTime is already local time, so ToLocalTime leaves it
                                 // unchanged.
                                 source.LastSynch = mostRecentFile.LastWriteTime.ToLocalTime();
                              }
                           }
                        }    // if (files) else
                     }    // if (File.Exists(error.txt)) else
                  }
                  else
                  {
                     source.Status = SourceForTargetState.Disabled;
                  }
               }
               else if (source.LastError.Contains("name is invalid"))
               {
                  // Specific handling for the target folder name not being
                  // valid.  We should continue showing the status of other
                  // synch targets and ignore this transient setting error.
                  source.Status = SourceForTargetState.InvalidName;
               }
               else
               {
                  // If we are missing the source's parent folder then we
                  // have a big problem.  It's similar to enabling the features
                  // at the source side without having the instance of the
                  // source ready for them.  It can be corrected by restarting
                  // the ODM service.
                  source.Status = SourceForTargetState.Error;
               }
            }
            catch (Exception ex)
            {
               if (string.IsNullOrEmpty(errorMessage))
                  errorMessage = string.Format("Unexpected error. {0}", ex.Message);
               else
                  errorMessage += string.Format(". {0}", ex.Message);
            }

            if (string.IsNullOrEmpty(errorMessage) == false)
            {
               source.LastError = errorMessage;
               // Any error text from this method forces the Error state, including error text read
               // from Error.txt.
               source.Status = SourceForTargetState.Error;
            }
         }

         return errorMessage;
      }
   }
}
