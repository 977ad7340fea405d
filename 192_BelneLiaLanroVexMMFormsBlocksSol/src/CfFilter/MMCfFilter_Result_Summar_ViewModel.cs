/*
 * Exposes read-only result values for a filter summary tab, each one tied to a field under
 * @main.Output and shown or hidden by tests on other Output fields. Each value pairs a static
 * CxvPropertyDeclaration, registered once with this class as owner, with a getter-only instance
 * property that reads it through the inherited GetValue. The visibility tests compare Output.MODEL
 * and, for some fields, MODE, DFLAG or QFALG against fixed values. As a result, the fields tested
 * for MODEL equal to "0" and those tested for MODEL not equal to "0" are never visible together.
 */
using System.Xaml;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows;
using BelneLia.Engineering.GridControls;


namespace BelneLia.LanroVex.MMForms.Blocks.Solids.CfFilter
{
/// <summary>
/// Holds no instance fields of its own, so every value it exposes comes from the static
/// registrations below and the inherited value store.
/// </summary>
public class MMCfFilter_Result_Summar_ViewModel : MMTabPageViewModel
{

#region Method Definition

#region Constructor
/// <summary>
/// The body is empty, so any setup of the tab comes from the base constructor.
/// </summary>
public MMCfFilter_Result_Summar_ViewModel() : base()
{
}
#endregion
#endregion

#region Properties list
/// <summary>
/// Registered by nameof, so renaming the property also changes the registered name, and both must
/// stay in step. Its visibility needs MODEL not "0" and MODE "0", so when MODE is "1" this field
/// hides and the three MODE "1" fields below show in its place.
/// </summary>
public static readonly CxvPropertyDeclaration lbtuFactor_var1_Property = CxvPropertyDeclaration.Register(nameof(lbtuFactor_var1), typeof(MMCfFilter_Result_Summar_ViewModel), new CxvVariableProperty()
	{
		DataPath = @"@main.Output.CALC_FAC",
		IsVisibleCondition= new CxvLogicalTest() {
			Operator = CxvLogicalOperator.And, 
				SubConditions = { 
					new CxvLogicalTest() {
					// The first of the two sub-tests joined by And; the second checks MODE.
					DataPath = @"@main.Output.MODEL",
					Operator = CxvLogicalOperator.NotEqual, 
					Value = @"0", 
				}, 
					new CxvLogicalTest() {
					DataPath = @"@main.Output.MODE",
					Operator = CxvLogicalOperator.Equal, 
					Value = @"0", 
				}, 
				} 
			,
			}
	});

/// <summary>
/// Has no setter, so the view can only read this value; changes come through the data path, not
/// through this property.
/// </summary>
public object lbtuFactor_var1
{
	// Looks up the value by the static declaration, not by a backing field.
	get { return GetValue(lbtuFactor_var1_Property); }
}
/// <summary>
/// Shares its visibility test with THEO_NMOD and CALC_NMOD. For example, MODEL "2" with MODE "1"
/// shows all three and hides CALC_FAC.
/// </summary>
public static readonly CxvPropertyDeclaration lbtuReqArea_var1_Property = CxvPropertyDeclaration.Register(nameof(lbtuReqArea_var1), typeof(MMCfFilter_Result_Summar_ViewModel), new CxvVariableProperty()
	{
		DataPath = @"@main.Output.REQ_AREA",
		IsVisibleCondition= new CxvLogicalTest() {
			Operator = CxvLogicalOperator.And, 
				SubConditions = { 
					new CxvLogicalTest() {
					// The same MODEL test as the CALC_FAC field, so these fields hide whenever
					// MODEL is "0", whatever MODE holds.
					DataPath = @"@main.Output.MODEL",
					Operator = CxvLogicalOperator.NotEqual, 
					Value = @"0", 
				}, 
					new CxvLogicalTest() {
					DataPath = @"@main.Output.MODE",
					Operator = CxvLogicalOperator.Equal, 
					Value = @"1", 
				}, 
				} 
			,
			}
	});

/// <summary>
/// Read-only, like every value in this class.
/// </summary>
public object lbtuReqArea_var1
{
	get { return GetValue(lbtuReqArea_var1_Property); }
}
/// <summary>
/// Has a single test with no And, so MODE does not matter here; only MODEL not equal to "0" shows
/// it.
/// </summary>
public static readonly CxvPropertyDeclaration lbtuMemArea_var1_Property = CxvPropertyDeclaration.Register(nameof(lbtuMemArea_var1), typeof(MMCfFilter_Result_Summar_ViewModel), new CxvVariableProperty()
	{
		DataPath = @"@main.Output.MODULE_AREA",
		IsVisibleCondition= new CxvLogicalTest() {
		DataPath = @"@main.Output.MODEL",
		Operator = CxvLogicalOperator.NotEqual, 
		Value = @"0", 
		}
	});

public object lbtuMemArea_var1
{
	get { return GetValue(lbtuMemArea_var1_Property); }
}
/// <summary>
/// Uses the same MODEL-and-MODE pair as REQ_AREA.
/// </summary>
public static readonly CxvPropertyDeclaration lbtuTheoNmod_var1_Property = CxvPropertyDeclaration.Register(nameof(lbtuTheoNmod_var1), typeof(MMCfFilter_Result_Summar_ViewModel), new CxvVariableProperty()
	{
		DataPath = @"@main.Output.THEO_NMOD",
		IsVisibleCondition= new CxvLogicalTest() {
			Operator = CxvLogicalOperator.And, 
				SubConditions = { 
					new CxvLogicalTest() {
					DataPath = @"@main.Output.MODEL",
					Operator = CxvLogicalOperator.NotEqual, 
					Value = @"0", 
				}, 
					new CxvLogicalTest() {
					DataPath = @"@main.Output.MODE",
					Operator = CxvLogicalOperator.Equal, 
					Value = @"1", 
				}, 
				} 
			,
			}
	});

public object lbtuTheoNmod_var1
{
	get { return GetValue(lbtuTheoNmod_var1_Property); }
}
/// <summary>
/// Uses the same visibility pair as REQ_AREA and THEO_NMOD; a change to one of the three tests
/// should be made to all three to keep them showing together.
/// </summary>
public static readonly CxvPropertyDeclaration lbtuNumMod_var1_Property = CxvPropertyDeclaration.Register(nameof(lbtuNumMod_var1), typeof(MMCfFilter_Result_Summar_ViewModel), new CxvVariableProperty()
	{
		DataPath = @"@main.Output.CALC_NMOD",
		IsVisibleCondition= new CxvLogicalTest() {
			Operator = CxvLogicalOperator.And, 
				SubConditions = { 
					new CxvLogicalTest() {
					DataPath = @"@main.Output.MODEL",
					Operator = CxvLogicalOperator.NotEqual, 
					Value = @"0", 
				}, 
					new CxvLogicalTest() {
					DataPath = @"@main.Output.MODE",
					Operator = CxvLogicalOperator.Equal, 
					Value = @"1", 
				}, 
				} 
			,
			}
	});

public object lbtuNumMod_var1
{
	get { return GetValue(lbtuNumMod_var1_Property); }
}
/// <summary>
/// Shown for any MODEL other than "0", like MODULE_AREA, CIRC_FLOW, MOD_PDROP and REYNOLDS.
/// </summary>
public static readonly CxvPropertyDeclaration lbtuTotMemArea_var1_Property = CxvPropertyDeclaration.Register(nameof(lbtuTotMemArea_var1), typeof(MMCfFilter_Result_Summar_ViewModel), new CxvVariableProperty()
	{
		DataPath = @"@main.Output.TOT_AREA",
		IsVisibleCondition= new CxvLogicalTest() {
		DataPath = @"@main.Output.MODEL",
		Operator = CxvLogicalOperator.NotEqual, 
		Value = @"0", 
		}
	});

public object lbtuTotMemArea_var1
{
	get { return GetValue(lbtuTotMemArea_var1_Property); }
}
/// <summary>
/// Needs MODEL to equal "2", which also meets the not "0" test. With MODEL "2" and MODE "1", eleven
/// values show: these three, the five MODEL-only fields and the three MODE "1" fields.
/// </summary>
public static readonly CxvPropertyDeclaration lbtuFilRate_var1_Property = CxvPropertyDeclaration.Register(nameof(lbtuFilRate_var1), typeof(MMCfFilter_Result_Summar_ViewModel), new CxvVariableProperty()
	{
		DataPath = @"@main.Output.CALC_FRATE",
		IsVisibleCondition= new CxvLogicalTest() {
		DataPath = @"@main.Output.MODEL",
		Operator = CxvLogicalOperator.Equal, 
		Value = @"2", 
		}
	});

public object lbtuFilRate_var1
{
	get { return GetValue(lbtuFilRate_var1_Property); }
}
/// <summary>
/// Uses the same MODEL "2" test as CALC_FRATE and THICKNESS.
/// </summary>
public static readonly CxvPropertyDeclaration lbtuEquiTime_var1_Property = CxvPropertyDeclaration.Register(nameof(lbtuEquiTime_var1), typeof(MMCfFilter_Result_Summar_ViewModel), new CxvVariableProperty()
	{
		DataPath = @"@main.Output.EQUI_TIME",
		IsVisibleCondition= new CxvLogicalTest() {
		DataPath = @"@main.Output.MODEL",
		Operator = CxvLogicalOperator.Equal, 
		Value = @"2", 
		}
	});

public object lbtuEquiTime_var1
{
	get { return GetValue(lbtuEquiTime_var1_Property); }
}
/// <summary>
/// The field read is THICKNESS, although the property is named for cake height; bindings use the
/// property name.
/// </summary>
public static readonly CxvPropertyDeclaration lbtuCakeHeight_var1_Property = CxvPropertyDeclaration.Register(nameof(lbtuCakeHeight_var1), typeof(MMCfFilter_Result_Summar_ViewModel), new CxvVariableProperty()
	{
		DataPath = @"@main.Output.THICKNESS",
		IsVisibleCondition= new CxvLogicalTest() {
		DataPath = @"@main.Output.MODEL",
		Operator = CxvLogicalOperator.Equal, 
		Value = @"2", 
		}
	});

public object lbtuCakeHeight_var1
{
	get { return GetValue(lbtuCakeHeight_var1_Property); }
}
/// <summary>
/// Carries the same single MODEL test as MODULE_AREA.
/// </summary>
public static readonly CxvPropertyDeclaration lbtuCircFlow_var1_Property = CxvPropertyDeclaration.Register(nameof(lbtuCircFlow_var1), typeof(MMCfFilter_Result_Summar_ViewModel), new CxvVariableProperty()
	{
		DataPath = @"@main.Output.CIRC_FLOW",
		IsVisibleCondition= new CxvLogicalTest() {
		DataPath = @"@main.Output.MODEL",
		Operator = CxvLogicalOperator.NotEqual, 
		Value = @"0", 
		}
	});

public object lbtuCircFlow_var1
{
	get { return GetValue(lbtuCircFlow_var1_Property); }
}
/// <summary>
/// Reads MOD_PDROP and is shown for any MODEL other than "0".
/// </summary>
public static readonly CxvPropertyDeclaration lbtuPDrop_var1_Property = CxvPropertyDeclaration.Register(nameof(lbtuPDrop_var1), typeof(MMCfFilter_Result_Summar_ViewModel), new CxvVariableProperty()
	{
		DataPath = @"@main.Output.MOD_PDROP",
		IsVisibleCondition= new CxvLogicalTest() {
		DataPath = @"@main.Output.MODEL",
		Operator = CxvLogicalOperator.NotEqual, 
		Value = @"0", 
		}
	});

public object lbtuPDrop_var1
{
	get { return GetValue(lbtuPDrop_var1_Property); }
}
/// <summary>
/// Reads REYNOLDS and is shown for any MODEL other than "0".
/// </summary>
public static readonly CxvPropertyDeclaration lbtuReyno_var1_Property = CxvPropertyDeclaration.Register(nameof(lbtuReyno_var1), typeof(MMCfFilter_Result_Summar_ViewModel), new CxvVariableProperty()
	{
		DataPath = @"@main.Output.REYNOLDS",
		IsVisibleCondition= new CxvLogicalTest() {
		DataPath = @"@main.Output.MODEL",
		Operator = CxvLogicalOperator.NotEqual, 
		Value = @"0", 
		}
	});

public object lbtuReyno_var1
{
	get { return GetValue(lbtuReyno_var1_Property); }
}
/// <summary>
/// Shown only when MODEL is "0", the exact opposite of the not "0" test, so it never appears
/// together with the area, flow or pressure-drop fields.
/// </summary>
public static readonly CxvPropertyDeclaration lbtuLfrac_var1_Property = CxvPropertyDeclaration.Register(nameof(lbtuLfrac_var1), typeof(MMCfFilter_Result_Summar_ViewModel), new CxvVariableProperty()
	{
		DataPath = @"@main.Output.LFRAC",
		IsVisibleCondition= new CxvLogicalTest() {
		DataPath = @"@main.Output.MODEL",
		Operator = CxvLogicalOperator.Equal, 
		Value = @"0", 
		}
	});

public object lbtuLfrac_var1
{
	get { return GetValue(lbtuLfrac_var1_Property); }
}
/// <summary>
/// Carries the same MODEL "0" test as LFRAC.
/// </summary>
public static readonly CxvPropertyDeclaration lbtuSfrac_var1_Property = CxvPropertyDeclaration.Register(nameof(lbtuSfrac_var1), typeof(MMCfFilter_Result_Summar_ViewModel), new CxvVariableProperty()
	{
		DataPath = @"@main.Output.SFRAC",
		IsVisibleCondition= new CxvLogicalTest() {
		DataPath = @"@main.Output.MODEL",
		Operator = CxvLogicalOperator.Equal, 
		Value = @"0", 
		}
	});

public object lbtuSfrac_var1
{
	get { return GetValue(lbtuSfrac_var1_Property); }
}
/// <summary>
/// The property is named for solid load and reads SOLD_LOAD.
/// </summary>
public static readonly CxvPropertyDeclaration lbtuSload_var1_Property = CxvPropertyDeclaration.Register(nameof(lbtuSload_var1), typeof(MMCfFilter_Result_Summar_ViewModel), new CxvVariableProperty()
	{
		DataPath = @"@main.Output.SOLD_LOAD",
		IsVisibleCondition= new CxvLogicalTest() {
		DataPath = @"@main.Output.MODEL",
		Operator = CxvLogicalOperator.Equal, 
		Value = @"0", 
		}
	});

public object lbtuSload_var1
{
	get { return GetValue(lbtuSload_var1_Property); }
}
/// <summary>
/// The property is named for liquid load and reads FLUD_LOAD.
/// </summary>
public static readonly CxvPropertyDeclaration lbtuLload_var1_Property = CxvPropertyDeclaration.Register(nameof(lbtuLload_var1), typeof(MMCfFilter_Result_Summar_ViewModel), new CxvVariableProperty()
	{
		DataPath = @"@main.Output.FLUD_LOAD",
		IsVisibleCondition= new CxvLogicalTest() {
		DataPath = @"@main.Output.MODEL",
		Operator = CxvLogicalOperator.Equal, 
		Value = @"0", 
		}
	});

public object lbtuLload_var1
{
	get { return GetValue(lbtuLload_var1_Property); }
}
/// <summary>
/// Needs MODEL "0" and DFLAG "1", so it shows only within the MODEL "0" group and only when that
/// flag is set.
/// </summary>
public static readonly CxvPropertyDeclaration lbtuSd50_var1_Property = CxvPropertyDeclaration.Register(nameof(lbtuSd50_var1), typeof(MMCfFilter_Result_Summar_ViewModel), new CxvVariableProperty()
	{
		DataPath = @"@main.Output.D50",
		IsVisibleCondition= new CxvLogicalTest() {
			Operator = CxvLogicalOperator.And, 
				SubConditions = { 
					new CxvLogicalTest() {
					// The same MODEL "0" test as the fraction and load fields, joined by And to
					// the DFLAG test below.
					DataPath = @"@main.Output.MODEL",
					Operator = CxvLogicalOperator.Equal, 
					Value = @"0", 
				}, 
					new CxvLogicalTest() {
					DataPath = @"@main.Output.DFLAG",
					Operator = CxvLogicalOperator.Equal, 
					Value = @"1", 
				}, 
				} 
			,
			}
	});

public object lbtuSd50_var1
{
	get { return GetValue(lbtuSd50_var1_Property); }
}
/// <summary>
/// Needs MODEL "0" and QFALG "1"; the second test reads QFALG exactly as written, and renaming it
/// here alone would point the test at a different field.
/// </summary>
public static readonly CxvPropertyDeclaration lbtuQcalc_var1_Property = CxvPropertyDeclaration.Register(nameof(lbtuQcalc_var1), typeof(MMCfFilter_Result_Summar_ViewModel), new CxvVariableProperty()
	{
		DataPath = @"@main.Output.QCALC",
		IsVisibleCondition= new CxvLogicalTest() {
			Operator = CxvLogicalOperator.And, 
				SubConditions = { 
					new CxvLogicalTest() {
					// The MODEL half of the pair; the QFALG test below is checked independently of
					// DFLAG, so D50 and QCALC can each show without the other.
					DataPath = @"@main.Output.MODEL",
					Operator = CxvLogicalOperator.Equal, 
					Value = @"0", 
				}, 
					new CxvLogicalTest() {
					DataPath = @"@main.Output.QFALG",
					Operator = CxvLogicalOperator.Equal, 
					Value = @"1", 
				}, 
				} 
			,
			}
	});

/// <summary>
/// The last read-only value; a new one follows the same pattern of a static declaration plus a
/// getter passing it to GetValue.
/// </summary>
public object lbtuQcalc_var1
{
	get { return GetValue(lbtuQcalc_var1_Property); }
}
#endregion
}
}
