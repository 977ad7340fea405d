/*
 * Drives the Run button for the active simulation, keeping exactly one simulation subscribed and
 * recomputing the button's pressed state whenever that simulation reports a run message or a
 * run-mode change. The workbook activate, deactivate, simulation-change and dispose overrides are
 * the only places that move the subscription, always through the ActiveSimulation setter. The
 * button is enabled for an active simulation that is either in auto-solving mode or able to run.
 * Execute acts as a toggle: in auto-solving mode it turns auto solve on, or hands off to
 * StopCommand when it is already on; otherwise it runs the simulation once. The constructor also
 * listens for workbook group access changes, so Enabled follows changes in feature access.
 */
using Microsoft.VisualBasic;
using System;
using System.Reflection;

namespace BelneLia.ASWXL.Commands
{
    public class RunCommand : BaseSimulationButtonCommand, IASWCommand
    {
        /// <summary>
        /// Logger for this type, written only by the catch block in Execute.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        public string Name { get { return "Run"; } }
        public object Context { get { return null; } }
        /// <summary>
        /// The one simulation whose two events currently call into this command; it is assigned
        /// only through the ActiveSimulation setter, so every subscription stays paired with a
        /// removal.
        /// </summary>
        ISimulation _activeSimulation = null;

        public RunCommand()
            : base()
        {
            // Seeds the subscription from the workbook that is already active when the command is
            // built; later changes arrive through the On... overrides.
            ASWXLApp ASWXLApp = Global.Application;
            if (ASWXLApp.ActiveWorkbook != null)
            {
                ActiveSimulation = ASWXLApp.ActiveWorkbook.ActiveSimulation;
            }
            // Each access change recomputes Enabled for the workbook named in the event, not
            // necessarily the active one.
            ASWXLApp.WorkbookGroupAccessChange += Application_WorkbookGroupAccessChange;
        }
        ISimulation ActiveSimulation
        {
            get
            {
                return _activeSimulation;
            }
            set
            {
                // The reference check stops the same simulation from being subscribed twice:
                // moving from A to B detaches A's two handlers and attaches B's two, while
                // assigning B again does nothing.
                if (!object.ReferenceEquals(_activeSimulation, value))
                {
                    if (_activeSimulation != null)
                    {
                        _activeSimulation.OnSimulationRunMessage -= ActiveSimulation_OnSimulationRunMessage;
                        _activeSimulation.OnRunModeChanged -= ActiveSimulation_OnRunModeChanged;
                    }
                    _activeSimulation = value;
                    if (_activeSimulation != null)
                    {
                        _activeSimulation.OnSimulationRunMessage += ActiveSimulation_OnSimulationRunMessage;
                        _activeSimulation.OnRunModeChanged += ActiveSimulation_OnRunModeChanged;
                    }
                }
            }
        }
        /// <summary>
        /// Disabled for a missing, disconnected or feature-denied workbook, or when no active
        /// simulation is tracked. In auto-solving mode it is enabled even if CanRun would say no,
        /// because Execute then toggles auto solve instead of calling Run.
        /// </summary>
        protected override bool GetEnabled(BelneLia.ASWXL.Workbook wb)
        {
            if (wb == null || !wb.IsConnected || !wb.CanAccessFeature(Feature))
            {
                return false;
            }
            // A local copy, so every check below reads the same reference even if the field is
            // reassigned by an event.
            ISimulation ActiveSimulation = this.ActiveSimulation;
            if (ActiveSimulation == null || !ActiveSimulation.Active)
            {
                return false;
            }
            bool bCanRun = false;
            if (ActiveSimulation.InAutoSolvingRunMode)
            {
                bCanRun = true;
            }
            else
            {
                bCanRun = ActiveSimulation.CanRun();
            }
            return bCanRun;
        }
        void Application_WorkbookGroupAccessChange(object sender, WorkbookEventArgs e)
        {
            Enabled = GetEnabled(e.Workbook);
        }
        /// <summary>
        /// Same rule as GetEnabled, but evaluated against the application's active workbook and
        /// without the IsConnected check.
        /// </summary>
        public override bool CanExecute()
        {
            if (
                Global.Application != null && 
                Global.Application.ActiveWorkbook != null && 
                Global.Application.ActiveWorkbook.CanAccessFeature(Feature))
            {
                ISimulation ActiveSimulation = this.ActiveSimulation;
                if (ActiveSimulation != null && ActiveSimulation.Active)
                {
                    return ActiveSimulation.InAutoSolvingRunMode || ActiveSimulation.CanRun();
                }
            }
            return false;
        }
        public override void Execute()
        {
            // The rule is checked again here, so a button whose enabled state is out of date
            // cannot start a run.
            if (!CanExecute()) return;
            base.Execute();
            ASWXLApp ASWXLApp = Global.Application;
            try
            {
                Workbook wb = Global.Application.ActiveWorkbook;
                if (wb != null && ActiveSimulation != null)
                {
                    // Three cases: auto mode with auto solve on hands off to StopCommand, so
                    // pressing Run a second time stops; auto mode with auto solve off switches it
                    // on; any other mode performs a single Run.
                    bool bRunAuto = ActiveSimulation.InAutoSolvingRunMode;
                    if (bRunAuto && ActiveSimulation.AutoSolveEnabled)
                    {
                        CommandHelper.Execute(typeof(StopCommand));
                    }
                    else
                    {
                        if (bRunAuto)
                        {
                            bool bNewState = true;
                            ActiveSimulation.AutoSolveEnabled = bNewState;
                            // Sets this button's Active to true and, through
                            // StopCommand.OnAutoSolveStateChange, sets Stop's Active to false, so
                            // both buttons show the new state at once.
                            OnAutoSolveStateChange(bNewState);
                            // If no StopCommand is registered, Find yields null and only the Stop
                            // button update is skipped.
                            StopCommand command = Global.Application.CommandManager.Find(typeof(StopCommand)) as StopCommand;
                            if (command != null)
                            {
                                command.OnAutoSolveStateChange(bNewState);
                            }
                        }
                        else
                        {
                            ActiveSimulation.Run();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The failure is logged and not rethrown, so the caller of Execute never sees it.
                log.Error("Run of the active simulation failed.", ex);
            }
        }
        /// <summary>
        /// Called with true from this class and with false from StopCommand.Execute; it sets Active
        /// directly without consulting the simulation.
        /// </summary>
        internal void OnAutoSolveStateChange(bool bNewState)
        {
            Active = bNewState;
        }
        public override string Feature
        {
            get
            {
                return "RunSimulation";
            }
        }
        protected override void OnWorkbookActivate(Workbook wb)
        {
            // Switches the subscription before base handling runs, so base activation logic
            // already sees the new simulation.
            ActiveSimulation = wb.ActiveSimulation;
            base.OnWorkbookActivate(wb);
        }
        protected override void OnWorkbookDeactivate(Workbook wb)
        {
            // Clearing the reference detaches both handlers from the deactivated workbook's
            // simulation.
            ActiveSimulation = null;
            base.OnWorkbookDeactivate(wb);
        }
        protected override void OnActiveSimulationChange(Workbook wb, ISimulation oldSimulation, ISimulation newSimulation)
        {
            ActiveSimulation = newSimulation;
            base.OnActiveSimulationChange(wb, oldSimulation, newSimulation);
        }
        protected override void OnDispose()
        {
            // Detaches from the simulation before base disposal, so no simulation event reaches a
            // disposed command.
            ActiveSimulation = null;
            base.OnDispose();
        }
        /// <summary>
        /// Active means "running": in auto-solving mode it mirrors AutoSolveEnabled, otherwise
        /// SolverIsRunning, and it is false when no active simulation is tracked.
        /// </summary>
        protected override void UpdateInternalState(Workbook wb)
        {
            bool bActive = false;
            if (ActiveSimulation != null && ActiveSimulation.Active)
            {
                if (ActiveSimulation.InAutoSolvingRunMode)
                {
                    bActive = ActiveSimulation.AutoSolveEnabled;
                }
                else
                {
                    bActive = ActiveSimulation.SolverIsRunning;
                }
            }
            Active = bActive;
            base.UpdateInternalState(wb);
        }
        /// <summary>
        /// Both event handlers refresh against the application's active workbook rather than the
        /// sender, and do nothing when there is none.
        /// </summary>
        void ActiveSimulation_OnSimulationRunMessage(object sender, ISimulationEventArgs e)
        {
            if (Global.Application != null && Global.Application.ActiveWorkbook != null)
            {
                UpdateInternalState(Global.Application.ActiveWorkbook);
            }
        }
        void ActiveSimulation_OnRunModeChanged(object sender, ISimulationEventArgs e)
        {
            if (Global.Application != null && Global.Application.ActiveWorkbook != null)
            {
                UpdateInternalState(Global.Application.ActiveWorkbook);
            }
        }
    }
}
