/*
 * Describes a tab page of plug-reactor setup controls as data: each control is a registered
 * descriptor that binds it to an input path under "@main.Input", and most also carry enable or
 * visibility tests read from paths under "@main.CC Nodes". The static constructor registers one
 * CxvPropertyDeclaration per control. Each object-typed property passes its declaration to the
 * inherited GetValue, so the binding rules live in the descriptor objects, not in the getters.
 * Three nested item-template classes describe the grid rows, each row addressed through a
 * "location" index. The only imperative logic is OnSubPropertyDataChanged, which turns a change of
 * the reactor-type selection into a plain Visibility property that raises its own change
 * notification.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rplug {
    using BelneLia.LanroVex.MMControls;
    using System.Windows;
    using System.Windows.Controls;
    
    /// <summary>
    /// Inherits GetValue, OnPropertyChanged, ResolvedCxsProvider, ResolveViewPropertyPath and
    /// ExpandDataPathAndGet from MMTabPageViewModel and relies on them below. Every static
    /// declaration field is assigned once in the static constructor, before any instance exists, so
    /// all instances share one set of descriptors.
    /// </summary>
    public class MMRPlug_Setup_Specif_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel {
        
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboType_MultiMap_Property;

        /// <summary>
        /// Declarations for group boxes that carry only a visibility test and no data path of their
        /// own.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration fraOpCond_Gen_state_Property;

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration frmCoolantTemp_state_Property;

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration frmCoolantTempS_state_Property;

        /// <summary>
        /// These five declarations bind to UCM, UCS, USM, U and TCOOL. The first four are enabled
        /// by node tests, and the TCOOL one has no condition at all.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText5_ucm_Property;

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText4_ucs_Property;

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText3_usm_Property;

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText2_u_Property;

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText1_spectemp_Property;

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration grdCoolantTemp_GridData_Property;

        /// <summary>
        /// These lbtu declarations point at the same input paths as the MMLBUText ones above (U,
        /// USM, UCS, UCM). Two controls therefore read and write one stored value, and only their
        /// enable tests can differ.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuCoolU_S_u_Property;

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuUSM_S_usm_Property;

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuUCS_S_ucs_Property;

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuUCM_S_ucm_Property;

        /// <summary>
        /// Spec selector over two outlet quantities, plus two variable declarations for the values
        /// themselves. The plain set is tied to node COUC2 and the "S" set below to COUC1.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration spcCouCool_Property;

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration spcCouCool_temp_Property;

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration spcCouCool_vfrac_Property;

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration spcCouCoolS_Property;

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration spcCouCoolS_temp_Property;

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration spcCouCoolS_vfrac_Property;

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration ogrFluSolTemp_MultiMap_Property;

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lblAdia_state_Property;

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuTCoolS_T_temp_Property;

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lblDefaultType_state_Property;

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration ogrSS_HTS_MultiMap_Property;

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuTCool_U_var1_Property;

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration ogrCool_HTS_MultiMap_Property;

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuCoolU_u_Property;

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration fraAdiaS_HTC_state_Property;

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuUSM_A_usm_Property;

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration frmOperQFlux_state_Property;

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuQFlux_spectemp_Property;

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration grdQFlux_GridData_Property;

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration ogrOpCond_Tspec_MultiMap_Property;

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuTemp_spectemp_Property;

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration grdTempProf_GridData_Property;

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuReacTemp_reactemp_Property;

        /// <summary>
        /// Unlike the other two CHK_QTRANS maps, this declaration has no visibility test. Its
        /// visibility comes from ogrTCool_HTS_Visibility instead.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration ogrTCool_HTS_MultiMap_Property;

        /// <summary>
        /// Logical properties that expose the COUC1 and COUC2 node tests as values in their own
        /// right, separate from the spec selectors' IsVisibleCondition.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration spcCouCoolS_Visibility_Property;

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration spcCouCool_Visibility_Property;

        /// <summary>
        /// Backing store for ogrTCool_HTS_Visibility, set only through its property setter. Nothing
        /// assigns it during construction, so it starts as default(Visibility), which is Visible.
        /// It stays that way until the first reactor-type selection change.
        /// </summary>
        private System.Windows.Visibility _ogrTCool_HTS_Visibility;

        /// <summary>
        /// Group box whose visibility is an And over a single node test, COOLS2.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration fraCoolSS_HTC_state_Property;

        /// <summary>
        /// CTEMP binding shown only when node TCOOL2 passes and the reactor-type selector holds its
        /// sixth option.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuTCool_T_var1_Property;

        /// <summary>
        /// Like every object-typed getter here, this returns whatever GetValue produces for the
        /// declaration, with no caching or conversion. None of these object properties has a
        /// setter.
        /// </summary>
        public object cboType_MultiMap {
            get {
                return this.GetValue(cboType_MultiMap_Property);
            }
        }

        public object fraOpCond_Gen_state {
            get {
                return this.GetValue(fraOpCond_Gen_state_Property);
            }
        }

        public object frmCoolantTemp_state {
            get {
                return this.GetValue(frmCoolantTemp_state_Property);
            }
        }

        public object frmCoolantTempS_state {
            get {
                return this.GetValue(frmCoolantTempS_state_Property);
            }
        }

        public object MMLBUText5_ucm {
            get {
                return this.GetValue(MMLBUText5_ucm_Property);
            }
        }

        public object MMLBUText4_ucs {
            get {
                return this.GetValue(MMLBUText4_ucs_Property);
            }
        }

        public object MMLBUText3_usm {
            get {
                return this.GetValue(MMLBUText3_usm_Property);
            }
        }

        public object MMLBUText2_u {
            get {
                return this.GetValue(MMLBUText2_u_Property);
            }
        }

        public object MMLBUText1_spectemp {
            get {
                return this.GetValue(MMLBUText1_spectemp_Property);
            }
        }

        public object grdCoolantTemp_GridData {
            get {
                return this.GetValue(grdCoolantTemp_GridData_Property);
            }
        }

        public object lbtuCoolU_S_u {
            get {
                return this.GetValue(lbtuCoolU_S_u_Property);
            }
        }

        public object lbtuUSM_S_usm {
            get {
                return this.GetValue(lbtuUSM_S_usm_Property);
            }
        }

        public object lbtuUCS_S_ucs {
            get {
                return this.GetValue(lbtuUCS_S_ucs_Property);
            }
        }

        public object lbtuUCM_S_ucm {
            get {
                return this.GetValue(lbtuUCM_S_ucm_Property);
            }
        }

        /// <summary>
        /// Returns the spec selector's value as produced by the CxvSpecProperty descriptor
        /// registered for spcCouCool_Property.
        /// </summary>
        public object spcCouCool {
            get {
                return this.GetValue(spcCouCool_Property);
            }
        }

        public object spcCouCool_temp {
            get {
                return this.GetValue(spcCouCool_temp_Property);
            }
        }

        public object spcCouCool_vfrac {
            get {
                return this.GetValue(spcCouCool_vfrac_Property);
            }
        }

        public object spcCouCoolS {
            get {
                return this.GetValue(spcCouCoolS_Property);
            }
        }

        public object spcCouCoolS_temp {
            get {
                return this.GetValue(spcCouCoolS_temp_Property);
            }
        }

        public object spcCouCoolS_vfrac {
            get {
                return this.GetValue(spcCouCoolS_vfrac_Property);
            }
        }

        public object ogrFluSolTemp_MultiMap {
            get {
                return this.GetValue(ogrFluSolTemp_MultiMap_Property);
            }
        }

        public object lblAdia_state {
            get {
                return this.GetValue(lblAdia_state_Property);
            }
        }

        public object lbtuTCoolS_T_temp {
            get {
                return this.GetValue(lbtuTCoolS_T_temp_Property);
            }
        }

        public object lblDefaultType_state {
            get {
                return this.GetValue(lblDefaultType_state_Property);
            }
        }

        public object ogrSS_HTS_MultiMap {
            get {
                return this.GetValue(ogrSS_HTS_MultiMap_Property);
            }
        }

        public object lbtuTCool_U_var1 {
            get {
                return this.GetValue(lbtuTCool_U_var1_Property);
            }
        }

        public object ogrCool_HTS_MultiMap {
            get {
                return this.GetValue(ogrCool_HTS_MultiMap_Property);
            }
        }

        public object lbtuCoolU_u {
            get {
                return this.GetValue(lbtuCoolU_u_Property);
            }
        }

        public object fraAdiaS_HTC_state {
            get {
                return this.GetValue(fraAdiaS_HTC_state_Property);
            }
        }

        public object lbtuUSM_A_usm {
            get {
                return this.GetValue(lbtuUSM_A_usm_Property);
            }
        }

        public object frmOperQFlux_state {
            get {
                return this.GetValue(frmOperQFlux_state_Property);
            }
        }

        public object lbtuQFlux_spectemp {
            get {
                return this.GetValue(lbtuQFlux_spectemp_Property);
            }
        }

        public object grdQFlux_GridData {
            get {
                return this.GetValue(grdQFlux_GridData_Property);
            }
        }

        public object ogrOpCond_Tspec_MultiMap {
            get {
                return this.GetValue(ogrOpCond_Tspec_MultiMap_Property);
            }
        }

        public object lbtuTemp_spectemp {
            get {
                return this.GetValue(lbtuTemp_spectemp_Property);
            }
        }

        public object grdTempProf_GridData {
            get {
                return this.GetValue(grdTempProf_GridData_Property);
            }
        }

        public object lbtuReacTemp_reactemp {
            get {
                return this.GetValue(lbtuReacTemp_reactemp_Property);
            }
        }

        /// <summary>
        /// Exposes the descriptor-driven map. Its on-screen visibility is the separate
        /// ogrTCool_HTS_Visibility property below.
        /// </summary>
        public object ogrTCool_HTS_MultiMap {
            get {
                return this.GetValue(ogrTCool_HTS_MultiMap_Property);
            }
        }

        public object spcCouCoolS_Visibility {
            get {
                return this.GetValue(spcCouCoolS_Visibility_Property);
            }
        }

        public object spcCouCool_Visibility {
            get {
                return this.GetValue(spcCouCool_Visibility_Property);
            }
        }

        /// <summary>
        /// The one ordinary CLR property in the class. Its value is computed in
        /// OnSubPropertyDataChanged rather than resolved from a declaration.
        /// </summary>
        public System.Windows.Visibility ogrTCool_HTS_Visibility {
            get {
                return this._ogrTCool_HTS_Visibility;
            }
            // The setter does not compare old and new values, so every assignment raises a
            // notification, even one with an unchanged value.
            set {
                this._ogrTCool_HTS_Visibility = value;
                // The string passed must match the property name exactly, because change listeners
                // match on that text.
                this.OnPropertyChanged("ogrTCool_HTS_Visibility");
            }
        }

        /// <summary>
        /// Hook the base class calls when a sub-property of one of the registered declarations
        /// changes. It forwards every change to the base first, then handles just one case itself.
        /// </summary>
        protected override void OnSubPropertyDataChanged(
                    BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration pd, 
                    string subPropertyName) {
            // Base handling runs before the visibility update, so anything the base does for this
            // change has already happened by the time the node is read.
            base.OnSubPropertyDataChanged(pd, subPropertyName);
            // The declaration is matched by reference against the static field, and the
            // sub-property name by exact, case-sensitive string equality. Changes to other
            // declarations, or to other sub-properties of this one, fall through with no further
            // work.
            if (((pd == MMRPlug_Setup_Specif_ViewModel.cboType_MultiMap_Property) 
                        && (subPropertyName == "SelectedItem"))) {
                // Refreshes the provider's data cache before the reads below, so those reads
                // follow the refresh.
                this.ResolvedCxsProvider.UpdateDataCache();
                object cboTypeType = BelneLia.CydaRa.CxsConverter.ValueToString(this.ResolveViewPropertyPath("cboType_MultiMap.Value"));
                // Reads the "value" field of node TCOOL2 and converts it to int?. In C#, a null
                // int? compared with 1 is false, so a missing or unconvertible value takes the
                // Hidden branch.
                int? TCOOL2 = BelneLia.CydaRa.CxsConverter.ValueToInt32(this.ExpandDataPathAndGet("@main.CC Nodes.TCOOL2", "value"));
                // Examples: a TCOOL2 of 1 gives Visible; 0, 2 or null give Hidden.
                if ((TCOOL2 == 1)) {
                    this.ogrTCool_HTS_Visibility = System.Windows.Visibility.Visible;
                }
                else {
                    // In WPF, Hidden keeps the element's layout space while not drawing it, unlike
                    // Collapsed.
                    this.ogrTCool_HTS_Visibility = System.Windows.Visibility.Hidden;
                }
            }
        }

        public object fraCoolSS_HTC_state {
            get {
                return this.GetValue(fraCoolSS_HTC_state_Property);
            }
        }

        public object lbtuTCool_T_var1 {
            get {
                return this.GetValue(lbtuTCool_T_var1_Property);
            }
        }

        /// <summary>
        /// Instance construction adds nothing. All behaviour comes from the base class, the static
        /// descriptors and the visibility field's default.
        /// </summary>
        public MMRPlug_Setup_Specif_ViewModel() {
        }

        /// <summary>
        /// Registers every outer-class declaration in the order shown. Each call passes a name
        /// equal to the property that reads it, the owning type, and a descriptor object. The
        /// nested item templates register their own declarations through field initializers.
        /// </summary>
        static MMRPlug_Setup_Specif_ViewModel() {
            // Each option pairs a Value (the option's identity) with the text to write into the
            // map variable. For example, picking "Adiabatic reactor" sets cboType_type to
            // "ADIABATIC" at "@main.Input.TYPE". Renaming an option Value would also break the
            // EqualTo test that lbtuTCool_T_var1 runs against "cboType_MultiMapOption_6".
            cboType_MultiMap_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("cboType_MultiMap", typeof(MMRPlug_Setup_Specif_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty {
                        Variables = {
                            new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable {
                                // The variable Name is a key local to this map. Every
                                // CxvMultiMapValue.Variable below must spell it exactly for the
                                // option to write anything.
                                Name="cboType_type", DataPath = "@main.Input.TYPE"}},
                        Options = { 
                            new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption {Display="Reactor with specified temperature", DisplayResourceKey="MMRPlug_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Reactor_with_specified_temperature", Value="cboType_MultiMapOption_1", Values = {
                                    new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue {Variable="cboType_type", Value="T-SPEC"}}},
                            new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption {Display="Adiabatic reactor", DisplayResourceKey="MMRPlug_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Adiabatic_reactor", Value="cboType_MultiMapOption_2", Values = {
                                    new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue {Variable="cboType_type", Value="ADIABATIC"}}},
                            new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption {Display="Reactor with constant thermal fluid temperature", DisplayResourceKey="MMRPlug_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Reactor_with_constant_coolant_temperature", Value="cboType_MultiMapOption_3", Values = {
                                    new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue {Variable="cboType_type", Value="TCOOL-SPEC"}}},
                            new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption {Display="Reactor with co-current thermal fluid", DisplayResourceKey="MMRPlug_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Reactor_with_co_current_coolant", Value="cboType_MultiMapOption_4", Values = {
                                    new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue {Variable="cboType_type", Value="CO-COOL"}}},
                            new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption {Display="Reactor with counter-current thermal fluid", DisplayResourceKey="MMRPlug_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Reactor_with_counter_current_coolant", Value="cboType_MultiMapOption_5", Values = {
                                    new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue {Variable="cboType_type", Value="COUNTER-COOL"}}},
                            new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption {Display="Reactor with specified thermal fluid temperature profile ", DisplayResourceKey="MMRPlug_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Reactor_with_specified_coolant_temperature", Value="cboType_MultiMapOption_6", Values = {
                                    new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue {Variable="cboType_type", Value="TCOOL-PROF"}}},
                            new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption {Display="Reactor with specified external heat flux profile", DisplayResourceKey="MMRPlug_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Reactor_with_specified_external_heat_flux_", Value="cboType_MultiMapOption_7", Values = {
                                    new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue {Variable="cboType_type", Value="QFLUX-PROF"}}}}});
            // Each of these three group boxes is shown according to a single node test: NNRET,
            // TCPROF and TCPROFS respectively.
            fraOpCond_Gen_state_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("fraOpCond_Gen_state", typeof(MMRPlug_Setup_Specif_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty {
                        IsVisibleCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest {DataPath = "@main.CC Nodes.NNRET"}});
            frmCoolantTemp_state_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("frmCoolantTemp_state", typeof(MMRPlug_Setup_Specif_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty {
                        IsVisibleCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest {DataPath = "@main.CC Nodes.TCPROF"}});
            frmCoolantTempS_state_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("frmCoolantTempS_state", typeof(MMRPlug_Setup_Specif_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty {
                        IsVisibleCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest {DataPath = "@main.CC Nodes.TCPROFS"}});
            // The UCM, UCS and USM fields here share the COOLS3 enable test. U, on the next lines,
            // is enabled by COOLS1 instead.
            MMLBUText5_ucm_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText5_ucm", typeof(MMRPlug_Setup_Specif_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                        DataPath = "@main.Input.UCM", IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest {DataPath = "@main.CC Nodes.COOLS3"}});
            MMLBUText4_ucs_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText4_ucs", typeof(MMRPlug_Setup_Specif_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                        DataPath = "@main.Input.UCS", IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest {DataPath = "@main.CC Nodes.COOLS3"}});
            MMLBUText3_usm_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText3_usm", typeof(MMRPlug_Setup_Specif_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                        DataPath = "@main.Input.USM", IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest {DataPath = "@main.CC Nodes.COOLS3"}});
            MMLBUText2_u_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText2_u", typeof(MMRPlug_Setup_Specif_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                        DataPath = "@main.Input.U", IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest {DataPath = "@main.CC Nodes.COOLS1"}});
            // TCOOL is bound with no enable or visibility test, so this control follows the
            // visibility of whatever contains it.
            MMLBUText1_spectemp_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText1_spectemp", typeof(MMRPlug_Setup_Specif_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                        DataPath = "@main.Input.TCOOL"});
            // The child-count basis makes one row per child of "@main.Input.TCOOL". With
            // UseChildId set, each row's index is the child id, and Name "location" is the token
            // that the item template's paths reference as "@location".
            grdCoolantTemp_GridData_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("grdCoolantTemp_GridData", typeof(MMRPlug_Setup_Specif_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVectorProperty {
                        ItemType=typeof(global::BelneLia.LanroVex.MMForms.Blocks.Reactor.Rplug.MMRPlug_Setup_Specif_ViewModel.grdCoolantTemp_GridData_ItemTemplate), IndexBasis = new BelneLia.CydaRa.CxsViewModel.CxvChildCountIndexBasis {DataPath = "@main.Input.TCOOL", UseChildId = true, Name = "location"}});
            // Same paths and enable tests as MMLBUText2 to MMLBUText5 above, so edits through
            // either control land in the same inputs.
            lbtuCoolU_S_u_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuCoolU_S_u", typeof(MMRPlug_Setup_Specif_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                        DataPath = "@main.Input.U", IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest {DataPath = "@main.CC Nodes.COOLS1"}});
            lbtuUSM_S_usm_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuUSM_S_usm", typeof(MMRPlug_Setup_Specif_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                        DataPath = "@main.Input.USM", IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest {DataPath = "@main.CC Nodes.COOLS3"}});
            lbtuUCS_S_ucs_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuUCS_S_ucs", typeof(MMRPlug_Setup_Specif_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                        DataPath = "@main.Input.UCS", IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest {DataPath = "@main.CC Nodes.COOLS3"}});
            lbtuUCM_S_ucm_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuUCM_S_ucm", typeof(MMRPlug_Setup_Specif_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                        DataPath = "@main.Input.UCM", IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest {DataPath = "@main.CC Nodes.COOLS3"}});
            // Each spec option names its own data path: outlet temperature goes to TEMP and outlet
            // vapor fraction to CVFRAC. The whole selector is shown only under COUC2.
            spcCouCool_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("spcCouCool", typeof(MMRPlug_Setup_Specif_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvSpecProperty {
                        Options = {
                            new BelneLia.CydaRa.CxsViewModel.CxvSpecOption {Display="Thermal fluid outlet temperature", DisplayResourceKey="MMRPlug_Setup_Specif_ViewModel__CxvSpecOption_Display_Coolant_outlet_temperature", DataPath = "@main.Input.TEMP"},
                            new BelneLia.CydaRa.CxsViewModel.CxvSpecOption {Display="Thermal fluid outlet vapor fraction", DisplayResourceKey="MMRPlug_Setup_Specif_ViewModel__CxvSpecOption_Display_Coolant_outlet_vapor_fraction", DataPath = "@main.Input.CVFRAC"}}, 
                        IsVisibleCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest {DataPath = "@main.CC Nodes.COUC2"}});
            // The two value fields share the selector's COUC2 test, so they appear and disappear
            // together with it.
            spcCouCool_temp_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("spcCouCool_temp", typeof(MMRPlug_Setup_Specif_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                        DataPath = "@main.Input.TEMP", IsVisibleCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest {DataPath = "@main.CC Nodes.COUC2"}});
            spcCouCool_vfrac_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("spcCouCool_vfrac", typeof(MMRPlug_Setup_Specif_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                        DataPath = "@main.Input.CVFRAC", IsVisibleCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest {DataPath = "@main.CC Nodes.COUC2"}});
            // Same two options and data paths as spcCouCool, but with "_1" resource keys and node
            // COUC1. When both nodes pass, both selectors edit the same TEMP and CVFRAC values.
            spcCouCoolS_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("spcCouCoolS", typeof(MMRPlug_Setup_Specif_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvSpecProperty {
                        Options = {
                            new BelneLia.CydaRa.CxsViewModel.CxvSpecOption {Display="Thermal fluid outlet temperature", DisplayResourceKey="MMRPlug_Setup_Specif_ViewModel__CxvSpecOption_Display_Coolant_outlet_temperature_1", DataPath = "@main.Input.TEMP"},
                            new BelneLia.CydaRa.CxsViewModel.CxvSpecOption {Display="Thermal fluid outlet vapor fraction", DisplayResourceKey="MMRPlug_Setup_Specif_ViewModel__CxvSpecOption_Display_Coolant_outlet_vapor_fraction_1", DataPath = "@main.Input.CVFRAC"}}, 
                        IsVisibleCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest {DataPath = "@main.CC Nodes.COUC1"}});
            spcCouCoolS_temp_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("spcCouCoolS_temp", typeof(MMRPlug_Setup_Specif_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                        DataPath = "@main.Input.TEMP", IsVisibleCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest {DataPath = "@main.CC Nodes.COUC1"}});
            spcCouCoolS_vfrac_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("spcCouCoolS_vfrac", typeof(MMRPlug_Setup_Specif_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                        DataPath = "@main.Input.CVFRAC", IsVisibleCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest {DataPath = "@main.CC Nodes.COUC1"}});
            // Writes "SAME" or "DIFFERENT" to FLU_SOL_TEMP and is shown under NTSPC1, the same
            // test used by ogrSS_HTS.
            ogrFluSolTemp_MultiMap_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("ogrFluSolTemp_MultiMap", typeof(MMRPlug_Setup_Specif_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty {
                        Variables = {
                            new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable {
                                Name="ogrFluSolTemp_var1", DataPath = "@main.Input.FLU_SOL_TEMP"}},
                        Options = { 
                            new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption {Display="Temperatures are same", DisplayResourceKey="MMRPlug_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Temperatures_are_same", Value="ogrFluSolTemp_MultiMapOption_1", Values = {
                                    new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue {Variable="ogrFluSolTemp_var1", Value="SAME"}}},
                            new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption {Display="Temperatures may be different", DisplayResourceKey="MMRPlug_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Temperatures_may_be_different", Value="ogrFluSolTemp_MultiMapOption_2", Values = {
                                    new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue {Variable="ogrFluSolTemp_var1", Value="DIFFERENT"}}}}, IsVisibleCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest {DataPath = "@main.CC Nodes.NTSPC1"}});
            // Label declarations carry no data path, only a visibility test: ADIA1 here and NNULL
            // for lblDefaultType.
            lblAdia_state_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lblAdia_state", typeof(MMRPlug_Setup_Specif_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvLabelProperty {
                        IsVisibleCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest {DataPath = "@main.CC Nodes.ADIA1"}});
            // Enabling and visibility come from separate nodes, so the control can be visible yet
            // disabled, for example when TCOOS2 passes but TCOOS1 does not.
            lbtuTCoolS_T_temp_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuTCoolS_T_temp", typeof(MMRPlug_Setup_Specif_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                        DataPath = "@main.Input.CTEMP", IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest {DataPath = "@main.CC Nodes.TCOOS1"}, IsVisibleCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest {DataPath = "@main.CC Nodes.TCOOS2"}});
            lblDefaultType_state_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lblDefaultType_state", typeof(MMRPlug_Setup_Specif_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvLabelProperty {
                        IsVisibleCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest {DataPath = "@main.CC Nodes.NNULL"}});
            // "Specify heat transfer parameters" writes "NO" and "Calculate in user subroutine"
            // writes "YES" to CHK_QTRANS, shown under NTSPC1.
            ogrSS_HTS_MultiMap_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("ogrSS_HTS_MultiMap", typeof(MMRPlug_Setup_Specif_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty {
                        Variables = {
                            new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable {
                                Name="ogrSS_HTS_var1", DataPath = "@main.Input.CHK_QTRANS"}},
                        Options = { 
                            new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption {Display="Specify heat transfer parameters", DisplayResourceKey="MMRPlug_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Specify_heat_transfer_parameters", Value="ogrSS_HTS_MultiMapOption_1", Values = {
                                    new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue {Variable="ogrSS_HTS_var1", Value="NO"}}},
                            new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption {Display="Calculate in user subroutine", DisplayResourceKey="MMRPlug_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Calculate_in_user_subroutine", Value="ogrSS_HTS_MultiMapOption_2", Values = {
                                    new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue {Variable="ogrSS_HTS_var1", Value="YES"}}}}, IsVisibleCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest {DataPath = "@main.CC Nodes.NTSPC1"}});
            // Fourth binding of "@main.Input.U", here enabled by TCOOL1.
            lbtuTCool_U_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuTCool_U_var1", typeof(MMRPlug_Setup_Specif_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                        DataPath = "@main.Input.U", IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest {DataPath = "@main.CC Nodes.TCOOL1"}});
            // Same CHK_QTRANS mapping as ogrSS_HTS, with "_2" resource keys, shown under node
            // COOL2.
            ogrCool_HTS_MultiMap_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("ogrCool_HTS_MultiMap", typeof(MMRPlug_Setup_Specif_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty {
                        Variables = {
                            new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable {
                                Name="ogrCool_HTS_var1", DataPath = "@main.Input.CHK_QTRANS"}},
                        Options = { 
                            new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption {Display="Specify heat transfer parameters", DisplayResourceKey="MMRPlug_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Specify_heat_transfer_parameters_2", Value="ogrCool_HTS_MultiMapOption_1", Values = {
                                    new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue {Variable="ogrCool_HTS_var1", Value="NO"}}},
                            new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption {Display="Calculate in user subroutine", DisplayResourceKey="MMRPlug_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Calculate_in_user_subroutine_2", Value="ogrCool_HTS_MultiMapOption_2", Values = {
                                    new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue {Variable="ogrCool_HTS_var1", Value="YES"}}}}, IsVisibleCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest {DataPath = "@main.CC Nodes.COOL2"}});
            // Fifth binding of "@main.Input.U", enabled by COOL1.
            lbtuCoolU_u_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuCoolU_u", typeof(MMRPlug_Setup_Specif_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                        DataPath = "@main.Input.U", IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest {DataPath = "@main.CC Nodes.COOL1"}});
            // Group box under ADIAS2. The USM field after it is enabled by ADIAS1, so the box and
            // its field can be governed differently.
            fraAdiaS_HTC_state_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("fraAdiaS_HTC_state", typeof(MMRPlug_Setup_Specif_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty {
                        IsVisibleCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest {DataPath = "@main.CC Nodes.ADIAS2"}});
            lbtuUSM_A_usm_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuUSM_A_usm", typeof(MMRPlug_Setup_Specif_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                        DataPath = "@main.Input.USM", IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest {DataPath = "@main.CC Nodes.ADIAS1"}});
            // Heat-flux profile group, shown under QFPROF. Its grid rows follow the children of
            // "@main.Input.QFLUX".
            frmOperQFlux_state_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("frmOperQFlux_state", typeof(MMRPlug_Setup_Specif_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty {
                        IsVisibleCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest {DataPath = "@main.CC Nodes.QFPROF"}});
            // QFLUX bound with no condition.
            lbtuQFlux_spectemp_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuQFlux_spectemp", typeof(MMRPlug_Setup_Specif_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                        DataPath = "@main.Input.QFLUX"});
            // Rows come from the children of "@main.Input.QFLUX", indexed by child id under the
            // name "location", as with the coolant grid.
            grdQFlux_GridData_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("grdQFlux_GridData", typeof(MMRPlug_Setup_Specif_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVectorProperty {
                        ItemType=typeof(global::BelneLia.LanroVex.MMForms.Blocks.Reactor.Rplug.MMRPlug_Setup_Specif_ViewModel.grdQFlux_GridData_ItemTemplate), IndexBasis = new BelneLia.CydaRa.CxsViewModel.CxvChildCountIndexBasis {DataPath = "@main.Input.QFLUX", UseChildId = true, Name = "location"}});
            // Writes INLET-TEMP, CONST-TEMP or TEMP-PROF to OPT_TSPEC, shown under NRETE. The
            // variable name starts with an underscore, and each Values entry repeats that exact
            // spelling.
            ogrOpCond_Tspec_MultiMap_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("ogrOpCond_Tspec_MultiMap", typeof(MMRPlug_Setup_Specif_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty {
                        Variables = {
                            new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable {
                                Name="_ogrOpCond_Tspec_opt_tspec", DataPath = "@main.Input.OPT_TSPEC"}},
                        Options = { 
                            new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption {Display="Constant at inlet temperature", DisplayResourceKey="MMRPlug_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Constant_at_inlet_temperature", Value="ogrOpCond_Tspec_MultiMapOption_1", Values = {
                                    new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue {Variable="_ogrOpCond_Tspec_opt_tspec", Value="INLET-TEMP"}}},
                            new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption {Display="Constant at specified reactor temperature", DisplayResourceKey="MMRPlug_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Constant_at_specified_reactor_temperature", Value="ogrOpCond_Tspec_MultiMapOption_2", Values = {
                                    new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue {Variable="_ogrOpCond_Tspec_opt_tspec", Value="CONST-TEMP"}}},
                            new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption {Display="Temperature profile", DisplayResourceKey="MMRPlug_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Temperature_profile", Value="ogrOpCond_Tspec_MultiMapOption_3", Values = {
                                    new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue {Variable="_ogrOpCond_Tspec_opt_tspec", Value="TEMP-PROF"}}}}, IsVisibleCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest {DataPath = "@main.CC Nodes.NRETE"}});
            // SPEC_TEMP bound with no condition. The grid below uses the same path as its row
            // source.
            lbtuTemp_spectemp_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuTemp_spectemp", typeof(MMRPlug_Setup_Specif_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                        DataPath = "@main.Input.SPEC_TEMP"});
            // The temperature-profile grid is enabled, not hidden, by node NTPR. Its rows still
            // come from the children of SPEC_TEMP.
            grdTempProf_GridData_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("grdTempProf_GridData", typeof(MMRPlug_Setup_Specif_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVectorProperty {
                        ItemType=typeof(global::BelneLia.LanroVex.MMForms.Blocks.Reactor.Rplug.MMRPlug_Setup_Specif_ViewModel.grdTempProf_GridData_ItemTemplate), IndexBasis = new BelneLia.CydaRa.CxsViewModel.CxvChildCountIndexBasis {DataPath = "@main.Input.SPEC_TEMP", UseChildId = true, Name = "location"}, IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest {DataPath = "@main.CC Nodes.NTPR"}});
            // REAC_TEMP is enabled by node NCST.
            lbtuReacTemp_reactemp_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuReacTemp_reactemp", typeof(MMRPlug_Setup_Specif_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                        DataPath = "@main.Input.REAC_TEMP", IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest {DataPath = "@main.CC Nodes.NCST"}});
            // Third CHK_QTRANS map, with "_1" resource keys and no IsVisibleCondition. Its
            // visibility is set in code through ogrTCool_HTS_Visibility.
            ogrTCool_HTS_MultiMap_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("ogrTCool_HTS_MultiMap", typeof(MMRPlug_Setup_Specif_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty {
                        Variables = {
                            new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable {
                                Name="ogrTCool_HTS_var1", DataPath = "@main.Input.CHK_QTRANS"}},
                        Options = { 
                            new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption {Display="Specify heat transfer parameters", DisplayResourceKey="MMRPlug_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Specify_heat_transfer_parameters_1", Value="ogrTCool_HTS_MultiMapOption_1", Values = {
                                    new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue {Variable="ogrTCool_HTS_var1", Value="NO"}}},
                            new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption {Display="Calculate in user subroutine", DisplayResourceKey="MMRPlug_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Calculate_in_user_subroutine_1", Value="ogrTCool_HTS_MultiMapOption_2", Values = {
                                    new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue {Variable="ogrTCool_HTS_var1", Value="YES"}}}}});
            // Each logical property holds one test: COUC1 for the "S" variant here, and COUC2 for
            // the plain one below.
            spcCouCoolS_Visibility_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("spcCouCoolS_Visibility", typeof(MMRPlug_Setup_Specif_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvLogicalProperty {
                        Tests = {
                            new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest {DataPath = "@main.CC Nodes.COUC1"}}});
            spcCouCool_Visibility_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("spcCouCool_Visibility", typeof(MMRPlug_Setup_Specif_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvLogicalProperty {
                        Tests = {
                            new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest {DataPath = "@main.CC Nodes.COUC2"}}});
            // An And over one sub-condition has the same result as that sub-condition alone, so
            // the box follows COOLS2.
            fraCoolSS_HTC_state_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("fraCoolSS_HTC_state", typeof(MMRPlug_Setup_Specif_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty {
                        IsVisibleCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest {Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.And, SubConditions = {
                                    new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest {DataPath = "@main.CC Nodes.COOLS2"}}}});
            // Both sub-conditions must hold. Example: with TCOOL2 passing and "Reactor with
            // specified thermal fluid temperature profile" chosen, the selector's Value is
            // "cboType_MultiMapOption_6" and the field shows. With any other option chosen, or
            // with TCOOL2 failing, it is hidden.
            lbtuTCool_T_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuTCool_T_var1", typeof(MMRPlug_Setup_Specif_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                        DataPath = "@main.Input.CTEMP", IsVisibleCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest {Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.And, SubConditions = {
                                    new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest {DataPath = "@main.CC Nodes.TCOOL2"}, 
                                    new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest {PropertyPath = "cboType_MultiMap.Value", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.EqualTo, Value="cboType_MultiMapOption_6"}}}});
        }

        /// <summary>
        /// Row template for the coolant-temperature grid. Each row exposes two cells that read
        /// parallel inputs indexed by the row's location.
        /// </summary>
        public class grdCoolantTemp_GridData_ItemTemplate : BelneLia.LanroVex.MMControls.MMViewModel {

            public object MMTextBox1_spectemp {
                get {
                    return this.GetValue(MMTextBox1_spectemp_Property);
                }
            }

            public object MMTextBox2_loc {
                get {
                    return this.GetValue(MMTextBox2_loc_Property);
                }
            }

            public grdCoolantTemp_GridData_ItemTemplate() {
            }

            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox1_spectemp_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox1_spectemp", typeof(MMRPlug_Setup_Specif_ViewModel.grdCoolantTemp_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                        DataPath = "@main.Input.TCOOL.@location"});

            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox2_loc_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox2_loc", typeof(MMRPlug_Setup_Specif_ViewModel.grdCoolantTemp_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                        DataPath = "@main.Input.TCOOL_LOC.@location"});
        }

        /// <summary>
        /// Row template for the heat-flux grid, pairing a position cell with a flux cell under the
        /// same location.
        /// </summary>
        public class grdQFlux_GridData_ItemTemplate : BelneLia.LanroVex.MMControls.MMViewModel {

            public object MMTextBox4_loc {
                get {
                    return this.GetValue(MMTextBox4_loc_Property);
                }
            }

            public object MMTextBox3_qflux {
                get {
                    return this.GetValue(MMTextBox3_qflux_Property);
                }
            }

            public grdQFlux_GridData_ItemTemplate() {
            }

            /// <summary>
            /// Reads QFLUX_LOC at the row's location, next to the QFLUX entry that the vector's
            /// child count is based on.
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox4_loc_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox4_loc", typeof(MMRPlug_Setup_Specif_ViewModel.grdQFlux_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                        DataPath = "@main.Input.QFLUX_LOC.@location"});

            /// <summary>
            /// Reads QFLUX at the row's location. That path is also the grid's row source, so every
            /// row has an entry here.
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox3_qflux_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox3_qflux", typeof(MMRPlug_Setup_Specif_ViewModel.grdQFlux_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                        DataPath = "@main.Input.QFLUX.@location"});
        }

        /// <summary>
        /// Row template for the reactor temperature-profile grid, pairing a temperature cell with a
        /// position cell.
        /// </summary>
        public class grdTempProf_GridData_ItemTemplate : BelneLia.LanroVex.MMControls.MMViewModel {

            public object txtTemp_spectemp {
                get {
                    return this.GetValue(txtTemp_spectemp_Property);
                }
            }

            public object txtLoc_loc {
                get {
                    return this.GetValue(txtLoc_loc_Property);
                }
            }

            public grdTempProf_GridData_ItemTemplate() {
            }

            /// <summary>
            /// Reads SPEC_TEMP at the row's location, the same path whose children set the number
            /// of rows.
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtTemp_spectemp_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("txtTemp_spectemp", typeof(MMRPlug_Setup_Specif_ViewModel.grdTempProf_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                        DataPath = "@main.Input.SPEC_TEMP.@location"});

            /// <summary>
            /// Reads LOC at the row's location, the position that goes with the SPEC_TEMP entry on
            /// the same row.
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtLoc_loc_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("txtLoc_loc", typeof(MMRPlug_Setup_Specif_ViewModel.grdTempProf_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                        DataPath = "@main.Input.LOC.@location"});
        }
    }
}
