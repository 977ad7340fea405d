/*
 * Runs the one scenario indicated by the current selection in a scenario study table. It uses the
 * same lookup as the run-all command and hands the selection to the first intersecting scenario
 * study table wrapper. Its CanExecute additionally requires an active simulation.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Range = BelneLia.ASWXL.Ranges.Range;

namespace BelneLia.ASWXL.Commands
{
   public class RunSelectedScenarioCommand : BaseButtonCommand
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
                           // Only the first scenario study table wrapper found is handed the
                           // selection, even when the selection touches several tables.
                           if (ro is Data.ScenarioStudyTableController.ScenarioStudyTableWrapper)
                           {
                               ((Data.ScenarioStudyTableController.ScenarioStudyTableWrapper)ro).RunSelectedScenario(selection);
                               break;
                           }
                       }
                   }
                   else
                   {
                       // A selection outside every tracked range gets a warning built from the
                       // SelectCellRowColumn resource key.
                       MessageBox.Show(Global.ExcelWin,
                           Global.GetString("SelectCellRowColumn", Global.TgtResStr.messageBox, this),
                           Global.AppDisplayName,
                           MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                   }
               }
           }
           catch
           {
           }
       }

        public override bool CanExecute()
        {
            // Every condition must hold: an application, an active workbook allowed the
            // RunSimulation feature, and an active simulation whose Active flag is set. The checks
            // short-circuit from left to right, so later ones are not read once an earlier one
            // fails.
            return Global.Application != null && Global.Application.ActiveWorkbook != null
                && Global.Application.ActiveWorkbook.CanAccessFeature("RunSimulation")
                && Global.Application.ActiveWorkbook.ActiveSimulation != null
                && Global.Application.ActiveWorkbook.ActiveSimulation.Active;
        }
    }
}
