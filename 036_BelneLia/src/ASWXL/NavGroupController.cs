/*
 * Ties DevExpress navigation-bar groups to workbook state reported by ModelVariableOrganizer.
 * NavGroupController stores itself in the group's Tag so the group can be mapped back to its
 * controller. DefaultNavGroupController shows its group when a workbook is activated and the
 * active workbook may use the configured feature. It hides the group on deactivation and re-checks
 * on each workbook group access change, and showing the group also refreshes every item's
 * NavItemController. LogNavGroupController additionally follows the active workbook's Simulations
 * collection and rebuilds one log item per simulation whenever that collection changes. Hiding
 * either kind of group clears the organizer's selected item if that item belonged to the group.
 */
namespace BelneLia.ASWXL
{
    using System;
    using System.Collections;
    using System.Collections.Specialized;
    using System.ComponentModel;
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

    /// <summary>
    /// Dispose(bool) is empty here; the subclasses override it to detach their event handlers.
    /// </summary>
    public class NavGroupController : IDisposable
    {
        private NavBarGroup _group;
        public NavGroupController(NavBarGroup group)
        {
            _group = group;
            // The Tag back-reference lets code that holds only the group find its controller.
            group.Tag = this;
        }
        public NavBarGroup Group
        {
            get {
                return _group;
            }
        }


        void IDisposable.Dispose() 
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing) 
        {
        }
    }

    class DefaultNavGroupController : NavGroupController, IDisposable
    {
        private ModelVariableOrganizer _owner;
        private string _feature;

        /// <summary>
        /// owner is cast with as and used at once, so it has to be a ModelVariableOrganizer. The
        /// feature key comes from the extended properties, and access-change events are subscribed
        /// only when that key is present.
        /// </summary>
        public DefaultNavGroupController(object owner, NavBarGroup group, NameValueCollection extProps) : base(group)
        {
            _owner = owner as ModelVariableOrganizer;
            _owner.WorkbookActivated += new WorkbookActivateEventHandler(_owner_WorkbookActivated);
            _owner.WorkbookDeactivated += new WorkbookDeactivateEventHandler(_owner_WorkbookDeactivated);
            if (extProps != null && extProps.Count > 0) {
                _feature = extProps["feature"];
                if (_feature != null) {
                    Global.Application.WorkbookGroupAccessChange += new WorkbookGroupAccessChangeEventHandler(Application_WorkbookGroupAccessChange);
                }
            }

            // The group starts hidden and is shown only by a workbook activation or access change
            // that passes the feature check.
            Group.Visible = false;
        }

        protected override void Dispose(bool disposing) {
            // Removing handlers with new delegate instances works because delegates compare equal
            // by target and method. _owner is then nulled, so a second Dispose skips all the
            // unsubscribing.
            if (_owner != null) {
                _owner.WorkbookActivated -= new WorkbookActivateEventHandler(_owner_WorkbookActivated);
                _owner.WorkbookDeactivated -= new WorkbookDeactivateEventHandler(_owner_WorkbookDeactivated);
                _owner = null;
                if (_feature != null) {
                    Global.Application.WorkbookGroupAccessChange -= new WorkbookGroupAccessChangeEventHandler(Application_WorkbookGroupAccessChange);
                }
            }
            base.Dispose(disposing);
        }

        private void EnableGroup()
        {
            Group.Visible = true;

            // Items carry their NavItemController in Tag. Refreshing each one reapplies that
            // item's own feature check now that the group is visible.
            foreach (NavBarItemLink link in Group.ItemLinks) {
                NavItemController nc = link.Item.Tag as NavItemController;
                if (nc != null) {
                    nc.UpdateState();
                }
            }
        }

        private void DisableGroup()
        {
            Group.Visible = false;

            // The selection is cleared only when the selected link belongs to this group, so
            // hiding this group keeps a selection made in another one.
            if (Group.NavBar.SelectedLink != null) {
                int index = Group.ItemLinks.IndexOf(Group.NavBar.SelectedLink);
                if (index >= 0) {
                    _owner.SelectedNavItem = string.Empty;
                }
            }
        }

        void _owner_WorkbookActivated(object sender, WorkbookEventArgs e) {


            // Activation only ever shows the group; hiding is left to deactivation and to access
            // changes.
            if (Global.Application.ActiveWorkbook.CanAccessFeature(_feature)) {
                EnableGroup();
            }
        }

        void _owner_WorkbookDeactivated(object sender, WorkbookEventArgs e) {
            DisableGroup();
        }

        /// <summary>
        /// Runs on any workbook's access change and re-evaluates against the active workbook,
        /// hiding or showing the group to match.
        /// </summary>
        private void Application_WorkbookGroupAccessChange(object sender, WorkbookEventArgs e) {

            if (!Global.Application.ActiveWorkbook.CanAccessFeature(_feature)) {
                DisableGroup();
            }
            else {
                EnableGroup();
            }
        }
    }

    class LogNavGroupController : NavGroupController
    {
        /// <summary>
        /// _wb is the workbook whose simulations are listed, and it is null between deactivation
        /// and the next activation. _logItems holds the LogNavItemControllers created by the last
        /// rebuild, in the order the simulations were enumerated.
        /// </summary>
        private Workbook _wb;
        private ModelVariableOrganizer _owner;
        private string _feature;
        private ArrayList _logItems = new ArrayList();

        /// <summary>
        /// Unlike the default controller, this constructor leaves the group's visibility untouched.
        /// </summary>
        public LogNavGroupController(object owner, NavBarGroup group, NameValueCollection extProps) : base(group) {
            _owner = owner as ModelVariableOrganizer;
            _owner.WorkbookActivated += new WorkbookActivateEventHandler(_owner_WorkbookActivated);
            _owner.WorkbookDeactivated += new WorkbookDeactivateEventHandler(_owner_WorkbookDeactivated);
            if (extProps != null && extProps.Count > 0) {
                _feature = extProps["feature"];
                if (_feature != null) {
                    Global.Application.WorkbookGroupAccessChange += new WorkbookGroupAccessChangeEventHandler(Application_WorkbookGroupAccessChange);
                }
            }
        }

        /// <summary>
        /// Handlers go onto the newly active workbook's Simulations so that additions, removals and
        /// renames trigger a rebuild. The list is also rebuilt immediately for the workbook just
        /// activated.
        /// </summary>
        void _owner_WorkbookActivated(object sender, WorkbookEventArgs e) {
            _wb = e.Workbook;
            SimulationCollection simColl = e.Workbook.Simulations;
            simColl.ListChanged += new ListChangedEventHandler(Simulations_ListChanged);
            simColl.AddValueChanged("Name", new TypedListValueChangedHandler(Simulations_OnValueChanged));

            SimulationsChanged();

            if (Global.Application.ActiveWorkbook.CanAccessFeature(_feature)) {
                EnableGroup();
            }

        }

        /// <summary>
        /// Handlers are detached from the same collection. _wb is cleared before the rebuild, so
        /// SimulationsChanged removes the old items and adds none.
        /// </summary>
        void _owner_WorkbookDeactivated(object sender, WorkbookEventArgs e) {
            SimulationCollection simColl = e.Workbook.Simulations;
            simColl.ListChanged -= new ListChangedEventHandler(Simulations_ListChanged);
            simColl.RemoveValueChanged("Name", new TypedListValueChangedHandler(Simulations_OnValueChanged));

            _wb = null;

            SimulationsChanged();

        }

        private void EnableGroup()
        {
            Group.Visible = true;

        }

        private void DisableGroup()
        {
            Group.Visible = false;

            if (Group.NavBar.SelectedLink != null) {
                int index = Group.ItemLinks.IndexOf(Group.NavBar.SelectedLink);
                if (index >= 0) {
                    _owner.SelectedNavItem = string.Empty;
                }
            }
        }

        /// <summary>
        /// Rebuilds the log items from scratch. The organizer's selection is saved first and
        /// written back at the end, because removing and re-adding items would otherwise lose it.
        /// </summary>
        internal void SimulationsChanged() {

            string tmpSelectedNavItem = _owner.SelectedNavItem;

            try {

                // Each old item is removed from the nav bar and its controller disposed, then the
                // list is emptied. Errors in this teardown are caught and ignored, so the rebuild
                // below still runs.
                foreach (LogNavItemController it in _logItems) {
                    if (Group.NavBar.Items != null) {
                        Group.NavBar.Items.Remove(it.Item);
                    }
                    it.Dispose(true);
                }
                _logItems.Clear();

                // Only the first SystemLogNavItemController that has a control is deactivated and
                // loses its control reference. Its next Activate then looks up or creates the
                // control again.
                foreach (NavBarItem it in Group.NavBar.Items) {
                    if (it.Tag is SystemLogNavItemController) {
                        SystemLogNavItemController slni = (SystemLogNavItemController)it.Tag;
                        if (slni.Control != null) {
                            slni.Deactivate();
                            slni.Control = null;
                            break;
                        }
                    }
                }
            }
            catch (Exception exc) {

            }

            if (_wb != null && _wb.Simulations != null && _wb.Simulations.Count > 0) {

                try {
                    // Adds one nav item per simulation, named and captioned with the simulation's
                    // name. Each item gets its own controller of ErrorReport type bound to that
                    // simulation and is linked into this group. For example, simulations A and B
                    // give items A and B in that order.
                    foreach (ISimulation sim in _wb.Simulations) {
                        NavBarItem logItem = Group.NavBar.Items.Add();
                        logItem.Name = sim.Name;
                        logItem.Caption = sim.Name;
                        LogNavItemController logController = new LogNavItemController(_owner.NavPanel, Group.NavBar, logItem, "ErrorReport", typeof(BelneLia.ASWXL.Forms.ErrorReport), new NameValueCollection(), sim);
                        _logItems.Add(logController);

                        NavBarItemLink link = Group.ItemLinks.Add(logItem);
                    }
                }
                catch (Exception exci) {

                }
            }

            _owner.SelectedNavItem = tmpSelectedNavItem;
        }

        /// <summary>
        /// Fires on Name changes. The sender check ignores collections that no longer belong to the
        /// tracked workbook.
        /// </summary>
        void Simulations_OnValueChanged(object sender, TypedListChangedEventArgs e) {
            SimulationCollection coll = sender as SimulationCollection;
            if (coll == _wb.Simulations) {
                SimulationsChanged();
            }
        }

        void Simulations_ListChanged(object sender, ListChangedEventArgs e) {

            try {
                SimulationCollection coll = sender as SimulationCollection;
                if (coll == _wb.Simulations) {
                    // Structural changes always trigger a rebuild. For ItemChanged, the caption of
                    // the item at the same index is compared case-sensitively with the
                    // simulation's name, which relies on _logItems being in collection order; only
                    // a differing name rebuilds. Any exception, such as an index past the end of
                    // _logItems, is swallowed.
                    switch (e.ListChangedType) {
                    case ListChangedType.Reset:
                    case ListChangedType.ItemAdded:
                    case ListChangedType.ItemDeleted:
                    case ListChangedType.ItemMoved:
                        SimulationsChanged();
                        break;
                    case ListChangedType.ItemChanged:
                        string sNewSimulatorName = (_logItems[e.NewIndex] as LogNavItemController).Item.Caption;
                        string sWBSimulatorName = coll[e.NewIndex].Name;
                        if (string.Compare(sNewSimulatorName, sWBSimulatorName) != 0) {
                            SimulationsChanged();
                        }
                        break;
                    }
                }
            }
            catch {
            }
        }

        /// <summary>
        /// Uses the same re-check as the default controller: hide the group when the active
        /// workbook cannot access the feature, and show it otherwise.
        /// </summary>
        private void Application_WorkbookGroupAccessChange(object sender, WorkbookEventArgs e) {

            if (!Global.Application.ActiveWorkbook.CanAccessFeature(_feature)) {
                DisableGroup();
            }
            else {
                EnableGroup();
            }
        }
    }


}
