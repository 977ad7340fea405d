/*
 * Drives the Stop button, the counterpart of RunCommand, with the same single-simulation
 * subscription that UpdateInternalState refreshes from run messages and run-mode changes. Enabling
 * builds on the base rule: the button is enabled for an active simulation in auto-solving mode,
 * and otherwise whenever CanStop allows it. Execute toggles auto solve: it hands off to RunCommand
 * when auto solve is off, and turns it off when it is on, setting Active on both buttons through
 * OnAutoSolveStateChange. Outside auto-solving mode it stops the simulation. Active here marks the
 * stopped state of auto-solving mode, the opposite of RunCommand's flag.
 */
using Microsoft.VisualBasic;
using System;
using System.Reflection;

namespace BelneLia.ASWXL.Commands
{
    public class StopCommand : BaseSimulationButtonCommand, IASWCommand
    {
        /// <summary>
        /// Logger for this type; it is not written anywhere in this class.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        public string Name { get { return "Stop"; } }
        public object Context { get { return null; } }
        /// <summary>
        /// The one simulation subscribed for run-message and run-mode events; it is changed only
        /// through the ActiveSimulation setter.
        /// </summary>
        ISimulation _activeSimulation = null;

        public StopCommand()
            : base()
        {
            // Picks up the simulation already active at construction; later changes come through
            // the lifecycle overrides.
            ASWXLApp ASWXLApp = Global.Application;
            if (ASWXLApp.ActiveWorkbook != null)
            {
                ActiveSimulation = ASWXLApp.ActiveWorkbook.ActiveSimulation;
            }
        }
        ISimulation ActiveSimulation
        {
            get
            {
                return _activeSimulation;
            }
            set
            {
                // The reference check keeps exactly one handler pair attached: A to B removes A's
                // two handlers and adds B's two, and B to B does nothing.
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
        protected override bool GetEnabled(BelneLia.ASWXL.Workbook wb)
        {
            // Unlike the Run and Step commands, the workbook checks come from the base GetEnabled,
            // and this method only narrows the result.
            if (!base.GetEnabled(wb)) return false;
            bool bEnabled = false;
            ISimulation ActiveSimulation = this.ActiveSimulation;
            if (ActiveSimulation == null || !ActiveSimulation.Active)
            {
                bEnabled = false;
            }
            else if (ActiveSimulation.InAutoSolvingRunMode)
            {
                bEnabled = true;
            }
            else
            {
                bEnabled = ActiveSimulation.CanStop();
            }
            return bEnabled;
        }
        /// <summary>
        /// Short-circuit order matters: the workbook is checked for null before CanAccessFeature is
        /// called, and the base rule runs last.
        /// </summary>
        public override bool CanExecute()
        {
            return (Global.Application != null) &&
                (Global.Application.ActiveWorkbook != null) &&
                Global.Application.ActiveWorkbook.CanAccessFeature(Feature) &&
                base.CanExecute();
        }
        public override void Execute()
        {
            if (!CanExecute()) return;
            base.Execute();
            ASWXLApp ASWXLApp = Global.Application;
            try
            {
                Workbook wb = Global.Application.ActiveWorkbook;
                if (wb != null && ActiveSimulation != null)
                {
                    bool bRunAuto = ActiveSimulation.InAutoSolvingRunMode;
                    // This condition is the complement of RunCommand's hand-off condition. A
                    // hand-off from RunCommand, which happens while auto solve is on, therefore
                    // falls through to the branch below that switches auto solve off.
                    if (bRunAuto && !ActiveSimulation.AutoSolveEnabled)
                    {
                        CommandHelper.Execute(typeof(RunCommand));
                    }
                    else
                    {
                        if (bRunAuto)
                        {
                            bool bNewState = false;
                            ActiveSimulation.AutoSolveEnabled = bNewState;
                            // With false, this button's Active becomes true and RunCommand's
                            // becomes false, so both show the stopped state immediately.
                            OnAutoSolveStateChange(bNewState);
                            RunCommand command =
                                Global.Application.CommandManager.Find(typeof(RunCommand)) as RunCommand;
                            if (command != null)
                            {
                                command.OnAutoSolveStateChange(bNewState);
                            }
                        }
                        else
                        {
                            // Outside auto-solving mode the simulation itself is told to stop.
                            ActiveSimulation.Stop();
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        public override string Feature
        {
            get
            {
                // Uses its own feature key, so access to Stop is checked separately from the run
                // and step buttons.
                return "StopSimulation";
            }
        }
        /// <summary>
        /// The flag is inverted: RunCommand passes true, which sets Stop's Active to false, and
        /// passing false sets it to true.
        /// </summary>
        internal void OnAutoSolveStateChange(bool bNewState)
        {
            Active = !bNewState;
        }
        protected override void OnWorkbookActivate(Workbook wb)
        {
            // Rebinds before base activation, so base logic sees the new simulation.
            ActiveSimulation = wb.ActiveSimulation;
            base.OnWorkbookActivate(wb);
        }
        protected override void OnWorkbookDeactivate(Workbook wb)
        {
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
            // Detaches from the simulation before base disposal.
            ActiveSimulation = null;
            base.OnDispose();
        }
        /// <summary>
        /// Active is true only for an active simulation in auto-solving mode with auto solve off.
        /// Outside that mode it is always false, even while the solver runs.
        /// </summary>
        protected override void UpdateInternalState(Workbook wb)
        {
            bool bActive = false;
            if (ActiveSimulation != null && ActiveSimulation.Active)
            {
                if (ActiveSimulation.InAutoSolvingRunMode)
                {
                    bActive = !ActiveSimulation.AutoSolveEnabled;
                }
                else
                {
                    bActive = false;
                }
            }
            Active = bActive;
            base.UpdateInternalState(wb);
        }
        /// <summary>
        /// Both event handlers refresh against the application's active workbook and skip the
        /// refresh when there is none.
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
