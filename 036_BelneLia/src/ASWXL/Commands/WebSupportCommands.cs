/*
 * Holds several small ribbon commands. Three of them open fixed support web pages through
 * GotoWebPage, and one opens the training content for the external version.
 * CreateInstantTableCommand builds an automatic table from the selected cells. It checks in order
 * for valid variable paths, an open workbook, an active simulation and a usable selection. It then
 * reads each cell's comment metadata to choose between the workbook's 1D and 2D auto-table
 * builders, and reports the counts those builders return in a result dialog.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using BelneLia.ASWXL.Data;
using BelneLia.CydaRa;
using BelneLia.ASWXL.ZALDETIA;
using Excel = Microsoft.Office.Interop.Excel;

namespace BelneLia.ASWXL.Commands
{
    public class SupportCenterCommand : CommandBase    
    {    
        public override void Execute()
        {
            if (!CanExecute())
                return;

            base.Execute();

            // The target address is fixed, so this command takes no input beyond the CanExecute
            // check.
            GotoWebPage("https://support.example/AllFrameFile.asp?/supportpublicasp/ProductPublic.asp?id1=3027&id2=Simulation%20Workbook&id3=all&id4=V9.0");
        }
    }

    public class SendToSupportCommand : CommandBase
    {
        public override void Execute()
        {
            if (!CanExecute())
                return;
            
            base.Execute();

            GotoWebPage("https://support.example/webteamasp/My/FrameDef.asp?/webteamasp/NewIssue.asp");
        }
    }

    public class TrainingCommand : CommandBase
    {
        /// <summary>
        /// Unlike the other commands here, this one does not call CanExecute before running.
        /// </summary>
        public override void Execute()
        {
            base.Execute();

            // The using block disposes the training object as soon as OpenTraining returns.
            using (AESTraining training = new AESTraining())
            {
                training.OpenTraining("Aspen Simulation Workbook", CxsConstants.CxsExternalVersion);
            }
        }
    }

    public class LiveChatCommand : CommandBase
    {
        
        public override void Execute()
        {
            if (!CanExecute())
                return;

            base.Execute();

            GotoWebPage("https://support.example/webteamasp/My/FrameDef.asp?/webteamasp/WebContact.asp");
        }
    }


    public class CreateInstantTableCommand : BaseButtonCommand
    {
        public override void Execute()
        {
            if (!CanExecute())
                return;

            base.Execute();

            // The path check runs first because it needs only the selection; later checks need the
            // workbook and the simulation.
            if (!ContainsValidPaths())
            {
                string text = Global.GetString("NoValidVariables", Global.TgtResStr.messageBox, this);
                string caption = Global.AppDisplayName;
                MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Error); ;
                return;
            }
            
            Workbook wb = Global.Application.ActiveWorkbook;
            if (wb == null)
            {
                return;
            }
            ISimulation instantSimulation = Global.Application.ActiveWorkbook.ActiveSimulation;
            // A simulation that exists but is not active is rejected the same way as a missing
            // one.
            if (!((instantSimulation != null) && instantSimulation.Active))
            {
                string text = Global.GetString("NoActiveSimulation", Global.TgtResStr.messageBox, this);
                string caption = Global.AppDisplayName;
                MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Error); ;
                return;
            }

            Excel.Range rng = Global.Application.UnderlyingObject.Selection;
            // Besides a missing range, the selection is rejected when it has no cells or no named
            // worksheet.
            if (((rng == null) || (rng.Cells.Count == 0)) || ((rng.Worksheet == null) || (string.IsNullOrEmpty(rng.Worksheet.Name))))
            {
                string text = Global.GetString("NoRangeSelected", Global.TgtResStr.messageBox, this);
                string caption = Global.AppDisplayName;
                MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Error); ;
                return;
            }        

            string SelectedSheet = rng.Worksheet.Name;
            int RowIndex = 0;
            int ColumnIndex = 0;
            string CellRangeAddress = string.Empty;
            int VariablesCount = 0;
            List<Excel.Range> blankCellRanges = new List<Excel.Range>();
            int totalVariableRef = 0;
            int blankVariableRef = 0;

            int rowCount = rng.Rows.Count;
            int columnCount = rng.Columns.Count;

            //Determine 1D/2D auto table by checking paths' property "variability"
            bool is1Dor2D = true;//true for 1D
            // Any one cell whose comment metadata has a non-blank Path1D switches to the 2D
            // builder, and the scan then stops early; otherwise the 1D builder is used.
            for (int i = 0; i < rowCount; i++)
            {
                for (int j = 0; j < columnCount; j++)
                {
                    Excel.Range cell = rng.Cells[i + 1, j + 1] as Excel.Range;
                    if (cell != null)
                    {
                        string metadataString = wb.DataSetController.ModelVariableController.ParentTableController.GetCellComment(cell); 
                        CellMetadata metaData = new CellMetadata(metadataString);
                        if (!string.IsNullOrWhiteSpace(metaData.Path1D))
                        {
                            is1Dor2D = false;//2D
                            break;
                        }
                    }
                }
                if (!is1Dor2D)
                    break;//for performance
            }
                        
            bool createQuickTable = false;
            if (is1Dor2D)
            {
                // The ref arguments come back holding the row, column and variable counts that the
                // result dialog shows next.
                createQuickTable = wb.Create1DAutoTable(rng, ref RowIndex, ref ColumnIndex, ref VariablesCount, ref totalVariableRef, ref blankVariableRef, true, false);
            }
            else
            {
                createQuickTable = wb.Create2DAutoTable(rng, ref RowIndex, ref ColumnIndex, ref VariablesCount, ref totalVariableRef, ref blankVariableRef, true);
            }
            // The dialog is given the failure flag, the inverse of the builder's result, together
            // with the counts, and -1 in the last argument.
            if (Global.Application != null && Global.Application.ActiveWorkbook != null)
                ((Workbook)Global.Application.ActiveWorkbook).DisplayTableResultDialog(!createQuickTable, RowIndex, ColumnIndex, VariablesCount, totalVariableRef, -1);           
        }

        /// <summary>
        /// Returns false when there is no selection, when the selection is not a Range, or when the
        /// path lookup throws. A path that belongs to a simulation that no longer exists is
        /// therefore treated as not valid.
        /// </summary>
        public bool ContainsValidPaths()
        {
            bool containsValidPaths = false;
            try
            {
                if (Global.Application.UnderlyingObject.Selection == null)
                {
                    return containsValidPaths;
                }
                Excel.Range rangeSelection = Global.Application.UnderlyingObject.Selection as Excel.Range;
                if (rangeSelection != null)
                {
                    containsValidPaths = SummaryGridAutoTable.ContainsAnyValidPaths(rangeSelection, false);
                }
            }
            catch (Exception)
            {
                //do nothing for non-existing simulation's path
            }
            return containsValidPaths;
        }

        public override string Feature
        {
            get
            {
                // A fixed feature name is used instead of the base command's feature.
                return "Create2DInstantTable";
            }
        }
    }
}
