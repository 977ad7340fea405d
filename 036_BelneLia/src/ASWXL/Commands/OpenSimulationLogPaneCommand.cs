/*
 * Shows a simulation log pane docked on the right for the active workbook's current simulation,
 * and removes it when the workbook no longer grants ViewLogs. The constructor subscribes to the
 * application's WorkbookGroupAccessChange event. Each change recomputes Enabled, and switching
 * Enabled off destroys the pane by its fixed id. CanExecute needs an active workbook, an active
 * simulation and Enabled.
 */
using BelneLia.ASWXL.CustomTaskPanes;
using BelneLia.ASWXL.Forms;

namespace BelneLia.ASWXL.Commands
{
    public class OpenSimulationLogPaneCommand : CommandBase
    {
        /// <summary>
        /// The same id is used for creation in Execute and destruction in the Enabled setter, so
        /// the setter can find the pane Execute made.
        /// </summary>
        private static readonly string _ctpID = @"SimulationLog_CTP";

        private bool _enabled = true;

        public override void Execute()
        {
            if (!CanExecute())
            {
                return;
            }

            base.Execute();
            var errorReport = new ErrorReport
            {
                TrackActiveSimulation = true
            };
            Global.CTPHelper.CreateTaskPane(_ctpID, @"Simulation Log",
                errorReport, true, Microsoft.Office.Core.MsoCTPDockPosition.msoCTPDockPositionRight,
                Microsoft.Office.Core.MsoCTPDockPositionRestrict.msoCTPDockPositionRestrictNone, 500, -1);
        }


        public override bool CanExecute()
        {
            // Unlike the other checks here, Global.Application is read without a null test.
            return
                Global.Application.ActiveWorkbook != null &&
                Global.Application.ActiveWorkbook.ActiveSimulation != null && Enabled;
        }

        protected OpenSimulationLogPaneCommand()
        {
            var application = Global.Application;
            application.WorkbookGroupAccessChange += Application_WorkbookGroupAccessChange;
        }

        private void Application_WorkbookGroupAccessChange(object sender, WorkbookEventArgs e)
        {
            Enabled = GetEnabled(e.Workbook);
        }

        protected bool GetEnabled(Workbook wb)
        {
            // A missing or disconnected workbook counts as enabled; only a connected workbook that
            // denies ViewLogs disables the command.
            if (wb == null || !wb.IsConnected || wb.CanAccessFeature(Feature))
            {
                return true;
            }
            return false;
        }

        public virtual bool Enabled
        {
            get { return _enabled; }
            set
            {
                // Acts only on a real change, so repeated false values do not destroy the pane
                // again.
                if (_enabled != value)
                {
                    _enabled = value;
                    if (!_enabled)
                    {
                        // Turning the command off also closes any open pane; turning it on does
                        // not reopen one.
                        Global.CTPHelper.DestroyTaskPane(_ctpID);
                    }
                }
            }
        }

        public override string Feature
        {
            get { return @"ViewLogs"; }
        }
    }
}
