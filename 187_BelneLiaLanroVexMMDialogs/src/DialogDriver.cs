/*
 * Lets unmanaged callers open the product's WPF dialogs and message boxes through a COM-visible
 * driver. Pointers and handles arrive as long values, and most methods return an int: 1 when the
 * dialog is accepted and 0 otherwise. Most methods build a window and show it modally. If
 * DialogsModule.Container resolves an IShellApplication, the shell's active window becomes the
 * owner. The window's DialogResult is then turned into the returned code. ShowSuperNextDlg builds
 * a list of next-step options from the dialog name and the case's run class, stores its don't-show
 * settings under a per-version HKCU registry key, and remaps the chosen button through fixed
 * tables. The progress methods share one ProgressDlg field, so ShowProgressDlg must run before the
 * initialize, step, close and cancel calls have any effect.
 */
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using Microsoft.Win32;
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Input;
using BelneLia.CydaRa;
using BelneLia.LanroVex.UnmanagedWrapper;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.Infrastructure.Events;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.Scripting;
using BelneLia.LanroVex.MMDialogs.Modules.Dialogs;

namespace BelneLia.LanroVex.MMDialogs
{
    // Important:  Use a 8 digit GuidGen(NEW GUID).  Need to preserve version number
    [Guid("588C9A42-CE4E-48A3-8194-9C7576A81908")]
    [ComVisible(true)]
    [ProgId("BelneLia.LanroVex.WpfMMDialog.DialogDriver.380")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class DialogDriver : IDialogDriver
    {
        /// <summary>
        /// this define part is for CA use
        /// </summary>
        public int ShowDefineIDPrefixDialog(string ID, out string newID)
        {
            // newID starts as the incoming ID, so a cancelled or closed dialog hands the caller
            // its original value back.
            newID = ID;
            // The fourth argument, 11, is the same value that ShowDefineIDSuffixDialog passes and
            // that ShowEditIDDialog assigns to IDMaxLength, so all three ID editors stay
            // consistent.
            var idBoxDlg = new IDBoxDlg("Prefix", "Please add the Prefix", IDBoxDlg.IDType.Prefix, 11);
            idBoxDlg.ID = ID;
            var dlgResult = idBoxDlg.ShowDialog();
            if (dlgResult == true)
                newID = idBoxDlg.ID;
            // ShowDialog returns a nullable bool. Only true maps to 1; false and null both map to
            // 0, and in those cases newID keeps the original ID.
            return dlgResult == true ? 1 : 0;
        }

        /// <summary>
        /// Follows the same steps as the prefix variant, except that IDBoxDlg is built with the
        /// Suffix type and the suffix captions.
        /// </summary>
        public int ShowDefineIDSuffixDialog(string ID, out string newID)
        {
            newID = ID;
            var idBoxDlg = new IDBoxDlg("Suffix", "Please add the Suffix", IDBoxDlg.IDType.Suffix, 11);
            idBoxDlg.ID = ID;
            var dlgResult = idBoxDlg.ShowDialog();
            if (dlgResult == true)
                newID = idBoxDlg.ID;
            return dlgResult == true ? 1 : 0;

        }

        /// <summary>
        /// newLabel is pre-seeded with label and is replaced by the edited LabelText only when the
        /// dialog returns true. LabelMaxLength is set to 31 before the window opens.
        /// </summary>
        public int ShowEditLabelDialog(string label,out string newLabel)
        {
            newLabel = label;
            var editLabel = new EditLabel();
            editLabel.LabelText = label;
            editLabel.LabelMaxLength = 31;
            var dlgResult = editLabel.ShowDialog();
            if (dlgResult == true)
                newLabel = editLabel.LabelText;
            return dlgResult == true ? 1 : 0;
        }

        /// <summary>
        /// Same pattern as ShowEditLabelDialog, with IDMaxLength set to 11 to match the prefix and
        /// suffix ID boxes. On cancel, newID stays equal to ID.
        /// </summary>
        public int ShowEditIDDialog(string ID, out string newID)
        {
            newID = ID;
            var editIDDlg = new EditIDdlg();
            editIDDlg.ID = ID;
            editIDDlg.IDMaxLength = 11;
            var dlgResult = editIDDlg.ShowDialog();
            if (dlgResult == true)
                newID = editIDDlg.ID;
            return dlgResult == true ? 1 : 0;
        }

        /// <summary>
        /// Maps a dialog name to a window, shows it modally and returns 1 only for a true result.
        /// The windows here are built with no caller data or with fixed arguments, and nothing is
        /// read back from them apart from the result.
        /// </summary>
        public int ShowDialog(string dialogName)
        {
            bool? dlgResult = null;
            Window dlg = null;

            switch (dialogName)
            {
                case "ColumnHXIntegration":
                    dlg = new ColumnHXIntegrationDlg();
                    break;
                case "CopyMark":
                    dlg = new ColumnHXIntegrationDlg();
                    break;
                case "CostBlkUnit":
                    dlg = new CostBlkUnitDlg();
                    break;
                case "DefineID":
                    dlg = new DefineID();
                    break;
                case "DontAskMB":
                    dlg = new DontAskMB("The first example, which is Extensible Application Markup Language (XAML), defines a TextBox and places it in a StackPanel element. Three Button controls represent the three enumeration values of the Visibility property: Visible, Hidden, and Collapsed. When a user clicks any of these buttons, the click triggers an event in the code-behind file that is associated with the Button. The Visibility state of the TextBox is changed to match the value associated with the Button.", "setting", 0x00010101);
                    break;
                case "EditID":
                    dlg = new EditIDdlg();
                    break;
                case "EditLabel":
                    dlg = new EditLabel();
                    break;
                 case "HierImport":
                    dlg = new HierImportDlg();
                    break;
                case "IDBox":
                    // The ID box opened by name uses a fixed title and prompt and passes 8 where
                    // the dedicated prefix and suffix methods pass 11.
                    dlg = new IDBoxDlg("Test Title", "Please enter test id(8):", IDBoxDlg.IDType.ID, 8);
                    break;
                case "MarkBox":
                    dlg = new MarkBoxDlg();
                    break;
                 case "MoveTo":
                    dlg = new MoveToDlg();
                    break;
                case "Progress":
                    dlg = new ProgressDlg();
                    break;
                case "ResolveConflicts":
                    dlg = new ResolveConflictsDlg();
                    break;
                case "Reveal":
                    dlg = new RevealDlg();
                    break;
                case "Type2Dlg":
                    dlg = new Type2Dlg();
                    break;
                case "UnknownFormat":
                    // When HelperFuncs reports that dialogs are suppressed, 0 is returned at once
                    // and no message appears.
                    if (HelperFuncs.GetDialogsSuppressed()) 
                        return 0;

                    // The message box is shown directly and its result is discarded. Because dlg
                    // stays null, the method falls through and returns 0 even after the user
                    // dismisses the box.
                    MMMessageBox.Show(TormedorResources.UnknownFormatDoc, MMVersionHelper.MVGetI18nProductNameM(), MMMessageBoxButton.OK,
                        MMMessageBoxImage.Information, false, 1, "tormedor.chm", -1);
                    break;
                // EditPaste is accepted as a name but opens nothing. Like any unmatched name, it
                // leaves dlg null and returns 0.
                case "EditPaste":
                    break;

            }

            // An owner is attached only when the container and shell application both resolve
            // and the shell has an active window; otherwise the window opens unowned.
            if (dlg != null)
            {
                // attach active window
                  var container = DialogsModule.Container;
                if (container != null)
                {
                    var shellApplication = container.Resolve<BelneLia.Visualisation.CommonShell.IShellApplication>();
                    if (shellApplication != null)
                    {
                        // CenterOwner is set whenever the shell resolves, even when ActiveWindow
                        // is null and no Owner is assigned afterwards.
                        dlg.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                        if (shellApplication.ActiveWindow != null)
                            dlg.Owner = Window.GetWindow(shellApplication.ActiveWindow as System.Windows.DependencyObject);
                    }
                }
                // ShowDialog blocks until the window closes; its nullable result is the only thing
                // read from the window.
                dlgResult = dlg.ShowDialog();
            }

            return dlgResult == true ? 1 : 0;
        }

        /// <summary>
        /// this define part is for Convert to Heat Transfer Module used
        /// </summary>
        public int ShowConvertToDialog(System.Object comPtr)
        {
            // comPtr is handed straight to the ConvertDlg constructor as a plain object; the
            // driver itself does nothing else with it.
            var convertDlg = new ConvertDlg(comPtr);
            // attach active window
             var container = DialogsModule.Container;
            if (container != null)
            {
                var shellApplication = container.Resolve<BelneLia.Visualisation.CommonShell.IShellApplication>();
                if (shellApplication != null)
                {
                    convertDlg.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                    if (shellApplication.ActiveWindow != null)
                        convertDlg.Owner = Window.GetWindow(shellApplication.ActiveWindow as System.Windows.DependencyObject);
                }
            }
            // The return value of ShowDialog is ignored and DialogResult is read after the window
            // closes. For a modal WPF window both carry the same value.
            convertDlg.ShowDialog();
            return convertDlg.DialogResult == true ? 1 : 0;
        }

        public int ShowFindVariableDlg(long _main, int lRow, string szSearchText, string SenName)
        {
            // _main is wrapped in an IntPtr before it reaches FindVariableDlg. In a 32-bit
            // process, new IntPtr(long) throws OverflowException for values outside the 32-bit
            // range. lRow, szSearchText and SenName are forwarded unchanged.
            IntPtr hWndMain = new IntPtr(_main);

            var findVariableDlg = new FindVariableDlg(hWndMain, lRow, szSearchText, SenName);

            // attach active window
            var container = DialogsModule.Container;
            if (container != null)
            {
                var shellApplication = container.Resolve<BelneLia.Visualisation.CommonShell.IShellApplication>();
                if (shellApplication != null)
                {
                    findVariableDlg.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                    if (shellApplication.ActiveWindow != null)
                        findVariableDlg.Owner = Window.GetWindow(shellApplication.ActiveWindow as System.Windows.DependencyObject);
                }
            }
            findVariableDlg.ShowDialog();
            return findVariableDlg.DialogResult == true ? 1 : 0;
        }

        public int ShowFileDialog(string dialogName, string fileName)
        {
            // Passes an empty title. Only the SpeedupExportDialog and ShowProcessTypeErrorDlg
            // cases read dialogTitle, so through this overload they get an empty string.
            return ShowFileDialog(dialogName, fileName, "");
        }

        /// <summary>
        /// Chooses a view model by dialog name, lets it load fileName through Initialize, then
        /// shows the single ShowFileDlg window bound to it. The view models are all assigned to a
        /// ShowFileDlgViewModel variable, so each one is that class or a type derived from it.
        /// </summary>
        public int ShowFileDialog(string dialogName, string fileName, string dialogTitle)
        {
            ShowFileDlgViewModel viewModel = null;
            switch (dialogName)
            {
                case "ShowFileDlg":
                    viewModel = new ShowFileDlgViewModel();
                    break;
                case "ShowFlowsheetIncompleteDlg":
                    viewModel = new ShowFlowsheetIncompleteDlgViewModel();
                    break;
                case "ShowTFFProcessingError":
                    viewModel = new ShowTFFProcessingErrorViewModel();
                    break;
                case "ShowReadBackupFileError":
                    viewModel = new ShowReadBackupFileErrorViewModel();
                    break;
                case "ShowInputSummaryError":
                    viewModel = new ShowInputSummaryErrorViewModel();
                    break;
                case "SpeedupExportDialog":
                    viewModel = new SpeedupExportDialogViewModel();
                    viewModel.Title = dialogTitle;
                    break;
                case "ShowEOErrorDlg":
                    viewModel = new ShowEOErrorDlgViewModel();
                    break;
                case "ShowMoveErrorDlg":
                    viewModel = new ShowMoveErrorDlgViewModel();
                    break;
                case "ShowProcessTypeErrorDlg":
                    // ShowProcessTypeErrorDlg reuses the base view model. It differs from the
                    // plain ShowFileDlg case only in taking the caller's title.
                    viewModel = new ShowFileDlgViewModel();
                    viewModel.Title = dialogTitle;
                    break;
            }

            // An unknown dialogName, or an Initialize call that returns false, yields 0 before any
            // window is created.
            if (viewModel == null || !viewModel.Initialize(fileName))
                return 0;

            var showFileDlg = new ShowFileDlg();
            showFileDlg.DataContext = viewModel;
            // attach active window
            var container = DialogsModule.Container;
            if (container != null)
            {
                var shellApplication = container.Resolve<BelneLia.Visualisation.CommonShell.IShellApplication>();
                if (shellApplication != null)
                {
                    showFileDlg.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                    if (shellApplication.ActiveWindow != null)
                        showFileDlg.Owner = Window.GetWindow(shellApplication.ActiveWindow as System.Windows.DependencyObject);
                }
            }
            // Show is non-modal, so 1 is returned at once while the window is still open. The
            // result therefore never reflects what the user does in it.
            showFileDlg.Show();
            return 1;
        }

        public int ShowMoveErrorDlg(string fileName, bool bCanCancel)
        {
            var viewModel = new ShowMoveErrorDlgViewModel();
            // Unlike ShowFileDialog, this path passes bCanCancel to Initialize and shows the
            // window modally, so the return value follows the window's DialogResult.
            if (!viewModel.Initialize(fileName, bCanCancel))
                return 0;

            var showFileDlg = new ShowFileDlg();
            showFileDlg.DataContext = viewModel;
            // attach active window
            var container = DialogsModule.Container;
            if (container != null)
            {
                var shellApplication = container.Resolve<BelneLia.Visualisation.CommonShell.IShellApplication>();
                if (shellApplication != null)
                {
                    showFileDlg.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                    if (shellApplication.ActiveWindow != null)
                        showFileDlg.Owner = Window.GetWindow(shellApplication.ActiveWindow as System.Windows.DependencyObject);
                }
            }
            showFileDlg.ShowDialog();
            return showFileDlg.DialogResult == true ? 1 : 0;
        }

        public int ShowMoveToDlg(string name, long _ptrIaModel, bool bCanExplode, long _ptrAdvanced, int eProcType,
            [MarshalAs(UnmanagedType.AnsiBStr)] out string strselHier, out int iselHier)
        {
            // Both long arguments are wrapped in IntPtr for MoveToDlg. The strselHier output is
            // marshalled back to the unmanaged caller as an ANSI BSTR, as the parameter attribute
            // declares.
            IntPtr ptrIaModel = new IntPtr(_ptrIaModel);
            IntPtr ptrAdvanced = new IntPtr(_ptrAdvanced);
            var moveToDlg = new MoveToDlg(name, ptrIaModel, bCanExplode, ptrAdvanced, eProcType);

            // attach active window
            var container = DialogsModule.Container;
            if (container != null)
            {
                var shellApplication = container.Resolve<BelneLia.Visualisation.CommonShell.IShellApplication>();
                if (shellApplication != null)
                {
                    moveToDlg.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                    if (shellApplication.ActiveWindow != null)
                        moveToDlg.Owner = Window.GetWindow(shellApplication.ActiveWindow as System.Windows.DependencyObject);
                }
            }
            moveToDlg.ShowDialog();
            // The selection outputs are copied from the window whether or not it was accepted. A
            // cancelled dialog still fills strselHier and iselHier with whatever the window held
            // when it closed.
            strselHier = moveToDlg.StrNodeValue;
            iselHier = moveToDlg.NRadioSelected;

            // A RecordMoveToHierarchyEvent is built and published on every call, including
            // cancelled ones, before the result code is computed.
            var moveToArgs = new RecordMoveToHierarchyEventArgs();
            // Traced cases: iselHier 0 records StrNodeValue and is not relative; 1 records
            // StrNodeValue and is relative; 2 records the literal MOVETOPARENT and is relative.
            if (iselHier == 2)
                moveToArgs.MoveToHierarchy = "MOVETOPARENT";
            else
                moveToArgs.MoveToHierarchy = moveToDlg.StrNodeValue;
            if (iselHier == 1 || iselHier == 2)
                moveToArgs.HierarchyIsRelative = true;
            // The event aggregator is resolved from the same container used for the owner lookup,
            // and the filled arguments are published through RecordMoveToHierarchyEvent.
            container.Resolve<IEventAggregator>().GetEvent<RecordMoveToHierarchyEvent>().Publish(moveToArgs);

            return moveToDlg.DialogResult == true ? 1 : 0;
        }

        public int ShowColumnHXIntegrationDlg(long _main, string szModelName, string szBlockName)
        {
            IntPtr hWndMain = new IntPtr(_main);

            var columnHXIntegrationDlg = new ColumnHXIntegrationDlg(hWndMain, szModelName, szBlockName);
            // When the window's Initialized flag is false right after construction, 0 is returned
            // and the window is never shown.
            if (!columnHXIntegrationDlg.Initialized)
                return 0;

            // attach active window
            var container = DialogsModule.Container;
            if (container != null)
            {
                var shellApplication = container.Resolve<BelneLia.Visualisation.CommonShell.IShellApplication>();
                if (shellApplication != null)
                {
                    columnHXIntegrationDlg.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                    if (shellApplication.ActiveWindow != null)
                        columnHXIntegrationDlg.Owner = Window.GetWindow(shellApplication.ActiveWindow as System.Windows.DependencyObject);
                }
            }
            columnHXIntegrationDlg.ShowDialog();
            return columnHXIntegrationDlg.DialogResult == true ? 1 : 0;
        }

        /// <summary>
        /// Both version strings are read through from SystemEnvironment. InternalVersionString also
        /// forms part of the registry subkey that ShowSuperNextDlg reads and writes.
        /// </summary>
        public static System.String InternalVersionString
        {
            get { return SystemEnvironment.InternalVersionString; }
        }

        public static System.String ExternalVersionString
        {
            get { return SystemEnvironment.ExternalVersionString; }
        }

        /// <summary>
        /// Builds a next-step prompt whose title, text and options depend on dialogName and the
        /// current case, and shows it unless a stored registry value suppresses it. A
        /// caller-supplied title or text takes priority over the resource defaults. When the user
        /// accepts, the result is the one-based position of the chosen option, remapped through a
        /// table for some names. Otherwise ret keeps its initial value, which is 0, or 1 in the
        /// flowsheet case.
        /// </summary>
        public int ShowSuperNextDlg(string dialogName, string titlein, string textin)
        {
            int ret = 0;  // At least return zero
            string title = titlein;
            string text = textin;
            var options = new System.Collections.ObjectModel.Collection<string>();

            // Remapping tables: when the k-th option is accepted, entry k-1 is returned. Each
            // table is at least as long as the option list it serves; for example, MAIN_pcomp_ndb
            // adds five options and rgnMAIN_pcomp_ndb has five entries. Adding or reordering an
            // option requires the matching table to change too.
            var rgnMAIN_pcomp_ndb = new[] { 1, 4, 3, 6, 5 };
            var rgnpcomp_para_ndb = new[] { 1, 4, 3, 6 };
            var rgnndb_only_complete = new[] { 1, 4, 3 };
            var rgnnext_sm_complete = new[] { 8, 2, 4, 3 };
            var rgnMAIN_pcomp = new[] { 8, 2, 4, 3, 7 };
            var rgnPCES_pcomp_1 = new[] { 1, 7 };
            var rgnnext_eo_config = new[] { 8, 3, 7 };
            var rgnnext_eo_sync_err = new[] { 1, 4, 3 };
            var rgnnext_prop_complete = new[] { 1, 2, 4, 3, 7 };
            var rgnadapcs_opt = new[] { 7 };
            var rgndatafitreginc = new[] { 3, 7 };

            // The case comes straight from DialogsModule.Container. If it resolves to null,
            // runclass stays null and allowRunProperties stays true, so MAIN_pcomp adds no
            // options.
            CxsCase myCase = DialogsModule.Container.Resolve<CxsCase>();
            var allowRunProperties = true;
            string runclass = null;
            var width = 0; // default width will be used
            if (myCase != null)
            {
                // allowRunProperties comes from the solver's CanRun flag. It decides whether the
                // run options are offered and, for MAIN_pcomp and PCES_pcomp, which remapping
                // table is used.
                allowRunProperties = myCase.Solver.CanRun;
                // RUN_CLASS is read from the case tree and converted to a string. Its values DRS,
                // PROP, TGS and FLOWSHEET steer both MAIN_pcomp's option list and its remapping
                // table.
                runclass = CxsConverter.ValueToString(myCase.BatchGet(@"Top.appModelV8.Setup.Main.Input.RUN_CLASS", @"value"));
            }

            switch (dialogName)
            {
                // REG_incomp and DATA_FIT_REG_incomp share their title, text and width defaults
                // and differ only in the second option. Neither name is remapped, so an accepted
                // choice returns 1 or 2 directly.
                case @"REG_incomp":
                    if (title == null)
                    {
                        title = WpfMMDialogResources.tiDataFitIncomplete;
                        width = 450;
                    }
                    if (text == null)
                        text = WpfMMDialogResources.txtDataHas;
                    options.Add(WpfMMDialogResources.opEnterMoreExp);
                    options.Add(WpfMMDialogResources.opSpecDR);
                    break;
                // Text is filled before the run-class branches. In the PROP/TGS branch, when
                // running is not allowed, it is overwritten with txtGoNext even if the caller
                // passed text.
                case @"MAIN_pcomp":
                    if (text == null)
                        text = WpfMMDialogResources.txtNextStep;
                    // DRS offers three options when the solver can run and two otherwise, remapped
                    // through rgnnext_eo_config or rgndatafitreginc. For example, with running
                    // blocked, the second option gives ret 2 and then rgndatafitreginc[1] = 7.
                    if (runclass == "DRS")
                    {
                        if (title == null)
                        {
                            title = WpfMMDialogResources.tiReqdrsIC;
                            width = 400;
                        }
                        if (allowRunProperties)
                            options.Add(WpfMMDialogResources.opRunPropDRS);
                        options.Add(WpfMMDialogResources.opEnterAddRaw);
                        options.Add(WpfMMDialogResources.opSwitchToAnalysis);
                    }
                    else if (runclass == "PROP" || runclass == "TGS")
                    {
                        if (title == null)
                            title = WpfMMDialogResources.tiReqPropIC;
                        if (allowRunProperties)
                        {
                            options.Add(WpfMMDialogResources.opRunProp);
                        }
                        else
                        {
                            text = WpfMMDialogResources.txtGoNext;
                            options.Add(WpfMMDialogResources.opGoToNext);
                        }
                        options.Add(WpfMMDialogResources.opMOdReq);
                        options.Add(WpfMMDialogResources.opEnterProp);
                        options.Add(WpfMMDialogResources.opEnterRaw);
                        // Leaving out the simulation option when IsCalvoVan is set shortens the
                        // list from five entries to four. The five-entry tables used for PROP and
                        // TGS cover both sizes.
                        if (!SystemEnvironment.IsCalvoVan)
                            options.Add(WpfMMDialogResources.opGoToSim);
                    }
                    else if(runclass == "FLOWSHEET")
                    {
                        // FLOWSHEET with running allowed offers two options. Without it, no
                        // options are added and ret becomes 1, which is returned directly whenever
                        // the title stays null and the dialog block is skipped.
                        if(allowRunProperties)
                        {
                            if (title == null)
                                title = WpfMMDialogResources.tiReqPropIC;
                            options.Add(WpfMMDialogResources.opRunAnalysis);
                            options.Add(WpfMMDialogResources.opMOdReq);
                        }
                        else
                        {
                            // No analysis or simulation next after P&R
                            ret = 1;
                        }
                    }
                    // For any other run class nothing is added and title stays as passed in. A
                    // null title then means no dialog and a return of 0.
                    break;

                // MAIN_pcomp_ndb always offers five options, remapped one to one. For instance,
                // the fourth option (ButtonIndex 3) gives ret 4 and then rgnMAIN_pcomp_ndb[3] = 6.
                case @"MAIN_pcomp_ndb":
                    if (title == null)
                        title = WpfMMDialogResources.tiNonDBCom;
                    if (text == null)
                        text = WpfMMDialogResources.txtYourSim;
                    options.Add(WpfMMDialogResources.opGoToNext);
                    options.Add(WpfMMDialogResources.opEnterProp);
                    options.Add(WpfMMDialogResources.opEnterRaw);
                    options.Add(WpfMMDialogResources.opEnterMolStr);
                    options.Add(WpfMMDialogResources.opTurnOnPEST);
                    break;

                // PCES_pcomp offers two options when running is allowed and one otherwise. The
                // remapping switch picks rgnPCES_pcomp_1 or rgnadapcs_opt using the same
                // allowRunProperties test.
                case @"PCES_pcomp":
                    if (title == null)
                    {
                        title = WpfMMDialogResources.tiReqPCESIC;
                        width = 450;
                    }
                    if (allowRunProperties)
                    {
                        if (text == null)
                            text = WpfMMDialogResources.txtGoNext;
                        options.Add(WpfMMDialogResources.opRunPropEst);
                    }
                    else
                    {
                        if (text == null)
                            text = WpfMMDialogResources.txtNextStep;
                    }
                    options.Add(WpfMMDialogResources.opSwitchToAnalysis);
                    break;

                // PCES_pcomp_ndb always offers four options, matched by the four entries of
                // rgnpcomp_para_ndb.
                case @"PCES_pcomp_ndb":
                    if (title == null)
                        title = WpfMMDialogResources.tiNonDBCom;
                    if (text == null)
                        text = WpfMMDialogResources.txtYourSim;
                    options.Add(WpfMMDialogResources.opGoToNext);
                    options.Add(WpfMMDialogResources.opEnterAddProp);
                    options.Add(WpfMMDialogResources.opEnterAddRaw);
                    options.Add(WpfMMDialogResources.opEntMolStrEs);
                    break;

                // ADA_pcomp offers three options, matched by rgnndb_only_complete. For example,
                // picking the first option returns rgnndb_only_complete[0] = 1.
                case @"ADA_pcomp":
                    if (title == null)
                        title = WpfMMDialogResources.tiReqPropIC;
                    if (text == null)
                        text = WpfMMDialogResources.txtGoNextRS;
                    options.Add(WpfMMDialogResources.opGoToNext);
                    options.Add(WpfMMDialogResources.opEnterProp);
                    options.Add(WpfMMDialogResources.opEnterRaw);
                    break;

                // adapcs_opt, prop_comp_para, next_sm_complete, next_eo_sync, next_eo_sync_err and
                // next_eo_config have no case in the remapping switch. An accepted choice for any
                // of them returns its one-based position unchanged.
                case @"adapcs_opt":
                    if (title == null)
                        title = WpfMMDialogResources.tiReqPropADA;
                    if (text == null)
                        text = WpfMMDialogResources.txtGoNextRS;
                    options.Add(WpfMMDialogResources.opGoToNext);
                    options.Add(WpfMMDialogResources.opModifyADA);
                    options.Add(WpfMMDialogResources.opModifyPetro);
                    options.Add(WpfMMDialogResources.opSpecifyADA);
                    options.Add(WpfMMDialogResources.opSpecifyOptions);
                    options.Add(WpfMMDialogResources.opEnterPseudo);
                    break;

                case @"DATA_FIT_REG_incomp":
                    if (title == null)
                    {
                        title = WpfMMDialogResources.tiDataFitIncomplete;
                        width = 450;
                    }
                    if (text == null)
                        text = WpfMMDialogResources.txtDataHas;
                    options.Add(WpfMMDialogResources.opEnterMoreExp);
                    options.Add(WpfMMDialogResources.opSpecifyDataFit);
                    break;

                case @"prop_comp_para":
                    if (title == null)
                        title = WpfMMDialogResources.tiAddProp;
                    if (text == null)
                        text = WpfMMDialogResources.txtReqPr;
                    options.Add(WpfMMDialogResources.opPurCp);
                    options.Add(WpfMMDialogResources.opBin);
                    options.Add(WpfMMDialogResources.opEpp);
                    options.Add(WpfMMDialogResources.opEtp);
                    break;
                case @"next_sm_complete":
                    if (title == null)
                        title = WpfMMDialogResources.tiSimCom;
                    if (text == null)
                        text = WpfMMDialogResources.txtSimNorRp;
                    options.Add(WpfMMDialogResources.opdisRS);
                    options.Add(WpfMMDialogResources.opEnterEq);
                    options.Add(WpfMMDialogResources.opSyncEO);
                    break;

                case @"next_eo_sync":
                    if (title == null)
                        title = WpfMMDialogResources.tiSimCom;
                    if (text == null)
                        text = WpfMMDialogResources.txtYourSimNor;
                    options.Add(WpfMMDialogResources.opDisEQV);
                    options.Add(WpfMMDialogResources.opdisRS);
                    options.Add(WpfMMDialogResources.opEnterEq);
                    options.Add(WpfMMDialogResources.opSolEq);
                    break;

                case @"next_eo_sync_err":
                    if (title == null)
                        title = WpfMMDialogResources.tiSimErr;
                    if (text == null)
                        text = WpfMMDialogResources.txtSimNor;
                    options.Add(WpfMMDialogResources.opviewser);
                    options.Add(WpfMMDialogResources.opDisEQV);
                    options.Add(WpfMMDialogResources.opdisRS);
                    options.Add(WpfMMDialogResources.opEnterEq);
                    options.Add(WpfMMDialogResources.opSolEq);
                    break;

                case @"next_eo_config":
                    if (title == null)
                    {
                        title = WpfMMDialogResources.tiReqEO;
                        width = 450;
                    }
                    if (text == null)
                        text = WpfMMDialogResources.txtGoNextEO;
                    options.Add(WpfMMDialogResources.opGoToNext);
                    options.Add(WpfMMDialogResources.opDefM);
                    options.Add(WpfMMDialogResources.opDefSC);
                    options.Add(WpfMMDialogResources.opDefObj);
                    options.Add(WpfMMDialogResources.opDefSG);
                    options.Add(WpfMMDialogResources.opdefUC);
                    options.Add(WpfMMDialogResources.opdefHier);
                    break;

                case @"next_prop_complete":
                    if (title == null)
                        title = WpfMMDialogResources.tiReqPropIC;
                    if (text == null)
                        text = WpfMMDialogResources.tiNextStep;
                    options.Add(WpfMMDialogResources.opRunProp);
                    if(!SystemEnvironment.IsCalvoVan)
                        options.Add(WpfMMDialogResources.opSwitchToSim);
                    // next_prop_complete sets the width to 280 even when the caller supplies a
                    // title. The other cases change the width only along with the default title.
                    width = 280;
                    break;
            }

            // A null title here means the name matched no case, or its branch set none, and the
            // caller passed none. In that case no dialog is shown, the registry is not touched and
            // ret is returned as initialised.
            if (title != null)
            {
                // check system settings first for no-dialog option
                bool dontShowMessageAgain = false;
                int netdrivecasesavetoremote = 0;     // default is off
                int ndcasesavedontshowmsgagain = 0;   // default is false
                var regKeyStr = "SOFTWARE\\BelneLia\\LanroVex\\" + InternalVersionString + "\\mmgini";
                // The subkey sits under HKEY_CURRENT_USER, is specific to the internal version and
                // is opened writable. OpenSubKey returns null when it does not exist; the zero
                // defaults are then used and nothing is created.
                var regKey = Registry.CurrentUser.OpenSubKey(regKeyStr, true);
                if (regKey != null)
                {
                    // Initialize Registry Settings if missing
                    if (regKey.GetValue("netdrivecasesavetoremote") == null)
                        regKey.SetValue("netdrivecasesavetoremote", netdrivecasesavetoremote);
                    if (regKey.GetValue("ndcasesavedontshowmsgagain") == null)
                        regKey.SetValue("ndcasesavedontshowmsgagain", ndcasesavedontshowmsgagain);

                    // Get collected Registry settings
                    var strvalue_netdrivecasesavetoremote = regKey.GetValue("netdrivecasesavetoremote").ToString();
                    var strvalue_ndcasesavedontshowmsgagain = regKey.GetValue("ndcasesavedontshowmsgagain").ToString();
                    // TryParse assigns 0 when the stored text does not parse, so an unreadable
                    // value behaves the same as the default.
                    int.TryParse(strvalue_netdrivecasesavetoremote, out netdrivecasesavetoremote);
                    int.TryParse(strvalue_ndcasesavedontshowmsgagain, out ndcasesavedontshowmsgagain);

                    // Cook the Booleans
                    dontShowMessageAgain = (netdrivecasesavetoremote == 1);
                    regKey.Close();
                }

                // A nonzero ndcasesavedontshowmsgagain suppresses the prompt entirely. ret then
                // keeps its initial value and the stored settings are not rewritten.
                if (ndcasesavedontshowmsgagain == 0)
                {
                    var superNextDlg = new SuperNextDlg(title, text, options, width);
                    // attach active window
                    var container = DialogsModule.Container;
                    if (container != null)
                    {
                        var shellApplication = container.Resolve<BelneLia.Visualisation.CommonShell.IShellApplication>();
                        if (shellApplication != null)
                        {
                            superNextDlg.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                            if (shellApplication.ActiveWindow != null)
                                superNextDlg.Owner = Window.GetWindow(shellApplication.ActiveWindow as System.Windows.DependencyObject);
                        }
                    }

                    // attach help to QI dialog
                    if (title.Equals(WpfMMDialogResources.tiSimCom) || title.Equals(WpfMMDialogResources.tiSimErr) || title.Equals(TormedorResources.SimWarns))
                    {
                        // The help file and topic ID are attached only when the final title equals
                        // one of these resource strings. That includes caller-supplied titles that
                        // happen to match.
                        MMHelp.SetHelpFile(superNextDlg, "userguide1.chm");
                        MMHelp.SetHelpId(superNextDlg, 398);
                    }
                    
                    else if(title.Equals(TormedorResources.ReqPROPSIComp))
                    {
                        MMHelp.SetHelpFile(superNextDlg, "userguide1.chm");
                        MMHelp.SetHelpId(superNextDlg, 442);
                    }

                    // The window is shown only if DontShowMessageAgain is false right after
                    // construction. Otherwise, dontShowMessageAgain keeps the value derived from
                    // netdrivecasesavetoremote when the key was read.
                    if (!superNextDlg.DontShowMessageAgain)
                    {
                        var superNextDialogResult = superNextDlg.ShowDialog();
                        superNextDlg.Cursor = System.Windows.Input.Cursors.Arrow;
                        // Only an explicit true result counts as acceptance. False or null leave
                        // dontShowMessageAgain false, so no choice is decoded and ret is
                        // unchanged.
                        dontShowMessageAgain = superNextDialogResult.HasValue && superNextDialogResult.Value;
                    }

                     // The key is reopened because the first handle was closed after reading. If
                     // the subkey is missing, the outcome is not persisted.
                     regKey = Registry.CurrentUser.OpenSubKey(regKeyStr, true);
                    if (regKey != null)
                    {
                        // Store current User Settings
                        regKey.SetValue("netdrivecasesavetoremote", dontShowMessageAgain ? 1 : 0);
                        // DontShowMessageAgain is stored as the window holds it after closing. A
                        // stored 1 makes later calls skip the prompt through the
                        // ndcasesavedontshowmsgagain check above.
                        regKey.SetValue("ndcasesavedontshowmsgagain", superNextDlg.DontShowMessageAgain ? 1 : 0);
                        regKey.Close();
                    }

                    // The button position is decoded only on acceptance. For example, if the user
                    // picks the second entry, ButtonIndex is 1, so ret starts as 2 before any
                    // remapping.
                    if (dontShowMessageAgain)
                    {
                        // match the bottun index
                        ret = superNextDlg.ButtonIndex + 1;    // ButtonIndex starts with ZERO

                        // very tedious array lookup
                        switch (dialogName)
                        {
                            // next_prop_complete is listed but leaves ret as the one-based
                            // position, the same as the default case.
                            case @"next_prop_complete":
                                break;

                            case @"MAIN_pcomp":
                                // The table is chosen with the same run-class and
                                // allowRunProperties tests used to build the options, so it
                                // matches the list that was shown. For example, PROP with running
                                // allowed and the fourth option picked gives ret 4, then
                                // rgnMAIN_pcomp[3] = 3.
                                if (runclass == "DRS")
                                {
                                    if (allowRunProperties)
                                        ret = rgnnext_eo_config[ret - 1];
                                    else
                                        ret = rgndatafitreginc[ret - 1];
                                }
                                else if (runclass == "PROP" || runclass == "TGS")
                                {
                                    if (allowRunProperties)
                                        ret = rgnMAIN_pcomp[ret - 1];
                                    else
                                        ret = rgnnext_prop_complete[ret - 1];
                                }
                                else if(runclass == "FLOWSHEET")
                                {
                                    if (allowRunProperties)
                                        ret = rgnnext_sm_complete[ret - 1];
                                    else
                                        ret = rgnnext_eo_sync_err[ret - 1];
                                }
                                break;

                            case @"MAIN_pcomp_ndb":
                                ret = rgnMAIN_pcomp_ndb[ret - 1];
                                break;

                            // With running allowed, the second option maps to rgnPCES_pcomp_1[1] =
                            // 7. Without it, the single option maps to rgnadapcs_opt[0] = 7.
                            case @"PCES_pcomp":
                                if (allowRunProperties)
                                    ret = rgnPCES_pcomp_1[ret - 1];
                                else
                                    ret = rgnadapcs_opt[ret - 1];
                                break;

                            case @"PCES_pcomp_ndb":
                                ret = rgnpcomp_para_ndb[ret - 1];
                                break;

                            case @"ADA_pcomp":
                                ret = rgnndb_only_complete[ret - 1];
                                break;
                                
                            default:
                                break;
                        }
                    }

                }
            }
            // ret is 0 when nothing applied, 1 for the flowsheet shortcut, or the remapped or
            // one-based choice after acceptance.
            return ret;
        }

        /// <summary>
        /// Shared body of GetApwzFormat and GetBkpFormat, which differ only in the format type
        /// passed in. It returns the window's CopyDoc flag and reports NoMore through bNoMore. Two
        /// early exits skip the window: scripting mode answers false with bNoMore true, and a false
        /// GetVisibleSuppress answers false with bNoMore false.
        /// </summary>
        private bool GetApwzFormatImpl(ApwzFormat.FormateType ft, out bool bNoMore)
        {
            if (ScriptingSupport.Enabled)
            {
                // if it's script mode, disable save
                bNoMore = true;
                return false;
            }

            if (!HelperFuncs.GetVisibleSuppress())
            {
                bNoMore = false;
                return false;
            }

            var dialog = new ApwzFormat(ft);
            // attach active window
            var container = DialogsModule.Container;
            if (container != null)
            {
                var shellApplication = container.Resolve<BelneLia.Visualisation.CommonShell.IShellApplication>();
                if (shellApplication != null)
                {
                    dialog.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                    if (shellApplication.ActiveWindow != null)
                        dialog.Owner = Window.GetWindow(shellApplication.ActiveWindow as System.Windows.DependencyObject);
                }
            }

            // the dialog should appear in mouse cursor position
            // so we need to temporarily clear the override mouse cursor
            var cursor = Mouse.OverrideCursor;
            Mouse.OverrideCursor = null;

            dialog.ShowDialog();

            // The override is put back only if one existed. A null override before the call
            // therefore stays null.
            if (cursor != null)
            {
                // restore the mouse cursor
                Mouse.OverrideCursor = cursor;
            }

            // Both values are read after the modal window has closed, whatever its result. bNoMore
            // is assigned on every path, as the out parameter requires.
            bNoMore = dialog.NoMore;
            return dialog.CopyDoc;
        }

        public bool GetApwzFormat(out bool bNoMore)
        {
            return GetApwzFormatImpl(ApwzFormat.FormateType.Apwz, out bNoMore);
        }


        public bool GetBkpFormat(out bool bNoMore)
        {
            return GetApwzFormatImpl(ApwzFormat.FormateType.Bkp, out bNoMore);
        }

        /// <summary>
        /// The ref arguments are overwritten only when the dialog returns true. On cancel, the
        /// caller's original shortClear and shortGlobalReplace values are left unchanged.
        /// </summary>
        public int ShowHierImportDlg(ref short shortClear, ref short shortGlobalReplace)
        {
            var globalReplaceExportDlg = new HierImportDlg();
            // Create window title
            globalReplaceExportDlg.Title = FlowsheetResources.PFS_HIERARCHY_IMPORT_OPTION;
            // attach active window
             var container = DialogsModule.Container;
            if (container != null)
            {
                var shellApplication = container.Resolve<BelneLia.Visualisation.CommonShell.IShellApplication>();
                if (shellApplication != null)
                {
                    globalReplaceExportDlg.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                    if (shellApplication.ActiveWindow != null)
                        globalReplaceExportDlg.Owner = Window.GetWindow(shellApplication.ActiveWindow as System.Windows.DependencyObject);
                }
            }
            globalReplaceExportDlg.ShowDialog();
            // Each bool from the window becomes 1 or 0 so the unmanaged caller receives plain
            // short flags.
            if (globalReplaceExportDlg.DialogResult == true)
            {
                if (globalReplaceExportDlg.BoolClear)
                    shortClear = 1;
                else
                    shortClear = 0;
                if (globalReplaceExportDlg.BoolGlobalReplace)
                    shortGlobalReplace = 1;
                else
                    shortGlobalReplace = 0;
            }
            return globalReplaceExportDlg.DialogResult == true ? 1 : 0;
        }

        /// <summary>
        /// The single progress window shared by ShowProgressDlg and the ProgressDlg methods. A new
        /// window replaces it on each ShowProgressDlg call, and until the first call the other
        /// methods do nothing or return 0.
        /// </summary>
        private ProgressDlg m_WinProgress;
        public int ShowProgressDlg()
        {
            m_WinProgress = new ProgressDlg();
            // attach active window
             var container = DialogsModule.Container;
            if (container != null)
            {
                var shellApplication = container.Resolve<BelneLia.Visualisation.CommonShell.IShellApplication>();
                if (shellApplication != null)
                {
                    m_WinProgress.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                    if (shellApplication.ActiveWindow != null)
                        m_WinProgress.Owner = Window.GetWindow(shellApplication.ActiveWindow as System.Windows.DependencyObject);
                }
            }
            // Show is non-modal, so control returns to the caller, which then drives the bar
            // through ProgressDlgInitialize and ProgressDlgStepIt. The return is always 0.
            m_WinProgress.Show();
            return 0;
        }

        /// <summary>
        /// nMin, nMax and nStep go straight to InitializeBar. The call is ignored if
        /// ShowProgressDlg has not run yet.
        /// </summary>
        public void ProgressDlgInitialize(int nMin, int nMax, int nStep)
        {
            if (m_WinProgress != null)
                m_WinProgress.InitializeBar(nMin, nMax, nStep);
        }

        /// <summary>
        /// Advances the bar one step through StepIt. It is silently ignored before ShowProgressDlg.
        /// </summary>
        public void ProgressDlgStepIt()
        {
            if (m_WinProgress != null)
                m_WinProgress.StepIt();
        }

        /// <summary>
        /// Closes the window created by the most recent ShowProgressDlg call, if there is one.
        /// </summary>
        public void ProgressDlgClose()
        {
            if (m_WinProgress != null)
                m_WinProgress.Close();
        }

        /// <summary>
        /// Returns the window's IsCancelled value, or 0 when no progress window has been created.
        /// </summary>
        public int ProgressDlgGetWasCancelled()
        {
            if (m_WinProgress != null)
                return m_WinProgress.IsCancelled;
            else
                return 0;
        }

        private const int IDCANCEL = 2;
        /// <summary>
        /// Runs a location window and a tree window in a loop. The first picks the file, the second
        /// shows the tree for pNode, and the loop repeats while the tree window's Result is 1.
        /// Cancelling the location window on any pass returns 0. Without a resolved container and
        /// shell, nothing is shown and 0 is returned.
        /// </summary>
        public int ShowExportHierarchyTree(string strTitle, long _pNode, int nType, bool bCheckAll, out string strFileName)
        {
            IntPtr pNode = new IntPtr(_pNode);
            strFileName = "";
            int bOk = 0;
            var container = DialogsModule.Container;
            string lastPath = "";
            if (container != null)
            {
                var shellApplication = container.Resolve<BelneLia.Visualisation.CommonShell.IShellApplication>();
                if (shellApplication != null)
                {
                    ExportHierarchy fileExHierDlg;
                    bool? fileDlgResult;
                    ExportHierarchyTree exHierarchyTreeDlg = null;
                    do
                    {
                        fileExHierDlg = new ExportHierarchy();
                        if (shellApplication.ActiveWindow != null)
                            fileExHierDlg.Owner = Window.GetWindow(shellApplication.ActiveWindow as System.Windows.DependencyObject);
                        fileExHierDlg.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                        // lastPath starts empty and takes the chosen file name after each accepted
                        // pass. Going round the loop again therefore reopens the location window
                        // prefilled with the previous choice.
                        fileExHierDlg.TxtFileLocation.Text = lastPath;
                        fileExHierDlg.ShowDialog();
                        fileDlgResult = fileExHierDlg.DialogResult;

                        // strFileName is set on every accepted pass, so the last pass wins. If a
                        // later pass is cancelled, strFileName keeps the earlier name while 0 is
                        // returned.
                        if (fileDlgResult == true)
                        {
                            // Get Filename
                            strFileName = fileExHierDlg.FileName;
                            lastPath = fileExHierDlg.FileName;
                            // A new tree window is built on each pass from the same title, node
                            // pointer, type and check-all flag.
                            exHierarchyTreeDlg = new ExportHierarchyTree(strTitle, pNode, nType, bCheckAll);
                            if (exHierarchyTreeDlg != null)
                            {
                                // Add Handle:
                                exHierarchyTreeDlg.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                                if (shellApplication.ActiveWindow != null)
                                    exHierarchyTreeDlg.Owner = Window.GetWindow(shellApplication.ActiveWindow as System.Windows.DependencyObject);
                                exHierarchyTreeDlg.ShowDialog();
                            }
                        }
                        else
                            return bOk;
                    } while (exHierarchyTreeDlg.Result == 1);

                    // The loop ends once the tree window's Result is not 1. Its DialogResult then
                    // decides the code: 1 for true, 0 otherwise.
                    fileDlgResult = exHierarchyTreeDlg.DialogResult;
                    bOk = (fileDlgResult == true) ? 1 : 0;
                }
            }
            return bOk;
        }

        /// <summary>
        /// Only Rename and Remove open ResolveStreamEOName, passing true and false respectively.
        /// Any other name, or a missing container or shell, returns 0.
        /// </summary>
        public int ResolveStrmEONameDlg(string dialogName)
        {
            int retCode = 0;
            var container = DialogsModule.Container;
            if (container != null)
            {
                var shellApplication = container.Resolve<BelneLia.Visualisation.CommonShell.IShellApplication>();
                if (shellApplication != null)
                {
                    ResolveStreamEOName dlg = null;
                    if (dialogName == "Rename")
                    {
                        dlg = new ResolveStreamEOName(true);
                    }
                    else if (dialogName == "Remove")
                    {
                        dlg = new ResolveStreamEOName(false);
                    }
                    if (dlg != null)
                    {
                        // Add Handle:
                        dlg.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                        if (shellApplication.ActiveWindow != null)
                            dlg.Owner = Window.GetWindow(shellApplication.ActiveWindow as System.Windows.DependencyObject);
                        dlg.ShowDialog();
                        var resolveStrmEONameDlgResult = dlg.DialogResult;
                        retCode = (resolveStrmEONameDlgResult == true) ? 1 : 0;
                    }
                }
            }
            return retCode;
        }

        /*type 1:copy mark,type 2:sync to crosss_ref,type 3:sync cross_ref to btable type 4:fill in from mark type 5:sync btable to cross_ref*/
        public int ShowCopyMarkDlg(string strTitle, long _ptr, int nType, bool bCheckAll)
        {
            // _ptr is wrapped in an IntPtr and passed to CopyMarkDlg together with nType and
            // bCheckAll. A true result returns 1; anything else, including a missing container or
            // shell, returns 0.
            IntPtr ptr = new IntPtr(_ptr);

            int bOK = 0;
            var container = DialogsModule.Container;
            if (container != null)
            {
                var shellApplication = container.Resolve<BelneLia.Visualisation.CommonShell.IShellApplication>();
                if (shellApplication != null)
                {
                    var dlg = new CopyMarkDlg(strTitle, ptr, nType, bCheckAll);
                    if (dlg != null)
                    {
                        // Add Handle:
                        dlg.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                        if (shellApplication.ActiveWindow != null)
                            dlg.Owner = Window.GetWindow(shellApplication.ActiveWindow as System.Windows.DependencyObject);
                        dlg.ShowDialog();
                        var copyMarkDlgResult = dlg.DialogResult;
                        bOK = (copyMarkDlgResult == true) ? 1 : 0;
                    }
                }
            }
            return bOK;
        }

        /*type 1:copy mark,type 2:sync to crosss_ref,type 3:sync cross_ref to btable type 4:fill in from mark type 5:sync btable to cross_ref*/
        public int ShowCopyMarkDlg2(string strTitle, long _ptr, int nType, bool bCheckAll)
        {
            IntPtr ptr = new IntPtr(_ptr);

            // Same flow as ShowCopyMarkDlg but with three outcomes: 0 when the container or shell
            // is missing, 1 when accepted, and 2 when the window closes any other way.
            int bOK = 0;        //default value
            var container = DialogsModule.Container;
            if (container != null)
            {
                var shellApplication = container.Resolve<BelneLia.Visualisation.CommonShell.IShellApplication>();
                if (shellApplication != null)
                {
                    var copyMarkDlg = new CopyMarkDlg(strTitle, ptr, nType, bCheckAll);
                    if (copyMarkDlg != null)
                    {
                        // Add Handle:
                        copyMarkDlg.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                        if (shellApplication.ActiveWindow != null)
                            copyMarkDlg.Owner = Window.GetWindow(shellApplication.ActiveWindow as System.Windows.DependencyObject);
                        copyMarkDlg.ShowDialog();
                        var copyMarkDlgResult = copyMarkDlg.DialogResult;
                        bOK = (copyMarkDlgResult == true) ? 1 : 2;
                    }
                }
            }
            return bOK;
        }

        /// <summary>
        /// Shows ParamVal for the wrapped pointer only when both the container and the shell
        /// resolve. It returns 1 for a true result and 0 in every other case.
        /// </summary>
        public int ShowParaValDlg(long _ptr)
        {
            IntPtr ptr = new IntPtr(_ptr);
            int bOK = 0;
            var container = DialogsModule.Container;
            if (container != null)
            {
                var shellApplication = container.Resolve<BelneLia.Visualisation.CommonShell.IShellApplication>();
                if (shellApplication != null)
                {
                    var paramValDlg = new ParamVal(ptr);
                    if (paramValDlg != null)
                    {
                        // Add Handle:
                        paramValDlg.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                        if (shellApplication.ActiveWindow != null)
                            paramValDlg.Owner = Window.GetWindow(shellApplication.ActiveWindow as System.Windows.DependencyObject);
                        paramValDlg.ShowDialog();
                        var paramValDlgResult = paramValDlg.DialogResult;
                        bOK = (paramValDlgResult == true) ? 1 : 0;
                    }
                }
            }
            return bOK;
        }

        /// <summary>
        /// The result here is not DialogResult. ShowDontAskMBDialog shows the box, and ReturnCode
        /// carries whatever code the window set. message, setting and flags are passed through
        /// unchanged.
        /// </summary>
        public int DontAskMB(string message, string setting, int flags)
        {
            var dontAskMB = new DontAskMB(message, setting, flags);
            // attach active window
            var container = DialogsModule.Container;
            if (container != null)
            {
                var shellApplication = container.Resolve<BelneLia.Visualisation.CommonShell.IShellApplication>();
                if (shellApplication != null)
                {
                    if (shellApplication.ActiveWindow != null)
                        dontAskMB.Owner = Window.GetWindow(shellApplication.ActiveWindow as System.Windows.DependencyObject);
                    dontAskMB.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                }
            }
            dontAskMB.ShowDontAskMBDialog();
            return dontAskMB.ReturnCode;
        }

        /// <summary>
        /// Builds EOExportWzd from caption, obj, local, import and hier and shows it under the
        /// shell's active window. It returns 1 for a true result and 0 otherwise, including when no
        /// container or shell resolves.
        /// </summary>
        public int ShowEOExportWzd(System.Windows.Window own, System.String caption, 
                                       System.String obj, System.Int32 local, System.Int32 import, System.Int32 hier)
        { 
            int ret = 0;

            var container = DialogsModule.Container;
            if (container != null)
            {
                var shellApplication = container.Resolve<BelneLia.Visualisation.CommonShell.IShellApplication>();
                if (shellApplication != null)
                {
                    Window dlg = new EOExportWzd(caption, obj, local, import, hier);
                    if (dlg != null)
                    {
                        // Add Handle:
                        dlg.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                        if (shellApplication.ActiveWindow != null)
                            dlg.Owner = Window.GetWindow(shellApplication.ActiveWindow as System.Windows.DependencyObject);
                        dlg.ShowDialog();
                        var dlgResult = dlg.DialogResult;
                        ret = (dlgResult == true) ? 1 : 0;
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Lets the user choose a file to open through the hosted file control. The control is
        /// created first, then given the directory, filter, optional default name, product code and
        /// favorites path. A zero result from the control yields 0 and anything else 1. strFilePath
        /// receives GetPathName in both cases, and the control is disposed at the end.
        /// </summary>
        public int ShowOpenFileDialog(
                string strInitialDirectory,
                string strFilter,
                string strDefFileName,
                bool bShowHierarchy,
                out string strFilePath)
        {
            strFilePath = string.Empty;
            // impossible to use this dialog in WPF without a winforms host.
            var fileDialog = new AxAdvancedFileDialogLib.AxAdvancedFileDialog();
            // winforms host so Handle exists
            fileDialog.CreateControl(); 

            fileDialog.SetInitialDir(strInitialDirectory);
            fileDialog.SetFilter(strFilter);
            // A null or empty default name is not passed to the control at all.
            if (!string.IsNullOrEmpty(strDefFileName))
                fileDialog.SetFileName(strDefFileName);
            fileDialog.SetProductType(MMVersionHelper.MVGetProductCodeM());
            fileDialog.SetFavoritesPath(MMPFSHelper.GetFavoritesPath());

            // bShowHierarchy is sent as 1 or 0, and any nonzero return from the control counts as
            // success.
            int iRet = ((fileDialog.ShowOpenFileDialog(bShowHierarchy ? 1 : 0) == 0) ?
                0 : 1);
            strFilePath = fileDialog.GetPathName();
            fileDialog.Dispose();
            return iRet;
        }

        /// <summary>
        /// Same sequence as ShowOpenFileDialog but calls the control's save variant. The 0/1
        /// mapping, the path read and the disposal work the same way.
        /// </summary>
        public int ShowSaveFileDialog(
            string strInitialDirectory,
                string strFilter,
                string strDefFileName,
                bool bShowHierarchy,
                out string strFilePath)
        {
            strFilePath = string.Empty;
            // impossible to use this dialog in WPF without a winforms host.
            var fileDialog = new AxAdvancedFileDialogLib.AxAdvancedFileDialog();
            fileDialog.CreateControl();
            fileDialog.SetInitialDir(strInitialDirectory);
            fileDialog.SetFilter(strFilter);
            if (!string.IsNullOrEmpty(strDefFileName))
                fileDialog.SetFileName(strDefFileName);

            fileDialog.SetProductType(MMVersionHelper.MVGetProductCodeM());
            fileDialog.SetFavoritesPath(MMPFSHelper.GetFavoritesPath());
            int iRet = ((fileDialog.ShowSaveFileDialog(bShowHierarchy ? 1 : 0) == 0) ?
                0 : 1);
            strFilePath = fileDialog.GetPathName();
            fileDialog.Dispose();
            return iRet;
        }

        public int ShowConfirmImportCustomGlobalDataPropSetDialog()
        {
            // Asks a fixed yes/no question in an MMMessageBox. Yes gives 1; No or any other result
            // gives 0.
            return MMMessageBox.Show("Do you want to import custom global data prop set?", TormedorResources.LanroVex, MMMessageBoxButton.YesNo, MMMessageBoxImage.Question, false, 1, "tormedor.chm", -1) == MMMessageBoxResult.Yes ? 1 : 0;
        }

        public int ShowTPSARUpgradeDialog(ref int checkbox)
        {
            // checkbox is cleared first so it always has a defined value. It is then set from
            // DoNotAskAgain after the modal window closes. The return value is the window's
            // ReturnCode rather than its DialogResult.
            checkbox = 0;
            var TPSARUpgradeDlg = new TPSARUpgradeDlg();
            var container = DialogsModule.Container;
            if (container != null)
            {
                var shellApplication = container.Resolve<BelneLia.Visualisation.CommonShell.IShellApplication>();
                if (shellApplication != null)
                {
                    if (shellApplication.ActiveWindow != null)
                        TPSARUpgradeDlg.Owner = Window.GetWindow(shellApplication.ActiveWindow as System.Windows.DependencyObject);
                    TPSARUpgradeDlg.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                }
            }
            TPSARUpgradeDlg.ShowDialog();
            checkbox = TPSARUpgradeDlg.DoNotAskAgain;
            return TPSARUpgradeDlg.ReturnCode;
        }

        /// <summary>
        /// Forces the arrow cursor while the modal window is open, then restores whatever override
        /// was set before, including null. sModelInstallFlags is read even when the dialog is
        /// cancelled, while the return is 1 only for a true result.
        /// </summary>
        public int ShowACMModelConflictsDialog(System.String modelConflictInfo, out System.String sModelInstallFlags)
        {
            var dlg = new ACMModelConflictsDlg(modelConflictInfo);
            var container = DialogsModule.Container;
            if (container != null)
            {
                var shellApplication = container.Resolve<BelneLia.Visualisation.CommonShell.IShellApplication>();
                if (shellApplication != null)
                {
                    if (shellApplication.ActiveWindow != null)
                        dlg.Owner = Window.GetWindow(shellApplication.ActiveWindow as System.Windows.DependencyObject);
                    dlg.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                }
            }
            var cursor = Mouse.OverrideCursor;
            Mouse.OverrideCursor = Cursors.Arrow;
            var dlgResult = dlg.ShowDialog();
            Mouse.OverrideCursor = cursor;
            sModelInstallFlags = dlg.sModelInstallFlags;
            if (dlgResult != true)
                return 0;
            return 1;
        }

        /// <summary>
        /// Uses the same cursor handling as ShowACMModelConflictsDialog. sVarDescList goes to the
        /// window, and sControlVarName is read back even on cancel.
        /// </summary>
        public int ShowControlVariablesListDialog(string sVarDescList, out string sControlVarName)
        {
            var dlg = new ControlVariableListDialog(sVarDescList);
            var container = DialogsModule.Container;
            if (container != null)
            {
                var shellApplication = container.Resolve<BelneLia.Visualisation.CommonShell.IShellApplication>();
                if (shellApplication != null)
                {
                    if (shellApplication.ActiveWindow != null)
                        dlg.Owner = Window.GetWindow(shellApplication.ActiveWindow as System.Windows.DependencyObject);
                    dlg.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                }
            }
            var cursor = Mouse.OverrideCursor;
            Mouse.OverrideCursor = Cursors.Arrow;
            var dlgResult = dlg.ShowDialog();
            Mouse.OverrideCursor = cursor;
            sControlVarName = dlg.sControlVariableName;
            if (dlgResult != true)
                return 0;
            return 1;
        }

        /// <summary>
        /// Translates integer codes into MMMessageBox button and icon values. For example, iButton
        /// 4 and iIcon 6 show YesNo with the Warning image. A code outside 0 to 8 leaves the
        /// matching enum at zero. The result enum is cast to int, so callers receive
        /// MMMessageBoxResult's numeric values.
        /// </summary>
        public int ShowMMMessageBox(string strMsg, int iButton, int iIcon)
        {
            MMMessageBoxButton mButton = 0;
            switch (iButton)
            {
                case 0:
                    mButton = MMMessageBoxButton.OK;
                    break;
                case 1:
                    mButton = MMMessageBoxButton.OKCancel;
                    break;
                case 2:
                    mButton = MMMessageBoxButton.YesNoCancel;
                    break;
                case 3:
                    mButton = MMMessageBoxButton.RetryCancel;
                    break;
                case 4:
                    mButton = MMMessageBoxButton.YesNo;
                    break;
                case 5:
                    mButton = MMMessageBoxButton.YesNoOther;
                    break;
                case 6:
                    mButton = MMMessageBoxButton.OtherNo;
                    break;
                case 7:
                    mButton = MMMessageBoxButton.CancelTryContinue;
                    break;
                case 8:
                    mButton = MMMessageBoxButton.AbortRetryIgnore;
                    break;
                default:
                    break;

            }
            MMMessageBoxImage mIcon = 0;
            switch (iIcon)
            {
                case 0:
                    mIcon = MMMessageBoxImage.None;
                    break;
                case 1:
                    mIcon = MMMessageBoxImage.Stop;
                    break;
                case 2:
                    mIcon = MMMessageBoxImage.Error;
                    break;
                case 3:
                    mIcon = MMMessageBoxImage.Hand;
                    break;
                case 4:
                    mIcon = MMMessageBoxImage.Question;
                    break;
                case 5:
                    mIcon = MMMessageBoxImage.Exclamation;
                    break;
                case 6:
                    mIcon = MMMessageBoxImage.Warning;
                    break;
                case 7:
                    mIcon = MMMessageBoxImage.Information;
                    break;
                case 8:
                    mIcon = MMMessageBoxImage.Asterisk;
                    break;
                default:
                    break;

            }
            // The caption is always the localized product name from MMVersionHelper. The remaining
            // fixed arguments are the same ones used by the other message boxes shown by this
            // driver.
            return (int)MMMessageBox.Show(strMsg, MMVersionHelper.MVGetI18nProductNameM(), mButton,
                mIcon, false, 1, "tormedor.chm", -1);
        }

        /// <summary>
        /// Passes through the int returned by the static ResultsInconsistentDlg.ShowDlg without
        /// changing it.
        /// </summary>
        public int ShowResultsInconsistentDlg()
        {
            return BelneLia.LanroVex.MMDialogs.ResultsInconsistentDlg.ShowDlg();
        }
    }
}
