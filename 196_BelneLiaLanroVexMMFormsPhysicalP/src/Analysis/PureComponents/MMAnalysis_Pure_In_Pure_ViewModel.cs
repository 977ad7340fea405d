/*
 * Backs a pure-component property analysis tab. Each bindable value is declared once in the static
 * constructor and mapped to a data path under "@main.Input", with visibility and enabled rules
 * read from "@main.CC Nodes". Changes to the selected component, the temperature inputs and the
 * property type flow through OnSubPropertyDataChanged. That handler turns the phase checkboxes on
 * or off, switches a warning image and sets the component picker's add and remove mode. A property
 * watch keeps a sorted list of component choices current from the first data update until Unload.
 * The run command runs the analysis, opens a plot wizard and then publishes a result-updated
 * event.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.ViewModelExtensions;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.WpfControls.Engineering;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.Localization.WpfPlotWizards;
using BelneLia.Engineering.GridControls;
using BelneLia.CydaRa;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using System.Collections.ObjectModel;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.PureComponents {
    public class MMAnalysis_Pure_In_Pure_ViewModel : MMTabPageViewModel {

        /// <summary>
        /// Each declaration is assigned in the static constructor, and the matching instance
        /// property reads it back through GetValue, so a new bound field needs both a declaration
        /// here and a getter below.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboProperty_MultiMap_Property;
        public static readonly CxvPropertyDeclaration cboPureCompProperties_var1_Property;
        public static readonly CxvPropertyDeclaration cboPropUnits_var1_Property;
        public static readonly CxvPropertyDeclaration chkVapor_vaporphase_Property;
        public static readonly CxvPropertyDeclaration chkLiquid_LiquidPhase_Property;
        public static readonly CxvPropertyDeclaration chkSolid_SolidPhase_Property;
        public static readonly CxvPropertyDeclaration cboTUnit_0_tunitlabel_Property;
        public static readonly CxvPropertyDeclaration ogrTemp_MultiMap_Property;
        public static readonly CxvPropertyDeclaration MMGroupBox_Equidistant_Property;
        public static readonly CxvPropertyDeclaration MMLBUText_StartPoint_Property;
        public static readonly CxvPropertyDeclaration MMLBUText_EndPoint_Property;
        public static readonly CxvPropertyDeclaration MMOptionGroup2_MultiMap_Property;
        public static readonly CxvPropertyDeclaration MMSpinBox_EquNPoint_Property;
        public static readonly CxvPropertyDeclaration MMLBUText_Incr_Property;
        public static readonly CxvPropertyDeclaration MMGroupBox_Logarithmic_Property;
        public static readonly CxvPropertyDeclaration MMSpinBox_LogNPoint_Property;
        public static readonly CxvPropertyDeclaration MMLBUText_Factor_Property;
        public static readonly CxvPropertyDeclaration List_State_Property;
        public static readonly CxvPropertyDeclaration grdList_GridData_Property;
        public static readonly CxvPropertyDeclaration lstComps_var1_Property;
        public static readonly CxvPropertyDeclaration txtPList_var1_Property;
        public static readonly CxvPropertyDeclaration cboPUnit_punitlabel_Property;
        public static readonly CxvPropertyDeclaration cboPropertyMethod_localprop_Property;
        public static readonly CxvPropertyDeclaration cmdRunAnalysis_var1_Property;

        /// <summary>
        /// Created on first read of cmdRunAnalysis_Command and reused after that.
        /// </summary>
        private ICommand _cmdRunAnalysis_Command;

        /// <summary>
        /// The three enabled flags start true, so every phase checkbox is usable until a component
        /// change turns one off.
        /// </summary>
        private bool _chkVapor_Enabled = true;

        private bool _chkLiquid_Enabled = true;

        private bool _chkSolid_Enabled = true;

        /// <summary>
        /// Registers every property declaration once for the type. The names passed to Register are
        /// the strings OnSubPropertyDataChanged compares pd.Name against, so renaming one without
        /// the other silently stops its reaction.
        /// </summary>
        static MMAnalysis_Pure_In_Pure_ViewModel() {
            // Picking an option writes its variable value into PROPTYPE; for example "Transport"
            // stores TRANSPORT. The last option's own Value is "EOSALPHA", the string
            // OnSubPropertyDataChanged tests to collapse the alpha controls. The other options use
            // "cboProperty_MultiMapOption_n" values instead.
            cboProperty_MultiMap_Property = CxvPropertyDeclaration.Register("cboProperty_MultiMap", typeof(MMAnalysis_Pure_In_Pure_ViewModel),
                new CxvMultiMapProperty {
                    Variables = { new CxvMultiMapVariable { Name = "cboProperty_thermodynamic", DataPath = "@main.Input.PROPTYPE" } },
                    Options = {
                        CreateOption("Thermodynamic", "MMAnalysis_Pure_In_Pure_ViewModel__CxvMultiMapOption_Display_Thermodynamic", "cboProperty_MultiMapOption_1", "cboProperty_thermodynamic", "THERMODYNAMIC"),
                        CreateOption("Transport", "MMAnalysis_Pure_In_Pure_ViewModel__CxvMultiMapOption_Display_Transport", "cboProperty_MultiMapOption_2", "cboProperty_thermodynamic", "TRANSPORT"),
                        CreateOption("All", "MMAnalysis_Pure_In_Pure_ViewModel__CxvMultiMapOption_Display_All", "cboProperty_MultiMapOption_3", "cboProperty_thermodynamic", "ALL"),
                        CreateOption("EOS Alpha function test", "MMAnalysis_Pure_In_Pure_ViewModel__CxvMultiMapOption_Display_EOSTest", "EOSALPHA", "cboProperty_thermodynamic", "EOSALPHA")
                    }
                });
            // Exposes the id of the first child under UNITS. A change to its Value is what
            // triggers the phase checks in OnSubPropertyDataChanged.
            cboPureCompProperties_var1_Property = CxvPropertyDeclaration.Register("cboPureCompProperties_var1", typeof(MMAnalysis_Pure_In_Pure_ViewModel),
                new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.ChildId, DataPath = "@main.Input.UNITS.#0" });
            // Reads the first child of that first UNITS child as a string.
            cboPropUnits_var1_Property = CxvPropertyDeclaration.Register("cboPropUnits_var1", typeof(MMAnalysis_Pure_In_Pure_ViewModel),
                new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.String, DataPath = "@main.Input.UNITS.#0.#0" });
            // A checked box is stored as "YES" and an unchecked one as "NO".
            // OnSubPropertyDataChanged writes these same strings straight to the data paths when
            // it forces a phase on or off.
            chkVapor_vaporphase_Property = CxvPropertyDeclaration.Register("chkVapor_vaporphase", typeof(MMAnalysis_Pure_In_Pure_ViewModel),
                new CxvBooleanProperty { DataPath = "@main.Input.VAPOR_PHASE", TrueValue = "YES", FalseValue = "NO" });
            chkLiquid_LiquidPhase_Property = CxvPropertyDeclaration.Register("chkLiquid_LiquidPhase", typeof(MMAnalysis_Pure_In_Pure_ViewModel),
                new CxvBooleanProperty { DataPath = "@main.Input.LIQUID_PHASE", TrueValue = "YES", FalseValue = "NO" });
            chkSolid_SolidPhase_Property = CxvPropertyDeclaration.Register("chkSolid_SolidPhase", typeof(MMAnalysis_Pure_In_Pure_ViewModel),
                new CxvBooleanProperty { DataPath = "@main.Input.SOLID_PHASE", TrueValue = "YES", FalseValue = "NO" });
            cboTUnit_0_tunitlabel_Property = CxvPropertyDeclaration.Register("cboTUnit_0_tunitlabel", typeof(MMAnalysis_Pure_In_Pure_ViewModel),
                new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.String, DataPath = "@main.Input.TUNITLABEL" });
            // Chooses how temperatures are spaced by writing RANGE, LOGARITHMIC or LIST into
            // VARVALUE. A change here also re-evaluates the warning image.
            ogrTemp_MultiMap_Property = CxvPropertyDeclaration.Register("ogrTemp_MultiMap", typeof(MMAnalysis_Pure_In_Pure_ViewModel),
                new CxvMultiMapProperty {
                    Variables = { new CxvMultiMapVariable { Name = "ogrTemp_tvarvalue", DataPath = "@main.Input.VARVALUE" } },
                    Options = {
                        CreateOption("Equidistant", "MMSetup_Stratt_Subatt_ViewModel__CxvMultiMapOption_Diaplay_Equidistant", "ogrTemp_MultiMapOption_1", "ogrTemp_tvarvalue", "RANGE"),
                        CreateOption("Logarithmic", "MMSetup_Stratt_Subatt_ViewModel__CxvMultiMapOption_Diaplay_Logarithmic", "ogrTemp_MultiMapOption_2", "ogrTemp_tvarvalue", "LOGARITHMIC"),
                        CreateOption("List of values", "MMAnalysis_Pure_In_Pure_ViewModel__CxvMultiMapOption_Display_List_of_values", "ogrTemp_MultiMapOption_3", "ogrTemp_tvarvalue", "LIST")
                    }
                });
            // Visibility of this group and of the logarithmic and list groups comes from condition
            // nodes rather than from the option chosen above.
            MMGroupBox_Equidistant_Property = CxvPropertyDeclaration.Register("MMGroupBox_Equidistant", typeof(MMAnalysis_Pure_In_Pure_ViewModel),
                new CxvLabelProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.TRANGECC" } });
            MMLBUText_StartPoint_Property = CxvPropertyDeclaration.Register("MMLBUText_StartPoint", typeof(MMAnalysis_Pure_In_Pure_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Input.TLOWER" });
            MMLBUText_EndPoint_Property = CxvPropertyDeclaration.Register("MMLBUText_EndPoint", typeof(MMAnalysis_Pure_In_Pure_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Input.TUPPER" });
            // Switches between a point count and an increment by writing POINT or INCR to
            // OPT_TPTINCR.
            MMOptionGroup2_MultiMap_Property = CxvPropertyDeclaration.Register("MMOptionGroup2_MultiMap", typeof(MMAnalysis_Pure_In_Pure_ViewModel),
                new CxvMultiMapProperty {
                    Variables = { new CxvMultiMapVariable { Name = "orgopt-tptincr", DataPath = "@main.Input.OPT_TPTINCR" } },
                    Options = {
                        CreateOption("Number of points", "MMAnalysis_Gen_DBVari_ViewModel__CxvMultiMapOption_Display_Points", "MMOptionGroup2_MultiMapOption_1", "orgopt-tptincr", "POINT"),
                        CreateOption("Increment", "MMAnalysis_Gen_DBVari_ViewModel__CxvMultiMapOption_Display_3", "MMOptionGroup2_MultiMapOption_2", "orgopt-tptincr", "INCR")
                    }
                });
            // The point-count and increment fields are enabled by separate condition nodes, TPOINT
            // and TINCR.
            MMSpinBox_EquNPoint_Property = CxvPropertyDeclaration.Register("MMSpinBox_EquNPoint", typeof(MMAnalysis_Pure_In_Pure_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Input.TNPOINT", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.TPOINT" } });
            MMLBUText_Incr_Property = CxvPropertyDeclaration.Register("MMLBUText_Incr", typeof(MMAnalysis_Pure_In_Pure_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Input.TINCR", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.TINCR" } });
            MMGroupBox_Logarithmic_Property = CxvPropertyDeclaration.Register("MMGroupBox_Logarithmic", typeof(MMAnalysis_Pure_In_Pure_ViewModel),
                new CxvLabelProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.TLOGCC" } });
            // Binds the same TNPOINT path as the equidistant spin box, so both groups show and
            // edit one shared point count.
            MMSpinBox_LogNPoint_Property = CxvPropertyDeclaration.Register("MMSpinBox_LogNPoint", typeof(MMAnalysis_Pure_In_Pure_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Input.TNPOINT" });
            // The factor is displayed but cannot be edited here.
            MMLBUText_Factor_Property = CxvPropertyDeclaration.Register("MMLBUText_Factor", typeof(MMAnalysis_Pure_In_Pure_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Input.TFACTOR", IsReadOnly = true });
            List_State_Property = CxvPropertyDeclaration.Register("List_State", typeof(MMAnalysis_Pure_In_Pure_ViewModel),
                new CxvLabelProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.TLISTCC" } });
            // One grid row is made per child of TLIST. Child ids are used as the index, under the
            // name "x" that the item template's "@x" path refers to.
            grdList_GridData_Property = CxvPropertyDeclaration.Register("grdList_GridData", typeof(MMAnalysis_Pure_In_Pure_ViewModel),
                new CxvVectorProperty {
                    ItemType = typeof(grdList_GridData_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis { DataPath = "@main.Input.TLIST", UseChildId = true, Name = "x" }
                });
            // AllowSort is false, so components keep the order stored in COMPS rather than being
            // sorted.
            lstComps_var1_Property = CxvPropertyDeclaration.Register("lstComps_var1", typeof(MMAnalysis_Pure_In_Pure_ViewModel),
                new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.StringArray, DataPath = "@main.Input.COMPS", AllowSort = false });
            // Only the first child of PLIST is bound.
            txtPList_var1_Property = CxvPropertyDeclaration.Register("txtPList_var1", typeof(MMAnalysis_Pure_In_Pure_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Input.PLIST.#0" });
            cboPUnit_punitlabel_Property = CxvPropertyDeclaration.Register("cboPUnit_punitlabel", typeof(MMAnalysis_Pure_In_Pure_ViewModel),
                new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.String, DataPath = "@main.Input.PUNITLABEL" });
            cboPropertyMethod_localprop_Property = CxvPropertyDeclaration.Register("cboPropertyMethod_localprop", typeof(MMAnalysis_Pure_In_Pure_ViewModel),
                new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.String, DataPath = "@main.Input.LOCALPROP" });
            // The run button is enabled only while the MAIN1 condition node holds.
            cmdRunAnalysis_var1_Property = CxvPropertyDeclaration.Register("cmdRunAnalysis_var1", typeof(MMAnalysis_Pure_In_Pure_ViewModel),
                new CxvCmdButtonProperty { IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.MAIN1" } });
        }

        /// <summary>
        /// Builds a choice that sets exactly one variable. For example ("Increment", key,
        /// "MMOptionGroup2_MultiMapOption_2", "orgopt-tptincr", "INCR") shows "Increment" and, when
        /// chosen, writes INCR through that variable.
        /// </summary>
        private static CxvMultiMapOption CreateOption(string display, string displayResourceKey, object value, string variable, object variableValue) {
            var option = new CxvMultiMapOption { Display = display, DisplayResourceKey = displayResourceKey, Value = value };
            option.Values.Add(new CxvMultiMapValue { Variable = variable, Value = variableValue });
            return option;
        }

        /// <summary>
        /// The getters return the framework's data objects typed as object. Callers such as
        /// OnSubPropertyDataChanged cast them with "as" to reach Value.
        /// </summary>
        public object cboProperty_MultiMap {
            get { return GetValue(cboProperty_MultiMap_Property); }
        }

        public object cboPureCompProperties_var1 {
            get { return GetValue(cboPureCompProperties_var1_Property); }
        }

        public object cboPropUnits_var1 {
            get { return GetValue(cboPropUnits_var1_Property); }
        }

        public object chkVapor_vaporphase {
            get { return GetValue(chkVapor_vaporphase_Property); }
        }

        public object chkLiquid_LiquidPhase {
            get { return GetValue(chkLiquid_LiquidPhase_Property); }
        }

        public object chkSolid_SolidPhase {
            get { return GetValue(chkSolid_SolidPhase_Property); }
        }

        public object cboTUnit_0_tunitlabel {
            get { return GetValue(cboTUnit_0_tunitlabel_Property); }
        }

        public object ogrTemp_MultiMap {
            get { return GetValue(ogrTemp_MultiMap_Property); }
        }

        public object MMGroupBox_Equidistant {
            get { return GetValue(MMGroupBox_Equidistant_Property); }
        }

        public object MMLBUText_StartPoint {
            get { return GetValue(MMLBUText_StartPoint_Property); }
        }

        public object MMLBUText_EndPoint {
            get { return GetValue(MMLBUText_EndPoint_Property); }
        }

        public object MMOptionGroup2_MultiMap {
            get { return GetValue(MMOptionGroup2_MultiMap_Property); }
        }

        public object MMSpinBox_EquNPoint {
            get { return GetValue(MMSpinBox_EquNPoint_Property); }
        }

        public object MMLBUText_Incr {
            get { return GetValue(MMLBUText_Incr_Property); }
        }

        public object MMGroupBox_Logarithmic {
            get { return GetValue(MMGroupBox_Logarithmic_Property); }
        }

        public object MMSpinBox_LogNPoint {
            get { return GetValue(MMSpinBox_LogNPoint_Property); }
        }

        public object MMLBUText_Factor {
            get { return GetValue(MMLBUText_Factor_Property); }
        }

        public object List_State {
            get { return GetValue(List_State_Property); }
        }

        public object grdList_GridData {
            get { return GetValue(grdList_GridData_Property); }
        }

        public object lstComps_var1 {
            get { return GetValue(lstComps_var1_Property); }
        }

        public object txtPList_var1 {
            get { return GetValue(txtPList_var1_Property); }
        }

        public object cboPUnit_punitlabel {
            get { return GetValue(cboPUnit_punitlabel_Property); }
        }

        public object cboPropertyMethod_localprop {
            get { return GetValue(cboPropertyMethod_localprop_Property); }
        }

        /// <summary>
        /// No can-execute delegate is passed, so enabling the button is left to the
        /// IsEnabledCondition on cmdRunAnalysis_var1.
        /// </summary>
        public ICommand cmdRunAnalysis_Command {
            get {
                if (_cmdRunAnalysis_Command == null) {
                    _cmdRunAnalysis_Command = new CxvDelegateCommand<object>(cmdRunAnalysis_CommandExecute);
                }
                return _cmdRunAnalysis_Command;
            }
        }

        public object cmdRunAnalysis_var1 {
            get { return GetValue(cmdRunAnalysis_var1_Property); }
        }

        /// <summary>
        /// Runs the analysis for the current id and stops quietly if SimPureAnalysis returns false;
        /// in that case no plot is opened and no event is published. Otherwise it builds the plot
        /// title, shows the wizard and then publishes the update event. Any exception along the way
        /// ends up as a message box with its text and is not rethrown.
        /// </summary>
        private void cmdRunAnalysis_CommandExecute(object parameter) {
            try {
                string analysisId = CxsConverter.ValueToString(ExpandDataPathAndGet("@main", "id"));
                if (!this.SimPureAnalysis(analysisId)) {
                    return;
                }
                string mainPath = ExpandDataPath("@main");
                // The property name used in the title is the id of the first UNITS child, the same
                // value cboPureCompProperties_var1 exposes.
                string propertyName = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.UNITS.#0", "id"));
                string propType = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.PROPTYPE", "value"));
                string title;
                // In the EOS alpha case the title uses the alpha resource text cut at its first "
                // Plot", so a text "X Plot" becomes "X" before the generic Plot word is appended.
                // An index of 0 is not cut, so a text that begins with " Plot" stays whole.
                if (propType != null && propType.Equals("EOSALPHA")) {
                    string alphaTitle = WpfPLAnalysisResources.PureEOSAlphaTitle;
                    int plotIndex = alphaTitle.IndexOf(" Plot");
                    if (plotIndex > 0) {
                        alphaTitle = alphaTitle.Remove(plotIndex);
                    }
                    title = analysisId + " (Pure) - " + alphaTitle + " - " + TormedorResources.Plot;
                }
                else {
                    // For example an id "A1" with first unit "B" gives "A1 (Pure) - B - " followed
                    // by the Plot resource text.
                    title = analysisId + " (Pure) - " + propertyName + " - " + TormedorResources.Plot;
                }
                // The key passed to the wizard is the analysis id with "$" appended, and the
                // "@main" data path is handed over as expanded.
                var plotArgs = new DisplayPlotWizardEventArgs(analysisId + "$", "Property", title, mainPath,
                    "WpfPLANALYSIS.RibbonPlotWizardMgr", null, null, true);
                DisplayPlotWizard(plotArgs);
                // Published only after the wizard call returns, so subscribers are told once per
                // successful run.
                PublishPureAnalysisResultUpdatedEvent();
            }
            catch (Exception ex) {
                ShowMessageBox(new ShowMessageBoxEventArgs { Message = ex.Message });
            }
        }

        /// <summary>
        /// Does nothing when no container is available or no event aggregator can be resolved from
        /// it, so a run still completes without listeners.
        /// </summary>
        private void PublishPureAnalysisResultUpdatedEvent() {
            IUnityContainer container = UnityContainer;
            if (container == null) {
                return;
            }
            IEventAggregator eventAggregator = CxvUnityContainerExtensions.TryResolve<IEventAggregator>(container);
            if (eventAggregator == null) {
                return;
            }
            eventAggregator.GetEvent<PureAnalysisResultUpdatedEvent>().Publish(new PureAnalysisResultUpdatedEventArgs());
        }

        #region multimap visibility
        /// <summary>
        /// The warning image starts hidden and the alpha-related controls start visible, matching a
        /// property type other than EOS alpha.
        /// </summary>
        private System.Windows.Visibility _warningImageVisibility = System.Windows.Visibility.Collapsed;
        private System.Windows.Visibility _alphaControlVisbility = System.Windows.Visibility.Visible;


        /// <summary>
        /// Each set raises a change notification, even when the value is unchanged; the phase
        /// handler sets these flags on every component change.
        /// </summary>
        public bool chkVapor_Enabled {
            get { return _chkVapor_Enabled; }
            set {
                _chkVapor_Enabled = value;
                OnPropertyChanged("chkVapor_Enabled");
            }
        }

        public bool chkLiquid_Enabled {
            get { return _chkLiquid_Enabled; }
            set {
                _chkLiquid_Enabled = value;
                OnPropertyChanged("chkLiquid_Enabled");
            }
        }

        public bool chkSolid_Enabled {
            get { return _chkSolid_Enabled; }
            set {
                _chkSolid_Enabled = value;
                OnPropertyChanged("chkSolid_Enabled");
            }
        }

        /// <summary>
        /// The setter reconfigures the component picker before raising the notification, so the
        /// list rules already match by the time bindings react.
        /// </summary>
        public Visibility AlphaControlVisbility {
            get { return _alphaControlVisbility; }
            set {
                _alphaControlVisbility = value;
                SetVisibilityForListPicker(value);
                OnPropertyChanged("AlphaControlVisbility");
            }
        }

        /// <summary>
        /// Acts only when the attached view is the MMAnalysis_Pure_In_Pure form; any other view is
        /// left alone. Collapsed limits the picker to adding a single component, with no add-all or
        /// remove-all. Any other visibility value lifts all three limits.
        /// </summary>
        private void SetVisibilityForListPicker(Visibility alphaVb) {
            if (View is MMAnalysis_Pure_In_Pure) {
                MMAnalysis_Pure_In_Pure uiForm = View as MMAnalysis_Pure_In_Pure;
                if (alphaVb == Visibility.Collapsed) {
                    uiForm.lstComps.NoAddAll = true;
                    uiForm.lstComps.NoRemoveAll = true;
                    uiForm.lstComps.OnlyAddOne = true;
                }
                else {
                    uiForm.lstComps.NoAddAll = false;
                    uiForm.lstComps.NoRemoveAll = false;
                    uiForm.lstComps.OnlyAddOne = false;
                }


            }
        }

        /// <summary>
        /// The base handler runs first, and then each block below checks its own property name, so
        /// a given change matches at most one block.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName) {
            base.OnSubPropertyDataChanged(pd, subPropertyName);
            if (pd.Name == "cboPureCompProperties_var1" && subPropertyName == "Value") {

                // Returning here ends the whole method. The later blocks test other property
                // names, so none of them would have applied to this change.
                var simCompId = cboPureCompProperties_var1 as CxvVariableData;
                if (simCompId == null) {
                    return;
                }

                // For each phase, a result of 1 for the selected component enables its checkbox;
                // any other result disables it and stores "NO". Vapor and solid are checked before
                // liquid because the liquid branch reads their new enabled flags.
                if (this.GxCheckPhaseForProperty(1, Convert.ToString(simCompId.Value)) == 1) {
                    this.chkVapor_Enabled = true;
                }
                else {
                    this.chkVapor_Enabled = false;
                    this.ExpandDataPathAndSet("@main.Input.VAPOR_PHASE", "value", "NO");
                }

                if (this.GxCheckPhaseForProperty(5, Convert.ToString(simCompId.Value)) == 1) {
                    this.chkSolid_Enabled = true;
                }
                else {
                    this.chkSolid_Enabled = false;
                    this.ExpandDataPathAndSet("@main.Input.SOLID_PHASE", "value", "NO");
                }

                // When liquid is not allowed, every still-allowed phase is forced to "YES". For
                // example vapor 1, liquid 0 and solid 0 leaves vapor "YES" while liquid and solid
                // are stored as "NO".
                if (this.GxCheckPhaseForProperty(2, Convert.ToString(simCompId.Value)) == 1) {
                    this.chkLiquid_Enabled = true;
                }
                else {
                    this.chkLiquid_Enabled = false;
                    this.ExpandDataPathAndSet("@main.Input.LIQUID_PHASE", "value", "NO");
                    if (this.chkVapor_Enabled == true) {
                        this.ExpandDataPathAndSet("@main.Input.VAPOR_PHASE", "value", "YES");
                    }
                    if (this.chkSolid_Enabled == true) {
                        this.ExpandDataPathAndSet("@main.Input.SOLID_PHASE", "value", "YES");
                    }
                }
            }
            // Any change to the increment, start or end point, spacing option or equidistant group
            // re-reads the INTPT condition node to decide whether the warning image shows.
            if ((pd.Name == "MMLBUText_Incr" && subPropertyName == "Value")
                || (pd.Name == "MMLBUText_StartPoint" && subPropertyName == "Value")
                || (pd.Name == "MMLBUText_EndPoint" && subPropertyName == "Value")
                || (pd.Name == "ogrTemp_MultiMap" && subPropertyName == "Value")
                || (pd.Name == "MMGroupBox_Equidistant" && subPropertyName == "Value")) {
                string intptPath = this.ExpandDataPath("@main.CC Nodes.INTPT");
                var isAutoInt = CxsConverter.ValueToInt32(this.ResolvedCxsProvider.BatchGet(intptPath, "value", null));
                // Only a value of exactly 0 shows the warning. Null or any other number hides it.
                if (isAutoInt != null && isAutoInt == 0) {
                    WarningImageVisibility = Visibility.Visible;
                }
                else {
                    WarningImageVisibility = Visibility.Collapsed;
                }
            }

            if (pd.Name == "cboProperty_MultiMap" && subPropertyName == "Value") {

                // Only the EOS alpha option collapses the alpha controls, which also switches the
                // component picker to single-add mode through the AlphaControlVisbility setter;
                // every other choice restores them.
                if ((cboProperty_MultiMap as CxvMultiMapPropertyData).Value.Equals("EOSALPHA") == true) {
                    AlphaControlVisbility = Visibility.Collapsed;

                }
                else {
                    AlphaControlVisbility = Visibility.Visible;
                }
            }

        }
        /// <summary>
        /// Created once and then cleared and refilled rather than replaced, so a binding to this
        /// collection keeps seeing the same instance.
        /// </summary>
        private ObservableCollection<string> _pureCompOptions;
        public ObservableCollection<string> PureCompOptions {
            get {
                if (_pureCompOptions == null) {
                    _pureCompOptions = new ObservableCollection<string>();
                }
                return _pureCompOptions;
            }
        }

        /// <summary>
        /// Records the data reads made while the component options are fetched. Its change event
        /// re-runs UpdateCompOptions so the list follows the data.
        /// </summary>
        CxvPropertyWatch watch;
        void watch_PropertyDependencyChanged(object sender, EventArgs e) {
            UpdateCompOptions();
        }

        /// <summary>
        /// Fills the options only on the initial update; later refreshes come from the watch, not
        /// from every data update.
        /// </summary>
        protected override void OnUpdateData() {
            if (IsInitialUpdate) {
                UpdateCompOptions();
            }
            base.OnUpdateData();
        }
        /// <summary>
        /// Before re-reading, the handler is detached and the recorded dependencies are cleared.
        /// This stops the handler from being attached twice and leaves only the reads of this pass
        /// tracked.
        /// </summary>
        void UpdateCompOptions() {
            if (watch == null) {
                watch = new CxvPropertyWatch();
            } else {
                watch.PropertyDependencyChanged -= watch_PropertyDependencyChanged;
                watch.Clear();
            }

            // The watch is passed into the read so that the dependencies of "child_ids_options"
            // are recorded while it is fetched.
            var comps = (string[])CxsConverter.ValueToStringArray(
                                    ExpandDataPathAndGet("@main.Input.UNITS", "child_ids_options", null, watch));
            // A null result leaves the previous options in place. Otherwise they are replaced by
            // the sorted ids, for example {"B2","A1"} becomes A1, B2.
            if (comps != null) {
                PureCompOptions.Clear();
                Array.Sort(comps);
                foreach (var item in comps) {
                    PureCompOptions.Add(item);
                }
            }

            // The handler is attached only when the read recorded something; otherwise no further
            // refresh happens until the next initial update.
            if (!watch.IsEmpty) {
                watch.PropertyDependencyChanged += watch_PropertyDependencyChanged;
            }
        }

        /// <summary>
        /// Detaches and drops the watch so no refresh runs after unload. A later UpdateCompOptions
        /// call would create a fresh watch.
        /// </summary>
        public override void Unload() {
            if (watch != null) {
                watch.PropertyDependencyChanged -= watch_PropertyDependencyChanged;
                watch.Clear();
                watch = null;
            }
            base.Unload();
        }

        /// <summary>
        /// Set from OnSubPropertyDataChanged whenever a temperature input changes, and raises a
        /// notification on every set.
        /// </summary>
        public Visibility WarningImageVisibility {
            get { return _warningImageVisibility; }
            set {
                _warningImageVisibility = value;
                OnPropertyChanged("WarningImageVisibility");

            }
        }
        #endregion

        public class grdList_GridData_ItemTemplate : MMViewModel {

            public static readonly CxvPropertyDeclaration txtList_var1_Property = CxvPropertyDeclaration.Register("txtList_var1",
                typeof(grdList_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.TLIST.@x" });

            public object txtList_var1 {
                get { return GetValue(txtList_var1_Property); }
            }
        }
    }
}
