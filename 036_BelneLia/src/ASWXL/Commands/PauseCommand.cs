/*
 * Pauses the active simulation of the active workbook and keeps its enabled and checked state in
 * step with that simulation. The command holds its own reference to the simulation it tracks and
 * listens to that simulation's run-message and run-mode events. The overrides for workbook
 * activation, deactivation, simulation change and dispose each repoint this reference before
 * calling the base class, so the base's state update reads the new simulation. UpdateInternalState
 * then computes Active, and GetEnabled computes Enabled.
 */
using System.Reflection;
using Microsoft.Win32;

namespace BelneLia.ASWXL.Commands
{
	/// <summary>
	/// Implements the command that pauses/stops the solving of the flowsheet.
	/// </summary>
	public class PauseCommand : BaseSimulationButtonCommand, IASWCommand
    {
        private ISimulation _activeSimulation;

        #region IASWCommand Members
        public string Name { get { return @"Pause"; } }
        public object Context { get { return null; } }
        #endregion

        #region Constructor/Destructor
        public PauseCommand()
            : base()
        {
            ASWXLApp app = BelneLia.ASWXL.Global.Application;
            // The base constructors call the virtual overrides first, so the simulation may
            // already be tracked here. In that case the setter's equality check makes this
            // assignment do nothing.
            if (app.ActiveWorkbook != null )
            {
                ActiveSimulation = app.ActiveWorkbook.ActiveSimulation;
            }
        }
        #endregion

        private ISimulation ActiveSimulation
        {
            get
            {
                return _activeSimulation; 
            }
            set
            {
                // Assigning the same simulation again returns early, so its handlers are never
                // attached twice.
                if (_activeSimulation != value)
                {
                    // Handlers are detached from the previous simulation first, so its events stop
                    // reaching this command.
                    if (_activeSimulation != null)
                    {
                        _activeSimulation.OnSimulationRunMessage -= new BelneLia.ASWXL.SimulationEventHandler(ActiveSimulation_OnSimulationRunMessage);
                        _activeSimulation.OnRunModeChanged -= new BelneLia.ASWXL.SimulationEventHandler(ActiveSimulation_OnRunModeChanged);
                    }

                    _activeSimulation = value;

                    if ( _activeSimulation!= null )
                    {
                        _activeSimulation.OnSimulationRunMessage += new BelneLia.ASWXL.SimulationEventHandler(ActiveSimulation_OnSimulationRunMessage);
                        _activeSimulation.OnRunModeChanged += new BelneLia.ASWXL.SimulationEventHandler(ActiveSimulation_OnRunModeChanged);
                    }
                }
            }
        }

        protected override bool GetEnabled(Workbook wb)
        {
            if (!base.GetEnabled(wb))
            {
                return false;
            }

            if( ActiveSimulation == null )
            {
                return false;
            }

            // The base checks also require the workbook to be connected, the feature to be
            // accessible and the workbook's simulation to be active.
            return ActiveSimulation.CanPause();
        }

        /// <summary>
        /// Works from live state, not the cached Enabled flag. It does not check IsConnected, but
        /// it does require the feature, an active tracked simulation and CanPause.
        /// </summary>
        public override bool CanExecute()
        {
            if (BelneLia.ASWXL.Global.Application != null && BelneLia.ASWXL.Global.Application.ActiveWorkbook != null && BelneLia.ASWXL.Global.Application.ActiveWorkbook.CanAccessFeature(Feature))
            {
                ISimulation sim = ActiveSimulation;
                if (sim != null && sim.Active)
                {
                    return sim.CanPause();
                }
            }
            return false;
        }

        /// <summary>
        /// Pauses the active simulation of the active workbook.
        /// </summary>
        public override void Execute()
        {
            // Returns silently when pausing isn't currently allowed, so the base debug log is
            // written only for real attempts.
            if (!CanExecute())
            {
                return;
            }

            base.Execute();
            ASWXLApp app = BelneLia.ASWXL.Global.Application;
            // Any exception from Pause is absorbed here, so callers such as CommandHelper.Execute
            // see a normal return.
            try
            {
                Workbook wb = BelneLia.ASWXL.Global.Application.ActiveWorkbook;
                if (wb != null)
                {
                    if (ActiveSimulation != null)
                    {
                        ActiveSimulation.Pause();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Because this is not null, the base constructor also subscribes to workbook group access
        /// changes.
        /// </summary>
        public override string Feature
        {
            get
            {
                return "PauseSimulation";
            }
        }

        protected override void OnWorkbookActivate(Workbook wb)
        {
            ActiveSimulation = wb.ActiveSimulation;
            base.OnWorkbookActivate(wb);
        }

        protected override void OnWorkbookDeactivate(Workbook wb)
        {
            // The simulation is cleared before the base sets Active and Enabled to false.
            ActiveSimulation = null;
            base.OnWorkbookDeactivate(wb);
        }

        protected override void OnActiveSimulationChange(Workbook wb, BelneLia.ASWXL.ISimulation oldSimulation, BelneLia.ASWXL.ISimulation newSimulation)
        {
            ActiveSimulation = newSimulation;
            base.OnActiveSimulationChange(wb, oldSimulation, newSimulation);
        }

        protected override void OnDispose()
        {
            ActiveSimulation = null;
            base.OnDispose();
        }

        /// <summary>
        /// Active is true only for an active simulation in auto-solving run mode with auto-solve
        /// disabled. For example, InAutoSolvingRunMode true and AutoSolveEnabled false gives Active
        /// true.
        /// </summary>
        protected override void UpdateInternalState(Workbook wb)
        {
            bool activeState = false;

            if (ActiveSimulation != null && ActiveSimulation.Active)
            {
                if (ActiveSimulation.InAutoSolvingRunMode)
                {
                    activeState = !ActiveSimulation.AutoSolveEnabled;
                }
                else
                {
                    activeState = false;
                }
            }

            // Set before the base recomputes Enabled, so each change can raise its own UpdateState
            // unless notifications are suspended.
            Active = activeState;

            base.UpdateInternalState(wb);
        }

        private void ActiveSimulation_OnSimulationRunMessage(object sender, BelneLia.ASWXL.ISimulationEventArgs e)
        {
            // Re-evaluates against the application's current active workbook and does nothing when
            // there is none.
            if (BelneLia.ASWXL.Global.Application != null && BelneLia.ASWXL.Global.Application.ActiveWorkbook != null )
            {
                UpdateInternalState(BelneLia.ASWXL.Global.Application.ActiveWorkbook);
            }
        }

        private void ActiveSimulation_OnRunModeChanged(object sender, BelneLia.ASWXL.ISimulationEventArgs e)
        {
            if (BelneLia.ASWXL.Global.Application != null && BelneLia.ASWXL.Global.Application.ActiveWorkbook != null )
            {
                UpdateInternalState(BelneLia.ASWXL.Global.Application.ActiveWorkbook);
            }
        }

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

    }
}
