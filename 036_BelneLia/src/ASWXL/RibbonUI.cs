/*
 * Acts as the callback target for an Excel ribbon. It builds a dictionary of command objects keyed
 * by control ID, then answers the ribbon's label, enabled, pressed, image and dropdown callbacks
 * from that dictionary and from the active workbook and simulation. It also dispatches button
 * actions and dropdown selections. Cached run-mode and environment lists are filled by
 * LoadRunModes and read by GetItemCount, GetItemLabel and GetSelectedItemIndex; selection changes,
 * actions, the active-simulation handler and GetEnabled refill them. Command state changes,
 * workbook events and simulation-list changes call InvalidateRibbon so Excel queries every
 * callback again. The ribbon XML comes from an embedded resource, and images are converted to
 * IPictureDisp through an AxHost subclass.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Reflection;
using System.ComponentModel;
using System.Management;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using log4net;

using BelneLia.CydaRa;

using BelneLia.ASWXL.Commands;
using BelneLia.ASWXL.Properties;
using System.Linq;

namespace BelneLia.ASWXL
{
    /// <summary>
    /// One instance holds the command map and the dropdown caches shared by all ribbon callbacks;
    /// constructing it registers every command and hooks application events.
    /// </summary>
    public class RibbonUI
    {
        /// <summary>
        /// Prefix joined to every name passed to CommandManager.Find, so "RunCommand" is looked up
        /// as "BelneLia.ASWXL.Commands.RunCommand".
        /// </summary>
        private const string _COMMANDSNAMESPACE = "BelneLia.ASWXL.Commands.";
        /// <summary>
        /// Used only by LoadRunModes, which logs swallowed exceptions at debug level.
        /// </summary>
        protected static readonly log4net.ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Maps ribbon control IDs to command objects and is filled once by initialize. Callbacks
        /// that use the indexer throw KeyNotFoundException for IDs that were never registered; only
        /// GetLabel checks ContainsKey first.
        /// </summary>
        private Dictionary<string, ICommand> _cmds;
        /// <summary>
        /// Run modes of the active simulation in dropdown order. Null means not loaded, no
        /// connected workbook, or an inactive simulation, and GetItemCount then reports one empty
        /// item.
        /// </summary>
        private string[] _ValidRunModes = null;
        /// <summary>
        /// Environments of the active simulation in dropdown order, with the same null meaning and
        /// lifecycle as _ValidRunModes.
        /// </summary>
        private string[] _ValidEnvironments = null;
        /// <summary>
        /// Label of the extra last item in the simulation dropdown: the localized string inside
        /// angle brackets. OnSelectionChange compares the selected label to it to decide whether to
        /// open the organizer instead of switching simulation.
        /// </summary>
        private string _EDITSTRING = "<" + Global.GetString("ManageSimulations", Global.TgtResStr.misc, "RibbonUI") + ">";
        /// <summary>
        /// Last run mode read from the simulation. An empty value tells GetEnabled that the caches
        /// need reloading.
        /// </summary>
        private string _CurrentRunMode = string.Empty;
        /// <summary>
        /// Last active environment read from the simulation; its emptiness triggers a reload in
        /// GetEnabled, just as _CurrentRunMode does.
        /// </summary>
        private string _ActiveEnvironment = string.Empty;

        /// <summary>
        /// Global.Application must already exist, because initialize looks up commands through its
        /// CommandManager and subscribes to its events.
        /// </summary>
        public RibbonUI()
        {
            initialize();
        }

        /// <summary>
        /// Resolves a name to a command, hooks its UpdateState and stores it under that name. Two
        /// control IDs are aliases: "ShowOrganizer" is looked up as MVOCommand and "ShowMessageLog"
        /// as ViewSimulationMsgsCommand, but each is stored under the alias key.
        /// </summary>
        private void initCommand(string cmdName)
        {
            ICommand cmd = null;
            if (cmdName.CompareTo("ShowOrganizer") == 0)
            {
                cmd = Global.Application.CommandManager.Find(_COMMANDSNAMESPACE + "MVOCommand");
            }

            if (cmdName.CompareTo("ShowMessageLog") == 0)
            {
                cmd = Global.Application.CommandManager.Find(_COMMANDSNAMESPACE + "ViewSimulationMsgsCommand");
            }

            // Every other name is looked up as is. Each registered name must resolve to a command,
            // because cmd is dereferenced below without a null check.
            if (cmd == null)
            {
                cmd = Global.Application.CommandManager.Find(_COMMANDSNAMESPACE + cmdName);
            }

            // add an event handler to the updated
            cmd.UpdateState += new EventHandler(cmd_UpdateState);
            // Dictionary.Add throws on a duplicate key, so each name may appear only once.
            // initialize's guard keeps this from running twice for the same name.
            _cmds.Add(cmdName, cmd);
        }

        /// <summary>
        /// Any change in one command's state invalidates the whole ribbon, so Excel re-queries
        /// every control's label, enabled state, image and pressed state.
        /// </summary>
        private void cmd_UpdateState(object sender, EventArgs e)
        {
            // The add-in object may be missing, for example before it has loaded, so the refresh
            // is simply skipped.
            if (Global.Application.ASWComAddin != null)
            {
                Global.Application.ASWComAddin.InvalidateRibbon();
            }
        }

        /// <summary>
        /// Registers all commands and then hooks application events. The null check makes a second
        /// call return without registering or subscribing anything again.
        /// </summary>
        private void initialize()
        {
            // _cmds is created only here, so a non-null map means initialization has already run.
            if (_cmds != null)
            {
                return;
            }
            _cmds = new Dictionary<string, ICommand>();
            // Load the commands
            initCommand("ActivateCommand");
            initCommand("VisibleCommand");
            initCommand("RunCommand");
            initCommand("StepCommand");
            initCommand("PauseCommand");
            initCommand("StopCommand");
            initCommand("RestartCommand");
            initCommand("SimInitializeCommand");
            initCommand("ViewSimulationMsgsCommand");
            initCommand("ViewSimulationsCommand");

            initCommand("Tag2ModelUpdateCommand");
            initCommand("HelpContentsCommand");

            initCommand("EnableCommand");

            initCommand("MVOCommand");
            // These two IDs are aliases resolved specially in initCommand; their target commands
            // are also registered under their own names on the nearby lines.
            initCommand("ShowOrganizer");
            initCommand("ShowMessageLog");
            initCommand("DeleteWorkbookCommand");
            initCommand("ImportTagVarsCommand");
            initCommand("InsertPictureCommand");
            initCommand("AutomaticTagUpdateCommand");

            initCommand("LockDesignModeCommand");
            initCommand("Model2ExcelCommand");

            initCommand("HelpSupportCommand");
            initCommand("HelpTrainingCommand");
            initCommand("AboutCommand");
            initCommand("MapOSEXLAMacroCommand");
            initCommand("LoadSnapshotCommand");

            initCommand("AutoBackupNowCommand");
            initCommand("LiveChatCommand");
            initCommand("SupportCenterCommand");
            initCommand("SendToSupportCommand");
            initCommand("TrainingCommand");
            initCommand("AswHomePageCommand");

            initCommand("CheckVariableLinksCommand");
            initCommand("CheckTablesCommand");
            initCommand("OpenSimulationLogPaneCommand");

            // Table Template commands
            initCommand("AddNewCaseCommand");
            initCommand("CreateVariableTableCommand");
            initCommand("CreateScenarioTableCommand");
            initCommand("CreateTagTableCommand");
            initCommand("CreateProfileTableCommand");
            initCommand("CreateTag2ModelTableCommand");
            initCommand("CreateTableFromClipboardCommand");
            initCommand("CreateTableTemplateCommand");
            initCommand("CopyLinkCommand");
            initCommand("ManageVariableTemplatesCommand");
            initCommand("ManageTagTemplatesCommand");
            initCommand("ManageTag2ModelTemplatesCommand");

            // ASW Table action pane controls
            initCommand("ApplyInstantTableCommand");
            // Events are hooked only after every command is registered, so a ribbon refresh they
            // trigger finds the dictionary complete when GetEnabled and the other callbacks index
            // it.
            Global.Application.OnWorkbookActivate += new WorkbookActivateEventHandler(Application_OnWorkbookActivate); ;
            Global.Application.OnWorkbookDeactivate += new WorkbookDeactivateEventHandler(Application_OnWorkbookDeactivate);
            Global.Application.ActiveSimulationChange
                += new WorkbookSimulationChangedEventHandler(Application_ActiveSimulationChange);
        }

        /// <summary>
        /// Event handler for changes in the active simulation.
        /// </summary>
        void Application_ActiveSimulationChange(object sender, WorkbookSimulationChangedEventArgs e)
        {
            // Runs when the workbook's active simulation changes.
            if (Global.Application != null)
            {
                try
                {
                    // Caches are reloaded before invalidating, so the callbacks Excel then makes
                    // see the new simulation's run modes and environments rather than the old
                    // ones.
                    LoadRunModes();
                    // Any exception from reloading or invalidating is swallowed, so the event
                    // source never sees a failure; the ribbon then shows whatever state it last
                    // had.
                    Global.Application.ASWComAddin.InvalidateRibbon();
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Handles the WorkbookDeactivate event to refresh the ribbon
        /// </summary>
        public void Application_OnWorkbookDeactivate(object sender, WorkbookEventArgs e)
        {
            // Only invalidates; the caches are not cleared here, and the callbacks read whichever
            // workbook is active when Excel calls them.
            if (Global.Application != null)
            {
                try
                {
                    // Failures are swallowed, as in the other workbook handlers.
                    Global.Application.ASWComAddin.InvalidateRibbon();
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Handles the WorkbookActivate event to refresh the ribbon
        /// </summary>
        public void Application_OnWorkbookActivate(object sender, WorkbookEventArgs e)
        {
            if (Global.Application != null)
            {
                // Refreshes the ribbon for the newly active workbook first, swallowing any
                // failure.
                if (Global.Application.ASWComAddin != null)
                {
                    try
                    {
                        Global.Application.ASWComAddin.InvalidateRibbon();
                    }
                    catch
                    {

                    }
                }
                // Hooks the active workbook's simulation list, so later changes to that list
                // refresh the simulation dropdown.
                if (Global.Application.ActiveWorkbook != null)
                {
                    // This subscription is added on every activation of a workbook.
                    Global.Application.ActiveWorkbook.Simulations.ListChanged += new System.ComponentModel.ListChangedEventHandler(Simulations_ListChanged);
                }
            }
        }

        /// <summary>
        /// Handles the ListChanged event of the ISimulationList to refresh the ribbon
        /// </summary>
        private void Simulations_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            // Unlike the workbook handlers, this refresh is not wrapped in try/catch.
            if (Global.Application.ASWComAddin != null)
            {
                Global.Application.ASWComAddin.InvalidateRibbon();
            }
        }

        /// <summary>
        /// Event handler for dropdown list selectedIndex's changed on the ribbon.
        /// </summary>
        /// <param name="controlID">Ribbon Control ID as specified in the RibbonUI.xml file</param>
        /// <param name="selectedIndex">Zero based index of the selected item</param>
        public void OnSelectionChange(string controlID, int selectedIndex)
        {
            // Dispatches by control ID. For the simulation dropdown the index is first turned back
            // into its label, because the last item is the organizer entry and not a simulation.
            Workbook wb = Global.Application.ActiveWorkbook;
            if (controlID.CompareTo("SimulationDropDown") == 0)
            {
                // With 3 simulations, GetItemCount gives 4, so indices 0–2 return simulation names
                // and index 3 returns _EDITSTRING.
                string selected = GetItemLabel(controlID, selectedIndex);
                if (string.Compare(selected, _EDITSTRING) == 0)
                {
                    //invoke the organizer on this sim.
                    if (wb != null)
                    {
                        // The organizer opens only for a connected workbook that grants the
                        // "ShowOrganizer" feature; otherwise an error message box is shown.
                        if (CanAccessOrganizer(wb))
                        {
                            // When no organizer exists yet, one is constructed and shown on the
                            // "Model Variables" page. The following lines then switch it to
                            // "Configuration|Simulations" and show it again.
                            if (Global.Organizer == null)
                            {
                                Global.Application.ConstructModelVariableOrganizer();
                                string id = "Variable Access|Model Variables";
                                // The selected page is stored in the workbook preferences under
                                // "MVO.SelectedLink" and also set directly on the organizer.
                                Global.Application.ActiveWorkbook.Preferences["MVO.SelectedLink"] = id;
                                Global.Application.Organizer.SelectedNavItem = id;
                                Global.Application.Organizer.Show();
                            }
                            string id2 = "Configuration|Simulations";
                            // In both paths the organizer ends on the simulations configuration
                            // page, with the preference updated to match.
                            Global.Application.ActiveWorkbook.Preferences["MVO.SelectedLink"] = id2;
                            Global.Application.Organizer.SelectedNavItem = id2;
                            Global.Application.Organizer.Show();
                        }
                        else
                        {
                            MessageBox.Show(Global.GetString("AccessToOrganizerIsProtected",
                                Global.TgtResStr.messageBox, "RibbonUI"),
                                Global.GetString("OrganizerNotAccessible", Global.TgtResStr.messageBoxTitle, "RibbonUI"),
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                else if (wb != null)
                {
                    // The simulation at the selected index is used only if its name still equals
                    // the label. If the list changed since the ribbon was drawn, a name search
                    // follows.
                    bool foundByIndex = false;

                    // The bounds check keeps the index inside the list. Names are compared with
                    // invariant culture here, while the fallback uses the default
                    // culture-sensitive comparison.
                    if (selectedIndex < wb.Simulations.Count && string.Compare(wb.Simulations[selectedIndex].Name, selected, StringComparison.InvariantCulture) == 0)
                    {
                        wb.ActiveSimulation = wb.Simulations[selectedIndex];
                        foundByIndex = true;
                    }

                    if (foundByIndex == false)
                    {
                        // The first simulation whose name matches wins; if none matches,
                        // ActiveSimulation is left unchanged.
                        foreach (ISimulation sim in wb.Simulations)
                        {
                            if (string.Compare(selected, sim.Name) == 0)
                            {
                                wb.ActiveSimulation = sim;
                                break;
                            }
                        }
                    }
                }
            }

            // This is a separate if, but control IDs are distinct, so at most one of the
            // simulation, run-mode and environment branches acts on a call.
            if (controlID.CompareTo("RunModeDropDown") == 0)
            {
                if (wb != null)
                {
                    string selected = GetItemLabel(controlID, selectedIndex);
                    ISimulation sim = wb != null ? wb.ActiveSimulation : null;
                    // The run mode is applied only to an active simulation. Otherwise the choice
                    // is dropped, and the ribbon redraws the previous value through
                    // GetSelectedItemIndex after the invalidation below.
                    if (sim != null && sim.Active)
                    {
                        sim.RunMode = selected;
                    }
                }
            }
            else if (controlID.CompareTo("ActiveEnvironmentDropDown") == 0)
            {
                if (wb != null)
                {

                    string selected = GetItemLabel(controlID, selectedIndex);
                    ISimulation sim = wb != null ? wb.ActiveSimulation : null;
                    // The environment is applied only to an active simulation, under the same rule
                    // as the run mode.
                    if (sim != null && sim.Active)
                    {
                        sim.ActiveEnvironment = selected;
                    }
                }
            }

            // After any selection the caches are reloaded from the simulation and the ribbon is
            // invalidated, so each dropdown shows what the simulation actually holds.
            LoadRunModes();
            Global.Application.ASWComAddin.InvalidateRibbon();
        }

        /// <summary>
        /// All three conditions must hold: a workbook exists, it is connected, and it grants the
        /// "ShowOrganizer" feature.
        /// </summary>
        private bool CanAccessOrganizer(Workbook wb)
        {
            return (wb != null && wb.IsConnected && wb.CanAccessFeature("ShowOrganizer"));
        }

        /// <summary>
        /// Event handler for the get_selectedItemIndex on ribbon dropdowns
        /// </summary>
        /// <param name="controlID">Ribbon Control ID as specified in the RibbonUI.xml file</param>
        /// <returns>Zero based index of the currently selected item</returns>
        public int GetSelectedItemIndex(string controlID)
        {
            // Index 0 is returned when there is no workbook, the control is unknown, no cache is
            // loaded, or the current value is not in the cache.
            int retVal = 0;

            Workbook wb = Global.Application.ActiveWorkbook;

            if (wb == null)
            {
                return retVal;
            }
            if (controlID.CompareTo("SimulationDropDown") == 0)
            {
                ISimulation active = wb.ActiveSimulation;
                if (active != null)
                {
                    // The index is looked up by object in the workbook's simulation list. Because
                    // the dropdown lists simulations in that same order, it matches the position
                    // of the label.
                    retVal = wb.Simulations.IndexOf(active);
                }

            }
            else if (controlID.CompareTo("RunModeDropDown") == 0)
            {
                ISimulation sim = wb.ActiveSimulation;
                if (sim != null && _ValidRunModes != null)
                {
                    // Refreshes _CurrentRunMode as a side effect, so GetEnabled's emptiness check
                    // sees the latest value.
                    _CurrentRunMode = sim.RunMode;

                    // Ordinal string equality. For example, with cached modes ["A","B"] and
                    // RunMode "B", the loop stops at i = 1; an unlisted mode leaves 0.
                    for (int i = 0; i < _ValidRunModes.Length; i++)
                    {
                        string item = _ValidRunModes[i];
                        if (item == _CurrentRunMode)
                        {
                            retVal = i;
                            break;
                        }
                    }
                }
            }
            else if (controlID.CompareTo("ActiveEnvironmentDropDown") == 0)
            {
                ISimulation sim = wb.ActiveSimulation;
                if (sim != null && _ValidEnvironments != null)
                {
                    // Refreshes _ActiveEnvironment as a side effect, then finds its position with
                    // the same ordinal search used for run modes.
                    _ActiveEnvironment = sim.ActiveEnvironment;

                    for (int i = 0; i < _ValidEnvironments.Length; i++)
                    {
                        string item = _ValidEnvironments[i];
                        if (item == _ActiveEnvironment)
                        {
                            retVal = i;
                            break;
                        }
                    }
                }
            }

            return retVal;
        }
        /// <summary>
        /// Event handler for the get_itemLabel call from the ribbon to get the label
        /// for each element in the list of values.
        /// </summary>
        /// <param name="controlID">Ribbon Control ID as specified in the RibbonUI.xml file</param>
        /// <param name="index">Zero based index of the item to get label</param>
        public string GetItemLabel(string controlID, int index)
        {
            // Returns an empty label when there is no workbook or for unknown controls. The ribbon
            // shows this as a blank item.
            string retVal = string.Empty;
            Workbook activewb = Global.Application.ActiveWorkbook;
            if (activewb == null)
            {
                return retVal;
            }

            // The count drives the simulation dropdown: its last index is always the organizer
            // entry.
            int itemCount = GetItemCount(controlID);

            if (controlID.CompareTo("SimulationDropDown") == 0)
            {
                // With 2 simulations the count is 3, so index 0 is the first name, index 1 the
                // second name, and index 2 is _EDITSTRING.
                if (activewb.Simulations.Count > 0)
                {
                    if (index < itemCount - 1)
                    {
                        retVal = activewb.Simulations[index].Name;
                    }
                    else
                    {
                        retVal = _EDITSTRING;
                    }
                }
                else if (index > 0)
                {
                    retVal = _EDITSTRING;
                }
            }
            else if (controlID.CompareTo("RunModeDropDown") == 0)
            {
                if (activewb.ActiveSimulation != null && _ValidRunModes != null)
                {
                    // Reads the cached array without querying the simulation again. The index is
                    // expected to lie within the Length that GetItemCount reported.
                    retVal = _ValidRunModes[index];
                }
            }
            else if (controlID.CompareTo("ActiveEnvironmentDropDown") == 0)
            {
                if (activewb.ActiveSimulation != null && _ValidEnvironments != null)
                    retVal = _ValidEnvironments[index];
            }
            return retVal;
        }

        /// <summary>
        /// Event handler for the get item count call from the ribbon to get the count of 
        /// items in the list of values.
        /// </summary>
        /// <param name="controlID">Ribbon Control ID as specified in the RibbonUI.xml file</param>
        /// <returns>count of the items in the list of values</returns>
        public int GetItemCount(string controlID)
        {
            // The default of 1 gives every dropdown at least one item. When there is no workbook,
            // no cache or an unknown control, that item's label is empty.
            int retVal = 1;
            Workbook activewb = Global.Application.ActiveWorkbook;
            if (activewb == null)
            {
                return retVal;
            }

            if (controlID.CompareTo("SimulationDropDown") == 0)
            {
                if (activewb.Simulations.Count == 0)
                {
                    // One blank item plus the organizer entry keep the dropdown usable when the
                    // workbook has no simulations.
                    retVal = 2; // we need to add 2 items to the dropdown for empty simulation and edit
                }
                else
                {
                    // One item for each simulation plus the trailing organizer entry.
                    retVal = activewb.Simulations.Count + 1;
                }
            }
            else if (controlID.CompareTo("RunModeDropDown") == 0)
            {
                if (activewb.ActiveSimulation != null && _ValidRunModes != null)
                {
                    // An empty cached array gives 0 items; null falls back to the single blank
                    // item.
                    retVal = _ValidRunModes.Length;
                }
            }
            else if (controlID.CompareTo("ActiveEnvironmentDropDown") == 0)
            {
                if (activewb.ActiveSimulation != null && _ValidEnvironments != null)
                {
                    retVal = _ValidEnvironments.Length;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Handles onAction event from the PC Excel Ribbon
        /// </summary>
        /// <param name="controlID">Ribbon Control ID as specified in the RibbonUI.xml file</param>
        /// <param name="pressed">Only relevant for toggle commands on ribbon</param>
        public void OnAction(string controlID, bool pressed = true)
        {
            // "HelpContents" is a ribbon ID mapped to the HelpContentsCommand key. The action-pane
            // toggle is handled without a command, so for it cmd stays null and neither Execute
            // nor LoadRunModes runs.
            ICommand cmd = null;
            if (controlID.CompareTo("HelpContents") == 0)
            {
                cmd = _cmds["HelpContentsCommand"];
            }
            else if (controlID.CompareTo("OpenASWActionPaneCommand") == 0)
            {
                // The toggle's pressed state is written straight to the active workbook, and
                // GetPressed reads it back.
                if (Global.Application != null && Global.Application.ActiveWorkbook != null)
                {
                    Global.Application.ActiveWorkbook.ASWTableActionPaneEnabled = pressed;
                }
            }
            else
            {
                // Any other ID must be a registered key, because the indexer throws for unknown
                // IDs.
                cmd = _cmds[controlID];
            }

            if (cmd != null)
            {
                // OnAction does not itself invalidate the ribbon.
                cmd.Execute();
                // reload run modes on run mode dropdown control
                if (controlID.CompareTo("Model2ExcelCommand") == 0)
                {
                    // After Model2ExcelCommand runs, the variable-link check also runs, called
                    // with true. The as-cast skips the call if the registered object is not a
                    // CheckVariableLinksCommand.
                    CheckVariableLinksCommand chkVarLinksCmd = _cmds["CheckVariableLinksCommand"] as CheckVariableLinksCommand;
                    if (chkVarLinksCmd != null)
                    {
                        chkVarLinksCmd.Execute(true);
                    }
                }
                // Caches are reloaded after every executed command, since a command may change the
                // connection, the simulation or its run mode.
                LoadRunModes();
            }

        }

        /// <summary>
        /// Event handlder for the get_label call from the ribbon 
        /// </summary>
        /// <param name="controlID">Ribbon Control ID as specified in the RibbonUI.xml file</param>
        /// <returns>label of the associated ribbon control</returns>
        public string GetLabel(string controlID)
        {
            // Only the IDs listed in the switch get a label; every other ID returns an empty
            // string.
            string retVal = string.Empty;

            ICommand cmd = null;
            // ContainsKey avoids an exception for label-only IDs such as "AutoBackupNow", which is
            // not a registered key. For those cases cmd stays null and is not used.
            if (_cmds.ContainsKey(controlID))
            {
                cmd = _cmds[controlID];
            }

            switch (controlID)
            {
                case "EnableCommand":
                    retVal = Global.GetString("Enable", Global.TgtResStr.misc, this);
                    // The label reads "Disable" while the enable command is active and "Enable"
                    // otherwise.
                    if (cmd.IsActive())
                    {
                        retVal = Global.GetString("Disable", Global.TgtResStr.misc, this);
                    }
                    break;
                case "ShowOrganizer":
                    retVal = Global.GetString("Organizer", Global.TgtResStr.misc, this);
                    break;
                case "ShowMessageLog":
                    retVal = Global.GetString("ViewLog", Global.TgtResStr.misc, this);
                    break;
                case "AutoBackupNow":
                    retVal = Global.GetString("SaveWbBackupNow", Global.TgtResStr.misc, this);
                    break;
                case "ActivateCommand":
                    // The label says "Connected" only if a workbook and an active simulation exist
                    // and that simulation is Active; every other case says "Disconnected".
                    if (Global.Application != null && Global.Application.ActiveWorkbook != null && Global.Application.ActiveWorkbook.ActiveSimulation != null)
                    {
                        if (Global.Application.ActiveWorkbook.ActiveSimulation.Active)
                        {
                            retVal = Global.GetString("Connected", Global.TgtResStr.misc, this);
                        }
                        else
                        {
                            retVal = Global.GetString("Disconnected", Global.TgtResStr.misc, this);
                        }
                    }
                    else
                    {
                        retVal = Global.GetString("Disconnected", Global.TgtResStr.misc, this);
                    }
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// Event handler for the get_enabled call from the ribbon
        /// </summary>
        /// <param name="controlID">Ribbon Control ID as specified in the RibbonUI.xml file</param>
        public bool GetEnabled(string controlID)
        {
            // The global switch disables every control before any command is consulted.
            if (Global.DisableRibbon)
            {
                return false;
            }

            bool retVal = false;
            ICommand cmd = null;
            Workbook wb = Global.Application.ActiveWorkbook;

            if (controlID.CompareTo("ActivateSimulation") == 0)
            {
                cmd = _cmds[controlID];
                if (cmd != null)
                {
                    ActivateCommand cmdObj = cmd as ActivateCommand;
                    // A busy activate command disables the control even if CanExecute would allow
                    // it.
                    if (cmdObj != null && cmdObj.IsBusy)
                    {
                        return false;
                    }
                    retVal = cmd.CanExecute();
                }
            }

            if (controlID.CompareTo("ShowSimulation") == 0)
            {
                cmd = _cmds[controlID];
                if (cmd != null)
                {
                    VisibleCommand cmdObj = cmd as VisibleCommand;
                    // A busy visibility command disables the control in the same way.
                    if (cmdObj != null && cmdObj.IsBusy)
                    {
                        return false;
                    }
                    retVal = cmd.CanExecute();
                }
            }

            if (controlID.CompareTo("SimulationDropDown") == 0)
            {
                // A connected workbook that lacks the feature disables the dropdown. A workbook
                // that is not connected skips the feature check.
                if (wb != null && wb.IsConnected && !wb.CanAccessFeature("ViewSimulationList"))
                {
                    return false;
                }

                cmd = _cmds["EnableCommand"];
                // Apart from that feature check, the simulation dropdown follows only the enable
                // command's active state.
                if (cmd.IsActive())
                {
                    retVal = true;
                }

                return retVal;
            }
            else if (controlID.CompareTo("RunModeDropDown") == 0)
            {
                if (wb != null && wb.IsConnected && !wb.CanAccessFeature("ViewRunModeList"))
                {
                    return false;
                }

                // The run-mode dropdown is enabled while the activate command is active.
                cmd = _cmds["ActivateCommand"];
                if (cmd.IsActive())
                {
                    retVal = true;

                    // Caches are loaded lazily here. The ribbon is invalidated only when loading
                    // actually filled them, so Excel re-queries count and labels once. If loading
                    // fails, the caches stay empty and no new refresh is requested, so GetEnabled
                    // does not start an endless loop.
                    if (_ValidRunModes == null || string.IsNullOrWhiteSpace(_CurrentRunMode))
                    {
                        LoadRunModes();
                        if (_ValidRunModes != null && !string.IsNullOrWhiteSpace(_CurrentRunMode))
                        {
                            Global.Application.ASWComAddin.InvalidateRibbon();
                        }
                    }
                }
                return retVal;
            }
            else if (controlID.CompareTo("ActiveEnvironmentDropDown") == 0)
            {
                if (wb != null && wb.IsConnected && !wb.CanAccessFeature("ViewActiveEnvironmentList"))
                {
                    return false;
                }

                // The environment dropdown uses the same activate-command rule and lazy reload as
                // the run-mode dropdown, checked against the environment cache instead.
                cmd = _cmds["ActivateCommand"];
                if (cmd.IsActive())
                {
                    retVal = true;

                    if (_ValidEnvironments == null || string.IsNullOrWhiteSpace(_ActiveEnvironment))
                    {
                        LoadRunModes();
                        if (_ValidEnvironments != null && !string.IsNullOrWhiteSpace(_ActiveEnvironment))
                        {
                            Global.Application.ASWComAddin.InvalidateRibbon();
                        }
                    }
                }
                return retVal;
            }
            else if (controlID.CompareTo("CreateTableMenu") == 0)
            {
                // The table menus and the action-pane toggle have no command behind them; they are
                // enabled whenever a workbook is active.
                if (Global.Application != null && Global.Application.ActiveWorkbook != null)
                {
                    return true;
                }
                return false;
            }
            else if (controlID.CompareTo("ManageTemplatesMenu") == 0)
            {
                if (Global.Application != null && Global.Application.ActiveWorkbook != null)
                {
                    return true;
                }
                return false;
            }
            else if (controlID.CompareTo("OpenASWActionPaneCommand") == 0)
            {
                if (Global.Application != null && Global.Application.ActiveWorkbook != null)
                {
                    return true;
                }
                return false;
            }

            // Every remaining ID must be a registered key; its enabled state is the command's
            // CanExecute.
            cmd = _cmds[controlID];
            if (cmd != null)
            {
                retVal = cmd.CanExecute();
            }

            return retVal;
        }

        /// <summary>
        /// Event handler for the get_pressed call from the ribbon
        /// </summary>
        /// <param name="controlID">Ribbon Control ID as specified in the RibbonUI.xml file</param>
        public bool GetPressed(string controlID)
        {
            bool retVal = false;
            ICommand cmd = null;

            // The action-pane toggle reports the workbook flag that OnAction sets.
            if (controlID.CompareTo("OpenASWActionPaneCommand") == 0)
            {
                if (Global.Application != null && Global.Application.ActiveWorkbook != null)
                {
                    return Global.Application.ActiveWorkbook.ASWTableActionPaneEnabled;
                }
                return false;
            }

            cmd = _cmds[controlID];
            if (cmd != null)
            {
                // The pressed state is the command's Active flag. The registered command must
                // derive from BaseButtonCommand, because a direct cast is used.
                BaseButtonCommand btnCmd = (BaseButtonCommand)cmd;
                if (btnCmd != null)
                {
                    retVal = btnCmd.Active;
                }
            }

            return retVal;
        }

        internal void LoadRunModes()
        {
            // All four caches are cleared first, so a disconnected workbook, an inactive
            // simulation or a failure leaves null lists and empty values, which the callbacks
            // treat as nothing to show.
            _CurrentRunMode = string.Empty;
            _ValidRunModes = null;
            _ActiveEnvironment = string.Empty;
            _ValidEnvironments = null;
            Workbook wb = Global.Application.ActiveWorkbook;

            ISimulation sim = null;
            // Only a connected workbook's active simulation is read.
            if (wb != null && wb.IsConnected)
            {
                sim = wb.ActiveSimulation;
            }

            if (sim != null && sim.Active == true)
            {
                // Fields are set in order, so if ValidEnvironments throws, the run-mode fields
                // keep their new values while the environment fields stay cleared. The exception
                // is logged only at debug level.
                try
                {
                    _ValidRunModes = sim.ValidRunModes();
                    _CurrentRunMode = sim.RunMode;

                    _ValidEnvironments = sim.ValidEnvironments();
                    _ActiveEnvironment = sim.ActiveEnvironment;
                }
                catch (Exception exc)
                {
                    if (log.IsDebugEnabled)
                    {
                        log.Debug(exc.Message, exc);
                    }
                }
            }
        }
        /// <summary>
        /// This function returns the value of IsSecured property defined in the current Workbook.
        /// </summary>
        private bool GetIsCurWbSecured()
        {
            // Returns false when there is no application or active workbook.
            bool retVal = false;
            if (Global.Application != null && Global.Application.ActiveWorkbook != null)
            {

                retVal = Global.Application.ActiveWorkbook.IsSecured;
            }
            return retVal;
        }
        /// <summary>
        /// Event handler for the get_image call from the ribbon
        /// </summary>
        /// <param name="controlID">Ribbon Control ID as specified in the RibbonUI.xml file</param>
        public stdole.IPictureDisp GetImage(string controlID)
        {
            Object img = null;
            // Shared images. The lock command falls back to imgSimVisible when it is not
            // registered.
            Object imgSimInvisible = Resources.y_16_sat_60;
            Object imgSimVisible = Resources.o_16_smooth1_sat_60;

            switch (controlID)
            {
                case "LockDesignModeCommand":
                    img = imgSimVisible;
                    // The lock icon switches between protected and not-protected based on the
                    // command's IsActive.
                    ICommand cmd = _cmds[controlID];
                    if (cmd != null)
                    {
                        if (cmd.IsActive())
                        {
                            img = Resources.asw_icons_Protected;
                        }
                        else
                        {
                            img = Resources.asw_icons_Not_Protected;
                        }
                    }
                    break;
                // The automatic tag update command shares the visibility command's icons, chosen
                // by its own IsActive state.
                case "AutomaticTagUpdateCommand":
                case "VisibleCommand": // Show - Hide simulation
                    cmd = _cmds[controlID];
                    if (cmd != null)
                    {
                        if (cmd.IsActive())
                        {
                            img = Resources.asw_icons_Simulator_Visable;
                        }
                        else
                        {
                            img = Resources.asw_icons_Simulator_not_visable;
                        }
                    }
                    break;
                case "RunCommand":
                    img = Resources.CmdImage_Run_16;
                    break;
                case "StepCommand":
                    img = Resources.CmdImage_Step_16;
                    break;
                case "PauseCommand":
                    img = Resources.CmdImage_Pause_16;
                    break;
                case "RestartCommand":
                    img = Resources.CmdImage_Restart_16;
                    break;
                case "StopCommand":
                    img = Resources.CmdImage_Stop_16;
                    break;
                case "Tag2ModelUpdateCommand":
                    img = Resources.RbnImage_Tag2Model_16;
                    break;
                case "HelpContentsCommand":
                    img = Resources.Troubleshoot32;
                    break;
                case "AboutCommand":
                    img = Resources.aspenleaf;
                    break;
                case "LiveChatCommand":
                    img = Resources.RbnImage_LiveChat_32;
                    break;
                case "SupportCenterCommand":
                    img = Resources.RbnImage_SupportCenter_32;
                    break;
                case "SendToSupportCommand":
                    img = Resources.RbnImage_SendToSupport_32;
                    break;
                case "TrainingCommand":
                    img = Resources.RbnImage_Training_32;
                    break;
                case "AswHomePageCommand":
                    img = Resources.aspenleaf;
                    break;
                case "EnableCommand":
                    img = Resources.ASW;
                    break;
                case "DeleteWorkbookCommand":
                    img = Resources.RbnImage_DeleteWorkbook_16;
                    break;
                case "ImportTagVarsCommand":
                    img = Resources.RbnImage_ImportTags_16;
                    break;
                case "InsertPictureCommand":
                    img = Resources.RbnImage_InsertPicture_16;
                    break;
                case "ApplyInstantTableCommand":
                    img = Resources.asw_icons_Instant_Table;
                    break;
                case "AutoBackupNowCommand":
                    img = Resources.RbnImage_AutoBackupNow_16;
                    break;
                case "Model2ExcelCommand":
                    img = Resources.CmdImage_ManualUpdate_32;
                    break;
                case "OpenSupportPaneCommand":
                    img = Resources.RbnImage_Help_32;
                    break;
                case "HelpMenu":
                    img = Resources.RbnImage_Help_32;
                    break;
                case "OpenASWActionPaneCommand":
                    img = Resources.Table_Actions;
                    break;
                case "MapOSEXLAMacroCommand":
                    img = Resources.RbnImage_AssignMacro_16;
                    break;
                case "LoadSnapshotCommand":
                    img = Resources.RbnImage_LoadSnapshot_16;
                    break;
                case "CheckVariableLinksCommand":
                    img = Resources.Excel_Icons_check_links;
                    break;
                case "CheckTablesCommand":
                    img = Resources.Excel_Icons_check_tables;
                    break;
                case "AddNewCaseCommand":
                    img = Resources.Add_16;
                    break;
                case "CreateTableMenu":
                    img = Resources.asw_icons_Table;
                    break;
                case "CopyLinkCommand":
                    img = Resources.asw_icons_Copy_Table;
                    break;
                case "CreateTableFromClipboardCommand":
                    img = Resources.asw_icons_Paste_Table;
                    break;
                case "CreateVariableTableCommand":
                    img = Resources.asw_icons_Variable_Table;
                    break;
                case "CreateScenarioTableCommand":
                    img = Resources.asw_icons_Scenario_Table;
                    break;
                case "CreateTagTableCommand":
                    img = Resources.asw_icons_Tag_Table;
                    break;
                case "CreateProfileTableCommand":
                    img = Resources.asw_icons_Profile_Table;
                    break;
                case "CreateTag2ModelTableCommand":
                    img = Resources.asw_icons_Model_Tag;
                    break;
                case "ManageTemplatesMenu":
                    img = Resources.asw_icons_Template_Manager;
                    break;
                case "ManageVariableTemplatesCommand":
                    img = Resources.asw_icons_Variable_Table;
                    break;
                case "ManageTagTemplatesCommand":
                    img = Resources.asw_icons_Tag_Table;
                    break;
                case "ManageTag2ModelTemplatesCommand":
                    img = Resources.asw_icons_Model_Tag;
                    break;
                case "ActivateCommand":
                    // The icon follows the same connected test that GetLabel uses for this ID.
                    if (Global.Application != null && Global.Application.ActiveWorkbook != null && Global.Application.ActiveWorkbook.ActiveSimulation != null && Global.Application.ActiveWorkbook.ActiveSimulation.Active)
                    {

                        img = Resources.connection_Connected;
                        break;
                    }
                    else
                    {
                        img = Resources.connection_Disconnected;
                        break;
                    }
                // Any unlisted ID gets the default command image.
                default:
                    img = Resources.CmdImage_Default;
                    break;
            }

            // Conversion returns null only for a null image or one that is neither an Icon nor an
            // Image.
            return IPictureDispFactory.CreateIPictureDisp(img);
        }
        /// <summary>
        /// Property to build and return the RibbonUI.XML for this particular version of RibbonUI.cs
        /// </summary>
        public static string RibbonXML
        {
            // Finds the first manifest resource whose name ends with "RibbonUI.xml", ignoring
            // case, so a namespace-prefixed name matches. If none is found, an empty string is
            // returned.
            get
            {
                string retVal = string.Empty;

                string resNamespace = string.Empty;
                string resName = "RibbonUI.xml";
                Assembly assembly = Assembly.GetExecutingAssembly();

                // find the resource from the assembly
                string[] resourceNames = assembly.GetManifestResourceNames();         

                foreach (string curResName in resourceNames)
                {
                    if (curResName.EndsWith(resName, StringComparison.OrdinalIgnoreCase))
                    {
                        resNamespace = curResName;
                        break;
                    }
                }

                if (!string.IsNullOrEmpty(resNamespace))
                {
                    // Both the stream and the reader are disposed once the text has been read in
                    // full.
                    using (Stream stream = assembly.GetManifestResourceStream(resNamespace))
                    {
                        using (StreamReader reader = new StreamReader(stream))
                        {
                            retVal = reader.ReadToEnd();
                        }
                    }
                }

                return retVal;
            }
        }

        /// <summary>
        /// AxHost class to convert an Icon to IPictureDisp
        /// </summary>
        private sealed class IPictureDispFactory : AxHost
        {
            /// <summary>
            /// Never instantiated. Subclassing AxHost gives access to its protected static
            /// GetIPictureDispFromPicture; the null passed to the base constructor is its class ID
            /// argument.
            /// </summary>
            private IPictureDispFactory() : base(null) { }

            /// <summary>
            ///  Convert image to IPictureDisp.  Can't convert an Image to 
            ///  an IPictureDisp directly, so have to convert it first to 
            ///  an IPicture and then cast that to an IPictureDisp
            /// </summary>
            public static stdole.IPictureDisp CreateIPictureDisp(object image)
            {
                if (image == null)
                {
                    return null;
                }

                stdole.IPictureDisp imageDisp = null;
                // An Icon is first turned into a Bitmap, because only Image objects are converted
                // below.
                if (image is Icon)
                {
                    image = (image as Icon).ToBitmap();
                }
                // an Image is really a Picture and all Pictures are Images
                if (image is Image)
                {
                    // Any object that is neither an Icon nor an Image leaves imageDisp null.
                    imageDisp = GetIPictureDispFromPicture(image as Image) as stdole.IPictureDisp;
                }
                return imageDisp;
            }
        }


    }
}
