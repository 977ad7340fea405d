/*
 * Drives the Step button, which advances the active simulation by one step. It tracks and
 * subscribes a single simulation in the same way as the Run commands, and that simulation's events
 * call UpdateInternalState. Enabling and CanExecute both require an active simulation whose
 * CanStep returns true. Execute steps the simulation outside auto-solving mode; inside that mode
 * it either hands off to StopCommand or turns auto solve on, depending on the button's Active
 * flag.
 */
using Microsoft.VisualBasic;
using System;
using Excel = Microsoft.Office.Interop.Excel;
using System.Reflection;

namespace BelneLia.ASWXL.Commands
{
    public class StepCommand : BaseSimulationButtonCommand, IASWCommand
    {
        /// <summary>
        /// Logger for this type; it is not written anywhere in this class.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        public string Name { get { return "Step"; } }
        public object Context { get { return null; } }
        /// <summary>
        /// The one simulation subscribed for run-message and run-mode events; it is changed only
        /// through the ActiveSimulation setter.
        /// </summary>
        ISimulation _activeSimulation = null;

        public StepCommand()
            : base()
        {
            // Seeds the subscription from the workbook active at construction; later changes
            // arrive through the lifecycle overrides.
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
                // The reference check keeps exactly one pair of handlers attached: A to B removes
                // A's two and adds B's two, and B to B does nothing.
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
        /// Disabled for a missing, disconnected or feature-denied workbook and for an inactive or
        /// untracked simulation. Otherwise CanStep decides, whatever the run mode.
        /// </summary>
        protected override bool GetEnabled(BelneLia.ASWXL.Workbook wb)
        {
			if (wb == null || !wb.IsConnected || !wb.CanAccessFeature(Feature))
			{
				return false;
			}
            ISimulation ActiveSimulation = this.ActiveSimulation;
            if (ActiveSimulation == null || !ActiveSimulation.Active)
            {
                return false;
            }
            return ActiveSimulation.CanStep();
        }
        /// <summary>
        /// Same rule as GetEnabled, but applied to the application's active workbook and without
        /// the IsConnected check.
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
                    return ActiveSimulation.CanStep();
                }
            }
            return false;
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
                    // In auto-solving mode, Active decides between handing off to StopCommand and
                    // turning auto solve on. Otherwise the simulation advances one step.
                    if (ActiveSimulation.InAutoSolvingRunMode)
                    {
                        if (Active)
                        {
                            CommandHelper.Execute(typeof(StopCommand));
                        }
                        else
                        {
                            ActiveSimulation.AutoSolveEnabled = true;
                        }
                    }
                    else
                    {
                        ActiveSimulation.Step();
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
                return "RunSimulation";
            }
        }
        protected override void OnWorkbookActivate(Workbook wb)
        {
            // Rebinds before base activation runs, so base logic sees the new simulation.
            ActiveSimulation = wb.ActiveSimulation;
            base.OnWorkbookActivate(wb);
        }
        protected override void OnWorkbookDeactivate(Workbook wb)
        {
            // Setting the reference to null detaches both handlers from the deactivated workbook's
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
            // Detaches from the simulation before base disposal.
            ActiveSimulation = null;
            base.OnDispose();
        }
        /// <summary>
        /// Active reflects SolverIsRunning outside auto-solving mode. In auto-solving mode, or with
        /// no active simulation, UpdateInternalState sets it to false.
        /// </summary>
        protected override void UpdateInternalState(Workbook wb)
        {
            bool bActive = false;
            if (ActiveSimulation != null && ActiveSimulation.Active)
            {
                if (ActiveSimulation.InAutoSolvingRunMode)
                {
                    bActive = false;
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
        /// Both event handlers refresh against the application's active workbook and do nothing
        /// when there is none.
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
