/*
 * Shows the installed hybrid models in a grid and lets the user add or replace a model from an
 * .athm file, or remove checked models. Model facts come from the shared ModelLibraryManager, and
 * the names of models currently in use come from the native mmg.dll export. A model that is in use
 * can't be replaced or removed. Before an existing file is overwritten or deleted, a copy is saved
 * to a folder under the user profile. After each change the grid is rebuilt from GetModelList, and
 * the palette is told through CMEHelper and a RefreshModelPaletteEvent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using Microsoft.Practices.Composite.Events;
using Microsoft.Win32;
using System.IO;
using BelneLia.LanroVex.HybridModelUtilities;
using BelneLia.LanroVex.Infrastructure.Events;
using BelneLia.LanroVex.UnmanagedWrapper;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.ModelLibrary
{
    /// <summary>
    /// Interaction logic for HybridModelManagerDialog.xaml
    /// </summary>
    public partial class HybridModelManagerDialog : Window
    {
        private const int GWL_STYLE = -16; //Index of the window style

        private const int WS_MINIMIZEBOX = 0x20000; //Window style flag for the Title Bar's Minimize Button

        /// <summary>
        /// Stays zero until SourceInitialized fires, and DisableMinimizeButton throws while it is
        /// still zero.
        /// </summary>
        private IntPtr _windowHandle; //Native handle of this window

        /// <summary>
        /// Its result is read as a BSTR that holds model names separated by commas; GetInUseList
        /// turns it into a list.
        /// </summary>
        [DllImport("mmg.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern IntPtr GetHybridUsedModelList();

        /// <summary>
        /// These Win32 calls read and write the window's style bits; DisableMinimizeButton uses
        /// them together.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern int GetWindowLong(IntPtr hWnd, int nIndex);

        [DllImport("user32.dll")]
        private static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);


        /// <summary>
        /// The native window handle exists only once the window source is initialized, which is why
        /// it is captured here and not in the constructor.
        /// </summary>
        private void MainWindow_SourceInitialized(object sender, EventArgs e)
        {
            _windowHandle = new WindowInteropHelper(this).Handle;
            DisableMinimizeButton();
        }

        /// <summary>
        /// Reads the current style, clears the minimize-box bit with AND NOT and writes the result
        /// back, so every other style bit is kept. For example, a style holding 0x20000 and 0x10000
        /// ends up holding only 0x10000.
        /// </summary>
        protected void DisableMinimizeButton()
        {
            if (_windowHandle == IntPtr.Zero)
                throw new InvalidOperationException("The window has not yet been completely initialized");

            SetWindowLong(_windowHandle, GWL_STYLE, GetWindowLong(_windowHandle, GWL_STYLE) & ~WS_MINIMIZEBOX);
        }
        /// <summary>
        /// Folder that new model files are copied into, taken from hlm in the constructor.
        /// </summary>
        string m_installationPath;
        /// <summary>
        /// Chooses the timestamp source in GetModelList: when false, the model's own date is tried
        /// first and the file date is the fallback.
        /// </summary>
        bool bfTime = false;
        IEventAggregator m_eventAggregator;
        string m_designPath = "C:\\ProgramData\\BelneLia\\HybridModels";
        /// <summary>
        /// Starting folder of the file picker, built from USERPROFILE.
        /// </summary>
        string m_downloadsPath = "";
        string m_deleteFolder = "DeletedHybridModels";
        /// <summary>
        /// Destination for the backup copies made before a replace or a delete; the constructor
        /// creates it if it is missing.
        /// </summary>
        string m_deletedFolderPath = "";
        /// <summary>
        /// One manager instance serves every query, copy-path lookup and type check in this dialog.
        /// </summary>
        ModelLibraryManager hlm = new ModelLibraryManager();
       
        /// <summary>
        /// Builds the user-profile paths and the backup folder first, then the XAML parts, and
        /// fills the grid last. The remove button starts disabled until a row is checked.
        /// </summary>
        public HybridModelManagerDialog(IEventAggregator eventAggregator)
        {
            m_eventAggregator = eventAggregator;
            // Published before the dialog is shown, so any pending insert mode on the flowsheet is
            // cancelled.
            m_eventAggregator.GetEvent<FlowsheetCancelInsertModeEvent>().Publish(EventArgs.Empty);
            string userProf = Environment.GetEnvironmentVariable("USERPROFILE");
            m_downloadsPath = userProf + "\\Downloads";
            // If USERPROFILE is unset, the concatenation gives "\Downloads", which GetFullPath
            // resolves against the root of the current drive.
            m_downloadsPath = Path.GetFullPath(m_downloadsPath);
            m_deletedFolderPath = userProf + "\\" + m_deleteFolder;
            // Creating the folder here means later File.Copy calls into it have a target.
            if (!Directory.Exists(m_deletedFolderPath))
            {
                Directory.CreateDirectory(m_deletedFolderPath);
            }
            // Must run before buttonRemoveModel and dataModelList are used, because it is what
            // assigns them.
            InitializeComponent();
            this.SourceInitialized += new EventHandler(MainWindow_SourceInitialized);
            m_installationPath = hlm.installationPath;
            this.buttonRemoveModel.IsEnabled = false;
            this.dataModelList.ItemsSource = GetModelList();
        }

        /// <summary>
        /// Builds one grid row per name from hlm.GetAllModels. Each row gets its version, type
        /// text, timestamp and description, and is flagged as in use against the native list. All
        /// lookups pass a null library name.
        /// </summary>
        public List<Data> GetModelList()
        {
            List<Data> dataModelList = new List<Data>();
            string libName = null;
            string lVersion = "";
            string lType = "";
            string lTimeStamp = "";
            string lDescription = "";
            string[] model_list = hlm.GetAllModels();
            List<string> sInUseList = new List<string>();
            // Passed by ref because GetInUseList replaces the list instance rather than filling
            // this one.
            GetInUseList(ref sInUseList);
            int numModelInUse = sInUseList.Count;
            bool bUse = false;
            bool bEnable = false;
            foreach (var model in model_list)
            {
                lVersion = hlm.GetModelVersionFromModelBuilder(model, libName);
                {
                    // lType is declared outside the loop, so it enters each call holding whatever
                    // the previous model left. A positive return overrides the text with "Block".
                    int nHType = hlm.GetTypeOfModel(ref lType, model, libName);
                    if (nHType > 0)
                    {
                        lType = "Block";
                    }
                }
                if (!bfTime)
                {
                    lTimeStamp = hlm.GetModelDateTime(model, libName);
                    // A timestamp that still shows year 0001 (the DateTime.MinValue text) is
                    // treated as unset, and the file's own date is shown instead.
                    if (lTimeStamp.Contains("1/1/0001") || lTimeStamp.Contains("0001/") || lTimeStamp.Contains("0001/1") || lTimeStamp.Contains("0001/1/1"))
                    {
                        lTimeStamp = hlm.GetModelFileDateTime(model, libName);
                    }
                }
                else
                {
                    lTimeStamp = hlm.GetModelFileDateTime(model, libName);
                }
                lDescription = hlm.GetModelDescription(model, libName);
                bUse = false;
                if (numModelInUse > 0)
                {
                    // Exact, case-sensitive match against the names from the native list.
                    foreach (var str in sInUseList)
                    {
                        if (str == model)
                        {
                            bUse = true;
                            break;
                        }

                    }
                }
                // ValEnable is always the inverse of ValUse, so rows for models in use are marked
                // not enabled.
                bEnable = true;
                if (bUse)
                {
                    bEnable = false;
                }
                dataModelList.Add(new Data() { Model = model, Type = lType, Version = lVersion, TimeStamp = lTimeStamp, Description = lDescription, ValUse = bUse, ValEnable = bEnable });
            }
            ;
            return dataModelList;
        }

        /// <summary>
        /// Opens a picker limited to .athm files in the Downloads folder. Only an OK result goes on
        /// to install.
        /// </summary>
        private void buttonUpdateModel_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.DefaultExt = ".athm";
            dlg.Filter = "ATHM Files (*.ATHM)|*.ATHM";
            dlg.InitialDirectory = m_downloadsPath;
            Nullable<bool> result = dlg.ShowDialog();
            if (result == true)
            {
                // Re-checks the remove button before the grid is rebuilt; it is disabled only if
                // no row is checked.
                CheckBox_Unchecked(sender, e);
                InstallModel(dlg.FileName);
            }
        }

        /// <summary>
        /// Handles three cases, decided by the file's base name. A new name is copied into the
        /// installation folder. An existing name is rejected if it is in use or its version is
        /// unchanged; otherwise, after the user confirms, the old file is backed up and then
        /// overwritten. Every exit path resets the wait cursor.
        /// </summary>
        private void InstallModel(string sFullFileName)
        {
            this.Cursor = System.Windows.Input.Cursors.Wait;
            string pathName = "";
            string fileName = "";
            string libName = "";
            // Splits at the last backslash; for example "D:\in\Pump.athm" gives pathName "D:\in\",
            // fileName "Pump.athm" and libName "Pump".
            int pos = sFullFileName.LastIndexOf('\\');
            pathName = sFullFileName.Substring(0, pos + 1);
            fileName = sFullFileName.Replace(pathName, "");
            int pos1 = fileName.LastIndexOf('.');
            libName = fileName.Substring(0, pos1);
            // Row count before any copy; after the reload it shows whether a newly copied file
            // produced a row.
            int numModels = dataModelList.Items.Count;
            // Names longer than 39 characters get an explanation and are not copied.
            if (libName.Length > 39)
            {
                string strContent = string.Format(BelneLia.LanroVex.Localization.ModelLibraryResources.HybridModelManager3, libName) + "\n";
                string label2 = BelneLia.LanroVex.Localization.ModelLibraryResources.HybridModelManager2;
                strContent += label2 + "\n";
                string label1 = BelneLia.LanroVex.Localization.ModelLibraryResources.HybridModelManager1;
                strContent += label1;
                string cpText = BelneLia.LanroVex.Localization.ModelLibraryResources.HybridModelManager4;

                System.Windows.MessageBox.Show(strContent, cpText, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                this.Cursor = System.Windows.Input.Cursors.Arrow;
                return;
            }

            bool addNew = true;
            bool modVersion = false;
            string versionDesign = "";
            string targetFileName = "";

            // An exact name match means this is a replace; versionDesign keeps the installed
            // version as it is shown in the grid.
            foreach (Data dataEntry in dataModelList.Items)
            {
                if (dataEntry.Model == libName)
                {
                    addNew = false;
                    versionDesign = dataEntry.Version;
                    break;
                }
            }
            if (addNew)
            {
                targetFileName = m_installationPath + "\\" + fileName;
                try
                {
                    // The overwrite flag is true, so a stray file with the same name in the
                    // installation folder is replaced.
                    File.Copy(sFullFileName, targetFileName, true);
                }
                catch (Exception ex)
                {
                    string strContent = BelneLia.LanroVex.Localization.ModelLibraryResources.HybridModelManager5 + " " + ex.Message + "\n";
                    string label2 = string.Format(BelneLia.LanroVex.Localization.ModelLibraryResources.HybridModelManager6, m_installationPath);
                    strContent += label2;
                    string warningText = BelneLia.LanroVex.Localization.ModelLibraryResources.HybridModelManager7;
                    System.Windows.MessageBox.Show(strContent, warningText, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                    this.Cursor = System.Windows.Input.Cursors.Arrow;
                    return;
                }
            }
            else
            {
                // A model in use can't be replaced, so the native list is checked before any
                // version comparison.
                List<string> sInUseList = new List<string>();
                GetInUseList(ref sInUseList);
                int numModelInUse = sInUseList.Count;
                bool bUse = false;
                if (numModelInUse > 0)
                {
                    foreach (var str in sInUseList)
                    {
                        if (str == libName)
                        {
                            bUse = true;
                            break;
                        }
                    }
                }
                if (bUse)
                {
                    string strContent = string.Format(BelneLia.LanroVex.Localization.ModelLibraryResources.HybridModelManager8, libName) + "\n";
                    string label2 = BelneLia.LanroVex.Localization.ModelLibraryResources.HybridModelManager9;
                    strContent += label2 + "\n\n";
                    string label1 = BelneLia.LanroVex.Localization.ModelLibraryResources.HybridModelManager10;
                    strContent += label1 + "\n";
                    string label3 = BelneLia.LanroVex.Localization.ModelLibraryResources.HybridModelManager11;
                    strContent += label3;
                    string cpText = BelneLia.LanroVex.Localization.ModelLibraryResources.HybridModelManager12;
                    System.Windows.MessageBox.Show(strContent, cpText, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                    this.Cursor = System.Windows.Input.Cursors.Arrow;
                    return;
                }

                var saveFileName = "";
                // Despite its name, this holds a version string for the incoming file's folder,
                // made of two parts joined by a dot. It is compared as exact text with the grid's
                // version.
                saveFileName = hlm.GetModelVersion(libName, pathName) + "." + hlm.GetModelVersionFromModelBuilder(libName, pathName);
                // Identical version text means nothing is replaced and the user is told.
                if (saveFileName == versionDesign)
                {
                    string strContent = string.Format(BelneLia.LanroVex.Localization.ModelLibraryResources.HybridModelManager13, libName, versionDesign);
                    string cpText = BelneLia.LanroVex.Localization.ModelLibraryResources.HybridModelManager12;
                    System.Windows.MessageBox.Show(strContent, cpText, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                    this.Cursor = System.Windows.Input.Cursors.Arrow;
                    return;
                }

                {
                    string strContent = string.Format(BelneLia.LanroVex.Localization.ModelLibraryResources.HybridModelManager14, libName, versionDesign) + "\n";
                    string buttonMessageBox = string.Format(BelneLia.LanroVex.Localization.ModelLibraryResources.HybridModelManager15, saveFileName);
                    strContent += buttonMessageBox;
                    string cpText = BelneLia.LanroVex.Localization.ModelLibraryResources.HybridModelManager12;
                    // Only a Yes answer continues; No leaves both files untouched and modVersion
                    // false.
                    if (System.Windows.MessageBox.Show(strContent, cpText, System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question).ToString().Contains("Yes"))
                    {
                        var newModelLibName = (string)null;
                        // The backup name has dots in the version turned into dashes: model Pump
                        // at version "2.1" becomes "Pump_2-1.athm" in the backup folder. The old
                        // file is copied out before the incoming file overwrites it; reversing the
                        // two copies would lose the old version.
                        string oriFilePath = hlm.GetModelFilePath(libName, newModelLibName);
                        versionDesign = versionDesign.Replace('.', '-');
                        string oriFileName = libName + "_" + versionDesign + ".athm";
                        targetFileName = m_deletedFolderPath + "\\" + oriFileName;
                        File.Copy(oriFilePath, targetFileName, true);
                        File.Copy(sFullFileName, oriFilePath, true);
                        modVersion = true;
                    }
                }
            }

            string oldOrNewBlock = string.Empty;
            var libModule = (string)null;
            // bSensor is 1 only when GetTypeOfModel returns 0; positive and negative returns both
            // give 0.
            int bSensor = hlm.GetTypeOfModel(ref oldOrNewBlock, libName, libModule) == 0 ? 1 : 0;

            // Runs only when a file was actually copied into the library.
            if (addNew == true || modVersion == true)
            {
                this.dataModelList.ItemsSource = GetModelList();
                int newlyModelNumber = dataModelList.Items.Count;
                // For an add, an unchanged row count means the copied file was not recognised as a
                // model. It is deleted again and the user is told. A replace keeps the count the
                // same, so this check applies only to adds.
                if (numModels == newlyModelNumber)
                {
                    if (addNew)
                    {
                        File.Delete(targetFileName);
                        string strContent = string.Format(BelneLia.LanroVex.Localization.ModelLibraryResources.HybridModelManager28, libName) + "\n" + BelneLia.LanroVex.Localization.ModelLibraryResources.HybridModelManager29;
                        string cpText = BelneLia.LanroVex.Localization.ModelLibraryResources.HybridModelManager17;
                        System.Windows.MessageBox.Show(strContent, cpText,System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                        this.Cursor = System.Windows.Input.Cursors.Arrow;
                        return;
                    }
                }
                if (addNew == true)
                {
                    // Action 1 with a name notifies CMEHelper and also publishes the palette
                    // event.
                    RefreshHybridModelPalette(libName, bSensor, 1);
                }
                if (modVersion == true)
                {
                    RefreshHybridModelPalette("", bSensor, 0);
                }
                if (addNew)
                {   
                    string strContent = string.Format(BelneLia.LanroVex.Localization.ModelLibraryResources.HybridModelManager16, libName);
                    string cpText = BelneLia.LanroVex.Localization.ModelLibraryResources.HybridModelManager17;
                    System.Windows.MessageBox.Show(strContent, cpText, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                }
                if (modVersion == true)
                {
                    string strContent = string.Format(BelneLia.LanroVex.Localization.ModelLibraryResources.HybridModelManager18, libName) + "\n";
                    string label1 = BelneLia.LanroVex.Localization.ModelLibraryResources.HybridModelManager19;
                    strContent += (label1 + "\n") + m_deletedFolderPath;
                    string cpText = BelneLia.LanroVex.Localization.ModelLibraryResources.HybridModelManager12;
                    System.Windows.MessageBox.Show(strContent, cpText, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                }
            }
            this.Cursor = System.Windows.Input.Cursors.Arrow;
        }

        /// <summary>
        /// Collects the checked rows, asks once for confirmation (with a count, or the model and
        /// version for a single row), and deletes on Yes. The grid is reloaded whatever the answer.
        /// </summary>
        private void buttonRemoveModel_Click(object sender, RoutedEventArgs e)
        {
            this.Cursor = System.Windows.Input.Cursors.Wait;
            List<Data> selectedItems = new List<Data>();
            foreach (Data item in this.dataModelList.Items)
            {
                if (item.Val == true)
                {
                    selectedItems.Add(item);
                }
            }
            if (selectedItems.Count > 0)
            {
                string strContent;
                if (selectedItems.Count > 1)
                {
                    strContent = string.Format(BelneLia.LanroVex.Localization.ModelLibraryResources.HybridModelManager20, selectedItems.Count);
                }
                else
                {
                    strContent = string.Format(BelneLia.LanroVex.Localization.ModelLibraryResources.HybridModelManager21, selectedItems[0].Model, selectedItems[0].Version);
                }

                string cpText = BelneLia.LanroVex.Localization.ModelLibraryResources.HybridModelManager22;
                if (System.Windows.MessageBox.Show(strContent, cpText, System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question).ToString().Contains("Yes"))
                {
                    DeleteLibModel(ref selectedItems);
                }
            }
            this.dataModelList.ItemsSource = GetModelList();
            // The reloaded rows are new Data objects with Val false, so this call disables the
            // remove button.
            CheckBox_Unchecked(sender, e);
            this.Cursor = System.Windows.Input.Cursors.Arrow;
        }
        /// <summary>
        /// Splits the selection into models in use, which are kept, and models that can be deleted.
        /// It tells the user the outcome, backs up every deletable model, and only then deletes the
        /// files. It finishes with a single palette event.
        /// </summary>
        private void DeleteLibModel(ref List<Data> selectedItems)
        {
            var libModule = (string)null;
            string libName = "";
            int numSelectedItems = selectedItems.Count;
            List<string> sInUseList = new List<string>();
            GetInUseList(ref sInUseList);
            int numModelInUse = sInUseList.Count;
            List<string> toBeDeletedModel = new List<string>();
            List<string> inUseModel = new List<string>();
            foreach (var dataEntry in selectedItems)
            {
                libName = dataEntry.Model;
                // Exact, case-sensitive match, the same rule GetModelList uses for the in-use
                // flag.
                if (sInUseList.Contains(libName))
                    inUseModel.Add(libName);
                else
                    toBeDeletedModel.Add(libName);
            }
            int numToBeDeletedModel = toBeDeletedModel.Count;
            int numInUseModel = inUseModel.Count;

            string strContent = "";
            // When every selected model is in use, nothing is copied or deleted.
            if (numToBeDeletedModel == 0)
            {
                strContent = BelneLia.LanroVex.Localization.ModelLibraryResources.HybridModelManager23 + "\n\n";
                string label2 = BelneLia.LanroVex.Localization.ModelLibraryResources.HybridModelManager24;
                strContent += label2 + "\n";
                string label1 = BelneLia.LanroVex.Localization.ModelLibraryResources.HybridModelManager25;
                strContent += label1;
                string cpText = BelneLia.LanroVex.Localization.ModelLibraryResources.HybridModelManager22;
                System.Windows.MessageBox.Show(strContent, cpText, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                return;
            }
            else
            {
                if (numToBeDeletedModel > 0 && numToBeDeletedModel == numSelectedItems)
                {
                    strContent = BelneLia.LanroVex.Localization.ModelLibraryResources.HybridModelManager26 + "\n";
                    strContent += m_deletedFolderPath;
                    string cpText = BelneLia.LanroVex.Localization.ModelLibraryResources.HybridModelManager22;
                    System.Windows.MessageBox.Show(strContent, cpText, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                }
                else if (numToBeDeletedModel != numSelectedItems)
                {
                    if (numToBeDeletedModel > 0)
                    {
                        strContent = BelneLia.LanroVex.Localization.ModelLibraryResources.HybridModelManager27 + "\n\n";
                        foreach (var tmp in toBeDeletedModel)
                        {
                            strContent += "     " + tmp + "\n";
                        }
                        string label1 = BelneLia.LanroVex.Localization.ModelLibraryResources.HybridModelManager26;
                        strContent += "\n" + label1 + "\n";
                        strContent += m_deletedFolderPath;
                        string label2 = BelneLia.LanroVex.Localization.ModelLibraryResources.HybridModelManager24;
                        strContent += label2 + "\n";
                        string label3 = BelneLia.LanroVex.Localization.ModelLibraryResources.HybridModelManager25;
                        strContent += label3;
                        string cpText = BelneLia.LanroVex.Localization.ModelLibraryResources.HybridModelManager22;
                        System.Windows.MessageBox.Show(strContent, cpText, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                    }
                }
                List<string> saveToBeDeleted = new List<string>();
                // A name is added to saveToBeDeleted only after its backup copy is made. A failing
                // copy throws out of the method before any file is deleted.
                foreach (var sTmp in toBeDeletedModel)
                {
                    foreach (Data dataEntry in dataModelList.Items)
                    {
                        if (dataEntry.Model == sTmp)
                        {
                            var sVersion = (string)null;
                            var oriFilePath = hlm.GetModelFilePath(sTmp, sVersion);
                            string versionDesign = dataEntry.Version;
                            // Uses the same backup naming as a replace in InstallModel, for
                            // example "Pump_2-1.athm".
                            versionDesign = versionDesign.Replace('.', '-');
                            var oriFileName = sTmp + "_" + versionDesign + ".athm";
                            var copyToFile = m_deletedFolderPath + "\\" + oriFileName;
                            File.Copy(oriFilePath, copyToFile, true);
                            saveToBeDeleted.Add(sTmp);
                            break;
                        }
                    }
                }
                // Each model's type is read before its file is deleted, so bSensor is computed the
                // same way as in InstallModel.
                foreach (var sTmp in saveToBeDeleted)
                {
                    var modelType = string.Empty;
                    int nHType = hlm.GetTypeOfModel(ref modelType, sTmp, libModule);
                    File.Delete(hlm.GetModelFilePath(sTmp, libModule));
                    // With a name and action 2, CMEHelper is notified, but no palette event is
                    // published for each model.
                    RefreshHybridModelPalette(sTmp, nHType == 0 ? 1 : 0, 2);
                }
            }
            if (numToBeDeletedModel > 0)
            {
                // Action 2 with an empty name skips CMEHelper and publishes
                // RefreshModelPaletteEvent once for the whole deletion.
                RefreshHybridModelPalette(string.Empty, 0, 2);
            }
        }

        /// <summary>
        /// Splits the native comma-separated text into a new list and hands it back through ref.
        /// Entries are not trimmed. An empty native string still yields one empty entry, so the
        /// count is 1.
        /// </summary>
        private int GetInUseList(ref List<string> sInUseList)
        {
            string usedModelList = Marshal.PtrToStringBSTR(GetHybridUsedModelList());
            string[] fields = usedModelList.Split(',');
            sInUseList.Clear();
            sInUseList = fields.ToList();
            return sInUseList.Count;
        }

        /// <summary>
        /// A non-empty name goes to CMEHelper with the flag and action unchanged. The palette event
        /// is published for action 1, or for action 2 with an empty name. Callers pass 1 for an
        /// add, 0 for a replace and 2 for a delete.
        /// </summary>
        private void RefreshHybridModelPalette(string sModelName, int bSensor, int action)
        {
            if (!String.IsNullOrEmpty(sModelName))
                CMEHelper.RefreshHybridModelLibrary(sModelName, bSensor, action);

            if (action == 1 || ((action == 2) && string.IsNullOrEmpty(sModelName)))
            {
                m_eventAggregator.GetEvent<RefreshModelPaletteEvent>().Publish(EventArgs.Empty);
            }
        }
        /// <summary>
        /// Checking any single row is enough to allow removal.
        /// </summary>
        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            buttonRemoveModel.IsEnabled = true;
        }

        /// <summary>
        /// Leaves the button enabled if any row is still checked and skips null items; it is
        /// disabled only when no row is checked.
        /// </summary>
        private void CheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            foreach (Data item in this.dataModelList.Items)
            {
                if (item == null) 
                    continue;
                if (item.Val == true)
                {
                    return;
                }
            }
            buttonRemoveModel.IsEnabled = false;
        }
    }

    /// <summary>
    /// One grid row. Val is the checkbox that the remove logic reads, ValUse marks a model in use,
    /// and ValEnable is set to the opposite of ValUse.
    /// </summary>
    public class Data
    {
        public bool Val { get; set; }
        public string Model { get; set; }
        public bool ValUse { get; set; }
        public string Type { get; set; }
        public string Version { get; set; }
        public string TimeStamp { get; set; }
        public string Description { get; set; }
        public bool ValEnable { get; set; }
    }
}
