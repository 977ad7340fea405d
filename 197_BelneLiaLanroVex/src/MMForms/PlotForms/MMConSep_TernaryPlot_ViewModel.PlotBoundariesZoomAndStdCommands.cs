/*
 * Builds the ternary plot from calculation results and implements the plot toolbar commands for
 * this view model. Each Plot_ method reads arrays from _objResultData and turns each curve,
 * envelope, tie line or point into an IPlotobj. Each object goes through the same sequence:
 * InitObj with an ObjType, set the point count, fill coordinates with SetdbPointsArr, then AddObj
 * and CollectionAddObj on _plotArea. On success the bool-returning draw methods clear their
 * calculation type's flag in _objLogic.DelCase. Each command is a lazily created DelegateCommand
 * whose CanExecute reads a bool property, and the add-command setters raise CanExecuteChanged.
 * Zoom state is shared between ZoomIn and ZoomOut through _plotArea.ZoomMode.
 */
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms.PlotForms.DataHelper;
using BelneLia.LanroVex.WpfPropertyControl.DataHelper;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Logging;
using Microsoft.Practices.Composite.Presentation.Commands;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace BelneLia.LanroVex.MMForms.PlotForms
{
    /// <summary>
    /// A ViewModel that represents the ternary plot data panel.
    /// </summary>
    public partial class MMConSep_TernaryPlot_ViewModel : MMTabPageViewModel
    {
        #region Method(s)

        #region Draw
        /// <summary>
        /// Plot Strip Curve
        /// </summary>
        private void Plot_StripCurve()
        {
            // The strip curve is drawn only in distillation mode. In any other mode the method
            // returns before touching the plot area.
            if (this._objConsep.m_nMode != (int)MethodType.m_nMethodDistillation)
                return;

            // Exceptions are logged at low priority and swallowed. Because this method returns
            // void, its caller cannot tell whether the strip curve was drawn.
            try
            {
                // strips
                double[,] vTmp = _objResultData.m_vx_strip as double[,];
                // The point count comes from m_nn_strip, not from the array size. If it exceeds
                // vTmp's second dimension, the IndexOutOfRangeException is caught and logged, and
                // the curve is never added.
                int nPoints = _objResultData.m_nn_strip;

                IPlotobj obj = new CurveObj();
                ((CurveObj)obj).iNumberOfPoints = nPoints;
                // InitObj tags the new object as ObjType.Strip so the plot area can tell it apart
                // from the other curve kinds.
                _plotArea.InitObj(obj, ObjType.Strip);
                //Set data
                for (int i = 0; i < nPoints; i++)
                {
                    // j runs from SetPoint.dbX to SetPoint.dbZ inclusive, so those enum values
                    // double as coordinate indices into both vTmp and the plot object.
                    for (int j = (int)SetPoint.dbX; j <= (int)SetPoint.dbZ; j++)
                    {
                        // The indices are read as vTmp[j, i] (coordinate first), while the object
                        // is written as (point, coordinate).
                        obj.SetdbPointsArr(i, j, vTmp[j, i]);
                    }
                }
                // AddObj finalizes the object after its points are filled, and CollectionAddObj
                // then registers it with the plot area. This order is used for every object in
                // this file.
                obj.AddObj();
                _plotArea.CollectionAddObj((CurveObj)obj);

            }
            catch (Exception exp)
            {
                SystemEnvironment.Logger.Log(exp.ToString(), Category.Exception, Priority.Low);
            }
        }
        /// <summary>
        /// Plot Azeotrope
        /// </summary>
        private bool Plot_Azeotrope()
        {
            // Any exception makes the method return false without logging. The DelCase flag is
            // then left unchanged, because its assignment is the last statement in the try.
            try
            {
                // Azeotropes first
                double[,] vPoints = _objResultData.m_vAzeotropes;
                // vTemperatures runs parallel to the rows of vPoints: azeotrope i uses row i of
                // vPoints and vTemperatures[i].
                double[] vTemperatures = _objResultData.m_vAzeoTemps;
                // The loop count is m_nAzeotropes, not an array length. With a count of zero
                // nothing is drawn, but the DelCase flag is still cleared and the method returns
                // true.
                for (int i = 0; i < _objResultData.m_nAzeotropes; i++)
                {
                    // Each azeotrope yields two objects at the same composition: a MarkerObj typed
                    // MarkAzeotrope and a LabelObj typed TextTemperature.
                    IPlotobj obj = new MarkerObj();
                    _plotArea.InitObj(obj, ObjType.MarkAzeotrope);
                    obj.iNumberOfPoints = 1;
                    // j runs from 0 through dbZ, reading vPoints[i, j] with the point index first,
                    // the opposite of the strip array.
                    for (int j = 0; j <= (int)SetPoint.dbZ; j++)
                    {
                        obj.SetdbPointsArr(0, j, vPoints[i, j]);
                    }
                    obj.AddObj();
                    _plotArea.CollectionAddObj((MarkerObj)obj);

                    // obj is reused for the label. The marker was already added to the collection,
                    // so it is not affected.
                    obj = new LabelObj();
                    _plotArea.InitObj(obj, ObjType.TextTemperature);
                    obj.iNumberOfPoints = 1;
                    //set data
                    for (int j = 0; j <= (int)SetPoint.dbZ; j++)
                    {
                        obj.SetdbPointsArr(0, j, vPoints[i, j]);
                    }
                    // The label carries its azeotrope's temperature in vUserData.
                    obj.vUserData = vTemperatures[i];
                    obj.AddObj();
                    _plotArea.CollectionAddObj((LabelObj)obj);
                }

                // This is reached only after every azeotrope has been added, so a failure part-way
                // leaves the flag set even though some objects are already on the plot.
                _objLogic.DelCase[(int)CalcType.CalcAzeotrope] = false;
            }
            catch
            {
                return false;

            }

            return true;
        }
        /// <summary>
        /// Plot DistillationBoundry
        /// </summary>
        private bool Plot_DistillationBoundry()
        {
            try
            {
                // vPoints is [boundary, point, coordinate], and vDir holds one int per boundary. A
                // null from either as cast throws inside the try, and the method returns false.
                double[,,] vPoints = _objResultData.m_vCurve as double[,,];
                int[] vDir = _objResultData.m_vCurveDir as int[];

                // Distillation_boundaries
                for (int i = 0; i <= vPoints.GetUpperBound(0); i++)
                {
                    IPlotobj obj = new CurveObj();
                    _plotArea.InitObj(obj, ObjType.CurveDistillBound);
                    // Every boundary gets the same point count, the array's second dimension, so
                    // each row of vPoints must be fully populated.
                    obj.iNumberOfPoints = vPoints.GetLength(1);
                    //Set data
                    for (int j = 0; j <= vPoints.GetUpperBound(1); j++)
                    {
                        // Writing k < dbZ + 1 is the same as k <= dbZ. Unlike the strip loop, this
                        // starts at 0 rather than at dbX.
                        for (int k = 0; k < (int)SetPoint.dbZ + 1; k++)
                        {
                            obj.SetdbPointsArr(j, k, vPoints[i, j, k]);
                        }
                    }
                    // The boundary's entry from vDir is stored in vUserData. vDir must have at
                    // least as many entries as vPoints has boundaries, or the exception makes the
                    // method return false.
                    obj.vUserData = vDir[i];
                    obj.AddObj();
                    _plotArea.CollectionAddObj((CurveObj)obj);
                }

                // Cleared only after all boundaries are added.
                _objLogic.DelCase[(int)CalcType.CalcDistillBound] = false;
            }
            catch
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Plot VLLEEnvelope
        /// </summary>
        private bool Plot_VLLEenvelope()
        {
            try
            {
                // The envelopes come from m_vXCurve, which Plot_LLEenvelope also reads. The layout
                // is [envelope, point, coordinate].
                double[,,] vPoints = _objResultData.m_vXCurve as double[,,];
                for (int i = 0; i <= vPoints.GetUpperBound(0); i++)
                {
                    // Each envelope gets a single EnvelopeObj typed EnvVLLE, sized to the array's
                    // second dimension.
                    IPlotobj obj = new EnvelopeObj();
                    _plotArea.InitObj(obj, ObjType.EnvVLLE);
                    obj.iNumberOfPoints = vPoints.GetLength(1);

                    for (int j = 0; j <= vPoints.GetUpperBound(1); j++)
                    {
                        for (int k = (int)SetPoint.dbX; k <= (int)SetPoint.dbZ; k++)
                        {
                            obj.SetdbPointsArr(j, k, vPoints[i, j, k]);
                        }
                    }
                    // Each envelope is added to the collection before the next one is built.
                    obj.AddObj();
                    _plotArea.CollectionAddObj((EnvelopeObj)obj);
                }

                // vTieLines rows are consumed in blocks of NumberOfPairs rows each. vVapors
                // supplies one vapor point per block, taken in order.
                double[,] vTieLines = _objResultData.m_vTieLines as double[,];
                double[,] vVapors = _objResultData.m_vVaporPoints as double[,];
                int iVap = 0;
                // Each block starts at row i and reads rows i through i + maxTieLinePoints - 1,
                // which must all exist. For example, with a step of 2 and 6 rows, blocks start at
                // rows 0, 2 and 4. An index past the last row throws, and the method returns
                // false.
                for (int i = 0; i <= vTieLines.GetUpperBound(0); i += (int)CalcOption.NumberOfPairs)
                {
                    IPlotobj obj = new CurveObj();
                    _plotArea.InitObj(obj, ObjType.TieLineVLLE);
                    // Every tie line has the fixed length LimitPoints.maxTieLinePoints, whatever
                    // the size of the array.
                    obj.iNumberOfPoints = (int)LimitPoints.maxTieLinePoints;

                    for (int k = 0; k < (int)LimitPoints.maxTieLinePoints; k++)
                    {
                        for (int j = (int)SetPoint.dbX; j <= (int)SetPoint.dbZ; j++)
                        {
                            // Here k is the point within the tie line and j the coordinate. Row i
                            // + k supplies point k.
                            obj.SetdbPointsArr(k, j, vTieLines[i + k, j]);
                        }
                    }
                    obj.AddObj();
                    _plotArea.CollectionAddObj((CurveObj)obj);

                    // A MarkVLLE marker is placed at the block's vapor composition, so each tie
                    // line has a matching vapor marker.
                    obj = new MarkerObj();
                    _plotArea.InitObj(obj, ObjType.MarkVLLE);
                    obj.iNumberOfPoints = 1;
                    for (int j = (int)SetPoint.dbX; j <= (int)SetPoint.dbZ; j++)
                    {
                        // iVap counts blocks independently of i, so vVapors needs one row per
                        // block. Too few rows throws, and the method returns false.
                        obj.SetdbPointsArr(0, j, vVapors[iVap, j]);
                    }
                    obj.AddObj();
                    _plotArea.CollectionAddObj((MarkerObj)obj);

                    // Advanced once per block, after the marker is added.
                    iVap++;
                }


                // Reached only when every envelope, tie line and vapor marker has been added.
                _objLogic.DelCase[(int)CalcType.CalcTieLines_VLLE] = false;
            }
            catch
            {
                return false;

            }
            return true;
        }
        /// <summary>
        /// Plot LLEEnvelope
        /// </summary>
        private bool Plot_LLEenvelope()
        {
            try
            {
                // This reads the same m_vXCurve array as the VLLE method, but creates EnvLLE
                // objects and adds no vapor markers.
                double[,,] vPoints = _objResultData.m_vXCurve as double[,,];
                for (int i = 0; i <= vPoints.GetUpperBound(0); i++)
                {
                    IPlotobj obj = new EnvelopeObj();
                    _plotArea.InitObj(obj, ObjType.EnvLLE);
                    obj.iNumberOfPoints = vPoints.GetLength(1);
                    for (int j = 0; j <= vPoints.GetUpperBound(1); j++)
                    {
                        for (int k = (int)SetPoint.dbX; k <= (int)SetPoint.dbZ; k++)
                        {
                            obj.SetdbPointsArr(j, k, vPoints[i, j, k]);
                        }
                    }
                    obj.AddObj();
                    _plotArea.CollectionAddObj((EnvelopeObj)obj);
                }

                double[,] vTieLines = _objResultData.m_vTieLines as double[,];
                // Tie lines are taken in blocks of NumberOfPairs rows, as in the VLLE method, with
                // the same requirement that rows i through i + maxTieLinePoints - 1 exist.
                for (int i = 0; i <= vTieLines.GetUpperBound(0); i += (int)CalcOption.NumberOfPairs)
                {
                    IPlotobj obj = new CurveObj();
                    _plotArea.InitObj(obj, ObjType.TieLineLLE);
                    obj.iNumberOfPoints = (int)LimitPoints.maxTieLinePoints;
                    // The loop roles are swapped from the VLLE version: here j is the point and k
                    // the coordinate. The result is the same, row i + j giving point j.
                    for (int j = 0; j < (int)LimitPoints.maxTieLinePoints; j++)
                    {
                        for (int k = (int)SetPoint.dbX; k <= (int)SetPoint.dbZ; k++)
                        {
                            obj.SetdbPointsArr(j, k, vTieLines[i + j, k]);
                        }
                    }
                    obj.AddObj();
                    _plotArea.CollectionAddObj((CurveObj)obj);

                }

                // Set to false only after all LLE envelopes and tie lines are added.
                _objLogic.DelCase[(int)CalcType.CalcTieLines_LLE] = false;
            }
            catch
            {
                return false;

            }
            return true;
        }
        /// <summary>
        /// Display number of stages and feed stage
        /// </summary>
        private void StageDispLabels()
        {
            // These are vapor-to-flow ratios for the rectifying and stripping sections. The
            // division is floating point, so a zero m_dbFlow gives Infinity (or NaN when the
            // numerator is also zero) instead of throwing.
            double dConSepVratio_rect = _objResultData.m_dbV_rect / _objResultData.m_dbFlow;
            double dConSepVratio_strip = _objResultData.m_dbV_strip / _objResultData.m_dbFlow;

            // The larger ratio is shown. For example, 3.0/2.0 = 1.5 against 2.4/2.0 = 1.2 gives
            // 1.5, formatted as "1.500".
            double dConSepVratio = (dConSepVratio_rect > dConSepVratio_strip) ? dConSepVratio_rect : dConSepVratio_strip;

            // When feasible, "p_stages" gets three newline-separated lines: total stages, feed
            // stage (both "#0.0", so 12.345 shows as "12.3"), and the ratio. Any other m_nfeasible
            // value shows the not-feasible text instead.
            if (_objResultData.m_nfeasible == (int)isFeasible.feasible)
                base.ResolveUpdateParameter("p_stages", PlotFormsResources.Stage + " " + _objResultData.m_dbStages_Total.ToString("#0.0") + '\n' + PlotFormsResources.FeedStage + " " + _objResultData.m_dbStages_Feed.ToString("#0.0") + '\n' + PlotFormsResources.VF + " " + dConSepVratio.ToString("#0.000"));
            else
                base.ResolveUpdateParameter("p_stages", PlotFormsResources.NotFeasible);
        }
        /// <summary>
        /// Removeing label from marker.
        /// </summary>
        private void RemoveLabelFromMarker(IPlotobj oMyObj)
        {
            // A marker that owns a label keeps the label's object ID in vUserData.
            int nID = 0;
            // Only a vUserData whose text parses as an Int32 counts as a label ID. Null or
            // non-numeric values leave the plot untouched, with no refresh.
            if ((oMyObj.vUserData != null) && (System.Int32.TryParse(oMyObj.vUserData.ToString(), out nID))) // if own a label
            {
                // The label found by ID is removed from the collection.
                _plotArea.CollectionRemoveObj(_plotArea.FindObjByID(nID));
                // vUserData is reset to 0 so the marker no longer refers to the removed label.
                oMyObj.vUserData = 0;       //for single selial plot process
                // The refresh redraws the plot without the label.
                _plotArea.Refresh();
            }
        }
        #endregion Draw

        #region Flip/Rotate
        /// <summary>
        /// Toggles between equilateral and right-angled plots. The menu header is set to the text
        /// for switching back. Any other plot type is left as it is, but the plot is still
        /// refreshed.
        /// </summary>
        private void SwapPlotType()
        {
            if (_plotArea.PlotType == PlotType.Equilateral)
            {
                _plotArea.PlotType = PlotType.RightAngled;
                SwitchMenuHeader = PlotFormsResources.SwitchToEquilateral;
            }
            else if (_plotArea.PlotType == PlotType.RightAngled)
            {
                _plotArea.PlotType = PlotType.Equilateral;
                SwitchMenuHeader = PlotFormsResources.SwitchToTriangle;
            }
            _plotArea.Refresh();
        }
        #endregion Flip/Rotate

        #region Zoom
        /// <summary>
        /// The plot zooms only when a region has been selected. The Is_btn flags change only then,
        /// while the Std command flags below change on every call.
        /// </summary>
        private void ZoomIn()
        {
            if (_plot.IsRegionDefined())
            {
                // The plot zooms to the selected region.
                _plot.Zoom((short)DataHelper.ZoomType.sZOOM_TYPE_SELECT);
                double yMin = 0.0;
                double yMax = 0.0;
                _plot.GetAxisRange((short)DataHelper.AxisIndex.Primary, ref yMin, ref yMax);
                // ZoomMode records the span of the primary axis after zooming. For example, a
                // range of 0.2 to 0.6 stores 0.4. ZoomOut treats a value of exactly 1.0 as the
                // unzoomed state.
                _plotArea.ZoomMode = yMax - yMin;
                Is_btnZoomIn_Command_Enabled = false;
                Is_btnZoomOut_Command_Enabled = true;
                Is_btnZoomFull_Command_Enabled = true;
            }
            // Zoom-in is disabled after any call, even when no region was defined, and stays off
            // until its flag is set true again.
            IsStdZoomInCommandCanExecute = false;
            IsStdZoomOutCommandCanExecute = true;
            IsStdZoomFullCommandCanExecute = true;
        }
        /// <summary>
        /// Zoom Out
        /// </summary>
        /// <param name="bFull">Whether full zoom or not</param>
        private void ZoomOut(bool bFull = false)
        {
            // ZoomMode is read here before unzooming; the method leaves it unchanged unless a full
            // zoom is requested.
            double yMin = 0.0;
            double yMax = _plotArea.ZoomMode;
            // One unzoom step is applied first, even when a full zoom is requested.
            _plot.Zoom((short)DataHelper.ZoomType.sZOOM_TYPE_UNZOOM);
            _plot.GetAxisRange((short)DataHelper.AxisIndex.Primary, ref yMin, ref yMax);
            // The | operator evaluates both sides but, for bools, gives the same result as ||. The
            // 1.0 check is an exact floating-point comparison, so it matches only when ZoomMode
            // was set to exactly 1.0.
            if (_plotArea.ZoomMode == 1.0 | bFull)
            {
                // Zoom-out and full-zoom are disabled when the plot is already at, or is being
                // reset to, full view.
                IsStdZoomOutCommandCanExecute = false;
                IsStdZoomFullCommandCanExecute = false;
                if (bFull)
                {
                    // A full zoom then restores the whole plot, and ZoomMode is set to 1.0 so
                    // later ZoomOut calls see the unzoomed state.
                    _plot.Zoom((short)DataHelper.ZoomType.sZOOM_TYPE_ZOOM_FULL);
                    _plotArea.ZoomMode = 1.0;
                }
            }
        }
        #endregion Zoom
        #endregion Method(s)
        #region Command(s)

        /// <summary>
        /// The command is created on the first get and the same instance is returned afterwards.
        /// The other commands in this file follow the same pattern.
        /// </summary>
        public ICommand StdRefreshCommand
        {
            get
            {
                if (_StdRefreshCommand == null)
                {
                    _StdRefreshCommand = new DelegateCommand<Object>(StdRefreshCommand_Execute, StdRefreshCommand_CanExecute);
                }
                return _StdRefreshCommand;
            }
        }

        private void StdRefreshCommand_Execute(object args)
        {
            _plotArea.Refresh();
        }

        private bool StdRefreshCommand_CanExecute(object args)
        {
            // CanExecute only mirrors the bool property, so a view enables the control from that
            // flag alone.
            return IsStdRefershCommandCanExecute;
        }

        /// <summary>
        /// The setter stores the flag and raises CanExecuteChanged so bound controls query
        /// CanExecute again.
        /// </summary>
        public bool IsStdRefershCommandCanExecute
        {
            get { return _isStdRefershCommandCanExecute; }
            set
            {
                _isStdRefershCommandCanExecute = value;
                _StdRefreshCommand.RaiseCanExecuteChanged();
            }
        }

        public ICommand StdAddCuveCommand
        {
            get
            {
                if (_StdAddCuveCommand == null)
                {
                    _StdAddCuveCommand = new DelegateCommand<Object>(StdAddCuveCommand_Execute, StdAddCuveCommand_CanExecute );
                }
                return _StdAddCuveCommand;
            }
        }

        /// <summary>
        /// The command acts only when the user-selection flag at index 3 is true. Otherwise it does
        /// nothing, even though CanExecute allowed it.
        /// </summary>
        private void StdAddCuveCommand_Execute(object args)
        {
            if (_objLogic.UsrSelectCalc[3])
            {
                // UserMode is reset to DW_BeingNormal before the curve add starts, the same step
                // the tie-line and marker commands take before their own start calls.
                _plotArea.UserMode = DoingWhat.DW_BeingNormal;
                CurveAdd_Start(false);
            }
        }

        private bool StdAddCuveCommand_CanExecute(object args)
        {
            return IsStdAddCuveCommandCanExecute;
        }

        public bool IsStdAddCuveCommandCanExecute
        {
            get { return _isStdAddCuveCommandCanExecute; }
            set
            {
                _isStdAddCuveCommandCanExecute = value;
                // The flag can be set before the command exists. In that case there is nothing to
                // notify, and the new command reads the stored flag when CanExecute is first
                // evaluated.
                if (_StdAddCuveCommand != null)
                {
                    _StdAddCuveCommand.RaiseCanExecuteChanged();
                }
            }
        }

        public ICommand StdAddTielineCommand
        {
            get
            {
                if (_StdAddTielineCommand == null)
                {
                    _StdAddTielineCommand = new DelegateCommand<Object>(StdAddTielineCommand_Execute, StdAddTielineCommand_CanExecute);
                }
                return _StdAddTielineCommand;
            }
        }

        private void StdAddTielineCommand_Execute(object args)
        {
            // Normal mode is restored before the tie-line add begins.
            _plotArea.UserMode = DoingWhat.DW_BeingNormal;
            TieLineAdd_Start(false);
        }

        private bool StdAddTielineCommand_CanExecute(object args)
        {
            return IsStdAddTielineCommandCanExecute;
        }

        public bool IsStdAddTielineCommandCanExecute
        {
            get { return _isStdAddTielineCommandCanExecute; }
            set
            {
                _isStdAddTielineCommandCanExecute = value;
                if (_StdAddTielineCommand != null)
                {
                    _StdAddTielineCommand.RaiseCanExecuteChanged();
                }
            }
        }

        public ICommand StdAddMarkerCommand
        {
            get
            {
                if (_StdAddMarkerCommand == null)
                {
                    _StdAddMarkerCommand = new DelegateCommand<Object>(StdAddMarkerCommand_Execute, StdAddMarkerCommand_CanExecute);
                }
                return _StdAddMarkerCommand;
            }
        }

        private void StdAddMarkerCommand_Execute(object args)
        {
            // Normal mode is restored before the marker add begins.
            _plotArea.UserMode = DoingWhat.DW_BeingNormal;
            MarkerAdd_Start();
        }

        private bool StdAddMarkerCommand_CanExecute(object args)
        {
            return IsStdAddMarkerCommandCanExecute;
        }

        public bool IsStdAddMarkerCommandCanExecute
        {
            get { return _isStdAddMarkerCommandCanExecute; }
            set
            {
                _isStdAddMarkerCommandCanExecute = value;
                if (_StdAddMarkerCommand != null)
                {
                    _StdAddMarkerCommand.RaiseCanExecuteChanged();
                }
            }
        }

        public ICommand StdZoomInCommand
        {
            get
            {
                if (_StdZoomInCommand == null)
                {
                    _StdZoomInCommand = new DelegateCommand<Object>(StdZoomInCommand_Execute, StdZoomInCommand_CanExecute);
                }
                return _StdZoomInCommand;
            }
        }

        private void StdZoomInCommand_Execute(object args)
        {
            // The zoom-in logic lives in ZoomIn, which also updates the enabled state of all three
            // zoom commands.
            ZoomIn();
        }

        private bool StdZoomInCommand_CanExecute(object args)
        {
            return IsStdZoomInCommandCanExecute;
        }

        public bool IsStdZoomInCommandCanExecute
        {
            get { return _isStdZoomInCommandCanExecute; }
            set
            {
                _isStdZoomInCommandCanExecute = value;
                if (_StdZoomInCommand != null)
                {
                    _StdZoomInCommand.RaiseCanExecuteChanged();
                }
            }
        }

        public ICommand StdZoomOutCommand
        {
            get
            {
                if (_StdZoomOutCommand == null)
                {
                    _StdZoomOutCommand = new DelegateCommand<Object>(StdZoomOutCommand_Execute, StdZoomOutCommand_CanExecute);
                }
                return _StdZoomOutCommand;
            }
        }

        private void StdZoomOutCommand_Execute(object args)
        {
            // A single unzoom step. Passing true instead would also reset to full view.
            ZoomOut(false);
        }

        private bool StdZoomOutCommand_CanExecute(object args)
        {
            return IsStdZoomOutCommandCanExecute;
        }

        public bool IsStdZoomOutCommandCanExecute
        {
            get { return _isStdZoomOutCommandCanExecute; }
            set
            {
                _isStdZoomOutCommandCanExecute = value;
                if (_StdZoomOutCommand != null)
                {
                    _StdZoomOutCommand.RaiseCanExecuteChanged();
                }
            }
        }

        public ICommand StdZoomFullCommand
        {
            get
            {
                if (_StdZoomFullCommand == null)
                {
                    _StdZoomFullCommand = new DelegateCommand<Object>(StdZoomFullCommand_Execute, StdZoomFullCommand_CanExecute);
                }
                return _StdZoomFullCommand;
            }
        }

        private void StdZoomFullCommand_Execute(object args)
        {
            // Full zoom reuses ZoomOut with bFull set, which applies one unzoom step, then the
            // full zoom, and sets ZoomMode to 1.0.
            ZoomOut(true);
        }

        private bool StdZoomFullCommand_CanExecute(object args)
        {
            return IsStdZoomFullCommandCanExecute;
        }

        public bool IsStdZoomFullCommandCanExecute
        {
            get { return _isStdZoomFullCommandCanExecute; }
            set
            {
                _isStdZoomFullCommandCanExecute = value;
                if (_StdZoomFullCommand != null)
                {
                    _StdZoomFullCommand.RaiseCanExecuteChanged();
                }
            }
        }

        public ICommand StdChangBasisCommand
        {
            get
            {
                if (_StdChangBasisCommand == null)
                {
                    _StdChangBasisCommand = new DelegateCommand<Object>(StdChangBasisCommand_Execute, StdChangBasisCommand_CanExecute);
                }
                return _StdChangBasisCommand;
            }
        }

        private void StdChangBasisCommand_Execute(object args)
        {
            // Toggles the basis by comparing against the localized resource strings. Any value
            // other than Mole, including an unexpected one, becomes Mole.
            if (SelectedBasis == PlotFormsResources.Mole)
            {
                SelectedBasis = PlotFormsResources.Mass;
            }
            else
            {
                SelectedBasis = PlotFormsResources.Mole;
            }
        }

        private bool StdChangBasisCommand_CanExecute(object args)
        {
            return IsStdChangBasisCommandCanExecute;
        }

        public bool IsStdChangBasisCommandCanExecute
        {
            get { return _isStdChangBasisCommandCanExecute; }
            set
            {
                _isStdChangBasisCommandCanExecute = value;
                if (_StdChangBasisCommand != null)
                {
                    _StdChangBasisCommand.RaiseCanExecuteChanged();
                }
            }
        }

        public ICommand StdTempUnitsRCommand
        {
            get
            {
                if (_StdTempUnitsRCommand == null)
                {
                    _StdTempUnitsRCommand = new DelegateCommand<Object>(StdTempUnitsRCommand_Execute, StdTempUnitsRCommand_CanExecute);
                }
                return _StdTempUnitsRCommand;
            }
        }

        private void StdTempUnitsRCommand_Execute(object args)
        {
            // All four unit commands are enabled first, and the chosen unit's command is disabled
            // after the unit is applied, so exactly the current unit is unavailable. The F, C and
            // K commands repeat this sequence.
            IsStdTempUnitsCCommandCanExecute = true;
            IsStdTempUnitsFCommandCanExecute = true;
            IsStdTempUnitsKCommandCanExecute = true;
            IsStdTempUnitsRCommandCanExecute = true;
            // The display unit is passed to the plot area as a one-letter code.
            _plotArea.PlotDisplayUnit = "R";
            IsStdTempUnitsRCommandCanExecute = false;
        }

        private bool StdTempUnitsRCommand_CanExecute(object args)
        {
            return IsStdTempUnitsRCommandCanExecute;
        }

        public bool IsStdTempUnitsRCommandCanExecute
        {
            get { return _isStdTempUnitsRCommandCanExecute; }
            set
            {
                _isStdTempUnitsRCommandCanExecute = value;
                if (_StdTempUnitsRCommand != null)
                {
                    _StdTempUnitsRCommand.RaiseCanExecuteChanged();
                }
            }
        }

        public ICommand StdTempUnitsFCommand
        {
            get
            {
                if (_StdTempUnitsFCommand == null)
                {
                    _StdTempUnitsFCommand = new DelegateCommand<Object>(StdTempUnitsFCommand_Execute, StdTempUnitsFCommand_CanExecute);
                }
                return _StdTempUnitsFCommand;
            }
        }

        private void StdTempUnitsFCommand_Execute(object args)
        {
            IsStdTempUnitsCCommandCanExecute = true;
            IsStdTempUnitsFCommandCanExecute = true;
            IsStdTempUnitsKCommandCanExecute = true;
            IsStdTempUnitsRCommandCanExecute = true;
            // Same sequence as the R command, with the code "F".
            _plotArea.PlotDisplayUnit = "F";
            IsStdTempUnitsFCommandCanExecute = false;

        }

        private bool StdTempUnitsFCommand_CanExecute(object args)
        {
            return IsStdTempUnitsFCommandCanExecute;
        }

        public bool IsStdTempUnitsFCommandCanExecute
        {
            get { return _isStdTempUnitsFCommandCanExecute; }
            set
            {
                _isStdTempUnitsFCommandCanExecute = value;
                if (_StdTempUnitsFCommand != null)
                {
                    _StdTempUnitsFCommand.RaiseCanExecuteChanged();
                }
            }
        }

        public ICommand StdTempUnitsCCommand
        {
            get
            {
                if (_StdTempUnitsCCommand == null)
                {
                    _StdTempUnitsCCommand = new DelegateCommand<Object>(StdTempUnitsCCommand_Execute, StdTempUnitsCCommand_CanExecute);
                }
                return _StdTempUnitsCCommand;
            }
        }

        private void StdTempUnitsCCommand_Execute(object args)
        {
            IsStdTempUnitsCCommandCanExecute = true;
            IsStdTempUnitsFCommandCanExecute = true;
            IsStdTempUnitsKCommandCanExecute = true;
            IsStdTempUnitsRCommandCanExecute = true;
            // Same sequence, with the code "C".
            _plotArea.PlotDisplayUnit = "C";
            IsStdTempUnitsCCommandCanExecute = false;
        }

        private bool StdTempUnitsCCommand_CanExecute(object args)
        {
            return IsStdTempUnitsCCommandCanExecute;
        }

        public bool IsStdTempUnitsCCommandCanExecute
        {
            get { return _isStdTempUnitsCCommandCanExecute; }
            set
            {
                _isStdTempUnitsCCommandCanExecute = value;
                if (_StdTempUnitsCCommand != null)
                {
                    _StdTempUnitsCCommand.RaiseCanExecuteChanged();
                }
            }
        }

        public ICommand StdTempUnitsKCommand
        {
            get
            {
                if (_StdTempUnitsKCommand == null)
                {
                    _StdTempUnitsKCommand = new DelegateCommand<Object>(StdTempUnitsKCommand_Execute, StdTempUnitsKCommand_CanExecute);
                }
                return _StdTempUnitsKCommand;
            }
        }

        private void StdTempUnitsKCommand_Execute(object args)
        {
            IsStdTempUnitsCCommandCanExecute = true;
            IsStdTempUnitsFCommandCanExecute = true;
            IsStdTempUnitsKCommandCanExecute = true;
            IsStdTempUnitsRCommandCanExecute = true;
            // Same sequence, with the code "K".
            _plotArea.PlotDisplayUnit = "K";
            IsStdTempUnitsKCommandCanExecute = false;
        }

        private bool StdTempUnitsKCommand_CanExecute(object args)
        {
            return IsStdTempUnitsKCommandCanExecute;
        }

        public bool IsStdTempUnitsKCommandCanExecute
        {
            get { return _isStdTempUnitsKCommandCanExecute; }
            set
            {
                _isStdTempUnitsKCommandCanExecute = value;
                if (_StdTempUnitsKCommand != null)
                {
                    _StdTempUnitsKCommand.RaiseCanExecuteChanged();
                }
            }
        }

        public ICommand StdSwitchCommand
        {
            get
            {
                if (_StdSwitchCommand == null)
                {
                    _StdSwitchCommand = new DelegateCommand<Object>(StdSwitchCommand_Execute, StdSwitchCommand_CanExecute);
                }
                return _StdSwitchCommand;
            }
        }

        private void StdSwitchCommand_Execute(object args)
        {
            // The icon is chosen from the plot type before SwapPlotType runs, so a right-angled
            // plot gets "triright.ico" as it switches to equilateral.
            if (_plotArea.PlotType == PlotType.RightAngled)
            {
                ChangePlotImage = GetImage("triright.ico");
            }
            else if (_plotArea.PlotType == PlotType.Equilateral)
            {
                ChangePlotImage = GetImage("3d.ico");
            }
            // The swap happens after the icon is set, and it updates the menu header and refreshes
            // the plot.
            SwapPlotType();
        }

        private bool StdSwitchCommand_CanExecute(object args)
        {
            return IsStdSwitchCommandCanExecute;
        }

        public bool IsStdSwitchCommandCanExecute
        {
            get { return _isStdSwitchCommandCanExecute; }
            set
            {
                _isStdSwitchCommandCanExecute = value;
                if (_StdSwitchCommand != null)
                {
                    _StdSwitchCommand.RaiseCanExecuteChanged();
                }
            }
        }

        public ICommand StdRotateCommand
        {
            get
            {
                if (_StdRotateCommand == null)
                {
                    _StdRotateCommand = new DelegateCommand<Object>(StdRotateCommand_Execute, StdRotateCommand_CanExecute);
                }
                return _StdRotateCommand;
            }
        }

        private void StdRotateCommand_Execute(object args)
        {
            // The objects are rotated first, and then CodisplayLabels is called so the labels are
            // updated after the objects move.
            _plotArea.RotateObjs();
            CodisplayLabels();
        }

        private bool StdRotateCommand_CanExecute(object args)
        {
            return IsStdRotateCommandCanExecute;
        }

        public bool IsStdRotateCommandCanExecute
        {
            get { return _isStdRotateCommandCanExecute; }
            set
            {
                _isStdRotateCommandCanExecute = value;
                if (_StdRotateCommand != null)
                {
                    _StdRotateCommand.RaiseCanExecuteChanged();
                }
            }
        }

        public ICommand StdFlipCommand
        {
            get
            {
                if (_StdFlipCommand == null)
                {
                    _StdFlipCommand = new DelegateCommand<Object>(StdFlipCommand_Execute, StdFlipCommand_CanExecute);
                }
                return _StdFlipCommand;
            }
        }

        private void StdFlipCommand_Execute(object args)
        {
            // The objects are flipped, and then the labels are updated, in the same order as
            // rotation.
            _plotArea.FlipObjs();
            CodisplayLabels();
        }

        private bool StdFlipCommand_CanExecute(object args)
        {
            return IsStdFlipCommandCanExecute;
        }

        public bool IsStdFlipCommandCanExecute
        {
            get { return _isStdFlipCommandCanExecute; }
            set
            {
                _isStdFlipCommandCanExecute = value;
                if (_StdFlipCommand != null)
                {
                    _StdFlipCommand.RaiseCanExecuteChanged();
                }
            }
        }

        public ICommand StdCopyCommand
        {
            get
            {
                if (_StdCopyCommand == null)
                {
                    _StdCopyCommand = new DelegateCommand<Object>(StdCopyCommand_Execute, StdCopyCommand_CanExecute);
                }
                return _StdCopyCommand;
            }
        }

        private void StdCopyCommand_Execute(object args)
        {
            // Copying is delegated entirely to the plot area.
            _plotArea.Copy();
        }

        private bool StdCopyCommand_CanExecute(object args)
        {
            return IsStdCopyCommandCanExecute;
        }

        public bool IsStdCopyCommandCanExecute
        {
            get { return _isStdCopyCommandCanExecute; }
            set
            {
                _isStdCopyCommandCanExecute = value;
                if (_StdCopyCommand != null)
                {
                    _StdCopyCommand.RaiseCanExecuteChanged();
                }
            }
        }

        public ICommand StdPrintCommand
        {
            get
            {
                if (_StdPrintCommand == null)
                {
                    _StdPrintCommand = new DelegateCommand<Object>(StdPrintCommand_Execute, StdPrintCommand_CanExecute);
                }
                return _StdPrintCommand;
            }
        }

        private void StdPrintCommand_Execute(object args)
        {
            // Printing is delegated entirely to the plot area.
            _plotArea.PrintArea();
        }

        private bool StdPrintCommand_CanExecute(object args)
        {
            return IsStdPrintCommandCanExecute;
        }

        public bool IsStdPrintCommandCanExecute
        {
            get { return _isStdPrintCommandCanExecute; }
            set
            {
                _isStdPrintCommandCanExecute = value;
                if (_StdPrintCommand != null)
                {
                    _StdPrintCommand.RaiseCanExecuteChanged();
                }
            }
        }

        public ICommand StdPropertiesCommand
        {
            get
            {
                if (_StdPropertiesCommand == null)
                {
                    // Created without a CanExecute delegate, so this command is always enabled and
                    // has no flag property.
                    _StdPropertiesCommand = new DelegateCommand<Object>(StdPropertiesCommand_Execute);
                }
                return _StdPropertiesCommand;
            }
        }

        private void StdPropertiesCommand_Execute(object args)
        {
            // Opens the property manager on its Display page.
            ShowPropertyManager(PageEnum.Display);
        }

        /// <summary>
        /// Show property manager
        /// </summary>
        private void ShowPropertyManager(PageEnum index)
        {
            _plotArea.PropertyManager(index);
        }
        #endregion Command(s)


        /// <summary>
        /// Created on first access without a CanExecute delegate, so deleting a tie line is always
        /// enabled.
        /// </summary>
        public ICommand TielineDeleteCommand
        {
            get
            {
                if (this._TielineDeleteCommand == null)
                {
                    _TielineDeleteCommand = new DelegateCommand<Object>(TielineDeleteCommand_Execute);
                }
                return _TielineDeleteCommand;
            }
        }
    }
}
