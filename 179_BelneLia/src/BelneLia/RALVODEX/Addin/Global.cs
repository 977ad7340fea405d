using BelneLia.RALVODEX.Addin.WorkbookData;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Office.Core;
using System.Windows;
using BelneLia.RALVODEX.Addin.Strings;
using Excel = Microsoft.Office.Interop.Excel;
using System.Reflection;
using System.Windows.Forms;

namespace BelneLia.RALVODEX.Addin
{
    /// <summary>
    /// Global application object
    /// </summary>
    public static class Global
    {
        /// <summary>
        /// Gets or sets the Application object
        /// </summary>
        public static PropertiesApp Application { get; set; }

        /// <summary>
        /// Gets or sets the Excel Version
        /// </summary>
        public static string Version { get; set; }

        public static string LicenseError { get; set; }

        /// <summary>
        /// Member variable to control the enable state of the Ribbon, bypasses its own logic if this is true
        /// </summary>
        public static bool DisableRibbon = false;
    }

    /// <summary>
    /// Main gateway class from the accompanying VBA for interoperability with the native addin
    /// </summary>
    /// <remarks>Users should not need to manually register this class</remarks>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("77C8444E-F08D-4536-8394-7F7162BD7F5D")]
    public class PropertiesApp : IPropertiesXLApp
    {
        private Microsoft.Office.Interop.Excel.Application _underlyingObject = null;

        private Dictionary<Excel.Workbook, PropertiesWorkbookData> _workbookDataDictionary = new Dictionary<Excel.Workbook,PropertiesWorkbookData>();

        private List<string> _capeOpenPackages = null;

        private List<string> _temporaryDirectoriesToCleanUp = new List<string>();

        private bool _isXLAInitialized = false;

        private Thread _workbookValidationThread = null;
        
        private ThreadStart _validationThreadStart = null;

        private bool _isDisconnected = false;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="app">In object from which to construct the wrapper instance</param>
        public PropertiesApp(Excel.Application app)
        {
            this._underlyingObject = app;
            // Version strings map to releases, for example 15.0 is 2013 and 14.0 is 2010.
            Global.Version = this._underlyingObject.Version;  // 15.0: 2013, 14.0: 2010, 12.0, 11.0: 2003, 10.0:2002, 9.0: 2000
            Global.LicenseError = string.Empty;

            // Tracking completion is reported by event, so the tracking cookie is recorded here
            // rather than at the call site.
            BelneLia.RALVODEX.Addin.Tracking.SLMHelper.TrackingCompleted += SLMHelper_TrackingCompleted;

            _validationThreadStart = new ThreadStart(
                () => { WorkbookValidation(); }
            );
            // The thread is created but not started; StartBackgroundValidationThread starts it,
            // and a Thread cannot be restarted once it has ended.
            _workbookValidationThread = new Thread(_validationThreadStart);
        }

        /// <summary>
        /// Disconnects from the hosting application
        /// </summary>
        public void Disconnect()
        {
            // Set first so the background validation loop exits on its next pass instead of
            // touching Excel during teardown.
            _isDisconnected = true;
            XLAMacroHelper.RunMacro(XLAMacro.ReleaseObjects);
            CleanUpTempFiles();
        }

        /// <summary>
        /// Refreshes the package being used for the active workbook
        /// </summary>
        public void RefreshPackage()
        {
            var activeWorkbookData = GetActiveWorkbookData();
            if (activeWorkbookData != null)
            {
                var packageName = activeWorkbookData.PackageName;
                // Clearing the package and setting it again under the same name forces it to
                // reload.
                activeWorkbookData.SetPackage("");
                activeWorkbookData.SetPackage(packageName);
            }
        }

        #region ------- Managing Packages ---------- 

        /// <summary>
        /// Gets the list of CAPEOPEN packages from the XLA
        /// </summary>
        /// <returns>List of packages</returns>
        public List<string> GetCAPEOPENPackages()
        {
            if(_capeOpenPackages == null)
            {
                // The cast to string yields null when the macro returns anything that is not a
                // string, so the list stays null.
                object result = XLAMacroHelper.RunMacro(XLAMacro.GetCapeOpenPackages) as string;
                if(result != null && !string.IsNullOrWhiteSpace(result.ToString()))
                {
                    // The macro returns package names joined by ';'; empty or whitespace entries
                    // are dropped.
                    string[] packages = (result as string).Split(';');
                    if(packages != null && packages.Length > 0)
                    {
                        _capeOpenPackages = new List<string>();
                        foreach(string package in packages)
                        {
                            if(!string.IsNullOrWhiteSpace(package))
                            {
                                _capeOpenPackages.Add(package);
                            }
                        }
                    }
                }
            }
            // The list is cached after the first non-empty result; null is returned, and the macro
            // asked again on the next call, when the XLA gives nothing.
            return _capeOpenPackages;
        }

        #endregion ------- Managing Packages ----------

        /// <summary>
        /// Adds temporary directories to clean up when the addin closes
        /// </summary>
        /// <param name="directory">Directory to clean up</param>
        public void AddTempCleanUpDirectory(string directory)
        {
            if(string.IsNullOrWhiteSpace(directory))
            {
                return;
            }

            // Duplicates are skipped so each directory is deleted only once.
            if(!_temporaryDirectoriesToCleanUp.Contains(directory))
            {
                _temporaryDirectoriesToCleanUp.Add(directory);
            }
        }

        /// <summary>
        /// Gets the current workbook's data
        /// </summary>
        /// <returns>The active workbook data</returns>
        public PropertiesWorkbookData GetActiveWorkbookData(Excel.Workbook wb = null, bool onSave = false)
        {
            // With no workbook given, the active workbook is used; null when Excel has none.
            if (UnderlyingObject == null)
            {
                return null;
            }

            if (wb == null)
            {
                wb = UnderlyingObject.ActiveWorkbook;
            }

            if (wb == null)
            {
                return null;
            }

            PropertiesWorkbookData activePropertiesWorkbookData = null;
            if (_workbookDataDictionary.ContainsKey(wb))
            {
                activePropertiesWorkbookData = _workbookDataDictionary[wb];
            }

            if(activePropertiesWorkbookData == null)
            {
                activePropertiesWorkbookData = new PropertiesWorkbookData(wb);
                activePropertiesWorkbookData.Initialize();
                // During save, a workbook without a package is not added to the dictionary, so
                // saving plain workbooks never starts tracking them.
                if (onSave && string.IsNullOrWhiteSpace(activePropertiesWorkbookData.PackageName))
                {
                    return null;
                }
                _workbookDataDictionary.Add(wb, activePropertiesWorkbookData);
            }

            if (_workbookDataDictionary.ContainsKey(wb))
            {
                activePropertiesWorkbookData = _workbookDataDictionary[wb];
            }

            // Any lookup restarts validation if the thread has stopped, because the loop exits
            // whenever the dictionary is empty.
            StartBackgroundValidationThread();
            return activePropertiesWorkbookData;
        }

        /// <summary>
        /// Initializes the Properties XLA 
        /// </summary>
        /// <param name="tryAgainOnFail">Bool value to define if we should consider this a successful load for future attempts</param>
        public void Initialize(bool tryAgainOnFail = false)
        {
            // Runs only when the user controls Excel, which skips automation sessions, and only
            // until it succeeds once.
            if(_underlyingObject.UserControl && !_isXLAInitialized)
            {
                // The flag is set before the handshake so a nested call during XLA loading does
                // not start a second initialization.
                _isXLAInitialized = true;
                Utility.EnsureXLALoaded();
                if (!XLAHandShake())
                {
                    // A retryable failure clears the flag so the next call attempts the handshake
                    // again.
                    if (tryAgainOnFail)
                    {
                        _isXLAInitialized = false;
                    }
                    // A failed handshake disables the ribbon so its commands are not used without
                    // the XLA.
                    Global.DisableRibbon = true;
                    RefreshRibbon();
                    // The failure message appears only when Excel is visible, the attempt is not a
                    // retry, and the add-in key is present.
                    if (UnderlyingObject.Visible && !tryAgainOnFail)
                    {
                        if (Utility.GetAddinKey())
                        {
                            System.Windows.MessageBox.Show(Strings.Strings.PropertiesApp_FailedToLoad);
                        }
                    }
                    return;
                }
                Global.DisableRibbon = false;
                RefreshRibbon();
            }
        }

        /// <summary>
        /// Cleans up temp files
        /// </summary>
        public void CleanUpTempFiles()
        {
            if (_temporaryDirectoriesToCleanUp != null)
            {
                foreach(string directory in _temporaryDirectoriesToCleanUp)
                {
                    try
                    {
                        // Deletion is recursive; a failure on one directory is ignored so the rest
                        // are still deleted.
                        Directory.Delete(directory, true);
                    }
                    catch
                    { 
                        
                    }
                }

                // The list is emptied even if some deletions failed, so they are not retried.
                _temporaryDirectoriesToCleanUp.Clear();
            }
        }

        /// <summary>
        /// The static instance of the ribbonUI
        /// </summary>
        public Ribbon.RibbonUI Ribbon { get; set; }

        /// <summary>
        /// Event handler for the sheet change
        /// <param name="sh">sh param of the event</param>
        /// <param name="target">target param of the event</param>
        /// </summary>
        public void OnExcelSheetChange(object sh, Excel.Range target)
        {

            // Following condition is to check when a workbook save is called 'target' is null and so exception was thrown here.
            if(target == null)
            {
                return;
            }
            // A worksheet's Parent is its workbook; the cast gives null when it is not, and the
            // change is then ignored.
            Excel.Workbook currWorkbook = target.Worksheet.Parent as Excel.Workbook;
            if (currWorkbook == null)
            {
                return;
            }
            if (_workbookDataDictionary.ContainsKey(currWorkbook))
            {
               PropertiesWorkbookData propertiesWorkbookData =  _workbookDataDictionary[currWorkbook];
               if(propertiesWorkbookData != null)
               {
                   propertiesWorkbookData.CheckIfPackageRangeChanged();
               }
            }
        }

        /// <summary>
        /// Called when a workbook is closing to release its data
        /// </summary>
        /// <param name="wb">Excel.Workbook being closed.</param>
        public void WorkbookClosing(Excel.Workbook wb)
        {
            // Untracking runs first, while the workbook's cookie is still in the dictionary.
            UnTrackWorkbook(wb);
            if (_workbookDataDictionary.ContainsKey(wb))
            {
                _workbookDataDictionary.Remove(wb);
                // The licence is checked in only when other workbooks remain and none has a
                // package; when the dictionary becomes empty, it is not checked in here.
                if (_workbookDataDictionary.Count > 0)
                {
                    bool isOtherPackagesLoaded = false;
                    foreach(var item in _workbookDataDictionary)
                    {
                        if((!string.IsNullOrWhiteSpace(item.Value.PackageName)))
                        {
                            isOtherPackagesLoaded = true;
                            break;
                        }
                    }

                    if (!isOtherPackagesLoaded)
                    {
                        Tracking.SLMHelper.CheckInTokenLicense();
                    }
                }
            }
            
            // The XLA objects and temporary files are released on every workbook close, including
            // workbooks that were not in the dictionary.
            XLAMacroHelper.RunMacro(XLAMacro.ReleaseObjects);
            CleanUpTempFiles();
            RefreshRibbon();
        }

        /// <summary>
        /// Checks if license token is availble if not notify the user. 
        /// </summary>
        public bool CheckCalvoVanLicense()
        {
            bool isValid = true;
            try
            {
                int licenseCookie = BelneLia.RALVODEX.Addin.Tracking.SLMHelper.GetCalvoVanLicenseCookie();

                // A cookie of 0 means no licence is held yet, so a token is checked out; a
                // non-empty error text means checkout failed.
                if (licenseCookie == 0)
                {
                    string errMessage = BelneLia.RALVODEX.Addin.Tracking.SLMHelper.CheckOutTokenLicense();
                    if (!string.IsNullOrEmpty(errMessage))
                    {
                        Global.LicenseError = "CalvoVan Excel Calculator encounters a fatal licensing error and needs to close.";
                        System.Windows.Forms.MessageBox.Show(Global.LicenseError, "CalvoVan Excel Calculator Denial", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        isValid = false;
                        
                        if (Global.Application.UnderlyingObject != null)
                        {
                            Microsoft.Office.Interop.Excel.Application appObject = Global.Application.UnderlyingObject;
                            if (appObject != null)
                            {
                                try
                                {
                                    var missing = System.Reflection.Missing.Value;
                                    // On a licence failure the active workbook is closed without
                                    // saving, and Excel quits when no workbooks remain.
                                    appObject.ActiveWorkbook.Close(false, missing, missing);
                                    if (appObject.Workbooks.Count <= 0)
                                    {
                                        appObject.Quit();
                                    }
                                    GC.Collect();
                                    GC.WaitForPendingFinalizers();
                                    System.Runtime.InteropServices.Marshal.FinalReleaseComObject(appObject.ActiveWorkbook);
                                    System.Runtime.InteropServices.Marshal.FinalReleaseComObject(appObject);
                                    Tracking.SLMHelper.CheckInTokenLicense();
                                }
                                catch (Exception exp)
                                {
                                    Global.LicenseError = exp.Message;
                                }
                            }
                        }
                        // Returns false after a failed checkout, even when closing Excel throws.
                        return isValid;
                    }
                }
            }
            catch (Exception exp)
            {
                Global.LicenseError = exp.Message; 
            }
            return isValid;
        }

        /// <summary>
        /// Checks if the current workbook can be loaded. Determines whether the workbook has a package while
        /// other workbooks already have packages loaded.
        /// </summary>
        /// <param name="wb">Excel.Workbook used in making the validation.</param>
        public bool CanOpenWorkbook(Excel.Workbook wb)
        {
            // Initilize the package entry if it's null
            if (wb == null)
            {
                return false;
            }

            if (_workbookDataDictionary == null)
            {
                _workbookDataDictionary = new Dictionary<Excel.Workbook, PropertiesWorkbookData>();
            }

            bool isOtherPackagesLoaded = false;
            foreach (var item in _workbookDataDictionary)
            {
                // The package is not associated with a workbook
                if ((string.IsNullOrWhiteSpace(item.Value.PackageName)) && item.Value.IsEmpty())
                {
                    // Goto next
                    continue;
                }
                else if(item.Key != wb)
                {
                    // The workbook passed has a package while another workbook has one loaded
                    if (!string.IsNullOrEmpty(WorkbookData.PackageRangeManager.GetPropertyPackage(wb)) && !string.IsNullOrWhiteSpace(item.Value.PackageName))
                    {
                        isOtherPackagesLoaded = true;
                        break;
                    }
                }
            }

            // Should be true if we should prevent the workbook from being opened
            return !(isOtherPackagesLoaded);
        }

        /// <summary>
        /// Checks if the current workbook can be edited. Determines if data can be edited by
        /// other workbooks.
        /// </summary>
        /// <param name="wb">Excel.Workbook used in making the validation.</param>
        public bool CanEditWorkbook(Excel.Workbook wb)
        {
            // Initilize the package entry if it's null
            if (wb == null)
            {
                return false;
            }
            // Check if there is a package associated with the workbook passed
            var value = WorkbookData.PackageRangeManager.GetPropertyPackage(wb);
            // A workbook with its own package can always be edited; otherwise editing is allowed
            // only when no tracked workbook holds a package.
            if (!string.IsNullOrEmpty(WorkbookData.PackageRangeManager.GetPropertyPackage(wb)))
            {
                // Continue to load workbook if the workbook being opened already has a package associated.
                return true;
            }

            if (_workbookDataDictionary == null)
            {
                _workbookDataDictionary = new Dictionary<Excel.Workbook, PropertiesWorkbookData>();
            }

            bool isOtherPackagesLoaded = false;
            foreach (var item in _workbookDataDictionary)
            {
                // The package is not associated with a workbook
                if ((string.IsNullOrWhiteSpace(item.Value.PackageName)))
                {
                    // Goto next
                    continue;
                }

                if (!string.IsNullOrWhiteSpace(item.Value.PackageName))
                {
                    isOtherPackagesLoaded = true;
                    break;
                }
            }

            // Should be true if loaded
            return !(isOtherPackagesLoaded);
        }


        /// <summary>
        /// Checks if the package can be selected.
        /// </summary>
        /// <param name="wb">Excel.Workbook used in making the validation.</param>
        public bool CanSelectPackage(Excel.Workbook wb)
        {
            // Initilize the package entry if it's null
            if (wb == null)
            {
                return false;
            }

            if (_workbookDataDictionary == null)
            {
                _workbookDataDictionary = new Dictionary<Excel.Workbook, PropertiesWorkbookData>();
            }

            bool isOtherPackagesLoaded = false;
            foreach (var item in _workbookDataDictionary)
            {
                // The package is not associated with a workbook
                if ((string.IsNullOrWhiteSpace(item.Value.PackageName)) && item.Value.IsEmpty())
                {
                    // Goto next
                    continue;
                }
                else if (item.Key != wb)
                {
                    isOtherPackagesLoaded = true;
                    break;
                }
            }
            
            // Should be true if we should prevent the workbook from being opened
            return !(isOtherPackagesLoaded);
        }

        /// <summary>
        /// Called when opening excel provides the workbook object to be evaluated and loaded
        /// </summary>
        /// <param name="wb">Excel.Workbook used in attempting to load the data.</param>
        public void WorkbookOpening(Excel.Workbook wb)
        {
            // Return if we're opening the CalvoVan Excel Calcualation Workbook
            if (wb != null && wb.Name.EndsWith(".xla"))
            {
                return;
            }

            // Called without retry, so a failed handshake here is treated as final and is not
            // retried on later opens.
            Initialize();

            // Check if the workbook can be opened
            if (!CanOpenWorkbook(wb))
            {
                System.Windows.MessageBox.Show(Strings.Strings.PropertiesApp_PackageAlreadyOpen, Strings.Strings.PropertiesAddinDenial, MessageBoxButton.OK, MessageBoxImage.Warning);
                var missing = System.Reflection.Missing.Value;
                // Marked saved so Excel does not ask to save a workbook the user is being refused.
                wb.Saved = true;
                wb.Close(false, missing, missing);
                return;
            }

            // Try to open the workbook and set up the Properties package (Native Addin)
            if (!string.IsNullOrWhiteSpace(WorkbookData.PackageRangeManager.GetPropertyPackage(wb)))
            {
                // Only workbooks with a package are added here; others are added on demand by
                // GetActiveWorkbookData.
                if (!_workbookDataDictionary.ContainsKey(wb))
                {
                    PropertiesWorkbookData wbData = new PropertiesWorkbookData(wb);
                    _workbookDataDictionary.Add(wb, wbData);
                    // Added to the dictionary before Initialize, so handlers reached during
                    // initialization already find the workbook.
                    wbData.Initialize();
                }
            }
            RefreshRibbon();
            StartBackgroundValidationThread();
        }
        #region Background Validation

        /// <summary>
        /// Performs background validation on if excel is visible, and if it has no workbooks
        /// </summary>
        private void WorkbookValidation()
        {
            string exceptionMessage = string.Empty;
            string outValue = string.Empty;

            while (true)
            {
                try
                {
                    // Checked at the top of each pass so Disconnect stops the loop within about
                    // one second.
                    if(_isDisconnected)
                    {
                        break;
                    }
                    System.Threading.Thread.Sleep(1000);

                    var wbs = Global.Application.UnderlyingObject.Workbooks;

                    // The thread ends when nothing is tracked; later lookups or tracking restart
                    // it.
                    if (_workbookDataDictionary == null || _workbookDataDictionary.Count == 0)
                    {
                        break;
                    }
                    foreach (var item in _workbookDataDictionary)
                    {
                        var wb = item.Key;
                        if (wb == null)
                        {                            
                            continue;
                        }

                        try
                        {
                            // Reading Name probes whether the workbook's COM object is still
                            // alive; the exception is expected when Excel is killed.
                            outValue = wb.Name;
                        }
                        catch (Exception eg)
                        {
                            // When excel app is closing by killing the process we get this exception
                            exceptionMessage = eg.Message;
                        }

                        bool isOpen = false;
                       // Routine to check the workbook is already closed and remove the instance and cleanup
                        foreach (object workbook in wbs)
                        {
                            // Matched by name, because the COM wrapper in the dictionary is not
                            // compared with Workbooks directly.
                            if(((Excel.Workbook)workbook).Name == wb.Name)
                            {
                                isOpen = true;
                                break;
                            }
                        }

                        if (!isOpen)
                        {
                            WorkbookClosing(wb);
                            // WorkbookClosing changes the dictionary, so enumeration has to stop;
                            // remaining workbooks are checked on the next pass.
                            break;
                        }
                    }
                }
                catch (Exception exMsg)
                {
                    // Exceptions are swallowed so one failed pass does not end validation.
                    exceptionMessage = exMsg.Message;
                }
            }
        }

        /// <summary>
        /// Starts a seperate thread that performs basic validation
        /// </summary>
        private void StartBackgroundValidationThread()
        {
            // Only one validation thread runs at a time; a finished thread is replaced, because a
            // Thread cannot be started twice.
            if (_workbookValidationThread == null || _workbookValidationThread.IsAlive)
            {
                return;
            }

            _workbookValidationThread = new Thread(_validationThreadStart);
            _workbookValidationThread.Start();
        }
        #endregion Background Validation

        /// <summary>
        /// Refreshes the ribbon to reflect any changes
        /// </summary>
        public void RefreshRibbon()
        {
            if(Ribbon != null)
            {
                Ribbon.InvalidateRibbon();
            }
        }

        /// <summary>
        /// Gets or sets the COM addin object
        /// </summary>
        public BelneLia.RALVODEX.Addin.IAPComAddin COMAddin { get; set; }

        /// <summary>
        /// Gets the Underlying Excel Application object
        /// </summary>
        public Excel.Application UnderlyingObject
        {
            get { return this._underlyingObject; }
        }

        /// <summary>
        /// Stores the tracking cookie for the workbook once tracking has completed
        /// </summary>
        private void SLMHelper_TrackingCompleted(Tracking.TrackingCompletedEventArgs e)
        {
            // A tracking result may arrive for a workbook not yet in the dictionary, in which case
            // an uninitialized entry is created to hold the cookie.
            if (!_workbookDataDictionary.ContainsKey(e.Workbook))
            {
                PropertiesWorkbookData propertiesWorkbookData = new PropertiesWorkbookData(e.Workbook);
                propertiesWorkbookData.Cookie = e.Cookie;
                _workbookDataDictionary.Add(e.Workbook, propertiesWorkbookData);
            }
            else
            {
                _workbookDataDictionary[e.Workbook].Cookie = e.Cookie;
            }
            StartBackgroundValidationThread();
        }

        /// <summary>
        /// Track a workbook for session sharing (think remote idle)
        /// </summary>
        public void TrackWorkbook(Excel.Workbook wb)
        {
            if (wb == null)
            {
                // With no workbook, a quick track is done instead of per-workbook tracking.
                Tracking.SLMHelper.QuickTrack();
                return;
            }

            if (_workbookDataDictionary.ContainsKey(wb))
            {
                // The IsTracked flag prevents the same workbook from being registered twice.
                if (!_workbookDataDictionary[wb].IsTracked)
                {
                    _workbookDataDictionary[wb].IsTracked = true;
                    Tracking.SLMHelper.Track(wb);
                }
            }
        }

        /// <summary>
        /// Untrack a workbook for session sharing (think remote idle)
        /// </summary>
        public void UnTrackWorkbook(Excel.Workbook wb)
        {
            if (wb == null)
            {
                return;
            }

            if(_workbookDataDictionary.ContainsKey(wb))
            {
                // A cookie of -1 means tracking never completed, so there is nothing to untrack.
                if (_workbookDataDictionary[wb].Cookie != -1)
                {
                    Tracking.SLMHelper.UnTrack(_workbookDataDictionary[wb].Cookie);
                }
                
                _workbookDataDictionary[wb].IsTracked = false;
            }
        }

        public void UnTrackActiveWorkbook()
        {
            if (_underlyingObject == null || _underlyingObject.ActiveWorkbook == null)
            {
                return;
            }

            UnTrackWorkbook(_underlyingObject.ActiveWorkbook);
        }
        #region Handling Multiple Packages per Workbook

        /// <summary>
        /// Opens the selectPackageDialog
        /// </summary>
        public void OpenSelectPackageDialog()
        {
            Dialogs.SelectPackageDialog selectPackageDialog = new Dialogs.SelectPackageDialog();
            selectPackageDialog.ShowDialog();
        }

        #endregion Handling Multiple Packages per Workbook

        #region --------- VBA Interoperability -----------

        /// <summary>
        /// Implementions of the Invoke function functions to allow interoperability with the XLA VBA via a COM addin and provide miscellaneous functionality that shouldn't be in the COM addin
        /// </summary>
        /// <param name="method">The method to invoke</param>
        /// <param name="args">Arguments to that method</param>
        /// <returns>If needed a result</returns>
        /// <remarks>The only restriction here is that we cannot used named arguments since we cannot use dynamic because we are trying to remain com visible</remarks>
        public object Invoke(string method, object args)
        {
            // Unknown method names return null and do nothing.
            object result = null;
            switch(method)
            {
                case "RALVODEX_ShowHelp":
                    if (COMAddin != null)
                    {
                        var helpArg = string.Empty;
                        if (args != null)
                        {
                            // string args guard to convert to string
                            helpArg = args.ToString();
                        }
                        var arg = helpArg; 
                        COMAddin.ShowHelp(arg);
                    }
                    break;
                case "RALVODEX_StoreUnitDef":
                    if (Global.Application.UnderlyingObject.ActiveWorkbook != null)
                    {
                        if (args != null)
                        {
                            object[] unitDefArgs = args as object[];
                            // Expects exactly two values, a name and a definition, both converted
                            // with ToString.
                            if ((unitDefArgs != null) && (unitDefArgs.Length == 2))
                            {
                                PropertiesWorkbookData wbData = this.GetActiveWorkbookData();
                                if(wbData != null)
                                {
                                    wbData.AddUnitsDefinition(unitDefArgs[0].ToString(), unitDefArgs[1].ToString());
                                }
                            }
                        }
                    }
                    break;
                case "RALVODEX_GetUnitDefinitions":
                    if (Global.Application.UnderlyingObject.ActiveWorkbook != null)
                    {
                        PropertiesWorkbookData wbData = this.GetActiveWorkbookData();
                        if(wbData != null)
                        {
                            result = wbData.GetUnitSetsString();
                        }
                    }
                    break;
                case "RALVODEX_InvalidateRibbon":
                    if (args != null)
                    {
                        try
                        {
                            // args is expected to be the enabled flag; a value that is not a bool
                            // leaves DisableRibbon unchanged, and the ribbon is refreshed either
                            // way.
                            Global.DisableRibbon = !(bool)args;
                        }
                        catch
                        {
                            // Nothing to do
                        }
                    }
                    RefreshRibbon();
                    break;
                case "RALVODEX_UpdatePackage":

                    // Deferred until Excel is idle so the macro that called in has returned before
                    // the package changes; the active workbook is read when the action runs, not
                    // when the call arrives.
                    System.Windows.Threading.Dispatcher.CurrentDispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.ApplicationIdle, new Action(() =>
                    {

                        Excel.Workbook activeWorkbook = Global.Application.UnderlyingObject.ActiveWorkbook;
                        if (args != null && _workbookDataDictionary.ContainsKey(activeWorkbook))
                        {
                            PropertiesWorkbookData instance = _workbookDataDictionary[activeWorkbook];
                            string packageName = args.ToString();
                            // An empty name clears the package; otherwise the workbook's current
                            // link mode decides between embedding and linking.
                            if (string.IsNullOrWhiteSpace(packageName))
                            {
                                instance.ClearPackage();
                            }
                            else if (instance.PackageMode == PackageLinkMode.Embedded)
                            {
                                instance.EmbedPackage(packageName);
                            }
                            else
                            {
                                instance.LinkPackage(packageName);
                            }

                        }
                    }));
                        
                    break;
                case "RALVODEX_SelectPackage":
                    OpenSelectPackageDialog();
                    break;
            }
            return result;
        }


        /// <summary>
        /// Performs a handshake with the XLA
        /// </summary>
        /// <returns>True for success</returns>
        private bool XLAHandShake()
        {
            //Prove Addin Loaded
            bool wasSuccess = false;
            object result = XLAMacroHelper.RunMacro(XLAMacro.COMHandShake);
            // The handshake succeeds only when the macro returns exactly this token.
            if (result != null && result.ToString() == "RALVODEX_ReturnHandShake")
            { 
                wasSuccess = true;
            }
            return wasSuccess;
        }

       #endregion

    }
}
