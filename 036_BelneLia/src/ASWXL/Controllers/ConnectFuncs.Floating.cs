/*
 * Keeps Excel command-bar controls in step with the add-in's application events: which workbook is
 * active, its simulation list, table selections and application close. Most classes here subscribe
 * to Global.Application events in their constructor and unsubscribe in Dispose, which their
 * finalizers also reach. Workbook activation attaches handlers to that workbook's own sources (its
 * simulation collection or its data-set controller), and deactivation detaches them before the
 * next workbook arrives. Each event ends by showing or hiding the button, or by calling an
 * abstract or virtual hook so derived classes can refresh. ToolbarControl saves a temporary
 * toolbar's placement into application preferences on close and restores it on construction, and
 * ViewSimulationMsgsControl picks a button face and tooltip from the active simulation's logging
 * level.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using BelneLia.ASWXL;
using BelneLia.ASWXL.Collections;
using BelneLia.ASWXL.Controllers;
using BelneLia.ASWXL.Data;
using BelneLia.ASWXL.Tools;
using BelneLia.CydaRa;
using BelneLia.Reflection;
using Microsoft.Office.Core;
namespace BelneLia.ASWXL.Controllers {
	using CommandBarButton = Microsoft.Office.Core.CommandBarButton;
	using CommandBarPopup = Microsoft.Office.Core.CommandBarPopup;
	using CommandBarControl = Microsoft.Office.Core.CommandBarControl;
    /// <summary>
    /// Base for a simulation picker that follows the active workbook's simulation collection and
    /// calls SimulationsChanged whenever the list, a simulation name or the active simulation
    /// changes. Derived classes supply the refresh and GetNameByIndex, which returns the name they
    /// currently show at an index.
    /// </summary>
    internal abstract class BaseSimulationsControl : IDisposable {
        protected static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Localized entry wrapped in angle brackets, so a resource text of "Manage Simulations"
        /// becomes "&lt;Manage Simulations&gt;".
        /// </summary>
        protected string _editString = "<" + Global.GetString("ManageSimulations", Global.TgtResStr.misc, "RibbonUI") + ">";

        /// <summary>
        /// Only application-level events are hooked here; per-workbook handlers are attached later
        /// by ASWApp_OnWorkbookActivate.
        /// </summary>
        protected BaseSimulationsControl() {
            ASWXLApp belneLiaInterface = Global.Application;
            belneLiaInterface.OnWorkbookActivate += new WorkbookActivateEventHandler(ASWApp_OnWorkbookActivate);
            belneLiaInterface.OnWorkbookDeactivate += new WorkbookDeactivateEventHandler(ASWApp_OnWorkbookDeactivate);
        }

        ~BaseSimulationsControl() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Unsubscribes from the application whether called from Dispose or the finalizer, since
        /// the disposing flag is not consulted; a null Global.Application skips this.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            ASWXLApp app = Global.Application;
            if (app != null) {
                app.OnWorkbookActivate -= ASWApp_OnWorkbookActivate;
                app.OnWorkbookDeactivate -= ASWApp_OnWorkbookDeactivate;
            }
        }

        /// <summary>
        /// Attaches three handlers to a connected workbook (list changes, Name value changes,
        /// active simulation change) and then refreshes at once, so the control matches the new
        /// workbook without waiting for an event. Workbooks that are null or not connected get no
        /// handlers.
        /// </summary>
        private void ASWApp_OnWorkbookActivate(object sender, WorkbookEventArgs args) {
            try {
                Workbook workbook = args.Workbook;
                if ((workbook != null) && (workbook.IsConnected)) {
                    SimulationCollection simColl = workbook.Simulations;
                    simColl.ListChanged += new ListChangedEventHandler(Simulations_ListChanged);
                    simColl.AddValueChanged("Name", new TypedListValueChangedHandler(Simulations_OnValueChanged));

                    workbook.ActiveSimulationChange += Workbook_ActiveSimulationChange;
                    SimulationsChanged(workbook);
                }
            }
            catch (COMException cex) {
                // COM errors with these two codes are swallowed and any other COMException is
                // rethrown.
                if ((cex.ErrorCode != -2146827864) && (cex.ErrorCode != -2146827284)) {
                    throw cex;
                }
            }
        }

        /// <summary>
        /// Mirrors the activate handler by detaching the same three handlers, then lets derived
        /// classes react through Deactivate; the same two COM error codes are swallowed here.
        /// </summary>
        private void ASWApp_OnWorkbookDeactivate(object sender, WorkbookEventArgs args) {
            try {
                SimulationCollection simColl = args.Workbook.Simulations;
                args.Workbook.ActiveSimulationChange -= Workbook_ActiveSimulationChange;
                simColl.ListChanged -= Simulations_ListChanged;
                simColl.RemoveValueChanged("Name", Simulations_OnValueChanged);
                Deactivate();
            }
            catch (COMException cex) {
                if ((cex.ErrorCode != -2146827864) && (cex.ErrorCode != -2146827284)) {
                    throw cex;
                }
            }
        }

        /// <summary>
        /// Hook for derived classes, called after the workbook's handlers are removed; the base
        /// does nothing.
        /// </summary>
        protected virtual void Deactivate() {
        }

        /// <summary>
        /// Refreshes only for events from the active workbook's collection, or when there is no
        /// active workbook, because handlers stay attached to every workbook that was activated and
        /// not yet deactivated.
        /// </summary>
        private void Simulations_ListChanged(object sender, ListChangedEventArgs e) {
            try {
                SimulationCollection simulations = sender as SimulationCollection;
                // check to ensure that the sender is that of the Active workbook
                Workbook activeWB = Global.Application.ActiveWorkbook;
                if ((activeWB == null) || (simulations == activeWB.Simulations)) {
                    // Reset, add, delete and move always refresh; other change types, such as
                    // property descriptor changes, are ignored.
                    switch (e.ListChangedType) {
                        case ListChangedType.Reset:
                        case ListChangedType.ItemAdded:
                        case ListChangedType.ItemDeleted:
                        case ListChangedType.ItemMoved:
                            SimulationsChanged(activeWB);
                            break;

                        case ListChangedType.ItemChanged:
                            // Kludge to ensure that the combo box is updated in all cases
                            string oldString = GetNameByIndex(e.NewIndex);
                            // ItemChanged refreshes only when the displayed name differs from the
                            // current one: "Base" shown and "Base" now means no refresh, while
                            // "Base" shown and "Run 2" now triggers SimulationsChanged.
                            string newString = simulations[e.NewIndex].Name;
                            if (string.Compare(oldString, newString) != 0) {
                                SimulationsChanged(activeWB);
                            }
                            break;
                    }
                }
            }
            catch {
                // Guard against odd cross-thread exceptions
            }
        }

        /// <summary>
        /// Switching the active simulation refreshes with the workbook carried by the event rather
        /// than the application's active workbook.
        /// </summary>
        private void Workbook_ActiveSimulationChange(object sender, WorkbookSimulationChangedEventArgs e) {
            SimulationsChanged(e.Workbook);
        }

        /// <summary>
        /// Reacts to a Name value change on the active workbook's collection; changes from other
        /// workbooks' collections are ignored.
        /// </summary>
        private void Simulations_OnValueChanged(object sender, TypedListChangedEventArgs e) {
            SimulationCollection simulations = sender as SimulationCollection;
            Workbook activeWB = Global.Application.ActiveWorkbook;
            if (simulations == activeWB.Simulations) {
                SimulationsChanged(activeWB);
            }
        }

        protected abstract void SimulationsChanged(Workbook wb);

        protected abstract string GetNameByIndex(int index);
    }
    /// <summary>
    /// Public wrapper that owns an ExcelSimulationsControl built on the given command-bar control
    /// and forwards application-wide active-simulation changes to it.
    /// </summary>
    public class SimulationsControl : IDisposable {
        internal SimulationsControl(OfficeCommandBarControl ownerControl) {
            _this = new ExcelSimulationsControl(ownerControl);
            Global.Application.ActiveSimulationChange += new WorkbookSimulationChangedEventHandler(Application_ActiveSimulationChange);
        }

        private void Application_ActiveSimulationChange(object sender, WorkbookSimulationChangedEventArgs e) {
            UpdateForNewActiveSim();
        }

        /// <summary>
        /// Does nothing once disposed or if the held control is not an ExcelSimulationsControl,
        /// because the cast then yields null.
        /// </summary>
        public void UpdateForNewActiveSim() {
            ExcelSimulationsControl esc = _this as ExcelSimulationsControl;
            if (esc != null) {
                esc.UpdateForNewActiveSim();
            }
        }

        #region IDisposable Members

        /// <summary>
        /// Safe to call more than once: after the first call the held control is null and later
        /// calls skip it.
        /// </summary>
        public void Dispose() {
            if (_this != null) {
                _this.Dispose();
            }
            _this = null;
        }

        #endregion

        ~SimulationsControl() {
            Dispose();
        }

        #region IDisposable Members

        /// <summary>
        /// Explicit interface path that also suppresses finalization, which the public Dispose does
        /// not do.
        /// </summary>
        void IDisposable.Dispose() {
            Dispose();
            GC.SuppressFinalize(this);
        }

        #endregion

        private BaseSimulationsControl _this;
    }
    /// <summary>
    /// Shows a command-bar button only while a connected workbook is active and the user has
    /// selected a table whose range owner is tagged "Tag2ModelTable". Tracks one workbook at a time
    /// and listens to its data-set controller's table selection changes.
    /// </summary>
    public class Tag2ModelButtonControl : IDisposable {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Mask of table hit kinds that count as a selection; starts as every kind and can be
        /// narrowed by the param string.
        /// </summary>
        private BelneLia.ASWXL.Data.TableHitTest _hitCompare = TableHitTest.All;
        protected OfficeCommandBarControl _owner;
        /// <summary>
        /// Latest result of the table selection check; reset on every workbook activation.
        /// </summary>
        private bool _Tag2ModelRangeSelected = false;
        protected CommandBarButton _cbb;
        private Workbook _wb;

        /// <summary>
        /// Hides the button first, then assigns the active workbook through the Workbook property
        /// so the normal activation path runs. Because OnWorkbookActivate is virtual, a derived
        /// override runs here before the derived constructor body.
        /// </summary>
        protected Tag2ModelButtonControl(OfficeCommandBarControl ownerControl) {
            _owner = ownerControl;
            _cbb = _owner.ExcelObject as CommandBarButton;
            ASWXLApp appHooks = Global.Application;
            appHooks.OnWorkbookActivate += new WorkbookActivateEventHandler(Application_OnWorkbookActivate);
            appHooks.OnWorkbookDeactivate += new WorkbookDeactivateEventHandler(Application_OnWorkbookDeactivate);
            SetButtonVisible(false);
            // Fake the workbook setting
            this.Workbook = appHooks.ActiveWorkbook;
        }

        /// <summary>
        /// The param string holds options separated by ';', '|' or ','; each is trimmed and
        /// compared ignoring case. For "notitle; NoCols" the Title and HeaderDescriptor bits are
        /// cleared from the mask, and unknown words are skipped. An empty string keeps the full
        /// mask.
        /// </summary>
        protected Tag2ModelButtonControl(OfficeCommandBarControl ownerControl, string param)
            : this(ownerControl) {
            if (param.Length != 0)
            {
                foreach (string elm in param.Split(new char[] { ';', '|', ',' }))
                {
                    string s = elm.Trim();
                    if (string.Compare(s, "notitle", true) == 0)
                    {
                        _hitCompare &= ~TableHitTest.Title;
                    }
                    else if (string.Compare(s, "noheader", true) == 0)
                    {
                        _hitCompare &= ~TableHitTest.Header;
                    }
                    else if (string.Compare(s, "norows", true) == 0)
                    {
                        _hitCompare &= ~TableHitTest.RowDescriptor;
                    }
                    else if (string.Compare(s, "nocols", true) == 0)
                    {
                        _hitCompare &= ~TableHitTest.HeaderDescriptor;
                    }
                }
            }
        }

        ~Tag2ModelButtonControl() {
            ((IDisposable)this).Dispose();
        }

        /// <summary>
        /// With the base rule the button is visible only for a connected workbook and a matching
        /// table selection, so right after activation it stays hidden until a selection event sets
        /// the flag.
        /// </summary>
        protected virtual bool GetEnabled(Workbook wb) {
            return (wb != null) && (wb.IsConnected) && (_Tag2ModelRangeSelected);
        }

        /// <summary>
        /// Setting a different workbook runs OnWorkbookDeactivate while the old workbook is still
        /// held, so its selection handler is removed from the right controller, and then
        /// OnWorkbookActivate after the new one is stored. Assigning the same workbook again does
        /// nothing, which prevents duplicate subscriptions.
        /// </summary>
        private Workbook Workbook {
            get
            {
                return this._wb;
            }
            set
            {
                if (this._wb != value)
                {
         if (this._wb != null)
         {
            this.OnWorkbookDeactivate();
         }
         this._wb = value;
         if (this._wb != null)
         {
            this.OnWorkbookActivate();
         }
                }
            }
        }

        /// <summary>
        /// Clears the selection flag before computing visibility, so a selection made in another
        /// workbook never carries over, then subscribes to the new workbook's table selection
        /// changes.
        /// </summary>
        protected virtual void OnWorkbookActivate() {
            this._Tag2ModelRangeSelected = false;
            SetButtonVisible(GetEnabled(this.Workbook));
            if (this.Workbook != null) {
                this.Workbook.DataSetController.TableSelectionChange += new ASWXLTableSelectEventHandler(DataSetController_TableSelectionChange);
            }
        }

        protected virtual void OnWorkbookDeactivate() {
            SetButtonVisible(false);
            if (this.Workbook != null) {
                // Removing a new delegate instance works because delegates compare equal by target
                // and method.
                this.Workbook.DataSetController.TableSelectionChange -= new ASWXLTableSelectEventHandler(this.DataSetController_TableSelectionChange);
            }
        }

        protected virtual void OnDispose() {
        }

        #region IDisposable Members

        /// <summary>
        /// Unhooks application events, runs the derived cleanup with its exceptions swallowed,
        /// drops the COM references and finally detaches the table selection handler from the
        /// workbook still held.
        /// </summary>
        void IDisposable.Dispose() {
            ASWXLApp appHooks = Global.Application;
            if (appHooks != null) {
                appHooks.OnWorkbookActivate -= Application_OnWorkbookActivate;
                appHooks.OnWorkbookDeactivate -= Application_OnWorkbookDeactivate;
            }
            try {
                OnDispose();
            }
            catch {
                // guard against odd objects going away at strange times                
            }
            _owner = null;
            _cbb = null;
            if (this.Workbook != null) {
                this.Workbook.DataSetController.TableSelectionChange -= new ASWXLTableSelectEventHandler(this.DataSetController_TableSelectionChange);
            }
            GC.SuppressFinalize(this);
        }
        #endregion

        protected void SetButtonEnable(bool enabled) {
            COMUtil.SetProperty(_cbb, log, "Enabled", enabled);
        }

        protected void SetButtonVisible(bool visible) {
            // Writes the COM property through COMUtil, passing this class's logger.
            COMUtil.SetProperty(_cbb, log, "Visible", visible);
        }

        /// <summary>
        /// Activation and deactivation only set the Workbook property; its setter does the
        /// subscribing, unsubscribing and visibility work.
        /// </summary>
        private void Application_OnWorkbookActivate(object sender, WorkbookEventArgs args) {
            this.Workbook = args.Workbook;
        }

        private void Application_OnWorkbookDeactivate(object sender, WorkbookEventArgs args) {
            this.Workbook = null;
        }

        private void RangeManager_SelectionChange(object sender, ASWXLRangeSelectEventArgs e) {
            bool selected = false;
            if (e.Range != null) {
                IRangeOwner owner = e.Range.RangeOwner;
                if ((owner != null) && (owner.Tag == "Tag2ModelTable")) {
                    selected = true;
                }
            }
            this._Tag2ModelRangeSelected = selected;
            SetButtonVisible(GetEnabled(e.Range != null ? e.Range.Workbook : null));
        }

        /// <summary>
        /// A selection counts only when its hit status is known, its range belongs to the tracked
        /// workbook, the status ANDed with the mask differs from Unknown, and the range owner's tag
        /// is "Tag2ModelTable". Any other selection clears the flag, so moving off the table hides
        /// the button.
        /// </summary>
        private void DataSetController_TableSelectionChange(object sender, ASWXLTableSelectEventArgs e) {
            bool selected = false;
            if ((e.Info.Status != TableHitTest.Unknown) && (e.Range != null) && (this.Workbook == e.Range.Workbook) && ((e.Info.Status & _hitCompare) != TableHitTest.Unknown)) {
                IRangeOwner owner = e.Range.RangeOwner;
                if ((owner != null) && (owner.Tag == "Tag2ModelTable")) {
                    selected = true;
                }
            }
            this._Tag2ModelRangeSelected = selected;
            SetButtonVisible(GetEnabled(this.Workbook));
        }
    }
    /// <summary>
    /// Persists the placement of a temporary command bar across sessions by saving its position and
    /// size into a Memento in application preferences on close and copying them back when the
    /// control is built.
    /// </summary>
    public class ToolbarControl : IDisposable {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        protected OfficeCommandBar _xlowner;

        protected ToolbarControl(OfficeCommandBar ownerControl) {
            _xlowner = ownerControl;
            // Only temporary bars are handled; for other bars nothing is restored and no close
            // handler is attached.
            if (ownerControl.cb.Temporary) {
                ASWXLApp appHooks = Global.Application;
                if (appHooks != null) {
                    // Preference key is the runtime type name plus "+" plus the bar name, e.g.
                    // "FooControl+Tools", so each derived control and bar pair keeps its own
                    // entry.
                    string memName = this.GetType().Name + "+" + ownerControl.ExcelObject.Name;
                    Memento m = appHooks.Preferences[memName] as Memento;
                    if (m != null) {
                        Copy.FieldToProperty(m, ownerControl.ExcelObject, "Position");
                        Copy.FieldToProperty(m, ownerControl.ExcelObject, "RowIndex");
                        Copy.FieldToProperty(m, ownerControl.ExcelObject, "Top");
                        Copy.FieldToProperty(m, ownerControl.ExcelObject, "Left");
                        // Height and Width are copied back only when the saved position is
                        // floating; for a docked bar just position, row and coordinates are
                        // restored.
                        if (m.Position == Microsoft.Office.Core.MsoBarPosition.msoBarFloating) {
                            Copy.FieldToProperty(m, ownerControl.ExcelObject, "Height");
                            Copy.FieldToProperty(m, ownerControl.ExcelObject, "Width");
                        }
                    }
                    appHooks.OnBeforeClose += new EventHandler(ASWApp_OnBeforeClose);
                }
            }
        }

        ~ToolbarControl() {
            ((IDisposable)this).Dispose();
        }

        protected virtual void OnDispose() {
        }

        #region IDisposable Members

        /// <summary>
        /// Runs the derived cleanup first and then detaches from OnBeforeClose; unlike the other
        /// controls here, an exception from OnDispose is not caught.
        /// </summary>
        void IDisposable.Dispose() {
            OnDispose();
            ASWXLApp appHooks = Global.Application;
            if (appHooks != null) {
                appHooks.OnBeforeClose -= ASWApp_OnBeforeClose;
            }
            _xlowner = null;
            GC.SuppressFinalize(this);
        }

        #endregion

        /// <summary>
        /// Unsubscribes itself first so the save runs once per control. Copies the bar's current
        /// properties into the stored Memento, creating and registering a new one when the key is
        /// absent; an existing entry that is not a Memento is left unchanged.
        /// </summary>
        private void ASWApp_OnBeforeClose(object sender, EventArgs e) {
            ASWXLApp app = sender as ASWXLApp;
            if (app != null) {
                app.OnBeforeClose -= new EventHandler(ASWApp_OnBeforeClose);
                // Temporary is checked again because the flag is read from the bar at close time,
                // not taken from the constructor.
                if (_xlowner.cb.Temporary) {
                    string memName = this.GetType().Name + "+" + _xlowner.ExcelObject.Name;
                    Memento m = null;
                    if (app.Preferences.Contains(memName)) {
                        m = app.Preferences[memName] as Memento;
                    }
                    else {
                        m = new Memento();
                        app.Preferences[memName] = m;
                    }
                    if (m != null) {
                        Copy.PropertiesToFields(_xlowner.ExcelObject, m, false);
                    }
                }
            }
        }

        /// <summary>
        /// Serializable record of a command bar's placement; fields marked CopyProperty are matched
        /// to bar properties of the same name by the Copy helpers.
        /// </summary>
        [Serializable, Persistable(Flags = PersistType.Default)]
        public class Memento : PersistObject {

            public Memento() {
            }

            /// <summary>
            /// Deserialization constructor passed to the base so saved preferences can be read
            /// back.
            /// </summary>
            private Memento(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context) {
            }

            /// <summary>
            /// Fields default to -1 and a floating position until a save fills them.
            /// </summary>
            [CopyProperty(CopyFlags.Always)]
            public int Left = -1;
            [CopyProperty(CopyFlags.Always)]
            public int Top = -1;
            [CopyProperty(CopyFlags.Always)]
            public int Width = -1;
            [CopyProperty(CopyFlags.Always)]
            public int Height = -1;
            [CopyProperty(CopyFlags.Always)]
            public int RowIndex = -1;
            [CopyProperty(CopyFlags.Always)]
            public MsoBarPosition Position = MsoBarPosition.msoBarFloating;
        }
    }
    /// <summary>
    /// Button that opens simulation messages and whose face and tooltip show the most severe
    /// logging level recorded for the active simulation.
    /// </summary>
    public class ViewSimulationMsgsControl : BaseButtonControl {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Calls UpdateState once so the face is correct as soon as the button is created.
        /// </summary>
        protected ViewSimulationMsgsControl(OfficeCommandBarControl ownerControl) : base(ownerControl) {
            UpdateState();
        }
        /// <summary>
        /// Refreshes base state first, then sets the face and tooltip; any exception is swallowed
        /// so a released COM object cannot break the refresh.
        /// </summary>
        protected override void UpdateState() {
            base.UpdateState();
            try {
                object ob = this._ownerControl.ExcelObject;
                if (ob != null)
                {
                    string tooltipText = string.Empty;
                    // Level-based faces apply only when the command can execute; otherwise a
                    // neutral face is set.
                    if (this._command.CanExecute())
                    {
                        /*
                         * Set the image and tooltip based on the current logging level
                         * of the active simulation.
                         */
                        ISimulation sim = Global.Application.ActiveWorkbook.ActiveSimulation;
                        // log4net levels are ordered from All (lowest) to Off (highest), so the
                        // branches work by range: All or Off gives the neutral face, below Warn
                        // the information face, below Error the warning face, and Error or
                        // anything else above it the error face.
                        if (sim.Events.CurrentLevel == log4net.Core.Level.All || sim.Events.CurrentLevel == log4net.Core.Level.Off)
                        {
                            /*
                             * No current logging level set
                             */
                            int faceId = Global.ExcelVersion.Major <= 9 ? 0xB6A : 0x1845;
                            COMUtil.SetProperty(ob, log, "FaceId", faceId);
                            tooltipText = Global.GetString("MsgLog", Global.TgtResStr.misc, "ViewSimulationMsgsControl");
                        }
                        else if (sim.Events.CurrentLevel < log4net.Core.Level.Warn)
                        {
                            /*
                             * Information messages
                             */
                            int faceId = Global.ExcelVersion.Major <= 9 ? 0xB6A : 0x17C1;
                            COMUtil.SetProperty(ob, log, "FaceId", faceId);
                            tooltipText = Global.GetString("MsgLogNewInfoMsg", Global.TgtResStr.misc, "ViewSimulationMsgsControl");
                        }
                        else if (sim.Events.CurrentLevel < log4net.Core.Level.Error)
                        {
                            /*
                             * Display warning button image
                             */
                            int faceId = Global.ExcelVersion.Major <= 9 ? 0x1CF : 0x1844;
                            COMUtil.SetProperty(ob, log, "FaceId", faceId);
                            tooltipText = Global.GetString("MsgLogNewWarningMsg", Global.TgtResStr.misc, "ViewSimulationMsgsControl");
                        }
                        else
                        {
                            /*
                             * It is difficult to display COLOR in button images, so show ERROR image, not WARNING.
                             */
                            int faceId = 0x453;
                            COMUtil.SetProperty(ob, log, "FaceId", faceId);
                            tooltipText = Global.GetString("MsgLogNewErrMsg", Global.TgtResStr.misc, "ViewSimulationMsgsControl");
                        }

                        // The tooltip is written only when a non-empty localized string was found.
                        if (!string.IsNullOrEmpty(tooltipText))
                        {
                            COMUtil.SetProperty(ob, log, "TooltipText", tooltipText);
                        }
                    }
                    else
                    {
                        int faceId = Global.ExcelVersion.Major <= 9 ? 0xB6A : 0x1845;

                        tooltipText = Global.GetString("ViewMsgLog", Global.TgtResStr.misc, "ViewSimulationMsgsControl");
                        COMUtil.SetProperty(ob, log, "FaceId", faceId);
                    }
                }// end if(ob != null)
            }
            catch {
                // Guard against odd COM releases
            }
        }
    }
    /// <summary>
    /// Shows its command-bar control while a connected workbook is active and hides it on
    /// deactivation, giving derived classes activate, deactivate and dispose hooks.
    /// </summary>
    public class VisibilityButtonControl : IDisposable {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        protected OfficeCommandBarControl _xlowner;
        protected CommandBarControl _xlcbc;
        /// <summary>
        /// Sets visibility from the current active workbook and, if one exists, calls the
        /// activation hook at once, so derived classes need not wait for the next activation event.
        /// The hook is virtual and runs before a derived constructor body.
        /// </summary>
        protected VisibilityButtonControl(OfficeCommandBarControl ownerControl) {
            _xlowner = ownerControl;
            _xlcbc = _xlowner.ExcelObject;
            ASWXLApp appHooks = Global.Application;
            appHooks.OnWorkbookActivate += new WorkbookActivateEventHandler(Application_OnWorkbookActivate);
            appHooks.OnWorkbookDeactivate += new WorkbookDeactivateEventHandler(Application_OnWorkbookDeactivate);
            Workbook wb = appHooks.ActiveWorkbook;
            SetButtonEnable(GetEnabled(appHooks.ActiveWorkbook));
            if (wb != null) {
                OnWorkbookActivate(wb);
            }
        }

        ~VisibilityButtonControl() {
            ((IDisposable)this).Dispose();
        }

        /// <summary>
        /// Base rule: visible only for a non-null, connected workbook.
        /// </summary>
        protected virtual bool GetEnabled(Workbook wb) {
            return (wb != null) && (wb.IsConnected);
        }

        protected virtual void OnWorkbookActivate(Workbook wb) {
        }

        protected virtual void OnWorkbookDeactivate(Workbook wb) {
        }

        protected virtual void OnDispose() {
        }

        #region IDisposable Members

        /// <summary>
        /// Unhooks application events before the derived cleanup so no event reaches a
        /// half-disposed control; OnDispose exceptions are swallowed.
        /// </summary>
        void IDisposable.Dispose() {
            ASWXLApp appHooks = Global.Application;
            if (appHooks != null) {
                appHooks.OnWorkbookActivate -= Application_OnWorkbookActivate;
                appHooks.OnWorkbookDeactivate -= Application_OnWorkbookDeactivate;
            }
            try {
                OnDispose();
            }
            catch {
                // guard against odd objects going away at strange times                
            }
            _xlowner = null;
            _xlcbc = null;

            GC.SuppressFinalize(this);
        }
        #endregion

        /// <summary>
        /// Despite the parameter name, this writes the control's Visible property, and it does
        /// nothing once the control reference has been cleared by Dispose.
        /// </summary>
        protected void SetButtonEnable(bool enabled) {
            if (_xlcbc != null) {
                COMUtil.SetProperty(_xlcbc, log, "Visible", enabled);
            }
        }

        /// <summary>
        /// Visibility is set before the hook runs, so a derived override sees the button already
        /// shown or hidden.
        /// </summary>
        private void Application_OnWorkbookActivate(object sender, WorkbookEventArgs args) {
            SetButtonEnable(GetEnabled(args.Workbook));
            OnWorkbookActivate(args.Workbook);
        }

        /// <summary>
        /// Always hides on deactivation, whatever GetEnabled would return, then passes the leaving
        /// workbook to the hook.
        /// </summary>
        private void Application_OnWorkbookDeactivate(object sender, WorkbookEventArgs args) {
            SetButtonEnable(false);
            OnWorkbookDeactivate(args.Workbook);
        }
    }

}
