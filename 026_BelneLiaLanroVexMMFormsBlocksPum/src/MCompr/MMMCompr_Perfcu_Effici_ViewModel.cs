/*
 * Declares the data bindings for a tab page that edits efficiency curves for shaft speed, Mach
 * number and efficiency maps or coefficients. Each static field registers a declaration against an
 * owning type, and the matching property getter returns its live value through GetValue. Selection
 * flows through parameters: a collection menu writes the chosen map id into Shid, Mcid or Efid, a
 * second menu writes Curve_Effici, and grids and text boxes read DataPaths whose @ segments carry
 * those parameter names. Group frames show or enable themselves from flags under "@main.CC Nodes".
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.MCompr
{
/// <summary>
/// Every member is a static CxvPropertyDeclaration registered with this type as owner, paired with
/// a read-only getter that returns the resolved value from GetValue as an untyped object. The three
/// nested classes are row templates that the vector declarations below name as their ItemType.
/// </summary>
public class MMMCompr_Perfcu_Effici_ViewModel : MMTabPageViewModel
{
/// <summary>
/// Row view model for the MMScrollArea1_0_GridData grid: one instance per Curve_Effici child of the
/// selected shaft-speed map. Both cells bind the same node, so a value typed into one shows up in
/// the other.
/// </summary>
public class MMScrollArea1_0_GridData_ItemTemplate : MMViewModel
{
public static readonly CxvPropertyDeclaration MMTextBox5_0_var1_Property = CxvPropertyDeclaration.Register(
"MMTextBox5_0_var1", typeof(MMScrollArea1_0_GridData_ItemTemplate), new CxvVariableProperty
{
	IsReadOnly = true,
	ExposeAs = CxvVariableTypeCode.Real,
	DataPath = "@main.Input.SHAFT_SPEED.@Shid.@Curve_Effici",
});
public object MMTextBox5_0_var1 { get { return GetValue(MMTextBox5_0_var1_Property); } }

/// <summary>
/// This cell reads the same node as MMTextBox5_0_var1 without ExposeAs. It is the editable cell
/// on the shaft-speed row, and MMTextBox5_0_var1 shows the value read-only.
/// </summary>
public static readonly CxvPropertyDeclaration MMTextBox4_0_var1_Property = CxvPropertyDeclaration.Register(
"MMTextBox4_0_var1", typeof(MMScrollArea1_0_GridData_ItemTemplate), new CxvVariableProperty
{
	IsReadOnly = false,
	DataPath = "@main.Input.SHAFT_SPEED.@Shid.@Curve_Effici",
});
public object MMTextBox4_0_var1 { get { return GetValue(MMTextBox4_0_var1_Property); } }

}

/// <summary>
/// Row view model for the MACH_NO grid. It has the same two-cell shape as the shaft-speed template,
/// but neither of its declarations sets IsReadOnly.
/// </summary>
public class MMScrollArea1_1_GridData_ItemTemplate : MMViewModel
{
public static readonly CxvPropertyDeclaration MMTextBox4_1_var1_Property = CxvPropertyDeclaration.Register(
"MMTextBox4_1_var1", typeof(MMScrollArea1_1_GridData_ItemTemplate), new CxvVariableProperty
{
	DataPath = "@main.Input.MACH_NO.@Mcid.@Curve_Effici",
});
public object MMTextBox4_1_var1 { get { return GetValue(MMTextBox4_1_var1_Property); } }

/// <summary>
/// Adds an ExposeAs Real view of the same node that MMTextBox4_1_var1 reads. Because IsReadOnly is
/// not set, this cell does not carry the read-only flag that its shaft-speed counterpart has.
/// </summary>
public static readonly CxvPropertyDeclaration MMTextBox5_1_var1_Property = CxvPropertyDeclaration.Register(
"MMTextBox5_1_var1", typeof(MMScrollArea1_1_GridData_ItemTemplate), new CxvVariableProperty
{
	ExposeAs = CxvVariableTypeCode.Real,
	DataPath = "@main.Input.MACH_NO.@Mcid.@Curve_Effici",
});
public object MMTextBox5_1_var1 { get { return GetValue(MMTextBox5_1_var1_Property); } }

}

public class MMScrollArea2_7_GridData_ItemTemplate : MMViewModel
{
public static readonly CxvPropertyDeclaration MMTextBox7_7_var1_Property = CxvPropertyDeclaration.Register(
"MMTextBox7_7_var1", typeof(MMScrollArea2_7_GridData_ItemTemplate), new CxvVariableProperty
{
	DataPath = "@main.Input.EFF_DATA.@Efid.@Curve_Effici.@Point",
});
public object MMTextBox7_7_var1 { get { return GetValue(MMTextBox7_7_var1_Property); } }

public static readonly CxvPropertyDeclaration MMTextBox8_7_var1_Property = CxvPropertyDeclaration.Register(
"MMTextBox8_7_var1", typeof(MMScrollArea2_7_GridData_ItemTemplate), new CxvVariableProperty
{
	DataPath = "@main.Input.EF_FLOW.@Efid.@Curve_Effici.@Point",
});
public object MMTextBox8_7_var1 { get { return GetValue(MMTextBox8_7_var1_Property); } }

/// <summary>
/// This is a read-only Real view of the exact node that MMTextBox7_7_var1 binds, so the grid shows
/// a typed copy next to the editable cell.
/// </summary>
public static readonly CxvPropertyDeclaration MMTextBox6_7_var1_Property = CxvPropertyDeclaration.Register(
"MMTextBox6_7_var1", typeof(MMScrollArea2_7_GridData_ItemTemplate), new CxvVariableProperty
{
	IsReadOnly = true,
	ExposeAs = CxvVariableTypeCode.Real,
	DataPath = "@main.Input.EFF_DATA.@Efid.@Curve_Effici.@Point",
});
public object MMTextBox6_7_var1 { get { return GetValue(MMTextBox6_7_var1_Property); } }

}

public static readonly CxvPropertyDeclaration MMFrame5_0_state_Property = CxvPropertyDeclaration.Register(
"MMFrame5_0_state", typeof(MMMCompr_Perfcu_Effici_ViewModel), new CxvGroupBoxProperty
{
	IsVisibleCondition = new CxvLogicalTest
	{
		DataPath = "@main.CC Nodes.SSCS",
	},
});
public object MMFrame5_0_state { get { return GetValue(MMFrame5_0_state_Property); } }

public static readonly CxvPropertyDeclaration MMMenuButton7_var2_Property = CxvPropertyDeclaration.Register(
"MMMenuButton7_var2", typeof(MMMCompr_Perfcu_Effici_ViewModel), new CxvParameterProperty
{
	Parameter = "Shid",
});
public object MMMenuButton7_var2 { get { return GetValue(MMMenuButton7_var2_Property); } }

/// <summary>
/// Lists the maps under SHAFT_SPEED. SelectedItemBinding "MMMenuButton7_var2.Value" stores the
/// picked item in Shid, which re-roots the shaft-speed grid at that map. New entries are created
/// after a "Map:" prompt with no input mask.
/// </summary>
public static readonly CxvPropertyDeclaration MMMenuButton7_var1_Property = CxvPropertyDeclaration.Register(
"MMMenuButton7_var1", typeof(MMMCompr_Perfcu_Effici_ViewModel), new CxvAdvCollectionProperty
{
	DataPath = "@main.Input.SHAFT_SPEED",
	SelectedItemBinding = "MMMenuButton7_var2.Value",
	CreateNewPrompt = "Map:",
	CreateNewPromptResourceKey = "MMMCompr_Perfcu_Effici_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Map_",
	CreateNewInputMask = CxvCreateInputMask.None,
});
public object MMMenuButton7_var1 { get { return GetValue(MMMenuButton7_var1_Property); } }

/// <summary>
/// This frame follows the MCCS flag, just as MMFrame5_0_state follows SSCS.
/// </summary>
public static readonly CxvPropertyDeclaration MMFrame5_1_state_Property = CxvPropertyDeclaration.Register(
"MMFrame5_1_state", typeof(MMMCompr_Perfcu_Effici_ViewModel), new CxvGroupBoxProperty
{
	IsVisibleCondition = new CxvLogicalTest
	{
		DataPath = "@main.CC Nodes.MCCS",
	},
});
public object MMFrame5_1_state { get { return GetValue(MMFrame5_1_state_Property); } }

public static readonly CxvPropertyDeclaration MMMenuButton4_var2_Property = CxvPropertyDeclaration.Register(
"MMMenuButton4_var2", typeof(MMMCompr_Perfcu_Effici_ViewModel), new CxvParameterProperty
{
	Parameter = "Mcid",
});
public object MMMenuButton4_var2 { get { return GetValue(MMMenuButton4_var2_Property); } }

/// <summary>
/// This is the Mach-number counterpart of MMMenuButton7_var1: choosing a MACH_NO map sets Mcid
/// through MMMenuButton4_var2. Each "Map:" prompt uses its own resource key, here suffixed _1,
/// because the keys must differ even when the text is the same.
/// </summary>
public static readonly CxvPropertyDeclaration MMMenuButton4_var1_Property = CxvPropertyDeclaration.Register(
"MMMenuButton4_var1", typeof(MMMCompr_Perfcu_Effici_ViewModel), new CxvAdvCollectionProperty
{
	DataPath = "@main.Input.MACH_NO",
	SelectedItemBinding = "MMMenuButton4_var2.Value",
	CreateNewPrompt = "Map:",
	CreateNewPromptResourceKey = "MMMCompr_Perfcu_Effici_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Map__1",
	CreateNewInputMask = CxvCreateInputMask.None,
});
public object MMMenuButton4_var1 { get { return GetValue(MMMenuButton4_var1_Property); } }

/// <summary>
/// Both the enabled and the visible test read EFFTABL, so the frame is shown and enabled together,
/// and hidden and disabled together.
/// </summary>
public static readonly CxvPropertyDeclaration MMFrame13_1_state_Property = CxvPropertyDeclaration.Register(
"MMFrame13_1_state", typeof(MMMCompr_Perfcu_Effici_ViewModel), new CxvGroupBoxProperty
{
	IsEnabledCondition = new CxvLogicalTest
	{
		DataPath = "@main.CC Nodes.EFFTABL",
	},
	IsVisibleCondition = new CxvLogicalTest
	{
		DataPath = "@main.CC Nodes.EFFTABL",
	},
});
public object MMFrame13_1_state { get { return GetValue(MMFrame13_1_state_Property); } }

/// <summary>
/// Four declarations wrap Efid: MMFrame13_1_Efid, MMFrame13_0_Efid, MMMenuButton6_var2 and
/// MMMenuButton5_var2. A map picked from either the EFF_DATA menu or the EFF_COEF1 menu therefore
/// sets the same parameter.
/// </summary>
public static readonly CxvPropertyDeclaration MMFrame13_1_Efid_Property = CxvPropertyDeclaration.Register(
"MMFrame13_1_Efid", typeof(MMMCompr_Perfcu_Effici_ViewModel), new CxvParameterProperty
{
	Parameter = "Efid",
});
public object MMFrame13_1_Efid { get { return GetValue(MMFrame13_1_Efid_Property); } }

public static readonly CxvPropertyDeclaration MMMenuButton2_var1_Property = CxvPropertyDeclaration.Register(
"MMMenuButton2_var1", typeof(MMMCompr_Perfcu_Effici_ViewModel), new CxvAdvCollectionProperty
{
	DataPath = "@main.Input.EFF_DATA.@Efid",
	SelectedItemBinding = "MMMenuButton2_var2.Value",
	CreateNewPrompt = "Curve:",
	CreateNewPromptResourceKey = "MMMCompr_Perfcu_Effici_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Curve_",
	CreateNewInputMask = CxvCreateInputMask.None,
	IsEnabledCondition = new CxvLogicalTest
	{
		Parameter = "Efid",
		Operator = CxvLogicalOperator.NotInList,
	},
	CompletePaths = { "EFCM1",
	},
});
public object MMMenuButton2_var1 { get { return GetValue(MMMenuButton2_var1_Property); } }

public static readonly CxvPropertyDeclaration MMMenuButton6_var2_Property = CxvPropertyDeclaration.Register(
"MMMenuButton6_var2", typeof(MMMCompr_Perfcu_Effici_ViewModel), new CxvParameterProperty
{
	Parameter = "Efid",
});
public object MMMenuButton6_var2 { get { return GetValue(MMMenuButton6_var2_Property); } }

/// <summary>
/// This is the first step of the EFF_DATA chain: choosing a map here writes Efid. That choice then
/// scopes the curve menu above it, the point grid and the coefficient text boxes.
/// </summary>
public static readonly CxvPropertyDeclaration MMMenuButton6_var1_Property = CxvPropertyDeclaration.Register(
"MMMenuButton6_var1", typeof(MMMCompr_Perfcu_Effici_ViewModel), new CxvAdvCollectionProperty
{
	DataPath = "@main.Input.EFF_DATA",
	SelectedItemBinding = "MMMenuButton6_var2.Value",
	CreateNewPrompt = "Map:",
	CreateNewPromptResourceKey = "MMMCompr_Perfcu_Effici_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Map__2",
	CreateNewInputMask = CxvCreateInputMask.None,
});
public object MMMenuButton6_var1 { get { return GetValue(MMMenuButton6_var1_Property); } }

/// <summary>
/// This frame is the EFFPOLY counterpart of MMFrame13_1_state, with the same flag driving both
/// enablement and visibility.
/// </summary>
public static readonly CxvPropertyDeclaration MMFrame13_0_state_Property = CxvPropertyDeclaration.Register(
"MMFrame13_0_state", typeof(MMMCompr_Perfcu_Effici_ViewModel), new CxvGroupBoxProperty
{
	IsEnabledCondition = new CxvLogicalTest
	{
		DataPath = "@main.CC Nodes.EFFPOLY",
	},
	IsVisibleCondition = new CxvLogicalTest
	{
		DataPath = "@main.CC Nodes.EFFPOLY",
	},
});
public object MMFrame13_0_state { get { return GetValue(MMFrame13_0_state_Property); } }

public static readonly CxvPropertyDeclaration MMFrame13_0_Efid_Property = CxvPropertyDeclaration.Register(
"MMFrame13_0_Efid", typeof(MMMCompr_Perfcu_Effici_ViewModel), new CxvParameterProperty
{
	Parameter = "Efid",
});
public object MMFrame13_0_Efid { get { return GetValue(MMFrame13_0_Efid_Property); } }

/// <summary>
/// This mirrors MMMenuButton2_var1 for EFF_COEF1: it picks a curve under the selected map, writes
/// Curve_Effici through MMMenuButton3_var2 and lists "EFCM3" in CompletePaths. It also uses its own
/// resource key, suffixed _1, for the "Curve:" prompt.
/// </summary>
public static readonly CxvPropertyDeclaration MMMenuButton3_var1_Property = CxvPropertyDeclaration.Register(
"MMMenuButton3_var1", typeof(MMMCompr_Perfcu_Effici_ViewModel), new CxvAdvCollectionProperty
{
	DataPath = "@main.Input.EFF_COEF1.@Efid",
	SelectedItemBinding = "MMMenuButton3_var2.Value",
	CreateNewPrompt = "Curve:",
	CreateNewPromptResourceKey = "MMMCompr_Perfcu_Effici_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Curve__1",
	CreateNewInputMask = CxvCreateInputMask.None,
	IsEnabledCondition = new CxvLogicalTest
	{
		Parameter = "Efid",
		Operator = CxvLogicalOperator.NotInList,
	},
	CompletePaths = { "EFCM3",
	},
});
public object MMMenuButton3_var1 { get { return GetValue(MMMenuButton3_var1_Property); } }

public static readonly CxvPropertyDeclaration MMMenuButton5_var2_Property = CxvPropertyDeclaration.Register(
"MMMenuButton5_var2", typeof(MMMCompr_Perfcu_Effici_ViewModel), new CxvParameterProperty
{
	Parameter = "Efid",
});
public object MMMenuButton5_var2 { get { return GetValue(MMMenuButton5_var2_Property); } }

/// <summary>
/// Picks an EFF_COEF1 map and writes it into Efid through MMMenuButton5_var2, which is the same
/// parameter the EFF_DATA map menu sets.
/// </summary>
public static readonly CxvPropertyDeclaration MMMenuButton5_var1_Property = CxvPropertyDeclaration.Register(
"MMMenuButton5_var1", typeof(MMMCompr_Perfcu_Effici_ViewModel), new CxvAdvCollectionProperty
{
	DataPath = "@main.Input.EFF_COEF1",
	SelectedItemBinding = "MMMenuButton5_var2.Value",
	CreateNewPrompt = "Map:",
	CreateNewPromptResourceKey = "MMMCompr_Perfcu_Effici_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Map__3",
	CreateNewInputMask = CxvCreateInputMask.None,
});
public object MMMenuButton5_var1 { get { return GetValue(MMMenuButton5_var1_Property); } }

public static readonly CxvPropertyDeclaration MMComboBox4_var1_Property = CxvPropertyDeclaration.Register(
"MMComboBox4_var1", typeof(MMMCompr_Perfcu_Effici_ViewModel), new CxvVariableProperty
{
	ExposeAs = CxvVariableTypeCode.Binary,
	DataPath = "@main.Input.EF_FLOW_UNIT",
	IsEnabledCondition = new CxvLogicalTest
	{
		DataPath = "@main.CC Nodes.COEF",
	},
});
public object MMComboBox4_var1 { get { return GetValue(MMComboBox4_var1_Property); } }

/// <summary>
/// Builds one row per child named Curve_Effici under the selected shaft-speed map. UseChildId
/// passes each child's id into the row's Curve_Effici segment. Only this grid sets ProxyRow and
/// AllowCollectionChange to false.
/// </summary>
public static readonly CxvPropertyDeclaration MMScrollArea1_0_GridData_Property = CxvPropertyDeclaration.Register(
"MMScrollArea1_0_GridData", typeof(MMMCompr_Perfcu_Effici_ViewModel), new CxvVectorProperty
{
	ItemType = typeof(MMScrollArea1_0_GridData_ItemTemplate),
	IndexBasis = new CxvChildCountIndexBasis
	{
		Name = "Curve_Effici",
		DataPath = "@main.Input.SHAFT_SPEED.@Shid",
		UseChildId = true,
		ProxyRow = false,
	},
	AllowCollectionChange = false,
});
public object MMScrollArea1_0_GridData { get { return GetValue(MMScrollArea1_0_GridData_Property); } }

/// <summary>
/// This has the same shape as the shaft-speed grid but is rooted at the selected MACH_NO map. It
/// leaves ProxyRow and AllowCollectionChange unset.
/// </summary>
public static readonly CxvPropertyDeclaration MMScrollArea1_1_GridData_Property = CxvPropertyDeclaration.Register(
"MMScrollArea1_1_GridData", typeof(MMMCompr_Perfcu_Effici_ViewModel), new CxvVectorProperty
{
	ItemType = typeof(MMScrollArea1_1_GridData_ItemTemplate),
	IndexBasis = new CxvChildCountIndexBasis
	{
		Name = "Curve_Effici",
		DataPath = "@main.Input.MACH_NO.@Mcid",
		UseChildId = true,
	},
});
public object MMScrollArea1_1_GridData { get { return GetValue(MMScrollArea1_1_GridData_Property); } }

/// <summary>
/// Four declarations wrap Curve_Effici: this one, MMMenuButton2_var2, MMFrame13_0_Curve and
/// MMMenuButton3_var2. The EFF_DATA and EFF_COEF1 curve menus therefore drive one shared value.
/// </summary>
public static readonly CxvPropertyDeclaration MMFrame13_1_Curve_Property = CxvPropertyDeclaration.Register(
"MMFrame13_1_Curve", typeof(MMMCompr_Perfcu_Effici_ViewModel), new CxvParameterProperty
{
	Parameter = "Curve_Effici",
});
public object MMFrame13_1_Curve { get { return GetValue(MMFrame13_1_Curve_Property); } }

/// <summary>
/// This is the selection target named by MMMenuButton2_var1, which binds to it by name through
/// "MMMenuButton2_var2.Value".
/// </summary>
public static readonly CxvPropertyDeclaration MMMenuButton2_var2_Property = CxvPropertyDeclaration.Register(
"MMMenuButton2_var2", typeof(MMMCompr_Perfcu_Effici_ViewModel), new CxvParameterProperty
{
	Parameter = "Curve_Effici",
});
public object MMMenuButton2_var2 { get { return GetValue(MMMenuButton2_var2_Property); } }

public static readonly CxvPropertyDeclaration MMScrollArea2_7_GridData_Property = CxvPropertyDeclaration.Register(
"MMScrollArea2_7_GridData", typeof(MMMCompr_Perfcu_Effici_ViewModel), new CxvVectorProperty
{
	ItemType = typeof(MMScrollArea2_7_GridData_ItemTemplate),
	IndexBasis = new CxvChildCountIndexBasis
	{
		Name = "Point",
		DataPath = "@main.Input.EFF_DATA.@Efid.@Curve_Effici",
		UseChildId = true,
	},
	IsEnabledCondition = new CxvLogicalTest
	{
		Parameter = "Curve_Effici",
		Operator = CxvLogicalOperator.NotInList,
	},
});
public object MMScrollArea2_7_GridData { get { return GetValue(MMScrollArea2_7_GridData_Property); } }

public static readonly CxvPropertyDeclaration MMFrame13_0_Curve_Property = CxvPropertyDeclaration.Register(
"MMFrame13_0_Curve", typeof(MMMCompr_Perfcu_Effici_ViewModel), new CxvParameterProperty
{
	Parameter = "Curve_Effici",
});
public object MMFrame13_0_Curve { get { return GetValue(MMFrame13_0_Curve_Property); } }

public static readonly CxvPropertyDeclaration MMMenuButton3_var2_Property = CxvPropertyDeclaration.Register(
"MMMenuButton3_var2", typeof(MMMCompr_Perfcu_Effici_ViewModel), new CxvParameterProperty
{
	Parameter = "Curve_Effici",
});
public object MMMenuButton3_var2 { get { return GetValue(MMMenuButton3_var2_Property); } }

public static readonly CxvPropertyDeclaration NumRow_Property = CxvPropertyDeclaration.Register(
"NumRow", typeof(MMMCompr_Perfcu_Effici_ViewModel), new CxvVariableProperty
{
	DataPath = "@main.Input.EFP_COEF1",
	IsEnabledCondition = new CxvLogicalTest
	{
		Parameter = "Curve_Effici",
		Operator = CxvLogicalOperator.NotInList,
	},
});
public object NumRow { get { return GetValue(NumRow_Property); } }

/// <summary>
/// Four text boxes read EFF_COEF1 to EFF_COEF4 under the same map and curve: _47 reads COEF1, _42
/// COEF2, _43 COEF3 and _44 COEF4. Changing Efid or Curve_Effici re-targets all four at once.
/// </summary>
public static readonly CxvPropertyDeclaration MMTextBox9_47_var1_Property = CxvPropertyDeclaration.Register(
"MMTextBox9_47_var1", typeof(MMMCompr_Perfcu_Effici_ViewModel), new CxvVariableProperty
{
	DataPath = "@main.Input.EFF_COEF1.@Efid.@Curve_Effici",
});
public object MMTextBox9_47_var1 { get { return GetValue(MMTextBox9_47_var1_Property); } }

public static readonly CxvPropertyDeclaration MMTextBox9_44_var1_Property = CxvPropertyDeclaration.Register(
"MMTextBox9_44_var1", typeof(MMMCompr_Perfcu_Effici_ViewModel), new CxvVariableProperty
{
	DataPath = "@main.Input.EFF_COEF4.@Efid.@Curve_Effici",
});
public object MMTextBox9_44_var1 { get { return GetValue(MMTextBox9_44_var1_Property); } }

public static readonly CxvPropertyDeclaration MMTextBox9_43_var1_Property = CxvPropertyDeclaration.Register(
"MMTextBox9_43_var1", typeof(MMMCompr_Perfcu_Effici_ViewModel), new CxvVariableProperty
{
	DataPath = "@main.Input.EFF_COEF3.@Efid.@Curve_Effici",
});
public object MMTextBox9_43_var1 { get { return GetValue(MMTextBox9_43_var1_Property); } }

public static readonly CxvPropertyDeclaration MMTextBox9_42_var1_Property = CxvPropertyDeclaration.Register(
"MMTextBox9_42_var1", typeof(MMMCompr_Perfcu_Effici_ViewModel), new CxvVariableProperty
{
	DataPath = "@main.Input.EFF_COEF2.@Efid.@Curve_Effici",
});
public object MMTextBox9_42_var1 { get { return GetValue(MMTextBox9_42_var1_Property); } }

/// <summary>
/// The enablement test is a constant Value of false rather than a data path, so the enabled state
/// of this field does not follow any data. It binds the SHAFT_SPEED collection node itself.
/// </summary>
public static readonly CxvPropertyDeclaration MMLBUText18_0_var1_Property = CxvPropertyDeclaration.Register(
"MMLBUText18_0_var1", typeof(MMMCompr_Perfcu_Effici_ViewModel), new CxvVariableProperty
{
	IsEnabledCondition = new CxvLogicalTest
	{
		Value = false,
	},
	DataPath = "@main.Input.SHAFT_SPEED",
});
public object MMLBUText18_0_var1 { get { return GetValue(MMLBUText18_0_var1_Property); } }


}
}
