/*
 * Opens the template management dialog for the Tag2Model parent and child tables of the active
 * workbook, and saves the templates when the dialog is confirmed. CanExecute requires the whole
 * chain from the application to the Tag2ModelController's ParentTableController, which Execute
 * then dereferences.
 */
using System.Windows.Forms;
using BelneLia.ASWXL.Data;
using BelneLia.ASWXL.Forms;

namespace BelneLia.ASWXL.Commands
{
    /// <summary>
    /// ManageTag2ModelTemplates Command
    /// </summary>
    public class ManageTag2ModelTemplatesCommand : CommandBase
    {
        /// <summary>
        /// CanExecute
        /// </summary>
        public override bool CanExecute()
        {
            // Each link is tested left to right, so a null stops the chain before the next member
            // is read, and Execute can rely on every link being present.
            bool controllerExists =
                   Global.Application != null &&
                   Global.Application.ActiveWorkbook != null &&
                   Global.Application.ActiveWorkbook.DataSetController != null &&
                   Global.Application.ActiveWorkbook.DataSetController.Tag2ModelController != null &&
                   Global.Application.ActiveWorkbook.DataSetController.Tag2ModelController.ParentTableController != null;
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
            // Owner, ParentTable and ChildTable are all assigned before RestoreTemplates is
            // called.
            tableBuilder.Owner = Global.Application.ActiveWorkbook;
            ParentTableController controller = Global.Application.ActiveWorkbook.DataSetController.Tag2ModelController.ParentTableController;
            tableBuilder.ParentTable = controller.ParentTable;
            tableBuilder.ChildTable = controller.ChildTable;
            tableBuilder.RestoreTemplates();
            // SaveTemplates runs only when the dialog result equals true; any other result leaves
            // it uncalled.
            if (true == dlg.ShowDialog())
            {
                dlg.TableBuilder.SaveTemplates();
            }
        }
    }
}
