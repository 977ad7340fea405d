/*
 * Provides the view models and the tab-page class for two pages that work from values in the
 * `@main` data tree. `MMHeatx_Hetranui_ViewModel` reads the version flag, the run mode, the input
 * file name and the program mode on the initial update. From these it makes exactly one panel
 * visible through its Visibility properties. In one branch it writes `SAV_INPUT` and sets a flag
 * so that the next update pass is skipped. `MMHeatx_Hetran_File_ViewModel` binds file-name fields
 * and buttons to data paths, each gated by a `CC Nodes` logical test. Its browse commands open
 * file dialogs and pass the chosen path to `stripdir`, which drops the directory when it equals
 * the current directory before storing the name.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Markup;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    #region MMHeatx_Hetranui_ViewModel Definition

    /// <summary>
    /// Chooses which panel the page shows. The choice is made once, on the initial update, by a
    /// chain of checks in which each check that fails sets its own panel and returns.
    /// </summary>
    public class MMHeatx_Hetranui_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Set just before `OnUpdateData` writes `SAV_INPUT`, so the following `OnUpdateData` call
        /// only clears it and returns without doing any work.
        /// </summary>
        private bool updated = false;    //prevent double execution on next update

        #region Variable Property Declarations

        /// <summary>
        /// Registered under the name `edrbrowser`; the accessor below reads the value through this
        /// declaration object, so its own spelling does not affect the lookup.
        /// </summary>
        public static readonly CxvPropertyDeclaration edrbrowser_Property =
            CxvPropertyDeclaration.Register("edrbrowser", typeof(MMHeatx_Hetranui_ViewModel),
                new CxvVariableProperty { DataPath = "@main.CC Nodes.EDRBROWSER" });

        public object edrwrowser
        {
            get { return GetValue(edrbrowser_Property); }
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Holds the trimmed input file name from the last initial update; it is kept as a field
        /// rather than a local.
        /// </summary>
        string tName = "";
        /// <summary>
        /// Shows the panel that matches the program version, the run mode and the state of the input file.
        /// </summary>
        protected override void OnUpdateData()
        {
            //if flag is set from within the routine then reset it and exit the function so that the routine doesn't run twice.
            if (updated)
            {
                updated = false;
                return;
            }
            // The base update runs only after the flag check, so a skipped pass also skips the
            // base work.
            base.OnUpdateData();
            // Panel selection happens only on the initial update; later updates run just the base
            // logic, and the panels keep their state.
            if (this.IsInitialUpdate)
            {
                string eperform = "";
                String inFile;
                try
                {
                    // Only an explicit false hides everything but the version panel; a null
                    // result, meaning no usable boolean, falls through to the mode check.
                    System.Nullable<bool> version = CxsConverter.ValueToBoolean(this.ExpandDataPathAndGet("@main.CC Nodes.EDR27", "value"));
                    if (version.HasValue && !version.Value)
                    {
                        FraVersionVisible = Visibility.Visible;
                        FraHetranVisible = Visibility.Collapsed;
                        FraHetranInstallVisible = Visibility.Collapsed;
                        FraFileMissingVisible = Visibility.Collapsed;
                        FraFileInvalidVisible = Visibility.Collapsed;
                        return;
                    }
                    eperform = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.MODE", "value"));
                    // Any mode outside these five shows the `FraHetran` panel and stops. For
                    // example, "TASC-RIG" ends here.
                    if (! (eperform == "HETRAN-RIG" || eperform == "AEROTRAN-RIG" || eperform == "TASCPLUS-RIG" || eperform == "ACOL-RIG" || eperform == "APLE-RIG"))
                    {
                        FraHetranVisible = Visibility.Visible;
                        FraHetranInstallVisible = Visibility.Collapsed;
                        FraFileMissingVisible = Visibility.Collapsed;
                        FraFileInvalidVisible = Visibility.Collapsed;
                        FraVersionVisible = Visibility.Collapsed;
                        return;
                    }
                }
                catch
                {
                }

                // An exception in the reads above is swallowed and control reaches this line. In
                // that case `eperform` can still be "", which makes every mode-specific test below
                // false.
                inFile = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.INPUT_FILE", "value"));
                tName = inFile.Trim();
                // An empty or all-blank file name shows the missing-file panel with `Label3` as
                // its only visible label.
                if (tName == "")
                {
                    FraHetranVisible = Visibility.Collapsed;
                    FraHetranInstallVisible = Visibility.Collapsed;
                    FraFileMissingVisible = Visibility.Visible;
                    Label3Visible = Visibility.Visible;
                    Label13Visible = Visibility.Collapsed;
                    Label23Visible = Visibility.Collapsed;
                    Label33Visible = Visibility.Collapsed;
                    FraFileInvalidVisible = Visibility.Collapsed;
                    FraVersionVisible = Visibility.Collapsed;
                    return;
                }

                // The extension is tested case-insensitively on the last four characters. For
                // example, "case.bjt" gives ".bjt", upper-cased to ".BJT", so the check passes. A
                // name shorter than four characters counts as not ending in ".BJT". Only
                // `HETRAN-RIG` and `AEROTRAN-RIG` are rejected here; other modes fall through.
                if (tName.Length < 4 || tName.Substring(tName.Length - 4).ToUpper() != ".BJT")
                {
                    if (eperform == "HETRAN-RIG" || eperform == "AEROTRAN-RIG")
                    {
                        FraHetranVisible = Visibility.Collapsed;
                        FraHetranInstallVisible = Visibility.Collapsed;
                        FraFileMissingVisible = Visibility.Collapsed;
                        FraFileInvalidVisible = Visibility.Visible;
                        FraVersionVisible = Visibility.Collapsed;
                        return;
                    }
                }
                // `TASCPLUS-RIG`, `ACOL-RIG` and `APLE-RIG` require a ".EDR" ending, so "run.edr"
                // passes and "run.bjt" shows the invalid-file panel. The second clause rejects a
                // ".TAI" name in `TASC-RIG` mode.
                if (((tName.Length < 4 || tName.Substring(tName.Length - 4).ToUpper() != ".EDR") && (eperform == "TASCPLUS-RIG" || eperform == "ACOL-RIG" || eperform == "APLE-RIG")) || (tName.Length >= 4 && tName.Substring(tName.Length - 4).ToUpper() == ".TAI" && eperform == "TASC-RIG"))
                {
                    FraHetranVisible = Visibility.Collapsed;
                    FraHetranInstallVisible = Visibility.Collapsed;
                    FraFileMissingVisible = Visibility.Collapsed;
                    FraFileInvalidVisible = Visibility.Visible;
                    FraVersionVisible = Visibility.Collapsed;
                    return;
                }

                //check default directory
                if (!File.Exists(tName))
                {
                    // `File.Exists` resolves a relative name against the current directory. For a
                    // missing file, any program mode other than "DESIGN" (compared trimmed and
                    // upper-cased) shows `Label33`, and "DESIGN" shows `Label13`.
                    if (CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.PROGRAM_MODE", "value")).Trim().ToUpper() != "DESIGN")
                    {
                        FraHetranVisible = Visibility.Collapsed;
                        FraHetranInstallVisible = Visibility.Collapsed;
                        FraFileMissingVisible = Visibility.Visible;
                        Label33Visible = Visibility.Visible;
                        Label3Visible = Visibility.Collapsed;
                        Label13Visible = Visibility.Collapsed;
                        Label23Visible = Visibility.Collapsed;
                        FraFileInvalidVisible = Visibility.Collapsed;
                        FraVersionVisible = Visibility.Collapsed;
                        return;
                    }
                    else
                    {
                        FraHetranVisible = Visibility.Collapsed;
                        FraHetranInstallVisible = Visibility.Collapsed;
                        FraFileMissingVisible = Visibility.Visible;
                        Label13Visible = Visibility.Visible;
                        Label3Visible = Visibility.Collapsed;
                        Label33Visible = Visibility.Collapsed;
                        Label23Visible = Visibility.Collapsed;
                        FraFileInvalidVisible = Visibility.Collapsed;
                        FraVersionVisible = Visibility.Collapsed;
                        string savInp = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.SAV_INPUT", "value"));
                        // The flag is raised before the write, so the next `OnUpdateData` call
                        // returns at once and does not re-evaluate the panels. `SAV_INPUT` is
                        // changed only when it is exactly "NO".
                        if (!string.IsNullOrEmpty(savInp) && savInp == "NO")
                        {
                            updated = true;
                            this.ExpandDataPathAndSet("@main.Input.SAV_INPUT", "value", "YES");
                        }
                        return;
                    }
                }
                // This is reached only when the file exists and the name and mode checks passed.
                // No other panel is changed here, so on this initial pass the others keep their
                // `Collapsed` defaults.
                FraUnexpectedVisible = Visibility.Visible;
            }
        }
        #endregion

        #region CxvViewModel overrides
        /// <summary>
        /// Any exception from the base unload is discarded, so closing the page goes on regardless.
        /// </summary>
        public override void Unload()
        {
            try
            {
                base.Unload();
            }
            catch (System.Exception)
            {
                //do nothing.
            }
        }

        #endregion

        #region Added Properties
        /// <summary>
        /// Each property below stores its value and then raises `OnPropertyChanged` with its own
        /// name. That string must match the property name for bound controls to refresh.
        /// </summary>
        private Visibility _mHetranBrowserVisible = Visibility.Collapsed;
        public Visibility MHetranBrowserVisible
        {
            get { return _mHetranBrowserVisible; }
            set
            {
                _mHetranBrowserVisible = value;
                OnPropertyChanged("MHetranBrowserVisible");
            }
        }
        /// <summary>
        /// This field has no initializer, so it starts at the enum default, `Visibility.Visible`,
        /// unlike the `Collapsed` defaults of the other fields.
        /// </summary>
        private Visibility _messageVisible;
        public Visibility MessageVisible
        {
            get { return _messageVisible; }
            set
            {
                _messageVisible = value;
                OnPropertyChanged("MessageVisible");
            }
        }
        private Visibility _fraHetranVisible = Visibility.Collapsed;
        public Visibility FraHetranVisible
        {
            get { return _fraHetranVisible; }
            set
            {
                _fraHetranVisible = value;
                OnPropertyChanged("FraHetranVisible");
            }
        }
        private Visibility _fraHetranInstallVisible = Visibility.Collapsed;
        public Visibility FraHetranInstallVisible
        {
            get { return _fraHetranInstallVisible; }
            set
            {
                _fraHetranInstallVisible = value;
                OnPropertyChanged("FraHetranInstallVisible");
            }
        }
        private Visibility _fraFileMissingVisible = Visibility.Collapsed;
        public Visibility FraFileMissingVisible
        {
            get { return _fraFileMissingVisible; }
            set
            {
                _fraFileMissingVisible = value;
                OnPropertyChanged("FraFileMissingVisible");
            }
        }
        private Visibility _fraFileInvalidVisible = Visibility.Collapsed;
        public Visibility FraFileInvalidVisible
        {
            get { return _fraFileInvalidVisible; }
            set
            {
                _fraFileInvalidVisible = value;
                OnPropertyChanged("FraFileInvalidVisible");
            }
        }
        /// <summary>
        /// `Label3`, `Label13`, `Label23` and `Label33` are shown together with the missing-file
        /// panel. `OnUpdateData` makes at most one of them visible; `Label23` is only ever
        /// collapsed.
        /// </summary>
        private Visibility _label3Visible = Visibility.Collapsed;
        public Visibility Label3Visible
        {
            get { return _label3Visible; }
            set
            {
                _label3Visible = value;
                OnPropertyChanged("Label3Visible");
            }
        }
        private Visibility _label13Visible = Visibility.Collapsed;
        public Visibility Label13Visible
        {
            get { return _label13Visible; }
            set
            {
                _label13Visible = value;
                OnPropertyChanged("Label13Visible");
            }
        }
        private Visibility _label23Visible = Visibility.Collapsed;
        public Visibility Label23Visible
        {
            get { return _label23Visible; }
            set
            {
                _label23Visible = value;
                OnPropertyChanged("Label23Visible");
            }
        }
        private Visibility _label33Visible = Visibility.Collapsed;
        public Visibility Label33Visible
        {
            get { return _label33Visible; }
            set
            {
                _label33Visible = value;
                OnPropertyChanged("Label33Visible");
            }
        }
        private Visibility _FraVersionVisible = Visibility.Collapsed;
        public Visibility FraVersionVisible
        {
            get { return _FraVersionVisible; }
            set
            {
                _FraVersionVisible = value;
                OnPropertyChanged("FraVersionVisible");
            }
        }
        private Visibility _FraUnexpectedVisible = Visibility.Collapsed;
        public Visibility FraUnexpectedVisible
        {
            get { return _FraUnexpectedVisible; }
            set
            {
                _FraUnexpectedVisible = value;
                OnPropertyChanged("FraUnexpectedVisible");
            }
        }
        #endregion

    }
    #endregion

    #region MMHeatx_Hetranui Definition

    [ProgId("MMHeatx.MMHeatx_Hetranui")]
    public partial class MMHeatx_Hetranui : MMTabPage
    {
        #region Constructor
        /// <summary>
        /// The view model type is assigned before `InitializeComponent` loads the XAML.
        /// </summary>
        public MMHeatx_Hetranui()
        {
            //set view model type
            this.ViewModelType = typeof(MMHeatx_Hetranui_ViewModel);
            InitializeComponent();
            TextBlock7.Text = "http://www.vendor.example";
        }
        #endregion

        #region Properties
        /// <summary>
        /// Returns false, so the base page treats this page's content as not zoomable.
        /// </summary>
        protected override bool CanContentZoom
        {
            get { return false; }
        }
        #endregion
    }
    #endregion

    #region Custom ViewModel

    /// <summary>
    /// Backs the file page. Its fields write to `INPUT_FILE`, `TEMPL_FILE` and `SAV_INPUT`, and
    /// each is enabled only while its `CC Nodes` test holds.
    /// </summary>
    public class MMHeatx_Hetran_File_ViewModel : MMTabPageViewModel
    {
        #region Constructor
        public MMHeatx_Hetran_File_ViewModel()
        {
        }
        #endregion


        #region Variable Property Declarations
        public static readonly CxvPropertyDeclaration SavinComBo_var1_Property =
            CxvPropertyDeclaration.Register("SavinComBo_var1", typeof(MMHeatx_Hetran_File_ViewModel),
                new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.TEXT,
                    DataPath = "@main.Input.SAV_INPUT",
                    IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SAVINP" }
                });

        public object SavinComBo_var1
        {
            get { return GetValue(SavinComBo_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration cmdTransferTasc_var1_Property =
            CxvPropertyDeclaration.Register("cmdTransferTasc_var1", typeof(MMHeatx_Hetran_File_ViewModel), new CxvCmdButtonProperty
            {
                IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.TRANST" }
            });

        public object cmdTransferTasc_var1
        {
            get { return GetValue(cmdTransferTasc_var1_Property); }
        }

        /// <summary>
        /// The input file name is displayed in lowercase. The browse command writes the same data
        /// path through `stripdir`.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtFileName_var1_Property =
            CxvPropertyDeclaration.Register("txtFileName_var1", typeof(MMHeatx_Hetran_File_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.INPUT_FILE",
                    DisplayedCase = CxsDisplayedCase.LOWERCASE,
                    IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.BJINPUT" }
                });

        public object txtFileName_var1
        {
            get { return GetValue(txtFileName_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration txtTemplName_var1_Property =
            CxvPropertyDeclaration.Register("txtTemplName_var1", typeof(MMHeatx_Hetran_File_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.TEMPL_FILE",
                    DisplayedCase = CxsDisplayedCase.LOWERCASE,
                    IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.GENTEMPL" }
                });

        public object txtTemplName_var1
        {
            get { return GetValue(txtTemplName_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration cmdBrowse2_var1_Property =
            CxvPropertyDeclaration.Register("cmdBrowse2_var1", typeof(MMHeatx_Hetran_File_ViewModel), new CxvCmdButtonProperty
            {
                IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.GENTEMPL" }
            });

        public object cmdBrowse2_var1
        {
            get { return GetValue(cmdBrowse2_var1_Property); }
        }
        #endregion


        #region Commands
        /// <summary>
        /// Each command is created on first access and cached, so every binding receives the same
        /// instance.
        /// </summary>
        System.Windows.Input.ICommand _cmdBrowse_Command = null;
        public System.Windows.Input.ICommand cmdBrowse_Command
        {
            get
            {
                if (this._cmdBrowse_Command == null)
                {
                    this._cmdBrowse_Command = new CxvDelegateCommand<object>((p) => cmdBrowse_CommandExecute(p));
                }
                return this._cmdBrowse_Command;
            }
        }

        private void cmdBrowse_CommandExecute(object parameter)
        {
            // The directory is captured before the dialog opens; `stripdir` compares the chosen
            // file's folder with it.
            string strCurDir = Directory.GetCurrentDirectory();
            System.Windows.Forms.OpenFileDialog dlg = new System.Windows.Forms.OpenFileDialog();
            //Set the dialog properties.
            dlg.RestoreDirectory = true;
            //Display the dialog box.
            dlg.Title = Resources.MMHeatx_Hetran_File_ViewModel_SelectEDRInputFile;
            dlg.Filter = BelneLia.LanroVex.Localization.TormedorResources.FileType_EDR_Input_Files + " (*.edr)|*.edr||";
            dlg.RestoreDirectory = true;

            //If the user clicks the Cancel button, exit the routine with no changes.
            dlg.ShowDialog();
            // The dialog result is not checked. A cancel leaves `FileName` empty, so the length
            // test below skips the write.
            string StrBrowseFile = dlg.FileName;
            if (StrBrowseFile != null && StrBrowseFile.Length > 0)
            {
                this.stripdir(StrBrowseFile, strCurDir, "INPUT");
            }
        }

        System.Windows.Input.ICommand _cmdTransferTasc_Command = null;
        public System.Windows.Input.ICommand cmdTransferTasc_Command
        {
            get
            {
                if (this._cmdTransferTasc_Command == null)
                {
                    this._cmdTransferTasc_Command = new CxvDelegateCommand<object>((p) => cmdTransferTasc_CommandExecute(p));
                }
                return this._cmdTransferTasc_Command;
            }
        }

        private void cmdTransferTasc_CommandExecute(object parameter)
        {
            // `view` is null when `View` is not an `MMHeatx_Hetran_File`; in that case the cursor
            // is left alone.
            MMHeatx_Hetran_File view = this.View as MMHeatx_Hetran_File;

            try
            {
                if (view != null)
                {
                    view.Cursor = System.Windows.Input.Cursors.Wait;
                }
                // Runs the transfer on the expanded `@main` path. Any exception is discarded, and
                // the finally block restores the arrow cursor whether or not the transfer throws.
                BelneLia.LanroVex.MMControls.ViewModelExtensions.SimExtensions.SimAPlusToTasc(this, this.ExpandDataPath("@main"));
            }
            catch
            {
            }
            finally
            {
                if (view != null)
                {
                    view.Cursor = System.Windows.Input.Cursors.Arrow;
                }
            }

        }

        System.Windows.Input.ICommand _cmdBrowse2_Command = null;
        public System.Windows.Input.ICommand cmdBrowse2_Command
        {
            get
            {
                if (this._cmdBrowse2_Command == null)
                {
                    this._cmdBrowse2_Command = new CxvDelegateCommand<object>((p) => cmdBrowse2_CommandExecute(p));
                }
                return this._cmdBrowse2_Command;
            }
        }


        private void cmdBrowse2_CommandExecute(object parameter)
        {
            // The dialog starts in the folder of the current template. For "C:\t\a.edt" the folder
            // is "C:\t". A name without a backslash, such as "a.edt", uses the current directory,
            // and an empty value uses the stored template directory.
            string pathName = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.TEMPL_FILE", "value"));
            if (!string.IsNullOrEmpty(pathName))
            {
                int slashLocation = pathName.LastIndexOf("\\");
                if (slashLocation != -1)
                {
                    pathName = pathName.Substring(0, slashLocation);
                }
                else
                {
                    pathName = Directory.GetCurrentDirectory();
                }
            }
            else
            {
                //use the stored template directory.
                pathName = MMHeatx_setup_sizerigorous_ViewModel.getTemplateDir();
            }

            System.Windows.Forms.OpenFileDialog dlg = new System.Windows.Forms.OpenFileDialog();
            dlg.InitialDirectory = pathName;
            dlg.RestoreDirectory = true;
            dlg.Title = Resources.MMHeatx_Hetran_File_ViewModel_SelectEDRTemplFile;
            dlg.Filter = BelneLia.LanroVex.Localization.TormedorResources.FileType_EDR_Template_Files + " (*.edt)|*.edt| " + BelneLia.LanroVex.Localization.TormedorResources.FileType_EDR_Input_Files + " (*.edr)|*.edr";
            dlg.RestoreDirectory = true;
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                pathName = dlg.FileName;
                // The extension is the text after the last dot, upper-cased, so "x.edt" gives
                // "EDT" and its folder is stored for later browses. Choosing a ".edr" file leaves
                // the stored folder unchanged.
                if (!string.IsNullOrEmpty(pathName) && pathName.Substring(pathName.LastIndexOf(".") + 1).ToUpper() == "EDT")//save directory containing the template
                {
                    string tDir = pathName.Substring(0, pathName.LastIndexOf("\\"));
                    if (!string.IsNullOrEmpty(tDir))
                    {
                        MMHeatx_setup_sizerigorous_ViewModel.setTemplateDir(tDir);
                    }
                }
                if (!string.IsNullOrEmpty(pathName))
                {
                    this.stripdir(pathName, Directory.GetCurrentDirectory(), "TEMPLATE");
                }
            }
            // The dialog is disposed once the choice has been handled, whether or not OK was
            // pressed.
            dlg.Dispose();
        }
        #endregion

        #region Local Methods

        /// <summary>
        /// If the folder part of the file name equals `strDirectory`, ignoring case, only the bare
        /// name is stored. For example, "C:\work\case.edr" with "C:\work" stores "case.edr", while
        /// a file in another folder keeps its full path. A `typ` other than "INPUT" or "TEMPLATE"
        /// writes nothing.
        /// </summary>
        private void stripdir(string strFileName, string strDirectory, string typ)
        {
            if (strFileName.Substring(0, strFileName.LastIndexOf("\\")).ToUpper() == strDirectory.ToUpper())
            {
                strFileName = strFileName.Substring(strFileName.LastIndexOf("\\") + 1);
            }
            if (typ == "INPUT")
            {
                this.ExpandDataPathAndSet("@main.Input.INPUT_FILE", "value", strFileName);
            }
            else if (typ == "TEMPLATE")
            {
                this.ExpandDataPathAndSet("@main.Input.TEMPL_FILE", "value", strFileName);
            }
        }


        #endregion

    }
    #endregion
}
