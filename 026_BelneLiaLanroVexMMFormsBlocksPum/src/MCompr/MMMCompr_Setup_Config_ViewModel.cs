using System.Windows;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using Microsoft.Practices.Unity;
using BelneLia.WpfControls.Engineering;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.MCompr
{
public class MMMCompr_Setup_Config_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
{
public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMSpinBox1_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMSpinBox1_var1"
, typeof(BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.MCompr.MMMCompr_Setup_Config_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
DataPath = "@main.Input.NSTAGE"
});

public object MMSpinBox1_var1 { get { return GetValue(MMSpinBox1_var1_Property); } }
public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMOptionGroup1_MultiMap_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMOptionGroup1_MultiMap"
, typeof(BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.MCompr.MMMCompr_Setup_Config_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty {
Variables = {
new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable {Name = "MMOptionGroup1_var1", DataPath = "@main.Input.TYPE"}},
Options = {
new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption
{
Display = "Isentropic ",
DisplayResourceKey = "MMMCompr_Setup_Config_ViewModel__CxvMultiMapOption_Display_Isentropic",
Value = "MMOptionGroup1_MultiMapOption_1",
Values = {
new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue {Variable = "MMOptionGroup1_var1", Value = "ISENTROPIC"}}
},
new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption
{
Display = "Isentropic using ASME method",
DisplayResourceKey = "MMMCompr_Setup_Config_ViewModel__CxvMultiMapOption_Display_Isentropic_using_ASME_method",
Value = "MMOptionGroup1_MultiMapOption_2",
Values = {
new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue {Variable = "MMOptionGroup1_var1", Value = "ASME-ISENTROPIC"}}
},
new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption
{
Display = "Isentropic using GPSA method",
DisplayResourceKey = "MMMCompr_Setup_Config_ViewModel__CxvMultiMapOption_Display_Isentropic_using_GPSA_method",
Value = "MMOptionGroup1_MultiMapOption_3",
Values = {
new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue {Variable = "MMOptionGroup1_var1", Value = "GPSA-ISENTROPIC"}}
},
new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption
{
Display = "Polytropic using ASME method",
DisplayResourceKey = "MMMCompr_Setup_Config_ViewModel__CxvMultiMapOption_Display_Polytropic_using_ASME_method",
Value = "MMOptionGroup1_MultiMapOption_4",
Values = {
new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue {Variable = "MMOptionGroup1_var1", Value = "ASME-POLYTROPIC"}}
},
new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption
{
Display = "Polytropic using GPSA method",
DisplayResourceKey = "MMMCompr_Setup_Config_ViewModel__CxvMultiMapOption_Display_Polytropic_using_GPSA_method",
Value = "MMOptionGroup1_MultiMapOption_5",
Values = {
new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue {Variable = "MMOptionGroup1_var1", Value = "GPSA-POLYTROPIC"}}
},
new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption
{
Display = "Positive displacement",
DisplayResourceKey = "MMMCompr_Setup_Config_ViewModel__CxvMultiMapOption_Display_Positive_displacement",
Value = "MMOptionGroup1_MultiMapOption_6",
Values = {
new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue {Variable = "MMOptionGroup1_var1", Value = "POS-DISP"}}
}
}
});

public object MMOptionGroup1_MultiMap { get { return GetValue(MMOptionGroup1_MultiMap_Property); } }
public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMOptionGroup3_MultiMap_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMOptionGroup3_MultiMap"
, typeof(BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.MCompr.MMMCompr_Setup_Config_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty {
Variables = {
new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable {Name = "MMOptionGroup3_var1", DataPath = "@main.Input.OPT_SPEC"}},
Options = {
new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption
{
Display = "Fix discharge pressure from last stage:",
DisplayResourceKey = "MMMCompr_Setup_Config_ViewModel__CxvMultiMapOption_Display_Fix_discharge_pressure_from_last_stage_",
Value = "MMOptionGroup3_MultiMapOption_1",
Values = {
new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue {Variable = "MMOptionGroup3_var1", Value = "PRES"}}
},
new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption
{
Display = "Fix discharge conditions from each stage",
DisplayResourceKey = "MMMCompr_Setup_Config_ViewModel__CxvMultiMapOption_Display_Fix_discharge_conditions_from_each_stage",
Value = "MMOptionGroup3_MultiMapOption_2",
Values = {
new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue {Variable = "MMOptionGroup3_var1", Value = "SPEC"}}
},
new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption
{
Display = "Use performance curves to determine discharge conditions",
DisplayResourceKey = "MMMCompr_Setup_Config_ViewModel__CxvMultiMapOption_Display_Use_performance_curves_to_determ" +
"ine_disch",
Value = "MMOptionGroup3_MultiMapOption_3",
Values = {
new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue {Variable = "MMOptionGroup3_var1", Value = "NCURVES"}}
}
},
IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest {DataPath = "@main.CC Nodes.STYPE"}
});

public object MMOptionGroup3_MultiMap { get { return GetValue(MMOptionGroup3_MultiMap_Property); } }
public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText1_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText1_var1"
, typeof(BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.MCompr.MMMCompr_Setup_Config_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
DataPath = "@main.Input.PRES"
, IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest {DataPath = "@main.CC Nodes.PRES"}
, DisabledPrompt = BelneLia.LanroVex.Localization.Properties.Resources.MMMCompr_Setup_Config_ViewModel_MMLBUText_var1_DisabledPrompt
});

public object MMLBUText1_var1 { get { return GetValue(MMLBUText1_var1_Property); } }
public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMFrame1_state_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMFrame1_state"
, typeof(BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.MCompr.MMMCompr_Setup_Config_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty {
IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest {DataPath = "@main.CC Nodes.PRES1"}
, DisabledPrompt = BelneLia.LanroVex.Localization.Properties.Resources.MMMCompr_Setup_Config_ViewModel_MMFrame1_state_DisabledPrompt
});

public object MMFrame1_state { get { return GetValue(MMFrame1_state_Property); } }
public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMCheckBox1_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMCheckBox1_var1"
, typeof(BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.MCompr.MMMCompr_Setup_Config_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvBooleanProperty {
DataPath = "@main.Input.CALC_SPEED"
, TrueValue = "YES"
, FalseValue = "NO"
});

public object MMCheckBox1_var1 { get { return GetValue(MMCheckBox1_var1_Property); } }
public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMOptionGroup4_MultiMap_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMOptionGroup4_MultiMap"
, typeof(BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.MCompr.MMMCompr_Setup_Config_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty {
Variables = {
new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable {Name = "MMOptionGroup4_var1", DataPath = "@main.Input.GPSA_BASIS"}},
Options = {
new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption
{
Display = "Calculate at suction conditions",
DisplayResourceKey = "MMMCompr_Setup_Config_ViewModel__CxvMultiMapOption_Display_Calculate_at_suction_conditions",
Value = "MMOptionGroup4_MultiMapOption_1",
Values = {
new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue {Variable = "MMOptionGroup4_var1", Value = "SUCTION"}}
},
new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption
{
Display = "Calculate at average conditions",
DisplayResourceKey = "MMMCompr_Setup_Config_ViewModel__CxvMultiMapOption_Display_Calculate_at_average_conditions",
Value = "MMOptionGroup4_MultiMapOption_2",
Values = {
new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue {Variable = "MMOptionGroup4_var1", Value = "AVERAGE"}}
}
},
IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest {DataPath = "@main.CC Nodes.GPSA"}
, DisabledPrompt = BelneLia.LanroVex.Localization.Properties.Resources.MMMCompr_Setup_Config_ViewModel_MMOptionGroup4_MultiMap_DisabledPrompt
});

public object MMOptionGroup4_MultiMap { get { return GetValue(MMOptionGroup4_MultiMap_Property); } }
public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMComboBox1_MultiMap_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMComboBox1_MultiMap"
, typeof(BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.MCompr.MMMCompr_Setup_Config_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty {
Variables = {
new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable {Name = "MMComboBox1_var1", DataPath = "@main.Input.CPR_METHOD"}},
Options = {
new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption
{
Display = "Rigorous",
DisplayResourceKey = "MMMCompr_Setup_Config_ViewModel__CxvMultiMapOption_Display_Rigorous",
Value = "MMComboBox1_MultiMapOption_1",
Values = {
new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue {Variable = "MMComboBox1_var1", Value = "RIGOROUS"}}
},
new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption
{
Display = "Approximate",
DisplayResourceKey = "MMMCompr_Setup_Config_ViewModel__CxvMultiMapOption_Display_Approximate",
Value = "MMComboBox1_MultiMapOption_2",
Values = {
new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue {Variable = "MMComboBox1_var1", Value = "APPROXIMATE"}}
}
}
});

public object MMComboBox1_MultiMap { get { return GetValue(MMComboBox1_MultiMap_Property); } }
public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMOptionGroup5_MultiMap_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMOptionGroup5_MultiMap"
, typeof(BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.MCompr.MMMCompr_Setup_Config_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty {
Variables = {
new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable {Name = "MMOptionGroup5_var1", DataPath = "@main.Input.TYPE_STG"}},
Options = {
new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption
{
Display = "Equal pressure ratio among stages",
DisplayResourceKey = "MMMCompr_Setup_Config_ViewModel__CxvMultiMapOption_Display_Equal_pressure_ratio_among_stages_",
Value = "MMOptionGroup5_MultiMapOption_1",
Values = {
new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue {Variable = "MMOptionGroup5_var1", Value = "P-RATIO"}}
},
new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption
{
Display = "Equal head among stages",
DisplayResourceKey = "MMMCompr_Setup_Config_ViewModel__CxvMultiMapOption_Display_Equal_head_among_stages_",
Value = "MMOptionGroup5_MultiMapOption_2",
Values = {
new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue {Variable = "MMOptionGroup5_var1", Value = "HEAD"}}
}
},
IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest {DataPath = "@main.CC Nodes.PRES"}
, DisabledPrompt = BelneLia.LanroVex.Localization.TormedorResources.MMMCompr_Setup_Config_ViewModel_MMOptionGroup5_DisabledPrompt
});

public object MMOptionGroup5_MultiMap { get { return GetValue(MMOptionGroup5_MultiMap_Property); } }
}
}
