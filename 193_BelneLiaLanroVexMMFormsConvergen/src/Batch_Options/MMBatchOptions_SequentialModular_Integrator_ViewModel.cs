/*
 * Declares the bound properties for the integrator settings page, each a static
 * CxvPropertyDeclaration read back through a getter that calls GetValue. The declarations map to
 * @main.Input paths for initial step size, interpolation, discontinuity location and tolerance,
 * reinitialization point and print level. They use three kinds of property: plain variable,
 * boolean and multimap. None of them carries an IsEnabledCondition, unlike the declarations on the
 * tearing page.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Convergence.Batch_Options
{
public class MMBatchOptions_SequentialModular_Integrator_ViewModel : MMTabPageViewModel
{
/// <summary>
/// Plain variable property bound to INIT_STEP, with no option list or value translation.
/// </summary>
public static readonly CxvPropertyDeclaration InitialStepSize_var1_Property = CxvPropertyDeclaration.Register(
"InitialStepSize_var1",typeof(MMBatchOptions_SequentialModular_Integrator_ViewModel), 
new CxvVariableProperty() { DataPath = "@main.Input.INIT_STEP" });
public object InitialStepSize_var1
{
get { return GetValue(InitialStepSize_var1_Property); }
}

/// <summary>
/// DisplayedCase is set to CxsDisplayedCase.Optional only on this declaration.
/// </summary>
public static readonly CxvPropertyDeclaration Interpolate_var1_Property = CxvPropertyDeclaration.Register(
"Interpolate_var1",typeof(MMBatchOptions_SequentialModular_Integrator_ViewModel), 
new CxvVariableProperty() { DataPath = "@main.Input.INTERPOLATE", DisplayedCase = CxsDisplayedCase.Optional });
public object Interpolate_var1
{
get { return GetValue(Interpolate_var1_Property); }
}

/// <summary>
/// Boolean property that translates between a check state and the strings in LOCATE_DISC: true is
/// held as YES, false as NO, and DefaultValue is false.
/// </summary>
public static readonly CxvPropertyDeclaration LocateModelDisc_var1_Property = CxvPropertyDeclaration.Register(
"LocateModelDisc_var1",typeof(MMBatchOptions_SequentialModular_Integrator_ViewModel), 
new CxvBooleanProperty() { DataPath = "@main.Input.LOCATE_DISC", TrueValue = "YES", FalseValue = "NO", DefaultValue = false });
public object LocateModelDisc_var1
{
get { return GetValue(LocateModelDisc_var1_Property); }
}

public static readonly CxvPropertyDeclaration DiscTolerance_var1_Property = CxvPropertyDeclaration.Register(
"DiscTolerance_var1",typeof(MMBatchOptions_SequentialModular_Integrator_ViewModel), 
new CxvVariableProperty() { DataPath = "@main.Input.DISC_TOL" });
public object DiscTolerance_var1
{
get { return GetValue(DiscTolerance_var1_Property); }
}

/// <summary>
/// The four options give DISC_REINIT the strings 0 through 3 in the listed order; picking At model
/// discontinuity or unit procedure assignment, for example, carries 2.
/// </summary>
public static readonly CxvPropertyDeclaration DiscPointMultiMap_var1_Property = CxvPropertyDeclaration.Register(
"DiscPointMultiMap_var1",typeof(MMBatchOptions_SequentialModular_Integrator_ViewModel), 
new CxvMultiMapProperty()
{
Variables = { 
 new CxvMultiMapVariable(){ Name = "cboDiscPoint_var1", DataPath = "@main.Input.DISC_REINIT"}
},
Options = 
{ 
 new CxvMultiMapOption(){ Display="No reinitialization", DisplayResourceKey="MMBatchOptions_SM_Integrator_NoReInit", Value = "DiscPointMultiMapOption_1", Values = { new CxvMultiMapValue(){ Variable = "cboDiscPoint_var1", Value = "0"} } },
 new CxvMultiMapOption(){ Display="At model discontinuity", DisplayResourceKey="MMBatchOptions_SM_Integrator_AtModelD", Value = "DiscPointMultiMapOption_2", Values = { new CxvMultiMapValue(){ Variable = "cboDiscPoint_var1", Value = "1"} } },
 new CxvMultiMapOption(){ Display="At model discontinuity or unit procedure assignment", DisplayResourceKey="MMBatchOptions_SM_Integrator_AtModelDisUnitPro", Value = "DiscPointMultiMapOption_3", Values = { new CxvMultiMapValue(){ Variable = "cboDiscPoint_var1", Value = "2"} } },
 new CxvMultiMapOption(){ Display="At model discontinuity, unit procedure assignment or explicit/implicit event", DisplayResourceKey="MMBatchOptions_SM_Integrator_AtModelDisUnitProEvent", Value = "DiscPointMultiMapOption_4", Values = { new CxvMultiMapValue(){ Variable = "cboDiscPoint_var1", Value = "3"} } }
}});
public object DiscPointMultiMap_var1
{
get { return GetValue(DiscPointMultiMap_var1_Property); }
}

/// <summary>
/// Plain variable property for PRINT_LEVEL with no value mapping.
/// </summary>
public static readonly CxvPropertyDeclaration PrintLevel_var1_Property = CxvPropertyDeclaration.Register(
"PrintLevel_var1",typeof(MMBatchOptions_SequentialModular_Integrator_ViewModel), 
new CxvVariableProperty() { DataPath = "@main.Input.PRINT_LEVEL" });
public object PrintLevel_var1
{
get { return GetValue(PrintLevel_var1_Property); }
}
}
}
