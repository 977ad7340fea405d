/*
 * Opens the template management dialog for the parent and child tables of the tag-variable
 * controller in the active workbook, and saves templates on confirmation. CanExecute checks every
 * link from the application down to that controller's ParentTableController, and Execute uses the
 * same chain without further checks.
 */
using System.Windows.Forms;
using BelneLia.ASWXL.Data;
using BelneLia.ASWXL.Forms;

namespace BelneLia.ASWXL.Commands
{
    /// <summary>
    /// ManageTagTemplates Command
    /// </summary>
    public class ManageTagTemplatesCommand : CommandBase
    {

        /// <summary>
        /// CanExecute
        /// </summary>
        public override bool CanExecute()
        {
            // Short-circuit evaluation stops at the first null link, so no member is read on a
            // null object.
            bool controllerExists =
                   Global.Application != null &&
                   Global.Application.ActiveWorkbook != null &&
                   Global.Application.ActiveWorkbook.DataSetController != null &&
                   Global.Application.ActiveWorkbook.DataSetController.TagVariableController != null &&
                   Global.Application.ActiveWorkbook.DataSetController.TagVariableController.ParentTableController != null;
            return controllerExists;
        }

        /// <summary>
        /// Execute
        /// </summary>
        public override void Execute()
        {
            if (!this.CanExecute())
            {
                return;
            }

            base.Execute();

            ManageTemplatesDialog dlg = new ManageTemplatesDialog();
            TableTemplateBuilder tableBuilder = dlg.TableBuilder;
            // The builder must know the workbook and both tables before RestoreTemplates runs.
            tableBuilder.Owner = Global.Application.ActiveWorkbook;
            ParentTableController controller = Global.Application.ActiveWorkbook.DataSetController.TagVariableController.ParentTableController;
            tableBuilder.ParentTable = controller.ParentTable;
            tableBuilder.ChildTable = controller.ChildTable;
            tableBuilder.RestoreTemplates();
            // Only a dialog result equal to true calls SaveTemplates; otherwise the builder's
            // changes are not saved through this command.
            if (true == dlg.ShowDialog())
            {
                dlg.TableBuilder.SaveTemplates();
            }
        }
    }
}
