/*
 * Declares one settings tab's bindable fields and reads them back. Each static field registers a
 * named property on this view model and ties it to a data path under @main.Sim-Options.Input. Text
 * fields pass the stored value through as is. Check boxes translate between a bool and a pair of
 * stored strings. One combo box maps each of its options onto a fixed string. The instance getters
 * only read, each going through the inherited GetValue with its matching declaration.
 */
namespace BelneLia.LanroVex.MMForms.Setup
{
    /// <summary>
    /// GetValue comes from the MMTabPageViewModel base class. All declarations are static readonly
    /// fields, so they are registered once for the type when its static fields initialize, not once
    /// per instance.
    /// </summary>
    public class MMSetup_Simopt_Calcul_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {
        /// <summary>
        /// A plain variable property carries only a DataPath. Unlike the combo field further down,
        /// it sets no ExposeAs and no display case, so the value is exposed as an ordinary
        /// variable.
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText1_var1_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMSetup_Simopt_Calcul_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty { DataPath = @"@main.Sim-Options.Input.CARBON_FEE" });
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText2_var2_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText2_var2", typeof(MMSetup_Simopt_Calcul_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty { DataPath = @"@main.Sim-Options.Input.REF_TEMP" });
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText3_var3_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText3_var3", typeof(MMSetup_Simopt_Calcul_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty { DataPath = @"@main.Sim-Options.Input.REF_PRES" });
        /// <summary>
        /// A boolean property stores TrueValue when the box is checked and FalseValue when it is
        /// not. Here checked writes "YES" to DUMPXML and unchecked writes "NO". DefaultValue is
        /// false, so the box starts on the "NO" side.
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMCheckBox6_var1_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMCheckBox6_var1", typeof(MMSetup_Simopt_Calcul_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvBooleanProperty { DataPath = @"@main.Sim-Options.Input.DUMPXML", TrueValue = "YES", FalseValue = "NO", DefaultValue = false });
        /// <summary>
        /// Uses the same YES/NO mapping and unchecked default as the DUMPXML box above, but targets
        /// ADSCNVG.
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMCheckBox7_var1_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMCheckBox7_var1", typeof(MMSetup_Simopt_Calcul_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvBooleanProperty { DataPath = @"@main.Sim-Options.Input.ADSCNVG", TrueValue = "YES", FalseValue = "NO", DefaultValue = false });
        /// <summary>
        /// A multi-map turns one combo selection into values for one or more variables. Each
        /// option's Value is its selection key, and its Values list says what to write. For
        /// example, picking "MMComboBox2_MultiMapOption_2" writes "IPCC-2007" into the variable
        /// MMComboBox2_var1, and so into GHG_STANDARD. All four options here set that single
        /// variable.
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMComboBox2_MultiMap_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMComboBox2_MultiMap", typeof(MMSetup_Simopt_Calcul_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty
        {
            // Each CxvMultiMapValue refers to a variable by its Name string. That string must
            // match "MMComboBox2_var1" as declared here, or the option points at no declared
            // variable.
            Variables = {
                new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable { Name = "MMComboBox2_var1", DataPath = @"@main.Sim-Options.Input.GHG_STANDARD" },
            },
            Options = {
                new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption { Display = "IPCC SAR (1995)", DisplayResourceKey = "MMSetup_Simopt_Calcul_ViewModel__CxvMultiMapOption_Display_IPCC_SAR__1995_", Value = "MMComboBox2_MultiMapOption_1", Values = { new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue {Variable = "MMComboBox2_var1", Value = "IPCC-1995" }, }, },
                new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption { Display = "IPCC AR4 (2007)", DisplayResourceKey = "MMSetup_Simopt_Calcul_ViewModel__CxvMultiMapOption_Display_IPCC_AR4__2007_", Value = "MMComboBox2_MultiMapOption_2", Values = { new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue {Variable = "MMComboBox2_var1", Value = "IPCC-2007" }, }, },
                new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption { Display = "USEPA (2009)", DisplayResourceKey = "MMSetup_Simopt_Calcul_ViewModel__CxvMultiMapOption_Display_USEPA__2009_", Value = "MMComboBox2_MultiMapOption_3", Values = { new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue {Variable = "MMComboBox2_var1", Value = "USEPA-2009" }, }, },
                new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption { Display = "None", DisplayResourceKey = "MMSetup_Simopt_Calcul_ViewModel__CxvMultiMapOption_Display_None", Value = "MMComboBox2_MultiMapOption_4", Values = { new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue {Variable = "MMComboBox2_var1", Value = "NONE" }, }, },
            },
        });
        /// <summary>
        /// ExposeAs Combo presents this variable as a drop-down bound straight to PACKING_DB.
        /// DisplayedCase Title sets how the text is cased for display. No option list is declared
        /// in this file, unlike the multi-map above.
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMComboBox1_var1_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMComboBox1_var1", typeof(MMSetup_Simopt_Calcul_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty { ExposeAs = global::BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.Combo, DataPath = @"@main.Sim-Options.Input.PACKING_DB", DisplayedCase = global::BelneLia.CydaRa.CxsViewModel.CxsDisplayedCase.Title });
        /// <summary>
        /// This is the only boolean declaration in the class that sets no DefaultValue. Its
        /// starting state is whatever CxvBooleanProperty uses when none is given.
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration chkDBChk_var1_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("chkDBChk_var1", typeof(MMSetup_Simopt_Calcul_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvBooleanProperty { DataPath = @"@main.Sim-Options.Input.OLD_DATABANK", TrueValue = "YES", FalseValue = "NO" });
        /// <summary>
        /// The stored strings are not YES/NO here. Checked writes "ANALYTICAL" to PROP_DERIV and
        /// unchecked writes "NUMERICAL". The default true therefore starts on "ANALYTICAL".
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMCheckBox1_var1_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMCheckBox1_var1", typeof(MMSetup_Simopt_Calcul_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvBooleanProperty { DataPath = @"@main.Sim-Options.Input.PROP_DERIV", TrueValue = "ANALYTICAL", FalseValue = "NUMERICAL", DefaultValue = true });
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMCheckBox2_var1_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMCheckBox2_var1", typeof(MMSetup_Simopt_Calcul_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvBooleanProperty { DataPath = @"@main.Sim-Options.Input.DN_REQUIRED", TrueValue = "YES", FalseValue = "NO", DefaultValue = true });
        /// <summary>
        /// Among the derivative-related boxes, DX_REQUIRED defaults to unchecked ("NO").
        /// DN_REQUIRED and SOLID_DERIV default to checked ("YES").
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMCheckBox3_var1_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMCheckBox3_var1", typeof(MMSetup_Simopt_Calcul_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvBooleanProperty { DataPath = @"@main.Sim-Options.Input.DX_REQUIRED", TrueValue = "YES", FalseValue = "NO", DefaultValue = false });
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMCheckBox4_var1_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMCheckBox4_var1", typeof(MMSetup_Simopt_Calcul_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvBooleanProperty { DataPath = @"@main.Sim-Options.Input.SOLID_DERIV", TrueValue = "YES", FalseValue = "NO", DefaultValue = true });
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMCheckBox5_var1_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMCheckBox5_var1", typeof(MMSetup_Simopt_Calcul_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvBooleanProperty { DataPath = @"@main.Sim-Options.Input.ENG_ELECPAR", TrueValue = "YES", FalseValue = "NO", DefaultValue = true });
        /// <summary>
        /// A plain text variable bound to XW_H2OPHASE, declared the same way as the three text
        /// fields at the top.
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuXwH2ophase_var1_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuXwH2ophase_var1", typeof(MMSetup_Simopt_Calcul_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty { DataPath = @"@main.Sim-Options.Input.XW_H2OPHASE" });
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration chkBypass_var1_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("chkBypass_var1", typeof(MMSetup_Simopt_Calcul_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvBooleanProperty { DataPath = @"@main.Sim-Options.Input.BYPASS_PROP", TrueValue = "YES", FalseValue = "NO", DefaultValue = true });
        /// <summary>
        /// The mapping is inverted. Checked writes "NO" to RESTART and unchecked writes "YES".
        /// DefaultValue true sits on the checked side, so the stored default is "NO". Swapping
        /// TrueValue and FalseValue here would reverse what the box means.
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration chkRestart_var1_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("chkRestart_var1", typeof(MMSetup_Simopt_Calcul_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvBooleanProperty { DataPath = @"@main.Sim-Options.Input.RESTART", TrueValue = "NO", FalseValue = "YES", DefaultValue = true });
        /// <summary>
        /// Uses the usual YES/NO mapping, checked by default, for MW_CALC. The ENERGY_BAL box below
        /// is declared the same way.
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration chkMwCalc_var1_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("chkMwCalc_var1", typeof(MMSetup_Simopt_Calcul_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvBooleanProperty { DataPath = @"@main.Sim-Options.Input.MW_CALC", TrueValue = "YES", FalseValue = "NO", DefaultValue = true });
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration chkEnryBal_var1_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("chkEnryBal_var1", typeof(MMSetup_Simopt_Calcul_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvBooleanProperty { DataPath = @"@main.Sim-Options.Input.ENERGY_BAL", TrueValue = "YES", FalseValue = "NO", DefaultValue = true });
        /// <summary>
        /// Every getter is typed object and read-only, returning GetValue for its own declaration.
        /// The name string passed to Register matches the property name one for one, so keep the
        /// two in step if either is renamed.
        /// </summary>
        public object MMLBUText1_var1 { get { return GetValue(MMLBUText1_var1_Property); } }
        public object MMLBUText2_var2 { get { return GetValue(MMLBUText2_var2_Property); } }
        public object MMLBUText3_var3 { get { return GetValue(MMLBUText3_var3_Property); } }
        public object MMCheckBox6_var1 { get { return GetValue(MMCheckBox6_var1_Property); } }
        public object MMCheckBox7_var1 { get { return GetValue(MMCheckBox7_var1_Property); } }
        /// <summary>
        /// This is the only getter backed by a multi-map declaration. No getter exists for
        /// MMComboBox2_var1, so GHG_STANDARD is reached here only through this map.
        /// </summary>
        public object MMComboBox2_MultiMap { get { return GetValue(MMComboBox2_MultiMap_Property); } }
        /// <summary>
        /// Reads the combo-exposed PACKING_DB variable declared with ExposeAs Combo.
        /// </summary>
        public object MMComboBox1_var1 { get { return GetValue(MMComboBox1_var1_Property); } }
        public object chkDBChk_var1 { get { return GetValue(chkDBChk_var1_Property); } }
        public object MMCheckBox1_var1 { get { return GetValue(MMCheckBox1_var1_Property); } }
        public object MMCheckBox2_var1 { get { return GetValue(MMCheckBox2_var1_Property); } }
        public object MMCheckBox3_var1 { get { return GetValue(MMCheckBox3_var1_Property); } }
        public object MMCheckBox4_var1 { get { return GetValue(MMCheckBox4_var1_Property); } }
        public object MMCheckBox5_var1 { get { return GetValue(MMCheckBox5_var1_Property); } }
        /// <summary>
        /// Reads the XW_H2OPHASE text variable through its declaration, like the other text
        /// getters.
        /// </summary>
        public object lbtuXwH2ophase_var1 { get { return GetValue(lbtuXwH2ophase_var1_Property); } }
        public object chkBypass_var1 { get { return GetValue(chkBypass_var1_Property); } }
        /// <summary>
        /// Whatever GetValue yields here follows the inverted RESTART mapping, where checked
        /// corresponds to "NO".
        /// </summary>
        public object chkRestart_var1 { get { return GetValue(chkRestart_var1_Property); } }
        public object chkMwCalc_var1 { get { return GetValue(chkMwCalc_var1_Property); } }
        /// <summary>
        /// Last getter, reading the ENERGY_BAL box. Each declaration above has exactly one getter
        /// in this list, except the multi-map's inner variable.
        /// </summary>
        public object chkEnryBal_var1 { get { return GetValue(chkEnryBal_var1_Property); } }
    }
}
