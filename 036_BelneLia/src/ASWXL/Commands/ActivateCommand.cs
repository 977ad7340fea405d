/*
 * Toggles whether the active workbook's simulation is active from a ribbon button, and keeps the
 * button's pressed and enabled state in step with that flag. Execute sets _isBusy and refreshes
 * the state and ribbon. It then flips the simulation's Active flag. If the simulation is now
 * active, it refreshes path values; otherwise it runs Model2ExcelCommand. A finally block clears
 * busy and reloads the ribbon. An ActiveChanged handler is attached to the current workbook's
 * simulation on workbook activation or simulation change. It is detached on deactivation, on a
 * simulation change and on dispose, and calls UpdateInternalState so changes made elsewhere also
 * update the button.
 */
using System.Linq;
using System.Windows.Forms;

using BelneLia.ASWXL;

namespace BelneLia.ASWXL.Commands
{
    public class ActivateCommand :
        BaseSimulationButtonCommand
    {
        #region Declaration
        //Log4Net initialization
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        #endregion

        #region Constructor

        public ActivateCommand()
            : base()
        {
        }

        #endregion

        #region Fields
        // the IsBusy property can be used to identify when the 
        // ASW-XL deactivates a model and therefore the active state is temporarily false
        private bool _isBusy = false;

        #endregion

        #region Properties

        /// <summary>
        /// Read-only to callers; it is true only between the first and last steps of Execute, and
        /// GetEnabled returns false while it is set.
        /// </summary>
        public bool IsBusy
        {
            get { return _isBusy; }

        }
        #endregion

        #region IASWCommand Members
        /// <summary>
        /// Passes only when there is an application, an active workbook that grants the Feature key
        /// and an active simulation; unlike GetEnabled it does not check IsConnected or _isBusy.
        /// </summary>
        public override bool CanExecute()
        {
            if (BelneLia.ASWXL.Global.Application != null &&
                BelneLia.ASWXL.Global.Application.ActiveWorkbook != null &&
                BelneLia.ASWXL.Global.Application.ActiveWorkbook.CanAccessFeature(Feature))
            {
                ISimulation sim = BelneLia.ASWXL.Global.Application.ActiveWorkbook.ActiveSimulation;
                if (sim != null)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The checks run in order: busy first, then connection and feature access, then whether a
        /// simulation exists; the first failing check returns false.
        /// </summary>
        protected override bool GetEnabled(Workbook wb)
        {
            if (_isBusy)
                return false;
            if (wb == null ||
                 !wb.IsConnected ||
                 !wb.CanAccessFeature(Feature))
                return false;

            // I really don't like this; it doesn't allow us to 
            // deactivate/disconnect a missing simulation:
            if (wb.ActiveSimulation == null)
                return false;

            // Otherwise we're allowed to perform the action:
            return true;
        }

        public override void Execute()
        {
            if (!CanExecute())
                return;

            base.Execute();

            try
            {
                ISimulation simulation = null;
                Workbook wb = BelneLia.ASWXL.Global.Application.ActiveWorkbook;
                if (wb != null)
                {
                    simulation = wb.ActiveSimulation;
                    if (simulation != null)

                        try
                        {
                            // Busy is raised before UpdateInternalState so that, for a
                            // ZALDETIASimulation, GetEnabled yields false and the invalidated
                            // ribbon redraws the button disabled during the toggle.
                            _isBusy = true;
                            UpdateInternalState(wb);
                            if (Global.Application != null && Global.Application.ASWComAddin != null)
                                Global.Application.ASWComAddin.InvalidateRibbon();

                            // Active is read again after this toggle, so the branch below follows
                            // the new value: true to false takes the Model2ExcelCommand path.
                            simulation.Active = !simulation.Active;

                            // The refresh path needs the new value to be true and both controllers
                            // to be present; a missing controller also falls through to
                            // Model2ExcelCommand.
                            if (simulation.Active && wb.DataSetController != null && wb.DataSetController.ModelVariableController != null)
                            {
                                //when activating the simulation, read the outputs from the simulation using async methods to make this more responsive, instead of just snapshotting them into Excel.
                                wb.DataSetController.ModelVariableController.RefreshPathValues();
                            }
                            else
                            {
                                //just snapshot the model into Excel. Should be just a base case, like when disconnecting, especially when doing things like changing desings etc.
                                Model2ExcelCommand command = new Model2ExcelCommand();
                                if (command.Enabled)
                                {
                                    command.Execute();
                                }
                            }
                        }
                        finally
                        {
                            // Running in finally means the busy flag is cleared and the button
                            // recomputed even if the toggle or the refresh throws.
                            _isBusy = false;
                            UpdateInternalState(wb);
                            if (Global.Application != null && Global.Application.ASWComAddin != null && Global.Application.RibbonUI != null) { 
                                Global.Application.RibbonUI.LoadRunModes();
                                Global.Application.ASWComAddin.InvalidateRibbon();
                            }
                        }

                    // This runs only if the block above completed without throwing; tags are
                    // pushed only after an activation and only when the workbook's
                    // AutomaticTagUpdate is on.
                    if (simulation.Active && wb.AutomaticTagUpdate)
                    {
                        CommandHelper.Execute(typeof(Tag2ModelUpdateCommand));
                    }
                }
            }
            catch
            {
            }
        }
        #endregion

        #region BaseButtonCommand Overrides

        /// <summary>
        /// This key is what both CanExecute and GetEnabled pass to CanAccessFeature.
        /// </summary>
        public override string Feature
        {
            get { return "ActivateSimulation"; }
        }

        /// <summary>
        /// SuspendUpdateNotifies is raised for the whole update and lowered in finally, so an
        /// exception cannot leave it raised. Enabled is recomputed only for an ZALDETIASimulation.
        /// Active ends false when there is no workbook or simulation.
        /// </summary>
        protected override void UpdateInternalState(Workbook wb)
        {
            SuspendUpdateNotifies++;
            try
            {
                base.UpdateInternalState(wb);

                bool active = false;
                if (wb != null)
                {
                    ISimulation sim = wb.ActiveSimulation;
                    if (sim != null)
                    {
                        active = sim.Active;
                        // Check the enabled state of the button when the state of the simulation changes
                        BelneLia.ASWXL.ZALDETIA.ZALDETIASimulation zaldetiaSimulation = sim as BelneLia.ASWXL.ZALDETIA.ZALDETIASimulation;
                        if (zaldetiaSimulation != null)
                        { 
                            // This goes through GetEnabled, so while Execute holds _isBusy the
                            // button is disabled even though a simulation exists.
                            this.Enabled = this.GetEnabled(wb);
                        }
                    }
                }
                this.Active = active;
            }
            finally
            {
                SuspendUpdateNotifies--;
            }
        }

        protected override void OnWorkbookActivate(Workbook wb)
        {
            if (wb != null)
            {
                ISimulation sim = wb.ActiveSimulation;
                if (sim != null)
                {
                    // The new delegate removed later compares equal to this one because it has the
                    // same target and method, so the matching -= calls detach it.
                    sim.ActiveChanged +=
                            new SimulationEventHandler(ActiveSimulation_SimulationEventHandler);
                }
            }

            base.OnWorkbookActivate(wb);
        }

        protected override void OnWorkbookDeactivate(Workbook wb)
        {
            if (wb.ActiveSimulation != null)
            {
                wb.ActiveSimulation.ActiveChanged -=
                        new SimulationEventHandler(ActiveSimulation_SimulationEventHandler);
            }
            base.OnWorkbookDeactivate(wb);
        }

        /// <summary>
        /// The handler moves from the old simulation to the new one, so ActiveChanged from a
        /// replaced simulation no longer updates this button.
        /// </summary>
        protected override void OnActiveSimulationChange(Workbook wb, ISimulation oldSimulation, ISimulation newSimulation)
        {
            if (oldSimulation != null)
            {
                oldSimulation.ActiveChanged -=
                        new SimulationEventHandler(ActiveSimulation_SimulationEventHandler);
            }

            if (newSimulation != null)
            {
                newSimulation.ActiveChanged +=
                        new SimulationEventHandler(ActiveSimulation_SimulationEventHandler);
            }

            base.OnActiveSimulationChange(wb, oldSimulation, newSimulation);
        }

        /// <summary>
        /// Only the simulation that is active at dispose time is detached here.
        /// </summary>
        protected override void OnDispose()
        {
            ASWXLApp app = BelneLia.ASWXL.Global.Application;

            if (app != null &&
                app.ActiveWorkbook != null &&
                app.ActiveWorkbook.ActiveSimulation != null)
            {
                app.ActiveWorkbook.ActiveSimulation.ActiveChanged -=
                    new SimulationEventHandler(
                        ActiveSimulation_SimulationEventHandler
                        );
            }

            base.OnDispose();
        }

        #endregion

        /// <summary>
        /// The sender is ignored; the state is recomputed from the application's current active
        /// workbook.
        /// </summary>
        void ActiveSimulation_SimulationEventHandler(object sender, ISimulationEventArgs e)
        {
            UpdateInternalState(BelneLia.ASWXL.Global.Application.ActiveWorkbook);
        }
    }
}
