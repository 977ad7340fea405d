/*
 * Binds a tab page of pipe-fitting inputs (orifice, enlargement, contraction, pipe exit and pipe
 * entrance) to values under @main.Input. Each input is registered once as a static declaration,
 * and an instance property reads it back through the base class's GetValue. Checkboxes store
 * "YES"/"NO" strings. Numeric fields and the entrance-radius combo get their enabled state from
 * logical tests on paths under @main.CC Nodes. Combo boxes translate each visible choice into a
 * fixed stored string.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipe
{
    using BelneLia.LanroVex.MMControls;
    using BelneLia.CydaRa.CxsViewModel;
    /// <summary>
    /// Every member is a pair: a static declaration registered under the same name as the instance
    /// property that reads it. Keep both names identical when renaming either one.
    /// </summary>
    public class MMPipe_BasicI_Fitti2_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(MMPipe_BasicI_Fitti2_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.ORIFICE_DIAM", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.ORIFIC" } });
        /// <summary>
        /// The getter returns object, so callers must cast the value to the type they expect.
        /// </summary>
        public object MMLBUText5_var1 => GetValue(MMLBUText5_var1_Property);
        public static readonly CxvPropertyDeclaration MMCheckBox4_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox4_var1", typeof(MMPipe_BasicI_Fitti2_ViewModel), new CxvBooleanProperty { DataPath = "@main.Input.ORIFICE", TrueValue = "YES", FalseValue = "NO", DefaultValue = false });
        public object MMCheckBox4_var1 => GetValue(MMCheckBox4_var1_Property);
        public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property = CxvPropertyDeclaration.Register("MMLBUText6_var1", typeof(MMPipe_BasicI_Fitti2_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.ORIFICE_THIC", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.ORIFIC" } });
        public object MMLBUText6_var1 => GetValue(MMLBUText6_var1_Property);
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMPipe_BasicI_Fitti2_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.E_ANGLE", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.ENLARG" } });
        public object MMLBUText1_var1 => GetValue(MMLBUText1_var1_Property);
        public static readonly CxvPropertyDeclaration MMCheckBox2_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox2_var1", typeof(MMPipe_BasicI_Fitti2_ViewModel), new CxvBooleanProperty { DataPath = "@main.Input.ENLARGEMENT", TrueValue = "YES", FalseValue = "NO", DefaultValue = false });
        public object MMCheckBox2_var1 => GetValue(MMCheckBox2_var1_Property);
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMPipe_BasicI_Fitti2_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.E_DIAM", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.ENLARG" } });
        public object MMLBUText2_var1 => GetValue(MMLBUText2_var1_Property);
        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMPipe_BasicI_Fitti2_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.C_ANGLE", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.CONTRA" } });
        public object MMLBUText3_var1 => GetValue(MMLBUText3_var1_Property);
        public static readonly CxvPropertyDeclaration MMCheckBox3_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox3_var1", typeof(MMPipe_BasicI_Fitti2_ViewModel), new CxvBooleanProperty { DataPath = "@main.Input.CONTRACTION", TrueValue = "YES", FalseValue = "NO", DefaultValue = false });
        public object MMCheckBox3_var1 => GetValue(MMCheckBox3_var1_Property);
        public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(MMPipe_BasicI_Fitti2_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.C_DIAM", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.CONTRA" } });
        public object MMLBUText4_var1 => GetValue(MMLBUText4_var1_Property);
        /// <summary>
        /// The pipe-exit checkbox has no dependent fields and no enable condition.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMCheckBox1_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox1_var1", typeof(MMPipe_BasicI_Fitti2_ViewModel), new CxvBooleanProperty { DataPath = "@main.Input.PIPE_EXIT", TrueValue = "YES", FalseValue = "NO", DefaultValue = false });
        public object MMCheckBox1_var1 => GetValue(MMCheckBox1_var1_Property);
        public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox2_MultiMap", typeof(MMPipe_BasicI_Fitti2_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "MMComboBox2_var1", DataPath = "@main.Input.ENTRANCE_RD" } }, Options = { new CxvMultiMapOption { Display = "0", Value = "MMComboBox2_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "MMComboBox2_var1", Value = "0" } } }, new CxvMultiMapOption { Display = "0.02", Value = "MMComboBox2_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "MMComboBox2_var1", Value = ".02" } } }, new CxvMultiMapOption { Display = "0.04", Value = "MMComboBox2_MultiMapOption_3", Values = { new CxvMultiMapValue { Variable = "MMComboBox2_var1", Value = ".04" } } }, new CxvMultiMapOption { Display = "0.06", Value = "MMComboBox2_MultiMapOption_4", Values = { new CxvMultiMapValue { Variable = "MMComboBox2_var1", Value = ".06" } } }, new CxvMultiMapOption { Display = "0.1", Value = "MMComboBox2_MultiMapOption_5", Values = { new CxvMultiMapValue { Variable = "MMComboBox2_var1", Value = ".1" } } }, new CxvMultiMapOption { Display = "0.15 and up", DisplayResourceKey = "MMPipe_BasicI_Fitti2_ViewModel__CxvMultiMapOption_Display_0_15_and_up", Value = "MMComboBox2_MultiMapOption_6", Values = { new CxvMultiMapValue { Variable = "MMComboBox2_var1", Value = ".15_AND_UP" } } } }, IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.ENTRAN" } });
        public object MMComboBox2_MultiMap => GetValue(MMComboBox2_MultiMap_Property);
        public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(MMPipe_BasicI_Fitti2_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "MMComboBox1_var1", DataPath = "@main.Input.PIPE_ENTRANC" } }, Options = { new CxvMultiMapOption { Display = "None", DisplayResourceKey = "MMPipe_BasicI_Fitti2_ViewModel__CxvMultiMapOption_Display_None", Value = "MMComboBox1_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "MMComboBox1_var1", Value = "NONE" } } }, new CxvMultiMapOption { Display = "Inward", DisplayResourceKey = "MMPipe_BasicI_Fitti2_ViewModel__CxvMultiMapOption_Display_Inward", Value = "MMComboBox1_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "MMComboBox1_var1", Value = "INWARD" } } }, new CxvMultiMapOption { Display = "Flush", DisplayResourceKey = "MMPipe_BasicI_Fitti2_ViewModel__CxvMultiMapOption_Display_Flush", Value = "MMComboBox1_MultiMapOption_3", Values = { new CxvMultiMapValue { Variable = "MMComboBox1_var1", Value = "FLUSH" } } } } });
        public object MMComboBox1_MultiMap => GetValue(MMComboBox1_MultiMap_Property);
    }
}
