/*
 * Inserts a blank row into each table wrapper that the current Excel selection overlaps, or a
 * blank column when the table's parent record marks it as flipped. CanExecute lets the command run
 * only when the workbook grants the Feature string. Feature reads the same selection and maps the
 * owner tag of the first overlapped range to that table controller's ModifyTableFeature, falling
 * back to the base feature. Execute then hit-tests the selected part of each overlapping wrapper
 * and inserts at the first hit row or column. A message box appears when nothing was inserted, and
 * any exception ends the command with no message.
 */
using System;
using System.Linq;
using System.Text;
using BelneLia.ASWXL;
using BelneLia.ASWXL.Commands;
using BelneLia.ASWXL.Data;
using Microsoft.Office.Interop.Excel;
using System.Windows.Forms;
using System.Data;
using Range = BelneLia.ASWXL.Ranges.Range;

namespace BelneLia.ASWXL.Commands
{
    /// <summary>
    /// InsertBlankRow Command
    /// </summary>
    public class InsertBlankRowCommand : CommandBase
    {
        /// <summary>
        /// Execute
        /// </summary>
        public override void Execute()
        {
            // CanExecute checks access through Feature, which looks only at the first range under
            // the selection. So the rights tested are those of that table, and the command stops
            // here without effect when they are denied.
            if (!this.CanExecute())
            {
                return;
            }

            // The base command step runs only after the guard passes, so it is skipped when access
            // is denied.
            base.Execute();

            // Every exception from the interop and data access below lands in the empty catch at
            // the end. The command then stops partway, with no message.
            try
            {
                Workbook excelWorkbook = Global.Application.ActiveWorkbook;
                if (excelWorkbook != null)
                {
                    // The selection is cast with 'as', so a selection that is not a cell range,
                    // such as a shape, becomes null before it reaches Intersects.
                    Microsoft.Office.Interop.Excel.Range sel = Global.Application.UnderlyingObject.Selection as Microsoft.Office.Interop.Excel.Range;
                    if (excelWorkbook.RangeManager.Intersects(sel))
                    {
                        // One selection can overlap several managed ranges, and each is handled in
                        // turn. A selection spanning two tables can therefore insert into both.
                        Range[] ranges = excelWorkbook.RangeManager.GetIntersections(sel);
                        if (ranges.Length >= 1)
                        {
                            // Stays false unless some wrapper's hit test yields a row, or a column
                            // for a flipped table, and an insert is made; false triggers the
                            // message after the loop.
                            bool result = false;
                            for (int i = 0; i < ranges.Length; i++)
                            {
                                Range r = ranges[i];
                                IRangeOwner rangeOwner = r.RangeOwner;
                                // Only ranges owned by a ParentTableController.TableWrapper can
                                // take an insert; ranges with any other owner fail the null check
                                // and are skipped.
                                ParentTableController.TableWrapper wrapper = rangeOwner as ParentTableController.TableWrapper;
                                if (wrapper != null)
                                {
                                    // Only the part of the selection inside this range is
                                    // hit-tested, so cells that belong to other tables in the same
                                    // selection do not affect it.
                                    Microsoft.Office.Interop.Excel.Range intersection = RangeManager.Intersect(r.UnderlyingObject, sel);
                                    if (intersection != null)
                                    {
                                        HitTestInfo hitTest = wrapper.HitTest(intersection);
                                        // Rows.Find looks up the parent record by primary key and
                                        // returns null when the key is missing. The dr.Table
                                        // access below would then throw, and the catch ends the
                                        // whole command.
                                        DataRow dr = wrapper.Controller.ParentDataTable.Rows.Find(wrapper.DataRow);
                                        
                                        // The name indexer of a DataColumnCollection returns null
                                        // for an absent column, which sends control to the
                                        // unflipped branch further down.
                                        DataColumn flipStatus = dr.Table.Columns[@"FlipTableStatus"];

                                        if (flipStatus != null)
                                        {
                                            // A DBNull value counts as not flipped; any other
                                            // value is cast to bool.
                                            bool isFlipped = !dr.IsNull(flipStatus) && (bool)dr[flipStatus];
                                            // When flipped, the blank is inserted as a column at
                                            // the first hit column instead of as a row.
                                            if (isFlipped)
                                            {
                                                // Status is tested as a bit flag, and Columns must
                                                // be non-empty because its first entry is the insert
                                                // position. A hit listing two columns still inserts
                                                // only one blank, at the first.
                                                if ((hitTest.Status & TableHitTest.Column) != 0 && hitTest.Columns.Count() > 0)
                                                {
                                                    wrapper.InsertBlankColumn(hitTest.Columns[0]);
                                                    result = true;
                                                }

                                            }
                                            else
                                            {
                                                // An unflipped table gets one blank row at the first
                                                // hit row, even when the selection spans several
                                                // rows.
                                                if ((hitTest.Status & TableHitTest.Row) != 0 && hitTest.Rows.Count() > 0)
                                                {
                                                    wrapper.InsertBlankRow(hitTest.Rows[0]);
                                                    result = true;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // A parent table with no FlipTableStatus column is
                                            // always treated as unflipped.
                                            if ((hitTest.Status & TableHitTest.Row) != 0 && hitTest.Rows.Count() > 0)
                                            {
                                                wrapper.InsertBlankRow(hitTest.Rows[0]);
                                                result = true;
                                            }
                                        }

                                    }
                                }
                            }

                            // Checked once, after every range has been handled; a single
                            // successful insert anywhere suppresses the message.
                            if (!result)
                            {
                                MessageBox.Show(Global.GetString(@"CantInsertColumn", Global.TgtResStr.messageBox, @"InsertBlankRowCommand"));
                            }

                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// CanExecute
        /// </summary>
        public override bool CanExecute()
        {
            // True only when an application and an active workbook exist and the workbook grants
            // the feature that Feature picks for the current selection.
            return
                Global.Application != null &&
                Global.Application.ActiveWorkbook != null &&
                Global.Application.ActiveWorkbook.CanAccessFeature(Feature);
        }

        /// <summary>
        /// Feature
        /// </summary>
        public override string Feature
        {
            // The selection is mapped to one of five table types through the owner tag of the
            // first overlapped range, and that type is mapped to its controller's
            // ModifyTableFeature.
            get
            {
                // find TableType

                TableType tableType = TableType.None;
                Workbook excelWorkbook = Global.Application.ActiveWorkbook;
                if (excelWorkbook != null)
                {
                    Microsoft.Office.Interop.Excel.Range sel = Global.Application.UnderlyingObject.Selection as Microsoft.Office.Interop.Excel.Range;
                    if (excelWorkbook.RangeManager.Intersects(sel))
                    {
                        Range[] ranges = excelWorkbook.RangeManager.GetIntersections(sel);
                        // The loop always ends after its first pass, through either the null-owner
                        // break or the break after the switch, so only ranges[0] is examined.
                        for (int i = 0; i < ranges.Length; i++)
                        {
                            Range r = ranges[i];
                            IRangeOwner rangeOwner = r.RangeOwner;
                            // A range with no owner leaves the type at None, which returns
                            // base.Feature below.
                            if (rangeOwner == null)
                            {
                                break;
                            }
                            // A tag outside the five listed also leaves None.
                            switch (rangeOwner.Tag)
                            {
                                case @"ModelVariableTable":
                                    tableType = TableType.Variable;
                                    break;
                                case @"ScenarioStudyTable":
                                    tableType = TableType.Scenario;
                                    break;
                                case @"TagVariableTable":
                                    tableType = TableType.Tag;
                                    break;
                                case @"Tag2ModelTable":
                                    tableType = TableType.Tag2Model;
                                    break;
                                case @"ProfileModelVariableTable":
                                    tableType = TableType.Profile;
                                    break;
                            }
                            break;
                        }
                    }
                }

                // Selections outside the known tables return here, before the DataSetController is
                // touched.
                if (tableType == TableType.None)
                {
                    return base.Feature;
                }

                // A missing DataSetController, or a null controller for the chosen type, falls out
                // of the switch to base.Feature.
                if (Global.Application != null && Global.Application.ActiveWorkbook != null && Global.Application.ActiveWorkbook.DataSetController != null)
                {
                    switch (tableType)
                    {
                        case TableType.None:
                            break;
                        case TableType.Variable:
                            if (Global.Application.ActiveWorkbook.DataSetController.ModelVarTableController != null)
                                return Global.Application.ActiveWorkbook.DataSetController.ModelVarTableController.ModifyTableFeature;
                            break;
                        case TableType.Scenario:
                            if (Global.Application.ActiveWorkbook.DataSetController.ScenarioStudyTableController != null)
                                return Global.Application.ActiveWorkbook.DataSetController.ScenarioStudyTableController.ModifyTableFeature;
                            break;
                        case TableType.Profile:
                            if (Global.Application.ActiveWorkbook.DataSetController.ProfileModelVarTableController != null)
                                return Global.Application.ActiveWorkbook.DataSetController.ProfileModelVarTableController.ModifyTableFeature;
                            break;
                        case TableType.Tag:
                            if (Global.Application.ActiveWorkbook.DataSetController.TagVarTableController != null)
                                return Global.Application.ActiveWorkbook.DataSetController.TagVarTableController.ModifyTableFeature;
                            break;
                        case TableType.Tag2Model:
                            if (Global.Application.ActiveWorkbook.DataSetController.Tag2ModelTableController != null)
                                return Global.Application.ActiveWorkbook.DataSetController.Tag2ModelTableController.ModifyTableFeature;
                            break;
                    }

                }

                // Reached when the DataSetController or the controller for the chosen table type
                // is missing.
                return base.Feature;
            }
        }
    }
}
