/*
 * Runs every active scenario of the scenario study table under the current Excel selection. The
 * selection is matched against the active workbook's tracked ranges, and the first intersecting
 * scenario study table wrapper receives the selection and runs the scenarios. A selection outside
 * every tracked range only brings up a warning message.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Range = BelneLia.ASWXL.Ranges.Range;

namespace BelneLia.ASWXL.Commands
{
   public class RunAllActiveScenariosCommand : BaseButtonCommand
    {
       public override void Execute()
       {
           if (!CanExecute())
           {
               return;
           }

           base.Execute();
           try
           {
               Workbook wb = Global.Application.ActiveWorkbook;
               if (wb != null)
               {
                   Microsoft.Office.Interop.Excel.Range selection = Global.Application.UnderlyingObject.Selection as Microsoft.Office.Interop.Excel.Range;
                   if (wb.RangeManager.Intersects(selection))
                   {
                       foreach (Range r in wb.RangeManager.GetIntersections(selection))
                       {
                           IRangeOwner ro = r.RangeOwner;
                           // Intersections owned by other kinds of table are passed over. If none
                           // is a scenario study table, nothing runs and no message appears.
                           if (ro is Data.ScenarioStudyTableController.ScenarioStudyTableWrapper)
                           {
                               ((Data.ScenarioStudyTableController.ScenarioStudyTableWrapper)ro).RunAllActiveScenarios(selection);
                               break;
                           }
                       }
                   }
                   else
                   {
                       // The message text is looked up by the SelectCell resource key, and the box
                       // is owned by the Excel window.
                       MessageBox.Show(Global.ExcelWin,
                           Global.GetString("SelectCell", Global.TgtResStr.messageBox, this),
                           Global.AppDisplayName,
                           MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                   }
               }
           }
           catch
           {
           }
       }
   }
}
