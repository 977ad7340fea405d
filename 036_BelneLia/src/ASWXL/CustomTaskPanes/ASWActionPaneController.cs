/*
 * Keeps one custom task pane, hosting an ASWActionPane, in step with the Excel selection and the
 * active workbook's settings. Application events drive it: workbook activation creates the pane,
 * window deactivation and closing destroy it, and selection changes (and window activation when no
 * pane exists) run UpdateTableActionPaneStatus. That method checks whether the first range feature
 * under the selection offers any permitted table action, then shows or hides the pane. Creation
 * and destruction go through Global.CTPHelper under one fixed ID. Two flags tell visibility
 * changes made by this code apart from ones made by the user, and a user change is written back to
 * the workbook's ASWTableActionPaneEnabled flag, which later selection updates honour.
 */
using Microsoft.Office.Core;
using System;
using static BelneLia.ASWXL.ASWXLApp;
using Range = BelneLia.ASWXL.Ranges.Range;

namespace BelneLia.ASWXL.CustomTaskPanes
{
    public partial class ASWActionPaneController
    {
        /// <summary>
        /// Only wires handlers; no pane exists until a workbook is activated or a visibility
        /// request creates one.
        /// </summary>
        public ASWActionPaneController() 
        {
            Global.Application.OnWorkbookActivate += (object aswApp, WorkbookEventArgs e) =>
            {
                // Returns at once if a pane already exists, so repeated activations do not stack
                // panes.
                CreateTableActionTaskPane();
            };

            Global.Application.ExcelWindowDeactivate += (object aswApp, ExcelWindowEventArgs e) =>
            {
                // A pane belongs to the window it was created in, so leaving a window tears it
                // down and a later activation or selection builds a fresh one.
                DestroyTableActionTaskPane();
            };

            Global.Application.ExcelWindowActivate += (object aswApp, ExcelWindowEventArgs e) =>
            {
                // Runs only when deactivation has left no pane, re-evaluating from the window's
                // current selection; the cast yields null when the selection is not a range (for
                // example a shape), which hides the pane.
                if (this._TableActionPane == null && Global.Application.ActiveWorkbook != null)
                {
                    UpdateTableActionPaneStatus(Global.Application.UnderlyingObject.Selection as Microsoft.Office.Interop.Excel.Range);
                }
            };

            Global.Application.SheetSelectionChange += (object s, WorkbookSheetRangeEventArgs e) => 
            {
                UpdateTableActionPaneStatus(e.Range);
            };

            Global.Application.OnBeforeClose += (object s, EventArgs e) =>
            {
                DestroyTableActionTaskPane();
                // Shuts down the WPF dispatcher of the calling thread; the pane is destroyed first
                // so its hosted control is released before that.
                System.Windows.Threading.Dispatcher.CurrentDispatcher.InvokeShutdown();
            };
        }

        /// <summary>
        /// If the pane is missing, showing creates it (the helper creates it hidden) and hiding is
        /// a no-op.
        /// </summary>
        private void SetTableActionPaneVisiblity(bool visible)
        {
            if (_TableActionPane == null && visible)
                CreateTableActionTaskPane();
            else if (_TableActionPane == null && !visible)
                return;
            // The previous flag value is saved and restored rather than reset to false, so a
            // nested call does not clear an outer call's suppression.
            var internalState = _internalVisibiltyChange;
            try
            {
                // Setting Visible raises VisibleStateChange synchronously; the flag makes
                // _taskPane_VisibilityChange ignore it so the workbook's enabled flag is not
                // overwritten by this code's own show or hide.
                _internalVisibiltyChange = true;
                this._TableActionPane.Visible = visible;
            }
            catch
            {
                // Any failure, including creation having produced no pane, is swallowed; the pane
                // is torn down so the next request starts from a new one.
                DestroyTableActionTaskPane(); //Recreate for safety.
            }
            finally
            {
                _internalVisibiltyChange = internalState;
            }
        }

        /// <summary>
        /// The single pane this controller owns; null means none is shown or attached to the
        /// current window.
        /// </summary>
        Microsoft.Office.Core.CustomTaskPane _TableActionPane = null;
        private bool _internalVisibiltyChange = false;
        /// <summary>
        /// Set while _taskPane_VisibilityChange writes the workbook's enabled flag, so an
        /// UpdateTableActionPaneStatus call made during that write returns without touching
        /// visibility.
        /// </summary>
        private bool _internalEnabledStateChange = false;
        /// <summary>
        /// Kept in a field so the exact delegate added in CreateTableActionTaskPane can be removed
        /// again in DestroyTableActionTaskPane.
        /// </summary>
        Microsoft.Office.Core._CustomTaskPaneEvents_VisibleStateChangeEventHandler _taskPaneVisibilityChanged = null;
        /// <summary>
        /// Key under which the helper stores the pane; create and destroy must use the same value.
        /// </summary>
        private static readonly string _ctpID = "ActionPane_CTP";

        /// <summary>
        /// The order matters: detach the event, release this reference, clear the field, then
        /// remove the helper's entry.
        /// </summary>
        /// <summary>Creates the table action pane (the ASWActionPane control) docked on the right, hidden until shown.</summary>
        private void CreateTableActionTaskPane()
        {
            // Without the helper no pane can be made, and callers then see _TableActionPane stay
            // null.
            if (this._TableActionPane != null || Global.CTPHelper == null)
                return;
            this._TableActionPane = Global.CTPHelper.CreateTaskPane(_ctpID, Global.AppDisplayName, new ASWActionPane(), false);
            if (this._TableActionPane != null)
            {
                // Subscribed only after a pane was actually returned; the handler turns user
                // show/hide into the workbook setting.
                _taskPaneVisibilityChanged = new Microsoft.Office.Core._CustomTaskPaneEvents_VisibleStateChangeEventHandler(_taskPane_VisibilityChange);
                this._TableActionPane.VisibleStateChange += _taskPaneVisibilityChanged;
            }
        }

        private void DestroyTableActionTaskPane()
        {
            if (this._TableActionPane != null)
            {
                // Detached before release so no callback reaches a released pane.
                this._TableActionPane.VisibleStateChange -= _taskPaneVisibilityChanged;
                System.Runtime.InteropServices.Marshal.ReleaseComObject(this._TableActionPane);
                this._TableActionPane = null;
                // Removes the helper's dictionary entry so a later CreateTaskPane builds a new
                // pane instead of reusing this one.
                Global.CTPHelper.DestroyTaskPane(_ctpID); //we do not want multiple CTP running in the background, destroyed and recreate
            }
        }

        public void UpdateTableActionPaneStatus(Microsoft.Office.Interop.Excel.Range range)
        {
            // Returns while _taskPane_VisibilityChange is writing the enabled flag, so that write
            // cannot re-trigger a visibility change.
            if (_internalEnabledStateChange)
            {
                return;
            }
            // The workbook setting wins over everything else: when the user has switched the pane
            // off, no selection can bring it back.
            if (Global.Application != null && Global.Application.ActiveWorkbook != null && !Global.Application.ActiveWorkbook.ASWTableActionPaneEnabled)
            {//Disabled Table Action Pane, hide if it's visible
                SetTableActionPaneVisiblity(false);
                return;
            }
            // A missing selection, workbook or range manager hides the pane.
            if (range == null || Global.Application == null || Global.Application.ActiveWorkbook == null || Global.Application.ActiveWorkbook.RangeManager == null)
            {
                SetTableActionPaneVisiblity(false);
                return;
            }
            // Only the first intersecting feature decides the outcome; any further features from
            // GetIntersections are ignored.
            var rangeFeatures = Global.Application.ActiveWorkbook.RangeManager.GetIntersections(range);
            if (rangeFeatures == null || rangeFeatures.Length == 0)
            {
                SetTableActionPaneVisiblity(false);
                return;
            }
            // Stays false for an unknown tag or a null owner, which hides the pane.
            bool hasAction = false;
            Range r = rangeFeatures[0];
            if (r != null && r.RangeOwner != null)
            {
                switch (r.RangeOwner.Tag)
                {
                    case "ModelVariableTable":
                        // Shown only if the user lacks ShowOrganizer or ViewVariableAccess and
                        // also holds at least one of the six table features; for example, holding
                        // both ShowOrganizer and ViewVariableAccess plus ModifyTableFeature still
                        // hides the pane.
                        if ((!Global.Application.ActiveWorkbook.CanAccessFeature("ShowOrganizer") || !Global.Application.ActiveWorkbook.CanAccessFeature("ViewVariableAccess"))
                            && (Global.Application.ActiveWorkbook.CanAccessFeature(Global.Application.ActiveWorkbook.DataSetController.ModelVarTableController.ModifyTableFeature) ||
                                Global.Application.ActiveWorkbook.CanAccessFeature(Global.Application.ActiveWorkbook.DataSetController.ModelVarTableController.MoveTableFeature) ||
                                Global.Application.ActiveWorkbook.CanAccessFeature(Global.Application.ActiveWorkbook.DataSetController.ModelVarTableController.RemoveTableFeature) ||
                                Global.Application.ActiveWorkbook.CanAccessFeature(Global.Application.ActiveWorkbook.DataSetController.ModelVarTableController.RemoveChildFeature) ||
                                Global.Application.ActiveWorkbook.CanAccessFeature(Global.Application.ActiveWorkbook.DataSetController.ModelVarTableController.AddChildFeature) ||
                                Global.Application.ActiveWorkbook.CanAccessFeature(Global.Application.ActiveWorkbook.DataSetController.ModelVarTableController.CreateTableFeature)))
                            hasAction = true;
                        break;
                    case "ScenarioStudyTable":
                        // No organizer condition here: any one of the four table features, or
                        // RunSimulation, is enough.
                        if (Global.Application.ActiveWorkbook.CanAccessFeature(Global.Application.ActiveWorkbook.DataSetController.ScenarioStudyTableController.ModifyTableFeature) ||
                            Global.Application.ActiveWorkbook.CanAccessFeature(Global.Application.ActiveWorkbook.DataSetController.ScenarioStudyTableController.MoveTableFeature) ||
                            Global.Application.ActiveWorkbook.CanAccessFeature(Global.Application.ActiveWorkbook.DataSetController.ScenarioStudyTableController.RemoveTableFeature) ||
                            Global.Application.ActiveWorkbook.CanAccessFeature(Global.Application.ActiveWorkbook.DataSetController.ScenarioStudyTableController.CreateTableFeature) ||
                            Global.Application.ActiveWorkbook.CanAccessFeature("RunSimulation"))
                            hasAction = true;
                        break;
                    case "TagVariableTable":
                        // Same organizer condition as the model variable table, but with five
                        // table features and no AddChildFeature.
                        if ((!Global.Application.ActiveWorkbook.CanAccessFeature("ShowOrganizer") || !Global.Application.ActiveWorkbook.CanAccessFeature("ViewVariableAccess"))
                            && (Global.Application.ActiveWorkbook.CanAccessFeature(Global.Application.ActiveWorkbook.DataSetController.TagVarTableController.ModifyTableFeature) ||
                                Global.Application.ActiveWorkbook.CanAccessFeature(Global.Application.ActiveWorkbook.DataSetController.TagVarTableController.MoveTableFeature) ||
                                Global.Application.ActiveWorkbook.CanAccessFeature(Global.Application.ActiveWorkbook.DataSetController.TagVarTableController.RemoveTableFeature) ||
                                Global.Application.ActiveWorkbook.CanAccessFeature(Global.Application.ActiveWorkbook.DataSetController.TagVarTableController.RemoveChildFeature) ||
                                Global.Application.ActiveWorkbook.CanAccessFeature(Global.Application.ActiveWorkbook.DataSetController.TagVarTableController.CreateTableFeature)))
                            hasAction = true;
                        break;
                    case "Tag2ModelTable":
                        // Same rule as the tag variable table, checked against the Tag2Model
                        // controller's features.
                        if ((!Global.Application.ActiveWorkbook.CanAccessFeature("ShowOrganizer") || !Global.Application.ActiveWorkbook.CanAccessFeature("ViewVariableAccess"))
                            && (Global.Application.ActiveWorkbook.CanAccessFeature(Global.Application.ActiveWorkbook.DataSetController.Tag2ModelTableController.ModifyTableFeature) ||
                                Global.Application.ActiveWorkbook.CanAccessFeature(Global.Application.ActiveWorkbook.DataSetController.Tag2ModelTableController.MoveTableFeature) ||
                                Global.Application.ActiveWorkbook.CanAccessFeature(Global.Application.ActiveWorkbook.DataSetController.Tag2ModelTableController.RemoveTableFeature) ||
                                Global.Application.ActiveWorkbook.CanAccessFeature(Global.Application.ActiveWorkbook.DataSetController.Tag2ModelTableController.RemoveChildFeature) ||
                                Global.Application.ActiveWorkbook.CanAccessFeature(Global.Application.ActiveWorkbook.DataSetController.Tag2ModelTableController.CreateTableFeature)))
                            hasAction = true;
                        break;
                    case "ProfileModelVariableTable":
                        // Any one of the four table features suffices, with no organizer
                        // condition.
                        if (Global.Application.ActiveWorkbook.CanAccessFeature(Global.Application.ActiveWorkbook.DataSetController.ProfileModelVarTableController.ModifyTableFeature) ||
                            Global.Application.ActiveWorkbook.CanAccessFeature(Global.Application.ActiveWorkbook.DataSetController.ProfileModelVarTableController.MoveTableFeature) ||
                            Global.Application.ActiveWorkbook.CanAccessFeature(Global.Application.ActiveWorkbook.DataSetController.ProfileModelVarTableController.RemoveTableFeature) ||
                            Global.Application.ActiveWorkbook.CanAccessFeature(Global.Application.ActiveWorkbook.DataSetController.ProfileModelVarTableController.CreateTableFeature))
                            hasAction = true;
                        break;
                }
            }
            SetTableActionPaneVisiblity(hasAction);
        }

        /// <summary>
        /// Handles visibility changes made outside SetTableActionPaneVisiblity, such as the user
        /// closing the pane.
        /// </summary>
        private void _taskPane_VisibilityChange(Microsoft.Office.Core.CustomTaskPane args)
        {
            if (_internalVisibiltyChange)
            {
                return;
            }
            if (this._TableActionPane != null && Global.Application != null && Global.Application.ActiveWorkbook != null && Global.Application.ASWComAddin != null)
            {
                var internalState = _internalEnabledStateChange;
                try
                {
                    _internalEnabledStateChange = true;
                    // Records the user's choice on the workbook; hiding the pane sets the flag
                    // false, so later UpdateTableActionPaneStatus calls keep it hidden until the
                    // flag is turned back on.
                    Global.Application.ActiveWorkbook.ASWTableActionPaneEnabled = this._TableActionPane.Visible;
                }
                finally
                {
                    _internalEnabledStateChange = internalState;
                }
                // Called only after the flag is written and the guard restored.
                Global.Application.ASWComAddin.InvalidateRibbon();
            }
        }
    }
}
