using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows;
using Microsoft.Win32;
using Excel = Microsoft.Office.Interop.Excel;
using BelneLia.RALVODEX.Addin.FileEmbedding;
using BelneLia.RALVODEX.Addin.Tracking;
using System.Reflection;

namespace BelneLia.RALVODEX.Addin.WorkbookData
{

   /// <summary>
   /// Contains data related to CalvoVan workbook such as the currently
   /// selected Property Package and other embeddd data.
   /// </summary>
   public class PropertiesWorkbookData
   {
      /// <summary>
      /// The workbook this object describes; every range, macro and export call works on it rather
      /// than the active workbook.
      /// </summary>
      private Excel.Workbook _Workbook;
      private string _propertyPackage = string.Empty;
      private bool _isTracked = false;
      private int _cookie = -1;
      /// <summary>
      /// Linked means the range holds a path, Embedded means files live in the workbook data,
      /// CapeOpen means the range holds a registered runtime name.
      /// </summary>
      private PackageLinkMode _packageMode;
      /// <summary>
      /// Set while this class writes the package range itself, so CheckIfPackageRangeChanged does
      /// not treat those writes as user edits.
      /// </summary>
      private bool _ignorePackageRangeChanged = false;
      /// <summary>
      /// Ensures the properties ribbon tab is activated only once, on the first non-empty package.
      /// </summary>
      private bool _firstLoad = true;
      private EmbeddedData _embeddedData;

      public PropertiesWorkbookData(Excel.Workbook wb)
      {
         _Workbook = wb;
      }

      /// <summary>
      /// Reads embedded data, decides the link mode, resolves the package name, then validates and
      /// applies it. A read failure falls back to linked mode with empty data.
      /// </summary>
      public void Initialize()
      {
         try
         {
            _embeddedData = EmbedUtility.ReadEmbeddedData(_Workbook);
         }
         catch (Exception)
         {
            MessageBox.Show(BelneLia.RALVODEX.Addin.Strings.Strings.PropertiesWorkbookData_ErrorReading, BelneLia.RALVODEX.Addin.Strings.Strings.PropertiesWorkbookData_Error, MessageBoxButton.OK, MessageBoxImage.Error);
         }

         // Null here means either nothing was stored or reading threw; both cases start with an
         // empty container so later calls never meet a null _embeddedData.
         if (_embeddedData == null)
         {
            _packageMode = PackageLinkMode.Linked;
            _embeddedData = new EmbeddedData();
         }
         else if (ContainsEmbeddedFiles())
         {
            _packageMode = PackageLinkMode.Embedded;
         }
         else
         {
            _packageMode = PackageLinkMode.Linked;
         }


         //only get the package range data, if not embedded, otherwise take from embedded files
         if (_packageMode != PackageLinkMode.Embedded)
         {
            _propertyPackage = PackageRangeManager.GetPropertyPackage(_Workbook);
         }
         else
         {
            // In embedded mode the range holds only a file name, so the real path comes from
            // exporting the stored files to a fresh temporary folder.
            _propertyPackage = ExportToTemporaryDirectory();
         }

         //switch to CAPE-OPEN package if it is the case
         if (IsCAPEOpen(_propertyPackage))
         {
            _packageMode = PackageLinkMode.CapeOpen;
         }

         //set the ribbon to properties tab the first time a valid package is loaded
         if (_firstLoad && !string.IsNullOrWhiteSpace(_propertyPackage) && Global.Application.Ribbon != null)
         {
            Global.Application.Ribbon.ActivatePropertiesTab();
            _firstLoad = false;
         }

         // Captured before validation, because ValidatePackage sets the name to null when it
         // fails.
         bool emptyPackage = string.IsNullOrWhiteSpace(_propertyPackage);

         if (!ValidatePackage(ref _propertyPackage))
         {
            //this is called for the situation when there is an error on the PackageRange and the file is opened, it can be caused if the file has been modified manually
            if (!emptyPackage)
            {
               SetPackage(string.Empty);
            }
         }
         else
         {
            //assign the package
            SetPackage(_propertyPackage);
         }
      }

      public PackageLinkMode PackageMode
      {
         get { return _packageMode; }
      }

      public int Cookie
      {
         get { return _cookie; }
         set { _cookie = value; }
      }

      public string PackageName
      {
         get { return _propertyPackage; }
      }

      public bool IsTracked
      {
         get { return _isTracked; }
         set { _isTracked = value; }
      }

      /// <summary>
      /// Links a package by path. An empty name clears the package; an invalid name leaves the
      /// current state untouched apart from the warning shown by validation.
      /// </summary>
      public void LinkPackage(string packageName)
      {
         //the following will cause an event to occur in SelectionChanged
         //just need to ignore the event
         bool ignoreEvents = _ignorePackageRangeChanged;
         
         try
         {
            _ignorePackageRangeChanged = true;
            if (string.IsNullOrWhiteSpace(packageName))
            {
               _packageMode = PackageLinkMode.Linked;
               ClearPackage();
               return;
            }

            //validate the package name, to see if it is an aprbkp package or a CAPE-OPEN package
            if (ValidatePackage(ref packageName))
            {
               //only clear data on embedded mode
               _embeddedData.ClearFileData();
               _packageMode = PackageLinkMode.Linked;
               //on a valid package, assign to the embedded range
               SetPackage(packageName);
            }
         }
         finally
         {
            _ignorePackageRangeChanged = ignoreEvents;
         }
      }

      /// <summary>
      /// Clear the property package; always returns false
      /// </summary>
      public bool ClearPackage()
      {
         bool result = false;

         //the following will cause an event to occur in SelectionChanged
         //just need to ignore the event
         bool ignoreEvents = _ignorePackageRangeChanged;

         try
         {
            _ignorePackageRangeChanged = true;
            
            //clear the embedded data workbook data, this will only clear the workbook data
            _embeddedData.ClearFileData();

            SetPackage(string.Empty);
         }
         finally
         {
            _ignorePackageRangeChanged = ignoreEvents;
         }

         return result;
      }

      /// <summary>
      /// Accepts a non-empty, existing .aprbkp file or a registered CAPE-OPEN name. On success the
      /// path may be rewritten to the workbook folder; on failure package becomes null and a
      /// message is shown.
      /// </summary>
      public bool ValidatePackage(ref string package)
      {
         bool isValid = false;

         //validate that the package exists
         if (!string.IsNullOrWhiteSpace(package))
         {
            // The extension test is case sensitive, so ".APRBKP" falls through to the CAPE-OPEN
            // check.
            if (Path.GetExtension(package) == ".aprbkp")
            {
               FileInfo propFileInfo = new FileInfo(package);
               if (propFileInfo.Exists && (propFileInfo.Length > 0))
               {
                  isValid = true;
               }
               else if (_packageMode != PackageLinkMode.Embedded)
               {
                  // Fallback for a moved workbook: e.g. "D:\old\case.aprbkp" is retried as
                  // "<workbook folder>\case.aprbkp". Skipped in embedded mode, where the path
                  // points at a temporary export.
                  string workbookPath = _Workbook.Path;
                  if (!string.IsNullOrWhiteSpace(workbookPath))
                  {
                     string fileName = Path.GetFileName(package);
                     string filePath = Path.Combine(workbookPath, fileName);

                     FileInfo filePathInfo = new FileInfo(filePath);
                     if (filePathInfo.Exists && (filePathInfo.Length > 0))
                     {
                        package = filePath;
                        isValid = true;
                     }
                  }
               }

               //warn if the package file was not found or is empty
               if (!isValid)
               {
                  MessageBox.Show(BelneLia.RALVODEX.Addin.Strings.Strings.PropertiesWorkbookData_PackageNotExistOrEmpty, BelneLia.RALVODEX.Addin.Strings.Strings.PropertiesWorkbookData_Error, MessageBoxButton.OK, MessageBoxImage.Error);
               }
            }
            else
            {
               //valid CAPE-OPEN package check
               isValid = IsCAPEOpen(package);
               if(!isValid)
               {
                  MessageBox.Show(BelneLia.RALVODEX.Addin.Strings.Strings.PropertiesWorkbookData_PackageNotValid, BelneLia.RALVODEX.Addin.Strings.Strings.PropertiesWorkbookData_Warning, MessageBoxButton.OK, MessageBoxImage.Error);
               }
            }
         }
         
         //if don't validate, assign package data to null
         if (!isValid)
         {
            package = null;
         }

         return isValid;
      }

      /// <summary>
      /// Writes the package to the range, checks the licence, hands the package to the macro layer,
      /// recalculates and refreshes the ribbon. It may call itself with an empty package when the
      /// macro reports it cannot resolve the package.
      /// </summary>
      public void SetPackage(string package)
      {
         //in this case, need to ignore the package range change event
         bool ignoreEvents = _ignorePackageRangeChanged;
         try
         {
            _ignorePackageRangeChanged = true;
            //clear the package range values first in any case - because it can cause issues
            //when returning from CAPE-OPEN to normal package the format may not be displayed
            ClearPackageRange();

            //even in embedded mode the SetRange should keep the package path, 
            //otherwise it will cause route problems how to retrieve the file path when required to export the file
            if (_packageMode == PackageLinkMode.Embedded)
            {
               //only set the package name into the package mode, if not set the range
               //if this is the case, will ask the user on applying input range if component changed
               //by force the event range manager will require to save 
               //because it has been changed and in the case of editing and then launching
               //the competition will be between updating from the edit event and call save from
               //the set range event and cause problems
               if (!string.IsNullOrWhiteSpace(package))
               {
                  // Embedded mode shows only the file name in the range while _propertyPackage
                  // keeps the full temporary path used for export and editing.
                  SetPackageRangeText(Path.GetFileName(package));
                  _propertyPackage = package;
               }
               else
               {
                  _propertyPackage = string.Empty;
                  SetPackageRangeText(_propertyPackage);
               }
            }
            else
            {
               _propertyPackage = package;
               SetPackageRangeText(_propertyPackage);
            }

            //Tracking of the VBA app
            if (!string.IsNullOrWhiteSpace(package))
            {
               //Check to License to see if we have a valid license... if not then we
               //return out
               if ((SLMHelper.GetCalvoVanLicenseCookie() == 0) && (!string.IsNullOrEmpty(SLMHelper.CheckOutTokenLicense())))
               {
                  Global.LicenseError = "CalvoVan Excel Calculator encounters a fatal licensing error and needs to close.";

                  //Show message to the user if applicable
                  System.Windows.Forms.MessageBox.Show(Global.LicenseError, "CalvoVan Excel Calculator Denial", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);

                  //then close the workbook and we should be able to return
                  if (Global.Application.UnderlyingObject != null)
                  {
                     var excel = Global.Application.UnderlyingObject;
                     if (excel != null)
                     {
                        try
                        {
                            // Missing.Value fills the optional COM parameters of Workbook.Close.
                            object missing = Missing.Value;
                            excel.ActiveWorkbook.Close(false, missing, missing);
                            if (excel.Workbooks.Count <= 0)
                            {
                                excel.Quit();
                            }
                            // Forces pending runtime callable wrappers to be finalized before the
                            // COM references are released, so the Excel process can exit after
                            // Quit.
                            GC.Collect();
                            GC.WaitForPendingFinalizers();
                            System.Runtime.InteropServices.Marshal.FinalReleaseComObject(excel.ActiveWorkbook);
                            System.Runtime.InteropServices.Marshal.FinalReleaseComObject(excel);
                            SLMHelper.CheckInTokenLicense();

                            return;
                        }
                        catch (Exception ex)
                        {
                            Global.LicenseError = ex.Message;
                            return;
                        }
                     }
                  }
                  // Returning here skips the macro call, recalculation and format update; only the
                  // finally block still runs.
                  return;
               }
               else
               {
                  // A non-empty package with a licence in place registers this workbook for
                  // tracking.
                  Global.Application.TrackWorkbook((Excel.Workbook)_Workbook);
               }
            }

            try
            {
               if (!string.IsNullOrWhiteSpace(_propertyPackage))
               {
                  _Workbook.Application.StatusBar = BelneLia.RALVODEX.Addin.Strings.Strings.PropertiesWorkbookData_Initializing;
               }
               // The macro layer keeps its own copy of the package; HasValidPackage reports
               // whether it could load it.
               XLAMacroHelper.RunMacro(XLAMacro.SetPackage, _propertyPackage);
               bool hasValidPackage = (bool)XLAMacroHelper.RunMacro(XLAMacro.HasValidPackage);

               if (!string.IsNullOrWhiteSpace(_propertyPackage) && !hasValidPackage)
               {
                  MessageBox.Show(BelneLia.RALVODEX.Addin.Strings.Strings.PropertiesWorkbookData_ResolveFailed, BelneLia.RALVODEX.Addin.Strings.Strings.PropertiesWorkbookData_Error, MessageBoxButton.OK, MessageBoxImage.Error);
                  //clear the package path
                  SetPackage(string.Empty);
               }
            }
            catch
            {
            }
            finally
            {
               // Runs in every case so the status bar never keeps the initializing text.
               _Workbook.Application.StatusBar = BelneLia.RALVODEX.Addin.Strings.Strings.PropertiesWorkbookData_Ready;
            }

            //don't delete this, it is required to update the title
            SetPackageRangeFormat(!string.IsNullOrWhiteSpace(_propertyPackage));

            //recalculate
            try
            {
               // A full rebuild makes formulas that depend on the package re-evaluate with the new
               // package.
               _Workbook.Application.CalculateFullRebuild();
            }
            catch
            {

            }
         }
         finally
         {
            // Restored before the ribbon refresh so range events after this call are checked
            // again.
            _ignorePackageRangeChanged = ignoreEvents;
            //Called to build/destroy the ribbon to correct state - for New/Open/Save/SaveAs etc
            Global.Application.RefreshRibbon();
         }
      }

      public void LaunchPackage()
      {
         XLAMacroHelper.RunMacro(XLAMacro.LaunchNewCase);
      }

      public void EditCurentPackage()
      {
         XLAMacroHelper.RunMacro(XLAMacro.EditExistingCase);
      }

      /// <summary>
      /// Sets CapeOpen mode before deciding, so even a rejected name leaves the mode as CapeOpen
      /// with the package cleared.
      /// </summary>
      public void SetCapeOpenPackage(string package)
      {
         //the following will cause an event to occur in SelectionChanged
         //just need to ignore the event
         bool ignoreEvents = _ignorePackageRangeChanged;
         try
         {
            _ignorePackageRangeChanged = true;
            _packageMode = PackageLinkMode.CapeOpen;
            if (IsCAPEOpen(package))
            {
               //assign the package - no need for validation
               SetPackage(package);
            }
            else
            {
               //clear the package range
               ClearPackage();
            }

         }
         finally
         {
            _ignorePackageRangeChanged = ignoreEvents;
         }
      }

      /// <summary>
      /// Case-insensitive match against the configured runtime names; a null list or a null package
      /// gives false.
      /// </summary>
      public bool IsCAPEOpen(string package)
      {
         bool result = false;

         List<string> capeOpenPackages = Global.Application.GetCAPEOPENPackages();
         if (capeOpenPackages != null)
         {
            //capeOpenPackage configuration is located in the app.config file
            //this should contain the names given to the CAPE-OPEN runtimes 
            //that are installed in the system
            foreach (string item in capeOpenPackages)
            {
               if (string.Compare(package, item, true) == 0)
               {
                  result = true;
                  break;
               }
            }
         }

         return result;
      }

      /// <summary>
      /// Delete an embedded file
      /// </summary>
      public void DeleteEmbeddedFile(string fileName)
      {
         // Removing the root file is refused so the embedded package always keeps its main file.
         if (string.IsNullOrWhiteSpace(fileName))
         {
            return;
         }

         //the root file cannot be deleted
         if (string.Compare(fileName, _embeddedData.RootFile, true) == 0)
         {
            return;
         }

         if (_embeddedData.FileData.ContainsKey(fileName))
         {
            _embeddedData.FileData.Remove(fileName);
         }
      }

      /// <summary>
      /// Lets the user pick extra files to store next to the package. The initial folder is the
      /// active workbook's folder, or the startup folder from the registry for an unsaved workbook.
      /// </summary>
      public void EmbedAdditionalFiles()
      {
         //try to get the workbook location first
         string defaultDirectory = Global.Application.UnderlyingObject.ActiveWorkbook.Path;
         //if this is empty try to get it from the registry
         if (string.IsNullOrWhiteSpace(defaultDirectory))
         {
            using (RegistryKey currentUser = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Default))
            {
               if (currentUser != null)
               {
                  using (RegistryKey appKey = currentUser.OpenSubKey(@"Software\BelneLia\CalvoVan\38.0\mmgini", false))
                  {
                     if (appKey != null)
                     {
                        object startUpDirVal = appKey.GetValue("startupdir");
                        if (startUpDirVal != null)
                        {
                           defaultDirectory = startUpDirVal.ToString();
                        }
                     }
                  }
               }
            }
         }

         OpenFileDialog browseDialog = new OpenFileDialog();
         browseDialog.InitialDirectory = defaultDirectory;
         browseDialog.Multiselect = true;
         browseDialog.Title = BelneLia.RALVODEX.Addin.Strings.Strings.PropertiesWorkbookData_SelectFilesToEmbed;
         if (browseDialog.ShowDialog() == true)
         {
            //do not use the given path, just store the file name with extension
            foreach (var fileName in browseDialog.FileNames)
            {
               FileInfo fileInfo = new FileInfo(fileName);
               if (fileInfo.Exists)
               {
                  //do not warn for overwriting the file, force embedding
                  _embeddedData.EmbedFile(fileName); 
               }
            }
         }
      }
   
      /// <summary>
      /// Returns a snapshot copy; changes to the returned list do not affect the stored files.
      /// </summary>
      public IEnumerable<FileInformation> FileInfoList
      {
         get
         {
            List<FileInformation> result = new List<FileInformation>();
            foreach (KeyValuePair<string, FileInformation> kp in _embeddedData.FileData)
            {
               result.Add(kp.Value);
            }

            return result;
         }
      }

      public string Comments
      {
         get { return _embeddedData.Comments; }
         set { _embeddedData.Comments = value; }
      }

      private bool ContainsEmbeddedFiles()
      {
         return _embeddedData.FileData.Count > 0;
      }

      /// <summary>
      /// A simpler to use method to embed the container package
      /// </summary>
      public void EmbedCurrentPackage()
      {
         // CapeOpen switches to embedded mode with no files, while Embedded re-embeds the current
         // temporary copy so edits made in place are stored. Linked does nothing.
         if (PackageMode == PackageLinkMode.CapeOpen)
         {
            EmbedPackage(string.Empty);
         }
         else
         if (PackageMode == PackageLinkMode.Embedded)
         {
            EmbedPackage(_propertyPackage);
         }
      }

      public void ExportEmbeddedFiles(List<string> files)
      {
         _embeddedData.ExportEmbeddedFiles(files, _Workbook.Path);
      }

      /// <summary>
      /// Writes all embedded files to a new random folder under the system temp path and returns
      /// the root file's path, or empty when not embedded or nothing was written.
      /// </summary>
      public string ExportToTemporaryDirectory()
      {
         if (_packageMode != PackageLinkMode.Embedded)
         {
            return string.Empty;
         }

         string result = _embeddedData.ExportEmbeddedFiles(true, string.Empty);
         if (!string.IsNullOrWhiteSpace(result))
         {
            // The folder is registered for removal later because each call creates a new one.
            Global.Application.AddTempCleanUpDirectory(Path.GetDirectoryName(result));
         }

         return result;
      }

      public string ExportToUserDirectory()
      {
         return _embeddedData.ExportEmbeddedFiles(false, _Workbook.Path);
      }

      /// <summary>
      /// Linked workbooks keep only unit sets and comments; the storage is removed entirely when
      /// nothing is left to save.
      /// </summary>
      public void SaveDataIntoWorkbook()
      {
         if (_packageMode != PackageLinkMode.Embedded)
         {
            //if the package mode is linked, then clean the embedded data before
            //filling up the information
            _embeddedData.ClearFileData();
         }
 
         //there is still need to write fields into the hidden worksheet
         //don't embed the file data if there is no file to embed
         if (_embeddedData.IsEmpty())
         {
            EmbedUtility.ClearEmbeddedData(_Workbook);
         }
         else
         {
            EmbedUtility.EmbedData(_Workbook, _embeddedData);
         }
      }

      public bool IsEmpty()
      {
         return _embeddedData.IsEmpty();
      }

      /// <summary>
      /// Embeds a package file and switches to embedded mode. An empty name means embedded mode
      /// with no files. Returns false only when validation fails.
      /// </summary>
      public bool EmbedPackage(string packageName)
      {
         bool embed = false;

         //the following will cause an event to occur in SelectionChanged
         //just need to ignore the event
         bool ignoreEvents = _ignorePackageRangeChanged;
         try
         {
            _ignorePackageRangeChanged = true;
            //to prevent errors, don't allow to embed empty package, allow it if it is empty
            if (string.IsNullOrWhiteSpace(packageName))
            {
               _packageMode = PackageLinkMode.Embedded;
               // Clearing removes every stored file, including any .aprpdf or extra files embedded
               // earlier.
               _embeddedData.ClearFileData(); //clear the file data, because this could have embedded .pdf and .cmo files from the db

               //'need to clear the package property to avoid conflict
               //'this will prevent any conflict if the Range is cleared but the 
               //'caption remains in the application
               SetPackage(string.Empty);

               embed = true;
            }
            else if (ValidatePackage(ref packageName))
            {
               //if it is embedded mode, validate if the current package name is different than the 
               //one currently active, if it is the case clear the embedded data
               if (string.IsNullOrWhiteSpace(_propertyPackage) || (string.Compare(_propertyPackage, packageName, false) != 0))
               {
                  //if so clear the embedded data
                  _embeddedData.ClearFileData();
               }

               //embed the data
               _embeddedData.EmbedFile(packageName, true);
               embed = true;

               //assign current mode to embedded
               _packageMode = PackageLinkMode.Embedded;

               //only assign the base directory into the package in order to edit the file inplace
               string exportDirectory = ExportToTemporaryDirectory();
               SetPackage(exportDirectory);
               //also look for .pdf and .cmo files and embed it
               string rootDirectory = Path.GetDirectoryName(exportDirectory);
               // Looks for a companion file with the same base name and the .aprpdf extension,
               // e.g. "case.aprbkp" gives "case.aprpdf".
               string pdfFileName = Path.GetFileNameWithoutExtension(exportDirectory) + ".aprpdf";
               string pdfFullFileName = Path.Combine(rootDirectory, pdfFileName);
               FileInfo pdfFileInfo = new FileInfo(pdfFullFileName);
               if (pdfFileInfo.Exists)
               {
                  //remove .pdf file from the embedded data if there is
                  string userPdfFileName = string.Empty;
                  foreach (KeyValuePair<string, FileInformation> kp in _embeddedData.FileData)
                  {
                     FileInformation fileInfo = (FileInformation)kp.Value;
                     if (string.Compare(kp.Key, pdfFileName, false) == 0)
                     {
                        // The stored copy is dropped only when the file on disk is newer;
                        // EmbedFile then stores the file in every case, replacing any entry with
                        // the same key.
                        if (fileInfo.LastWriteTime < pdfFileInfo.LastWriteTime)
                        {
                           userPdfFileName = kp.Key;
                           break;
                        }
                     }
                  }

                  if (!string.IsNullOrWhiteSpace(userPdfFileName))
                  {
                     _embeddedData.FileData.Remove(userPdfFileName);
                  }

                  //on success will automatically embed
                  _embeddedData.EmbedFile(pdfFullFileName);
               }
            }
         }
         finally
         {
            _ignorePackageRangeChanged = ignoreEvents;
         }
         return embed;
      }

      /// <summary>
      /// Get the unit sets for each property - returns into a column string text in v37 style
      /// </summary>
      public string GetUnitSetsString()
      {
         if (_embeddedData == null)
         {
            return null;
         }

         StringBuilder records = new StringBuilder();
         foreach (KeyValuePair<string, string> kp in _embeddedData.UnitSets)
         {
            records.Append(kp.Value);
            //append column delimiter
            records.Append(";");
         }

         return records.ToString();
      }

      /// <summary>
      /// Get the associative array for the current defined UnitSets
      /// The key is an incremental value (not necessary) but the semantic
      /// is (compId + "_" + PropertyName) e.g. 2_VISCTYMX
      /// </summary>
      public Dictionary<string, string> GetUnitSets()
      {
         if (_embeddedData == null)
         {
            return null;
         }

         // Returns the live dictionary, so callers' changes are saved with the workbook.
         return _embeddedData.UnitSets;
      }

      /// <summary>
      /// Adds or replaces the definition for a key, so the last call for a key wins.
      /// </summary>
      public void AddUnitsDefinition(string key, string definition)
      {
         if (_embeddedData == null)
         {
            return;
         }

         if (_embeddedData.UnitSets.ContainsKey(key))
         {
            _embeddedData.UnitSets[key] = definition;
         }
         else
         {
            _embeddedData.UnitSets.Add(key, definition);
         }
      }

      #region Cmo and Name range management helpers

      /// <summary>
      /// Format and text writes change the range, so each one suppresses the change check while
      /// running.
      /// </summary>
      public void SetPackageRangeFormat(bool complete)
      {
         //ingore this change
         bool ignoreEvents = _ignorePackageRangeChanged;
         try
         {
            _ignorePackageRangeChanged = true;
            PackageRangeManager.SetPackageFormat(_Workbook, complete);
         }
         finally
         {
            _ignorePackageRangeChanged = ignoreEvents;
         }
      }

      public void SetPackageRangeText(string text)
      {
         //ingore this change
         bool ignoreEvents = _ignorePackageRangeChanged;
         try
         {
            _ignorePackageRangeChanged = true;
            PackageRangeManager.SetPropertyPackage(_Workbook, text);
         }
         finally
         {
            _ignorePackageRangeChanged = ignoreEvents;
         }
      }

      public void ClearPackageRange()
      {
         SetPackageRangeText(string.Empty);
         SetPackageRangeFormat(false);
      }

      /// <summary>
      /// Check if the user has modifed the Input Range manually
      /// if this happens we need to warn the user about the modification, en the embedded mode 
      /// it may not work
      /// </summary>
      public void CheckIfPackageRangeChanged()
      {
         //the following will cause an event to occur in SelectionChanged
         //so just need to ignore the event if the apps modified the value
         if (_ignorePackageRangeChanged)
         {
            return;
         }

         string value = PackageRangeManager.GetPropertyPackage(_Workbook);
         //check if the range has been cleared out, and properties has a valid package selection
         if (_packageMode != PackageLinkMode.Embedded)
         {
            if (string.IsNullOrWhiteSpace(value) && !string.IsNullOrWhiteSpace(_propertyPackage))
            {
               MessageBoxResult result = MessageBox.Show(BelneLia.RALVODEX.Addin.Strings.Strings.PropertiesWorkbookData_RangeCleared, BelneLia.RALVODEX.Addin.Strings.Strings.PropertiesWorkbookData_Warning, MessageBoxButton.YesNo, MessageBoxImage.Warning);
               if (result == MessageBoxResult.Yes)
               {
                  SetPackage(string.Empty);
                  // The licence token is returned only when the user confirms clearing the
                  // package.
                  SLMHelper.CheckInTokenLicense();
               }
               else
               {
                  SetPackageRangeText(_propertyPackage);
                  SetPackageRangeFormat(true);
               }
            }
               //check if the range was empty and properties has a valid removed package
            else if (!string.IsNullOrWhiteSpace(value) && string.IsNullOrWhiteSpace(_propertyPackage))
            {
               if (ValidatePackage(ref value))
               {
                  //if validation succeeds, set the new range as current package
                  SetPackage(value);
               }
               else
               {
                  SetPackageRangeText(_propertyPackage);
                  SetPackageRangeFormat(false);
               }
            }
               //can't detect an empty package, no need to do anything
            else if (string.IsNullOrWhiteSpace(value) && string.IsNullOrWhiteSpace(_propertyPackage))
            {
               return;
            }
            else if (string.Compare(value, _propertyPackage, true) != 0)
            {
               //if the application is in embedded mode, validate the file path, because of temporary files not valid
               MessageBoxResult result = MessageBox.Show(BelneLia.RALVODEX.Addin.Strings.Strings.PropertiesWorkbookData_RangeNew + value, BelneLia.RALVODEX.Addin.Strings.Strings.PropertiesWorkbookData_Warning, MessageBoxButton.YesNo, MessageBoxImage.Warning);
               if (result == MessageBoxResult.Yes)
               {
                  if (ValidatePackage(ref value))
                  {
                     //if validation succeeds, set the new range as current package
                     SetPackage(value);
                  }
                  else
                  {
                     SetPackageRangeText(_propertyPackage);
                     SetPackageRangeFormat(true);
                  }
               }
               else
               {
                  SetPackageRangeText(_propertyPackage);
                  SetPackageRangeFormat(true);
               }

            }
         }
         else  //embedded mode assign the old one, don't change it - because to support this we will need to save that property package into the file url
         {
            //if the filename is different that the current package
            if (string.Compare(value, Path.GetFileName(_propertyPackage), true) != 0)
            {
               MessageBox.Show(BelneLia.RALVODEX.Addin.Strings.Strings.PropertiesWorkbookData_RangeChanged, BelneLia.RALVODEX.Addin.Strings.Strings.PropertiesWorkbookData_Warning, MessageBoxButton.OK, MessageBoxImage.Warning);
               SetPackageRangeText(Path.GetFileName(_propertyPackage));
               SetPackageRangeFormat(true);
            }
         }
      }
      #endregion

   }

   /// <summary>
   /// Store extra information to and from a storage sheet
   /// </summary>
   public static class StorageSheet
   {
      /// <summary>
      /// Looked up by exact, case-sensitive name; the sheet is made very hidden so it cannot be
      /// unhidden from the Excel UI.
      /// </summary>
      private readonly static string _storageSheetName = "AProp_XlStorage";
      //attach a hidden worksheet, to store data 
      public static void ClearStorageSheet(Excel.Workbook wb)
      {
         if (wb == null)
         {
            return;
         }

         Excel.Worksheet storageSheet = GetStorageSheet(wb);
         if (storageSheet == null)
         {
            return;
         }

         try
         {
            storageSheet.Cells.ClearContents();
            // Delete may fail, for instance when it is the only sheet left; errors are ignored so
            // clearing never throws.
            storageSheet.Delete();
            storageSheet = null;
         }
         catch
         {
         }
      }

      public static Excel.Worksheet GetStorageSheet(Excel.Workbook wb)
      {
         if (wb == null)
         {
            return null;
         }

         Excel.Worksheet storageSheet = null;

         Excel.Sheets wbSheets = wb.Worksheets;
         try
         {
            if (wbSheets != null)
            {
               long wsCount = wbSheets.Count;
               // Worksheets are 1-based in COM, hence i + 1.
               for (int i = 0; i < wsCount; i++)
               {
                  Excel.Worksheet ws = wbSheets[i + 1] as Excel.Worksheet;
                  if (ws != null)
                  {
                     if (string.Compare(ws.Name, _storageSheetName) == 0)
                     {
                        storageSheet = ws;
                        break;
                     }
                  }
               }
            }
         }
         finally
         {
            // Only the Sheets collection is released; the returned worksheet stays referenced by
            // the caller.
            ReleaseComObject(wbSheets);
         }
         return storageSheet;
      }

      public static Excel.Worksheet CreateStorageSheet(Excel.Workbook wb)
      {
         if (wb == null)
         {
            return null;
         }

         Excel.Worksheet storageSheet = GetStorageSheet(wb); ;
         if (storageSheet == null)
         {
            Excel.Sheets wbSheets = null;
            try
            {
               wbSheets = wb.Worksheets;
               // Passing Type.Missing adds a single worksheet at Excel's default position.
               storageSheet = wbSheets.Add(Type.Missing, Type.Missing, Type.Missing, Type.Missing);
               if (storageSheet != null)
               {
                  storageSheet.Name = _storageSheetName;
                  storageSheet.Visible = Excel.XlSheetVisibility.xlSheetVeryHidden;
               }
            }
            finally
            {
               ReleaseComObject(wbSheets);
            }
         }
         return storageSheet;
      }

      private static void ReleaseComObject(object obj)
      {
         if (obj == null)
         {
            return;
         }
         if (System.Runtime.InteropServices.Marshal.IsComObject(obj))
         {
            System.Runtime.InteropServices.Marshal.ReleaseComObject(obj);
            obj = null;
         }
      }
   }
}
