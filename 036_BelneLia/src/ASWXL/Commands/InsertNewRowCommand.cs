/*
 * Inserts a new row into each table wrapper that the current Excel selection overlaps, or a new
 * column when the table's parent record marks it flipped. Table-to-feature mapping lives in
 * GetTableFeature, which turns a range owner's tag into its table controller's ModifyTableFeature.
 * Feature applies it to the first overlapped range for CanExecute, and Execute applies it again to
 * each later range, skipping tables the workbook denies. Each allowed wrapper is hit-tested on its
 * part of the selection and receives the insert. A message appears only when no wrapper
 * intersection was handled, and any exception ends the command silently.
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
    /// InsertNewRow Command
    /// </summary>
    public class InsertNewRowCommand : CommandBase
    {
        /// <summary>
        /// Execute
        /// </summary>
        public override void Execute()
        {
            // Stops with no effect when there is no workbook or when access to the first
            // overlapped table's feature is denied.
            if (!this.CanExecute())
            {
                return;
            }

            // The base step runs only once the guard has passed.
            base.Execute();
            // The empty catch below discards any exception from interop or data access, so a
            // failure shows nothing.
            try
            {
                Workbook excelWorkbook = Global.Application.ActiveWorkbook;
                if (excelWorkbook != null)
                {
                    // The 'as' cast gives null when the selection is not a cell range.
                    Microsoft.Office.Interop.Excel.Range sel = Global.Application.UnderlyingObject.Selection as Microsoft.Office.Interop.Excel.Range;
                    if (excelWorkbook.RangeManager.Intersects(sel))
                    {
                        // All ranges that overlap the selection are returned; the loop below
                        // visits each of them.
                        Range[] ranges = excelWorkbook.RangeManager.GetIntersections(sel);
                        if (ranges.Length >= 1)
                        {
                            // Becomes true once any allowed wrapper has a non-null intersection,
                            // whether or not an insert follows. A range skipped for lack of rights
                            // never sets it.
                            bool result = false;
                            for (int i = 0; i < ranges.Length; i++)
                            {
                                Range r = ranges[i];
                                IRangeOwner rangeOwner = r.RangeOwner;
                                // CanExecute checked the first table only; the others are checked
                                // here and skipped without the rights to modify them.
                                if (i > 0 && !excelWorkbook.CanAccessFeature(GetTableFeature(rangeOwner)))
                                {
                                    continue;
                                }
                                // Ranges whose owner is not a ParentTableController.TableWrapper
                                // are passed over.
                                ParentTableController.TableWrapper wrapper = rangeOwner as ParentTableController.TableWrapper;
                                if (wrapper != null)
                                {
                                    // Only cells shared by this range and the selection are
                                    // hit-tested.
                                    Microsoft.Office.Interop.Excel.Range intersection = RangeManager.Intersect(r.UnderlyingObject, sel);
                                    if (intersection != null)
                                    {
                                        HitTestInfo hitTest = wrapper.HitTest(intersection);
                                        // A missing key makes Find return null, and the next line
                                        // then throws into the catch.
                                        DataRow dr = wrapper.Controller.ParentDataTable.Rows.Find(wrapper.DataRow);
                                        // The name indexer returns null when the parent table
                                        // lacks this column.
                                        DataColumn flipStatus = dr.Table.Columns[@"FlipTableStatus"];

                                        if (flipStatus != null)
                                        {
                                            // DBNull counts as not flipped.
                                            bool isFlipped = !dr.IsNull(flipStatus) && (bool)dr[flipStatus];
                                            // Flipped tables receive a new column at the first hit
                                            // column in place of a row.
                                            if (isFlipped)
                                            {
                                                if ((hitTest.Status & TableHitTest.Column) != 0 && hitTest.Columns.Count() > 0)
                                                {
                                                    wrapper.InsertNewColumn(hitTest.Columns[0]);
                                                }
                                            }
                                            else
                                            {
                                                // Needs the Row bit set in Status and a non-empty
                                                // Rows list; the insert goes at the first hit row.
                                                if ((hitTest.Status & TableHitTest.Row) != 0 && hitTest.Rows.Count() > 0)
                                                {
                                                    wrapper.InsertNewRow(hitTest.Rows[0]);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Without a FlipTableStatus column the table is always
                                            // treated as unflipped.
                                            if ((hitTest.Status & TableHitTest.Row) != 0 && hitTest.Rows.Count() > 0)
                                            {
                                                wrapper.InsertNewRow(hitTest.Rows[0]);
                                            }
                                        }

                                        // Set even when neither branch inserted anything, as long
                                        // as the intersection existed.
                                        result = true;
                                    }
                                }
                            }

                            // Only shown when every range was skipped, lacked a wrapper owner, or
                            // had no intersection.
                            if (!result)
                            {
                                MessageBox.Show(Global.GetString(@"CantInsertRow", Global.TgtResStr.messageBox, @"InsertNewRowCommand"));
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
            // True only with an application, an active workbook and access to the feature of the
            // table under the first overlapped range.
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
            // rangeOwner stays null when there is no workbook or the selection overlaps nothing,
            // and GetTableFeature turns null into base.Feature.
            get
            {
                // find TableType

                IRangeOwner rangeOwner = null;
                Workbook excelWorkbook = Global.Application.ActiveWorkbook;
                if (excelWorkbook != null)
                {
                    Microsoft.Office.Interop.Excel.Range sel = Global.Application.UnderlyingObject.Selection as Microsoft.Office.Interop.Excel.Range;
                    if (excelWorkbook.RangeManager.Intersects(sel))
                    {
                        Range[] ranges = excelWorkbook.RangeManager.GetIntersections(sel);
                        // Only the first intersecting range decides the table type. A range with
                        // no owner leaves None.
                        if (ranges.Length > 0)
                        {
                            rangeOwner = ranges[0].RangeOwner;
                        }
                    }
                }

                // The same mapping is reused for each later range in Execute, so CanExecute and
                // the per-range check agree on which feature a table needs.
                return GetTableFeature(rangeOwner);
            }
        }

        /// <summary>
        /// The modify feature of the table that owns a range, or the command's default feature
        /// for an owner that is not a known table.
        /// </summary>
        private string GetTableFeature(IRangeOwner rangeOwner)
        {
            // Starts at None; a null owner or a tag outside the five listed keeps it there.
            TableType tableType = TableType.None;
            if (rangeOwner != null)
            {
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
            }

            // Owners that are not known tables return here, before the DataSetController is read.
            if (tableType == TableType.None)
            {
                return base.Feature;
            }

            // The controllers are read afresh from Global.Application on every call. A missing
            // DataSetController, or a null controller for the chosen type, ends at base.Feature.
            if (Global.Application != null && Global.Application.ActiveWorkbook != null && Global.Application.ActiveWorkbook.DataSetController != null)
            {
                switch (tableType)
                {
                    case TableType.None:
                        break;
                    case TableType.Variable:
                        if(Global.Application.ActiveWorkbook.DataSetController.ModelVarTableController != null)
                            return Global.Application.ActiveWorkbook.DataSetController.ModelVarTableController.ModifyTableFeature;
                        break;
                    case TableType.Scenario:
                        if(Global.Application.ActiveWorkbook.DataSetController.ScenarioStudyTableController != null)
                            return Global.Application.ActiveWorkbook.DataSetController.ScenarioStudyTableController.ModifyTableFeature;
                        break;
                    case TableType.Profile:
                        if (Global.Application.ActiveWorkbook.DataSetController.ProfileModelVarTableController != null)
                            return Global.Application.ActiveWorkbook.DataSetController.ProfileModelVarTableController.ModifyTableFeature;
                        break;
                    case TableType.Tag:
                        if(Global.Application.ActiveWorkbook.DataSetController.TagVarTableController != null)
                            return Global.Application.ActiveWorkbook.DataSetController.TagVarTableController.ModifyTableFeature;
                        break;
                    case TableType.Tag2Model:
                        if(Global.Application.ActiveWorkbook.DataSetController.Tag2ModelTableController != null)
                            return Global.Application.ActiveWorkbook.DataSetController.Tag2ModelTableController.ModifyTableFeature;
                        break;
                }

            }

            // Reached when the controller for a known table type is unavailable.
            return base.Feature;
        }
    }
}
