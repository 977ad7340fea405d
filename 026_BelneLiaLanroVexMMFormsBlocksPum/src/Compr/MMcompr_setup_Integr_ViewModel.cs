/*
 * Declares the bindable properties of a tab page, each registered once as a static declaration
 * that ties a control name to a path in the input data. Two multi-map properties translate between
 * a displayed choice and a stored keyword value. Three variable properties bind straight to input
 * values and are enabled only while a named logical test holds. Each instance property reads its
 * value through GetValue with its matching static declaration.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Compr
{
	public class MMcompr_setup_Integr_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// The combo box drives one variable at INT_METHOD: the first option pairs with DIRECT and
		/// the second with N-METHOD, while each option's Value is only its internal key, not the
		/// stored data.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap",typeof(MMcompr_setup_Integr_ViewModel),(CxvPropertyBase)new CxvMultiMapProperty{Variables={new CxvMultiMapVariable{Name="MMComboBox1_intmeth",DataPath="@main.Input.INT_METHOD"}},Options={new CxvMultiMapOption{Display="Direct method",DisplayResourceKey="MMcompr_setup_Integr_ViewModel__CxvMultiMapOption_Display_Direct_method",Value="MMComboBox1_MultiMapOption_1",Values={new CxvMultiMapValue{Variable="MMComboBox1_intmeth",Value="DIRECT"}}},new CxvMultiMapOption{Display="N method",DisplayResourceKey="MMcompr_setup_Integr_ViewModel__CxvMultiMapOption_Display_N_method",Value="MMComboBox1_MultiMapOption_2",Values={new CxvMultiMapValue{Variable="MMComboBox1_intmeth",Value="N-METHOD"}}}}});
		/// <summary>
		/// Same pattern for INT_STEP, whose two options pair with EQUAL-DELP or EQUAL-PRATIO.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMOptionGroup1_MultiMap_Property = CxvPropertyDeclaration.Register("MMOptionGroup1_MultiMap",typeof(MMcompr_setup_Integr_ViewModel),(CxvPropertyBase)new CxvMultiMapProperty{Variables={new CxvMultiMapVariable{Name="MMOptionGroup1_var1",DataPath="@main.Input.INT_STEP"}},Options={new CxvMultiMapOption{Display="Equal pressure change",DisplayResourceKey="MMcompr_setup_Integr_ViewModel__CxvMultiMapOption_Display_Equal_pressure_change",Value="MMOptionGroup1_MultiMapOption_1",Values={new CxvMultiMapValue{Variable="MMOptionGroup1_var1",Value="EQUAL-DELP"}}},new CxvMultiMapOption{Display="Equal pressure ratio",DisplayResourceKey="MMcompr_setup_Integr_ViewModel__CxvMultiMapOption_Display_Equal_pressure_ratio",Value="MMOptionGroup1_MultiMapOption_2",Values={new CxvMultiMapValue{Variable="MMOptionGroup1_var1",Value="EQUAL-PRATIO"}}}}});
		public object MMComboBox1_MultiMap => GetValue(MMComboBox1_MultiMap_Property);

		public object MMOptionGroup1_MultiMap => GetValue(MMOptionGroup1_MultiMap_Property);

		/// <summary>
		/// PRAT_STEP here and PRAT_FINAL on the next line share the EQPRATIO enable test, while
		/// INTERVALS uses EQDELP, so which of these three fields can be edited depends on those two
		/// tests.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1",typeof(MMcompr_setup_Integr_ViewModel),(CxvPropertyBase)new CxvVariableProperty{DataPath="@main.Input.PRAT_STEP",IsEnabledCondition=new CxvLogicalTest{DataPath="@main.CC Nodes.EQPRATIO"}});
		public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_var1",typeof(MMcompr_setup_Integr_ViewModel),(CxvPropertyBase)new CxvVariableProperty{DataPath="@main.Input.PRAT_FINAL",IsEnabledCondition=new CxvLogicalTest{DataPath="@main.CC Nodes.EQPRATIO"}});
		public static readonly CxvPropertyDeclaration MMSpinBox3_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox3_var1",typeof(MMcompr_setup_Integr_ViewModel),(CxvPropertyBase)new CxvVariableProperty{DataPath="@main.Input.INTERVALS",IsEnabledCondition=new CxvLogicalTest{DataPath="@main.CC Nodes.EQDELP"}});
		public object MMLBUText4_var1 => GetValue(MMLBUText4_var1_Property);

		public object MMLBUText5_var1 => GetValue(MMLBUText5_var1_Property);

		public object MMSpinBox3_var1 => GetValue(MMSpinBox3_var1_Property);
	}
}
