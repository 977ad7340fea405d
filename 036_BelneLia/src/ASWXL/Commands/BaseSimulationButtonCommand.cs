using System;
using System.Reflection;

namespace BelneLia.ASWXL.Commands
{
	/// <summary>
	/// Base class used for the implementation of commands that map from a UI menu item, button or ribbon control.
	/// </summary>
    public class BaseSimulationButtonCommand :
            BaseButtonCommand,
            IDisposable
    {
        #region Constructor/Destructor
        /// <summary>
        /// Default constructor. Hooks application-level events and updates the internal status of the command.
        /// </summary>
        protected BaseSimulationButtonCommand()
            : base()
        {
			ASWXLApp app = BelneLia.ASWXL.Global.Application;
			// The base constructor has already run UpdateInternalState. This hooks the current
			// simulation and recomputes with it.
			app.ActiveSimulationChange += new WorkbookSimulationChangedEventHandler(Application_ActiveSimulationChange);

			if (app.ActiveWorkbook != null)
			{
				// There is no previous simulation to unhook, so null is passed as the old one.
				// Overrides run before the derived constructor body.
				OnActiveSimulationChange(app.ActiveWorkbook, null, app.ActiveWorkbook.ActiveSimulation);
			}
        }
        #endregion

		#region Implementation
		/// <summary>
		/// Called after the active workbook is changed.
		/// </summary>
		protected override void OnWorkbookActivate(Workbook wb)
		{
			// The workbook from the activate event is dereferenced, so it must not be null.
			ISimulation sim = wb.ActiveSimulation;
			if (sim != null)
			{
				// The simulation is hooked before the base call so the state computed there reacts
				// to later ActiveChanged events.
				sim.ActiveChanged += new SimulationEventHandler(ActiveSimulation_SimulationEventHandler);
			}

            base.OnWorkbookActivate(wb);
		}

		/// <summary>
		/// Called before the active workbook is changed.
		/// </summary>
		protected override void OnWorkbookDeactivate(Workbook wb)
		{
			// The simulation of the workbook being left is unhooked so it stops changing this
			// command's state.
			if (wb.ActiveSimulation != null)
			{
				wb.ActiveSimulation.ActiveChanged -= new SimulationEventHandler(ActiveSimulation_SimulationEventHandler);
			}

            base.OnWorkbookDeactivate(wb);
		}

		/// <summary>
		/// Called when the active simulation changes.
		/// </summary>
		protected virtual void OnActiveSimulationChange(Workbook wb, ISimulation oldSimulation, ISimulation newSimulation)
		{
			if (oldSimulation != null)
			{
				oldSimulation.ActiveChanged -= new SimulationEventHandler(ActiveSimulation_SimulationEventHandler);
			}

			if (newSimulation != null)
			{
				newSimulation.ActiveChanged += new SimulationEventHandler(ActiveSimulation_SimulationEventHandler);
			}

			UpdateInternalState(wb);
		}

        /// <summary>
        /// Called when the command is being destroyed. Override to implement clean-up logic.
        /// </summary>
        protected override void OnDispose()
        {
			ASWXLApp app = BelneLia.ASWXL.Global.Application;
			// Only the active workbook's simulation is unhooked here.
			if (app != null && app.ActiveWorkbook != null && app.ActiveWorkbook.ActiveSimulation != null)
			{
                app.ActiveWorkbook.ActiveSimulation.ActiveChanged -= new SimulationEventHandler(ActiveSimulation_SimulationEventHandler);
            }

            base.OnDispose();
        }

		/// <summary>
		/// Called when the active simulation triggers an event. Treated here as meaning active/readiness may have 
		/// changed.
		/// </summary>
		private void ActiveSimulation_SimulationEventHandler(object sender, ISimulationEventArgs e)
		{
			// Sender is ignored. State is always recomputed from whatever workbook is active now.
			UpdateInternalState(BelneLia.ASWXL.Global.Application.ActiveWorkbook);
		}

		/// <summary>
		/// Updates the enabled-state of the command.
		/// </summary>
		protected override bool GetEnabled(Workbook wb)
		{
			// The base check guarantees a non-null workbook before ActiveSimulation is read.
			if (!base.GetEnabled(wb))
			{
				return false;
			}

			if (wb.ActiveSimulation == null)
			{
				return false;
			}

			if (!wb.ActiveSimulation.Active)
			{
				return false;
			}

			return true;
		}
		
		#endregion

        #region IDisposable
        /// <summary>
        /// This re-implements IDisposable, so a Dispose call through the interface runs this method
        /// rather than the base class one.
        /// </summary>
        void IDisposable.Dispose()
        {
			ASWXLApp app = BelneLia.ASWXL.Global.Application;
			if (app != null)
			{
                app.ActiveSimulationChange -= new WorkbookSimulationChangedEventHandler(Application_ActiveSimulationChange);
			}

			// Cleanup exceptions are swallowed so SuppressFinalize is still reached.
			try
			{
			    OnDispose();
			}
			catch
			{
			}

            GC.SuppressFinalize(this);
        }
        #endregion

		#region Event Handlers
		private void Application_ActiveSimulationChange(object sender, WorkbookSimulationChangedEventArgs e)
		{
			OnActiveSimulationChange(e.Workbook, e.OldSimulation, e.NewSimulation);
		}
		#endregion

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    }
}
