/*
 * Toggles whether the active workbook's simulation is visible and shows the current visibility as
 * the button's Active state. Unlike the run buttons, it keeps no simulation field: it reads the
 * workbook's ActiveSimulation each time and subscribes only to VisibleChanged, moving that
 * subscription in the activate, deactivate, simulation-change and dispose overrides. Execute sets
 * a busy flag around the toggle and refreshes the button state both before and after it.
 */
using Microsoft.VisualBasic;
using System;
using Excel = Microsoft.Office.Interop.Excel;
using System.Reflection;

namespace BelneLia.ASWXL.Commands
{
    public class VisibleCommand : BaseSimulationButtonCommand
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public VisibleCommand()
            : base()
        {
        }

        /// <summary>
        /// Requires the active workbook to have access to the feature and an active simulation.
        /// Visibility itself is not checked, so the command works in both directions.
        /// </summary>
        public override bool CanExecute()
        {
            if (Global.Application != null && 
                Global.Application.ActiveWorkbook != null &&
                Global.Application.ActiveWorkbook.CanAccessFeature(Feature))
            {
                ISimulation ActiveSimulation = Global.Application.ActiveWorkbook.ActiveSimulation;
                if (ActiveSimulation != null && ActiveSimulation.Active)
                {
                    return true;
                }
            }
            return false;
        }
        public override void Execute()
        {
            // Returns early while a toggle is already in progress, so a call made while _isBusy is
            // true does nothing.
            if (!CanExecute() || _isBusy) return;
            base.Execute();
            try
            {
                ISimulation ActiveSimulation = null;
                Workbook wb = Global.Application.ActiveWorkbook;
                if (wb != null)
                {
                    ActiveSimulation = wb.ActiveSimulation;
                    if (ActiveSimulation != null)
                    {
                        try
                        {
                            _isBusy = true;
                            // Refreshes Active from the current Visible value before the flag is
                            // flipped.
                            UpdateInternalState(wb);
                            ActiveSimulation.Visible = !ActiveSimulation.Visible;
                        }
                        finally
                        {
                            // The finally block clears the busy flag and refreshes even if the
                            // Visible setter throws, so IsBusy does not stay true and Active
                            // matches the resulting visibility.
                            _isBusy = false;
                            UpdateInternalState(wb);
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
                return "ShowSimulation";
            }
        }
        protected override void UpdateInternalState(Workbook wb)
        {
            // The counter is decremented in finally, so nested or failing calls always restore it.
            // Both the base update and the Active assignment happen while it is raised.
            SuspendUpdateNotifies++;
            try
            {
                base.UpdateInternalState(wb);
                bool bActive = false;
                if (wb != null)
                {
                    ISimulation ActiveSimulation = wb.ActiveSimulation;
                    if (ActiveSimulation != null)
                    {
                        // Active mirrors Visible; it stays false when there is no workbook or no
                        // simulation.
                        bActive = ActiveSimulation.Visible;
                    }
                }
                Active = bActive;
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
                ISimulation ActiveSimulation = wb.ActiveSimulation;
                if (ActiveSimulation != null)
                {
                    // Attaches to the simulation of the workbook being activated, so external
                    // visibility changes also refresh the button.
                    ActiveSimulation.VisibleChanged += ActiveSimulation_EventHandler;
                }
            }
            base.OnWorkbookActivate(wb);
        }
        protected override void OnWorkbookDeactivate(Workbook wb)
        {
            // Detaches from the workbook's current simulation. OnActiveSimulationChange keeps that
            // simulation the same one the handler was attached to.
            if (wb.ActiveSimulation != null)
            {
                wb.ActiveSimulation.VisibleChanged -= ActiveSimulation_EventHandler;
            }
            base.OnWorkbookDeactivate(wb);
        }
        protected override void OnActiveSimulationChange(Workbook wb, ISimulation oldSimulation, ISimulation newSimulation)
        {
            // Moves the single handler from the old simulation to the new one before base handling
            // runs.
            if (oldSimulation != null)
            {
                oldSimulation.VisibleChanged -= ActiveSimulation_EventHandler;
            }
            if (newSimulation != null)
            {
                newSimulation.VisibleChanged += ActiveSimulation_EventHandler;
            }
            base.OnActiveSimulationChange(wb, oldSimulation, newSimulation);
        }
        protected override void OnDispose()
        {
            // Detaches from whichever simulation is active at dispose time, skipping the step if
            // the application, workbook or simulation is null.
            ASWXLApp ASWXLApp = Global.Application;
            if (
                ASWXLApp != null && 
                ASWXLApp.ActiveWorkbook != null &&
                ASWXLApp.ActiveWorkbook.ActiveSimulation != null)
            {
                ASWXLApp.ActiveWorkbook.ActiveSimulation.VisibleChanged -= ActiveSimulation_EventHandler;
            }
            base.OnDispose();
        }
        /// <summary>
        /// Reads the application's active workbook rather than the sender, so the refresh always
        /// reflects the simulation that is current now.
        /// </summary>
        void ActiveSimulation_EventHandler(object sender, ISimulationEventArgs e)
        {
            UpdateInternalState(Global.Application.ActiveWorkbook);
        }
        /// <summary>
        /// True only while Execute is flipping Visible, between setting the busy flag and the
        /// finally block that clears it.
        /// </summary>
        public bool IsBusy
        {
            get
            {
                return _isBusy;
            }
        }
        bool _isBusy = false;
    }
}
