/*
 * Declares the data bindings behind one tab page of reaction input. A static constructor registers
 * nine property declarations, each tying a named view-model property to a path under
 * "@main.Input". Nine read-only accessors then fetch the current value for each declaration
 * through the inherited GetValue. Plain variable bindings pass a value through, boolean bindings
 * pair a check state with the strings "YES" and "NO", and multi-map bindings pair a fixed list of
 * displayed choices with the code each one stores in a single variable. The declarations are
 * static, so every instance reads through the same mappings.
 */
namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Segmentbas
{
    using System.CodeDom;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    
    
    /// <summary>
    /// View model for the page; it adds no instance state of its own, and every value it exposes is
    /// looked up through the declarations below.
    /// </summary>
    public class MMSegbase_React_Specif_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Declaration handles used by the accessors; being static readonly, each is assigned once
        /// in the static constructor and holds the same object for all instances.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property;
        public static readonly CxvPropertyDeclaration cboPhase_MultiMap_Property;
        public static readonly CxvPropertyDeclaration cboBasis_MultiMap_Property;
        public static readonly CxvPropertyDeclaration chkUseBulk_var1_Property;
        public static readonly CxvPropertyDeclaration chkSupress_var1_Property;
        public static readonly CxvPropertyDeclaration MMCheckBox2_var1_Property;
        public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property;
        public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property;
        public static readonly CxvPropertyDeclaration ogrSbasis_MultiMap_Property;
        
        /// <summary>
        /// Every accessor is getter-only and typed as object, so callers must cast the result; this
        /// class defines no setter for any of them.
        /// </summary>
        public System.Object MMLBUText1_var1
        {
            get
            {
                return this.GetValue(MMSegbase_React_Specif_ViewModel.MMLBUText1_var1_Property);
            }
        }
        
        public System.Object cboPhase_MultiMap
        {
            get
            {
                return this.GetValue(MMSegbase_React_Specif_ViewModel.cboPhase_MultiMap_Property);
            }
        }

        public System.Object cboBasis_MultiMap
        {
            get
            {
                return this.GetValue(MMSegbase_React_Specif_ViewModel.cboBasis_MultiMap_Property);
            }
        }
        
        public System.Object chkUseBulk_var1
        {
            get
            {
                return this.GetValue(MMSegbase_React_Specif_ViewModel.chkUseBulk_var1_Property);
            }
        }
        
        public System.Object chkSupress_var1
        {
            get
            {
                return this.GetValue(MMSegbase_React_Specif_ViewModel.chkSupress_var1_Property);
            }
        }
        
        public System.Object MMCheckBox2_var1
        {
            get
            {
                return this.GetValue(MMSegbase_React_Specif_ViewModel.MMCheckBox2_var1_Property);
            }
        }
        
        public System.Object MMComboBox1_var1
        {
            get
            {
                return this.GetValue(MMSegbase_React_Specif_ViewModel.MMComboBox1_var1_Property);
            }
        }
        
        public System.Object MMSpinBox1_var1
        {
            get
            {
                return this.GetValue(MMSegbase_React_Specif_ViewModel.MMSpinBox1_var1_Property);
            }
        }
        
        public System.Object ogrSbasis_MultiMap
        {
            get
            {
                return this.GetValue(MMSegbase_React_Specif_ViewModel.ogrSbasis_MultiMap_Property);
            }
        }
        
        /// <summary>
        /// C# runs this before the first instance is created or any static member is used, so the
        /// accessors never see an unassigned declaration. Each Register call passes a name string
        /// spelled exactly like the accessor that reads it, with this class as the owner type.
        /// </summary>
        static MMSegbase_React_Specif_ViewModel()
        {
            // Binds to "@main.Input.T_REFERENCE" with no ExposeAs setting, unlike the POLYMER
            // binding further down.
            MMSegbase_React_Specif_ViewModel.MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMSegbase_React_Specif_ViewModel), new CxvVariableProperty {DataPath = "@main.Input.T_REFERENCE"});
            // Five phase choices, each storing one code in cboPhase_var1, which is bound to
            // "@main.Input.PHASE". For instance, "Liquid phase 1" pairs the option id
            // "cboPhase_MultiMapOption_2" with the stored code "L1". Option ids and stored codes
            // are separate strings, and each CxvMultiMapValue names the variable declared in this
            // same property.
            MMSegbase_React_Specif_ViewModel.cboPhase_MultiMap_Property = CxvPropertyDeclaration.Register("cboPhase_MultiMap", typeof(MMSegbase_React_Specif_ViewModel), new CxvMultiMapProperty
            {
                Variables = {new CxvMultiMapVariable{Name = "cboPhase_var1", DataPath = "@main.Input.PHASE"}},
                Options = { new CxvMultiMapOption {Display = "Liquid phase", DisplayResourceKey = "MMSegbase_React_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_phase", Value = "cboPhase_MultiMapOption_1", Values = {new CxvMultiMapValue {Variable = "cboPhase_var1", Value = "L"}}}, new CxvMultiMapOption {Display = "Liquid phase 1", DisplayResourceKey = "MMSegbase_React_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_phase_1", Value = "cboPhase_MultiMapOption_2", Values = {new CxvMultiMapValue {Variable = "cboPhase_var1", Value = "L1"}}}, new CxvMultiMapOption {Display = "Liquid phase 2", DisplayResourceKey = "MMSegbase_React_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_phase_2", Value = "cboPhase_MultiMapOption_3", Values = {new CxvMultiMapValue {Variable = "cboPhase_var1", Value = "L2"}}}, new CxvMultiMapOption {Display = "Vapor phase", DisplayResourceKey = "MMSegbase_React_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_phase", Value = "cboPhase_MultiMapOption_4", Values = {new CxvMultiMapValue {Variable = "cboPhase_var1", Value = "V"}}}, new CxvMultiMapOption {Display = "Liquid-solid phase", DisplayResourceKey = "MMSegbase_React_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_solid_phase", Value = "cboPhase_MultiMapOption_5", Values = {new CxvMultiMapValue {Variable = "cboPhase_var1", Value = "LS"}}}}});
            // Same layout as the phase binding, with six choices for "@main.Input.CBASIS". The
            // stored codes are upper-case tokens such as "MOLEFRAC" for "Mole fraction" and
            // "PARTIALPRES" for "Partial pressure", while the option ids run from
            // "cboBasis_MultiMapOption_1" to "cboBasis_MultiMapOption_6" in display order.
            MMSegbase_React_Specif_ViewModel.cboBasis_MultiMap_Property = CxvPropertyDeclaration.Register("cboBasis_MultiMap", typeof(MMSegbase_React_Specif_ViewModel), new CxvMultiMapProperty
            {
                Variables = {new CxvMultiMapVariable{Name = "cboBasis_var1", DataPath = "@main.Input.CBASIS"}},
                Options = { new CxvMultiMapOption {Display = "Molarity", DisplayResourceKey = "MMSegbase_React_Specif_ViewModel__CxvMultiMapOption_Display_Molarity", Value = "cboBasis_MultiMapOption_1", Values = {new CxvMultiMapValue {Variable = "cboBasis_var1", Value = "MOLARITY"}}}, new CxvMultiMapOption {Display = "Molality", DisplayResourceKey = "MMSegbase_React_Specif_ViewModel__CxvMultiMapOption_Display_Molality", Value = "cboBasis_MultiMapOption_2", Values = {new CxvMultiMapValue {Variable = "cboBasis_var1", Value = "MOLALITY"}}}, new CxvMultiMapOption {Display = "Mole fraction", DisplayResourceKey = "MMSegbase_React_Specif_ViewModel__CxvMultiMapOption_Display_Mole_fraction", Value = "cboBasis_MultiMapOption_3", Values = {new CxvMultiMapValue {Variable = "cboBasis_var1", Value = "MOLEFRAC"}}}, new CxvMultiMapOption {Display = "Mass fraction", DisplayResourceKey = "MMSegbase_React_Specif_ViewModel__CxvMultiMapOption_Display_Mass_fraction", Value = "cboBasis_MultiMapOption_4", Values = {new CxvMultiMapValue {Variable = "cboBasis_var1", Value = "MASSFRAC"}}}, new CxvMultiMapOption {Display = "Partial pressure", DisplayResourceKey = "MMSegbase_React_Specif_ViewModel__CxvMultiMapOption_Display_Partial_pressure", Value = "cboBasis_MultiMapOption_5", Values = {new CxvMultiMapValue {Variable = "cboBasis_var1", Value = "PARTIALPRES"}}}, new CxvMultiMapOption {Display = "Mass concentration", DisplayResourceKey = "MMSegbase_React_Specif_ViewModel__CxvMultiMapOption_Display_Mass_concentration", Value = "cboBasis_MultiMapOption_6", Values = {new CxvMultiMapValue {Variable = "cboBasis_var1", Value = "MASSCONC"}}}}});
            // A checked box corresponds to "YES" and an unchecked one to "NO". DefaultValue true
            // makes this the only one of the three boolean bindings that defaults to checked.
            MMSegbase_React_Specif_ViewModel.chkUseBulk_var1_Property = CxvPropertyDeclaration.Register("chkUseBulk_var1", typeof(MMSegbase_React_Specif_ViewModel), new CxvBooleanProperty {DataPath = "@main.Input.USE_BULK", TrueValue = "YES", FalseValue = "NO", DefaultValue = true});
            MMSegbase_React_Specif_ViewModel.chkSupress_var1_Property = CxvPropertyDeclaration.Register("chkSupress_var1", typeof(MMSegbase_React_Specif_ViewModel), new CxvBooleanProperty {DataPath = "@main.Input.SUPRESS_WARN", TrueValue = "YES", FalseValue = "NO", DefaultValue = false});
            // Bound to "@main.Input.SOLVE_ZMOM" with the same "YES"/"NO" mapping and the same
            // unchecked default as the warning flag above.
            MMSegbase_React_Specif_ViewModel.MMCheckBox2_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox2_var1", typeof(MMSegbase_React_Specif_ViewModel), new CxvBooleanProperty {DataPath = "@main.Input.SOLVE_ZMOM", TrueValue = "YES", FalseValue = "NO", DefaultValue = false});
            // Requests string exposure for the POLYMER value; this is the only binding here that
            // sets ExposeAs.
            MMSegbase_React_Specif_ViewModel.MMComboBox1_var1_Property = CxvPropertyDeclaration.Register("MMComboBox1_var1", typeof(MMSegbase_React_Specif_ViewModel), new CxvVariableProperty {ExposeAs = CxvVariableTypeCode.String, DataPath = "@main.Input.POLYMER"});
            // Plain binding to "@main.Input.REACT_SITE" with no ExposeAs setting.
            MMSegbase_React_Specif_ViewModel.MMSpinBox1_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox1_var1", typeof(MMSegbase_React_Specif_ViewModel), new CxvVariableProperty {DataPath = "@main.Input.REACT_SITE"});
            // Two choices for "@main.Input.SBASIS", storing "COMPOSITE" or "SITE". Unlike the
            // other two multi-maps, its variable name begins with an underscore, and each
            // CxvMultiMapValue here repeats that exact spelling.
            MMSegbase_React_Specif_ViewModel.ogrSbasis_MultiMap_Property = CxvPropertyDeclaration.Register("ogrSbasis_MultiMap", typeof(MMSegbase_React_Specif_ViewModel), new CxvMultiMapProperty
            {
                Variables = {new CxvMultiMapVariable{Name = "_ogrSbasis_opt_sbasis", DataPath = "@main.Input.SBASIS"}},
                Options = { new CxvMultiMapOption {Display = "Use composite segment concentration", DisplayResourceKey = "MMSegbase_React_Specif_ViewModel__CxvMultiMapOption_Display_Use_composite_segment_concentration", Value = "ogrSbasis_MultiMapOption_1", Values = {new CxvMultiMapValue {Variable = "_ogrSbasis_opt_sbasis", Value = "COMPOSITE"}}}, new CxvMultiMapOption {Display = "Use segment concentration at specified site", DisplayResourceKey = "MMSegbase_React_Specif_ViewModel__CxvMultiMapOption_Display_Use_segment_concentration_at_specified_s", Value = "ogrSbasis_MultiMapOption_2", Values = {new CxvMultiMapValue {Variable = "_ogrSbasis_opt_sbasis", Value = "SITE"}}}}});
        }
    }
}
