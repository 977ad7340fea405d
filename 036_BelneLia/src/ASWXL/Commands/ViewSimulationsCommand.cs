/*
 * Opens the organizer window on its simulations configuration page for the active workbook.
 * Execute logs a warning and returns when no workbook is active. If no organizer exists yet, one
 * is constructed and first shown on the model variables page, then switched to the simulations
 * page. Each page selection is also stored in the workbook's preferences under MVO.SelectedLink.
 */
namespace BelneLia.ASWXL.Commands
{
    /// <summary>
    /// Shows the simulation list command.
    /// </summary>
    /// <value>Simulation control command.</value>
    public class ViewSimulationsCommand : BaseButtonCommand
    {
        public override void Execute()
        {
            if (!CanExecute())
                return;

            base.Execute();

            Workbook wb = Global.Application.ActiveWorkbook;
            if (wb == null)
            {
                if (BelneLia.ASWXL.Logger.IsWarnEnabled)
                    BelneLia.ASWXL.Logger.Warn("Attempted to Edit Simulations when no ASWXL Workbook is active.");
                return;
            }

            if (Global.Organizer == null)
            {
                // The return value is ignored; the following lines use
                // Global.Application.Organizer instead.
                Global.Application.ConstructModelVariableOrganizer();

                string vact = "Variable Access|Model Variables";
                Global.Application.ActiveWorkbook.Preferences["MVO.SelectedLink"] = vact;
                Global.Application.Organizer.SelectedNavItem = vact;
                Global.Application.Organizer.Show();
            }

            string act = "Configuration|Simulations";
            Global.Application.ActiveWorkbook.Preferences["MVO.SelectedLink"] = act;
            Global.Application.Organizer.SelectedNavItem = act;
            Global.Application.Organizer.Show();
            

        }

        protected override bool GetEnabled(Workbook wb)
        {
            // For a missing or disconnected workbook the command stays enabled; a connected one
            // needs the ShowOrganizer feature and then the base checks.
            if (wb != null && wb.IsConnected)
            {
                if (!wb.CanAccessFeature("ShowOrganizer"))
                    return false;

                return base.GetEnabled(wb);
            }

            return true;
        }

        /// <summary>
        /// Feature name as found in the license file.
        /// </summary>
        public override string Feature { get { return "ViewSimulationList"; } }
    }
}
