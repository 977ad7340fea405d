/*
 * Builds, once for the whole type, a set of property declarations that tie a tab page's controls
 * to data paths such as @main.Input.SHELL_DIAM, and exposes each declaration through a read-only
 * property that reads it back with GetValue. The static constructor builds every declaration.
 * Plain variables carry only a data path, the frame carries an enable condition, and each combo
 * box carries a multi-map that turns each displayed choice into a string stored for one named
 * variable. All instances share these static declarations, and each property's value comes from
 * the inherited GetValue.
 */
using System.Windows;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
	/// <summary>
	/// Holds no instance state of its own: every property pairs a static declaration field with a
	/// getter that passes that field to GetValue.
	/// </summary>
	public class MMHeatx_geomet_shell_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Assigned only in the static constructor, which the runtime runs before any static member
		/// is read or any instance is built, so the getters never see it unassigned.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMFrame1_state_Property;
        /// <summary>
        /// Typed as object and read-only here: the getter returns whatever GetValue yields for the
        /// declaration and offers no setter in this class.
        /// </summary>
        public object MMFrame1_state => GetValue(MMFrame1_state_Property);

        public static readonly CxvPropertyDeclaration MMSpinBox3_var1_Property;
        public object MMSpinBox3_var1 => GetValue(MMSpinBox3_var1_Property);

        public static readonly CxvPropertyDeclaration MMSpinBox2_var1_Property;
        public object MMSpinBox2_var1 => GetValue(MMSpinBox2_var1_Property);

        public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property;
        public object MMSpinBox1_var1 => GetValue(MMSpinBox1_var1_Property);

        /// <summary>
        /// The combo-box properties below follow the same pattern, but their declarations hold a
        /// whole option list instead of a single data path.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox6_MultiMap_Property;
        public object MMComboBox6_MultiMap => GetValue(MMComboBox6_MultiMap_Property);

        public static readonly CxvPropertyDeclaration MMComboBox5_MultiMap_Property;
        public object MMComboBox5_MultiMap => GetValue(MMComboBox5_MultiMap_Property);

        public static readonly CxvPropertyDeclaration MMComboBox4_MultiMap_Property;
        public object MMComboBox4_MultiMap => GetValue(MMComboBox4_MultiMap_Property);

        /// <summary>
        /// These two text fields follow the spin-box pattern: a variable declaration with just a
        /// data path and no enable condition.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property;
        public object MMLBUText4_var1 => GetValue(MMLBUText4_var1_Property);

        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property;
        public object MMLBUText3_var1 => GetValue(MMLBUText3_var1_Property);

        public static readonly CxvPropertyDeclaration MMComboBox3_MultiMap_Property;
        public object MMComboBox3_MultiMap => GetValue(MMComboBox3_MultiMap_Property);

        public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property;
        public object MMComboBox2_MultiMap => GetValue(MMComboBox2_MultiMap_Property);

        public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property;
        public object MMComboBox1_MultiMap => GetValue(MMComboBox1_MultiMap_Property);

    /// <summary>
    /// Each Register call takes the same string as the property name and passes this class as the
    /// owner type, so renaming a property means changing both the name string and the field.
    /// </summary>
    static MMHeatx_geomet_shell_ViewModel()
{
// Unlike the other declarations, this one has no data path of its own, only an IsEnabledCondition
// test reading @main.CC Nodes.EXEQUIP.
MMFrame1_state_Property = CxvPropertyDeclaration.Register("MMFrame1_state", typeof(MMHeatx_geomet_shell_ViewModel), new CxvGroupBoxProperty { IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.EXEQUIP" } });

// The three spin boxes map directly to SHELL_NPAR, SHELL_NSER and NSEAL_STRIP, with no option list
// and no enable condition.
MMSpinBox3_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox3_var1",typeof(MMHeatx_geomet_shell_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.SHELL_NPAR" });

MMSpinBox2_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox2_var1",typeof(MMHeatx_geomet_shell_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.SHELL_NSER" });

MMSpinBox1_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox1_var1",typeof(MMHeatx_geomet_shell_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.NSEAL_STRIP" });

// The option identifier and the stored value differ: MMComboBox6_MultiMapOption_3 shows "4" and
// stores "4" for TUBE_NPASS, because the list skips 3 and then runs 4 through 12 in steps of 2.
// The options carry no DisplayResourceKey, so only the literal Display text is given. Each Values
// entry refers to the variable by the string MMComboBox6_var1, the same Name declared under
// Variables, so the two strings have to change together.
MMComboBox6_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox6_MultiMap",typeof(MMHeatx_geomet_shell_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "MMComboBox6_var1", DataPath = "@main.Input.TUBE_NPASS", }, }, Options = { new CxvMultiMapOption { Display = "1", Value = "MMComboBox6_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "MMComboBox6_var1", Value = "1", }, }, }, new CxvMultiMapOption { Display = "2", Value = "MMComboBox6_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "MMComboBox6_var1", Value = "2", }, }, }, new CxvMultiMapOption { Display = "4", Value = "MMComboBox6_MultiMapOption_3", Values = { new CxvMultiMapValue { Variable = "MMComboBox6_var1", Value = "4", }, }, }, new CxvMultiMapOption { Display = "6", Value = "MMComboBox6_MultiMapOption_4", Values = { new CxvMultiMapValue { Variable = "MMComboBox6_var1", Value = "6", }, }, }, new CxvMultiMapOption { Display = "8", Value = "MMComboBox6_MultiMapOption_5", Values = { new CxvMultiMapValue { Variable = "MMComboBox6_var1", Value = "8", }, }, }, new CxvMultiMapOption { Display = "10", Value = "MMComboBox6_MultiMapOption_6", Values = { new CxvMultiMapValue { Variable = "MMComboBox6_var1", Value = "10", }, }, }, new CxvMultiMapOption { Display = "12", Value = "MMComboBox6_MultiMapOption_7", Values = { new CxvMultiMapValue { Variable = "MMComboBox6_var1", Value = "12", }, }, }, }, });

// Display text and stored value differ here: choosing "Mixed Throughout" stores "THROUGHOUT" for
// SHELL_MIXED, and "Unmixed" stores "UNMIXED". Enablement is tested against @main.CC Nodes.CMIX.
MMComboBox5_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox5_MultiMap",typeof(MMHeatx_geomet_shell_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "MMComboBox5_var1", DataPath = "@main.Input.SHELL_MIXED", }, }, Options = { new CxvMultiMapOption { Display = "Unmixed", DisplayResourceKey = "MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display_Unmixed", Value = "MMComboBox5_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "MMComboBox5_var1", Value = "UNMIXED", }, }, }, new CxvMultiMapOption { Display = "Mixed Throughout", DisplayResourceKey = "MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display_Mixed_Throughout", Value = "MMComboBox5_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "MMComboBox5_var1", Value = "THROUGHOUT", }, }, }, }, IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.CMIX" } });

// This mirrors the SHELL_MIXED declaration for TUBE_MIXED and uses the same CMIX enable test, so
// both combo boxes follow the same flag. The resource keys end in "_1" so they stay distinct from
// the keys above, even though the display texts are the same.
MMComboBox4_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox4_MultiMap",typeof(MMHeatx_geomet_shell_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "MMComboBox4_var1", DataPath = "@main.Input.TUBE_MIXED", }, }, Options = { new CxvMultiMapOption { Display = "Unmixed", DisplayResourceKey = "MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display_Unmixed_1", Value = "MMComboBox4_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "MMComboBox4_var1", Value = "UNMIXED", }, }, }, new CxvMultiMapOption { Display = "Mixed Throughout", DisplayResourceKey = "MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display_Mixed_Throughout_1", Value = "MMComboBox4_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "MMComboBox4_var1", Value = "THROUGHOUT", }, }, }, }, IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.CMIX" } });

// These two text fields read SHELL_BND_SP and SHELL_DIAM directly, without conversion or an option
// list.
MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1",typeof(MMHeatx_geomet_shell_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.SHELL_BND_SP" });

MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1",typeof(MMHeatx_geomet_shell_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.SHELL_DIAM" });

// TUBE_FLOW takes "UP" or "DOWN", and its enable test reads @main.CC Nodes.TFDIR rather than the
// CMIX flag used by the mixing combos.
MMComboBox3_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox3_MultiMap",typeof(MMHeatx_geomet_shell_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "MMComboBox3_var1", DataPath = "@main.Input.TUBE_FLOW", }, }, Options = { new CxvMultiMapOption { Display = "Up", DisplayResourceKey = "MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display_Up", Value = "MMComboBox3_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "MMComboBox3_var1", Value = "UP", }, }, }, new CxvMultiMapOption { Display = "Down", DisplayResourceKey = "MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display_Down", Value = "MMComboBox3_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "MMComboBox3_var1", Value = "DOWN", }, }, }, }, IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.TFDIR" } });

// Like the TEMA list below, ORIENTATION has no IsEnabledCondition, which sets it apart from the
// other combos in this constructor.
MMComboBox2_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox2_MultiMap",typeof(MMHeatx_geomet_shell_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "MMComboBox2_var1", DataPath = "@main.Input.ORIENTATION", }, }, Options = { new CxvMultiMapOption { Display = "Horizontal", DisplayResourceKey = "MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display_Horizontal", Value = "MMComboBox2_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "MMComboBox2_var1", Value = "HORIZONTAL", }, }, }, new CxvMultiMapOption { Display = "Vertical", DisplayResourceKey = "MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display_Vertical", Value = "MMComboBox2_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "MMComboBox2_var1", Value = "VERTICAL", }, }, }, }, });

// Each of the six options stores only the leading letter of its display text. For example, "G -
// Split flow shell" stores "G" for TEMA_TYPE, so the description after the dash exists only in the
// display text and its resource key.
MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap",typeof(MMHeatx_geomet_shell_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "MMComboBox1_var1", DataPath = "@main.Input.TEMA_TYPE", }, }, Options = { new CxvMultiMapOption { Display = "E - One pass shell", DisplayResourceKey = "MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display_E___One_pass_shell", Value = "MMComboBox1_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "MMComboBox1_var1", Value = "E", }, }, }, new CxvMultiMapOption { Display = "F - Two pass shell", DisplayResourceKey = "MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display_F___Two_pass_shell", Value = "MMComboBox1_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "MMComboBox1_var1", Value = "F", }, }, }, new CxvMultiMapOption { Display = "G - Split flow shell", DisplayResourceKey = "MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display_G___Split_flow_shell", Value = "MMComboBox1_MultiMapOption_3", Values = { new CxvMultiMapValue { Variable = "MMComboBox1_var1", Value = "G", }, }, }, new CxvMultiMapOption { Display = "H - Double split flow shell", DisplayResourceKey = "MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display_H___Double_split_flow_shell", Value = "MMComboBox1_MultiMapOption_4", Values = { new CxvMultiMapValue { Variable = "MMComboBox1_var1", Value = "H", }, }, }, new CxvMultiMapOption { Display = "J - Divided flow shell", DisplayResourceKey = "MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display_J___Divided_flow_shell", Value = "MMComboBox1_MultiMapOption_5", Values = { new CxvMultiMapValue { Variable = "MMComboBox1_var1", Value = "J", }, }, }, new CxvMultiMapOption { Display = "X - Cross flow shell", DisplayResourceKey = "MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display_X___Cross_flow_shell", Value = "MMComboBox1_MultiMapOption_6", Values = { new CxvMultiMapValue { Variable = "MMComboBox1_var1", Value = "X", }, }, }, }, });

}


	}
}
