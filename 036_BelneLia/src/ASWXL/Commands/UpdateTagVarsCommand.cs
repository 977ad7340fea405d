/*
 * Reloads the active workbook's tag variable table from Excel. Its catch rethrows, so failures
 * propagate out of Execute instead of being discarded.
 */
namespace BelneLia.ASWXL.Commands
{
    public class UpdateTagVarsCommand : BaseButtonCommand
    {
        public override void Execute()
        {
            if (!CanExecute())
                return;

            base.Execute();

            try
            {
                Workbook wb = Global.Application.ActiveWorkbook;
                if (wb != null)
                {
                    wb.DataSetController.TagVarTableController.UpdateVariablesFromExcel();
                }
            }
            catch { throw; }
        }
    }
}
