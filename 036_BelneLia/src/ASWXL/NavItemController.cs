/*
 * Controllers for individual navigation-bar items, each pairing a NavBarItem with a content
 * control inside an owner container. NavItemController stores itself in the item's Tag and finds
 * or lazily creates the control on activation. It shows and hides that control and marks the
 * active item with small image 0. Visibility changes of the control drive RestoreWorkbook and
 * SaveWorkbook against the active workbook, while feature-access changes show or hide the item.
 * NavChildTableItemController adds grid printing, row selection from a moniker and forwarding of
 * drag events to the organizer. SystemLogNavItemController binds an ErrorReport to the
 * application's event log and shows the current log severity as the item's icon while the item is
 * inactive.
 */
namespace BelneLia.ASWXL
{
    using System;
    using System.Data;
    using System.Collections.Specialized;
    using System.Reflection;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraBars.Docking;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraNavBar;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraTreeList;
    using BelneLia.ASWXL.Forms;
    using Microsoft.Win32;
    using log4net;
using log4net.Appender;
using log4net.Core;

    /// <summary>
    /// _active records whether this item's content is currently shown; Deactivate acts only while
    /// it is set.
    /// </summary>
    public class NavItemController : IDisposable
    {
        protected Control _owner;
        protected NavBarItem _item;
        protected Control _control;
        protected string _controlName;
        protected Type _controlType;
        protected bool _active;
        protected string _feature;
        protected NavBarControl _navBar;
        protected NameValueCollection _extendedProperties;

        public NavItemController(Control owner, NavBarControl navBar, NavBarItem item, string controlName, Type controlType, NameValueCollection extendedProperties)
        {
            _owner = owner;
            _item = item;
            _controlName = controlName;
            _controlType = controlType;
            _control = null;
            _item.Tag = this;
            _navBar = navBar;
            _extendedProperties = extendedProperties;
            // A null property collection or a missing "feature" entry leaves _feature null.
            _feature = _extendedProperties != null ? _extendedProperties["feature"] : null;
            // Access-change tracking starts here, so an item hidden for its feature shows again
            // once access is granted. Dispose unsubscribes under the same non-empty test.
            if (_feature != null && _feature.Length > 0) {
                Global.Application.WorkbookGroupAccessChange += new WorkbookGroupAccessChangeEventHandler(Application_WorkbookGroupAccessChange);
            }
            // UpdateState is virtual, so a subclass override already runs here, before that
            // subclass's constructor body.
            UpdateState();
        }
        public NavBarItem Item 
        {
            get 
            {
                return _item;
            }
        }

        /// <summary>
        /// LogNavGroupController sets this to null on a simulation change, so the next Activate
        /// looks the control up again.
        /// </summary>
        public Control Control 
        {
            get 
            {
                return _control;
            }
            set {
                _control = value;
            }
        }

        /// <summary>
        /// Lookup order is an existing child of the owner with the control name, then a new
        /// instance of the control type built with its parameterless constructor. A type without
        /// such a constructor, or one that is not a Control, leaves _control null.
        /// </summary>
        protected virtual void ConstructControl() 
        {
            if (_control == null) {
                foreach (Control c in _owner.Controls) {
                    if (c.Name == _controlName) {
                        _control = c;
                        break;
                    }
                }
                if (_control == null && _controlType != null) {
                    ConstructorInfo nonParamsCtor = _controlType.GetConstructor(Type.EmptyTypes);
                    if (nonParamsCtor != null) {
                        Control newCtrl = nonParamsCtor.Invoke(null) as Control;
                        if (newCtrl != null ) {
                            // The new control fills the owner but starts hidden, and Activate
                            // makes it visible. Layout is suspended while the control is
                            // configured and added.
                            _owner.SuspendLayout();
                            _control = newCtrl;
                            newCtrl.Name = _controlName;
                            newCtrl.Dock = DockStyle.Fill;
                            newCtrl.Visible = false;
                            _owner.Controls.Add(newCtrl);
                            _owner.ResumeLayout();
                        }
                    }
                }
            }
            // Watches the visibility of the control and of its parent's parent. A hidden ancestor
            // also makes the control report Visible as false, which Parent_VisibleChanged relies
            // on.
            if (_control != null) {
                _control.VisibleChanged += new EventHandler(Control_VisibleChanged);
                if (_control.Parent != null) {
                    _control.Parent.Parent.VisibleChanged += new EventHandler(Parent_VisibleChanged);
                }
            }
        }

        public virtual void Activate() 
        {
            if (_control == null) {
                ConstructControl();
            }
            if (_control != null) {
                _control.Visible = true;
            }
            // Small image 0 marks the active item, and Deactivate sets -1 to remove the mark.
            _item.SmallImageIndex = 0;
            _active = true;
        }

        public virtual void Deactivate() 
        {
            if (_active) {
                if (_control != null) {
                    _control.Visible = false;
                }
                _item.SmallImageIndex = -1;
                _active = false;
            }
        }

        public virtual bool Active 
        {
            get 
            {
                return _active;
            }
        }

        /// <summary>
        /// The base restore only re-runs UpdateState and does not use the workbook argument.
        /// </summary>
        public virtual void RestoreWorkbook(Workbook wb) 
        {
            UpdateState();
        }

        public virtual void SaveWorkbook(Workbook wb) 
        {
        }
        /// <summary>
        /// Showing the control loads from the active workbook and hiding it saves to that workbook.
        /// For example, switching away from an item runs SaveWorkbook for that item.
        /// </summary>
        public virtual void OnControlVisibleChanged()
        {
            if (_control != null) {
                Workbook wb = Global.Application.ActiveWorkbook;
                if (_control.Visible) {
                    RestoreWorkbook(wb);
                }
                else {
                    SaveWorkbook(wb);
                }
            }
        }

        protected void Control_VisibleChanged(object sender, EventArgs e)
        {
            OnControlVisibleChanged();
        }
        public virtual IPrintable PrintableObject 
        {
            get 
            {
                return null;
            }
        }
        /// <summary>
        /// This is a case-insensitive prefix test: node moniker "Vars" accepts "vars|12" and "VARS"
        /// but rejects "Var". A missing moniker or a null property collection returns false.
        /// </summary>
        public virtual bool CanSelect(string selectMoniker)
        {
            try {
                string nodeMoniker = _extendedProperties["moniker"];
                if (nodeMoniker != null && string.Compare(nodeMoniker, 0, selectMoniker, 0, nodeMoniker.Length, true) == 0) {
                    return true;
                }
            }
            catch {
            }
            return false;
        }
        /// <summary>
        /// The organizer's selection key is "group caption|link caption" taken from the item's
        /// first link, for example "Data|Variables". An item with no links selects nothing.
        /// </summary>
        public virtual void Select(string selectMoniker)
        {
            if (_item.Links.Count > 0) {
                NavBarItemLink lnk = _item.Links[0];
                Global.Application.Organizer.SelectedNavItem = string.Format("{0}|{1}", lnk.Group.Caption, lnk.Caption);
            }
        }

        void IDisposable.Dispose() 
        {
            Dispose(true);
        }

        /// <summary>
        /// Deactivates first so the control is hidden and the icon reset, then disposes the control
        /// and unsubscribes from access changes under the same test the constructor used.
        /// </summary>
        public virtual void Dispose(bool disposing)
        {
            if (_active) {
                Deactivate();
            }
            if (_control != null) {
                _control.VisibleChanged -= new EventHandler(Control_VisibleChanged);
                _control.Dispose();
                _control = null;
            }
            if (_feature != null && _feature.Length > 0) {
                Global.Application.WorkbookGroupAccessChange -= new WorkbookGroupAccessChangeEventHandler(Application_WorkbookGroupAccessChange);
            }

        }

        /// <summary>
        /// Reacts only when the ancestor is hidden while this item is active, so the item's state
        /// is saved through OnControlVisibleChanged.
        /// </summary>
        private void Parent_VisibleChanged(object sender, EventArgs e) {
            if (!((Control)sender).Visible && Active) {
                OnControlVisibleChanged();
            }
        }

        protected virtual void EnableItem() {
            _item.Visible = true;
        }

        /// <summary>
        /// Deactivating before hiding keeps a hidden item from staying active.
        /// </summary>
        protected virtual void DisableItem() {
            Deactivate();
            _item.Visible = false;
        }

        /// <summary>
        /// The item is hidden when there is no active workbook or the workbook denies the feature,
        /// and shown otherwise.
        /// </summary>
        public virtual void UpdateState() {
            if (Global.Application.ActiveWorkbook == null || !Global.Application.ActiveWorkbook.CanAccessFeature(_feature))  {
                DisableItem();
            }
            else {
                EnableItem();
            }
        }
        private void Application_WorkbookGroupAccessChange(object sender, WorkbookEventArgs e) {
            UpdateState();
        }
    }

    /// <summary>
    /// Item controller for child-table content. Its control is expected to be a BaseGridControl for
    /// printing and a BaseChildControl for row selection and drag events.
    /// </summary>
    class NavChildTableItemController : NavItemController
    {
        public NavChildTableItemController(Control owner, NavBarControl navBar, NavBarItem item, string controlName, Type controlType, NameValueCollection extendedProperties) : base(owner, navBar, item, controlName, controlType, extendedProperties) 
        {
        }

        /// <summary>
        /// Prints the grid of a BaseGridControl; any other control falls back to the base's null.
        /// </summary>
        public override IPrintable PrintableObject 
        {
            get 
            {
                if (_control != null) {
                    BaseGridControl baseCtrl = _control as BaseGridControl;
                    if (baseCtrl != null) {
                        return baseCtrl.GridControl;
                    }
                }
                return base.PrintableObject;
            }
        }

        /// <summary>
        /// After the base nav selection, a moniker of the form "node|id", for example "Vars|42",
        /// also selects the grid row whose ID is 42. The id text must parse as an int; parse
        /// failures and other errors are swallowed, leaving only the base selection.
        /// </summary>
        public override void Select(string selectMoniker)
        {
            base.Select(selectMoniker);
            try {
                string nodeMoniker = _extendedProperties["moniker"];
                if (string.Compare(nodeMoniker, 0, selectMoniker, 0, nodeMoniker.Length, true) == 0 && selectMoniker.Length > nodeMoniker.Length && selectMoniker[nodeMoniker.Length] == '|') {
                    string strID = selectMoniker.Substring(nodeMoniker.Length + 1);
                    if (strID.Length > 0 ) {
                        int id = int.Parse(strID);
                        BaseChildControl childCtrl = _control as BaseChildControl;
                        DevExpress.XtraGrid.Views.Grid.GridView gridView = childCtrl.GridView;
                        System.Data.DataView dv = gridView.DataSource as System.Data.DataView;
                        DataRow dr = dv.Table.Rows.Find(id);
                        int newIndex = 0;
                        // Scans row handles from 0 up to the data view's count for the matching
                        // ID. With no match, newIndex stays 0 and the first row is selected.
                        for (int i = 0; i < dv.Count; ++i ) {
                            if ((int)gridView.GetDataRow(i)["ID"] == id ) {
                                newIndex = i;
                                break;
                            }
                        }
                        gridView.ClearSelection();
                        // Walks up the parent handles and expands every enclosing group row, so
                        // the target row is visible before it is focused and selected.
                        int parentHandle = gridView.GetParentRowHandle(newIndex);
                        while(gridView.IsGroupRow(parentHandle) ) {
                            gridView.SetRowExpanded(parentHandle, true);
                            parentHandle = gridView.GetParentRowHandle(parentHandle);
                        }
                        gridView.FocusedRowHandle = newIndex;
                        gridView.SelectRow(newIndex);
                    }
                }
            }
            catch {
            }
        }
        public override void Activate() {
            bool ctrlIsNull = _control == null;
            if (_control == null) {
                ConstructControl();
            }
            // Drag handlers are attached only on the transition to active, so repeated Activate
            // calls do not subscribe them twice.
            if (_control != null && !Active) {
                BaseChildControl childCtrl = _control as BaseChildControl;
                if (childCtrl != null) {
                    childCtrl.QueryDragNodes += new QueryDragNodesEventHandler(VariableOrganizer_QueryDragNodes);
                    childCtrl.AfterDragNodes += new AfterDragNodesEventHandler(VariableOrganizer_AfterDragNodes);
                }
            }
            base.Activate();
        }

        public override void Deactivate() {
            BaseChildControl childCtrl = _control as BaseChildControl;
            if (childCtrl !=null) {
                childCtrl.QueryDragNodes -= new QueryDragNodesEventHandler(VariableOrganizer_QueryDragNodes);
                childCtrl.AfterDragNodes -= new AfterDragNodesEventHandler(VariableOrganizer_AfterDragNodes);
            }
            base.Deactivate();
        }
        /// <summary>
        /// Forwards drag queries, with this controller as source, to the ModelVariableOrganizer
        /// that is the owner's parent; any other parent ignores them.
        /// </summary>
        private void VariableOrganizer_QueryDragNodes(object sender, QueryDragNodesEventArgs e) {
            ModelVariableOrganizer nav = _owner.Parent as ModelVariableOrganizer;
            if (nav != null) {
                nav.RaiseQueryDragNodes(this, e);
            }
        }
        private void VariableOrganizer_AfterDragNodes(object sender, AfterDragNodesEventArgs e) {
            ModelVariableOrganizer nav = _owner.Parent as ModelVariableOrganizer;
            if (nav != null) {
                nav.RaiseAfterDragNodes(this, e);
            }
        }
    }

    class SystemLogNavItemController : NavItemController, IDisposable
    {
        /// <summary>
        /// Records whether this item currently holds one count in
        /// Events.SuspendCurrentLevelChanges.
        /// </summary>
        private bool suspended;
        /// <summary>
        /// Subscribes to log-level changes and sets the initial severity icon.
        /// </summary>
        public SystemLogNavItemController(Control owner, NavBarControl navBar, NavBarItem item, string controlName, Type controlType, NameValueCollection extendedProperties) : base(owner, navBar, item, controlName, controlType, extendedProperties) {
            Global.Application.Events.CurrentLevelChanged += new EventHandler(Events_CurrentLevelChanged);
            UpdateCurrentLevel();
        }

        public override void Dispose(bool disposing) {
            Global.Application.Events.CurrentLevelChanged -= new EventHandler(Events_CurrentLevelChanged);
            base.Dispose(disposing);
        }

        public new void Dispose() {
            Dispose(true);
        }
        protected override void ConstructControl() {
            base.ConstructControl();
        }

        /// <summary>
        /// Binds the control's DataSource to the application's Events and enables its context menu.
        /// Binding or cast failures are ignored so that activation still proceeds.
        /// </summary>
        public override void Activate() {
            bool ctrlIsNull = _control == null;
            if (_control == null) {
                ConstructControl();
            }
            if (_control != null) {
                try {
                    _control.DataBindings.Clear();
                    _control.DataBindings.Add("DataSource", Global.Application, "Events");
                    (_control as BelneLia.ASWXL.Forms.ErrorReport).EnableContextMenu = true;
                }
                catch {
                }
            }
            try {
                base.Activate();
            }
            catch {
            }

            // The Suspended property manages the suspension count.
            Suspended = true;
        }

        /// <summary>
        /// Removes the bindings and the context menu and releases the suspension before the base
        /// hides the control.
        /// </summary>
        public override void Deactivate() {

            if (_control != null) {
                _control.DataBindings.Clear();
                (_control as BelneLia.ASWXL.Forms.ErrorReport).EnableContextMenu = false;
            }

            Suspended = false;
            try {
                base.Deactivate();
            }
            catch {
            }
        }

        /// <summary>
        /// The icon shows severity only while the item is inactive. Below Warn, or Off, gives no
        /// icon (-1); Warn up to below Error gives 1; Error and above gives 2. Off is excluded
        /// explicitly because it ranks above every other level.
        /// </summary>
        private void UpdateCurrentLevel() {
            if (!Active) {
                Level newLevel = Global.Application.Events.CurrentLevel;
                if (newLevel < log4net.Core.Level.Warn || newLevel == log4net.Core.Level.Off ) {
                    _item.SmallImageIndex = -1;
                }
                else if (newLevel < log4net.Core.Level.Error) {
                    _item.SmallImageIndex = 1;
                }
                else {
                    _item.SmallImageIndex = 2;
                }
            }
        }

        private void Events_CurrentLevelChanged(object sender, EventArgs e) {
            UpdateCurrentLevel();
        }

        public override void OnControlVisibleChanged() {
            base.OnControlVisibleChanged();
            if (_control != null) {
                // Level changes stay suspended only while the item is active and its control is
                // actually visible.
                Suspended = Active && _control.Visible;
            }
        }

        private bool Suspended {
            get {
                return suspended;
            }
            // The count changes only on a real transition, so the same state never adds or removes
            // it twice. Releasing decrements and then resets the current level; acquiring resets
            // first and then increments.
            set {
                if (suspended != value) {
                    if (suspended) {
                        Global.Application.Events.SuspendCurrentLevelChanges--;
                        Global.Application.Events.ResetCurrentLevel();
                    }
                    suspended = value;
                    if (suspended) {
                        Global.Application.Events.ResetCurrentLevel();
                        Global.Application.Events.SuspendCurrentLevelChanges++;
                    }
                }
            }
        }
        /// <summary>
        /// Prints through the ErrorReport control when it is one, and falls back to the base's null
        /// otherwise.
        /// </summary>
        public override IPrintable PrintableObject 
        {
            get 
            {
                BelneLia.ASWXL.Forms.ErrorReport errCtrl = _control as BelneLia.ASWXL.Forms.ErrorReport;
                if (errCtrl != null) {
                    return errCtrl.PrintableObject;
                }
                return base.PrintableObject;
            }
        }
        /// <summary>
        /// Unlike the base, this item is shown when there is no active workbook, and otherwise
        /// follows the feature check.
        /// </summary>
        public override void UpdateState() {

            if (Global.Application.ActiveWorkbook == null || Global.Application.ActiveWorkbook.CanAccessFeature(_feature))  {
                EnableItem();
            }
            else {
                DisableItem();
            }
        }
    }

}
