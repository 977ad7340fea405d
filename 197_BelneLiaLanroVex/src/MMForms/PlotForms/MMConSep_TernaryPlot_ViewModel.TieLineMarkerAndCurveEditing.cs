/*
 * Adds the editing commands and the pick handlers for a ternary plot: deleting objects and opening
 * property pages for tie lines, markers and curves, and interactively adding curves, markers, tie
 * lines and free lines. Each command acts on `_plotArea.LastID`, the plot object it targets. Each
 * `*_Start` method sets a selecting `UserMode`, switches the mouse pointer and calls
 * `_plot.SetEvent(2, true, false)`. The matching `*_End` method gets the picked coordinates,
 * builds the object, adds it to the plot collection and refreshes. `FinishedAdding` or inline code
 * then restores normal mode. The `*AddValue_Start` variants take a composition from a dialog
 * instead of a click.
 */
using Microsoft.Practices.Composite.Presentation.Commands;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.WpfPropertyControl.DataHelper;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMForms.PlotForms.DataHelper;
using BelneLia.LanroVex.UnmanagedWrapper;

using System;
using System.Windows;
using System.Windows.Input;
using Tlbx = System.Windows.Forms;
using AxPFSPlotLib;

namespace BelneLia.LanroVex.MMForms.PlotForms
{
    public partial class MMConSep_TernaryPlot_ViewModel : MMTabPageViewModel
    {
        #region TieLine Methods

        private void TielinePropertiesCommand_Execute(Object args)
        {
            ShowPropertyManager(PageEnum.TierlineView);
        }
        public ICommand TielinePropertiesCommand
        {
            get
            {
                // Each command property creates its `DelegateCommand` on first read and hands back
                // that same instance afterwards, so bindings always share one command object.
                if (_TielinePropertiesCommand == null)
                {
                    _TielinePropertiesCommand = new DelegateCommand<object>(TielinePropertiesCommand_Execute);
                }
                return _TielinePropertiesCommand;
            }
        }

        private void TielineDeleteCommand_Execute(object args)
        {
            // The targeted object is removed first; the code then looks for a partner object by
            // ID.
            IPlotobj tmpObj = _plotArea.LastID;
            _plotArea.CollectionRemoveObj(tmpObj);

            if (tmpObj.eObjType == ObjType.TieLineVLLE || tmpObj.eObjType == ObjType.TieLineUserVLLE)
            {
                tmpObj = _plotArea.FindObjByID(tmpObj.iObjID + 1);
                _plotArea.CollectionRemoveObj(tmpObj);
                _plotArea.Highlight = false;
            }
            else if (tmpObj.eObjType == ObjType.MarkVLLE || tmpObj.eObjType == ObjType.MarkVLLEUser)
            {
                // The reverse case: deleting VLLE marker 8 also removes its tie line at ID 7.
                tmpObj = _plotArea.FindObjByID(tmpObj.iObjID - 1);
                _plotArea.CollectionRemoveObj(tmpObj);
                _plotArea.Highlight = false;
            }
        }
        #endregion

        #region Marker Methods
        public ICommand MarkerDeleteCommand
        {
            get
            {
                if (_MarkerDeleteCommand == null)
                {
                    _MarkerDeleteCommand = new DelegateCommand<object>(MarkerDeleteCommand_Execute);
                }
                return _MarkerDeleteCommand;
            }
        }
        private void MarkerDeleteCommand_Execute(Object args)
        {
            IPlotobj tmpObj = _plotArea.LastID;
            // The marker's label is removed before the marker itself. The remove-label command is
            // then disabled because the label it would remove is gone.
            RemoveLabelFromMarker(tmpObj);
            _plotArea.CollectionRemoveObj(tmpObj);
            IsMarkerRemoveLabelCanExecute = false;
        }

        public ICommand MarkerAddBoilingPointCommand
        {
            get
            {
                if (_MarkerAddBoilingPointCommand == null)
                {
                    _MarkerAddBoilingPointCommand = new DelegateCommand<object>(MarkerAddBoilingPointCommand_Execute);
                }
                return _MarkerAddBoilingPointCommand;
            }
        }
        private void MarkerAddBoilingPointCommand_Execute(Object args)
        {
            // Reads x and y from point 0 of the selected marker (columns 0 and 1) and derives the
            // rest in `AddBoilingPoint`.
            AddBoilingPoint(_plotArea.LastID.GetdbPointsArr(0, 0), _plotArea.LastID.GetdbPointsArr(0, 1));
            IsMarkerRemoveLabelCanExecute = true;
        }
        private void AddBoilingPoint(double sX, double sY)
        {
            double[] sXYZ = new double[3];
            sXYZ[0] = sX;
            sXYZ[1] = sY;
            // The third fraction comes from closure: x = 0.2 and y = 0.3 give z = 0.5.
            sXYZ[2] = 1.0 - sX - sY;
            double dBoilingPoint = 0;
            _objConsep.m_IDistillationMap.GetBoilingPoint(sXYZ, out dBoilingPoint);
            // The boiling point is converted to the plot's display unit and formatted to four
            // decimals, with the unit text appended. For example, 351.2 becomes "351.2000"
            // followed by the unit.
            MarkerText(AzeoGUIGlobals.CTemp(dBoilingPoint, _plotArea.PlotDisplayUnit).ToString("#0.0000") + _plotArea.PlotDisplayUnit);
        }

        /// <summary>
        /// Places a user text label at the selected marker's coordinates and links the two objects;
        /// the link is stored on the marker as the label's ID.
        /// </summary>
        private void MarkerText(String text)
        {
            try
            {
                IPlotobj objTmp;

                objTmp = new LabelObj();
                _plotArea.InitObj(objTmp, ObjType.TextUser);
                objTmp.iNumberOfPoints = 2;
                for (int i = 0; i <= 2; i++)
                {
                    // Copies all three coordinate columns of the marker's point 0 into the label's
                    // point 0.
                    objTmp.SetdbPointsArr(0, i, _plotArea.LastID.GetdbPointsArr(0, i));
                }
                // While the label is being built, `vUserData` carries its display text.
                objTmp.vUserData = text;
                objTmp.AddObj();
                // The label's ID is read after `AddObj`, then saved onto the marker at 123. This
                // lets the marker find its label later.
                int iID = objTmp.iObjID;
                _plotArea.CollectionAddObj(objTmp);
                objTmp = _plotArea.FindObjByID(_plotArea.LastID.iObjID);
                objTmp.vUserData = iID;
                _plotArea.Refresh();
            }
            catch (Exception ex)
            {
                // Failures are shown in a message box and not rethrown, so the command handler
                // returns normally.
                MMMessageBox.Show(ex.Message,MMVersionHelper.MVGetI18nProductNameM(),MMMessageBoxButton.OK, MMMessageBoxImage.None, false, 1);
            }
        }

        public ICommand MarkerAddTextCommand
        {
            get
            {
                if (_MarkerAddTextCommand == null)
                {
                    _MarkerAddTextCommand = new DelegateCommand<object>(MarkerAddTextCommand_Execute);
                }
                return _MarkerAddTextCommand;
            }
        }
        private void MarkerAddTextCommand_Execute(Object args)
        {
            // The remove-label command is enabled only when the dialog was accepted and a label
            // was actually added.
            if (MarkerAddText())
            {
                IsMarkerRemoveLabelCanExecute = true;
            }
        }
        private bool MarkerAddText()
        {
            AddMarkerText am = new AddMarkerText();
            // `ShowDialog` returns a nullable bool; a label is created only for `true`.
            if ((am.ShowDialog()).Value)
            {
                MarkerText(am.MarkerText);
                return true;
            }
            return false;
        }

        public ICommand MarkerRemoveLabelCommand
        {
            get
            {
                if (_MarkerRemoveLabelCommand == null)
                {
                    _MarkerRemoveLabelCommand = new DelegateCommand<object>(MarkerRemoveLabelCommand_Execute, MarkerRemoveLabelCommand_CanExecute);
                }
                return _MarkerRemoveLabelCommand;
            }
        }
        private void MarkerRemoveLabelCommand_Execute(Object args)
        {
            RemoveLabelFromMarker(_plotArea.LastID);
            IsMarkerRemoveLabelCanExecute = false;
        }
        private bool MarkerRemoveLabelCommand_CanExecute(Object args)
        {
            return IsMarkerRemoveLabelCanExecute;
        }
        /// <summary>
        /// Backing flag for the remove-label command's `CanExecute`. It is set by the add, remove
        /// and delete handlers in this file.
        /// </summary>
        public bool IsMarkerRemoveLabelCanExecute
        {
            get
            {
                return _isMarkerRemoveLabelCanExecute;
            }
            set
            {
                _isMarkerRemoveLabelCanExecute = value;
                // `RaiseCanExecuteChanged` makes bound controls re-query `CanExecute`. If the
                // command has not been created yet, nothing is bound, so the flag alone is stored.
                if (_MarkerRemoveLabelCommand != null)
                {
                    _MarkerRemoveLabelCommand.RaiseCanExecuteChanged();
                }
            }
        }
        public ICommand MarkerPropertiesCommand
        {
            get
            {
                if (_MarkerPropertiesCommand == null)
                {
                    _MarkerPropertiesCommand = new DelegateCommand<object>(MarkerPropertiesCommand_Execute);
                }
                return _MarkerPropertiesCommand;
            }
        }
        private void MarkerPropertiesCommand_Execute(Object args)
        {
            ShowPropertyManager(PageEnum.MarkerView);
        }

        #endregion

        #region Curve Methods
        public ICommand CurveDeleteCommand
        {
            get
            {
                if (_CurveDeleteCommand == null)
                {
                    _CurveDeleteCommand = new DelegateCommand<object>(CurveDeleteCommand_Execute);
                }
                return _CurveDeleteCommand;
            }
        }
        private void CurveDeleteCommand_Execute(Object args)
        {
            // Curves have no partner object, so only the targeted object is removed.
            _plotArea.CollectionRemoveObj(_plotArea.LastID);
        }
        public ICommand CurvePropertiesCommand
        {
            get
            {
                if (_CurvePropertiesCommand == null)
                {
                    _CurvePropertiesCommand = new DelegateCommand<object>(CurvePropertiesCommand_Execute);
                }
                return _CurvePropertiesCommand;
            }
        }
        private void CurvePropertiesCommand_Execute(Object args)
        {
            ShowPropertyManager(PageEnum.CurveView);
        }
        #endregion

        #region operation Function
        /// <summary>
        /// Returns the plot to normal mode after any add operation. It restores the pointer,
        /// re-enables event 2 with the final `true` that the `_Start` methods pass as `false`, ends
        /// repeat-adding and clears all four toolbar toggles. It does nothing before the plot area
        /// exists.
        /// </summary>
        public void FinishedAdding()
        {
            if (_plotArea == null)
            {
                return;
            }
            _plotArea.MousePointer(1);
            _plotArea.UserMode = DoingWhat.DW_BeingNormal;
            _plot.SetEvent(2, true, true);
            _plotArea.AddManyTimes = false;
            IsBtnCurveChecked = false;
            IsBtnTieLineChecked = false;
            IsBtnMarkerChecked = false;
            IsBtnDrawLineChecked = false;
        }

        /// <summary>
        /// With `bAddMany` true, `CurveAdd_End` skips `FinishedAdding`, so the user can place
        /// several curves one after another.
        /// </summary>
        public void CurveAdd_Start(bool bAddMany=false)
        {
            _plotArea.MousePointer(2);
            _plotArea.UserMode = DoingWhat.DW_SelectingCurvePoint;
            _plot.SetEvent(2, true, false);
            _plotArea.AddManyTimes = bAddMany;
        }
        public void CurveAdd_End(double X, double Y)
        {
            // `X` and `Y` are the first two plot fractions; `Z` closes the sum to 1. The triple is
            // put into component order by `SortCoords` and, for a non-mole plot basis, passed
            // through `ConvertBasis` with `W_Out` before it reaches the distillation map.
            int iErrFrom = 0;
            double Z = 1.0 - (X + Y);
            double[] sXYZ = new double[3] { X, Y, Z };

            MTriGlobals.SortCoords(ref sXYZ[0], ref sXYZ[1], ref sXYZ[2]);
            if (_plotArea.BasisType != BasisType.BT_Mole)
            {
                AzeoGUIGlobals.ConvertBasis(Way.W_Out, ref sXYZ, ref MTriGlobals.Mol_Wt, _plotArea.BasisType, 3);
            }

            IPlotobj objTmp = null;
            Object vCurve = null;

            // `CurveType` chooses between a residue curve and a distillation curve. If the map
            // call fails, a warning is shown and the method returns before `FinishedAdding`, so
            // the selecting mode stays active.
            if (_objConsep.CurveType == Curve.Residue)
           {
                try
                {
                    _objConsep.m_IDistillationMap.GetResidueCurve(sXYZ, out iErrFrom, out vCurve);
                    objTmp = new CurveObj();
                    _plotArea.InitObj(objTmp, ObjType.CurveResidue);
                }
                catch (Exception )
                {
                    MMMessageBox.Show(PlotFormsResources.AddResidueCurveFailed, GetProductName(), MMMessageBoxButton.OK, MMMessageBoxImage.Warning);
                    return;
                }
            }
            else
            {
                try
                {
                    _objConsep.m_IDistillationMap.GetDistillationCurve(sXYZ, out iErrFrom, out vCurve);
                    objTmp = new CurveObj();
                    _plotArea.InitObj(objTmp, ObjType.CurveDistill);
                }
                catch (Exception )
                {
                    MMMessageBox.Show(PlotFormsResources.AddDistillCurveFailed, GetProductName(), MMMessageBoxButton.OK, MMMessageBoxImage.Warning);
                    return;
                }
            }
            // The map returns a rows × 3 array; each row becomes one curve point. A 40-row result
            // gives 40 points, each with three fractions.
            objTmp.iNumberOfPoints = (vCurve as double[,]).GetLength(0);
            for (int i = 0; i < (vCurve as double[,]).GetLength(0); i++)
            {
                for (int j = 0; j < 3; j++)
                {
                    objTmp.SetdbPointsArr(i, j, (vCurve as double[,])[i, j]);
                }
            }
            // The map's `iErrFrom` value is kept on the curve as a short in `vUserData`.
            objTmp.vUserData = (short)iErrFrom;
            objTmp.AddObj();
            _plotArea.CollectionAddObj(objTmp);

            // A mass-basis global plot basis is switched back to mole and `ChangeBasis` is run
            // before the refresh. The tie-line handler does the same.
            if (MTriGlobals.TPBasis == BasisType.BT_Mass)
            {
                MTriGlobals.TPBasis = BasisType.BT_Mole;
                ChangeBasis();
            }
            _plotArea.Refresh();
            // In single-add mode the add ends here. In repeat mode the selecting mode stays on for
            // the next pick.
            if (!_plotArea.AddManyTimes)
            {
                FinishedAdding();
                IsBtnCurveChecked = false;
            }
        }
        /// <summary>
        /// Gets a composition from the `AddByValue` dialog, whose three fields are labelled with
        /// the right, top and left axis components. It then hands the `CO1` and `CO2` entries to
        /// `CurveAdd_End`, which rebuilds the third by closure.
        /// </summary>
        public void CurveAddValue_Start()
        {
            AddByValue avbv = new AddByValue(_plotArea.BasisType,
            _plotArea.GetPlotLabelComp(PAxis.A_Right), _plotArea.GetPlotLabelComp(PAxis.A_Top), _plotArea.GetPlotLabelComp(PAxis.A_Left));

            bool? bValue = avbv.ShowDialog();
            double[] sXYZ = new double[3];

            if (bValue.Value)
            {
                // `GetValueOrDefault` turns an empty field into 0.
                sXYZ[0] = avbv.CompVal0.GetValueOrDefault();
                sXYZ[1] = avbv.CompVal1.GetValueOrDefault();
                sXYZ[2] = avbv.CompVal2.GetValueOrDefault();
                MTriGlobals.SortCoords(ref sXYZ[0], ref sXYZ[1], ref sXYZ[2]);
                // Conversion happens only when the dialog's basis differs from the plot's. On a
                // mass plot it goes with `W_In`; otherwise it goes with `W_Out`, both using the
                // mass basis and the global molecular weights.
                if (avbv.ABV_Basis != _plotArea.BasisType)
                {
                    if (_plotArea.BasisType == BasisType.BT_Mass)
                    {
                        AzeoGUIGlobals.ConvertBasis(Way.W_In, ref sXYZ, ref MTriGlobals.Mol_Wt, BasisType.BT_Mass, 3);
                    }
                    else
                    {
                        AzeoGUIGlobals.ConvertBasis(Way.W_Out, ref sXYZ, ref MTriGlobals.Mol_Wt, BasisType.BT_Mass, 3);
                    }
                }
                CurveAdd_End(sXYZ[MTriGlobals.CO1], sXYZ[MTriGlobals.CO2]);
            }
            // Called whether the dialog was accepted or cancelled, so cancelling also returns the
            // plot to normal mode.
            FinishedAdding();
        }
        public void DrawLine_Start()
        {
            _plotArea.MousePointer(2);
            _plotArea.UserMode = DoingWhat.DW_DrawingLine;
            _plot.SetEvent(2, true, false);
        }

        /// <summary>
        /// `X` and `Y` here are control coordinates. The start point is saved in
        /// `MTriGlobals.LineStart` for `DrawLine_End`, a drag line is started at that point, and
        /// the mode switches so that the next pick ends the line.
        /// </summary>
        public void DrawLine_Do(short X, short Y)
        {
            MTriGlobals.LineStart.X = X;
            MTriGlobals.LineStart.Y = Y;
            _plotArea.PlotControlPtr.DragLine(MTriGlobals.LineStart.X, MTriGlobals.LineStart.Y, X, Y, 3);
            _plotArea.UserMode = DoingWhat.DW_DrawingLineEnd;
        }
        public void DrawLine_End(double X, double Y)
        {
            double[] xyzValueA = new double[3]; double[] xyzValueB = new double[3];
            double[,] sXYZ = new double[2, 3];
            // The saved start point is converted to plot coordinates; the end point arrives
            // already as plot fractions. Each point gets its third fraction by closure and is
            // sorted into component order.
            _plotArea.PlotControlPtr.ConvertToPlot(MTriGlobals.LineStart.X, MTriGlobals.LineStart.Y, ref sXYZ[0, 0], ref sXYZ[0, 1]);
            sXYZ[0, 2] = 1.0 - (sXYZ[0, 0] + sXYZ[0, 1]);
            sXYZ[1, 0] = X; sXYZ[1, 1] = Y; sXYZ[1, 2] = 1.0 - (sXYZ[1, 0] + sXYZ[1, 1]);
            MTriGlobals.SortCoords(ref sXYZ[0, 0], ref sXYZ[0, 1], ref sXYZ[0, 2]);
            MTriGlobals.SortCoords(ref sXYZ[1, 0], ref sXYZ[1, 1], ref sXYZ[1, 2]);
            IPlotobj objTmp = new CurveObj();
            _plotArea.InitObj(objTmp, ObjType.FreeHandLine);

            objTmp.iNumberOfPoints = 2;
            for (int i = 0; i <= 2; i++)
            {
                xyzValueA[i] = sXYZ[0, i];
                xyzValueB[i] = sXYZ[1, i];
            }
            // Both ends are converted separately for a non-mole plot basis before being stored as
            // the line's two points.
            if (_plotArea.BasisType != BasisType.BT_Mole)
            {
                AzeoGUIGlobals.ConvertBasis(Way.W_Out, ref xyzValueA, ref MTriGlobals.Mol_Wt, _plotArea.BasisType, 3);
                AzeoGUIGlobals.ConvertBasis(Way.W_Out, ref xyzValueB, ref MTriGlobals.Mol_Wt, _plotArea.BasisType, 3);
            }

            for (int i = 0; i <= 2; i++)
            {
                objTmp.SetdbPointsArr(0, i, xyzValueA[i]);
                objTmp.SetdbPointsArr(1, i, xyzValueB[i]);
            }

            objTmp.AddObj();
            _plotArea.CollectionAddObj(objTmp);
            _plotArea.Refresh();
            // The free line always ends after one line. Normal mode is restored inline, and only
            // the draw-line toggle is cleared.
            _plotArea.UserMode = DoingWhat.DW_BeingNormal;
            _plotArea.MousePointer(1);
            _plot.SetEvent(2, true, true);
            IsBtnDrawLineChecked = false;
        }

        public void MarkerAdd_Start()
        {
            _plotArea.MousePointer(2);
            _plotArea.UserMode = DoingWhat.DW_SelectingMarkerPoint;
            _plot.SetEvent(2, true, false);
        }
        /// <summary>
        /// Unlike the curve and tie-line handlers, this one checks and converts with the global
        /// `MTriGlobals.TPBasis`, not `_plotArea.BasisType`. The marker gets one point holding the
        /// sorted, converted triple.
        /// </summary>
        public void MarkerAdd_End(double X, double Y)
        {
            double[] sXYZ = new double[3] { X, Y, 1.0 - X - Y };
            double[] sXYZ1 = new double[3];
            IPlotobj objTmp = new MarkerObj();
            _plotArea.InitObj(objTmp, ObjType.MarkUserPoint);
            MTriGlobals.SortCoords(ref sXYZ[0], ref sXYZ[1], ref sXYZ[2]);
            if (MTriGlobals.TPBasis != BasisType.BT_Mole)
            {
                AzeoGUIGlobals.ConvertBasis(Way.W_Out, ref sXYZ, ref MTriGlobals.Mol_Wt, MTriGlobals.TPBasis, 3);
            }
            objTmp.iNumberOfPoints = 1;
            for (int i = 0; i <= 2; i++)
            {
                objTmp.SetdbPointsArr(0, i, sXYZ[i]); sXYZ1[i] = sXYZ[i];
            }
            objTmp.AddObj();
            _plotArea.CollectionAddObj(objTmp);
            _plotArea.Refresh();

            for (int i = 0; i <= 2; i++)
            {
                objTmp.SetdbPointsArr(0, i, sXYZ[i]);
            }
            // A marker add always ends after one pick, whatever `AddManyTimes` holds; only the
            // marker toggle is cleared.
            _plotArea.UserMode = DoingWhat.DW_BeingNormal;
            _plotArea.MousePointer(1);
            _plot.SetEvent(2, true, true);
            IsBtnMarkerChecked = false;
        }

        /// <summary>
        /// Same dialog route as `CurveAddValue_Start`, ending in `MarkerAdd_End` and then
        /// `FinishedAdding` in every case.
        /// </summary>
        public void MarkerAddValue_Start()
        {
            AddByValue avbv = new AddByValue(_plotArea.BasisType,
            _plotArea.GetPlotLabelComp(PAxis.A_Right), _plotArea.GetPlotLabelComp(PAxis.A_Top), _plotArea.GetPlotLabelComp(PAxis.A_Left));

            bool? bValue = avbv.ShowDialog();
            double[] sXYZ = new double[3];

            if (bValue.Value)
            {
                sXYZ[0] = avbv.CompVal0.GetValueOrDefault();
                sXYZ[1] = avbv.CompVal1.GetValueOrDefault();
                sXYZ[2] = avbv.CompVal2.GetValueOrDefault();
                MTriGlobals.SortCoords(ref sXYZ[0], ref sXYZ[1], ref sXYZ[2]);
                if (avbv.ABV_Basis != _plotArea.BasisType)
                {
                    if (_plotArea.BasisType == BasisType.BT_Mass)
                    {
                        AzeoGUIGlobals.ConvertBasis(Way.W_In, ref sXYZ, ref MTriGlobals.Mol_Wt, BasisType.BT_Mass, 3);
                    }
                    else
                    {
                        AzeoGUIGlobals.ConvertBasis(Way.W_Out, ref sXYZ, ref MTriGlobals.Mol_Wt, BasisType.BT_Mass, 3);
                    }
                }
                MarkerAdd_End(sXYZ[MTriGlobals.CO1], sXYZ[MTriGlobals.CO2]);
            }
            FinishedAdding();
        }

        /// <summary>
        /// With `bAddMany` true, `TieLineAdd_End` keeps the selecting mode on after each tie line.
        /// </summary>
        public void TieLineAdd_Start(bool bAddMany=false)
        {
            _plotArea.MousePointer(2);
            _plotArea.UserMode = DoingWhat.DW_SelectingTieLinePoint;
            _plot.SetEvent(2, true, false);
            _plotArea.AddManyTimes = bAddMany;
        }
        public void TieLineAdd_End(double X, double Y)
        {
            double Z = 1.0 - (X + Y);
            double[] sXYZ = new double[3] { X, Y, Z };
            // If the fractions sum above 1, the pick is rejected with a beep. The mole basis is
            // restored if needed, and the method returns without leaving the selecting mode.
            if ((X + Y + Z) > 1)
            {
                System.Console.Beep();
                if (MTriGlobals.TPBasis == BasisType.BT_Mass)
                {
                    MTriGlobals.TPBasis = BasisType.BT_Mole;
                    ChangeBasis();
                }
                _plotArea.Refresh();
                return;
            }
            MTriGlobals.SortCoords(ref sXYZ[0], ref sXYZ[1], ref sXYZ[2]);
            if (_plotArea.BasisType != BasisType.BT_Mole)
            {
                AzeoGUIGlobals.ConvertBasis(Way.W_Out, ref sXYZ, ref MTriGlobals.Mol_Wt, _plotArea.BasisType, 3);
            }
            Object tieline = null;
            Object vTieLine = null;
            Object vTLmarker = null;
            ObjType TieLineType = ObjType.TieLineUserLLE;
            try
            {
                // Slot 10 of `UsrSelectCalc` asks for a VLLE tie line, which also returns a marker
                // point. Slot 9 asks for an LLE tie line. Slot 10 is tested first, so it wins when
                // both are set.
                if (_objLogic.UsrSelectCalc[10])
                {
                    _objConsep.m_IDistillationMap.GetNewTieLineVLLE(sXYZ, out tieline, out vTieLine, out vTLmarker);
                }
                else if (_objLogic.UsrSelectCalc[9])
                {
                    _objConsep.m_IDistillationMap.GetNewTieLineLLE(sXYZ, out tieline, out vTieLine);
                }
                else
                {
                    // With neither calculation selected, the method beeps and returns early,
                    // skipping the `AddManyTimes` check, so the selecting mode stays on.
                    Console.Beep();
                    if (MTriGlobals.TPBasis == BasisType.BT_Mass)
                    {
                        MTriGlobals.TPBasis = BasisType.BT_Mole;
                        ChangeBasis();
                    }
                    _plotArea.Refresh();
                    return;
                }

                if (_objLogic.UsrSelectCalc[10])
                {
                    TieLineType = ObjType.TieLineUserVLLE;
                }
                else
                {
                    TieLineType = ObjType.TieLineUserLLE;
                }

                // The tie line is a two-point curve object: point 0 comes from `tieline` and point
                // 1 from `vTieLine`, each as three fractions.
                IPlotobj objTmp = new CurveObj();
                _plotArea.InitObj(objTmp, TieLineType);
                objTmp.iNumberOfPoints = 2;
                for (int i = 0; i <= 2; i++)
                {
                    objTmp.SetdbPointsArr(0, i, (tieline as double[])[i]);
                    objTmp.SetdbPointsArr(1, i, (vTieLine as double[])[i]);
                }
                objTmp.AddObj();
                _plotArea.CollectionAddObj(objTmp);
                // The VLLE marker is added right after its tie line.
                // `TielineDeleteCommand_Execute` relies on this order when it removes the
                // neighbouring ID.
                if (TieLineType == ObjType.TieLineUserVLLE)
                {
                    objTmp = new MarkerObj();
                    _plotArea.InitObj(objTmp, ObjType.MarkVLLE);
                    objTmp.iNumberOfPoints = 1;
                    for (int i = 0; i <= 2; i++)
                    {
                        objTmp.SetdbPointsArr(0, i, (vTLmarker as double[])[i]);
                    }
                    objTmp.AddObj();
                    _plotArea.CollectionAddObj(objTmp);
                }

                if (MTriGlobals.TPBasis == BasisType.BT_Mass)
                {
                    MTriGlobals.TPBasis = BasisType.BT_Mole;
                    ChangeBasis();
                }
                _plotArea.Refresh();
            }
            catch (Exception)
            {
                // Any failure in the calculation or object building shows one warning. Execution
                // still reaches the `AddManyTimes` check below.
                MMMessageBox.Show(PlotFormsResources.DrawTielineFailed, GetProductName(), MMMessageBoxButton.OK, MMMessageBoxImage.Warning);
            }
            if (!_plotArea.AddManyTimes)
            {
                FinishedAdding();
                IsBtnTieLineChecked = false;
            }
        }
        /// <summary>
        /// Same dialog route as `CurveAddValue_Start`, ending in `TieLineAdd_End` and then
        /// `FinishedAdding`, whether the dialog was accepted or not.
        /// </summary>
        public void TieLineAddValue_Start()
        {
            AddByValue avbv = new AddByValue(_plotArea.BasisType,
            _plotArea.GetPlotLabelComp(PAxis.A_Right), _plotArea.GetPlotLabelComp(PAxis.A_Top), _plotArea.GetPlotLabelComp(PAxis.A_Left));

            bool? bValue = avbv.ShowDialog();
            double[] sXYZ = new double[3];

            if (bValue.Value)
            {
                sXYZ[0] = avbv.CompVal0.GetValueOrDefault();
                sXYZ[1] = avbv.CompVal1.GetValueOrDefault();
                sXYZ[2] = avbv.CompVal2.GetValueOrDefault();
                MTriGlobals.SortCoords(ref sXYZ[0], ref sXYZ[1], ref sXYZ[2]);
                if (avbv.ABV_Basis != _plotArea.BasisType)
                {
                    if (_plotArea.BasisType == BasisType.BT_Mass)
                    {
                        AzeoGUIGlobals.ConvertBasis(Way.W_In, ref sXYZ, ref MTriGlobals.Mol_Wt, BasisType.BT_Mass, 3);
                    }
                    else
                    {
                        AzeoGUIGlobals.ConvertBasis(Way.W_Out, ref sXYZ, ref MTriGlobals.Mol_Wt, BasisType.BT_Mass, 3);
                    }
                }
                TieLineAdd_End(sXYZ[MTriGlobals.CO1], sXYZ[MTriGlobals.CO2]);
            }
            FinishedAdding();
        }
        #endregion
    }
}
