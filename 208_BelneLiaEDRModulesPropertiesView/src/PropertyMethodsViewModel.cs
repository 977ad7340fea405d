/*
 * Backs one stream's property-method tab, binding combo boxes, a check box and two thermo controls
 * to ATV variables. The constructor first resolves the variable names, because they depend on
 * App.Name and the stream. Those names then go into property bags, which InitViewModel turns into
 * control view models and wires to handlers. Selection handlers write the chosen method text back
 * into string variables and reapply default flash options across all streams. Thermo model changes
 * mark or clear incompleteness and push ThermoInfo to the interaction-parameters tab. The
 * constructor subscribes to a file-change event, and UnRegisterEvents removes that subscription.
 */
using BelneLia.EDR.Components.UtilityForms.Base;
using RelayCommand = BelneLia.EDR.Infrastructure.CommonViewModel.RelayCommand;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Events;
using BelneLia.EDR.Modules.PropertiesViews.ControlViewModels;
using Microsoft.Practices.Unity;
using System;
using System.Windows.Input;

namespace BelneLia.EDR.Modules.PropertiesViews
{
    /// <summary>
    /// One tab per stream, holding the Aspen, JALDEVIK and COM-Thermo method controls for the stream
    /// given by _nStream.
    /// </summary>
    public class PropertyMethodsViewModel : PropertyFormTabViewModelBase
    {
        #region "Private Fields"
        /// <summary>
        /// The stream number this tab edits. It picks the side suffix for Tasc/Acol scalars and the
        /// index into ATV arrays for other applications.
        /// </summary>
        private readonly int _nStream;
        /// <summary>
        /// These five names are filled by SetVariableStrings and read by InitializePropertyBags, so
        /// the constructor must set them in that order.
        /// </summary>
        private string _comThermoAdvancedVarName;
        private string _flashOptionVarName;
        private string _freeWaterMethodVarName;
        private string _propMethodVarName;
        private string _solubilityVarName;
        #endregion "Private Fields"

        #region "Constructor"
        public PropertyMethodsViewModel(ATVInterfacesVB.IATVApp pApp, int nStream, CompositionFormViewModel compFormViewModel, IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Property Methods";
            // App must be assigned before SetVariableStrings, because that method reads App.Name
            // and App for the side lookup.
            App = pApp;
            _nStream = nStream;
            CompForm = compFormViewModel;

            SetVariableStrings();

            InitializePropertyBags();

            LoadLanguage(pApp);

            // This subscription lasts until UnRegisterEvents; call that when the tab is discarded.
            EventAggregator.GetEvent<CalvoVanFileChangedEvent>().Subscribe(RefreshAspenPropertyMethodControls);
        }
        #endregion "Constructor"

        #region "Public Properties"        
        public CompositionFormViewModel CompForm { get; private set; }
        #endregion

        #region "Private Functions"
        /// <summary>
        /// Applies the default flash option to streams whose flash option still has default source:
        /// "3" when the method is REFPROP, otherwise "4". The loop begins at 1 and runs through
        /// NumberOfStreams, so if the count is 3, streams 1, 2 and 3 are updated.
        /// </summary>
        private void SetDefaultFlashOption()
        {
            // The default writes in the loop sit between the IgnoreIsDirty and ResetIsDirty
            // notifications. Any new default write should stay inside this pair.
            App.StatusNotify("IgnoreIsDirty");

            for (short nStrm = 1; nStrm <= App.NumberOfStreams; nStrm++)
            {
                string aspenPropertyMethod;

                if (App.Name == "Tasc" || App.Name == "Acol")
                {
                    // Tasc and Acol keep one scalar per side. The property method's display text
                    // is copied into the matching STR scalar on every pass, whatever the
                    // flash-option source.
                    var stSide = PropertiesViewsHelper.GetSide(App, nStrm);
                    var propMethod = App.Scalars["PropMethod" + stSide + "STR"];
                    propMethod.szValue = App.Scalars["PropMethod" + stSide].Text;
                    aspenPropertyMethod = propMethod.szValue;

                    if (App.Scalars["FlashOption" + stSide].Source == ATVInterfacesVB.ATVDataSource.ATV_DATASOURCE_DEFAULT)
                    {
                        var flashOption = App.Scalars["FlashOption" + stSide];

                        if (aspenPropertyMethod == "REFPROP")
                        {
                            flashOption.szValue = "3";
                            flashOption.InitialValue = "3";
                        }
                        else
                        {
                            flashOption.szValue = "4";
                            flashOption.InitialValue = "4";
                        }

                        // The source is set back to default after the value write. The entry
                        // therefore keeps default source and is updated again on a later call, for
                        // example after the property method changes.
                        flashOption.Source = ATVInterfacesVB.ATVDataSource.ATV_DATASOURCE_DEFAULT;
                    }
                }
                else
                {
                    // This reads the string array that AspenPropMethod_SelectionItemChanged keeps
                    // current. For example, if entry 2 is "REFPROP" and FlashOption[2] has default
                    // source, FlashOption[2] becomes "3".
                    aspenPropertyMethod = App.Arrays["PropertyMethodString"].get_szValues(nStrm);
                    var flashOption = App.Arrays["FlashOption"];

                    if (flashOption.get_Source(nStrm) == ATVInterfacesVB.ATVDataSource.ATV_DATASOURCE_DEFAULT)
                    {
                        if (aspenPropertyMethod == "REFPROP")
                        {
                            flashOption.set_szValues(nStrm, "3");
                        }
                        else
                        {
                            flashOption.set_szValues(nStrm, "4");
                        }

                        flashOption.set_Source(nStrm, ATVInterfacesVB.ATVDataSource.ATV_DATASOURCE_DEFAULT);
                    }
                }
            }

            App.StatusNotify("ResetIsDirty");
        }

        /// <summary>
        /// Each bag carries this tab and the ATV variable name that its control binds to. The VLE
        /// calculation type bag gets an empty variable name.
        /// </summary>
        private void InitializePropertyBags()
        {
            AspenPropMethodPropBag = new EDRPropertyBag();
            AspenPropMethodPropBag.WriteProperty("TabViewModel", this);
            AspenPropMethodPropBag.WriteProperty("Variable", _propMethodVarName);

            AspenFreeWatMethPropBag = new EDRPropertyBag();
            AspenFreeWatMethPropBag.WriteProperty("TabViewModel", this);
            AspenFreeWatMethPropBag.WriteProperty("Variable", _freeWaterMethodVarName);

            AspenWatSolubilityPropBag = new EDRPropertyBag();
            AspenWatSolubilityPropBag.WriteProperty("TabViewModel", this);
            AspenWatSolubilityPropBag.WriteProperty("Variable", _solubilityVarName);

            AspenFlashOptPropBag = new EDRPropertyBag();
            AspenFlashOptPropBag.WriteProperty("TabViewModel", this);
            AspenFlashOptPropBag.WriteProperty("Variable", _flashOptionVarName);

            JaldevikVLECalMethPropBag = new EDRPropertyBag();
            JaldevikVLECalMethPropBag.WriteProperty("TabViewModel", this);
            JaldevikVLECalMethPropBag.WriteProperty("Variable", "VLECalculationMethod");

            JaldevikVLECalTypePropBag = new EDRPropertyBag();
            JaldevikVLECalTypePropBag.WriteProperty("TabViewModel", this);
            JaldevikVLECalTypePropBag.WriteProperty("Variable", string.Empty);

            ThermoAdvancedOptPropBag = new EDRPropertyBag();
            ThermoAdvancedOptPropBag.WriteProperty("TabViewModel", this);
            ThermoAdvancedOptPropBag.WriteProperty("Variable", _comThermoAdvancedVarName);
        }

        public override void LoadLanguage(ATVInterfacesVB.IATVApp pApp)
        {
            // Both headers are read from the ATV service through App rather than the pApp
            // argument, using App.Name and App.Language.
            JaldevikPropHeader = (App.ATVService as ATVInterfacesVB.IATVService).GetLabel(App.Name, "JALDEVIKDatabank", App.Language);
            AspenPropHeader = (App.ATVService as ATVInterfacesVB.IATVService).GetLabel(App.Name, "CalvoVanDatabank", App.Language);
            ThermoAdvancedOptCaption = PropertiesViewsHelper.GetCaption("Advanced (Check this box to specify individual pahse models)", App.Language);
            ThermoVaporPhaseModelCaption = PropertiesViewsHelper.GetCaption("Vapour Phase Model", App.Language);
            ThermoLiquidPhaseModelCaption = PropertiesViewsHelper.GetCaption("Liquid Phase Model", App.Language);
        }

        /// <summary>
        /// This needs the property bags from the constructor and CompForm.PropertyHelper.ThermoInfo
        /// for the two thermo controls.
        /// </summary>
        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
            AspenPropMethodViewModel = EDRComboBoxViewModel.GetEDRComboBoxViewModel(App, AspenPropMethodPropBag);
            AspenFreeWatMethViewModel = EDRComboBoxViewModel.GetEDRComboBoxViewModel(App, AspenFreeWatMethPropBag);
            AspenWatSolubilityViewModel = EDRComboBoxViewModel.GetEDRComboBoxViewModel(App, AspenWatSolubilityPropBag);
            AspenFlashOptViewModel = EDRComboBoxViewModel.GetEDRComboBoxViewModel(App, AspenFlashOptPropBag);
            JaldevikVLECalMethViewModel = EDRComboBoxViewModel.GetEDRComboBoxViewModel(App, JaldevikVLECalMethPropBag);
            JaldevikVLECalTypeViewModel = EDRComboBoxViewModel.GetEDRComboBoxViewModel(App, JaldevikVLECalTypePropBag);
            ThermoAdvancedOptViewModel = new EDRCheckBoxViewModel(App, ThermoAdvancedOptPropBag)
            {
                TabViewModel = this
            };

            // The thermo view models are stored straight into their backing fields, so no
            // property-change notification is raised here.
            _ThermoPropPackViewModel = new ATVPropPkgViewModel(App, this, CompForm.PropertyHelper.ThermoInfo);
            _ThermoPropModelViewModel = new ATVPropModelViewModel(App, this, CompForm.PropertyHelper.ThermoInfo);

            AspenPropMethodViewModel.SelectionItemChanged += AspenPropMethod_SelectionItemChanged;
            AspenFreeWatMethViewModel.SelectionItemChanged += AspenFreeWatMethViewModel_SelectionItemChanged;
            JaldevikVLECalMethViewModel.SelectionItemChanged += JaldevikVLECalMeth_SelectionItemChanged;
            _ThermoPropPackViewModel.ModelChanged += ThermoPropPack_ModelChanged;
            _ThermoPropModelViewModel.ModelChanged += ThermoPropModel_ModelChanged;
            ThermoAdvancedOptViewModel.Click += ThermoAdvancedOpt_Click;

            // This call must follow creation of the property-model view model. When the advanced
            // box is checked, the ThermoVaporPhaseModelSelected setter writes
            // ThermoPropModelViewModel.Phase.
            SetVaporPhaseModelSelectedRadioBtn();

            // Hidden keeps the combo box's layout space, unlike Collapsed.
            if (!JaldevikVLECalTypeViewModel.Enabled) JaldevikVLECalTypeViewModel.Visibility = System.Windows.Visibility.Hidden;

            // This runs last, once the combo boxes and their handlers exist, so every stream
            // starts with a flash option that matches its property method.
            SetDefaultFlashOption();
        }

        private void SetVariableStrings()
        {
            // Tasc and Acol names are built from a base name plus the stream's side, for example
            // "PropMethod" + side. Other applications use fixed array names that are indexed by
            // stream later.
            if (App.Name == "Tasc" || App.Name == "Acol")
            {
                _propMethodVarName = "PropMethod" + PropertiesViewsHelper.GetSide(App, _nStream);
                _flashOptionVarName = "FlashOption" + PropertiesViewsHelper.GetSide(App, _nStream);
                _freeWaterMethodVarName = "FreeWaterMethod" + PropertiesViewsHelper.GetSide(App, _nStream);
                _solubilityVarName = "Solubility" + PropertiesViewsHelper.GetSide(App, _nStream);
                _comThermoAdvancedVarName = "COMThermoAdvanced" + PropertiesViewsHelper.GetSide(App, _nStream);
            }
            else
            {
                _propMethodVarName = "AspenPropertyMethod";
                _flashOptionVarName = "FlashOption";
                _freeWaterMethodVarName = "FreeWaterMethod";
                _solubilityVarName = "Solubility";
                _comThermoAdvancedVarName = "ComThermoAdvanced";
            }
        }
        #endregion

        #region "Aspen UI"
        private string _AspenPropHeader;
        public string AspenPropHeader
        {
            get
            {
                return _AspenPropHeader;
            }

            set
            {
                _AspenPropHeader = value;
                Notify("AspenPropHeader");
            }
        }

        public EDRComboBoxViewModel AspenPropMethodViewModel { get; private set; }
        public EDRPropertyBag AspenPropMethodPropBag { get; set; }

        public EDRComboBoxViewModel AspenFreeWatMethViewModel { get; private set; }
        public EDRPropertyBag AspenFreeWatMethPropBag { get; set; }

        public EDRComboBoxViewModel AspenWatSolubilityViewModel { get; private set; }
        public EDRPropertyBag AspenWatSolubilityPropBag { get; set; }

        public EDRComboBoxViewModel AspenFlashOptViewModel { get; private set; }
        public EDRPropertyBag AspenFlashOptPropBag { get; set; }
        #endregion

        #region "JALDEVIK UI"
        private string _JaldevikPropHeader;
        public string JaldevikPropHeader
        {
            get
            {
                return _JaldevikPropHeader;
            }

            set
            {
                _JaldevikPropHeader = value;
                Notify("JaldevikPropHeader");
            }
        }
        public EDRComboBoxViewModel JaldevikVLECalMethViewModel { get; private set; }
        public EDRPropertyBag JaldevikVLECalMethPropBag { get; set; }
        public EDRComboBoxViewModel JaldevikVLECalTypeViewModel { get; private set; }
        public EDRPropertyBag JaldevikVLECalTypePropBag { get; set; }
        #endregion

        #region "Thermo UI"
        private ATVPropModelViewModel _ThermoPropModelViewModel;
        public ATVPropModelViewModel ThermoPropModelViewModel
        {
            get { return _ThermoPropModelViewModel; }

            set
            {
                _ThermoPropModelViewModel = value;
                Notify("ThermoPropModelViewModel");
            }
        }

        private ATVPropPkgViewModel _ThermoPropPackViewModel;
        public ATVPropPkgViewModel ThermoPropPackViewModel
        {
            get
            {
                return _ThermoPropPackViewModel;
            }

            set
            {
                _ThermoPropPackViewModel = value;
                Notify("ThermoPropPackViewModel");
            }
        }
        public EDRCheckBoxViewModel ThermoAdvancedOptViewModel { get; private set; }
        public EDRPropertyBag ThermoAdvancedOptPropBag { get; set; }


        private string _ThermoAdvancedOptCaption;

        public string ThermoAdvancedOptCaption
        {
            get
            {
                return _ThermoAdvancedOptCaption;
            }

            set
            {
                _ThermoAdvancedOptCaption = value;
                Notify("ThermoAdvancedOptCaption");
            }
        }

        private bool _ThermoVaporPhaseModelSelected;
        public bool ThermoVaporPhaseModelSelected
        {
            get { return _ThermoVaporPhaseModelSelected; }

            set
            {
                _ThermoVaporPhaseModelSelected = value;
                // This setter assumes ThermoPropModelViewModel is not null. True sets its phase to
                // "Vapor", and false sets it to "Liquid".
                ThermoPropModelViewModel.Phase = value ? "Vapor" : "Liquid";
                Notify("ThermoVaporPhaseModelSelected");
            }
        }

        private string _ThermoVaporPhaseModelCaption;

        public string ThermoVaporPhaseModelCaption
        {
            get
            {
                return _ThermoVaporPhaseModelCaption;
            }

            set
            {
                _ThermoVaporPhaseModelCaption = value;
                Notify("ThermoVaporPhaseModelCaption");
            }
        }

        private string _ThermoLiquidPhaseModelCaption;

        public string ThermoLiquidPhaseModelCaption
        {
            get
            {
                return _ThermoLiquidPhaseModelCaption;
            }

            set
            {
                _ThermoLiquidPhaseModelCaption = value;
                Notify("ThermoLiquidPhaseModelCaption");
            }
        }

        #endregion

        #region "Validation For Compeleteness"
        /// <summary>
        /// Completeness checks apply only when this stream's current databank is HYSYS. Otherwise
        /// any incompleteness marks are removed from both thermo controls, through the composition
        /// form's PropertyMethodsViewModel.
        /// </summary>
        internal void ValidateThermoComplete()
        {
            if (PropertiesViewsHelper.GetCurrentDatabase(App, _nStream) == (int)PropertyDatabank.PROP_DATABANK.HYSYS)
            {
                CompForm.PropertyMethodsViewModel.ValidateInCompleteness();
            }
            else
            {
                CompForm.PropertyMethodsViewModel.QuitValidationInCompleteness();
            }
        }

        public override void ValidateInCompleteness()
        {
            ValidateInCompleteness(_ThermoPropPackViewModel);
        }

        internal void QuitValidationInCompleteness()
        {
            RemoveIncomplete(_ThermoPropPackViewModel);
            RemoveIncomplete(_ThermoPropModelViewModel);
        }

        private void ValidateInCompleteness(ATVThermoControl thermoCtrl)
        {
            if (!string.IsNullOrEmpty(_ThermoPropPackViewModel.LiquidModelCont)
                &&
                string.Compare(_ThermoPropPackViewModel.LiquidModelCont, "<None>", true) != 0
                &&
                !string.IsNullOrEmpty(_ThermoPropPackViewModel.VaporModelCont)
                &&
                string.Compare(_ThermoPropPackViewModel.VaporModelCont, "<None>", true) != 0)
            {
                RemoveIncomplete(_ThermoPropPackViewModel);
                RemoveIncomplete(_ThermoPropModelViewModel);
                return;
            }

            AddIncomplete(thermoCtrl);
        }

        private void ThermoAdvancedOpt_Click(object sender, EDRCheckBoxViewModel.ValueChangedEventArgs e)
        {
            ThermoAdvancedOptChanged();
        }

        private void ThermoAdvancedOptChanged()
        {
            // When the box is checked, the model control's ThermoInfo is reloaded from the
            // property helper before the vapor phase is selected.
            if (ThermoAdvancedOptViewModel.IsChecked)
            { ThermoPropModelViewModel.ThermoInfo = CompForm.PropertyHelper.ThermoInfo; }

            SetVaporPhaseModelSelectedRadioBtn();

            // Both thermo controls get the same advanced flag, so they switch mode together.
            ThermoPropPackViewModel.AdvOptChecked = ThermoAdvancedOptViewModel.IsChecked;
            ThermoPropModelViewModel.AdvOptChecked = ThermoAdvancedOptViewModel.IsChecked;
        }

        public void SetVaporPhaseModelSelectedRadioBtn()
        {
            // now we are working with Advanced COM-Thermo option, so need to check the option and select the Vapor.
            if (ThermoAdvancedOptViewModel.IsChecked)
            {
                ThermoVaporPhaseModelSelected = true;
            }
        }
        #endregion

        #region "Event Handlers"
        private void AspenFreeWatMethViewModel_SelectionItemChanged(object sender, EDRComboBoxViewModel.SelectionChangedEventArgs e)
        {
            // This mirrors the free-water method's display text into its string variable.
            // Tasc/Acol use the side-suffixed STR scalar, and other applications use the stream's
            // entry in FreeWaterMethodString.
            if (App.Name == "Tasc" || App.Name == "Acol")
            {
                App.Scalars["FreeWaterMethod" + PropertiesViewsHelper.GetSide(App, _nStream) + "STR"].szValue = App.Scalars["FreeWaterMethod" + PropertiesViewsHelper.GetSide(App, _nStream)].Text;
            }
            else
            {
                App.Arrays["FreeWaterMethodString"].set_szValues((short)_nStream, App.Arrays["FreeWaterMethod"].get_Text((short)_nStream));
            }
        }

        private void AspenPropMethod_SelectionItemChanged(object sender, EDRComboBoxViewModel.SelectionChangedEventArgs e)
        {
            if (App.Name == "Tasc" || App.Name == "Acol")
            {
                App.Scalars["PropMethod" + PropertiesViewsHelper.GetSide(App, _nStream) + "STR"].szValue = App.Scalars["PropMethod" + PropertiesViewsHelper.GetSide(App, _nStream)].Text;
            }
            else
            {
                // The string must be written before SetDefaultFlashOption, because the array path
                // reads PropertyMethodString to decide between "3" and "4".
                App.Arrays["PropertyMethodString"].set_szValues((short)_nStream, App.Arrays["AspenPropertyMethod"].get_Text((short)_nStream));
            }

            SetDefaultFlashOption();
        }

        private void JaldevikVLECalMeth_SelectionItemChanged(object sender, EDRComboBoxViewModel.SelectionChangedEventArgs e)
        {
            // A new VLE method can change which tabs apply, so tab status is checked before the
            // property methods are refreshed.
            CompForm.PropertyHelper.CheckTabsStatus();
            CompForm.RefreshPropertyMethods(true);
        }

        private void ThermoPropPack_ModelChanged(string liqidModel, string vapourModel)
        {
            ValidateInCompleteness(_ThermoPropPackViewModel);
            // After validation, the interaction-parameters tab gets the current ThermoInfo so that
            // it follows the chosen models.
            CompForm.InteractionParametersViewModel.ThermoInteractionViewModel.ThermoInfo = CompForm.PropertyHelper.ThermoInfo;
        }

        private void ThermoPropModel_ModelChanged(string liqModelName, string vapModelName)
        {
            // This returns early when the package control already holds the same valid pair. For
            // example, if it holds "NRTL"/"PR" and the event brings "NRTL"/"PR", nothing happens.
            // "NRTL"/"SRK" would replace the vapor model with "SRK" and revalidate.
            if (_ThermoPropPackViewModel.LiquidModelCont == liqModelName
                    && liqModelName != String.Empty
                    && liqModelName != "<None>"
                    && _ThermoPropPackViewModel.VaporModelCont == vapModelName
                    && vapModelName != String.Empty
                    && vapModelName != "<None>")
            {
                return;
            }

            _ThermoPropPackViewModel.LiquidModelCont = liqModelName;
            _ThermoPropPackViewModel.VaporModelCont = vapModelName;

            ValidateInCompleteness(_ThermoPropModelViewModel);
            CompForm.InteractionParametersViewModel.ThermoInteractionViewModel.ThermoInfo = CompForm.PropertyHelper.ThermoInfo;
        }

        private void RefreshAspenPropertyMethodControls(string fileName)
        {
            // A file change refreshes the method, free-water and solubility combo boxes; the
            // flash-option combo box is left as is.
            AspenPropMethodViewModel.Refresh();
            AspenFreeWatMethViewModel.Refresh();
            AspenWatSolubilityViewModel.Refresh();
        }

        public override void UnRegisterEvents()
        {
            // This removes the subscription made in the constructor before the base class
            // unregisters its own events.
            EventAggregator.GetEvent<CalvoVanFileChangedEvent>().Unsubscribe(RefreshAspenPropertyMethodControls);

            base.UnRegisterEvents();
        }
        #endregion

        #region Method Assistant

        private RelayCommand _MethodAssistantCommand;

        public ICommand MethodAssistantCommand
        {
            get
            {
                // The command is created on first access and the same instance is returned
                // afterwards.
                if (_MethodAssistantCommand == null)
                {
                    _MethodAssistantCommand = new RelayCommand((param) => ShowMethodAssistant(), (param) => CanShowMethodAssistant());
                }

                return _MethodAssistantCommand;
            }
        }

        private void ShowMethodAssistant()
        {
            // ASPEN and HYSYS each open their own helper. For any other databank, nothing happens,
            // matching CanShowMethodAssistant, which returns true only for those two.
            switch (CompForm.CurDataBase)
            {
                case (int)BelneLia.EDR.Infrastructure.BasicDataTypes.PropertyDatabank.PROP_DATABANK.ASPEN:

                    PropertiesViewsHelper.ShowHelper(UnitContainer, "140819", "CalvoVan");

                    break;

                case (int)BelneLia.EDR.Infrastructure.BasicDataTypes.PropertyDatabank.PROP_DATABANK.HYSYS:

                    PropertiesViewsHelper.ShowHYSYSHelper(UnitContainer, "5512336");

                    break;
            }
        }
        private bool CanShowMethodAssistant()
        {
            switch (CompForm.CurDataBase)
            {
                case (int)BelneLia.EDR.Infrastructure.BasicDataTypes.PropertyDatabank.PROP_DATABANK.ASPEN:

                    return true;

                case (int)BelneLia.EDR.Infrastructure.BasicDataTypes.PropertyDatabank.PROP_DATABANK.HYSYS:

                    return true;

                default:

                    return false;
            }
        }
        #endregion

    }
}
