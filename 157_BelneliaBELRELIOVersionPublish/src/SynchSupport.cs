using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.BELRELIO_BulkLoader;
using Belnelia.Enterprise.Workspace;

namespace Belnelia.BELRELIO.VersionPublish
{
   /// <summary>
   /// Static helpers that locate the sync and external source folders, load and save their settings
   /// files, and write the published workspace out as a prefixed bulk-load file for each enabled
   /// target.
   /// </summary>
   public class SynchSupport
   {
      private static readonly log4net.ILog diagnosticLog = log4net.LogManager.GetLogger(typeof(SynchSupport));

      public const string APPCONFIG_SYNCH_SOURCE_PATH    = "SynchSourcePath";                               // The "Synch source path" setting in the BELRELIO's App.Config file
      public const string APPCONFIG_SYNCH_TARGET_PATH    = "SynchTargetPath";                               // The "Synch target path" setting in the BELRELIO's App.Config file
      public const string APPCONFIG_SYNCH_SOURCE_INTERVAL  = "SynchSourceInterval";                         // The "Synch source processing interval" setting in the BELRELIO's App.Config file
      public const string APPCONFIG_SYNCH_TARGET_INTERVAL  = "SynchTargetInterval";                         // The "Synch target processing interval" setting in the BELRELIO's App.Config file
      public const string SYNCH_FILENAME                  = "BulkLoadSynch.xml";                            // The file name for the synchronization data file
      public const string SYNCH_FILENAME_WILDCARD         = "BulkLoadSynch*.xml";                           // The file name wild card for reading the synchronization data file either with or without a unique ID

      public const string APPCONFIG_EXTERNALSOURCE_PROCESSING_ENABLED  = "ExternalSourceProcessingEnabled"; // The "External Source processing enabled" setting in the BELRELIO's App.Config file
      public const string APPCONFIG_EXTERNALSOURCE_PATH                = "ExternalSourcePath";              // The "External Source processing path" setting in the BELRELIO's App.Config file
      public const string APPCONFIG_EXTERNALSOURCE_PROCESSING_INTERVAL = "ExternalSourceProcessingInterval";// The "External Source processing interval" setting in the BELRELIO's App.Config file
      public const string EXTERNALSOURCE_FILENAME_ROOT  = "SdxData-";                                       // The file name root for reading data coming from the external source
      public const string EXTERNALSOURCE_SETTINGS_FILENAME  = "ExternalSourceSettings.config";              // The External Source settings file name
      public const string EXTERNALSOURCE_TYPE_HEX       = "atHexagonExternalSource";                        // Folder name for the hex external source type
      public const string EXTERNALSOURCE_IN_FOLDER      = "SdxIn";                                          // Folder name for incoming data is a subfolder of the main external source folder
      public const string EXTERNALSOURCE_OUT_FOLDER     = "SdxOut";                                         // Folder name for out going data is a subfolder of the main external source folder

      /// <summary>	Gets the external source settings. </summary>
      ///
      /// <returns>	The external source settings. </returns>
      public static ExternalSourceSettings GetExternalSourceSettings()
      {
         // Returns null when the folder lookup yields an empty path, so callers must handle a null
         // result.
         ExternalSourceSettings retVal = null; 
         string errorMessage           = null;
         try
         {
            // Get the root External Source folder path
            string folder = GetExternalSourceFolder(true);

            if (!string.IsNullOrEmpty(folder))
            {
               // Get the ExternalSourceSettings file path
               string fileName = Path.Combine(folder, EXTERNALSOURCE_SETTINGS_FILENAME);
               // A file that exists but cannot be deserialized throws, and the error is wrapped
               // with the file name through errorMessage.
               if (File.Exists(fileName))
               {
                  // Open the file and deserialize it
                  errorMessage = string.Format("Failed to load External Source settings from file: {0}", fileName);

                  var serializer = new XmlSerializer(typeof(ExternalSourceSettings));
                  using (var reader = new StreamReader(fileName))
                  {
                     retVal = serializer.Deserialize(reader) as ExternalSourceSettings;
                  }
                  // Cleared so that later failures are rethrown as they are rather than blamed on
                  // the settings file.
                  errorMessage = null;
               }
               else
               {
                  // The file is missing so create a settings object AND save it since we want the
                  // user to see the default settings
                  try
                  {
                     // Defaults are returned even if the write below fails; a failed save is only
                     // logged at debug level.
                     retVal = new ExternalSourceSettings();

                     var serializer = new XmlSerializer(typeof(ExternalSourceSettings));
                     // The file is created UTF-8 and indented two spaces, the same layout
                     // SaveExternalSourceSettings uses, so users see one consistent file.
                     using (XmlTextWriter w = new XmlTextWriter(fileName, Encoding.UTF8))
                     {
                        w.Formatting = Formatting.Indented;
                        w.Indentation = 2;
                        serializer.Serialize(w, retVal);
                     }
                  }
                  catch (Exception writeEx)
                  {
                     LogHelper.Debug(diagnosticLog, null, "", 
                        "Failed to save file \"{0}\". {1}", 
                        fileName, writeEx.Message);
                  }
               }

               // Folder and ProcessingInterval are not taken from the settings file; they are set
               // on every load from the folder lookup and the app config.
               if (retVal != null)
               {
                  // The SourceSettings does not save its host folder path so this method had to
                  // side-load it when opening/creating the instance
                  retVal.Folder = folder;

                  // Get the ProcessingInterval from the App.Config
                  ConfigurationManager.RefreshSection("appSettings");

                  // Get the source processing interval, default it if missing
                  string temp = null;
                  // A failed config lookup is only logged, so the interval stays at the value the
                  // settings object already holds.
                  try
                  {
                     temp = ConfigurationManager.AppSettings.Get(APPCONFIG_EXTERNALSOURCE_PROCESSING_INTERVAL);
                  }
                  catch (Exception appsettingsEx)
                  {
                     LogHelper.Debug(diagnosticLog, null, "", 
                        "Error getting interval setting from app.config file.  Could not find setting named \"{0}\". {1}",
                        APPCONFIG_EXTERNALSOURCE_PROCESSING_INTERVAL, appsettingsEx.Message);
                  }

                  int value = 0;
                  // Only a positive integer overrides the interval; empty, non-numeric, zero or
                  // negative values keep the default.
                  if ((string.IsNullOrEmpty(temp) == false)
                      && int.TryParse(temp, out value)
                      && (value > 0))
                  {
                     retVal.ProcessingInterval = (int)value;
                  }
               }
            }
         }
         catch (Exception ex)
         {
            // Rethrowing with "throw ex" resets the stack trace; errorMessage decides whether the
            // exception is wrapped with the file name or passed on unchanged.
            if (string.IsNullOrEmpty(errorMessage))
               throw ex;
            else
               throw new Exception(errorMessage, ex);
         }

         return retVal;
      }

      /// <summary>
      /// Path order is own app config, then the ODM service exe config when the host has no entry
      /// assembly, then a ProgramData default. The result always ends in a separator.
      /// createIfMissing is not read, and creation is attempted either way.
      /// </summary>
      public static string GetExternalSourceFolder(bool createIfMissing)
      {
         // Load the External Source folder path from the App.Config
         // or from the AtOdmService.exe.Config file when not hosted by an exe
         string path = null;
         Exception errorMessage = null;
         try
         {
            path = ConfigurationManager.AppSettings.Get(APPCONFIG_EXTERNALSOURCE_PATH);
         }
         catch (Exception) { }
               
         // A null entry assembly means the code is hosted inside an unmanaged process rather than
         // an exe, so the host's app config may not carry the setting.
         var processIsExe = (Assembly.GetEntryAssembly() != null);

         // If we are not hosted by an exe, we need to read the external source file from the 
         // Odm installation folder
         if ((string.IsNullOrEmpty(path))
            && (!processIsExe))
         {
            var dllPath = Path.GetFullPath(Path.Combine(InstallationLocator.AspenInstallDirectory,
               InstallationLocator.OdmInstallDirectory));

            // The 64-bit service name is tried first, then the x86 name; if neither file exists
            // the path stays empty and the default is used.
            var odmExeFilePath = Path.GetFullPath(Path.Combine(dllPath, @"AtOdmService.exe"));
            if (!File.Exists(odmExeFilePath))
            {
               // It may be a 32 bit process, so try again...
               odmExeFilePath = Path.GetFullPath(Path.Combine(dllPath, @"AtOdmServicex86.exe"));
            }

            if (File.Exists(odmExeFilePath))
            {
               // Open the configuration data from &lt;installpath&gt;\AtOdmService.exe.Config
               Configuration configuration = ConfigurationManager.OpenExeConfiguration(odmExeFilePath);

               if ((configuration != null)
                  && (configuration.AppSettings != null)
                  && (configuration.AppSettings.Settings != null))
               {
                  var keyValueElement = configuration.AppSettings.Settings[APPCONFIG_EXTERNALSOURCE_PATH];
                  if (keyValueElement != null)
                  {
                     path = keyValueElement.Value;
                  }
               }
            }
         }

         // Check if we got path and set a default if we did not
         if (string.IsNullOrEmpty(path))
         {
            try
            {
               // Default to the folder to the ProgramData folder
               path = Path.GetFullPath(Path.Combine(
                  Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                  @"BelneLia\mMDM\ExternalSource"));
            }
            catch (Exception exception)
            {
               errorMessage = new Exception("Failed to process incoming External Source payload. Could not get storage folder path", exception);
            }
         }

         // Create the folders if needed
         if (errorMessage == null)
         {
            if (!string.IsNullOrEmpty(path))
            {
               // make sure the folder ends in a slash
               var lc = path[path.Length - 1];
               switch (lc)
               {
                  case '/':
                  case '\\':
                     break;
                  default:
                     path += @"\";
                     break;
               }

               string inPath = path + EXTERNALSOURCE_IN_FOLDER + @"\";

               // The in folder is created only when the root is missing; CreateDirectory builds
               // the root and SdxIn together. An existing root without SdxIn is left as it is.
               if (!Directory.Exists(path))
               {
                  try
                  {
                     Directory.CreateDirectory(inPath);
                  }
                  catch (Exception exception)
                  {
                     errorMessage = new Exception(
                        string.Format("Failed to process incoming External Source payload. Could not create storage folder for path: {0}", inPath),
                        exception);
                  }
               }
            }
            else
            {
               errorMessage = new Exception("Failed to get External Source folder path.");
            }
         }

         // Check if any errors occurred
         if (errorMessage != null)
         {
            // Every collected error is logged at Error level and thrown from one place, so all
            // path failures surface the same way.
            throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error, null, "", errorMessage);
         }

         return path;
      }

      #region Synch Source-side methods
      /// <summary>	Gets the synchronize source settings. </summary>
      ///
      /// <returns>	The synchronize source settings. </returns>
      public static SynchSource GetSynchSourceSettings()
      {
         // Like the external source loader, except that a missing file is not written back, so
         // defaults exist only in memory.
         SynchSource retVal = null;
         string errorMessage = null;
         try
         {
            // Get the root Synch Source folder path
            string folder = GetSynchSourceFolder(true);

            if (string.IsNullOrEmpty(folder) == false)
            {
               // Get the SynchSourceSettings file path
               string fileName = Path.Combine(folder, "SynchSourceSettings.config");

               if (File.Exists(fileName))
               {
                  // Open the file and deserialize it
                  errorMessage = string.Format("Failed to load Synch Source settings from file: {0}", fileName);

                  var serializer = new XmlSerializer(typeof(SynchSource));
                  using (var reader = new StreamReader(fileName))
                  {
                     retVal = serializer.Deserialize(reader) as SynchSource;
                  }
                  errorMessage = null;
               }
               else
               {
                  // The file is missing so create a settings object (since we cannot save to this 
                  // location
                  retVal = new SynchSource();
               }

               // The interval override works as in GetExternalSourceSettings, but the config read
               // here is not guarded, and a lookup failure reaches the outer catch.
               if (retVal != null)
               {
                  // The SourceSettings does not save its host folder path so this method had to
                  // side-load it when opening/creating the instance
                  retVal.Folder = folder;

                  // Get the ProcessingInterval from the App.Config
                  //   Release code does not support writing this setting back so we cannot
                  //   rely on the setting values that we previously read.
                  ConfigurationManager.RefreshSection("appSettings");

                  // Get the source processing interval, default it if missing
                  string temp = ConfigurationManager.AppSettings.Get(APPCONFIG_SYNCH_SOURCE_INTERVAL);

                  int value = 0;
                  if ((string.IsNullOrEmpty(temp) == false)
                      && int.TryParse(temp, out value)
                      && (value > 0))
                  {
                     retVal.ProcessingInterval = (int)value;
                  }

                  // Refreshes each target's state after loading, because state is not persisted
                  // with the settings.
                  if (retVal.Targets != null)
                  {
                     foreach (SynchTargetForSource target in retVal.Targets)
                     {
                        SynchSource.UpdateTargetState(target);
                     }
                  }
               }
            }
         }
         catch (Exception ex)
         {
            if (string.IsNullOrEmpty(errorMessage))
               throw ex;
            else
               throw new Exception(errorMessage, ex);
         }

         return retVal;
      }

      /// <summary>	Gets the synchronize source folder. </summary>
      ///
      /// <param name="createIfMissing">	true to create if missing. </param>
      ///
      /// <returns>	The synchronize source folder. </returns>
      public static string GetSynchSourceFolder(bool createIfMissing)
      {
         // Load the "Synch source path" setting from the App.Config
         string path = ConfigurationManager.AppSettings.Get(APPCONFIG_SYNCH_SOURCE_PATH);

         // Check if we got path and set a default if we did not
         if (string.IsNullOrEmpty(path))
         {
            // Default to the ProgramData folder
            path = Path.GetFullPath(Path.Combine(
               Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
               @"BelneLia\mMDM\Synch\Source\"));
         }

         // Create the folders if needed
         if (string.IsNullOrEmpty(path) == false)
         {
            // make sure the folder ends in a slash
            var lc = path[path.Length - 1];
            switch (lc)
            {
               case '/':
               case '\\':
                  break;
               default:
                  path += @"\";
                  break;
            }

            if (Directory.Exists(path) == false)
            {
               string errorMessage = string.Format("Failed to create Synch Source folder for path: {0}", path);

               try
               {
                  // The errorMessage is formatted before the attempt so the wrapped exception
                  // carries the path that failed.
                  Directory.CreateDirectory(path);
                  errorMessage = null;
               }
               catch (Exception ex)
               {
                  throw new Exception(errorMessage, ex);
               }
            }
         }
         else
         {
            throw new Exception("Failed to get Synch Source folder path");
         }

         return path;
      }


      #endregion
      #region Synch Target-side methods
      /// <summary>	Gets the synchronize target settings. </summary>
      ///
      /// <returns>	The synchronize target settings. </returns>
      public static SynchTarget GetSynchTargetSettings()
      {
         SynchTarget retVal = null;
         string errorMessage = null;
         try
         {
            // Get the root Synch Target folder path
            string folder = GetSynchTargetFolder(true);

            if (string.IsNullOrEmpty(folder) == false)
            {
               // Get the SynchTargetSettings file path
               string fileName = Path.Combine(folder, "SynchTargetSettings.config");

               if (File.Exists(fileName))
               {
                  // Open the file and deserialize it
                  errorMessage = string.Format("Failed to load Synch Target settings from file: {0}", fileName);

                  var serializer = new XmlSerializer(typeof(SynchTarget));
                  using (var reader = new StreamReader(fileName))
                  {
                     retVal = serializer.Deserialize(reader) as SynchTarget;
                  }
                  errorMessage = null;
               }
               else
               {
                  // The file is missing so create a settings object

                  retVal = new SynchTarget();
               }

               if (retVal != null)
               {
                  // The SourceSettings does not save its host folder path so this method had to
                  // side-load it when opening/creating the instance
                  retVal.Folder = folder;

                  // Get the ProcessingInterval from the App.Config
                  //   Release code does not support writing this setting back so we cannot
                  //   rely on the setting values that we previously read.
                  ConfigurationManager.RefreshSection("appSettings");

                  // Get the source processing interval, default it if missing
                  string temp = ConfigurationManager.AppSettings.Get(APPCONFIG_SYNCH_TARGET_INTERVAL);

                  int value = 0;
                  if ((string.IsNullOrEmpty(temp) == false)
                      && int.TryParse(temp, out value)
                      && (value > 0))
                  {
                     retVal.ProcessingInterval = (int)value;
                  }

                  if (retVal.Sources != null)
                  {
                     foreach (SynchSourceForTarget source in retVal.Sources)
                     {
                        SynchTarget.UpdateSourceState(source);
                     }
                  }
               }
            }
         }
         catch (Exception ex)
         {
            // Throw the error with some more infromation stapled to it...
            if (string.IsNullOrEmpty(errorMessage))
               throw ex;
            else
               throw new Exception(errorMessage, ex);
         }

         return retVal;
      }

      /// <summary>	Gets the synchronize target folder. </summary>
      ///
      /// <param name="createIfMissing">	true to create if missing. </param>
      ///
      /// <returns>	The synchronize target folder. </returns>
      public static string GetSynchTargetFolder(bool createIfMissing)
      {
         // Load the path from the App.Config
         string path = ConfigurationManager.AppSettings.Get(APPCONFIG_SYNCH_TARGET_PATH);

         // Check if we got path and set a default if we did not
         if (string.IsNullOrEmpty(path))
         {
            // Default to the ProgramData folder
            path = Path.GetFullPath(Path.Combine(
               Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
               @"BelneLia\mMDM\Synch\Target\"));
         }

         // Create the folders if needed
         if (string.IsNullOrEmpty(path) == false)
         {
            // make sure the folder ends in a slash
            var lc = path[path.Length - 1];
            switch (lc)
            {
               case '/':
               case '\\':
                  break;
               default:
                  path += @"\";
                  break;
            }

            if (Directory.Exists(path) == false)
            {
               string errorMessage = string.Format("Failed to create Synch Target folder for path: {0}", path);

               try
               {
                  Directory.CreateDirectory(path);
                  errorMessage = null;
               }
               catch (Exception ex)
               {
                  throw new Exception(errorMessage, ex);
               }
            }
         }
         else
         {
            throw new Exception("Failed to get Synch Target folder path");
         }

         return path;
      }
      #endregion

      /// <summary>	Saves an external source settings. </summary>
      ///
      /// <param name="settings">	The settings. </param>
      public static void SaveExternalSourceSettings(ExternalSourceSettings settings)
      {
         string errorMessage = null;
         try
         {
            // Get the root External Source folder path
            string folder = GetExternalSourceFolder(true);

            if (string.IsNullOrEmpty(folder) == false)
            {
               errorMessage = null;

               // Get the SynchSourceSettings file path
               string fileName = Path.Combine(folder, EXTERNALSOURCE_SETTINGS_FILENAME);
               errorMessage = string.Format("Failed to save External Source settings to file: {0}", fileName);

               var serializer = new XmlSerializer(typeof(ExternalSourceSettings));
               // The XmlTextWriter truncates any existing file, so a failed serialize can leave
               // the settings file partly written.
               using (XmlTextWriter w = new XmlTextWriter(fileName, Encoding.UTF8))
               {
                  w.Formatting = Formatting.Indented;
                  w.Indentation = 2;
                  serializer.Serialize(w, settings);
               }

               errorMessage = null;
            }
         }
         catch (Exception ex)
         {
            if (string.IsNullOrEmpty(errorMessage))
               throw ex;
            else
               throw new Exception(errorMessage, ex);
         }
      }

      /// <summary>	Saves a synchronize source settings. </summary>
      ///
      /// <param name="synchSource">	Source file holding the synchronize. </param>
      public static void SaveSynchSourceSettings(SynchSource synchSource)
      {
         string errorMessage = null;
         try
         {
            // Get the root Synch Source folder path
            string folder = GetSynchSourceFolder(true);

            if (string.IsNullOrEmpty(folder) == false)
            {
               errorMessage = null;

               // Get the SynchSourceSettings file path
               string fileName = Path.Combine(folder, "SynchSourceSettings.config");
               errorMessage = string.Format("Failed to save Synch Source settings to file: {0}", fileName);

               var serializer = new XmlSerializer(typeof(SynchSource));
               using (XmlTextWriter w = new XmlTextWriter(fileName, Encoding.UTF8))
               {
                  w.Formatting = Formatting.Indented;
                  w.Indentation = 2;
                  serializer.Serialize(w, synchSource);
               }

               errorMessage = null;
            }
         }
         catch (Exception ex)
         {
            if (string.IsNullOrEmpty(errorMessage))
               throw ex;
            else
               throw new Exception(errorMessage, ex);
         }
      }

      /// <summary>	Saves a synchronize target settings. </summary>
      ///
      /// <param name="synchTarget">	Target file holding the synchronize. </param>
      public static void SaveSynchTargetSettings(SynchTarget synchTarget)
      {
         string errorMessage = null;
         try
         {
            // Get the root Synch Target folder path
            string folder = GetSynchTargetFolder(true);

            if (string.IsNullOrEmpty(folder) == false)
            {
               errorMessage = null;

               // Get the SynchTargetSettings file path
               string fileName = Path.Combine(folder, "SynchTargetSettings.config");
               errorMessage = string.Format("Failed to save Synch Target settings to file: {0}", fileName);

               var serializer = new XmlSerializer(typeof(SynchTarget));
               using (XmlTextWriter w = new XmlTextWriter(fileName, Encoding.UTF8))
               {
                  w.Formatting = Formatting.Indented;
                  w.Indentation = 2;
                  serializer.Serialize(w, synchTarget);
               }

               errorMessage = null;
            }
         }
         catch (Exception ex)
         {
            if (string.IsNullOrEmpty(errorMessage))
               throw ex;
            else
               throw new Exception(errorMessage, ex);
         }
      }

      /// <summary>
      /// Exports the Published workspace once and writes a separately prefixed copy to each enabled
      /// target. A failure for one target is written to that target's Error.txt and the loop goes
      /// on to the next target. Failures before the loop are logged and rethrown with failType
      /// appended.
      /// </summary>
      public static void SynchExport()
      {
         Exception ex = null;

         // failType names the step under way, so the outer handler can say where the export
         // stopped; it is nulled after each step that succeeds.
         string failType = null;
         try
         {
            // Load the set of rules for how we will synchronize the target servers
            SynchSource source = GetSynchSourceSettings();
            if (source != null)
            {
               if ((source.Targets != null) && (source.Targets.Count > 0))
               {
                  failType = "Failed to get workspace.";
                  IWorkspace workspace = GetWorkspace("Published");
                  if (workspace != null)
                  {
                     using (var payload = new MemoryStream())
                     {
                        // STEP 1 - Export to MemoryStream

                        // Get a BulkLoader object
                        using (var writer = new XmlTextWriter(payload, null))
                        {
                           failType = "Failed to create the Bulk Loader service.";

                           BulkLoader bl = new BulkLoader(workspace, "",
                              new Belnelia.BELRELIO.BulkLoad.Transaction.ProgressEventHandler(OnProgress),
                              new Belnelia.BELRELIO.BulkLoad.Transaction.ErrorEventHandler(OnError));
                           if (bl != null)
                           {
                              failType = "Failed to export workspace.";
                              // The export goes to memory once, so every target gets the same
                              // snapshot rather than a new export per target.
                              bl.ExportXml(writer, DateTime.UtcNow, true, false, null);
                              // Flushing makes sure the whole export is in the stream before the
                              // first target rewinds and reads it.
                              writer.Flush();

                              // Cleared so that per-target failures are not reported by the outer
                              // handler as an export failure.
                              failType = null;

                              // STEP 2 - Transfer the data out of the payload stream into destination targets
                              foreach (SynchTargetForSource target in source.Targets)
                              {
                                 if (target != null)
                                 {
                                    // Do the Bulk Load and the Prefixing as two steps to limit
                                    // the extent of the code that are being 'failedType'ed

                                    if (target.Enabled)
                                    {
                                       // Errors from each target are kept inside this try so that
                                       // one bad target does not stop the remaining targets.
                                       Exception innerEx = null;
                                       try
                                       {
                                          // Get the memory stream ready for each target using it.
                                          payload.Position = 0;

                                          // Get the document object
                                          failType = string.Format("Failed to load Bulk Load XML data for target \"{0}\".", target.Name);
                                          // A fresh document is loaded for each target because the
                                          // prefixer changes the document in place.
                                          XmlDocument xmlDocument = new XmlDocument();
                                          xmlDocument.Load(payload);

                                          // Get the prefix programmer and make the prefixes
                                          failType = string.Format("Failed to create the Bulk Load prefixes for target \"{0}\".", target.Name);
                                          var prefixer = new SynchPrefixer(xmlDocument, target);
                                          if (prefixer != null)
                                          {
                                             failType = string.Format("Failed to process the Bulk Load prefixes for target \"{0}\".", target.Name);
                                             prefixer.ProcessXml();

                                             // Save the file to disk
                                             failType = string.Format("Failed to save the prefixed Bulk Load file for target \"{0}\".", target.Name);
                                             // The file name has no unique part, so any earlier
                                             // file for this target not yet picked up is
                                             // overwritten.
                                             string fileName = Path.Combine(target.Folder, SYNCH_FILENAME);

                                             // :NOTE: have to choose different version of XmlTextWriter or
                                             // else we will loose unicode languages
                                             xmlDocument.Save(fileName);

                                             failType = null;
                                          }
                                          else
                                          {
                                             failType = string.Format("Could not create the Bulk Load Prefixer component, perhaps due to memory limits for target \"{0}\".", target.Name);
                                          }
                                       }
                                       catch (Exception prefixEx)
                                       {
                                          innerEx = prefixEx;
                                       }

                                       // This also catches the branch where the prefixer is null,
                                       // which sets failType without throwing.
                                       if ((string.IsNullOrEmpty(failType) == false) || (innerEx != null))
                                       {
                                          // When an exception has no failType set, the builder
                                          // starts empty and only the exception messages are
                                          // written.
                                          var sb = new StringBuilder(failType, 1024);

                                          // The validation code throws the error message with an
                                          // aggregate of InnerExceptions, so unravel all again here.
                                          while ((innerEx != null) && (string.IsNullOrEmpty(innerEx.Message) == false))
                                          {
                                             // Messages are flattened along the InnerException
                                             // chain, stopping at the first empty message.
                                             sb.AppendFormat("  {0}", innerEx.Message);
                                             innerEx = innerEx.InnerException;
                                          }

                                          // Log the error into the target's directory
                                          File.WriteAllText(
                                             Path.Combine(target.Folder, "Error.txt"),
                                             string.Format("{0}: {1}", DateTime.Now.ToString("s"), sb.ToString()));

                                          // Cleared so the next target starts with no leftover
                                          // failure text.
                                          failType = null;
                                       }
                                    }
                                    else
                                    {
                                       LogHelper.Debug(diagnosticLog, null, "", 
                                          "Skipping data export to target mMDM server \"{0}\" as it is disabled.", 
                                          target.Name);
                                    }
                                 }
                              }
                           }
                           else
                           {
                              throw new Exception("Could not create the Bulk Load component, perhaps due to memory limits.");
                           }
                        }
                     }
                  }
                  else
                  {
                     throw new Exception("Could not create a Published workspace, perhaps due to memory limits.");
                  }
               }
               else
               {
                  LogHelper.Info(diagnosticLog, null, "",
                     "Skipping data export to target mMDM servers.  No targets were found in the Sync Source configuration.");
               }
            }
            else
            {
               LogHelper.Info(diagnosticLog, null, "",
                  "Skipping data export to target mMDM servers.  No synchronization source configuration was found.");
            }
         }
         catch (Exception iex)
         {
            // Kept here so the thread that runs this export gets one flattened message rather than
            // a nested exception.
            ex = iex;
         }

         if (ex != null)
         {
            // This routine gets called from a background timer thread that is at the mercy
            // of the service buisy-signaling code.
            var sb = new StringBuilder("Failed to export data to synchronization targets.", 1024);
            // The inner messages are appended only when failType is set, so otherwise just the
            // generic text is thrown.
            if (string.IsNullOrEmpty(failType) == false)
            {
               // The validation code throws the error message with an
               // aggregate of InnerExceptions, so unravel all again here.
               sb.AppendFormat("  {0}", failType);
               while ((ex != null) && (string.IsNullOrEmpty(ex.Message) == false))
               {
                  sb.Append("  ");
                  sb.Append(ex.Message);
                  ex = ex.InnerException;
               }
            }
            throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error, null, "", new Exception(sb.ToString()));
         }
      }

      /// <summary>	Verifies the given path is a valid folder. If so it can create it if it is 
      /// 			missing. </summary>
      ///
      /// <param name="path">	Full pathname of the file. </param>
      /// <param name="createIfMissing">	true to create if missing. </param>
      ///
      /// <returns>	Null if it succeeds, error message if it fails. </returns>
      public static string VerifyPath(string path, bool createIfMissing)
      {
         string message = null;

         if (string.IsNullOrEmpty(path) == false)
         {
            Exception ex = null;

            // Do we have a folder?
            if (Directory.Exists(path) == false)
            {
               // No, we will try to create one if the caller asks us to
               if (createIfMissing == true)
               {
                  try
                  {
                     Directory.CreateDirectory(path);
                  }
                  catch (Exception createEx)
                  {
                     ex = createEx;
                  }
               }
            }

            // Do we have one now?
            if (Directory.Exists(path) == false)
            {
               message = string.Format("Folder could not be found on disk for path: \"{0}\".", path);
               if (ex != null)
               {
                  message = message + " " + ex.Message;
               }
            }
         }

         return message;
      }


      /// <summary>	Gets a workspace. </summary>
      ///
      /// <param name="workspaceName">	Name of the workspace. </param>
      ///
      /// <returns>	The workspace. </returns>
      private static IWorkspace GetWorkspace(string workspaceName)
      {
         IWorkspace retVal = null;

         try
         {
            if (string.IsNullOrEmpty(workspaceName) == false)
            {
               // The 60000 open timeout, 60 seconds if the unit is milliseconds, allows for a slow
               // workspace open.
               var connection = new Connection { OpenTimeout = 60000 };
               connection.Open(workspaceName);
               retVal = connection.Workspace;

               if (retVal == null)
               {
                  throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error, null, "", 
                     new Exception(string.Format("Workspace was unexpectedly null. Workspace name: \"{0}\".", workspaceName)));
               }
            }
            else
            {
               throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error, null, "",
                  new Exception("Workspace name was unexpectedly null or empty.."));
            }
         }
         catch (Exception ex)
         {
            // Every failure, including the two thrown above, is wrapped again here, so the
            // original exception is kept only as message text.
            throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error, null, "", 
               new Exception(string.Format("Failed to open workspace \"{0}\". {1}",
               workspaceName, ex.Message)));
         }

         return retVal;
      }

      /// <summary>	Executes the progress action. </summary>
      ///
      /// <param name="sender">	Source of the event. </param>
      /// <param name="args">  	The arguments. </param>
      private static void OnProgress(object sender, Belnelia.BELRELIO.BulkLoad.Transaction.ProgressEventArgs args)
      {
      }


      /// <summary>	Executes the error action. </summary>
      ///
      /// <param name="sender">          	Source of the event. </param>
      /// <param name="ex">              	The exception. </param>
      /// <param name="sourceIdentification">	Source identification. </param>
      private static void OnError(object sender, ImportProcessException ex, string sourceIdentification)
      {
      }
   }

}
