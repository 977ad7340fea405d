/*
 * Manages a heat-exchanger sizing page: it prepares a working EDR file for the block, shows a
 * console control built by an exchanger-design factory, and writes the console's results back into
 * the block's inputs. On the first data update the view model creates the EDR file, seeding it
 * from the TEMPLATE parameter or a template the user picks, and reads the MODEL parameter. When
 * the view is attached, it registers itself as IExchangerDesignProvider while the factory builds
 * the control, then puts the previous provider back and subscribes to ConsoleEvent.
 * GetATVInterface creates and caches the console COM object that OnEDRConsole later uses to handle
 * the Cancel, ClosedConsole, Size and Save events. Unload unsubscribes and releases the control,
 * the factory and the app state in that order.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using BelneLia.LanroVex;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using System.IO;
using System.Reflection;
using System.Globalization;
using Belnelia.ExchangerDesign.Infrastructure;
using Belnelia.ExchangerDesign.Infrastructure.Events;
using BelneLia.LanroVex.Localization.Properties;


namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx {
    [ProgId("MMHeatx.MMHeatx_setup_sizerigorous")]
    public partial class MMHeatx_setup_sizerigorous : MMTabPage {

        /// <summary>
        /// Ties this view to MMHeatx_setup_sizerigorous_ViewModel through ViewModelType; the view
        /// holds no logic of its own.
        /// </summary>
        public MMHeatx_setup_sizerigorous() {
            this.ViewModelType = typeof(MMHeatx_setup_sizerigorous_ViewModel);
            InitializeComponent();
        }

        /// <summary>
        /// Content zoom is switched off for this page in every case.
        /// </summary>
        protected override Boolean CanContentZoom{
            get { return false; }
        }

    }

    /// <summary>
    /// Also acts as the IExchangerDesignProvider while factory controls are created, so the value
    /// it reports for CompatibleExchangerVersionString is the one taken from the provider it
    /// temporarily replaces.
    /// </summary>
    public class MMHeatx_setup_sizerigorous_ViewModel : MMTabPageViewModel, IExchangerDesignProvider{

        /// <summary>
        /// Resolved from the container on the first initial update and reused after that; later
        /// steps read its working directory and file name.
        /// </summary>
        private CxsCase _cxsCase;
        /// <summary>
        /// Holds the MODEL parameter; the branches below compare it with "Tasc" and "Acol", and any
        /// other value skips the model-specific steps.
        /// </summary>
        private String model = "";
        private String BlkNameWithFullPath = "";
        /// <summary>
        /// Full path of the block's working EDR file. Template copying, export, document removal,
        /// deletion and ResetDataExtract all work on this one path.
        /// </summary>
        private String EDRFile = "";
        /// <summary>
        /// Filled through the ref argument of createEDRFile and later passed to
        /// CreateAppObjectForConsole.
        /// </summary>
        private String tName = "";
        /// <summary>
        /// Copied from the previously registered provider just before this object takes its place
        /// in the container.
        /// </summary>
        private String compatVersion = String.Empty;

        /// <summary>
        /// App object taken from the resolved wrapper. It is called only by reflection through
        /// jaldevikType.
        /// </summary>
        private Object mJALDEVIK;
        private System.Type jaldevikType;
        /// <summary>
        /// Console object created by GetATVInterface and cached, so a second call for the same
        /// block hands out the same object.
        /// </summary>
        Object objConsole = null;
        /// <summary>
        /// XMLApp string read when the console was created. Cancel writes it back and then sets
        /// this to null, so the restore runs at most once.
        /// </summary>
        private String restoreTasc = null;

        /// <summary>
        /// Resolved lazily by OnViewChanged or by the Size event, whichever comes first; Unload
        /// disposes it and sets it to null.
        /// </summary>
        Belnelia.ExchangerDesign.Infrastructure.IExchangerDesignFactory factory;

        [DllImport("user32.dll")]
        static extern IntPtr GetSystemMenu(IntPtr hWnd, bool bRevert);
        [DllImport("user32.dll")]
        static extern bool EnableMenuItem(IntPtr hMenu, int nID, int nEnable);
        const int MF_BYCOMMAND = 0;
        const int MF_GRAYED = 1;
        const int SC_CLOSE = 0xF060;
        /// <summary>
        /// True while the modal sizing window is open; OnEDRConsole ignores every event during that
        /// time.
        /// </summary>
        private Boolean inSizing = false;

        /// <summary>
        /// All the work is limited to the initial update, so the EDR file is created and seeded
        /// once per page load.
        /// </summary>
        protected override void OnUpdateData() {
            base.OnUpdateData();

            if (base.IsInitialUpdate) {
                if (_cxsCase == null) {
                    _cxsCase = base.UnityContainer.Resolve<CxsCase>();
                }
                // The path returned here is written into EDRFile before any template copy, so the
                // copy target is the freshly named working file.
                EDRFile = SizingHelper.createEDRFile(_cxsCase, base.ExpandDataPath("@main"), ref tName);

                // A non-empty TEMPLATE parameter takes priority. The user is asked to pick a file
                // only when it is empty and SIZE_TEMPL is "YES".
                String strTemplateFile = CxsConverter.ValueToString(ResolveParameter("TEMPLATE"));
                if (strTemplateFile == "")
                {
                    String Size_Templ;
                    Size_Templ = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SIZE_TEMPL",
                                "value"));
                    if (Size_Templ == "YES")
                    {
                        String edtFileName ;
                        edtFileName = getTemplete();
                        // An empty name means the user cancelled the picker, and the file keeps
                        // whatever createEDRFile produced.
                        if (!String.IsNullOrEmpty(edtFileName))
                        {
                            File.Copy(edtFileName, EDRFile);
                            FileInfo fInfo = new FileInfo(EDRFile);
                            try
                            {
                                // File.Copy carries over the source's attributes, so a read-only
                                // template would leave a read-only working file; clearing the flag
                                // lets later exports write to it.
                                fInfo.IsReadOnly = false;
                            }
                            catch (Exception exp)
                            {
                            }
                        }
                    }
                }
                else
                {
                    File.Copy(strTemplateFile, EDRFile);
                    FileInfo fInfo = new FileInfo(EDRFile);
                    try
                    {
                        fInfo.IsReadOnly = false;
                    }
                    catch (Exception e)
                    {
                    }
                }



                // The model is read after the file set-up and before the view is attached, where
                // it selects which console control the factory builds.
                model = CxsConverter.ValueToString(ResolveParameter("MODEL"));
                // The console area stays Collapsed until this first update has prepared the EDR
                // file.
                MConsoleVisible = Visibility.Visible;
            }
        }


        protected override void OnViewChanged() {
            base.OnViewChanged();
            // Nothing is built until a view exists, because the created control is placed into
            // that view's Content.
            if (base.View != null) {
                try {
                    if (factory == null) {
                        factory = base.UnityContainer.Resolve<IExchangerDesignFactory>();
                    }
                    if (factory != null) {
                        try {
                            // The current provider is kept so it can be registered again. While
                            // this object is registered, any resolution of
                            // IExchangerDesignProvider from the container returns it instead.
                            IExchangerDesignProvider mbProvider = base.UnityContainer.Resolve<IExchangerDesignProvider>();
                            compatVersion = mbProvider.CompatibleExchangerVersionString;
                            base.UnityContainer.RegisterInstance<IExchangerDesignProvider>(this, new ExternallyControlledLifetimeManager());
                            FrameworkElement ctrl;
                            // Created with the last argument false, unlike the Size path, which
                            // passes true for its "Progress" control.
                            ctrl = factory.CreateUserControl("Console", model, base.ExpandDataPath("@main"), false);
                            ((ContentControl)(base.View as MMHeatx_setup_sizerigorous)).Content = ctrl;

                            // When the factory returns no control, a non-public HideColseButton
                            // property on the parent window is set to false by reflection. If the
                            // window lacks that member, the exception is swallowed.
                            if (ctrl == null) {
                                Window parentWin = Window.GetWindow(base.View as MMHeatx_setup_sizerigorous);
                                if (parentWin != null) {
                                    try {
                                        parentWin.GetType().InvokeMember("HideColseButton",
                                            BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.SetProperty,
                                                    null, parentWin, new object[] { false });
                                    }
                                    catch (Exception exp) { }
                                }
                            }
                            // Puts the earlier provider back once the control exists, so other
                            // consumers of the container see their usual provider again.
                            if (mbProvider != null) {
                                base.UnityContainer.RegisterInstance<IExchangerDesignProvider>(mbProvider, new ExternallyControlledLifetimeManager());
                            }
                            // Subscribing last means a failure anywhere above leaves OnEDRConsole
                            // unsubscribed, because the surrounding catch skips this line.
                            base.UnityContainer.Resolve<IEventAggregator>().GetEvent<ConsoleEvent>().Subscribe(OnEDRConsole);
                        }
                        catch(Exception exp) { }
                    }
                }
                catch(Exception e) { }
            }
        }

        /// <summary>
        /// Selects an action from the event name string. Names other than Cancel, ClosedConsole,
        /// Size and Save are ignored.
        /// </summary>
        private void OnEDRConsole(ConsoleEventArgs args)
        {
            if (inSizing)
            {
                return;
            }
            if (args.Event == "Cancel")                //cancels console tasc change to EDR sizing
            {
                // The XMLApp restore needs both the console object and a captured value; with
                // either one missing, only the cleanup below runs.
                if (objConsole != null)
                {
                    if (!String.IsNullOrEmpty(restoreTasc))
                    {
                        try
                        {
                            object atvSvr = objConsole.GetType().InvokeMember("ATVService", BindingFlags.GetProperty, null, objConsole, new object[] { });
                            if (atvSvr != null)
                            {
                                atvSvr.GetType().InvokeMember("XMLApp", BindingFlags.SetProperty, null, atvSvr, new object[] { restoreTasc });
                            }
                        }
                        catch (Exception e1)
                        {
                        }
                        restoreTasc = null;
                    }
                }
                if (jaldevikType != null)
                {
                    if (mJALDEVIK != null)
                    {
                        try
                        {
                            jaldevikType.InvokeMember("RemoveDocument", BindingFlags.InvokeMethod, null, mJALDEVIK, new object[] { EDRFile });
                        }
                        catch (Exception exp)
                        {
                        }
                    }
                }
                // The working file is deleted so a cancelled session leaves no EDR file behind; a
                // failed delete is ignored and the form still closes.
                if (File.Exists(EDRFile))
                {
                    try
                    {
                        File.Delete(EDRFile);
                    }
                    catch (Exception exp1)
                    {
                    }

                }
                CloseForm();
            }
            else if (args.Event == "ClosedConsole")        //Execute Sizing from Console
            {
                // Sizing results are applied unless a utility is specified together with a model
                // that does not allow it. The program mode defaults to SIMULATION.
                Boolean isSimOk = true;
                String newProgramMode = "SIMULATION";
                // The hot utility is checked first, and the cold one only when the hot one is
                // empty; either being set triggers the model checks below.
                String specCheck = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.HOT_UTIL", "value"));
                if (String.IsNullOrEmpty(specCheck))
                {
                    specCheck = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.COLD_UTIL", "value"));
                }
                if (!String.IsNullOrEmpty(specCheck))
                {
                    String msgTitle = "";
                    String msgContent = "";
                    // With a utility set, Tasc in SIMULATION mode is refused with a message, and
                    // Tasc in any other mode is switched to RATING. Acol is refused in every mode,
                    // and other models go ahead with SIMULATION.
                    if (model == "Tasc")
                    {
                        if (CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.PROGRAM_MODE", "value")).ToUpper() == "SIMULATION")
                        {
                            msgTitle = Resources.MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Size_EDR_Shell_Tube;
                            msgContent = TormedorResources.MMHeatx_setup_size_utilityprompt_simulation;
                            isSimOk = false;
                        }
                        else
                        {
                            newProgramMode = "RATING";
                        }
                    }
                    else if (model == "Acol")
                    {
                        msgTitle = Resources.MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Size_EDR_AirCooled;
                        msgContent = TormedorResources.MMHeatx_setup_size_utilityprompt;
                        isSimOk = false;
                    }
                    if (!isSimOk)
                    {
                        ShowMessageBox(new ShowMessageBoxEventArgs()
                        {
                            Message = msgContent,
                            Title = GetProductI18nName() + " - " + msgTitle
                        });
                    }
                }
                if (isSimOk)
                {
                    try
                    {
                        if (jaldevikType != null)
                        {
                            if (mJALDEVIK != null)
                            {
                                // Exports the file onto itself, so the working EDR file on disk
                                // holds the console's current state before its name is stored in
                                // the inputs.
                                jaldevikType.InvokeMember("FileExport", BindingFlags.InvokeMethod, null, mJALDEVIK, new object[] { EDRFile, EDRFile });
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                    }

                    ExpandDataPathAndSet("@main.Input.PROGRAM_MODE", "value", newProgramMode);
                    //tasc input_file keeps last working dir if not explicitly changed, reset to 'empty' in terms of cwd filename full path prefix
                    Object baseObj = null;
                    // Example: with working directory C:\w\case and EDRFile C:\w\case\blk.edr,
                    // INPUT_FILE becomes "blk.edr". A file outside that directory keeps its full
                    // path. StartsWith is case-sensitive here.
                    String newEDR = EDRFile;
                    string currWorkingDir = _cxsCase.CaseWorkingDirectory;
                    string currEDRFileName = EDRFile.Substring(EDRFile.LastIndexOf("\\") + 1);

                    if (EDRFile.StartsWith(currWorkingDir))      //aviod setting input file to rsv as they want .edr
                    {
                        newEDR = currEDRFileName;
                    }
                    ExpandDataPathAndSet("@main.Input.INPUT_FILE", "value", newEDR);
                    // A MODETypeAplus parameter overrides the mode. Without it, Tasc gets
                    // TASCPLUS-RIG, Acol gets ACOL-RIG, and other models leave MODE unchanged.
                    String tMODE = CxsConverter.ValueToString(ResolveParameter("MODETypeAplus"));
                    if (!String.IsNullOrEmpty(tMODE))
                    {
                        ExpandDataPathAndSet("@main.Input.MODE", "value", tMODE);
                    }
                    else
                    {
                        if (model == "Tasc")
                        {
                            ExpandDataPathAndSet("@main.Input.MODE", "value", "TASCPLUS-RIG");
                        }
                        else if (model == "Acol")
                        {
                            ExpandDataPathAndSet("@main.Input.MODE", "value", "ACOL-RIG");
                        }
                    }

                    if (model == "Tasc" || model == "Acol")
                    {
                        // Syncs the hot-side location with the console: a LocFluidHS of "1" means
                        // SHELL and any other non-null value means TUBE. The input is written only
                        // when it differs.
                        String tShellASide = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.HSHELL_TUBE", "value"));
                        //get fluid location from .ede file
                        String tLocFluidHS = SizingHelper.getATVar(objConsole , ref baseObj, "LocFluidHS");
                        if (tLocFluidHS != null)
                        {
                            String tASideASEDR = (tLocFluidHS == "1" ? "SHELL" : "TUBE");
                            if (tASideASEDR != tShellASide)
                            {
                                ExpandDataPathAndSet("@main.Input.HSHELL_TUBE", "value", tASideASEDR);
                            }
                        }
                    }

                    // For THERMOSIPHON, the circulation type is set to FIND-FLOW and the column
                    // pressure is reconciled with the console value.
                    if (!String.IsNullOrEmpty(tMODE) && tMODE == "THERMOSIPHON")          //use converted value user specified
                    {
                        ExpandDataPathAndSet("@main.Input.CIRC_TYPE", "value", "FIND-FLOW");
                        double? coldPres = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.COLD_COL_PRS", "value"));
                        string coldPresUom = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.COLD_COL_PRS", "uom"));
                        double coldPresA, coldPresB;
                        // With no column pressure entered, the COLDINP output value and its unit
                        // and conversion factors are used instead.
                        if (!coldPres.HasValue)
                        {
                            coldPresUom = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Output.COLDINP", "uom"));
                            coldPres = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Output.COLDINP", "value"));
                            coldPresA = GetAConvert(ExpandDataPath("@main.Output.COLDINP"));
                            coldPresB = GetBConvert(ExpandDataPath("@main.Output.COLDINP"));
                        }
                        else
                        {
                            coldPresA = GetAConvert(ExpandDataPath("@main.Input.COLD_COL_PRS"));
                            coldPresB = GetBConvert(ExpandDataPath("@main.Input.COLD_COL_PRS"));
                        }
                        if (!String.IsNullOrEmpty(coldPresUom) && coldPres != null && coldPresA != 0.0)
                        {
                            // The displayed value is turned into base units as (v - B) / A.
                            // Example: with A=2, B=1 and v=21 the base is 10. A console value of
                            // 10.05 differs by 0.5% and is left alone. A value of 10.2 differs by
                            // about 2% and writes 10.2*2+1 = 21.4.
                            double coldPresBase = ((double)coldPres - coldPresB) / coldPresA;
                            double coldPresNew = double.Parse(SizingHelper.getATVar(objConsole, ref baseObj, "PresOperAtLiqSurfCS"),CultureInfo.InvariantCulture);
                            // If the console value is 0, a non-zero base gives an infinite ratio
                            // and is written. If both are 0, the ratio is NaN, both tests fail,
                            // and nothing is written.
                            if ((coldPresBase - coldPresNew) / coldPresNew > 0.01 || (coldPresBase - coldPresNew) / coldPresNew < -0.01)        //diff percent is 1%
                            {
                                coldPres = coldPresNew * coldPresA + coldPresB;
                                ExpandDataPathAndSet("@main.Input.COLD_COL_PRS", "value", coldPresUom, coldPres);
                            }
                        }
                    }

                    // For .APWZ cases a copy goes next to the case. Example: working directory
                    // C:\cases\tmp and case file run.apwz give C:\cases\run.apwz!blk.edr, and an
                    // existing copy is overwritten.
                    if (_cxsCase.CaseFileName.ToUpper().EndsWith(".APWZ"))
                    {   //save converted edr file to rsv
                        string workingDir = _cxsCase.CaseWorkingDirectory;
                        workingDir = workingDir.Substring(0, workingDir.LastIndexOf("\\"));  //current case cwd is: c:\cases 
                        workingDir = workingDir + "\\" + _cxsCase.CaseFileName + "!" + EDRFile.Substring(EDRFile.LastIndexOf("\\") + 1);
                        File.Copy(EDRFile, workingDir, true);
                    }
                    if (baseObj != null)
                    {
                        baseObj = null;
                    }
                    CloseForm();
                }
            }
            else if (args.Event == "Size")            //Model Size from Smarter dialog
            {
                // Uses the same provider swap as OnViewChanged. Here the earlier provider is
                // registered again before the modal window opens, not after the control is placed.
                if (factory == null)
                {
                    factory = base.UnityContainer.Resolve<IExchangerDesignFactory>();
                }
                if (factory != null)
                {
                    // Set before the try and cleared after it, so it is cleared even when creation
                    // or the dialog throws, because the catch swallows the exception.
                    inSizing = true;
                    try
                    {
                        IExchangerDesignProvider mbProvider = base.UnityContainer.Resolve<IExchangerDesignProvider>();
                        compatVersion = mbProvider.CompatibleExchangerVersionString;
                        base.UnityContainer.RegisterInstance<IExchangerDesignProvider>(this, new ExternallyControlledLifetimeManager());
                        FrameworkElement ctrl = factory.CreateUserControl("Progress", model, base.ExpandDataPath("@main"), true);
                        
                        if (mbProvider != null)
                        {
                            base.UnityContainer.RegisterInstance<IExchangerDesignProvider>(mbProvider, new ExternallyControlledLifetimeManager());
                        }
                        if (ctrl != null)
                        {
                            // Hosts the progress control in a modal window owned by this view's
                            // window and centred on screen; the handler waits here until the
                            // window closes.
                            Window aWin = new Window();
                            aWin.Title = String.Format("EDR Sizing - Optimizing {0}", BlkNameWithFullPath);
                            aWin.SizeToContent = SizeToContent.WidthAndHeight;
                            aWin.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                            aWin.Owner = Window.GetWindow(base.View as DependencyObject);
                            aWin.Content = ctrl;
                            aWin.ShowDialog();
                        }
                    }
                    catch (Exception exp2) { }
                }
                inSizing = false;
            }
            else if (args.Event == "Save")//to REV/SMR from SelPressureDrop
            {
                // The dialog starts in the process's current directory and adds the .edr extension
                // when the typed name has none.
                System.Windows.Forms.SaveFileDialog svDlg = new System.Windows.Forms.SaveFileDialog();
                svDlg.AddExtension = true;
                svDlg.DefaultExt = "edr";
                svDlg.Filter = TormedorResources.SaveEDRFilter;
                svDlg.Title = TormedorResources.SaveEDRTitle;
                svDlg.InitialDirectory = Directory.GetCurrentDirectory();
                svDlg.CheckPathExists = true;
                svDlg.RestoreDirectory = true;
                // The dialog is shown only when the app object and its type are present. OK
                // exports the working file to the chosen path, and a failed export is ignored.
                if (jaldevikType != null)
                {
                    if (mJALDEVIK != null)
                    {
                        if (svDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            try
                            {
                                jaldevikType.InvokeMember("FileExport", BindingFlags.InvokeMethod, null, mJALDEVIK, new object[] { EDRFile, svDlg.FileName });
                            }
                            catch (Exception exp)
                            {
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Bound visibility of the console area. Each set raises PropertyChanged, and the value
        /// starts Collapsed until the initial update.
        /// </summary>
        public Visibility MConsoleVisible {
            get { return _mConsoleVisible; }
            set { _mConsoleVisible = value; OnPropertyChanged("MConsoleVisible"); }
        }
        private Visibility _mConsoleVisible = Visibility.Collapsed;
        /// <summary>
        /// Unsubscribing comes first, so no console event reaches OnEDRConsole while the control,
        /// factory and app state are being released. base.Unload runs last, and its exceptions are
        /// swallowed.
        /// </summary>
        public override void Unload()
        {

            objConsole = null;
            if (base.View != null)
            {
                base.UnityContainer.Resolve<IEventAggregator>().GetEvent<ConsoleEvent>().Unsubscribe(OnEDRConsole);
                // The hosted control is disposed when it implements IDisposable, and then removed
                // from the view.
                IDisposable disp = ((ContentControl)(base.View as MMHeatx_setup_sizerigorous)).Content as IDisposable;
                if (disp != null)
                {
                    disp.Dispose();
                }
                ((ContentControl)(base.View as MMHeatx_setup_sizerigorous)).Content = null;
                if (factory != null)
                {
                    disp = factory as IDisposable;
                    if (disp != null)
                    {
                        disp.Dispose();
                    }
                    factory = null;
                }
                if (mJALDEVIK != null)
                {
                    try
                    {
                        // jaldevikType is set together with mJALDEVIK in GetATVInterface, so it is present
                        // whenever mJALDEVIK is.
                        jaldevikType.InvokeMember("ResetDataExtract", BindingFlags.InvokeMethod, null, mJALDEVIK, new object[] { EDRFile, model });
                    }
                    catch (Exception exp)
                    {
                    }
                    mJALDEVIK = null;
                }
            }
            try
            {
                base.Unload();
            }
            catch (Exception e) { }
        }

        /// <summary>
        /// Reports the version captured from the provider this object replaced. It stays empty
        /// until the view is attached or a Size event has run.
        /// </summary>
        public String CompatibleExchangerVersionString
        {
            get { return compatVersion; }
        }

        /// <summary>
        /// Returns the chosen file path, or an empty string on cancel. Only the folder of an .edt
        /// pick is remembered: C:\t\a.edt stores C:\t, while an .edr pick stores nothing.
        /// </summary>
        private String getTemplete()
        {
            System.Windows.Forms.OpenFileDialog dlg = new System.Windows.Forms.OpenFileDialog();
            dlg.RestoreDirectory = true;
            dlg.InitialDirectory = getTemplateDir();
            dlg.Title = Resources.MMHeatx_SizeRigorous_SelectEDTFile;
            dlg.Filter = TormedorResources.FileType_EDR_Template_Files+" (*.edt)|*.edt|" + TormedorResources.FileType_EDR_Input_Files + " (*.edr)|*.edr";
            dlg.RestoreDirectory = true;
            String strDefaultTemplateFile = "";
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                strDefaultTemplateFile = dlg.FileName;
                String containerEDT = "";
                if (!String.IsNullOrEmpty(strDefaultTemplateFile))
                {
                    if (strDefaultTemplateFile.Substring(strDefaultTemplateFile.LastIndexOf(".") + 1).ToUpper() == "EDT")
                    {
                        containerEDT = strDefaultTemplateFile.Substring(0, strDefaultTemplateFile.LastIndexOf("\\"));
                        if (!String.IsNullOrEmpty(containerEDT))
                        {
                            setTemplateDir(containerEDT);
                        }
                    }
                }
            }
            dlg.Dispose();
            return strDefaultTemplateFile;
        }
        /// <summary>
        /// Reads the remembered template folder from a per-user registry value. A missing key or
        /// value falls back to the process's current directory.
        /// </summary>
        public static String getTemplateDir()
        {
            RegistryKey currentRegistryKey = Registry.CurrentUser;
            currentRegistryKey = currentRegistryKey.OpenSubKey(@"Software\BelneLia\JALDEVIK\Common\Settings");

            if (currentRegistryKey == null)
            {
                return Directory.GetCurrentDirectory();
            }

            String valueName = "DocTempFolder";

            object RegValue = currentRegistryKey.GetValue(valueName);
            if (RegValue == null)
            {
                return Directory.GetCurrentDirectory();
            }
            else
            {
                return RegValue.ToString();
            }


        }
        /// <summary>
        /// A folder that matches the stored one (ignoring case) is not written again, unless it
        /// also matches the current directory. With no key, the fallback equals the current
        /// directory, so picking that folder writes it once and records it.
        /// </summary>
        public static void setTemplateDir(String newTemplateDir)
        {
            if (String.IsNullOrEmpty(newTemplateDir))
            {
                return;
            }
            if (newTemplateDir.ToUpper() == getTemplateDir().ToUpper())
            {
                if (newTemplateDir.ToUpper() != Directory.GetCurrentDirectory().ToUpper())   //to write to cwd default for the first time
                {
                    return;
                }
            }
            RegistryKey currentRegistryKey = Registry.CurrentUser;
            // The subkey is opened writable and created if absent, so the value can be set on
            // first use.
            RegistryKey registryKey = currentRegistryKey.OpenSubKey(@"Software\BelneLia\JALDEVIK\Common\Settings", true);

            if (registryKey == null)
            {
                registryKey = currentRegistryKey.CreateSubKey(@"Software\BelneLia\JALDEVIK\Common\Settings");
            }

            String valueName = "DocTempFolder";
            registryKey.SetValue(valueName, newTemplateDir);
        }


        public IntPtr GetATVInterface(String objectType, String objectKey) {
            if (objectKey != base.ExpandDataPath("@main")) { return new IntPtr(); }
            if (objConsole != null) {
                return System.Runtime.InteropServices.Marshal.GetIDispatchForObject(objConsole);
            }
            IAplusJALDEVIKWrapper bajcWrapper = base.UnityContainer.Resolve<IAplusJALDEVIKWrapper>();
            mJALDEVIK = bajcWrapper.JALDEVIKApp;
            // Without an app object, nothing is created and jaldevikType stays unset.
            if (mJALDEVIK == null) {
                return new IntPtr();
            }
            jaldevikType = bajcWrapper.ComType;
            String tMODE = CxsConverter.ValueToString(ResolveParameter("MODETypeAplus"));
            object ihApp;
            try {
                // The application object from the case's custom action is passed to the console
                // together with the EDR file, its name, the model and the mode.
                ihApp = _cxsCase.InvokeAction("Top.appModelV8.Custom Actions", "GetIHapp",
                                                new object[] { });

                objConsole = jaldevikType.InvokeMember("CreateAppObjectForConsole", BindingFlags.InvokeMethod, null, mJALDEVIK,
                                    new object[] { EDRFile, tName, model, (short)2, ihApp, tMODE });

                if (objConsole != null)
                {
                    object atvSvr = objConsole.GetType().InvokeMember("ATVService", BindingFlags.GetProperty, null, objConsole, new object[] { });
                    if (atvSvr != null)
                    {
                        // Captures the console's starting XMLApp so a later Cancel can restore it.
                        restoreTasc = atvSvr.GetType().InvokeMember("XMLApp", BindingFlags.GetProperty, null, atvSvr, new object[] { }) as String;
                    }
                }
            }
            catch (Exception ex) {
                // On a creation failure the cache is cleared, so a later call can try again, and
                // the error is shown before a zero pointer is returned.
                objConsole = null;
                ShowMessageBox(new ShowMessageBoxEventArgs() {
                    Message = "Error: " + ex.Message,
                    Title = GetProductI18nName() + "-" + "CreateAppObjectForConsole "
                });
                return new IntPtr();
            }
            try {
                // A failure while passing the specification is reported, but the console is still
                // handed out below.
                SizingHelper.passSpecToEDR(objConsole, this, tMODE);
            }
            catch(Exception e1){
                ShowMessageBox(new ShowMessageBoxEventArgs() {
                    Message = "Error: " + e1.Message,
                    Title = GetProductI18nName() + "-" + "SetATVVariables"
                });
            }
            return System.Runtime.InteropServices.Marshal.GetIDispatchForObject(objConsole);
        }
    }


}
