/*
 * Defines the row template of a grid nested in the partial page view model, where each row exposes
 * read-only values taken from the same entry of many output tables. Each static declaration
 * registers a name with this type and either a data path or a parameter. The matching instance
 * property only forwards to GetValue, so all the lookup rules sit in the declaration. Every path
 * ends in @id.@y, so all columns of one row read the same y entry. The y parameter is also shown
 * as a column of its own.
 */
using System.Windows;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa;
using System.Windows.Automation;
using BelneLia.LanroVex.Localization;
using System.Windows.Markup;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;


namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
public partial class MMPetrofrac_SProfi_Hydrau_ViewModel : MMTabPageViewModel
{
/// <summary>
/// This template declares no fields of its own. Every value goes through GetValue with one of the
/// static declarations below, and each declaration is registered against this type.
/// </summary>
public class grdExthyd3_GridData_ItemTemplate : MMViewModel
{
static public readonly CxvPropertyDeclaration txtExtOne_0_var3_Property = CxvPropertyDeclaration.Register("txtExtOne_0_var3", typeof(grdExthyd3_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_TL.@id.@y"});
static public readonly CxvPropertyDeclaration txtExtTwo_0_var3_Property = CxvPropertyDeclaration.Register("txtExtTwo_0_var3", typeof(grdExthyd3_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_TVTO.@id.@y"});
static public readonly CxvPropertyDeclaration txtExtTwentysix_0_var3_Property = CxvPropertyDeclaration.Register("txtExtTwentysix_0_var3", typeof(grdExthyd3_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_QR.@id.@y"});
static public readonly CxvPropertyDeclaration txtExtTwentyfour_0_var3_Property = CxvPropertyDeclaration.Register("txtExtTwentyfour_0_var3", typeof(grdExthyd3_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_STENTO.@id.@y"});
static public readonly CxvPropertyDeclaration txtExtTwentythree_0_var3_Property = CxvPropertyDeclaration.Register("txtExtTwentythree_0_var3", typeof(grdExthyd3_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_STEN.@id.@y"});
/// <summary>
/// HYD_MUVFR, HYD_MULTO and HYD_MUL follow the same pattern. The order of declarations here does
/// not follow the numbering in the names. Only the registered string ties a path to its getter, so
/// reordering these lines changes nothing.
/// </summary>
static public readonly CxvPropertyDeclaration txtExtTwentyone_0_var3_Property = CxvPropertyDeclaration.Register("txtExtTwentyone_0_var3", typeof(grdExthyd3_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_MUVFR.@id.@y"});
static public readonly CxvPropertyDeclaration txtExtTwenty_0_var3_Property = CxvPropertyDeclaration.Register("txtExtTwenty_0_var3", typeof(grdExthyd3_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_MULTO.@id.@y"});
static public readonly CxvPropertyDeclaration txtExtNineteen_0_var3_Property = CxvPropertyDeclaration.Register("txtExtNineteen_0_var3", typeof(grdExthyd3_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_MUL.@id.@y"});
static public readonly CxvPropertyDeclaration txtExtEighteen_0_var3_Property = CxvPropertyDeclaration.Register("txtExtEighteen_0_var3", typeof(grdExthyd3_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_RHOV.@id.@y"});
static public readonly CxvPropertyDeclaration txtExtSeventeen_0_var3_Property = CxvPropertyDeclaration.Register("txtExtSeventeen_0_var3", typeof(grdExthyd3_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_RHOVFR.@id.@y"});
static public readonly CxvPropertyDeclaration txtExtSixteen_0_var3_Property = CxvPropertyDeclaration.Register("txtExtSixteen_0_var3", typeof(grdExthyd3_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_RHOLTO.@id.@y"});
static public readonly CxvPropertyDeclaration txtExtFifteen_0_var3_Property = CxvPropertyDeclaration.Register("txtExtFifteen_0_var3", typeof(grdExthyd3_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_RHOL.@id.@y"});
static public readonly CxvPropertyDeclaration txtExtFourteen_0_var3_Property = CxvPropertyDeclaration.Register("txtExtFourteen_0_var3", typeof(grdExthyd3_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_MWV.@id.@y"});
static public readonly CxvPropertyDeclaration txtExtThirteen_0_var3_Property = CxvPropertyDeclaration.Register("txtExtThirteen_0_var3", typeof(grdExthyd3_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_MWVFR.@id.@y"});
static public readonly CxvPropertyDeclaration txtExtTwelve_0_var3_Property = CxvPropertyDeclaration.Register("txtExtTwelve_0_var3", typeof(grdExthyd3_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_MWLTO.@id.@y"});
static public readonly CxvPropertyDeclaration txtExtEleven_0_var3_Property = CxvPropertyDeclaration.Register("txtExtEleven_0_var3", typeof(grdExthyd3_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_MWL.@id.@y"});
static public readonly CxvPropertyDeclaration txtExtTen_0_var3_Property = CxvPropertyDeclaration.Register("txtExtTen_0_var3", typeof(grdExthyd3_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_VVF.@id.@y"});
static public readonly CxvPropertyDeclaration txtExtNine_0_var3_Property = CxvPropertyDeclaration.Register("txtExtNine_0_var3", typeof(grdExthyd3_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_VVFFR.@id.@y"});
static public readonly CxvPropertyDeclaration txtExtEight_0_var3_Property = CxvPropertyDeclaration.Register("txtExtEight_0_var3", typeof(grdExthyd3_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_LVFTO.@id.@y"});
static public readonly CxvPropertyDeclaration txtExtSeven_0_var3_Property = CxvPropertyDeclaration.Register("txtExtSeven_0_var3", typeof(grdExthyd3_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_LVF.@id.@y"});
static public readonly CxvPropertyDeclaration txtExtSix_0_var3_Property = CxvPropertyDeclaration.Register("txtExtSix_0_var3", typeof(grdExthyd3_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_VMF.@id.@y"});
static public readonly CxvPropertyDeclaration txtExtFive_1_var3_Property = CxvPropertyDeclaration.Register("txtExtFive_1_var3", typeof(grdExthyd3_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_VMFFR.@id.@y"});
static public readonly CxvPropertyDeclaration txtExtFour_1_var3_Property = CxvPropertyDeclaration.Register("txtExtFour_1_var3", typeof(grdExthyd3_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_LMFTO.@id.@y"});
static public readonly CxvPropertyDeclaration txtExtThree_1_var3_Property = CxvPropertyDeclaration.Register("txtExtThree_1_var3", typeof(grdExthyd3_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_LMF.@id.@y"});
static public readonly CxvPropertyDeclaration ViscosityVaporToText3_Property = CxvPropertyDeclaration.Register("ViscosityVaporToText3", typeof(grdExthyd3_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@ViscosityVaporToUnit.@id.@y"});
static public readonly CxvPropertyDeclaration ReducedVaporText3_Property = CxvPropertyDeclaration.Register("ReducedVaporText3", typeof(grdExthyd3_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@ReducedVaporUnit.@id.@y"});
static public readonly CxvPropertyDeclaration txtTargStg_1_var3_Property = CxvPropertyDeclaration.Register("txtTargStg_1_var3", typeof(grdExthyd3_GridData_ItemTemplate), new CxvParameterProperty { Parameter = "y", IsCalculated = true });
/// <summary>
/// Every getter in this template is read-only and typed object. There are no setters, so the grid
/// cannot write values back through these properties, and the value's type is whatever GetValue
/// returns for the declaration.
/// </summary>
public object txtExtOne_0_var3
{
	get { return GetValue(txtExtOne_0_var3_Property); }
}

public object txtExtTwo_0_var3
{
	get { return GetValue(txtExtTwo_0_var3_Property); }
}

public object txtExtTwentysix_0_var3
{
	get { return GetValue(txtExtTwentysix_0_var3_Property); }
}

public object txtExtTwentyfour_0_var3
{
	get { return GetValue(txtExtTwentyfour_0_var3_Property); }
}

public object txtExtTwentythree_0_var3
{
	get { return GetValue(txtExtTwentythree_0_var3_Property); }
}

public object txtExtTwentyone_0_var3
{
	get { return GetValue(txtExtTwentyone_0_var3_Property); }
}

public object txtExtTwenty_0_var3
{
	get { return GetValue(txtExtTwenty_0_var3_Property); }
}

/// <summary>
/// This getter, like the others, adds no caching or conversion. Each read calls GetValue again with
/// its declaration, so the result follows the current state of the underlying output.
/// </summary>
public object txtExtNineteen_0_var3
{
	get { return GetValue(txtExtNineteen_0_var3_Property); }
}

public object txtExtEighteen_0_var3
{
	get { return GetValue(txtExtEighteen_0_var3_Property); }
}

public object txtExtSeventeen_0_var3
{
	get { return GetValue(txtExtSeventeen_0_var3_Property); }
}

public object txtExtSixteen_0_var3
{
	get { return GetValue(txtExtSixteen_0_var3_Property); }
}

public object txtExtFifteen_0_var3
{
	get { return GetValue(txtExtFifteen_0_var3_Property); }
}

public object txtExtFourteen_0_var3
{
	get { return GetValue(txtExtFourteen_0_var3_Property); }
}

public object txtExtThirteen_0_var3
{
	get { return GetValue(txtExtThirteen_0_var3_Property); }
}

public object txtExtTwelve_0_var3
{
	get { return GetValue(txtExtTwelve_0_var3_Property); }
}

public object txtExtEleven_0_var3
{
	get { return GetValue(txtExtEleven_0_var3_Property); }
}

public object txtExtTen_0_var3
{
	get { return GetValue(txtExtTen_0_var3_Property); }
}

public object txtExtNine_0_var3
{
	get { return GetValue(txtExtNine_0_var3_Property); }
}

public object txtExtEight_0_var3
{
	get { return GetValue(txtExtEight_0_var3_Property); }
}

public object txtExtSeven_0_var3
{
	get { return GetValue(txtExtSeven_0_var3_Property); }
}

public object txtExtSix_0_var3
{
	get { return GetValue(txtExtSix_0_var3_Property); }
}

/// <summary>
/// This getter and the next two read the declarations with the _1 suffix. The getter name must
/// still match its registered string, just as it does for the _0 columns.
/// </summary>
public object txtExtFive_1_var3
{
	get { return GetValue(txtExtFive_1_var3_Property); }
}

public object txtExtFour_1_var3
{
	get { return GetValue(txtExtFour_1_var3_Property); }
}

public object txtExtThree_1_var3
{
	get { return GetValue(txtExtThree_1_var3_Property); }
}

public object ViscosityVaporToText3
{
	get { return GetValue(ViscosityVaporToText3_Property); }
}

public object ReducedVaporText3
{
	get { return GetValue(ReducedVaporText3_Property); }
}

/// <summary>
/// This returns the row's y parameter, so each grid row can show which entry all of its other
/// columns read.
/// </summary>
public object txtTargStg_1_var3
{
	get { return GetValue(txtTargStg_1_var3_Property); }
}
}}}
