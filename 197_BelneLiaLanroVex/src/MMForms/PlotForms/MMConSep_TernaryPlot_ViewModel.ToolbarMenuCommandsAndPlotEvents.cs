/*
 * Connects the plot tab's toolbar and context-menu buttons to lazily built DelegateCommand<Object>
 * objects and handles click, right-click and region-defined events from the plot control. The
 * curve, tie-line, marker and draw-line buttons reset _plotArea.UserMode and uncheck the other
 * mode toggles before starting an add operation. _plot_OnClick later dispatches on UserMode to
 * finish that operation at the clicked point. Each Is_..._Enabled setter stores a flag and calls
 * RaiseCanExecuteChanged, so bound buttons query CanExecute again; the zoom commands and the
 * region handler drive these flags. Context-menu commands reset, recalculate, open the show/hide
 * dialog, or close the form, and Save writes edited values back to input data paths.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.Practices.Composite.Presentation.Commands;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.PlotForms
{
    public partial class MMConSep_TernaryPlot_ViewModel : MMTabPageViewModel
    {
        #region Member Properties for Commands
        #region Toolbar Commands
        /// <summary>
        /// Created on the first read of btnTieLineValue_Command and reused after that, so bindings
        /// and RaiseCanExecuteChanged act on the same instance.
        /// </summary>
        private DelegateCommand<Object> _btnTieLineValue_Command;
        public bool Is_btnTieLine_Command_Enabled
        {
            get { return _is_btnTieLine_Command_Enabled; }
            // The tie-line command is notified only once it exists; until then the stored flag is
            // simply read when CanExecute is first queried.
            set { _is_btnTieLine_Command_Enabled = value; if (_btnTieLine_Command != null) _btnTieLine_Command.RaiseCanExecuteChanged(); }
        }
        public ICommand btnTieLineValue_Command
        {
            get
            {
                if (_btnTieLineValue_Command == null)
                {
                    _btnTieLineValue_Command = new DelegateCommand<Object>(_btnTieLineValue_Command_Execute, _btnTieLineValue_Command_CanExecute);
                }
                return _btnTieLineValue_Command;
            }
        }
        /// <summary>
        /// Unlike the toggle buttons, this clears all four mode toggles, including the tie-line
        /// toggle, and then always starts adding. TieLineAdd_Start(true) runs before
        /// TieLineAddValue_Start, so value entry begins with the tie-line add already set up.
        /// </summary>
        private void _btnTieLineValue_Command_Execute(object args)
        {
            // UserMode is put back to normal first so that a click mode left by another button
            // cannot still be active when _plot_OnClick dispatches on it.
            _plotArea.UserMode = DataHelper.DoingWhat.DW_BeingNormal;
            IsBtnCurveChecked = false;
            IsBtnTieLineChecked = false;
            IsBtnMarkerChecked = false;
            IsBtnDrawLineChecked = false;

            TieLineAdd_Start(true);
            TieLineAddValue_Start();
        }

        private Boolean _btnTieLineValue_Command_CanExecute(object args)
        {
            // Returns the stored flag; a bound button stays disabled while it is false.
            return Is__btnTieLineValue_Command_Enabled;
        }

        public bool Is__btnTieLineValue_Command_Enabled
        {
            get { return _is__btnTieLineValue_Command_Enabled; }
            set { _is__btnTieLineValue_Command_Enabled = value; if (_btnTieLineValue_Command != null) _btnTieLineValue_Command.RaiseCanExecuteChanged(); }
        }

        private DelegateCommand<Object> _btnCurve_Command;
        public ICommand btnCurve_Command
        {
            get
            {
                if (_btnCurve_Command == null)
                {
                    _btnCurve_Command = new DelegateCommand<Object>(btnCurve_Command_Execute, btnCurve_Command_CanExecute);
                }
                return _btnCurve_Command;
            }
        }
        /// <summary>
        /// IsBtnCurveChecked is read as the button's state after the click. Checked starts adding a
        /// curve, and unchecked ends any add in progress through FinishedAdding. The other three
        /// toggles are cleared so that only one mode is shown as active.
        /// </summary>
        private void btnCurve_Command_Execute(object args)
        {
            _plotArea.UserMode = DataHelper.DoingWhat.DW_BeingNormal;
            IsBtnTieLineChecked = false;
            IsBtnMarkerChecked = false;
            IsBtnDrawLineChecked = false;

            if (IsBtnCurveChecked)
                CurveAdd_Start(true);
            else
                FinishedAdding();
        }

        private Boolean btnCurve_Command_CanExecute(object args)
        {
            return Is_btnCurve_Command_Enabled;
        }
        public bool Is_btnCurve_Command_Enabled
        {
            get { return _is_btnCurve_Command_Enabled; }
            set { _is_btnCurve_Command_Enabled = value; if (_btnCurve_Command != null) _btnCurve_Command.RaiseCanExecuteChanged(); }
        }

        private DelegateCommand<Object> _btnCurveValue_Command;
        public ICommand btnCurveValue_Command
        {
            get
            {
                if (_btnCurveValue_Command == null)
                {
                    _btnCurveValue_Command = new DelegateCommand<Object>(btnCurveValue_Command_Execute, btnCurveValue_Command_CanExecute);
                }
                return _btnCurveValue_Command;
            }
        }
        /// <summary>
        /// Follows the same pattern as the tie-line value command: all toggles are cleared, then
        /// CurveAdd_Start(true) is followed by CurveAddValue_Start.
        /// </summary>
        private void btnCurveValue_Command_Execute(object args)
        {
            _plotArea.UserMode = DataHelper.DoingWhat.DW_BeingNormal;
            IsBtnCurveChecked = false;
            IsBtnTieLineChecked = false;
            IsBtnMarkerChecked = false;
            IsBtnDrawLineChecked = false;

            CurveAdd_Start(true);
            CurveAddValue_Start();
        }

        private Boolean btnCurveValue_Command_CanExecute(object args)
        {
            return Is_btnCurveValue_Command_Enabled;
        }
        public bool Is_btnCurveValue_Command_Enabled
        {
            get { return _is_btnCurveValue_Command_Enabled; }
            set { _is_btnCurveValue_Command_Enabled = value; if (_btnCurveValue_Command != null) _btnCurveValue_Command.RaiseCanExecuteChanged(); }
        }

        private DelegateCommand<Object> _btnMarker_Command;
        public ICommand btnMarker_Command
        {
            get
            {
                if (_btnMarker_Command == null)
                {
                    _btnMarker_Command = new DelegateCommand<Object>(btnMarker_Command_Execute, btnMarker_Command_CanExecute);
                }
                return _btnMarker_Command;
            }
        }
        /// <summary>
        /// Behaves like the curve toggle, except that a checked marker button calls
        /// MarkerAdd_Start, which takes no argument.
        /// </summary>
        private void btnMarker_Command_Execute(object args)
        {
            _plotArea.UserMode = DataHelper.DoingWhat.DW_BeingNormal;
            IsBtnCurveChecked = false;
            IsBtnTieLineChecked = false;
            IsBtnDrawLineChecked = false;

            if (IsBtnMarkerChecked)
                MarkerAdd_Start();
            else
                FinishedAdding();
        }

        private Boolean btnMarker_Command_CanExecute(object args)
        {
            return Is_btnMarker_Command_Enabled;
        }
        public bool Is_btnMarker_Command_Enabled
        {
            get { return _is_btnMarker_Command_Enabled; }
            set { _is_btnMarker_Command_Enabled = value; if (_btnMarker_Command != null) _btnMarker_Command.RaiseCanExecuteChanged(); }
        }

        private DelegateCommand<Object> _btnMarkerValue_Command;
        public ICommand btnMarkerValue_Command
        {
            get
            {
                if (_btnMarkerValue_Command == null)
                {
                    _btnMarkerValue_Command = new DelegateCommand<Object>(btnMarkerValue_Command_Execute, btnMarkerValue_Command_CanExecute);
                }
                return _btnMarkerValue_Command;
            }
        }
        /// <summary>
        /// Only MarkerAddValue_Start is called here; unlike the curve and tie-line value commands,
        /// no separate add-start call comes first.
        /// </summary>
        private void btnMarkerValue_Command_Execute(object args)
        {
            _plotArea.UserMode = DataHelper.DoingWhat.DW_BeingNormal;
            IsBtnCurveChecked = false;
            IsBtnTieLineChecked = false;
            IsBtnMarkerChecked = false;
            IsBtnDrawLineChecked = false;

            MarkerAddValue_Start();
        }

        private Boolean btnMarkerValue_Command_CanExecute(object args)
        {
            return Is_btnMarkerValue_Command_Enabled;
        }
        public bool Is_btnMarkerValue_Command_Enabled
        {
            get { return _is_btnMarkerValue_Command_Enabled; }
            set { _is_btnMarkerValue_Command_Enabled = value; if (_btnMarkerValue_Command != null) _btnMarkerValue_Command.RaiseCanExecuteChanged(); }
        }

        private DelegateCommand<Object> _btnDrawLine_Command;
        public ICommand btnDrawLine_Command
        {
            get
            {
                if (_btnDrawLine_Command == null)
                {
                    _btnDrawLine_Command = new DelegateCommand<Object>(btnDrawLine_Command_Execute, btnDrawLine_Command_CanExecute);
                }
                return _btnDrawLine_Command;
            }
        }
        /// <summary>
        /// A checked draw-line button starts the line through DrawLine_Start. The clicks that
        /// follow are handled in _plot_OnClick under the DW_DrawingLine and DW_DrawingLineEnd
        /// modes.
        /// </summary>
        private void btnDrawLine_Command_Execute(object args)
        {
            _plotArea.UserMode = DataHelper.DoingWhat.DW_BeingNormal;
            IsBtnCurveChecked = false;
            IsBtnTieLineChecked = false;
            IsBtnMarkerChecked = false;

            if (IsBtnDrawLineChecked)
                DrawLine_Start();
            else
                FinishedAdding();
        }

        private Boolean btnDrawLine_Command_CanExecute(object args)
        {
            return Is_btnDrawLine_Command_Enabled;
        }
        public bool Is_btnDrawLine_Command_Enabled
        {
            get { return _is_btnDrawLine_Command_Enabled; }
            set { _is_btnDrawLine_Command_Enabled = value; if (_btnDrawLine_Command != null) _btnDrawLine_Command.RaiseCanExecuteChanged(); }
        }

        /// <summary>
        /// Print, Copy, ChangePlot, Rotate, Flip and GridToggle are built without a CanExecute
        /// delegate, so their buttons are never disabled by the command.
        /// </summary>
        private ICommand _btnPrint_Command;
        public ICommand btnPrint_Command
        {
            get
            {
                if (_btnPrint_Command == null)
                {
                    _btnPrint_Command = new DelegateCommand<Object>(btnPrint_Command_Execute);
                }
                return _btnPrint_Command;
            }
        }
        private void btnPrint_Command_Execute(object args)
        {
            // Print resets the click mode before printing; Copy leaves the mode untouched.
            _plotArea.UserMode = DataHelper.DoingWhat.DW_BeingNormal;

            _plotArea.PrintArea();
        }

        private ICommand _btnCopy_Command;
        public ICommand btnCopy_Command
        {
            get
            {
                if (_btnCopy_Command == null)
                {
                    _btnCopy_Command = new DelegateCommand<Object>(btnCopy_Command_Execute);
                }
                return _btnCopy_Command;
            }
        }
        private void btnCopy_Command_Execute(object args)
        {
            _plotArea.Copy();
        }

        private ICommand _btnChangePlot_Command;
        public ICommand btnChangePlot_Command
        {
            get
            {
                if (_btnChangePlot_Command == null)
                {
                    _btnChangePlot_Command = new DelegateCommand<Object>(btnChangePlot_Command_Execute);
                }
                return _btnChangePlot_Command;
            }
        }
        private void btnChangePlot_Command_Execute(object args)
        {
            // ChangePlot, Rotate and Flip pass their argument straight to the matching
            // Std...Command_Execute handlers.
            StdSwitchCommand_Execute(args);
        }

        private ICommand _btnRotate_Command;
        public ICommand btnRotate_Command
        {
            get
            {
                if (_btnRotate_Command == null)
                {
                    _btnRotate_Command = new DelegateCommand<Object>(btnRotate_Command_Execute);
                }
                return _btnRotate_Command;
            }
        }
        private void btnRotate_Command_Execute(object args)
        {
            StdRotateCommand_Execute(args);
        }

        private ICommand _btnFlip_Command;
        public ICommand btnFlip_Command
        {
            get
            {
                if (_btnFlip_Command == null)
                {
                    _btnFlip_Command = new DelegateCommand<Object>(btnFlip_Command_Execute);
                }
                return _btnFlip_Command;
            }
        }
        private void btnFlip_Command_Execute(object args)
        {
            StdFlipCommand_Execute(args);
        }

        private DelegateCommand<Object> _btnZoomIn_Command;
        public ICommand btnZoomIn_Command
        {
            get
            {
                if (_btnZoomIn_Command == null)
                {
                    _btnZoomIn_Command = new DelegateCommand<Object>(btnZoomIn_Command_Execute, btnZoomIn_Command_CanExecute);
                }
                return _btnZoomIn_Command;
            }
        }
        private void btnZoomIn_Command_Execute(object args)
        {
            // Any add operation in progress is ended before the view changes.
            FinishedAdding();

            ZoomIn();
        }

        private Boolean btnZoomIn_Command_CanExecute(object args)
        {
            return Is_btnZoomIn_Command_Enabled;
        }
        public bool Is_btnZoomIn_Command_Enabled
        {
            get { return _is_btnZoomIn_Command_Enabled; }
            set { _is_btnZoomIn_Command_Enabled = value; if (_btnZoomIn_Command != null) _btnZoomIn_Command.RaiseCanExecuteChanged(); }
        }

        private DelegateCommand<Object> _btnZoomOut_Command;
        public ICommand btnZoomOut_Command
        {
            get
            {
                if (_btnZoomOut_Command == null)
                {
                    _btnZoomOut_Command = new DelegateCommand<Object>(btnZoomOut_Command_Execute, btnZoomOut_Command_CanExecute);
                }
                return _btnZoomOut_Command;
            }
        }
        /// <summary>
        /// Ends any add, then calls ZoomOut(false). If _plotArea.ZoomMode reads 1 afterwards, both
        /// zoom-out and zoom-full are disabled; any other value leaves both flags as they were.
        /// </summary>
        private void btnZoomOut_Command_Execute(object args)
        {
            FinishedAdding();

            ZoomOut(false);
            if (_plotArea.ZoomMode == 1)
            {
                Is_btnZoomOut_Command_Enabled = false;
                Is_btnZoomFull_Command_Enabled = false;
            }
        }

        private Boolean btnZoomOut_Command_CanExecute(object args)
        {
            return Is_btnZoomOut_Command_Enabled;
        }
        public bool Is_btnZoomOut_Command_Enabled
        {
            get { return _is_btnZoomOut_Command_Enabled; }
            set { _is_btnZoomOut_Command_Enabled = value; if (_btnZoomOut_Command != null) _btnZoomOut_Command.RaiseCanExecuteChanged(); }
        }

        private DelegateCommand<Object> _btnZoomFull_Command;
        public ICommand btnZoomFull_Command
        {
            get
            {
                if (_btnZoomFull_Command == null)
                {
                    _btnZoomFull_Command = new DelegateCommand<Object>(btnZoomFull_Command_Execute, btnZoomFull_Command_CanExecute);
                }
                return _btnZoomFull_Command;
            }
        }
        /// <summary>
        /// ZoomOut(true) is used here. Afterwards both zoom-out and zoom-full are disabled
        /// unconditionally; _plot_RegionDefined enables zoom-in again.
        /// </summary>
        private void btnZoomFull_Command_Execute(object args)
        {
            FinishedAdding();

            ZoomOut(true);

            Is_btnZoomOut_Command_Enabled = false;
            Is_btnZoomFull_Command_Enabled = false;
        }

        private Boolean btnZoomFull_Command_CanExecute(object args)
        {
            return Is_btnZoomFull_Command_Enabled;
        }
        public bool Is_btnZoomFull_Command_Enabled
        {
            get { return _is_btnZoomFull_Command_Enabled; }
            set { _is_btnZoomFull_Command_Enabled = value; if (_btnZoomFull_Command != null) _btnZoomFull_Command.RaiseCanExecuteChanged(); }
        }

        private ICommand _btnGridToggle_Command;
        public ICommand btnGridToggle_Command
        {
            get
            {
                if (_btnGridToggle_Command == null)
                {
                    _btnGridToggle_Command = new DelegateCommand<Object>(btnGridToggle_Command_Execute);
                }
                return _btnGridToggle_Command;
            }
        }
        /// <summary>
        /// gridButton holds the grid state. The plot is set to the opposite of gridButton and then
        /// the field is flipped, so the two agree as long as nothing else sets _plotArea.Grid.
        /// </summary>
        private void btnGridToggle_Command_Execute(object args)
        {
            if (gridButton)
            {
                _plotArea.Grid = false;
                gridButton = false;
            }
            else
            {
                _plotArea.Grid = true;
                gridButton = true;
            }
        }
        #endregion
        #region Context Menu Commands

        private ICommand _cmdReset_Command;
        public ICommand cmdReset_Command
        {
            get
            {
                if (_cmdReset_Command == null)
                {
                    _cmdReset_Command = new DelegateCommand<Object>(cmdReset_CommandExecute);
                }
                return _cmdReset_Command;
            }
        }
        /// <summary>
        /// Reloads input and rebuilds the diagram, keeping the user's basis. The order matters:
        /// GetInputData, then UpdateDisplayedData, then Calculate, then CreateGraph(false), so the
        /// graph is drawn from freshly read and calculated data.
        /// </summary>
        private void cmdReset_CommandExecute(object args)
        {
            string prevBasis = SelectedBasis; 
            // reset diagram
            GetInputData();
            UpdateDisplayedData();

            Calculate();
            CreateGraph(false);

            // The basis read before the reload is put back only when the reload changed it, so the
            // SelectedBasis setter runs only in that case.
            if (SelectedBasis != prevBasis)
            {
                SelectedBasis = prevBasis;
            }
        }

        private DelegateCommand<Object> _cmdRecalculate_Command;
        public ICommand cmdRecalculate_Command
        {
            get
            {
                if (_cmdRecalculate_Command == null)
                {
                    _cmdRecalculate_Command = new DelegateCommand<Object>(cmdRecalculate_CommandExecute, cmdRecalculate_CommandCanExecute);
                }
                return _cmdRecalculate_Command;
            }
        }

        /// <summary>
        /// Calculate and CreateGraph(true) run first, then CorrectBasis. The resulting global
        /// TPBasis is pushed into both the plot's BasisType and _objResultData.m_nBasis, which
        /// _plot_OnClick reads back on every click.
        /// </summary>
        private void cmdRecalculate_CommandExecute(object args)
        {
            Calculate();
            CreateGraph(true);
            CorrectBasis();

            _plotArea.BasisType = BelneLia.LanroVex.MMForms.PlotForms.DataHelper.MTriGlobals.TPBasis;
            _plotArea.Redraw();
            _objResultData.m_nBasis = ((int)BelneLia.LanroVex.MMForms.PlotForms.DataHelper.MTriGlobals.TPBasis);

            // A new ShowHideDlg replaces the previous one on each recalculation. It is placed at
            // -1000,-1000 so it opens off the visible screen, and it is shown and then hidden at
            // once.
            _showHideDlg = new ShowHideDlg(this);
            _showHideDlg.Top = -1000;
            _showHideDlg.Left = -1000;
            _showHideDlg.Show();
            _showHideDlg.Hide();
        }
        
        /// <summary>
        /// Enables Recalculate only when design, pressure and all three variable values resolve to
        /// doubles; the reflux value is checked separately below. For example, if all five are
        /// present and the reflux box is empty, the result is true while reflux is disabled and
        /// false once it is enabled.
        /// </summary>
        private Boolean cmdRecalculate_CommandCanExecute(object args)
        {
            // Check mandatory vars first
            double? valInpDu = CydaRa.CxsConverter.ValueToDouble(ICxvViewDataContainerExtensions.ResolveViewPropertyPath(this, "txtDesign_var1.Value"));
            double? valInpRfx = CydaRa.CxsConverter.ValueToDouble(ICxvViewDataContainerExtensions.ResolveViewPropertyPath(this, "MMLBUText1_var1.Value"));
            double? valInpPress = CydaRa.CxsConverter.ValueToDouble(ICxvViewDataContainerExtensions.ResolveViewPropertyPath(this, "lbtuPres_var1.Value"));

            double? valInpMv1 = CydaRa.CxsConverter.ValueToDouble(ICxvViewDataContainerExtensions.ResolveViewPropertyPath(this, "txtMvVal_var0.Value"));
            double? valInpMv2 = CydaRa.CxsConverter.ValueToDouble(ICxvViewDataContainerExtensions.ResolveViewPropertyPath(this, "txtMvVal_var1.Value"));
            double? valInpMv3 = CydaRa.CxsConverter.ValueToDouble(ICxvViewDataContainerExtensions.ResolveViewPropertyPath(this, "txtMvVal_var2.Value"));

            bool rtnVal = valInpDu.HasValue && valInpPress.HasValue && valInpMv1.HasValue && valInpMv2.HasValue && valInpMv3.HasValue;

            CxvVariableData rfxVar = cboColumn_var1 as CxvVariableData;
            // The reflux value is required only when cboColumn_var1 is a CxvVariableData whose
            // IsEnabled is true. A null IsEnabled, or another type, leaves it optional.
            if (rfxVar != null)
            {
                // only validate if reflux is enabled
                if ((rfxVar.IsEnabled.HasValue) && (rfxVar.IsEnabled.Value))
                {
                    rtnVal = rtnVal && (valInpRfx.HasValue) ;
                }
            }

            return rtnVal;
        }

        private ICommand _cmdShowHide_Command;
        public ICommand cmdShowHide_Command
        {
            get
            {
                if (_cmdShowHide_Command == null)
                {
                    _cmdShowHide_Command = new DelegateCommand<Object>(cmdShowHide_CommandExecute);
                }
                return _cmdShowHide_Command;
            }
        }

        /// <summary>
        /// Opens a fresh modal dialog owned by the window that contains PlotView. ShowDialog blocks
        /// until the user closes it.
        /// </summary>
        private void cmdShowHide_CommandExecute(object args)
        {
            _showHideDlg = new ShowHideDlg(this);
            _showHideDlg.Owner = Window.GetWindow( this.PlotView);
            _showHideDlg.ShowDialog();
        }

        private ICommand _cmdClose_Command;
        public ICommand cmdClose_Command
        {
            get
            {
                if (_cmdClose_Command == null)
                {
                    _cmdClose_Command = new DelegateCommand<Object>(cmdClose_Command_Execute);
                }
                return _cmdClose_Command;
            }
        }
        private void cmdClose_Command_Execute(object args)
        {
            // Close and Cancel differ only in the _isCancelled value set before CloseForm; code
            // that reads the flag after closing can tell the two apart.
            _isCancelled = false;
            this.CloseForm();
        }

        private void Save()
        {
            // Output
            // Pressure

            this.ExpandDataPathAndSet("@main.Input.P_SPEC", "value", _objConsep.m_dbPressure);
            this.ExpandDataPathAndSet("@main.Input.P_SPEC", "uom", _objConsep.m_sPressureUnits);

            // Basis
            string basis = CydaRa.CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.IBASIS", "value"));
            // The basis string is read from IBASIS before the loop; it is also used to build the
            // ratio key further down.
            bool isBasisMass = (basis == "MASS");

            // Variable 1, 2, 3
            for (int index = 0; index < 3; index++)
            {
                string varId = CydaRa.CxsConverter.ValueToString(ResolveParameter(String.Format("p_txtMvVal{0}", index)));
                object val = ResolveViewPropertyPath(String.Format("txtMvVal_var{0}.Value", index));

                // Each of the four prefixes writes the value to @main.Input.{id}. An id with any
                // other prefix is skipped. "DISTRECO" does not begin with "DISTC", and "BOTRECO"
                // does not begin with "BOTC", so each id matches at most one branch.
                if (varId.StartsWith("DISTC"))
                {
                    // For DISTC and BOTC ids, the character third from the end must be a digit, or
                    // Int32.Parse throws before the write. For DISTRECO and BOTRECO ids, the last
                    // character must be a digit.
                    int id = Int32.Parse(varId[varId.Length - 1 - 2].ToString());
                    this.ExpandDataPathAndSet(String.Format("@main.Input.{0}", varId), "value", val); // does not need units (same as RFS)
                }
                else if (varId.StartsWith("DISTRECO"))
                {
                    int id = Int32.Parse(varId[varId.Length - 1].ToString());
                    this.ExpandDataPathAndSet(String.Format("@main.Input.{0}", varId), "value", val); // requires 0 - 1
                }
                else if (varId.StartsWith("BOTC"))
                {
                    int id = Int32.Parse(varId[varId.Length - 1 - 2].ToString());
                    this.ExpandDataPathAndSet(String.Format("@main.Input.{0}", varId), "value", val); // does not need units (same as RFS)
                }
                else if (varId.StartsWith("BOTRECO"))
                {
                    int id = Int32.Parse(varId[varId.Length - 1].ToString());
                    this.ExpandDataPathAndSet(String.Format("@main.Input.{0}", varId), "value", val); // requires 0 - 1
                }

            }

            // Reflux Reboiler
            if (_objConsep.m_RefluxReboiler == DataHelper.asRefReb.asReflux)
            {
                this.ExpandDataPathAndSet(String.Format("@main.Input.{0}_RR", basis), "value", _objConsep.m_InpRefluxRatio); // does not need units
            }
            else
            {
                this.ExpandDataPathAndSet(String.Format("@main.Input.{0}_BR", basis), "value", _objConsep.m_InpReboilerRatio); // does not need units
            }

            // Decanter
            if (_objConsep.m_Decanter == DataHelper.Configuration.Decanter)
            {
                this.ExpandDataPathAndSet("@main.Input.VALUE", "value", _objConsep.m_dbDecanterVal); // does not need units
            }
        }

        private ICommand _cmdCancel_Command;
        public ICommand cmdCancel_Command
        {
            get
            {
                if (_cmdCancel_Command == null)
                {
                    _cmdCancel_Command = new DelegateCommand<Object>(cmdCancel_Command_Execute);
                }
                return _cmdCancel_Command;
            }
        }
        private void cmdCancel_Command_Execute(object args)
        {
            _isCancelled = true;
            this.CloseForm();
        }
        #endregion
        #region Plot Event Handling
        /// <summary>
        /// Handles a left click in four steps. It first un-highlights the last highlighted object
        /// and then finishes any pending add according to UserMode. Next it highlights the partner
        /// object of a clicked VLLE tie line or marker. Finally it updates LastID, the balloon and
        /// the zoom-in state. Any exception is shown in a message box and not rethrown.
        /// </summary>
        private void _plot_OnClick(object sender, AxPFSPlotLib._DPfsplotEvents_OnClickEvent e)
        {
            try
            {

                // The plot basis is taken again from the result data on each click; cmdRecalculate
                // stores it there.
                _plotArea.BasisType = (DataHelper.BasisType)(int)_objResultData.m_nBasis;

                DataHelper.IPlotobj lo = null;

                // A placeholder MarkerObj keeps the later LastID.eObjType read from failing on the
                // first click.
                if (_plotArea.LastID == null)
                    _plotArea.LastID = new DataHelper.MarkerObj();

                // undo last clicked item
                if ((_plotArea.Highlight) && (_plotArea.LastID.iObjID != -1))
                {
                    lo = _plotArea.FindObjByID(_plotArea.LastID.iObjID + _plotArea.iIDOffset);
                    if ((lo != null) && (lo.ObjVisible))
                    {
                        this._plot.SetObject((short)(_plotArea.LastID.iObjID + _plotArea.iIDOffset), (short)3, (short)4);
                        _plotArea.Highlight = false;
                    }
                }

                // Click points finish the operation started by a toolbar button. DrawLine_Do takes
                // the integer ix/iy coordinates, while every other case takes x/y. In normal mode
                // nothing is done here.
                switch (_plotArea.UserMode)
                {
                    case DataHelper.DoingWhat.DW_SelectingMarkerPoint:
                        this.MarkerAdd_End(e.x, e.y);
                        break;
                    case DataHelper.DoingWhat.DW_SelectingCurvePoint:
                        this.CurveAdd_End(e.x, e.y);
                        break;
                    case DataHelper.DoingWhat.DW_DrawingLine:
                        this.DrawLine_Do(e.ix, e.iy);
                        break;
                    case DataHelper.DoingWhat.DW_DrawingLineEnd:
                        this.DrawLine_End(e.x, e.y);
                        break;
                    case DataHelper.DoingWhat.DW_SelectingTieLinePoint:
                        this.TieLineAdd_End(e.x, e.y);
                        break;
                }

                // object was clicked
                if (e.objectID != 0)
                {
                    lo = _plotArea.FindObjByID(e.objectID);
                    if ((lo != null) && (lo.iObjID != -1) && (lo.ObjVisible))
                    {
                        // For a VLLE tie line, the object at id + 1 is highlighted and the offset
                        // is set to +1; for a VLLE marker, the object at id - 1 is highlighted
                        // with offset -1. The stored offset lets the next click find the
                        // highlighted partner from LastID.
                        switch (lo.eObjType)
                        {
                            case DataHelper.ObjType.TieLineVLLE:
                            case DataHelper.ObjType.TieLineUserVLLE:
                                if (_plotArea.FindObjByID(lo.iObjID + 1).ObjVisible)
                                {
                                    this._plot.SetObject((short)(lo.iObjID + 1), (short)5, (short)5); // to wide variable red
                                    _plotArea.LastID = lo;
                                    _plotArea.Highlight = true;
                                    _plotArea.iIDOffset = 1;
                                }
                                break;
                            case DataHelper.ObjType.MarkVLLE:
                            case DataHelper.ObjType.MarkVLLEUser:
                                if (_plotArea.FindObjByID(lo.iObjID - 1).ObjVisible)
                                {
                                    this._plot.SetObject((short)(lo.iObjID - 1), (short)5, (short)5);
                                    _plotArea.LastID = lo;
                                    _plotArea.Highlight = true;
                                    _plotArea.iIDOffset = -1;
                                }
                                break;
                        }
                        _plotArea.Refresh();
                    }
                }

                // LastID follows any clicked object with a positive id, whether or not it was
                // highlighted.
                if ((e.objectID > 0) && (lo != null))
                    _plotArea.LastID = lo;
                if (_plotArea.LastID.eObjType == DataHelper.ObjType.TextMBProd)
                    _plotArea.ShowBalloon("Material Balance Tieline");

                // Standard zoom-in is disabled when the click leaves no region defined;
                // _plot_RegionDefined enables it again.
                if (!_plot.IsRegionDefined())
                {
                    IsStdZoomInCommandCanExecute = false;
                }
            }
            catch (Exception ex)
            {
                ShowMessageBox(new BelneLia.CydaRa.CxsViewModel.CompositeEvents.ShowMessageBoxEventArgs
                        {
                            Message = ex.Message, Title = GetProductName(), MsgBoxButton = MessageBoxButton.OK, MsgBoxImage = MessageBoxImage.Exclamation
                        });
            }
        }

        /// <summary>
        /// Right-click takes focus for the plot host and picks a context menu by the clicked
        /// object's type. Envelopes get no menu, and neither does a hidden object. An unknown id or
        /// an id at or below zero opens the standard menu.
        /// </summary>
        private void _plot_OnRBClick(object sender, AxPFSPlotLib._DPfsplotEvents_OnRBClickEvent e)
        {

            // Snag focus to this view when right button is clicked
            this.PlotView.plotHost.Focusable = true;
            this.PlotView.plotHost.Focus();

            _plotArea.LastID = _plotArea.FindObjByID(e.objectID);
            if ((_plotArea.LastID != null) && (_plotArea.LastID.iObjID > 0))
            {
                if (_plotArea.LastID.ObjVisible)
                {
                    switch (_plotArea.LastID.eObjType)
                    {
                        case DataHelper.ObjType.EnvLLE:
                        case DataHelper.ObjType.EnvVLLE:
                            break;
                        case DataHelper.ObjType.MarkUserPoint:
                            ContextMenu mnuMarker = this.PlotView.Resources["mnuMarker"] as ContextMenu;
                            // A user marker with non-zero vUserData has items VariableValue
                            // through Location disabled and DeleteDuplicate enabled; zero data, or
                            // no data, gives the reverse. The loop relies on the mnuMarkerItems
                            // values matching item positions in mnuMarker.
                            if ((_plotArea.LastID.vUserData != null) && (double.Parse(_plotArea.LastID.vUserData.ToString()) != 0))
                            {
                                for (int i = ((int)mnuMarkerItems.VariableValue); i <= (int)mnuMarkerItems.Location; i++)
                                {
                                    (mnuMarker.Items[i] as MenuItem).IsEnabled = false;
                                }
                                (mnuMarker.Items[(int)mnuMarkerItems.DeleteDuplicate] as MenuItem).IsEnabled = true;
                            }
                            else
                            {
                                for (int i = ((int)mnuMarkerItems.VariableValue); i <= (int)mnuMarkerItems.Location; i++)
                                {
                                    (mnuMarker.Items[i] as MenuItem).IsEnabled = true;
                                }
                                (mnuMarker.Items[(int)mnuMarkerItems.DeleteDuplicate] as MenuItem).IsEnabled = false;
                            }

                            this.PlotView.plotHost.ContextMenu = mnuMarker;
                            this.PlotView.plotHost.ContextMenu.IsOpen = true;
                            break;
                        case DataHelper.ObjType.MarkVLLE:
                        case DataHelper.ObjType.MarkVLLEUser:
                        case DataHelper.ObjType.TieLineLLE:
                        case DataHelper.ObjType.TieLineVLLE:
                        case DataHelper.ObjType.TieLineUserVLLE:
                        case DataHelper.ObjType.TieLineUserLLE:
                        case DataHelper.ObjType.FreeHandLine:
                            this.PlotView.plotHost.ContextMenu = this.PlotView.Resources["mnuTieline"] as ContextMenu;
                            this.PlotView.plotHost.ContextMenu.IsOpen = true;
                            break;
                        case DataHelper.ObjType.CurveResidue:
                        case DataHelper.ObjType.CurveDistill:
                            this.PlotView.plotHost.ContextMenu = this.PlotView.Resources["mnuCurve"] as ContextMenu;
                            this.PlotView.plotHost.ContextMenu.IsOpen = true;
                            break;
                    }
                }
            }
            else
            {
                this.PlotView.plotHost.ContextMenu = this.PlotView.Resources["mnuStandard"] as ContextMenu;
                this.PlotView.plotHost.ContextMenu.IsOpen = true;

            }
        }

        /// <summary>
        /// Enables both standard and toolbar zoom-in. Standard zoom-out and zoom-full are disabled
        /// only while ZoomMode is 0, and the toolbar zoom-out and zoom-full flags are not changed
        /// here.
        /// </summary>
        private void _plot_RegionDefined(object sender, EventArgs e)
        {
            IsStdZoomInCommandCanExecute = true;
            if (_plotArea.ZoomMode == 0)
            {
                IsStdZoomOutCommandCanExecute = false;
                IsStdZoomFullCommandCanExecute = false;
            }
            Is_btnZoomIn_Command_Enabled = true;
        }
        #endregion
        #endregion

    }
}
