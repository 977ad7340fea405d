using System;
using System.Linq;
using System.Windows.Forms;

namespace BelneLia.ASWXL.Commands
{
    /// <summary>
    /// View simulation control command.
    /// </summary>
    /// <value>Simulation control command.</value>
    public class ViewSimulationMsgsCommand : BaseSimulationButtonCommand
    {
        public ViewSimulationMsgsCommand()
        {
            
        }
        
        /// <summary>
        /// Executes the view simulation messages command.
        /// </summary>
        public override void Execute()
        {
            if (!CanExecute())
                return;
            
            base.Execute();

            // The previous cursor is restored in finally, so a failure while opening the organizer
            // does not leave the wait cursor showing.
            Cursor cur = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                ModelVariableOrganizer organizer = Global.Organizer;
                if (organizer == null)
                {
                    // Builds the organizer on first use when no global instance exists yet.
                    organizer = Global.Application.ConstructModelVariableOrganizer();
                }

                if (organizer != null)
                {
                    ISimulation simulationObj = null;
                    Workbook wb = Global.Application.ActiveWorkbook;
                    if (wb != null)
                    {
                        simulationObj = wb.ActiveSimulation;
                        organizer.Visible = true;
                        // Selects the active simulation by its instance GUID so the organizer
                        // opens at its messages.
                        organizer.SelectMoniker((simulationObj).InstanceGuid.ToString());
                    }
                }
            }
            finally
            {
                Cursor.Current = cur;
            }
        }

        /// <summary>
        /// Enabled only when the workbook has an active simulation; its state is not checked,
        /// unlike the initialize command.
        /// </summary>
        protected override bool GetEnabled(Workbook wb)
        {
            if (!base.GetEnabled(wb))
                return false;

            ISimulation simulationObj = wb.ActiveSimulation;
            if (simulationObj == null)        // Is there an active simulation?
                return false;

            return true;
        }


        /// <summary>
        /// When a workbook is activated, add simulation event for all existing simulations.
        /// </summary>
        /// <param name="wb">The Simulation Workbook</param>
        protected override void OnWorkbookActivate(Workbook wb)
        {
            if (wb != null)
            {
                ISimulation simulationObj = wb.ActiveSimulation;
                if (simulationObj != null)
                {
                    // Subscribes so the enabled state follows level changes of the active
                    // simulation; each activate adds a handler that the matching deactivate or
                    // simulation change must remove.
                    simulationObj.Events.CurrentLevelChanged += new EventHandler(Events_CurrentLevelChanged);
                }
            }

            base.OnWorkbookActivate(wb);
        }

        /// <summary>
        /// When a simulation is deactivated, remove simulation event for all existing simulations.
        /// </summary>
        /// <param name="wb">The Simulation Workbook</param>
        protected override void OnWorkbookDeactivate(Workbook wb)
        {
            ISimulation simulationObj = wb.ActiveSimulation;
            if (simulationObj != null && simulationObj.Events != null)
            {
                // A new delegate to the same method and target compares equal, so this removes the
                // handler added on activate.
                simulationObj.Events.CurrentLevelChanged -= new EventHandler(Events_CurrentLevelChanged);
            }

            base.OnWorkbookDeactivate(wb);
        }


        /// <summary>
        /// To ensure that any unused simulations (closed and released) do not prevent ASW from detroying, 
        /// call this function of BaseCommand to clear the Timer object and some other events. Note, 
        /// The simulations event system MUST be removed prior to calling the base class,
        /// otherwise an exception will occur since the command state variables will be detroyed.
        /// </summary>
        protected override void OnDispose()
        {
            // Unsubscribes before base.OnDispose, as the summary requires; only the active
            // workbook's active simulation is detached here.
            ASWXLApp app = Global.Application;
            if (app != null && app.ActiveWorkbook != null)
            {
                ISimulation simJ = app.ActiveWorkbook.ActiveSimulation;
                if (simJ != null && simJ.Events != null)
                {
                    simJ.Events.CurrentLevelChanged -= new EventHandler(Events_CurrentLevelChanged);
                }
            }
            base.OnDispose();
        }


        /// <summary>
        /// When a seimulation is activated, set the display property.
        /// </summary>
        /// <param name="wb">The Simulation Workbook</param>
        /// <param name="oldSimulation">Formerly active simulation</param>
        /// <param name="newSimulation">Newly active simulation</param>
        protected override void OnActiveSimulationChange(Workbook wb, ISimulation oldSimulation, ISimulation newSimulation)
        {
            // Moves the handler from the old simulation to the new one so events from a simulation
            // that is no longer active stop updating this command.
            if (oldSimulation != null && oldSimulation.Events != null)
            {
                oldSimulation.Events.CurrentLevelChanged -= new EventHandler(Events_CurrentLevelChanged);
            }
            if (newSimulation != null)
            {
                newSimulation.Events.CurrentLevelChanged += new EventHandler(Events_CurrentLevelChanged);
            }

            base.OnActiveSimulationChange(wb, oldSimulation, newSimulation);
        }

        /// <summary>
        /// Update the enabled state of this (workbook level) command when simulation state changes (via SimEvents).
        /// </summary>
        /// <param name="sender">The Simulation object that sent the event notification.</param>
        /// <param name="e">The EventArgs that defines the details of the event.</param>
        private void Events_CurrentLevelChanged(object sender, EventArgs e)
        {
            // Uses the application's active workbook, not the sender, since the enabled state
            // depends on that workbook's active simulation.
            UpdateInternalState(Global.Application.ActiveWorkbook);
            RaiseUpdateState();
        }


    }
}
