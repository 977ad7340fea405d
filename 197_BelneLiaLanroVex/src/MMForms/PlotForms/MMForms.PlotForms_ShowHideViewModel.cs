/*
 * Backs a show/hide dialog for a plot view model, keeping two flags for each plot element: an
 * Enabled flag for whether its checkbox can be used, and a Checked flag for whether the element
 * should be shown. The constructor first works out availability in InitializeState from the plot's
 * logic selections and configuration fields. It then lays over the Checked values saved by an
 * earlier OK, which are kept in the static StoredShowHideData dictionary. A few Checked setters
 * cascade into dependent flags: the envelope gates tie and vapor lines, and the feasible view
 * clears strip and rectify. OK sends every Checked value to the plot and toolbar and records it
 * before closing the dialog; Cancel only closes it.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using Microsoft.Practices.Composite.Presentation.Commands;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMForms.PlotForms.DataHelper;

namespace BelneLia.LanroVex.MMForms.PlotForms
{
    /// <summary>
    /// Every property setter raises PropertyChanged for its own name so bound checkboxes refresh.
    /// Only the envelope, product-label and feasible Checked setters do more than store the value
    /// and notify.
    /// </summary>
    public class ShowHideDlgViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Set once by the constructor and used both ways. Its _objLogic.UsrSelected array and
        /// _objConsep fields drive InitializeState and two setters, and plot changes are sent
        /// through its UpdatePlotView, UpdatePlotToolBar and UpdateViewTieLines. A null argument
        /// fails at the first dereference inside InitializeState.
        /// </summary>
        public MMConSep_TernaryPlot_ViewModel _plotViewModel;
        /// <summary>
        /// Enabled flags start true. InitializeState turns off those whose selection or data is
        /// missing, and in doing so normally clears the matching Checked flag too.
        /// </summary>
        private Boolean _IsCVMarkersEnabled = true;
        private Boolean _IsEnvelopeEnabled = true;
        private Boolean _IsCVTieLinesEnabled = true;
        private Boolean _IsCVVaporLinesEnabled = true;
        private Boolean _IsCVAzeotropesEnabled = true;
        private Boolean _IsCVTemperatureEnabled = true;
        private Boolean _IsCVDisboundEnabled = true;
        private Boolean _IsCVResDisCurveEnabled = true;
        private Boolean _IsCVDecanterEnabled = true;
        private Boolean _IsCVMatBalLineEnabled = true;
        private Boolean _IsCVFeedEnabled = true;
        private Boolean _IsCVProductsEnabled = true;
        private Boolean _IsCVProdLabelsEnabled = true;
        private Boolean _IsCVRectifyEnabled = true;
        private Boolean _IsCVStripEnabled = true;
        private Boolean _IsCVRectifyMarkersEnabled = true;
        private Boolean _IsCVStripMarkersEnabled = true;
        private Boolean _IsCVYTopEnabled = true;
        private Boolean _IsCVYTopLabelEnabled = true;
        private Boolean _IsCVFeasibleEnabled = true;
        /// <summary>
        /// Checked flags start true, so on a first dialog with nothing stored every available
        /// element is shown. InitializeState clears those whose Enabled flag it turns off.
        /// </summary>
        private Boolean _IsCVMarkersChecked = true;
        private Boolean _IsEnvelopeChecked = true;
        private Boolean _IsCVTieLinesChecked = true;
        private Boolean _IsCVVaporLinesChecked = true;
        private Boolean _IsCVAzeotropesChecked = true;
        private Boolean _IsCVTemperatureChecked = true;
        private Boolean _IsCVDisboundChecked = true;
        private Boolean _IsCVResDisCurveChecked = true;
        private Boolean _IsCVDecanterChecked = true;
        private Boolean _IsCVMatBalLineChecked = true;
        private Boolean _IsCVFeedChecked = true;
        private Boolean _IsCVFeedLabelsChecked = true;
        private Boolean _IsCVProductsChecked = true;
        private Boolean _IsCVProdLabelsChecked = true;
        private Boolean _IsCVRectifyChecked = true;
        private Boolean _IsCVStripChecked = true;
        private Boolean _IsCVRectifyMarkersChecked = true;
        private Boolean _IsCVStripMarkersChecked = true;
        private Boolean _IsCVYTopChecked = true;
        private Boolean _IsCVYTopLabelChecked = true;
        /// <summary>
        /// The feasible flag alone has no initializer, so it starts false. Because of this,
        /// InitializeState run from the constructor never takes its branch where a checked feasible
        /// view clears strip and rectify.
        /// </summary>
        private Boolean _IsCVFeasibleChecked;
        /// <summary>
        /// Static, so it outlives each dialog instance and is shared by all of them. Keys are the
        /// Checked property names. ApplyShowHideSettings writes one entry per Checked flag on OK,
        /// and the constructor reads back only the keys already present, so a first dialog runs on
        /// defaults and InitializeState alone. Entries are overwritten but never removed here.
        /// </summary>
        public static Dictionary<String, Boolean> StoredShowHideData = new Dictionary<String, Boolean>();
        #region constructor

        /// <summary>
        /// Order matters: InitializeState runs against the field defaults, then the stored values
        /// overwrite the Checked flags. Only the envelope entry is combined with its Enabled flag;
        /// the others are assigned as stored. The restores go through the property setters, so the
        /// envelope, product-label and feasible side effects also run here.
        /// </summary>
        public ShowHideDlgViewModel(MMConSep_TernaryPlot_ViewModel plotViewModel)
        {
            _plotViewModel = plotViewModel;
            // Because this runs first, any stored entry applied below wins over the Checked value
            // InitializeState chose for that element.
            this.InitializeState();
            if (StoredShowHideData.ContainsKey("IsCVMarkersChecked"))
                this.IsCVMarkersChecked = (bool)StoredShowHideData["IsCVMarkersChecked"];
            // A stored true with the envelope enabled makes the setter enable tie lines, and vapor
            // lines as well when UsrSelected[10] is true. A false disables both and clears their
            // checks, and the two restores that follow then reassign only their Checked values.
            if (StoredShowHideData.ContainsKey("IsEnvelopeChecked"))
                this.IsEnvelopeChecked = (bool)StoredShowHideData["IsEnvelopeChecked"] && this.IsEnvelopeEnabled;
            if (StoredShowHideData.ContainsKey("IsCVTieLinesChecked"))
                this.IsCVTieLinesChecked = (bool)StoredShowHideData["IsCVTieLinesChecked"];
            if (StoredShowHideData.ContainsKey("IsCVVaporLinesChecked"))
                this.IsCVVaporLinesChecked = (bool)StoredShowHideData["IsCVVaporLinesChecked"];
            if (StoredShowHideData.ContainsKey("IsCVAzeotropesChecked"))
                this.IsCVAzeotropesChecked = (bool)StoredShowHideData["IsCVAzeotropesChecked"];
            if (StoredShowHideData.ContainsKey("IsCVTemperatureChecked"))
                this.IsCVTemperatureChecked = (bool)StoredShowHideData["IsCVTemperatureChecked"];
            if (StoredShowHideData.ContainsKey("IsCVDisboundChecked"))
                this.IsCVDisboundChecked = (bool)StoredShowHideData["IsCVDisboundChecked"];
            if (StoredShowHideData.ContainsKey("IsCVResDisCurveChecked"))
                this.IsCVResDisCurveChecked = (bool)StoredShowHideData["IsCVResDisCurveChecked"];
            if (StoredShowHideData.ContainsKey("IsCVDecanterChecked"))
                this.IsCVDecanterChecked = (bool)StoredShowHideData["IsCVDecanterChecked"];
            if (StoredShowHideData.ContainsKey("IsCVMatBalLineChecked"))
                this.IsCVMatBalLineChecked = (bool)StoredShowHideData["IsCVMatBalLineChecked"];
            if (StoredShowHideData.ContainsKey("IsCVFeedChecked"))
                this.IsCVFeedChecked = (bool)StoredShowHideData["IsCVFeedChecked"];
            if (StoredShowHideData.ContainsKey("IsCVFeedLabelsChecked"))
                this.IsCVFeedLabelsChecked = (bool)StoredShowHideData["IsCVFeedLabelsChecked"];
            if (StoredShowHideData.ContainsKey("IsCVProductsChecked"))
                this.IsCVProductsChecked = (bool)StoredShowHideData["IsCVProductsChecked"];
            // This setter also calls UpdatePlotView at once, so building the dialog with a stored
            // entry already changes the plot's product labels before OK.
            if (StoredShowHideData.ContainsKey("IsCVProdLabelsChecked"))
                this.IsCVProdLabelsChecked = (bool)StoredShowHideData["IsCVProdLabelsChecked"];
            if (StoredShowHideData.ContainsKey("IsCVRectifyChecked"))
                this.IsCVRectifyChecked = (bool)StoredShowHideData["IsCVRectifyChecked"];
            if (StoredShowHideData.ContainsKey("IsCVStripChecked"))
                this.IsCVStripChecked = (bool)StoredShowHideData["IsCVStripChecked"];
            if (StoredShowHideData.ContainsKey("IsCVRectifyMarkersChecked"))
                this.IsCVRectifyMarkersChecked = (bool)StoredShowHideData["IsCVRectifyMarkersChecked"];
            if (StoredShowHideData.ContainsKey("IsCVStripMarkersChecked"))
                this.IsCVStripMarkersChecked = (bool)StoredShowHideData["IsCVStripMarkersChecked"];
            if (StoredShowHideData.ContainsKey("IsCVYTopChecked"))
                this.IsCVYTopChecked = (bool)StoredShowHideData["IsCVYTopChecked"];
            if (StoredShowHideData.ContainsKey("IsCVYTopLabelChecked"))
                this.IsCVYTopLabelChecked = (bool)StoredShowHideData["IsCVYTopLabelChecked"];
            // This is the last restore, so a stored true clears the strip, rectify and marker
            // values restored just above through the feasible setter.
            if (StoredShowHideData.ContainsKey("IsCVFeasibleChecked"))
                this.IsCVFeasibleChecked = (bool)StoredShowHideData["IsCVFeasibleChecked"];
        }
        #endregion constructor

        #region Properties

        //Enabling  and Disabling
        public Boolean IsCVMarkersEnabled
        {
            get
            {
                return _IsCVMarkersEnabled;
            }
            set
            {
                _IsCVMarkersEnabled = value;
                this.OnPropertyChanged("IsCVMarkersEnabled");
            }
        }

        /// <summary>
        /// False whenever InitializeState finds neither UsrSelected[9] nor UsrSelected[10] set, or
        /// finds m_vXCurve null or empty. The constructor uses it to stop a stored true from
        /// checking a disabled envelope.
        /// </summary>
        public Boolean IsEnvelopeEnabled
        {
            get
            {
                return _IsEnvelopeEnabled;
            }
            set
            {
                _IsEnvelopeEnabled = value;
                this.OnPropertyChanged("IsEnvelopeEnabled");
            }
        }

        /// <summary>
        /// Turned on only by the IsEnvelopeChecked setter and by InitializeState, and in both cases
        /// only while the envelope is checked.
        /// </summary>
        public Boolean IsCVTieLinesEnabled
        {
            get
            {
                return _IsCVTieLinesEnabled;
            }
            set
            {
                _IsCVTieLinesEnabled = value;
                this.OnPropertyChanged("IsCVTieLinesEnabled");
            }
        }

        /// <summary>
        /// Needs both the envelope checked and UsrSelected[10] true. For example, with only
        /// UsrSelected[9] set and a non-empty curve, InitializeState leaves vapor lines disabled
        /// and unchecked.
        /// </summary>
        public Boolean IsCVVaporLinesEnabled
        {
            get
            {
                return _IsCVVaporLinesEnabled;
            }
            set
            {
                _IsCVVaporLinesEnabled = value;
                this.OnPropertyChanged("IsCVVaporLinesEnabled");
            }
        }

        /// <summary>
        /// Follows UsrSelected[0] in InitializeState; no setter changes it.
        /// </summary>
        public Boolean IsCVAzeotropesEnabled
        {
            get
            {
                return _IsCVAzeotropesEnabled;
            }
            set
            {
                _IsCVAzeotropesEnabled = value;
                this.OnPropertyChanged("IsCVAzeotropesEnabled");
            }
        }

        /// <summary>
        /// Decided only in InitializeState from the azeotrope flags. IsCVAzeotropesChecked has no
        /// setter logic, so toggling azeotropes in the open dialog leaves this unchanged.
        /// </summary>
        public Boolean IsCVTemperatureEnabled
        {
            get
            {
                return _IsCVTemperatureEnabled;
            }
            set
            {
                _IsCVTemperatureEnabled = value;
                this.OnPropertyChanged("IsCVTemperatureEnabled");
            }
        }

        /// <summary>
        /// Follows UsrSelected[1] in InitializeState.
        /// </summary>
        public Boolean IsCVDisboundEnabled
        {
            get
            {
                return _IsCVDisboundEnabled;
            }
            set
            {
                _IsCVDisboundEnabled = value;
                this.OnPropertyChanged("IsCVDisboundEnabled");
            }
        }

        /// <summary>
        /// Follows UsrSelected[3] in InitializeState.
        /// </summary>
        public Boolean IsCVResDisCurveEnabled
        {
            get
            {
                return _IsCVResDisCurveEnabled;
            }
            set
            {
                _IsCVResDisCurveEnabled = value;
                this.OnPropertyChanged("IsCVResDisCurveEnabled");
            }
        }

        /// <summary>
        /// Requires m_nMatTot equal to 3, m_nPhase equal to 3 and m_Decanter equal to
        /// Configuration.Decanter.
        /// </summary>
        public Boolean IsCVDecanterEnabled
        {
            get
            {
                return _IsCVDecanterEnabled;
            }
            set
            {
                _IsCVDecanterEnabled = value;
                this.OnPropertyChanged("IsCVDecanterEnabled");
            }
        }

        /// <summary>
        /// The material balance line, feed and products share one rule: they are enabled only when
        /// m_nMatTot is 3.
        /// </summary>
        public Boolean IsCVMatBalLineEnabled
        {
            get
            {
                return _IsCVMatBalLineEnabled;
            }
            set
            {
                _IsCVMatBalLineEnabled = value;
                this.OnPropertyChanged("IsCVMatBalLineEnabled");
            }
        }

        public Boolean IsCVFeedEnabled
        {
            get
            {
                return _IsCVFeedEnabled;
            }
            set
            {
                _IsCVFeedEnabled = value;
                this.OnPropertyChanged("IsCVFeedEnabled");
            }
        }

        public Boolean IsCVProductsEnabled
        {
            get
            {
                return _IsCVProductsEnabled;
            }
            set
            {
                _IsCVProductsEnabled = value;
                this.OnPropertyChanged("IsCVProductsEnabled");
            }
        }

        /// <summary>
        /// Enabled when products are available and IsCVProductsChecked is true at the time
        /// InitializeState runs.
        /// </summary>
        public Boolean IsCVProdLabelsEnabled
        {
            get
            {
                return _IsCVProdLabelsEnabled;
            }
            set
            {
                _IsCVProdLabelsEnabled = value;
                this.OnPropertyChanged("IsCVProdLabelsEnabled");
            }
        }

        /// <summary>
        /// InitializeState enables this only in m_nMode 1 with a non-empty m_vx_rect and feasible
        /// unchecked. Afterwards the feasible setter turns it off, and when feasible is cleared,
        /// back on.
        /// </summary>
        public Boolean IsCVRectifyEnabled
        {
            get
            {
                return _IsCVRectifyEnabled;
            }
            set
            {
                _IsCVRectifyEnabled = value;
                this.OnPropertyChanged("IsCVRectifyEnabled");
            }
        }

        public Boolean IsCVStripEnabled
        {
            get
            {
                return _IsCVStripEnabled;
            }
            set
            {
                _IsCVStripEnabled = value;
                this.OnPropertyChanged("IsCVStripEnabled");
            }
        }

        /// <summary>
        /// Set from IsCVRectifyChecked both by InitializeState and by ApplyShowHideSettings.
        /// Checking rectify in the open dialog therefore does not make the marker checkbox usable
        /// until OK has been pressed.
        /// </summary>
        public Boolean IsCVRectifyMarkersEnabled
        {
            get
            {
                return _IsCVRectifyMarkersEnabled;
            }
            set
            {
                _IsCVRectifyMarkersEnabled = value;
                this.OnPropertyChanged("IsCVRectifyMarkersEnabled");
            }
        }

        public Boolean IsCVStripMarkersEnabled
        {
            get
            {
                return _IsCVStripMarkersEnabled;
            }
            set
            {
                _IsCVStripMarkersEnabled = value;
                this.OnPropertyChanged("IsCVStripMarkersEnabled");
            }
        }

        /// <summary>
        /// Enabled only in m_nMode 1 with m_Decanter equal to Configuration.Decanter.
        /// </summary>
        public Boolean IsCVYTopEnabled
        {
            get
            {
                return _IsCVYTopEnabled;
            }
            set
            {
                _IsCVYTopEnabled = value;
                this.OnPropertyChanged("IsCVYTopEnabled");
            }
        }

        /// <summary>
        /// Follows IsCVYTopChecked, both in InitializeState and again on OK.
        /// </summary>
        public Boolean IsCVYTopLabelEnabled
        {
            get
            {
                return _IsCVYTopLabelEnabled;
            }
            set
            {
                _IsCVYTopLabelEnabled = value;
                this.OnPropertyChanged("IsCVYTopLabelEnabled");
            }
        }

        /// <summary>
        /// Enabled only in m_nMode 1 with m_nfeasible equal to 1.
        /// </summary>
        public Boolean IsCVFeasibleEnabled
        {
            get
            {
                return _IsCVFeasibleEnabled;
            }
            set
            {
                _IsCVFeasibleEnabled = value;
                this.OnPropertyChanged("IsCVFeasibleEnabled");
            }
        }

        //Checked or unchecked
        public Boolean IsCVMarkersChecked
        {
            get
            {
                return _IsCVMarkersChecked;
            }
            // Markers have no availability rule. Nothing here assigns IsCVMarkersEnabled, and this
            // flag changes only through its default, a stored entry or the UI.
            set
            {
                _IsCVMarkersChecked = value;
                this.OnPropertyChanged("IsCVMarkersChecked");
            }
        }
        public Boolean IsEnvelopeChecked
        {
            get
            {
                return _IsEnvelopeChecked;
            }
            set
            {
                _IsEnvelopeChecked = value;
                OnPropertyChanged("IsEnvelopeChecked");

                // Checking the envelope re-enables tie lines but does not re-check them, and vapor
                // lines become usable only when UsrSelected[10] is true. Unchecking disables and
                // clears both, so turning the envelope off and on again leaves tie lines enabled
                // but unchecked.
                if (value == true)
                {
                    this.IsCVTieLinesEnabled = true;
                    if (_plotViewModel._objLogic.UsrSelected[10] == true)
                    {
                        this.IsCVVaporLinesEnabled = true;
                    }
                    else
                    {
                        this.IsCVVaporLinesEnabled = false;
                        this.IsCVVaporLinesChecked = false;
                    }
                }
                else
                {
                    this.IsCVTieLinesEnabled = false;
                    this.IsCVTieLinesChecked = false;
                    this.IsCVVaporLinesEnabled = false;
                    this.IsCVVaporLinesChecked = false;
                }
            }
        }

        /// <summary>
        /// ApplyShowHideSettings combines this with the _IsEnvelopeChecked field for the tie-line
        /// views, so tie lines reach the plot only when both are true.
        /// </summary>
        public Boolean IsCVTieLinesChecked
        {
            get
            {
                return _IsCVTieLinesChecked;
            }
            set
            {
                _IsCVTieLinesChecked = value;
                this.OnPropertyChanged("IsCVTieLinesChecked");
            }
        }

        public Boolean IsCVVaporLinesChecked
        {
            get
            {
                return _IsCVVaporLinesChecked;
            }
            set
            {
                _IsCVVaporLinesChecked = value;
                this.OnPropertyChanged("IsCVVaporLinesChecked");
            }
        }

        public Boolean IsCVAzeotropesChecked
        {
            get
            {
                return _IsCVAzeotropesChecked;
            }
            set
            {
                _IsCVAzeotropesChecked = value;
                this.OnPropertyChanged("IsCVAzeotropesChecked");
            }
        }

        public Boolean IsCVTemperatureChecked
        {
            get
            {
                return _IsCVTemperatureChecked;
            }
            set
            {
                _IsCVTemperatureChecked = value;
                this.OnPropertyChanged("IsCVTemperatureChecked");
            }
        }

        public Boolean IsCVDisboundChecked
        {
            get
            {
                return _IsCVDisboundChecked;
            }
            set
            {
                _IsCVDisboundChecked = value;
                this.OnPropertyChanged("IsCVDisboundChecked");
            }
        }

        public Boolean IsCVResDisCurveChecked
        {
            get
            {
                return _IsCVResDisCurveChecked;
            }
            set
            {
                _IsCVResDisCurveChecked = value;
                this.OnPropertyChanged("IsCVResDisCurveChecked");
            }
        }

        public Boolean IsCVDecanterChecked
        {
            get
            {
                return _IsCVDecanterChecked;
            }
            set
            {
                _IsCVDecanterChecked = value;
                this.OnPropertyChanged("IsCVDecanterChecked");
            }
        }

        public Boolean IsCVMatBalLineChecked
        {
            get
            {
                return _IsCVMatBalLineChecked;
            }
            set
            {
                _IsCVMatBalLineChecked = value;
                this.OnPropertyChanged("IsCVMatBalLineChecked");
            }
        }

        public Boolean IsCVFeedChecked
        {
            get
            {
                return _IsCVFeedChecked;
            }
            set
            {
                _IsCVFeedChecked = value;
                this.OnPropertyChanged("IsCVFeedChecked");
            }
        }

        /// <summary>
        /// Has no Enabled counterpart and is never touched by InitializeState. Its value comes only
        /// from the default, a stored entry or the UI.
        /// </summary>
        public Boolean IsCVFeedLabelsChecked
        {
            get
            {
                return _IsCVFeedLabelsChecked;
            }
            set
            {
                _IsCVFeedLabelsChecked = value;
                this.OnPropertyChanged("IsCVFeedLabelsChecked");
            }
        }

        public Boolean IsCVProductsChecked
        {
            get
            {
                return _IsCVProductsChecked;
            }
            set
            {
                _IsCVProductsChecked = value;
                this.OnPropertyChanged("IsCVProductsChecked");
            }
        }

        public Boolean IsCVProdLabelsChecked
        {
            get
            {
                return _IsCVProdLabelsChecked;
            }
            set
            {
                _IsCVProdLabelsChecked = value;
                OnPropertyChanged("IsCVProdLabelsChecked");
                // Unlike the other Checked setters, this updates the plot immediately, including
                // whenever InitializeState or the constructor assigns it, not only on OK.
                // ApplyShowHideSettings later sends the same value again.
                _plotViewModel.UpdatePlotView(chkView.CV_ProdLables, value);
            }
        }

        public Boolean IsCVRectifyChecked
        {
            get
            {
                return _IsCVRectifyChecked;
            }
            set
            {
                _IsCVRectifyChecked = value;
                this.OnPropertyChanged("IsCVRectifyChecked");
            }
        }

        public Boolean IsCVStripChecked
        {
            get
            {
                return _IsCVStripChecked;
            }
            set
            {
                _IsCVStripChecked = value;
                this.OnPropertyChanged("IsCVStripChecked");
            }
        }

        public Boolean IsCVRectifyMarkersChecked
        {
            get
            {
                return _IsCVRectifyMarkersChecked;
            }
            set
            {
                _IsCVRectifyMarkersChecked = value;
                this.OnPropertyChanged("IsCVRectifyMarkersChecked");
            }
        }

        public Boolean IsCVStripMarkersChecked
        {
            get
            {
                return _IsCVStripMarkersChecked;
            }
            set
            {
                _IsCVStripMarkersChecked = value;
                this.OnPropertyChanged("IsCVStripMarkersChecked");
            }
        }

        public Boolean IsCVYTopChecked
        {
            get
            {
                return _IsCVYTopChecked;
            }
            set
            {
                _IsCVYTopChecked = value;
                this.OnPropertyChanged("IsCVYTopChecked");
            }
        }

        public Boolean IsCVYTopLabelChecked
        {
            get
            {
                return _IsCVYTopLabelChecked;
            }
            set
            {
                _IsCVYTopLabelChecked = value;
                this.OnPropertyChanged("IsCVYTopLabelChecked");
            }
        }

        public Boolean IsCVFeasibleChecked
        {
            get
            {
                return _IsCVFeasibleChecked;
            }
            set
            {
                _IsCVFeasibleChecked = value;
                OnPropertyChanged("IsCVFeasibleChecked");
                    // Clearing the feasible view only re-enables Strip and Rectify, and only when
                    // m_nMode is 1 and rectifying data exists. Their marker flags are left as they
                    // are and nothing is re-checked.
                    if (value != true)
                    {
                        // The cast to Array is needed to read Length. When m_nMode is not 1, for
                        // example when InitializeState clears feasible in that branch, nothing is
                        // re-enabled here.
                        if (_plotViewModel._objConsep.m_nMode == 1 && _plotViewModel._objConsep.m_vx_rect != null && ((Array)_plotViewModel._objConsep.m_vx_rect).Length > 0)
                        {
                            this.IsCVStripEnabled = true;
                            this.IsCVRectifyEnabled = true;
                        }
                    }
                    else
                    {
                        // Checking the feasible view disables and unchecks strip, rectify and both
                        // marker options in the dialog at once. The plot itself changes only when
                        // OK applies these values.
                        this.IsCVStripEnabled = false;
                        this.IsCVRectifyEnabled = false;
                        this.IsCVStripMarkersEnabled = false;
                        this.IsCVRectifyMarkersEnabled = false;

                        this.IsCVStripChecked = false;
                        this.IsCVRectifyChecked = false;
                        this.IsCVStripMarkersChecked = false;
                        this.IsCVRectifyMarkersChecked = false;
                    }

            }
        }

        //OK and Cancel commands setting

        private ICommand _okCommand;
        public ICommand OKCommand
        {
            get
            {
                // Created lazily on first read and then reused, so every binding gets the same
                // command instance from this view model.
                if (this._okCommand == null)
                {
                    this._okCommand = new DelegateCommand<object>(this.OKCommand_Executed);
                }
                return this._okCommand;
            }
        }

        /// <summary>
        /// Expects the dialog Window as the command parameter. Settings are applied and stored
        /// first, so they take effect even when the argument is not a Window and the dialog stays
        /// open.
        /// </summary>
        private void OKCommand_Executed(object args)
        {
            this.ApplyShowHideSettings();

            Window window = args as Window;
            if (window != null)
            {
                // In WPF, setting DialogResult on a window opened with ShowDialog closes it and
                // makes ShowDialog return true.
                window.DialogResult = true;
                window.Hide();
            }
        }
        /// <summary>
        /// For each element, sends its Checked value to the plot through UpdatePlotView with the
        /// matching chkView member, then records it under the property's name in
        /// StoredShowHideData. Where a child option depends on a parent, the child's flags are
        /// forced to the parent's value before the child is sent. That way the plot and the stored
        /// entry both see the forced value.
        /// </summary>
        private void ApplyShowHideSettings()
        {
            _plotViewModel.UpdatePlotView(chkView.CV_Markers, IsCVMarkersChecked);
            // Toolbar entries are addressed by string keys; markers, tie lines and residue curves
            // each update a pair of them with the same flag.
            _plotViewModel.UpdatePlotToolBar("Marker", IsCVMarkersChecked);
            _plotViewModel.UpdatePlotToolBar("MarkerValue", IsCVMarkersChecked);
            StoredShowHideData["IsCVMarkersChecked"] = IsCVMarkersChecked;
            
            // One envelope flag drives both the VLLE and LLE views.
            _plotViewModel.UpdatePlotView(chkView.CV_VLLE, IsEnvelopeChecked);
            _plotViewModel.UpdatePlotView(chkView.CV_LLE, IsEnvelopeChecked);
            StoredShowHideData["IsEnvelopeChecked"] = IsEnvelopeChecked;

            _plotViewModel.UpdatePlotToolBar("TieLine", IsCVTieLinesChecked);
            _plotViewModel.UpdatePlotToolBar("TieLineValue", IsCVTieLinesChecked);
            // The tie-line views get the envelope field ANDed with the tie-line flag, so an
            // unchecked envelope with tie lines checked sends false to both. The toolbar entries
            // above get the tie-line flag alone.
            _plotViewModel.UpdateViewTieLines(Envelope.env_VLLE, _IsEnvelopeChecked && IsCVTieLinesChecked);
            _plotViewModel.UpdateViewTieLines(Envelope.env_LLE, _IsEnvelopeChecked && IsCVTieLinesChecked);
            StoredShowHideData["IsCVTieLinesChecked"] = IsCVTieLinesChecked;

            _plotViewModel.UpdatePlotView(chkView.CV_VaporLine, IsCVVaporLinesChecked);
            StoredShowHideData["IsCVVaporLinesChecked"] = IsCVVaporLinesChecked;
            
            _plotViewModel.UpdatePlotView(chkView.CV_Azeotropes, IsCVAzeotropesChecked); 
            StoredShowHideData["IsCVAzeotropesChecked"] = IsCVAzeotropesChecked;

            _plotViewModel.UpdatePlotView(chkView.CV_Temperature, IsCVTemperatureChecked);
            StoredShowHideData["IsCVTemperatureChecked"] = IsCVTemperatureChecked;
            
            _plotViewModel.UpdatePlotView(chkView.CV_Disbound, IsCVDisboundChecked); 
            StoredShowHideData["IsCVDisboundChecked"] = IsCVDisboundChecked;

            _plotViewModel.UpdatePlotView(chkView.CV_ResDisCurve, IsCVResDisCurveChecked);
             _plotViewModel.UpdatePlotToolBar("Curve", IsCVResDisCurveChecked);
             _plotViewModel.UpdatePlotToolBar("CurveValue", IsCVResDisCurveChecked);
            StoredShowHideData["IsCVResDisCurveChecked"] = IsCVResDisCurveChecked;
            
            _plotViewModel.UpdatePlotView(chkView.CV_Decanter, IsCVDecanterChecked); 
            StoredShowHideData["IsCVDecanterChecked"] = IsCVDecanterChecked;

            _plotViewModel.UpdatePlotView(chkView.CV_MatBalLine, IsCVMatBalLineChecked);
            StoredShowHideData["IsCVMatBalLineChecked"] = IsCVMatBalLineChecked;
            
            _plotViewModel.UpdatePlotView(chkView.CV_Feed, IsCVFeedChecked); 
            StoredShowHideData["IsCVFeedChecked"] = IsCVFeedChecked;

            _plotViewModel.UpdatePlotView(chkView.CV_FeedLabel, IsCVFeedLabelsChecked);
            StoredShowHideData["IsCVFeedLabelsChecked"] = IsCVFeedLabelsChecked;
            
            _plotViewModel.UpdatePlotView(chkView.CV_Products, IsCVProductsChecked); 
            StoredShowHideData["IsCVProductsChecked"] = IsCVProductsChecked;

            _plotViewModel.UpdatePlotView(chkView.CV_ProdLables, IsCVProdLabelsChecked);
            StoredShowHideData["IsCVProdLabelsChecked"] = IsCVProdLabelsChecked;
            
            _plotViewModel.UpdatePlotView(chkView.CV_Rectify, IsCVRectifyChecked);

            // Rectify markers are forced to match rectify, overriding any marker choice made in
            // the dialog. An unchecked rectify makes them disabled and unchecked; a checked one
            // makes them enabled and checked. This happens before the marker views are sent
            // further down.
            IsCVRectifyMarkersEnabled = IsCVRectifyChecked;
            IsCVRectifyMarkersChecked = IsCVRectifyChecked;
            StoredShowHideData["IsCVRectifyChecked"] = IsCVRectifyChecked;
            
            _plotViewModel.UpdatePlotView(chkView.CV_Strip, IsCVStripChecked);

            // Same rule for strip markers: they take the strip flag before the strip marker view
            // is sent.
            IsCVStripMarkersEnabled = IsCVStripChecked;
            IsCVStripMarkersChecked = IsCVStripChecked;
            StoredShowHideData["IsCVStripChecked"] = IsCVStripChecked;
           
            _plotViewModel.UpdatePlotView(chkView.CV_RectifyMarkers, IsCVRectifyMarkersChecked);
            StoredShowHideData["IsCVRectifyMarkersChecked"] = IsCVRectifyMarkersChecked;
            
            _plotViewModel.UpdatePlotView(chkView.CV_StripMarkers, IsCVStripMarkersChecked);
            StoredShowHideData["IsCVStripMarkersChecked"] = IsCVStripMarkersChecked;
           
            _plotViewModel.UpdatePlotView(chkView.CV_YTop, IsCVYTopChecked);

            // The YTop label is forced to match YTop in the same way, before the label view is
            // sent below.
            IsCVYTopLabelEnabled = IsCVYTopChecked;
            IsCVYTopLabelChecked = IsCVYTopChecked;
            StoredShowHideData["IsCVYTopChecked"] = IsCVYTopChecked;
            
            _plotViewModel.UpdatePlotView(chkView.CV_YTopLabel, IsCVYTopLabelChecked);
            StoredShowHideData["IsCVYTopLabelChecked"] = IsCVYTopLabelChecked;
            
            _plotViewModel.UpdatePlotView(chkView.CV_Feasible, IsCVFeasibleChecked);
            // When feasible is off, the strip, rectify and both marker views are sent a second
            // time, after the feasible view, so they are reapplied on top of it. When feasible is
            // on they are not resent.
            if (IsCVFeasibleChecked != true)
            {
                    _plotViewModel.UpdatePlotView(chkView.CV_Strip, IsCVStripChecked);
                     _plotViewModel.UpdatePlotView(chkView.CV_Rectify, IsCVRectifyChecked);
                     _plotViewModel.UpdatePlotView(chkView.CV_StripMarkers, IsCVStripMarkersChecked);
                     _plotViewModel.UpdatePlotView(chkView.CV_RectifyMarkers, IsCVRectifyMarkersChecked);
            }
            StoredShowHideData["IsCVFeasibleChecked"] = IsCVFeasibleChecked;
        }

        private ICommand _cancelCommand;
        public ICommand CancelCommand
        {
            get
            {
                if (this._cancelCommand == null)
                {
                    this._cancelCommand = new DelegateCommand<object>(this.CancelCommand_Executed);
                }
                return this._cancelCommand;
            }
        }

        /// <summary>
        /// Closes the dialog with DialogResult false and does nothing else. The plot is not updated
        /// and StoredShowHideData is left as it was, though flag changes made on this instance
        /// remain, as does any product-label change its setter already sent.
        /// </summary>
        private void CancelCommand_Executed(object args)
        {
            Window window = args as Window;
            if (window != null)
            {
                window.DialogResult = false;
                window.Hide();
            }
        }

        #endregion


        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged with the given name, or does nothing when there are no
        /// subscribers. There is no equality check, so every setter call notifies even when the
        /// value is unchanged.
        /// </summary>
        public void OnPropertyChanged(string propName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propName));
            }
        }

        #region method definition
        /// <summary>
        /// Derives each element's availability from _objLogic.UsrSelected and the _objConsep
        /// fields, and clears the Checked flag of anything it disables. It reads several Checked
        /// flags to decide dependent options, so its result depends on the Checked values at call
        /// time; from the constructor those are the field defaults.
        /// </summary>
        public void InitializeState()
        {
            #region Envelope and Tielines

            // The envelope needs UsrSelected entry 9 or 10 plus a non-null, non-empty m_vXCurve,
            // which is cast to Array to read its Length.
            if (_plotViewModel._objLogic.UsrSelected[9] == true ||
                _plotViewModel._objLogic.UsrSelected[10] == true)
            {
                if (_plotViewModel._objConsep.m_vXCurve == null || ((Array)_plotViewModel._objConsep.m_vXCurve).Length == 0)
                {
                    this.IsEnvelopeEnabled = false;
                    this.IsCVTieLinesEnabled = false;
                    this.IsCVVaporLinesEnabled = false;

                    // Assigning false runs the envelope setter, which already clears the tie and
                    // vapor flags. The explicit lines that follow assign the same values again.
                    this.IsEnvelopeChecked = false;
                    this.IsCVTieLinesChecked = false;
                    this.IsCVVaporLinesChecked = false;

                    //no envelope, no tie lines
                }
                else
                {
                    this.IsEnvelopeEnabled = true;
                    // At construction IsEnvelopeChecked still holds its default true, so this
                    // takes the first branch. On a later call it reflects the current check.
                    if (this.IsEnvelopeChecked)
                    {
                        this.IsCVTieLinesEnabled = true;

                        if (_plotViewModel._objLogic.UsrSelected[10] == true)
                        {
                            this.IsCVVaporLinesEnabled = true;
                        }
                        else
                        {
                            this.IsCVVaporLinesEnabled = false;
                            this.IsCVVaporLinesChecked = false;
                        }
                    }
                    else
                    {
                        this.IsCVTieLinesEnabled = false;
                        this.IsCVVaporLinesEnabled = false;

                        this.IsCVTieLinesChecked = false;
                        this.IsCVVaporLinesChecked = false;
                    }
                }
            }
            else
            {
                this.IsEnvelopeEnabled = false;
                this.IsCVTieLinesEnabled = false;
                this.IsCVVaporLinesEnabled = false;
                this.IsEnvelopeChecked = false;
                this.IsCVTieLinesChecked = false;
                this.IsCVVaporLinesChecked = false;
            }

            #endregion Envelope and Tielines

            #region Azeo and Temperature

            // Temperature depends on azeotropes: it is enabled only when azeotropes are both
            // available and checked.
            if (_plotViewModel._objLogic.UsrSelected[0] == true)
            {
                this.IsCVAzeotropesEnabled = true;
                if (this.IsCVAzeotropesChecked)
                {
                    this.IsCVTemperatureEnabled = true;
                }
                else
                {
                    this.IsCVTemperatureEnabled = false;
                    this.IsCVTemperatureChecked = false;
                }
            }
            else
            {
                this.IsCVAzeotropesEnabled = false;
                this.IsCVAzeotropesChecked = false;
                this.IsCVTemperatureEnabled = false;
                this.IsCVTemperatureChecked = false;
            }
            #endregion Azeo and Temperature

            #region Disbound

            if (_plotViewModel._objLogic.UsrSelected[1] == true)
            {
                this.IsCVDisboundEnabled = true;
            }
            else
            {
                this.IsCVDisboundEnabled = false;
                this.IsCVDisboundChecked = false;
            }

            #endregion Disbound

            #region Residue curve

            if (_plotViewModel._objLogic.UsrSelected[3] == true)
            {
                this.IsCVResDisCurveEnabled = true;
            }
            else
            {
                this.IsCVResDisCurveEnabled = false;
                this.IsCVResDisCurveChecked = false;
            }
            #endregion Residue curve

            #region Configuration parameters

            // Any m_nMatTot other than 3 disables decanter, material balance line, feed, products
            // and product labels, and clears their checks. Clearing product labels also sends
            // false to the plot through its setter.
            if (_plotViewModel._objConsep.m_nMatTot != 3)
            {
                this.IsCVDecanterEnabled = false;
                this.IsCVDecanterChecked = false;
                this.IsCVMatBalLineEnabled = false;
                this.IsCVMatBalLineChecked = false;
                this.IsCVFeedEnabled = false;
                this.IsCVFeedChecked = false;
                this.IsCVProductsEnabled = false;
                this.IsCVProductsChecked = false;
                this.IsCVProdLabelsEnabled = false;
                this.IsCVProdLabelsChecked = false;
            }
            else
            {
                // The decanter is set true here and then decided again by the phase and decanter
                // test below.
                this.IsCVDecanterEnabled = true;
                this.IsCVMatBalLineEnabled = true;
                this.IsCVFeedEnabled = true;
                this.IsCVProductsEnabled = true;
                if (this.IsCVProductsChecked)
                {
                    this.IsCVProdLabelsEnabled = true;
                }
                else
                {
                    this.IsCVProdLabelsEnabled = false;
                    this.IsCVProdLabelsChecked = false;
                }

                // Example: m_nMatTot 3 with m_nPhase 2 leaves the material balance line, feed and
                // products enabled, but disables and unchecks the decanter.
                if (_plotViewModel._objConsep.m_nPhase == 3 && _plotViewModel._objConsep.m_Decanter == Configuration.Decanter)
                {
                    this.IsCVDecanterEnabled = true;
                }
                else
                {
                    this.IsCVDecanterEnabled = false;
                    this.IsCVDecanterChecked = false;
                }
            }

            #endregion Configuration parameters

            #region Rectification and  Stripping  determinants

            // Rectify, strip, their markers, YTop and feasible all require m_nMode 1; any other
            // mode disables and unchecks every one of them.
            if (_plotViewModel._objConsep.m_nMode == 1)
            {
                if (_plotViewModel._objConsep.m_vx_rect != null && ((Array)_plotViewModel._objConsep.m_vx_rect).Length > 0)
                {
                    this.IsCVRectifyEnabled = true;
                    this.IsCVStripEnabled = true;
                    this.IsCVRectifyMarkersEnabled = true;
                    this.IsCVStripMarkersEnabled = true;

                    // A marker option stays enabled only when its parent line is checked.
                    if (!this.IsCVRectifyChecked)
                    {
                        this.IsCVRectifyMarkersEnabled = false;
                        this.IsCVRectifyMarkersChecked = false;
                    }
                    if (!this.IsCVStripChecked)
                    {
                        this.IsCVStripMarkersEnabled = false;
                        this.IsCVStripMarkersChecked = false;
                    }
                }
                else
                {
                    this.IsCVRectifyEnabled = false;
                    this.IsCVStripEnabled = false;
                    this.IsCVRectifyMarkersEnabled = false;
                    this.IsCVStripMarkersEnabled = false;

                    this.IsCVRectifyChecked = false;
                    this.IsCVStripChecked = false;
                    this.IsCVRectifyMarkersChecked = false;
                    this.IsCVStripMarkersChecked = false;
                }

                if (_plotViewModel._objConsep.m_Decanter == Configuration.Decanter)
                {
                    this.IsCVYTopEnabled = true;
                    if (this.IsCVYTopChecked)
                    {
                        this.IsCVYTopLabelEnabled = true;
                    }
                    else
                    {
                        this.IsCVYTopLabelEnabled = false;
                        this.IsCVYTopLabelChecked = false;
                    }
                }
                else
                {
                    this.IsCVYTopEnabled = false;
                    this.IsCVYTopChecked = false;
                    this.IsCVYTopLabelEnabled = false;
                    this.IsCVYTopLabelChecked = false;
                }

                // A checked feasible view takes priority over the strip and rectify enabling
                // above, disabling and clearing all four options.
                if (_plotViewModel._objConsep.m_nfeasible == 1)
                {
                    this.IsCVFeasibleEnabled = true;
                    if (IsCVFeasibleChecked)
                    {
                        this.IsCVRectifyEnabled = false;
                        this.IsCVStripEnabled = false;
                        this.IsCVRectifyMarkersEnabled = false;
                        this.IsCVStripMarkersEnabled = false;

                        this.IsCVRectifyChecked = false;
                        this.IsCVStripChecked = false;
                        this.IsCVRectifyMarkersChecked = false;
                        this.IsCVStripMarkersChecked = false;
                    }
                }
                else
                {
                    this.IsCVFeasibleEnabled = false;
                    // Clearing feasible runs its setter, which in this mode re-enables strip and
                    // rectify when m_vx_rect has data. Those Enabled values already match, so
                    // nothing changes beyond a repeated notification.
                    this.IsCVFeasibleChecked = false;
                }
            }
            else
            {
                this.IsCVRectifyEnabled = false;
                this.IsCVStripEnabled = false;
                this.IsCVRectifyMarkersEnabled = false;
                this.IsCVStripMarkersEnabled = false;
                this.IsCVFeasibleEnabled = false;
                this.IsCVYTopEnabled = false;
                this.IsCVYTopLabelEnabled = false;

                this.IsCVRectifyChecked = false;
                this.IsCVStripChecked = false;
                this.IsCVRectifyMarkersChecked = false;
                this.IsCVStripMarkersChecked = false;
                // m_nMode is not 1 here, so the feasible setter's re-enable condition fails and
                // strip and rectify stay disabled.
                this.IsCVFeasibleChecked = false;
                this.IsCVYTopChecked = false;
                this.IsCVYTopLabelChecked = false;
            }
            #endregion Rectification and  Stripping  determinants
        }
        #endregion
    }
}
