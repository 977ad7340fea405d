/*
 * Re-initializes the active simulation of the active workbook, then refreshes it and runs the
 * model-to-Excel command. CanExecute reads the global application directly. It requires a
 * workbook, the licensed feature, an active simulation whose Active flag is set, and a true
 * CanInitialize. GetEnabled applies the same simulation checks to a given workbook after the base
 * checks. Execute rechecks CanExecute before calling the base Execute.
 */
using System.Windows.Forms;

namespace BelneLia.ASWXL.Commands
{
    /// <summary>
    /// Initialize command that works over selected ActiveWorkbook simulation object.
    /// </summary>
    public class SimInitializeCommand : BaseSimulationButtonCommand
    {
        public override bool CanExecute()
        {
            // Each null check short-circuits, so the feature test runs only when a workbook
            // exists.
            if (Global.Application != null && Global.Application.ActiveWorkbook != null && Global.Application.ActiveWorkbook.CanAccessFeature(this.Feature))
            {
                ISimulation simobj = Global.Application.ActiveWorkbook.ActiveSimulation;
                if (simobj != null)
                {
                    if (simobj.Active)
                    {
                        return simobj.CanInitialize();
                    }
                }
            }
            return false;
        }

        protected override bool GetEnabled(Workbook wb)
        {
            if (!base.GetEnabled(wb))
                return false;

            ISimulation simobj = wb.ActiveSimulation;
            if (simobj == null)
                return false;

            if (!simobj.Active)
                return false;

            return simobj.CanInitialize();
        }

        public override void Execute()
        {
            if (!CanExecute())
                return;

            base.Execute();

            try
            {
                ISimulation simobj = null;
                Workbook wb = Global.Application.ActiveWorkbook;
                if (wb != null)
                {
                    simobj = wb.ActiveSimulation;
                    if (simobj != null)
                    {
                        // Initialize runs before Update, so the refresh sees the re-initialized
                        // state.
                        simobj.Initialize();
                        simobj.Update();
                    }
                    // This runs whenever a workbook exists, even if it has no active simulation.
                    CommandHelper.Execute(typeof(Model2ExcelCommand));
                }
            }
            catch (System.Exception ex)
            {
                // Exceptions from initialize, update or the follow-on command are logged here, not
                // rethrown.
                Logger.Error("Initialize of the active simulation failed.", ex);
            }
        }

        /// <summary>
        /// Feature name as found in the license file.
        /// </summary>
        public override string Feature { get { return "ReinitSimulation"; } }
    }
}
