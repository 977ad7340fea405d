/*
 * Presents vibration and resonance results in four full-screen tabs and holds controls those tabs
 * share: shell and leg pickers plus value and unit blocks for tube axial stress, modulus of
 * elasticity and density, all read from result scalars. Which pair of tabs is enabled follows the
 * VibrationAnalysis scalar and is rechecked after every run through RunFinished. Picking a shell
 * or leg assigns the matching property, whose setter recomputes a data set number and pushes it to
 * the fluid elastic instability and resonance grids. InitTabsInForm must run first, since the
 * other methods use the tab fields it fills.
 */
#region Using directives

using System.Windows;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;

#endregion

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// OutPut Vibres form view model.
    /// </summary>
    public class OutVibResFormViewModel : FormViewModelBase
    {
        #region private variable

        private readonly string _FileName = "Vibration and Resonance Analysis";
        private readonly string _FluidElasticInstabilityName = "Fluid Elastic Instability";
        private readonly string _ResonanceAnalysisName = "Resonance Analysis";
        private readonly string _TEMAAmplitudeandAcousticAnalysisCaption = "TEMA Amplitude and Acoustic Analysis";
        private readonly string _TEMAAmplitudeandAcousticAnalysisName = "TEMA Amp. and Acoustic Analysis";
        private readonly string _TEMAFluidElasticInstabilityName = "TEMA Fluid Elastic Instability";

        /// <summary>
        /// Tab handles filled by InitTabsInForm and read by SetTabEnabledStatus, the shared-control
        /// setup and ShellLegChanged.
        /// </summary>
        private Tab _FluidElasticInstability;
        /// <summary>
        /// 1-based leg number taken from the leg picker; ShellLegChanged uses it only when the
        /// ShlType result equals 10.
        /// </summary>
        private int _leg;
        /// <summary>
        /// Set true only when the ShlType result is 10 and never reset in this class; while false,
        /// the leg picker is collapsed.
        /// </summary>
        private bool _legVisible;

        private Tab _ResonanceAnalysis;
        /// <summary>
        /// 1-based shell number taken from the shell picker; it stays 0 if the picker could not be
        /// built.
        /// </summary>
        private int _shell;
        private Tab _TEMAAmplitudeandAcousticAnalysis;

        private Tab _TEMAFluidElasticInstability;
        /// <summary>
        /// Backing field of TxtTubeDens; it is public, so writing it directly skips the change
        /// notification that the property raises.
        /// </summary>
        public EDRBlockViewModel _TxtTubeDens;

        #endregion

        #region public property

        /// <summary>
        /// Gets or sets the selected shell.
        /// </summary>
        /// <value>
        /// The selected shell.
        /// </value>
        public int shell
        {
            get { return _shell; }
            set
            {
                // Every assignment regrids both analysis tabs, even when the value is unchanged;
                // code that must not trigger this writes _shell instead, as
                // InitSharedControlViewModels does.
                _shell = value;
                ShellLegChanged();
            }
        }
        /// <summary>
        /// Gets or sets the selected leg.
        /// </summary>
        /// <value>
        /// The selected leg.
        /// </value>
        public int leg
        {
            get { return _leg; }
            set
            {
                // Like shell, each assignment reloads the grid data sets through ShellLegChanged.
                _leg = value;
                ShellLegChanged();
            }
        }
        /// <summary>
        /// Controls viewmodel of shell.
        /// </summary>
        public EDRSeriesComboBoxViewModel shells
        {
            // Null if building the shell picker threw during InitSharedControlViewModels.
            get;
            private set;
        }
        /// <summary>
        /// Control view model of leg.
        /// </summary>
        public EDRSeriesComboBoxViewModel legs
        {
            // Null if the leg picker could not be built; otherwise it is collapsed unless the
            // shell type is 10.
            get;
            private set;
        }
        /// <summary>
        /// Control view model of tube stress UOM .
        /// </summary>
        public EDRUOMViewModel UOMTubeStress
        {
            // Like the other shared controls below, it stays null when its factory call throws, so
            // bindings and callers must allow for a missing control.
            get;
            private set;
        }

        /// <summary>
        /// Control view model of tube stress label.
        /// </summary>
        public EDRBlockViewModel TxtTubeStress
        {
            get;
            private set;
        }

        /// <summary>
        /// Control view model of tube modulus of elasticity UOM.
        /// </summary>
        public EDRUOMViewModel UOMTubeModElast
        {
            get;
            private set;
        }

        /// <summary>
        /// Control of tube modulus of elasticity.
        /// </summary>
        public EDRBlockViewModel TxtTubeModElast
        {
            get;
            private set;
        }

        /// <summary>
        /// Control view model of tube density UOM.
        /// </summary>
        public EDRUOMViewModel UOMTubeDens
        {
            get;
            private set;
        }

        /// <summary>
        /// Control  of tube density.
        /// </summary>
        public EDRBlockViewModel TxtTubeDens
        {
            get { return _TxtTubeDens; }
            private set
            {
                // Unlike the other shared controls, assigning this one raises a property change
                // notification.
                _TxtTubeDens = value;
                Notify("TxtTubeDens");
            }
        }

        #endregion

        #region protected methods

        /// <summary>
        /// Inits the tabs in form.
        /// </summary>
        protected override void InitTabsInForm()
        {
            // The first three tab view models also receive this form along with the unit
            // container, and all four tabs use the full-screen layout.
            _FluidElasticInstability = AddTab(new FluidElasticInstabilityView(), new FluidElasticInstabilityViewModel(base.UnitContainer, this),
                true, TabItemLayouts.FullScreen);
            _ResonanceAnalysis = AddTab(new ResonanceAnalysisView(), new ResonanceAnalysisViewModel(base.UnitContainer, this),
                true, TabItemLayouts.FullScreen);
            _TEMAFluidElasticInstability = AddTab(new TEMAFluidElasticInstabilityView(), new TEMAFluidElasticInstabilityViewModel(base.UnitContainer, this),
                true, TabItemLayouts.FullScreen);
            _TEMAAmplitudeandAcousticAnalysis = AddTab(new TEMAAmplitudeandAcousticAnalysisView(), new TEMAAmplitudeandAcousticAnalysisViewModel(base.UnitContainer),
                true, TabItemLayouts.FullScreen);
            // Runs after all four AddTab calls because it writes every tab's enabled flag.
            SetTabEnabledStatus();
            // Needs _FluidElasticInstability, whose view model is passed to both pickers as their
            // TabViewModel.
            InitSharedControlViewModels();
            _App.RunFinished += SetTabEnabledStatus;

        }

        /// <summary>
        /// Set the tabs enabled staus
        /// </summary>
        private void SetTabEnabledStatus()
        {
            // Re-enables all four tabs first, so a value other than 1 or 2 leaves every tab
            // available.
            var tmp = _App.Scalars["VibrationAnalysis"];
            _FluidElasticInstability.TabIsEnabled = true;
            _ResonanceAnalysis.TabIsEnabled = true;
            _TEMAFluidElasticInstability.TabIsEnabled = true;
            _TEMAAmplitudeandAcousticAnalysis.TabIsEnabled = true;
            // For value 1 only the non-TEMA pair stays enabled, and a selection on either TEMA tab
            // moves to Fluid Elastic Instability.
            if (tmp.get_Value("").Equals(1))
            {
                _TEMAFluidElasticInstability.TabIsEnabled = false;
                _TEMAAmplitudeandAcousticAnalysis.TabIsEnabled = false;

                if (SelectedTab == _TEMAFluidElasticInstability || SelectedTab == _TEMAAmplitudeandAcousticAnalysis)
                {
                    SelectedTab = _FluidElasticInstability;
                }
            }
            else if (tmp.get_Value("").Equals(2))
            {
                // For value 2 it is the reverse: only the TEMA pair stays enabled, and the
                // selection moves to TEMA Fluid Elastic Instability.
                _FluidElasticInstability.TabIsEnabled = false;
                _ResonanceAnalysis.TabIsEnabled = false;
                if (SelectedTab == _FluidElasticInstability || SelectedTab == _ResonanceAnalysis)
                {
                    SelectedTab = _TEMAFluidElasticInstability;
                }
            }
        }

        /// <summary>
        /// Inits the shared control view models.
        /// </summary>
        private void InitSharedControlViewModels()
        {
            // Leg picker visibility is decided once here, from the ShlType result at the moment
            // the tabs are built.
            if (_App.ResultScalars["ShlType"].get_Value("").Equals(10))
            {
                _legVisible = true;
            }

            //shell
            try
            {
                // Shell picker over the ShlSerNum result series, numbered from 1 with a "Shell"
                // prefix; any exception while building it is swallowed, leaving shells null.
                EDRPropertyBag parameter = new EDRPropertyBag();
                parameter.WriteProperty("TabViewModel", _FluidElasticInstability.TabViewModel);
                parameter.WriteProperty("Variable", "ShlSerNum");
                parameter.WriteProperty("Prefix", "Shell");
                parameter.WriteProperty("PresentStyle", EDRSeriesComboBoxViewModel.PresentStyle.TwoLineVertical);
                parameter.WriteProperty("StartingPoint", 1);
                parameter.WriteProperty("IsResult", true);

                shells = EDRSeriesComboBoxViewModel.GetEDRSeriesComboboxViewModel(_App, parameter);
                shells.SelectionItemChanged += _shells_SelectionItemChanged;
                // Writes the field, not the property, so reading the initial selection does not
                // push a data set to the grids.
                _shell = shells.Selection.Key;
            }
            catch
            {
            }

            //leg
            try
            {

                // Leg picker with string-style data and a fixed range of 1 to 2; unlike the shell
                // picker it names no Variable.
                EDRPropertyBag parameter = new EDRPropertyBag();
                parameter.WriteProperty("TabViewModel", _FluidElasticInstability.TabViewModel);
                parameter.WriteProperty("Prefix", "Leg");
                parameter.WriteProperty("PresentStyle", EDRSeriesComboBoxViewModel.PresentStyle.TwoLineVertical);
                parameter.WriteProperty("DataSourceStyle", EDRSeriesComboBoxViewModel.DataSourceStyle.String);
                parameter.WriteProperty("StartingPoint", 1);
                parameter.WriteProperty("EndingPoint", 2);
                parameter.WriteProperty("IsResult", true);

                legs = EDRSeriesComboBoxViewModel.GetEDRSeriesComboboxViewModel(_App, parameter);
                legs.SelectionItemChanged += _legs_SelectionItemChanged;
                // As with the shell, the field is set directly so that no regrid happens during
                // setup.
                _leg = legs.Selection.Key;
            }
            catch
            {
            }

            // Checks legs for null because its creation may have failed; the picker is only
            // hidden, not removed.
            if (!_legVisible && legs != null)
            {
                legs.Visibility = Visibility.Collapsed;
            }

            // UOM of tube stress 
            try
            {
                // Unit control for the TubeAxialStress result at index 0, with its label placed
                // first.
                ScalarIndexCollection scalarStress;
                scalarStress = new ScalarIndexCollection();
                scalarStress.Add("TubeAxialStress", 0);
                EDRPropertyBag parameter = new EDRPropertyBag();
                parameter.WriteProperty("ScalarIndexCollection", scalarStress);
                parameter.WriteProperty("IsResult", true);
                parameter.WriteProperty("LabelFirst", true);

                UOMTubeStress = EDRUOMViewModel.GetEDRUOMViewModel(_App, parameter);
            }
            catch
            {
            }
            //label of tube stress 
            try
            {
                // Value block for the same TubeAxialStress result; the modulus and density blocks
                // below are built with the same arguments.
                IATVScalar tmp = _App.ResultScalars["TubeAxialStress"];
                TxtTubeStress = EDRBlockViewModel.GetEDRBlockViewModel(_App, tmp, true, -1);
            }
            catch
            {
            }
            //label of tube modulus of elasticity
            try
            {
                IATVScalar tmp = _App.ResultScalars["TubeModElast"];
                TxtTubeModElast = EDRBlockViewModel.GetEDRBlockViewModel(_App, tmp, true, -1);
            }
            catch
            {
            }
            //UOM of tube modulus of elasticity
            try
            {
                // Same unit-control pattern, applied to TubeModElast.
                ScalarIndexCollection scalarTubeModElast;
                scalarTubeModElast = new ScalarIndexCollection();
                scalarTubeModElast.Add("TubeModElast", 0);
                EDRPropertyBag parameter = new EDRPropertyBag();
                parameter.WriteProperty("ScalarIndexCollection", scalarTubeModElast);
                parameter.WriteProperty("IsResult", true);
                parameter.WriteProperty("LabelFirst", true);

                UOMTubeModElast = EDRUOMViewModel.GetEDRUOMViewModel(_App, parameter);
            }
            catch
            {
            }
            //label of tube density
            try
            {
                // Assigned through the property, so this is the one block whose creation notifies
                // listeners.
                IATVScalar tmp = _App.ResultScalars["TubeDensity"];
                TxtTubeDens = EDRBlockViewModel.GetEDRBlockViewModel(_App, tmp, true, -1);
            }
            catch
            {
            }
            //UOM of tube density
            try
            {
                // Density unit control follows the same pattern and is built last; a failure here
                // affects only this control.
                ScalarIndexCollection scalarsRetaWthRemaining;
                scalarsRetaWthRemaining = new ScalarIndexCollection();
                scalarsRetaWthRemaining.Add("TubeDensity", 0);
                EDRPropertyBag parameter = new EDRPropertyBag();
                parameter.WriteProperty("ScalarIndexCollection", scalarsRetaWthRemaining);
                parameter.WriteProperty("IsResult", true);
                parameter.WriteProperty("LabelFirst", true);
                UOMTubeDens = EDRUOMViewModel.GetEDRUOMViewModel(_App, parameter);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Handles the SelectionItemChanged event of the _legs control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EDRSeriesComboBoxViewModel.SelectionChangedEventArgs"/> instance containing the event data.</param>
        private void _legs_SelectionItemChanged(object sender, EDRSeriesComboBoxViewModel.SelectionChangedEventArgs e)
        {
            // Assigns the property rather than the field, so ShellLegChanged runs and both grids
            // switch data sets.
            leg = e.SelectionItemKey;
        }

        /// <summary>
        /// Handles the SelectionItemChanged event of the _shells control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EDRSeriesComboBoxViewModel.SelectionChangedEventArgs"/> instance containing the event data.</param>
        private void _shells_SelectionItemChanged(object sender, EDRSeriesComboBoxViewModel.SelectionChangedEventArgs e)
        {
            // Same as the leg handler: the property setter triggers the regrid.
            shell = e.SelectionItemKey;
        }

        /// <summary>
        /// Shells the leg changed.
        /// </summary>
        private void ShellLegChanged()
        {
            int selection;
            int multiple = 1;
            int tmp;
            // Shell count read from ShlSerNum as text; if it does not parse as an integer,
            // multiple stays 1.
            if (int.TryParse(_App.ResultScalars["ShlSerNum"].get_Value("").ToString(), out tmp))
            {
                multiple = tmp;
            }
            // For ShlType 10 the data set number counts through all shells of leg 1 before leg 2:
            // with 3 shells, leg 2 and shell 1 give 3 * (2 - 1) + 1 = 4.
            if (_App.ResultScalars["ShlType"].get_Value("").Equals(10))
            {
                selection = (multiple * (leg - 1)) + shell;
            }
            else
            {
                // Any other shell type uses the shell number alone and ignores the leg.
                selection = shell;
            }
            (_FluidElasticInstability.TabViewModel as FluidElasticInstabilityViewModel).ChangeGridDataSet((short)selection);
            (_ResonanceAnalysis.TabViewModel as ResonanceAnalysisViewModel).ChangeGridDataSet((short)selection);
        }

        /// <summary>
        /// Unscribe event
        /// </summary>
        public override void UnSubscribeEvent()
        {
            // Each detach is guarded because the application object or either picker may be null
            // if setup failed.
            if (_App != null)
            {
                _App.RunFinished -= SetTabEnabledStatus;
            }
            if (legs != null)
            {
                legs.SelectionItemChanged -= _legs_SelectionItemChanged;
            }
            if (shells != null)
            {
                shells.SelectionItemChanged -= _shells_SelectionItemChanged;
            }
            base.UnSubscribeEvent();
        }

        #endregion
    }
}
