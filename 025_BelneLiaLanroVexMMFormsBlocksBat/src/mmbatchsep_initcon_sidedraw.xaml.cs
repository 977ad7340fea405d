/*
 * Hosts a batch-separation input form inside WPF tab pages and keeps it in step with simulation
 * case messages. When the main view model's view is attached, it reads a directory from the
 * registry, loads a Windows Forms control from a DLL there by reflection, places it in the view's
 * formHost, hands it the @main.Data value and subscribes to case messages. Messages carrying
 * certain hint numbers lead to refresh calls into the hosted control, marshalled onto the view's
 * dispatcher when they arrive on another thread. The other pages only name their view model types,
 * and the operating-steps view model exposes CC Nodes data paths as read-only properties.
 */
using System;

using System.Windows;
using System.Windows.Controls;

using BelneLia.WpfControls.Engineering;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.Data;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
    [ProgId("MMBatchSep.MMBatchSep_InitCon_SideDraw")]
    public partial class MMBatchSep_InitCon_SideDraw : MMInputTabPage
    {
        /// <summary>
        /// The view model type is assigned before InitializeComponent, so it is already set when
        /// the markup is built.
        /// </summary>
        public MMBatchSep_InitCon_SideDraw()
        {
            ViewModelType = typeof(MMBatchSep_InitCon_SideDraw_ViewModel);
            InitializeComponent();
        }
    }

public class MMBatchSep_Main_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Forms part of the registry key read in OnViewChanged:
        /// HKEY_LOCAL_MACHINE\SOFTWARE\BelneLia\AMSystem\37.0\Dir.
        /// </summary>
        private const string InternalVersionString = "37.0";

        /// <summary>
        /// Stays null until OnViewChanged creates the hosted control; every reflective call checks
        /// it first.
        /// </summary>
        private System.Windows.Forms.Control objBatchSepBrowser = null;
        /// <summary>
        /// Type loaded from BatchSepUI.DLL; it is the target of every InvokeMember call on the
        /// hosted control.
        /// </summary>
        private Type batchSepType = null;


        protected override void OnViewChanged() {
            base.OnViewChanged();

            // Registry.GetValue returns null when the key is missing and the "" default when the
            // Bin value is missing. The null-conditional ToString check treats both cases as "no
            // directory".
            object path = Microsoft.Win32.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\BelneLia\AMSystem\" + InternalVersionString + @"\Dir", "Bin", "");
            if (!string.IsNullOrEmpty(path?.ToString()))
            {
                try
                {
                    // Any load or type-lookup failure is swallowed, leaving batchSepType null,
                    // which leads to the error message below.
                    System.Reflection.Assembly assembly = System.Reflection.Assembly.LoadFrom(path + @"/BatchSepUI.DLL");
                    batchSepType = assembly.GetType("BatchSep.ctlBatchSep");
                }
                catch (System.Exception)
                {
                }
            }
            if (batchSepType != null)
            {
                object o = null;
                try
                {
                    // If construction throws, or the object is not a Windows Forms Control, the
                    // 'as' cast leaves objBatchSepBrowser null and the same error path is taken.
                    o = Activator.CreateInstance(batchSepType);
                    objBatchSepBrowser = o as System.Windows.Forms.Control;
                }
                catch (System.Exception)
                {
                }
                if (objBatchSepBrowser != null)
                {
                    (View as MMBatchSep_Main).formHost.Child = objBatchSepBrowser;
                }
                else
                {
                    // The resource text is used when present, otherwise the fixed English message.
                    var message = ResolveResource("MMBatchSep_Main_Error") as string;
                    if (string.IsNullOrEmpty(message))
                        message = "BatchSep Main form cannot be opened. Please make sure that components are defined.";
                    ShowMessageBox(new BelneLia.CydaRa.CxsViewModel.CompositeEvents.ShowMessageBoxEventArgs() { Message = message});
                    // Returning here skips setting ControlContext and the Message subscription, so
                    // this view model never reacts to case messages.
                    return;
                }
            } else
            {
                var message = ResolveResource("MMBatchSep_Main_Error") as string;
                if (string.IsNullOrEmpty(message))
                    message = "BatchSep Main form cannot be opened. Please make sure that components are defined.";
                ShowMessageBox(new BelneLia.CydaRa.CxsViewModel.CompositeEvents.ShowMessageBoxEventArgs() { Message = message });
                return;
            }

            // Set only after the control is hosted, so the ControlContext setter can forward the
            // value into it.
            ControlContext = ExpandDataPathAndGet("@main.Data", "value");

            // Detached again in Unload.
            ResolvedCxsProvider.Case.Message += Case_Message;

        }

        /// <summary>
        /// Split on ';' into 21 completion paths that CheckComplete and NextHit use in place of the
        /// caller's paths.
        /// </summary>
        private static string myCC = "CCSETUP;CCPHOLDUP;CCHTRANS;CCJACHEAT;CCJACCOOL;CCCOILHEAT;CCEXHEAT;CCEXCOOL;CCICOND;CCCHARGE;CCCONT;CCOPSTEP;CCRECV;CCEXTCH;CCFCOND;CCISEC;CCPGEOM;CCOVHD;CCDUMMY3;CCDUMMY4;CCDUMMY5";

        /// <summary>
        /// True while a hint-117 refresh is posted to the dispatcher but has not run yet; OnRefresh
        /// clears it.
        /// </summary>
        private bool queued_117 = false;


        /// <summary>
        /// Only PLUS_TYPE9 messages numbered 1005 with hint 117, 102, 109 or 103 lead to a refresh.
        /// All other messages are ignored.
        /// </summary>
        private void Case_Message(object sender, BelneLia.CydaRa.CxsMessageEventArgs e)
        {
            foreach (var lanroVexMessage in e.Messages)
            {
                if (lanroVexMessage.MessageType == Messages.AspenCxsMessageTypes.PLUS_TYPE9 && lanroVexMessage.Number == 1005)
                {
                    // The hint is the first MessageData item; with no data it becomes -1, which
                    // matches no handled hint.
                    int hint = (lanroVexMessage.MessageData.Count > 0) ? (int)lanroVexMessage.MessageData[0] : (-1);
                    if (hint == 117 || hint==102 || hint == 109 || hint == 103)
                    {
                        // Off the view's thread, the refresh is posted asynchronously at Input
                        // priority; on the view's thread, it runs at once. The direct path never
                        // sets queued_117.
                        if (((View as MMTabPage).Dispatcher != System.Windows.Threading.Dispatcher.CurrentDispatcher))
                        {
                            // Hint 117 is posted at most once until OnRefresh runs and clears the
                            // flag, so a burst of 117 messages yields one refresh. Later messages
                            // in the same batch are still handled.
                            if (hint == 117)
                            {
                                if (queued_117)
                                    continue;
                                else
                                    queued_117 = true;
                            }
                            (View as MMTabPage).Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Input, new Action<int>(OnRefresh), hint);
                        }
                        else
                            OnRefresh(hint);
                    }
                }
            }
        }

        private bool _checkFailed = false;
        private string _lastmain = null;

        public void OnRefresh(int hint)
        {
            if (hint == 117)
                queued_117 = false;

            if (_checkFailed)
            {
                // If @main still expands to the same string as at the failure, nothing is
                // refreshed. Once it differs, both flags reset and the refresh goes ahead.
                var main = ExpandDataPath("@main");
                if (main == _lastmain)
                    return;
                _checkFailed = false;
                _lastmain = null;
            }
            if (batchSepType != null && objBatchSepBrowser != null)
            {
                try
                {
                    // Hint 102 reloads the data cache and stops if @main.Data has no value,
                    // recording the failure so repeats are suppressed.
                    if (hint == 102)
                    {
                        ResolvedCxsProvider.UpdateDataCache();
                        if (ExpandDataPathAndGet("@main.Data", "value") == null)
                        {
                            _checkFailed = true;
                            _lastmain = ExpandDataPath("@main");
                            return;
                        }
                    }
                }
                catch (System.Exception)
                {
                    // An exception while reloading or checking ends the refresh without calling
                    // into the hosted control.
                    return;
                }
                
                // For hint 109, the context's NewSim.value is set to true by reflection. Failures
                // are ignored and the update below still runs.
                if (hint == 109 && _mvarControlContext!=null)
                {
                    try
                    {
                        object ns = _mvarControlContext.GetType().InvokeMember("NewSim", System.Reflection.BindingFlags.GetProperty, null, _mvarControlContext, null);
                        if (ns != null)
                        {
                            object[] parameters = new object[] { true };
                            ns.GetType().InvokeMember("value", System.Reflection.BindingFlags.SetProperty, null, ns, parameters);
                        }
                    }
                    catch (System.Exception)
                    {
                    }
                }


                try
                {
                    // ACMUpdateResults runs before ValidateAllControls. If it throws, validation
                    // is skipped and the exception is swallowed.
                    batchSepType.InvokeMember("ACMUpdateResults", System.Reflection.BindingFlags.InvokeMethod, null, objBatchSepBrowser, null);
                    batchSepType.InvokeMember("ValidateAllControls", System.Reflection.BindingFlags.InvokeMethod, null, objBatchSepBrowser, null);
                }
                catch (System.Exception)
                {
                }
            }
        }

        /// <summary>
        /// Unlike OnRefresh, this takes no hint, ignores the failed-check state and also calls
        /// RefreshStreamDependentControls between the other two calls.
        /// </summary>
        public void RefreshDisplay()
        {
            if (batchSepType != null && objBatchSepBrowser != null)
            {
                try
                {
                    batchSepType.InvokeMember("ACMUpdateResults", System.Reflection.BindingFlags.InvokeMethod, null, objBatchSepBrowser, null);
                    batchSepType.InvokeMember("RefreshStreamDependentControls", System.Reflection.BindingFlags.InvokeMethod, null, objBatchSepBrowser, null);
                    batchSepType.InvokeMember("ValidateAllControls", System.Reflection.BindingFlags.InvokeMethod, null, objBatchSepBrowser, null);
                }
                catch (System.Exception)
                {
                }
            }
        }


        /// <summary>
        /// The handler is detached first, so no late message can call into a control being dropped.
        /// ControlContext is cleared while objBatchSepBrowser is still set, so the setter hands
        /// null to the control before both references are released.
        /// </summary>
        public override void Unload()
        {
            if (ResolvedCxsProvider != null && ResolvedCxsProvider.Case != null)
                ResolvedCxsProvider.Case.Message -= Case_Message;
            ControlContext = null;
            objBatchSepBrowser = null;
            batchSepType = null;
            base.Unload();
        }

        private object _mvarControlContext = null;

        /// <summary>
        /// The setter acts only when the reference changes, so assigning the same object does not
        /// call into the control again. It forwards the value to the hosted control's
        /// ControlContext property. In PSVPlus document mode, compared case-insensitively, it also
        /// calls EnableAllInputs(false).
        /// </summary>
        public object ControlContext
        {
            get
            {
                return _mvarControlContext;
            }
            set
            {
                if (_mvarControlContext != value)
                {
                    _mvarControlContext = value;

                    if (objBatchSepBrowser != null)
                    {
                        batchSepType.InvokeMember("ControlContext", System.Reflection.BindingFlags.SetProperty, null, objBatchSepBrowser, new object[] { _mvarControlContext });
                        if (string.Compare(DocumentActiveMode, "PSVPlus", true) == 0)
                        {
                            object[] paras = { false };
                            batchSepType.InvokeMember("EnableAllInputs", System.Reflection.BindingFlags.InvokeMethod, null, objBatchSepBrowser, paras);
                        }

                    }
                }
            }

        }

        /// <summary>
        /// The completionPaths argument is ignored; completeness is checked against the fixed myCC
        /// list.
        /// </summary>
        public override Nullable<bool> CheckComplete(string[] completionPaths)
        {
            var newPaths = myCC.Split(new char[] { ';' });
            return base.CheckComplete(newPaths);
        }

        /// <summary>
        /// As in CheckComplete, the caller's paths are replaced by the myCC list.
        /// </summary>
        public override int NextHit(out string messages, string[] completionPaths)
        {
            var newPaths = myCC.Split(new char[] { ';' });
            return base.NextHit(out messages, newPaths);
        }


    }

    [ProgId("MMBatchSep.MMBatchSep_Main")]
    public partial class MMBatchSep_Main : MMTabPage
    {


        /// <summary>
        /// The main view model needs this view to expose formHost, which OnViewChanged casts to
        /// MMBatchSep_Main to reach.
        /// </summary>
        public MMBatchSep_Main()
        {

            ViewModelType = typeof(MMBatchSep_Main_ViewModel);
            InitializeComponent();

            
           

        }


        /// <summary>
        /// Unload runs before base disposal, so the case-message handler and the hosted control
        /// references are released first.
        /// </summary>
        protected override void DisposeViewModel()
        {
            ViewModel.Unload();
            base.DisposeViewModel();
        }


    }


    public class MMBatchSep_OperatingSteps_ViewModel : MMTabPageViewModel
    {

        public static readonly CxvPropertyDeclaration OSSPEC1_Property = CxvPropertyDeclaration.Register("OSSPEC1", typeof(MMBatchSep_OperatingSteps_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.OSSPEC1.@id" });
        public static readonly CxvPropertyDeclaration OSSPEC2_Property = CxvPropertyDeclaration.Register("OSSPEC2", typeof(MMBatchSep_OperatingSteps_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.OSSPEC2.@id" });
        public static readonly CxvPropertyDeclaration OSSPEC3_Property = CxvPropertyDeclaration.Register("OSSPEC3", typeof(MMBatchSep_OperatingSteps_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.OSSPEC3.@id" });
        public static readonly CxvPropertyDeclaration OSSPEC4_Property = CxvPropertyDeclaration.Register("OSSPEC4", typeof(MMBatchSep_OperatingSteps_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.OSSPEC4.@id" });
        public static readonly CxvPropertyDeclaration OSSPEC6_Property = CxvPropertyDeclaration.Register("OSSPEC6", typeof(MMBatchSep_OperatingSteps_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.OSSPEC6.@id" });
        public static readonly CxvPropertyDeclaration OSSPEC5_Property = CxvPropertyDeclaration.Register("OSSPEC5", typeof(MMBatchSep_OperatingSteps_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.OSSPEC5.@id" });
        public static readonly CxvPropertyDeclaration OSLOC_Property = CxvPropertyDeclaration.Register("OSLOC", typeof(MMBatchSep_OperatingSteps_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.OSLOC.@id" });
        public static readonly CxvPropertyDeclaration OSLOC2_Property = CxvPropertyDeclaration.Register("OSLOC2", typeof(MMBatchSep_OperatingSteps_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.OSLOC2.@id" });
        public static readonly CxvPropertyDeclaration OSLOC3_Property = CxvPropertyDeclaration.Register("OSLOC3", typeof(MMBatchSep_OperatingSteps_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.OSLOC3.@id" });
        public static readonly CxvPropertyDeclaration OSLOC4_Property = CxvPropertyDeclaration.Register("OSLOC4", typeof(MMBatchSep_OperatingSteps_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.OSLOC4.@id" });
        public static readonly CxvPropertyDeclaration OP1ACTIVE_Property = CxvPropertyDeclaration.Register("OP1ACTIVE", typeof(MMBatchSep_OperatingSteps_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.OP1ACTIVE" });
        public static readonly CxvPropertyDeclaration SCLOC1_Property = CxvPropertyDeclaration.Register("SCLOC1", typeof(MMBatchSep_OperatingSteps_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.SCLOC1.@id" });
        public static readonly CxvPropertyDeclaration SCLOC2_Property = CxvPropertyDeclaration.Register("SCLOC2", typeof(MMBatchSep_OperatingSteps_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.SCLOC2.@id" });
        /// <summary>
        /// Tab item property whose completion paths name the 13 properties above by "@" plus the
        /// registered name, so completeness follows those bindings.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMBatchSep_OperatingSteps_ViewModel), new CxvTabItemProperty() { CompleteDataPaths = { "@OSSPEC1", "@OSSPEC2", "@OSSPEC3", "@OSSPEC4", "@OSSPEC5", "@OSSPEC6", "@OSLOC", "@OSLOC2", "@OSLOC3", "@OSLOC4", "@OP1ACTIVE", "@SCLOC1", "@SCLOC2" } });

        /// <summary>
        /// Read-only; every getter returns GetValue for its registered declaration.
        /// </summary>
        public object OSSPEC1
        {
            get { return GetValue(OSSPEC1_Property); }
        }

        public object OSSPEC2
        {
            get { return GetValue(OSSPEC2_Property); }
        }

        public object OSSPEC3
        {
            get { return GetValue(OSSPEC3_Property); }
        }

        public object OSSPEC4
        {
            get { return GetValue(OSSPEC4_Property); }
        }

        public object OSSPEC6
        {
            get { return GetValue(OSSPEC6_Property); }
        }

        public object OSSPEC5
        {
            get { return GetValue(OSSPEC5_Property); }
        }

        public object OSLOC
        {
            get { return GetValue(OSLOC_Property); }
        }

        public object OSLOC2
        {
            get { return GetValue(OSLOC2_Property); }
        }

        public object OSLOC3
        {
            get { return GetValue(OSLOC3_Property); }
        }

        public object OSLOC4
        {
            get { return GetValue(OSLOC4_Property); }
        }

        public object OP1ACTIVE
        {
            get { return GetValue(OP1ACTIVE_Property); }
        }

        public object SCLOC1
        {
            get { return GetValue(SCLOC1_Property); }
        }

        public object SCLOC2
        {
            get { return GetValue(SCLOC2_Property); }
        }

        public object tab0_var
        {
            get { return GetValue(tab0_var_Property); }
        }

    }

    [System.Runtime.InteropServices.ProgIdAttribute("MMBatchSep.MMBatchSep_OperatingSteps")]
    public partial class MMBatchSep_OperatingSteps : BatchSepFlowsheetTemplate
    {
        /// <summary>
        /// Sets the view model type before InitializeComponent, as the other pages do.
        /// </summary>
        public MMBatchSep_OperatingSteps()
        {
            ViewModelType = typeof (MMBatchSep_OperatingSteps_ViewModel);
            InitializeComponent();
        }
    }


}
