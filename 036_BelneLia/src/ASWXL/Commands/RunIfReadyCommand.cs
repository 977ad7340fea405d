/*
 * Provides a second Run button that starts a single run only when the simulation is ready to run
 * outside auto-solving mode. It uses the same single-subscription pattern as RunCommand, with the
 * ActiveSimulation setter moved by the workbook and simulation lifecycle overrides, so
 * UpdateInternalState sets Active from run messages and run-mode changes. GetEnabled disables the
 * button in auto-solving mode, and it does not require the simulation to be Active. CanExecute is
 * inherited rather than overridden. In auto-solving mode, Execute uses the button's own Active
 * flag to choose between handing off to StopCommand and turning auto solve on.
 */
using Microsoft.VisualBasic;
using System;
using Excel = Microsoft.Office.Interop.Excel;
using System.Reflection;

namespace BelneLia.ASWXL.Commands
{
    public class RunIfReadyCommand : BaseSimulationButtonCommand, IASWCommand
    {
        /// <summary>
        /// Logger for this type, written only by the catch block in Execute.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        public string Name { get { return "Run"; } }
        public object Context { get { return null; } }
        /// <summary>
        /// The one simulation currently subscribed for run-message and run-mode events; it is
        /// changed only through the ActiveSimulation setter.
        /// </summary>
        ISimulation _activeSimulation = null;

        public RunIfReadyCommand()
            : base()
        {
            // Picks up the simulation that is already active at construction. Unlike RunCommand,
            // this command does not subscribe to workbook group access changes.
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
                // The reference check prevents double subscription: switching A to B removes A's
                // two handlers before adding B's, and assigning B again changes nothing.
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
        /// Requires a connected workbook with access to the feature and a tracked simulation.
        /// Auto-solving mode always disables the button, so only CanRun decides, and only outside
        /// that mode.
        /// </summary>
        protected override bool GetEnabled(BelneLia.ASWXL.Workbook wb)
        {
			if (wb == null || !wb.IsConnected || !wb.CanAccessFeature(Feature))
			{
				return false;
			}
            // A local copy, so every check reads one reference.
            ISimulation ActiveSimulation = this.ActiveSimulation;
            if (ActiveSimulation == null)
            {
                return false;
            }
            bool bCanRun = false;
            if (ActiveSimulation.InAutoSolvingRunMode)
            {
                bCanRun = false;
            }
            else
            {
                bCanRun = ActiveSimulation.CanRun();
            }
            return bCanRun;
        }
        public override void Execute()
        {
            // The guard here is the inherited CanExecute, because this class does not override it.
            if (!CanExecute()) return;
            base.Execute();
            ASWXLApp ASWXLApp = Global.Application;
            try
            {
                Workbook wb = Global.Application.ActiveWorkbook;
                if (wb != null && ActiveSimulation != null)
                {

                    // Active was last set by UpdateInternalState from AutoSolveEnabled. When it is
                    // true the command hands off to StopCommand; otherwise it switches auto solve
                    // on and leaves its own and Stop's Active flags untouched.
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
                        ActiveSimulation.Run();
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed, so the caller of Execute never sees it.
                log.Error("Run of the active simulation failed.", ex);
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
            // Rebinds before base activation runs, so the base class sees the new simulation.
            ActiveSimulation = wb.ActiveSimulation;
            base.OnWorkbookActivate(wb);
        }
        protected override void OnWorkbookDeactivate(Workbook wb)
        {
            // Setting the reference to null detaches both handlers.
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
        /// Active is true only for an active simulation: in auto-solving mode it mirrors
        /// AutoSolveEnabled, otherwise SolverIsRunning.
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
