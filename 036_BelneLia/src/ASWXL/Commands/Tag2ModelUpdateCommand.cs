/*
 * Copies tag values into the model of the active workbook. It first runs UpdateTagVarsCommand
 * through CommandHelper to read the variables from Excel, and skips the copy when that call
 * returns false. Any exception is discarded.
 */
namespace BelneLia.ASWXL.Commands
{
    public class Tag2ModelUpdateCommand : BaseButtonCommand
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
                    if (!CommandHelper.Execute(typeof(UpdateTagVarsCommand)))
                        return;

                    wb.DataSetController.Tag2ModelController.CopyTagValuesToModel();
                }
            }
            catch { }
        }

        /// <summary>
        /// Feature name as found in the license file.
        /// </summary>
        public override string Feature { get { return "CopyTagsToModel"; } }
    }
}
