/*
 * Keeps an Office command bar combo box in step with the simulations of the active workbook and
 * turns the user's choices in it back into simulation changes. The constructor wires the combo
 * box's Change event and two application events. SimulationsChanged rebuilds the list with one
 * entry per simulation plus a final _editString entry, selects the active simulation and sizes the
 * control to its text, while UpdateState enables or hides it according to the workbook's feature
 * access. Choosing a simulation makes it active on the workbook, choosing the _editString entry
 * opens the organizer on its simulation configuration page, and Dispose removes the same handlers
 * the constructor added.
 */
namespace BelneLia.ASWXL.Controllers
{
    using System;

    using BelneLia.Reflection;
    using Microsoft.Office.Core;
    using BelneLia.ASWXL.Tools;

    using Excel = Microsoft.Office.Interop.Excel;

    /// <summary>
    /// Summary description for ExcelSimulationsControl.
    /// </summary>
    internal class ExcelSimulationsControl : BaseSimulationsControl
    {

        private OfficeCommandBarControl _owner = null;
        /// <summary>
        /// Null when the owner's Excel object is not a CommandBarComboBox, in which case no Change
        /// handler is attached.
        /// </summary>
        private CommandBarComboBox _cbcb = null;

        /// <summary>
        /// Menu font used to measure item text when sizing the combo box.
        /// </summary>
        private System.Drawing.Font _font;

        /// <summary>Drives the simulation combo box of the owner control on the Excel command bar.</summary>
        internal ExcelSimulationsControl(OfficeCommandBarControl owner)
        {
            _owner = owner;
            _cbcb = owner.ExcelObject as CommandBarComboBox;
            _font = System.Windows.Forms.SystemInformation.MenuFont;
            if (_cbcb != null)
                _cbcb.Change += new _CommandBarComboBoxEvents_ChangeEventHandler(_cbcb_Change);
            // These application events are subscribed whether or not the combo box was found, and
            // Dispose removes them again.
            Global.Application.WorkbookGroupAccessChange += new WorkbookGroupAccessChangeEventHandler(Application_WorkbookGroupAccessChange);
            Global.Application.ActiveSimulationChange += new WorkbookSimulationChangedEventHandler(wb_ActiveSimulationChange);
        }

        private void wb_ActiveSimulationChange(object sender, WorkbookSimulationChangedEventArgs e)
        {
            SimulationsChanged(e.Workbook);
        }

        /// <summary>
        /// Width starts at 100 and grows to 1.5 times the widest measured item, then is capped at
        /// 200 when applied; for example, an item measuring 80 gives 120, and one measuring 150
        /// gives 225, which is clipped to 200.
        /// </summary>
        protected override void SimulationsChanged(Workbook wb)
        {
            using (System.Drawing.Graphics g = System.Drawing.Graphics.FromHwnd(Global.ExcelWin.Handle))
            {
                float width = 100;

                // State is refreshed first so that the enabled and visible flags match the current
                // workbook before the list is rebuilt.
                UpdateState();
                if (wb == null)
                {
                    _cbcb.Clear();
                }
                else if ( wb.Simulations != null && wb.Simulations.Count > 0)
                {
                    try
                    {
                        _cbcb.Clear();
                        ISimulation sim = wb.ActiveSimulation;

                        // List positions start at 1, so 0 here means the active simulation was not
                        // found and ListIndex is left unset.
                        int activesimindex = 0;
                        int simIndex = 0;
                        foreach (ISimulation s in wb.Simulations)
                        {
                            // Pre-increment gives the first simulation position 1, so collection
                            // index i sits at list position i+1, which _cbcb_Change relies on when
                            // it maps a position back.
                            _cbcb.AddItem(s.Name, ++simIndex);
                            System.Drawing.SizeF size = g.MeasureString(s.Name, _font, 200, System.Drawing.StringFormat.GenericDefault);
                            width = Math.Max(width, size.Width * 3.0f / 2.0f);

                            // Compared by reference, so only the object returned by
                            // ActiveSimulation is marked.
                            if (s == sim)
                                activesimindex = simIndex;
                        }

                        // The edit entry always comes last, after every simulation.
                        _cbcb.AddItem(_editString, ++simIndex);
                        {
                            System.Drawing.SizeF size = g.MeasureString(_editString, _font, 200, System.Drawing.StringFormat.GenericDefault);
                            width = Math.Max(width, size.Width * 3.0f / 2.0f);

                        }
                        if (activesimindex > 0)
                            COMUtil.SetProperty(_cbcb, log, "ListIndex", activesimindex);
                    }
                    catch (Exception e)
                    {
                        // A failure while filling the list is only logged at debug level; the
                        // width measured so far is still applied below.
                        if (log.IsDebugEnabled)
                            log.Debug(e.Message, e);
                    }
                }
                else
                {
                    // With no simulations, the list holds only the edit entry, at position 1.
                    _cbcb.Clear();
                    _cbcb.AddItem(_editString, 1);
                    {
                        System.Drawing.SizeF size = g.MeasureString(_editString, _font, 200, System.Drawing.StringFormat.GenericDefault);
                        width = Math.Max(width, size.Width * 3.0f / 2.0f);

                    }
                }
                COMUtil.SetProperty(_cbcb, log, "Width", (int)Math.Min(width, 200f));
            }
        }

        private void _cbcb_Change(CommandBarComboBox Ctrl)
        {
            int ind = Ctrl.ListIndex;
            // ListIndex 0 means nothing is selected, so there is nothing to act on.
            if (ind == 0) return;

            string name = Ctrl[ind];

            Workbook wb = Global.Application.ActiveWorkbook;
            // Choosing the edit entry never changes the active simulation; it rebuilds the list,
            // which moves the selection back to the active simulation when one is listed, and
            // shows the organizer.
            if (String.Compare(name, _editString) == 0)
            {
                // When no organizer exists yet, it is created and first shown on the model
                // variables page, then switched to the simulations page below.
                if (Global.Organizer == null)
                {
                    Global.Application.ConstructModelVariableOrganizer();

                    string pageName = "Variable Access|Model Variables";
                    Global.Application.ActiveWorkbook.Preferences["MVO.SelectedLink"] = pageName;
                    Global.Application.Organizer.SelectedNavItem = pageName;
                    Global.Application.Organizer.Show();
                }
                SimulationsChanged(wb);

                string settingsPageName = "Configuration|Simulations";
                Global.Application.ActiveWorkbook.Preferences["MVO.SelectedLink"] = settingsPageName;
                Global.Application.Organizer.SelectedNavItem = settingsPageName;
                Global.Application.Organizer.Show();
                return;
            }

            SimulationCollection sims = wb.Simulations;
            // Fast path: position ind maps to collection index ind-1 because simulations were
            // added starting at 1, and the name check guards against a list that no longer matches
            // the collection.
            int indx = ind - 1;
            if (sims.Count > 0 && indx < sims.Count)
            {
                ISimulation sim = sims[indx];
                if (String.Compare(name, sim.Name) == 0)
                {
                    wb.ActiveSimulation = sim;
                    return;
                }
            }

            // Fallback when the list and the collection disagree: the first simulation with the
            // same name wins, and nothing changes if none matches.
            foreach (ISimulation sim in sims)
            {
                if (String.Compare(name, sim.Name) == 0)
                {
                    wb.ActiveSimulation = sim;
                    break;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            // Handlers are removed using new delegate instances, which works because delegate
            // removal compares target and method rather than identity.
            if (_cbcb != null)
                _cbcb.Change -= new _CommandBarComboBoxEvents_ChangeEventHandler(_cbcb_Change);
            if (Global.Application != null)
            {
                Global.Application.WorkbookGroupAccessChange -= new WorkbookGroupAccessChangeEventHandler(Application_WorkbookGroupAccessChange);
                Global.Application.ActiveSimulationChange -= new WorkbookSimulationChangedEventHandler(wb_ActiveSimulationChange);
            }
            _owner = null;
            _cbcb = null;
        }

        protected override void Deactivate()
        {
            // Empties and disables the combo box before the base class runs its own deactivation.
            _cbcb.Clear();
            COMUtil.SetProperty(_cbcb, log, "Enabled", false);
            base.Deactivate();
        }

        protected override string GetNameByIndex(int index)
        {
            // Uses the same list numbering as the ListIndex read in _cbcb_Change.
            return _cbcb[index];
        }

        /// <summary>
        /// Without an active workbook, the control stays visible but disabled; otherwise it is
        /// visible only with ViewSimulationList access, and enabled only when ChangeSimulation
        /// access is granted as well.
        /// </summary>
        private void UpdateState()
        {

            bool enable = false;
            bool visible = true;

            if (Global.Application != null && Global.Application.ActiveWorkbook != null)
            {
                visible = Global.Application.ActiveWorkbook.CanAccessFeature("ViewSimulationList");
                enable = visible && Global.Application.ActiveWorkbook.CanAccessFeature("ChangeSimulation");
            }

            COMUtil.SetProperty(_cbcb, log, "Enabled", enable);
            COMUtil.SetProperty(_cbcb, log, "Visible", visible);
        }

        private void Application_WorkbookGroupAccessChange(object sender, WorkbookEventArgs e)
        {
            UpdateState();
        }

        public void UpdateForNewActiveSim()
        {
            // Does nothing when no workbook is active, so the list keeps its previous contents.
            if (Global.Application.ActiveWorkbook != null)
                SimulationsChanged(Global.Application.ActiveWorkbook);
        }
    }
}
