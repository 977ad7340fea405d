/*
 * Creates or copies a table in the active workbook from whatever is on the clipboard. When the
 * clipboard holds simulation data, Execute connects the copied case and builds a table of its
 * variables: one at a time as a 1D table, or, when the copied block has two or more columns, as a
 * 2D layout filled into the selected cells. When it holds no simulation data, it looks for a
 * copied table from this same workbook and duplicates it at the selection. Every path ends in the
 * table controllers of the active workbook's DataSetController.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using BelneLia.CydaRa;
using BelneLia.ASWXL.ZALDETIA;
using BelneLia.ASWXL.Data;
using Excel = Microsoft.Office.Interop.Excel;

namespace BelneLia.ASWXL.Commands
{
    public class CreateTableFromClipboardCommand : CommandBase
    {
        /// <summary>
        /// The command is enabled only when the whole chain from the application down to the model
        /// variable controller exists, and the workbook allows both this command's feature and the
        /// table controller's AddChildFeature.
        /// </summary>
        public override bool CanExecute()
        {
            return Global.Application != null && Global.Application.ActiveWorkbook != null && Global.Application.ActiveWorkbook.DataSetController != null && Global.Application.ActiveWorkbook.DataSetController.ModelVariableController != null && Global.Application.ActiveWorkbook.CanAccessFeature(Feature) && Global.Application.ActiveWorkbook.CanAccessFeature(Global.Application.ActiveWorkbook.DataSetController.ModelVarTableController.AddChildFeature);
        }
        /// <summary>
        /// Uses the table controller's CreateTableFeature when that controller is reachable, and
        /// otherwise falls back to the base command's feature, so the check in CanExecute still has
        /// a value to test.
        /// </summary>
        public override string Feature
        {
            get
            {
                if (Global.Application != null && Global.Application.ActiveWorkbook != null && Global.Application.ActiveWorkbook.DataSetController != null && Global.Application.ActiveWorkbook.DataSetController.ModelVarTableController != null)
                    return Global.Application.ActiveWorkbook.DataSetController.ModelVarTableController.CreateTableFeature;

                return base.Feature;
            }
        }    
        /// <summary>
        /// CanExecute is checked again here because Execute can be called directly, and every later
        /// step reads the workbook chain without null checks.
        /// </summary>
        public override void Execute()
        {
            if (!CanExecute())
                return;

            base.Execute();

            // Simulation data on the clipboard leads to creating a new table; anything else is
            // treated as a possible copied table to duplicate.
            if (SimulationClipboardHandler.CanPasteFromClipboard())
            {
                var caseInfo = CxsServices.GetCaseInfoFromClipboard();
                var connection = SimulationClipboardHandler.ConnectCaseInfo(caseInfo);
                // If the copied case cannot be connected, the command stops with no message.
                if (connection == null)
                    return;

                var builder = new TableTemplateBuilder()
                {
                    Owner = Global.Application.ActiveWorkbook,
                    ParentTable = Global.Application.ActiveWorkbook.DataSetController.ModelVarTableController.ParentTable,
                    ChildTable = Global.Application.ActiveWorkbook.DataSetController.ModelVarTableController.ChildTable
                };
                // The templates are restored only to find out whether a default template exists,
                // and that decides which layout is tried.
                builder.RestoreTemplates();

                // When a default template exists, only the 1D path runs; the 2D layout is skipped
                // entirely.
                if (builder.DefaultTemplate != null)
                {
                    Create1DTable(caseInfo);
                    return;
                }
                else
                {
                    // Create2DTable returns false when it did not handle the data (no 2D
                    // reference, or exactly one column), and only then is the 1D path tried.
                    if (!Create2DTable(caseInfo))
                        Create1DTable(caseInfo);

                    return;
                }
            }
            else
            {
                LookForASWTables();
            }
        }

        /// <summary>
        /// Handles clipboard content that is not simulation data. A copied table is accepted only
        /// when it was stored as serializable data of type TableClipboardData; anything else shows
        /// the "no simulation" error.
        /// </summary>
        private void LookForASWTables()
        {
            TableClipboardData tableData = null;
            if (Clipboard.ContainsData(DataFormats.Serializable))
                tableData = Clipboard.GetData(DataFormats.Serializable) as TableClipboardData;

            if (tableData == null)
            {
                var msg = Global.GetString("NoSim", Global.TgtResStr.messageBox, this);
                var caption = Global.GetString("Error", Global.TgtResStr.messageBoxTitle, this);
                MessageBox.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Tables are duplicated only inside the workbook they were copied from. Workbook names
            // are compared with string.Compare, which is case-sensitive, so a name that differs
            // only in case counts as a different workbook.
            if (string.Compare(Global.Application.ActiveWorkbook.Name, tableData.Workbook) == 0)
            {
                DuplicateTable(tableData.TableType, tableData.ID);
            }
            else
            {
                var msg = Global.GetString("MultiWorkbook", Global.TgtResStr.messageBox, this);
                var caption = Global.AppDisplayName;
                MessageBox.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns true whenever the 2D path has dealt with the data: it built the layout, showed
        /// the "no variables" message, or refused a non-empty target range. In all of these cases
        /// Execute does not fall back to 1D.
        /// </summary>
        private bool Create2DTable(CxsCaseInfo caseInfo)
        {
            bool createTable = false;
            var reference = SimulationClipboardHandler.Get2DReferenceFromClipboard(caseInfo);
            if (reference != null)
            {
                if (reference.VariableColumns.Count == 0)
                {
                    var msg2 = Global.GetString("NoVarFromClipboardTryBrowser", Global.TgtResStr.messageBox, "VOModelVariableControl");
                    var caption2 = Global.GetString("SelectVariablesTitle", Global.TgtResStr.messageBoxTitle, "VOModelVariableControl");
                    MessageBox.Show(msg2, caption2, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    // Returning true here stops Execute from also running the 1D path and showing
                    // the same message a second time.
                    createTable = true;
                }
                else if (reference.VariableColumns.Count == 1)
                {
                    // A single column of variables is left to the 1D path.
                    createTable = false;
                }
                else
                {
                    createTable = true;
                    Excel.Range sheetRange = Global.Application.UnderlyingObject.Selection as Excel.Range;
                    Excel.Range sheetRows = sheetRange.Rows;
                    Excel.Range sheetColumns = sheetRange.Columns;
                    // Compares the copied block's size with the selection. For example, a 5×3
                    // reference with a 2×2 selection gives rowDiff 3 and columnDiff 1, so the
                    // selection is extended.
                    int rowDiff = reference.Height - sheetRows.Count;
                    int columnDiff = reference.Width - sheetColumns.Count;

                    Excel.Range adjustRange = null;
                    // The selection is trimmed to the top-left Height×Width block only when it is
                    // larger in both directions. For example, a 10×10 selection with a 4×3
                    // reference becomes 4×3.
                    if (rowDiff < 0 && columnDiff < 0)
                        sheetRange = RangeManager.GetRange(sheetRange.Worksheet, sheetRange.Cells[1, 1], sheetRange.Cells[reference.Height, reference.Width]);
                    else if (rowDiff > 0 || columnDiff > 0)
                        adjustRange = RangeManager.GetOffset(sheetRange, rowDiff, columnDiff);

                    // The grown range runs from the original selection to the offset cell, so it
                    // covers both.
                    if (adjustRange != null)
                        sheetRange = RangeManager.GetRange(sheetRange.Worksheet, sheetRange, adjustRange);

                    RangeManager.Select(sheetRange);

                    // The adjusted range is selected before this check, so the user sees which
                    // cells hold data when creation is refused.
                    if (!RangeManager.IsEmpty(sheetRange))
                    {
                        MessageBox.Show(Global.GetString("SelectedRangeIsNotEmpty", Global.TgtResStr.messageBox, "CreateTableFromClipboardCommand"));
                        return createTable;
                    }

                    // Each entry of VariableColumns fills one worksheet column; the counter named
                    // column walks down the rows. Cells are therefore addressed as Cells[column,
                    // row].
                    int row = 1;
                    foreach (object[] columnVariables in reference.VariableColumns)
                    {
                        int column = 1;
                        var variables = new List<IVariable>();
                        foreach (object inst in columnVariables)
                        {
                            var variable = inst as IVariable;
                            if (variable != null)
                                variables.Add(variable);
                            else
                            {
                                // A null or string entry ends the current run of variables. The
                                // run is turned into a value-only table, and the entry itself is
                                // written into its cell as a label, or as an empty value when it
                                // is null.
                                if ((inst == null) || (inst is string))
                                {
                                    if (variables.Count > 0)
                                    {
                                        // The table range ends at the current cell and reaches
                                        // back by the number of variables collected in the run.
                                        Excel.Range range = RangeManager.GetRange(sheetRange.Worksheet, sheetRange.Cells[column - variables.Count, row], sheetRange.Cells[column, row]);
                                        if (range != null)
                                            CreateTable(variables.ToArray(), range, true);
                                    }
                                    variables.Clear();
                                    RangeManager.SetRangeValue(sheetRange.Cells[column, row] as Excel.Range, (inst != null) ? inst.ToString() : "");
                                }
                            }
                            column++;
                        }

                        // Variables still collected when a column ends are flushed the same way,
                        // so a column does not have to end with a label.
                        if (variables.Count > 0)
                        {
                            Excel.Range range = RangeManager.GetRange(sheetRange.Worksheet, sheetRange.Cells[column - variables.Count, row], sheetRange.Cells[column, row]);
                            if (range != null)
                                CreateTable(variables.ToArray(), range, true);
                        }
                        row++;
                    }

                    // Columns are auto-fitted so the new labels and values are visible, and the
                    // range is selected again afterwards.
                    sheetRange.Columns.AutoFit();
                    RangeManager.Select(sheetRange);
                }
            }
            return createTable;
        }

        /// <summary>
        /// Builds one table from all variables in the copied case. An empty variable list shows an
        /// informational message, and a missing reference shows the same "no simulation" error as
        /// the duplicate path.
        /// </summary>
        private void Create1DTable(CxsCaseInfo caseInfo)
        {
            var reference = SimulationClipboardHandler.GetReferenceFromClipboard(caseInfo);
            if (reference != null)
            {
                if (reference.Items.Length == 0)
                {
                    var msg = Global.GetString("NoVarFromClipboardTryBrowser", Global.TgtResStr.messageBox, "VOModelVariableControl");
                    var caption = Global.GetString("SelectVariablesTitle", Global.TgtResStr.messageBoxTitle, "VOModelVariableControl");
                    MessageBox.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    return;
                }

                CreateTable(reference.Items);
            }
            else
            {
                var msg = Global.GetString("NoSim", Global.TgtResStr.messageBox, this);
                var caption = Global.GetString("Error", Global.TgtResStr.messageBoxTitle, this);
                MessageBox.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Finds the table controller that owns the copied table type. TableType.None and any
        /// unknown type leave the controller null, so nothing is duplicated.
        /// </summary>
        private void DuplicateTable(TableType type, int id)
        {
            ParentTableController controller = null;
            switch (type)
            {
                case TableType.Variable:
                    controller = Global.Application.ActiveWorkbook.DataSetController.ModelVarTableController;
                    break;
                case TableType.Scenario:
                    controller = Global.Application.ActiveWorkbook.DataSetController.ScenarioStudyTableController;
                    break;
                case TableType.Profile:
                    controller = Global.Application.ActiveWorkbook.DataSetController.ProfileModelVarTableController;
                    break;
                case TableType.Tag:
                    controller = Global.Application.ActiveWorkbook.DataSetController.TagVarTableController;
                    break;
                case TableType.Tag2Model:
                    controller = Global.Application.ActiveWorkbook.DataSetController.Tag2ModelTableController;
                    break;
                case TableType.None:
                default:
                    break;
            }
            if (controller == null)
                return;
            // The copy is placed at the current worksheet selection, and the copied table's ID
            // tells the controller which table to copy.
            controller.DuplicateTable(Global.Application.ActiveWorkbook, Global.Application.UnderlyingObject.Selection as Excel.Range, id);
        }

        /// <summary>
        /// Shared by both layouts. When range is null, the current selection is used. When
        /// ValueOnly is true, the table is built with no template.
        /// </summary>
        private void CreateTable(IVariable[] variables, Microsoft.Office.Interop.Excel.Range range = null, bool ValueOnly = false)
        {
            // Excel cannot take changes while a cell is being edited, so creation stops here with
            // a warning.
            if (Global.IsExcelInEditMode())
            {
                MessageBox.Show(Global.ExcelWin, Global.GetString("CellInEditMode", Global.TgtResStr.messageBox, "BaseParentControl"),
                    Global.GetString("CellInEditMode", Global.TgtResStr.messageBoxTitle, "BaseParentControl"),
                    MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }

            Workbook wb = Global.Application.ActiveWorkbook;
            if (range == null)
                range = Global.Application.UnderlyingObject.Selection as Microsoft.Office.Interop.Excel.Range;

            if (range != null)
            {
                Microsoft.Office.Interop.Excel.Workbook rangeWB = range.Worksheet.Parent as Microsoft.Office.Interop.Excel.Workbook;
                // The target range must belong to the active workbook, because the variables
                // belong to that workbook's controllers.
                if (rangeWB == null || rangeWB != wb.UnderlyingObject)
                {
                    MessageBox.Show(Global.ExcelWin, Global.GetString("TablesMustBeInSameWbAsVars", Global.TgtResStr.messageBox, "BaseParentControl"),
                        Global.AppDisplayName, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }

                // A sheet whose contents are protected cannot take the new table, so the user is
                // warned instead.
                if (range.Worksheet.ProtectContents)
                {
                    var msg = Global.GetString("SheetProtectedSoCantMakeTable", Global.TgtResStr.messageBox, "BaseParentControl");
                    var caption = Global.AppDisplayName;
                    MessageBox.Show(Global.ExcelWin, msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }

                int[] ids = null;
                // The variables are turned into IDs from the variable controller. When no IDs come
                // back, nothing is created and no message is shown.
                ids = Global.Application.ActiveWorkbook.DataSetController.ModelVariableController.GetInstantVariableIDs(variables);

                if (ids != null)
                {
                    var format = new ASWXLVariableClipboardFormat();
                    format.Table = Global.Application.ActiveWorkbook.DataSetController.ModelVarTableController.ChildTable;
                    // The variable IDs form the rows and there are no columns, which gives a
                    // single-dimension table in the model variable child table.
                    format.columns = new int[] { };
                    format.rows = ids;

                    var builder = new TableTemplateBuilder()
                    {
                        Owner = Global.Application.ActiveWorkbook,
                        ParentTable = Global.Application.ActiveWorkbook.DataSetController.ModelVarTableController.ParentTable,
                        ChildTable = Global.Application.ActiveWorkbook.DataSetController.ModelVarTableController.ChildTable
                    };
                    builder.RestoreTemplates();
                    // The templates are restored in every case, but the default template is passed
                    // only when ValueOnly is false; 2D cells always receive null.
                    Global.Application.ActiveWorkbook.DataSetController.ModelVariableController.ParentTableController.CreateQuickTable
                        (wb, range, format, ValueOnly ? null : builder.DefaultTemplate);
                }
            }
        }
    }
}
