using System.Reflection;
using log4net;

namespace BelneLia.ASWXL.Commands
{
    public class RestartCommand : BaseSimulationButtonCommand, IASWCommand
    {
        #region Constructors

        /// <summary>
        /// If no workbook is active at construction, no simulation is hooked until a workbook is
        /// activated.
        /// </summary>
        public RestartCommand()
        {
            ASWXLApp app = Global.Application;
            if (app.ActiveWorkbook != null)
            {
                ActiveSimulation = app.ActiveWorkbook.ActiveSimulation;
            }
        }

        #endregion

        #region Implementation Details
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        #endregion

        #region IASWCommand Members

        public string Name
        {
            get { return "Restart"; }
        }

        public object Context
        {
            get { return null; }
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Test to see if command is enabled:
        /// - Workbook must exist and be connected
        /// - Simulation must exist
        /// - Simulation must be active
        /// - Simulation must be able to restart
        /// </summary>
        /// <param name="wb"></param>
        /// <returns></returns>
        protected override bool GetEnabled(Workbook wb)
        {
            if (wb == null || !wb.IsConnected || !wb.CanAccessFeature(Feature))
            {
                return false;
            }

            ISimulation simulation = ActiveSimulation;
            if (simulation == null || !simulation.Active)
            {
                return false;
            }

			return simulation.CanRestart();
        }

		/// <summary>
		/// Test to see if command can be executed:
		/// - workbook must exist
		/// - active simulation must exist
		/// </summary>
		/// <returns></returns>
		public override bool CanExecute() 
		{
			// Unlike GetEnabled, this checks the application's current active workbook and does
			// not require it to be connected.
			if (Global.Application != null && Global.Application.ActiveWorkbook != null && Global.Application.ActiveWorkbook.CanAccessFeature(Feature))
			{
				ISimulation simulation = ActiveSimulation;
				if(simulation != null && simulation.Active)
				{
					return simulation.CanRestart();
				}
			}
			return false;
		}


		/// <summary>
		/// Restart the active simulation and refresh the workbook from the model.
		/// </summary>
		public override void Execute()
		{
			if (!CanExecute())
				return;

			base.Execute();
			ASWXLApp app = Global.Application;

			try
			{
				Workbook wb = Global.Application.ActiveWorkbook;
				if (wb != null && ActiveSimulation != null)
				{
					// Results are copied back only when Restart reports success; a false return
					// leaves the workbook untouched.
					if (ActiveSimulation.Restart())
					{
						// On a model restart we need to copy the model results to the workbook
						Model2ExcelCommand model2Excel = new Model2ExcelCommand();
						model2Excel.Execute();
					}
				}
			}
			catch
			{
			}
		}

		public override string Feature {
			get { return "RunSimulation"; }
		}

		#endregion

		#region Add-in Express events

		protected override void OnWorkbookActivate(Workbook wb)
        {
            // The simulation is set before the base handler so any state refresh it triggers sees
            // the newly activated workbook's simulation.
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
            // Clearing the simulation detaches both event handlers, so a disposed command no
            // longer receives run events.
            ActiveSimulation = null;
            base.OnDispose();
        }

        protected override void UpdateInternalState(Workbook wb)
        {
            // Overload the Active State, which can be determined outside of the base class (check each command)
            bool bActive = false;
            if (ActiveSimulation != null && ActiveSimulation.Active)
            {
                // In auto-solving run mode the command is shown inactive whatever SolverIsRunning
                // says.
                if (ActiveSimulation.InAutoSolvingRunMode)
                {
                    bActive = false; //because the state is undeterminable
                }
                else
                {
                    bActive = ActiveSimulation.SolverIsRunning;
                }
            }

            // Active is assigned before the base update runs, so the base call sees the value
            // computed here.
            Active = bActive;
            base.UpdateInternalState(wb);
        }

        #region Simulation event handlers

        /// <summary>
        /// Both simulation handlers re-evaluate the Active state against whichever workbook is
        /// active when the event arrives.
        /// </summary>
        private void ActiveSimulation_OnSimulationRunMessage(object sender, ISimulationEventArgs e)
        {
            // Doesn't make sense to receive this message unless we've set a workbook as active
            if (Global.Application != null && Global.Application.ActiveWorkbook != null)
            {
                UpdateInternalState(Global.Application.ActiveWorkbook);
            }
        }

        private void ActiveSimulation_OnRunModeChanged(object sender, ISimulationEventArgs e)
        {
            // Doesn't make sense to receive this message unless we've set a workbook as active
            if (Global.Application != null && Global.Application.ActiveWorkbook != null)
            {
                UpdateInternalState(Global.Application.ActiveWorkbook);
            }
        }

        private ISimulation _activeSimulation;

        private ISimulation ActiveSimulation
        {
            set
            {
                // Assigning the same simulation again does nothing, so handlers are never
                // subscribed twice to one instance.
                if (!ReferenceEquals(_activeSimulation, value))
                {
                    // Unhook the old simulation before replacing it, or it keeps raising run
                    // events into this command after the workbook or simulation has changed.
                    if (_activeSimulation != null)
                    {
                        _activeSimulation.OnSimulationRunMessage -= ActiveSimulation_OnSimulationRunMessage;
                        _activeSimulation.OnRunModeChanged -= ActiveSimulation_OnRunModeChanged;
                    }
                    _activeSimulation = value;
                    if (_activeSimulation != null)
                    {
                        // hook events
                        _activeSimulation.OnSimulationRunMessage += ActiveSimulation_OnSimulationRunMessage;
                        _activeSimulation.OnRunModeChanged += ActiveSimulation_OnRunModeChanged;
                    }
                }
            }
            get { return _activeSimulation; }
        }

        #endregion
        #endregion
    }
}
