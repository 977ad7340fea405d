/*
 * Exposes values stored under @main.Output as read-only properties of a tab page view model, each
 * tied to a condition on the output's TYPE field and, for a few, on MODEL or DFLAG. The static
 * constructor registers one CxvPropertyDeclaration per value, giving it a DataPath to read and an
 * IsVisibleCondition built from CxvLogicalTest comparisons. Each public getter hands its own
 * declaration to the inherited GetValue. The label_state entries register a condition and no
 * DataPath. The conditions split the entries by TYPE into four groups: equal to "0", equal to "1",
 * equal to "2", and not equal to "2", which covers both "0" and "1".
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Esp
{
	/// <summary>
	/// Derives from MMTabPageViewModel, which supplies the GetValue used by every getter; the class
	/// declares no instance fields of its own, only the static declarations below.
	/// </summary>
	public class MMESP_Result_Summar_ViewModel: MMTabPageViewModel
	{
/// <summary>
/// Sets no state; every value reaches callers through the declarations registered in the static
/// constructor, so there is nothing to initialise per instance.
/// </summary>
public MMESP_Result_Summar_ViewModel()
{
}

/// <summary>
/// One static declaration per exposed value, assigned only in the static constructor. C# runs that
/// constructor before any static field is read or any instance is created, so the getters cannot
/// observe these fields before registration. Adding a value means a field here, a getter below and
/// a Register call in the static constructor.
/// </summary>
public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property;
public static readonly CxvPropertyDeclaration MMLBUText2_label_state_Property;
public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property;
public static readonly CxvPropertyDeclaration MMLBUText3_label_state_Property;
public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property;
public static readonly CxvPropertyDeclaration MMLBUText4_label_state_Property;
public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property;
public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property;
public static readonly CxvPropertyDeclaration MMLBUText6_label_state_Property;
public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property;
public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property;
public static readonly CxvPropertyDeclaration MMLBUText8_label_state_Property;
public static readonly CxvPropertyDeclaration MMLBUText8_var1_Property;
public static readonly CxvPropertyDeclaration MMLBUText9_var1_Property;
/// <summary>
/// The lbtu prefix does not mark a group of its own. The registered conditions decide grouping:
/// GasIn and GasOut share the TYPE NE "2" test with MMLBUText1, while the tube entries use TYPE EQ
/// "1".
/// </summary>
public static readonly CxvPropertyDeclaration lbtuNumTube_label_state_Property;
public static readonly CxvPropertyDeclaration lbtuNumTube_var1_Property;
public static readonly CxvPropertyDeclaration lbtuTubeLen_label_state_Property;
public static readonly CxvPropertyDeclaration lbtuTubeLen_var1_Property;
public static readonly CxvPropertyDeclaration lbtuTubeRad_label_state_Property;
public static readonly CxvPropertyDeclaration lbtuTubeRad_var1_Property;
public static readonly CxvPropertyDeclaration lbtuGasIn_var1_Property;
public static readonly CxvPropertyDeclaration lbtuGasOut_var1_Property;
public static readonly CxvPropertyDeclaration lbtuVolRatio_label_state_Property;
public static readonly CxvPropertyDeclaration lbtuVolRatio_var1_Property;
public static readonly CxvPropertyDeclaration lbtuAreaPrecip_label_state_Property;
public static readonly CxvPropertyDeclaration lbtuAreaPrecip_var1_Property;
public static readonly CxvPropertyDeclaration MMLBUText30_var1_Property;
public static readonly CxvPropertyDeclaration MMLBUText31_var1_Property;
public static readonly CxvPropertyDeclaration MMLBUText32_var1_Property;
public static readonly CxvPropertyDeclaration MMLBUText33_var1_Property;
public static readonly CxvPropertyDeclaration MMLBUText34_var1_Property;

/// <summary>
/// Each getter returns object and has no setter. It passes its declaration to GetValue, so the type
/// and content of the result depend on what that call yields for the registered DataPath and
/// condition.
/// </summary>
public object MMLBUText1_var1
{
get { return GetValue(MMLBUText1_var1_Property); }
}

/// <summary>
/// Label_state getters read a declaration registered with a condition only and no DataPath.
/// </summary>
public object MMLBUText2_label_state
{
get { return GetValue(MMLBUText2_label_state_Property); }
}

public object MMLBUText2_var1
{
get { return GetValue(MMLBUText2_var1_Property); }
}

public object MMLBUText3_label_state
{
get { return GetValue(MMLBUText3_label_state_Property); }
}

public object MMLBUText3_var1
{
get { return GetValue(MMLBUText3_var1_Property); }
}

public object MMLBUText4_label_state
{
get { return GetValue(MMLBUText4_label_state_Property); }
}

public object MMLBUText4_var1
{
get { return GetValue(MMLBUText4_var1_Property); }
}

public object MMLBUText5_var1
{
get { return GetValue(MMLBUText5_var1_Property); }
}

/// <summary>
/// The label for Text6 and its value are registered with different conditions, unlike the other
/// label and value pairs; see the two Text6 registrations.
/// </summary>
public object MMLBUText6_label_state
{
get { return GetValue(MMLBUText6_label_state_Property); }
}

public object MMLBUText6_var1
{
get { return GetValue(MMLBUText6_var1_Property); }
}

public object MMLBUText7_var1
{
get { return GetValue(MMLBUText7_var1_Property); }
}

public object MMLBUText8_label_state
{
get { return GetValue(MMLBUText8_label_state_Property); }
}

public object MMLBUText8_var1
{
get { return GetValue(MMLBUText8_var1_Property); }
}

public object MMLBUText9_var1
{
get { return GetValue(MMLBUText9_var1_Property); }
}

public object lbtuNumTube_label_state
{
get { return GetValue(lbtuNumTube_label_state_Property); }
}

public object lbtuNumTube_var1
{
get { return GetValue(lbtuNumTube_var1_Property); }
}

public object lbtuTubeLen_label_state
{
get { return GetValue(lbtuTubeLen_label_state_Property); }
}

public object lbtuTubeLen_var1
{
get { return GetValue(lbtuTubeLen_var1_Property); }
}

public object lbtuTubeRad_label_state
{
get { return GetValue(lbtuTubeRad_label_state_Property); }
}

public object lbtuTubeRad_var1
{
get { return GetValue(lbtuTubeRad_var1_Property); }
}

public object lbtuGasIn_var1
{
get { return GetValue(lbtuGasIn_var1_Property); }
}

public object lbtuGasOut_var1
{
get { return GetValue(lbtuGasOut_var1_Property); }
}

/// <summary>
/// The VolRatio label and value share one condition that combines TYPE and MODEL, not TYPE alone.
/// </summary>
public object lbtuVolRatio_label_state
{
get { return GetValue(lbtuVolRatio_label_state_Property); }
}

public object lbtuVolRatio_var1
{
get { return GetValue(lbtuVolRatio_var1_Property); }
}

public object lbtuAreaPrecip_label_state
{
get { return GetValue(lbtuAreaPrecip_label_state_Property); }
}

public object lbtuAreaPrecip_var1
{
get { return GetValue(lbtuAreaPrecip_var1_Property); }
}

/// <summary>
/// Text30 through Text34 form the TYPE EQ "2" group and have no label_state entries.
/// </summary>
public object MMLBUText30_var1
{
get { return GetValue(MMLBUText30_var1_Property); }
}

public object MMLBUText31_var1
{
get { return GetValue(MMLBUText31_var1_Property); }
}

public object MMLBUText32_var1
{
get { return GetValue(MMLBUText32_var1_Property); }
}

public object MMLBUText33_var1
{
get { return GetValue(MMLBUText33_var1_Property); }
}

/// <summary>
/// The D50 value is the only entry gated by DFLAG.
/// </summary>
public object MMLBUText34_var1
{
get { return GetValue(MMLBUText34_var1_Property); }
}


/// <summary>
/// Registers every declaration in one pass. Each call passes a literal name identical to its
/// getter's name, this class's type and a CxvVariableProperty. The compiler does not tie the
/// literal to the getter, so a rename has to change both. No registration reads another's field, so
/// the calls do not depend on each other's order.
/// </summary>
static MMESP_Result_Summar_ViewModel()
{
// The NE test on TYPE holds for "0" and "1" and fails only for "2". The same single test guards
// EFF_OUT, POWER, PDRP and both gas loads.
MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMESP_Result_Summar_ViewModel), new CxvVariableProperty()
{
DataPath = "@main.Output.VELOCITY",
IsVisibleCondition = new CxvLogicalTest()
{
DataPath = "@main.Output.TYPE",
Operator = CxvLogicalOperator.NE,
Value = "2"
}
}
);

// A label_state with TYPE EQ "0" carries the same condition as its var1 partner in the next call.
// The Text3, Text4 and Text8 pairs follow this pattern.
MMLBUText2_label_state_Property = CxvPropertyDeclaration.Register("MMLBUText2_label_state", typeof(MMESP_Result_Summar_ViewModel), new CxvVariableProperty()
{
IsVisibleCondition = new CxvLogicalTest()
{
DataPath = "@main.Output.TYPE",
Operator = CxvLogicalOperator.EQ,
Value = "0"
}
}
);

// The TYPE EQ "0" group holds NUMBER, HEIGHT, LENGTH, WIDTH and VOLTAGE, each paired with a
// label_state entry.
MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMESP_Result_Summar_ViewModel), new CxvVariableProperty()
{
DataPath = "@main.Output.NUMBER",
IsVisibleCondition = new CxvLogicalTest()
{
DataPath = "@main.Output.TYPE",
Operator = CxvLogicalOperator.EQ,
Value = "0"
}
}
);

MMLBUText3_label_state_Property = CxvPropertyDeclaration.Register("MMLBUText3_label_state", typeof(MMESP_Result_Summar_ViewModel), new CxvVariableProperty()
{
IsVisibleCondition = new CxvLogicalTest()
{
DataPath = "@main.Output.TYPE",
Operator = CxvLogicalOperator.EQ,
Value = "0"
}
}
);

MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMESP_Result_Summar_ViewModel), new CxvVariableProperty()
{
DataPath = "@main.Output.HEIGHT",
IsVisibleCondition = new CxvLogicalTest()
{
DataPath = "@main.Output.TYPE",
Operator = CxvLogicalOperator.EQ,
Value = "0"
}
}
);

MMLBUText4_label_state_Property = CxvPropertyDeclaration.Register("MMLBUText4_label_state", typeof(MMESP_Result_Summar_ViewModel), new CxvVariableProperty()
{
IsVisibleCondition = new CxvLogicalTest()
{
DataPath = "@main.Output.TYPE",
Operator = CxvLogicalOperator.EQ,
Value = "0"
}
}
);

MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(MMESP_Result_Summar_ViewModel), new CxvVariableProperty()
{
DataPath = "@main.Output.LENGTH",
IsVisibleCondition = new CxvLogicalTest()
{
DataPath = "@main.Output.TYPE",
Operator = CxvLogicalOperator.EQ,
Value = "0"
}
}
);

// EFF_OUT has no label_state partner and uses the NE "2" test, so it belongs to both the "0" and
// "1" groups.
MMLBUText5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(MMESP_Result_Summar_ViewModel), new CxvVariableProperty()
{
DataPath = "@main.Output.EFF_OUT",
IsVisibleCondition = new CxvLogicalTest()
{
DataPath = "@main.Output.TYPE",
Operator = CxvLogicalOperator.NE,
Value = "2"
}
}
);

// The label's condition tests TYPE alone, with no MODEL test.
MMLBUText6_label_state_Property = CxvPropertyDeclaration.Register("MMLBUText6_label_state", typeof(MMESP_Result_Summar_ViewModel), new CxvVariableProperty()
{
IsVisibleCondition = new CxvLogicalTest()
{
DataPath = "@main.Output.TYPE",
Operator = CxvLogicalOperator.EQ,
Value = "0"
}
}
);

// The value adds a second test: an AND of TYPE EQ "0" and MODEL EQ "0". With TYPE "0" and MODEL
// "1", the label's condition holds while this one fails.
MMLBUText6_var1_Property = CxvPropertyDeclaration.Register("MMLBUText6_var1", typeof(MMESP_Result_Summar_ViewModel), new CxvVariableProperty()
{
DataPath = "@main.Output.VOLTAGE",
IsVisibleCondition = new CxvLogicalTest() { Operator = CxvLogicalOperator.AND, SubConditions = { new CxvLogicalTest() { DataPath = "@main.Output.TYPE", Operator = CxvLogicalOperator.EQ, Value = "0" }, new CxvLogicalTest() { DataPath = "@main.Output.MODEL", Operator = CxvLogicalOperator.EQ, Value = "0" } } }
}
);

MMLBUText7_var1_Property = CxvPropertyDeclaration.Register("MMLBUText7_var1", typeof(MMESP_Result_Summar_ViewModel), new CxvVariableProperty()
{
DataPath = "@main.Output.POWER",
IsVisibleCondition = new CxvLogicalTest()
{
DataPath = "@main.Output.TYPE",
Operator = CxvLogicalOperator.NE,
Value = "2"
}
}
);

MMLBUText8_label_state_Property = CxvPropertyDeclaration.Register("MMLBUText8_label_state", typeof(MMESP_Result_Summar_ViewModel), new CxvVariableProperty()
{
IsVisibleCondition = new CxvLogicalTest()
{
DataPath = "@main.Output.TYPE",
Operator = CxvLogicalOperator.EQ,
Value = "0"
}
}
);

// WIDTH closes the TYPE EQ "0" label and value pairs; its condition is identical to the one on its
// label.
MMLBUText8_var1_Property = CxvPropertyDeclaration.Register("MMLBUText8_var1", typeof(MMESP_Result_Summar_ViewModel), new CxvVariableProperty()
{
DataPath = "@main.Output.WIDTH",
IsVisibleCondition = new CxvLogicalTest()
{
DataPath = "@main.Output.TYPE",
Operator = CxvLogicalOperator.EQ,
Value = "0"
}
}
);

MMLBUText9_var1_Property = CxvPropertyDeclaration.Register("MMLBUText9_var1", typeof(MMESP_Result_Summar_ViewModel), new CxvVariableProperty()
{
DataPath = "@main.Output.PDRP",
IsVisibleCondition = new CxvLogicalTest()
{
DataPath = "@main.Output.TYPE",
Operator = CxvLogicalOperator.NE,
Value = "2"
}
}
);

// TYPE EQ "1" group: tube count, tube length, tube radius and AREA_PRECIP, each as a label_state
// and var1 pair with identical conditions.
lbtuNumTube_label_state_Property = CxvPropertyDeclaration.Register("lbtuNumTube_label_state", typeof(MMESP_Result_Summar_ViewModel), new CxvVariableProperty()
{
IsVisibleCondition = new CxvLogicalTest()
{
DataPath = "@main.Output.TYPE",
Operator = CxvLogicalOperator.EQ,
Value = "1"
}
}
);

lbtuNumTube_var1_Property = CxvPropertyDeclaration.Register("lbtuNumTube_var1", typeof(MMESP_Result_Summar_ViewModel), new CxvVariableProperty()
{
DataPath = "@main.Output.NUM_TUBES",
IsVisibleCondition = new CxvLogicalTest()
{
DataPath = "@main.Output.TYPE",
Operator = CxvLogicalOperator.EQ,
Value = "1"
}
}
);

lbtuTubeLen_label_state_Property = CxvPropertyDeclaration.Register("lbtuTubeLen_label_state", typeof(MMESP_Result_Summar_ViewModel), new CxvVariableProperty()
{
IsVisibleCondition = new CxvLogicalTest()
{
DataPath = "@main.Output.TYPE",
Operator = CxvLogicalOperator.EQ,
Value = "1"
}
}
);

lbtuTubeLen_var1_Property = CxvPropertyDeclaration.Register("lbtuTubeLen_var1", typeof(MMESP_Result_Summar_ViewModel), new CxvVariableProperty()
{
DataPath = "@main.Output.LEN_TUBE",
IsVisibleCondition = new CxvLogicalTest()
{
DataPath = "@main.Output.TYPE",
Operator = CxvLogicalOperator.EQ,
Value = "1"
}
}
);

lbtuTubeRad_label_state_Property = CxvPropertyDeclaration.Register("lbtuTubeRad_label_state", typeof(MMESP_Result_Summar_ViewModel), new CxvVariableProperty()
{
IsVisibleCondition = new CxvLogicalTest()
{
DataPath = "@main.Output.TYPE",
Operator = CxvLogicalOperator.EQ,
Value = "1"
}
}
);

lbtuTubeRad_var1_Property = CxvPropertyDeclaration.Register("lbtuTubeRad_var1", typeof(MMESP_Result_Summar_ViewModel), new CxvVariableProperty()
{
DataPath = "@main.Output.RAD_TUBE",
IsVisibleCondition = new CxvLogicalTest()
{
DataPath = "@main.Output.TYPE",
Operator = CxvLogicalOperator.EQ,
Value = "1"
}
}
);

// The gas loads have no label_state entry and use the TYPE NE "2" test, so they are covered for
// both the "0" and "1" types.
lbtuGasIn_var1_Property = CxvPropertyDeclaration.Register("lbtuGasIn_var1", typeof(MMESP_Result_Summar_ViewModel), new CxvVariableProperty()
{
DataPath = "@main.Output.GAS_LOAD_IN",
IsVisibleCondition = new CxvLogicalTest()
{
DataPath = "@main.Output.TYPE",
Operator = CxvLogicalOperator.NE,
Value = "2"
}
}
);

lbtuGasOut_var1_Property = CxvPropertyDeclaration.Register("lbtuGasOut_var1", typeof(MMESP_Result_Summar_ViewModel), new CxvVariableProperty()
{
DataPath = "@main.Output.GAS_LOAD_OUT",
IsVisibleCondition = new CxvLogicalTest()
{
DataPath = "@main.Output.TYPE",
Operator = CxvLogicalOperator.NE,
Value = "2"
}
}
);

// Label and value both use an AND of TYPE NE "2" and MODEL NE "0". TYPE "1" with MODEL "3"
// satisfies both tests, while any MODEL "0" fails. Within TYPE "0", this is the opposite of the
// MODEL test on the VOLTAGE value, so at most one of the two conditions can hold.
lbtuVolRatio_label_state_Property = CxvPropertyDeclaration.Register("lbtuVolRatio_label_state", typeof(MMESP_Result_Summar_ViewModel), new CxvVariableProperty()
{
IsVisibleCondition = new CxvLogicalTest() { Operator = CxvLogicalOperator.AND, SubConditions = { new CxvLogicalTest() { DataPath = "@main.Output.TYPE", Operator = CxvLogicalOperator.NE, Value = "2" }, new CxvLogicalTest() { DataPath = "@main.Output.MODEL", Operator = CxvLogicalOperator.NE, Value = "0" } } }
}
);

// A separate condition object is built here with the same tests as the label's, so editing one
// does not change the other.
lbtuVolRatio_var1_Property = CxvPropertyDeclaration.Register("lbtuVolRatio_var1", typeof(MMESP_Result_Summar_ViewModel), new CxvVariableProperty()
{
DataPath = "@main.Output.VOL_RATIO",
IsVisibleCondition = new CxvLogicalTest() { Operator = CxvLogicalOperator.AND, SubConditions = { new CxvLogicalTest() { DataPath = "@main.Output.TYPE", Operator = CxvLogicalOperator.NE, Value = "2" }, new CxvLogicalTest() { DataPath = "@main.Output.MODEL", Operator = CxvLogicalOperator.NE, Value = "0" } } }
}
);

lbtuAreaPrecip_label_state_Property = CxvPropertyDeclaration.Register("lbtuAreaPrecip_label_state", typeof(MMESP_Result_Summar_ViewModel), new CxvVariableProperty()
{
IsVisibleCondition = new CxvLogicalTest()
{
DataPath = "@main.Output.TYPE",
Operator = CxvLogicalOperator.EQ,
Value = "1"
}
}
);

lbtuAreaPrecip_var1_Property = CxvPropertyDeclaration.Register("lbtuAreaPrecip_var1", typeof(MMESP_Result_Summar_ViewModel), new CxvVariableProperty()
{
DataPath = "@main.Output.AREA_PRECIP",
IsVisibleCondition = new CxvLogicalTest()
{
DataPath = "@main.Output.TYPE",
Operator = CxvLogicalOperator.EQ,
Value = "1"
}
}
);

// TYPE EQ "2" group. When TYPE is "2", only these conditions can hold, because every other
// condition requires "0" or "1" or tests NE "2".
MMLBUText30_var1_Property = CxvPropertyDeclaration.Register("MMLBUText30_var1", typeof(MMESP_Result_Summar_ViewModel), new CxvVariableProperty()
{
DataPath = "@main.Output.SOLD_RECOV",
IsVisibleCondition = new CxvLogicalTest()
{
DataPath = "@main.Output.TYPE",
Operator = CxvLogicalOperator.EQ,
Value = "2"
}
}
);

// FLUD_RECOV, FLUD_LOAD and SOLD_LOAD use the same single TYPE EQ "2" test as SOLD_RECOV.
MMLBUText31_var1_Property = CxvPropertyDeclaration.Register("MMLBUText31_var1", typeof(MMESP_Result_Summar_ViewModel), new CxvVariableProperty()
{
DataPath = "@main.Output.FLUD_RECOV",
IsVisibleCondition = new CxvLogicalTest()
{
DataPath = "@main.Output.TYPE",
Operator = CxvLogicalOperator.EQ,
Value = "2"
}
}
);

MMLBUText32_var1_Property = CxvPropertyDeclaration.Register("MMLBUText32_var1", typeof(MMESP_Result_Summar_ViewModel), new CxvVariableProperty()
{
DataPath = "@main.Output.FLUD_LOAD",
IsVisibleCondition = new CxvLogicalTest()
{
DataPath = "@main.Output.TYPE",
Operator = CxvLogicalOperator.EQ,
Value = "2"
}
}
);

MMLBUText33_var1_Property = CxvPropertyDeclaration.Register("MMLBUText33_var1", typeof(MMESP_Result_Summar_ViewModel), new CxvVariableProperty()
{
DataPath = "@main.Output.SOLD_LOAD",
IsVisibleCondition = new CxvLogicalTest()
{
DataPath = "@main.Output.TYPE",
Operator = CxvLogicalOperator.EQ,
Value = "2"
}
}
);

// D50 adds DFLAG EQ "1" to the TYPE EQ "2" test. With TYPE "2" and DFLAG "0", the four recovery
// and load conditions hold but this one does not.
MMLBUText34_var1_Property = CxvPropertyDeclaration.Register("MMLBUText34_var1", typeof(MMESP_Result_Summar_ViewModel), new CxvVariableProperty()
{
DataPath = "@main.Output.D50",
IsVisibleCondition = new CxvLogicalTest() { Operator = CxvLogicalOperator.AND, SubConditions = { new CxvLogicalTest() { DataPath = "@main.Output.TYPE", Operator = CxvLogicalOperator.EQ, Value = "2" }, new CxvLogicalTest() { DataPath = "@main.Output.DFLAG", Operator = CxvLogicalOperator.EQ, Value = "1" } } }
}
);
}
}
}
