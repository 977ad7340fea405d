/*
 * Declares the view model for the comparison-results tab template as read-only properties. Each
 * property is registered once in a static field that pairs its name and owner type with a
 * descriptor. var1 reads a data path under Compare, choice takes the "choice" parameter, and three
 * properties read tables under Estimate.Output. Three tab-item properties each list one of those
 * table properties by name as their accessible path. Every getter only returns GetValue for its
 * declaration, so all behaviour comes from the descriptors.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Estimation
{
/// <summary>
/// Has no setters, so C# code can only read these values through GetValue.
/// </summary>
public class MMPropEsti_CmpRes_ViewModel : MMTabPageViewModel
{
	public static readonly CxvPropertyDeclaration var1_Property = CxvPropertyDeclaration.Register("var1",typeof(MMPropEsti_CmpRes_ViewModel),new CxvVariableProperty() { DataPath = @"@main.Compare.CC Nodes.COMP" } );
	
	public object var1
	{
		get { return GetValue(var1_Property); }
	}
	/// <summary>
	/// Unlike the variable properties, this one is filled from the form parameter named "choice",
	/// not from a data path.
	/// </summary>
	public static readonly CxvPropertyDeclaration choice_Property = CxvPropertyDeclaration.Register("choice",typeof(MMPropEsti_CmpRes_ViewModel),new CxvParameterProperty() { Parameter = @"choice" } );
	
	public object choice
	{
		get { return GetValue(choice_Property); }
	}
	public static readonly CxvPropertyDeclaration PURETAB1_Property = CxvPropertyDeclaration.Register("PURETAB1",typeof(MMPropEsti_CmpRes_ViewModel),new CxvVariableProperty() { DataPath = @"@main.Estimate.Output.COMPID3" } );
	
	public object PURETAB1
	{
		get { return GetValue(PURETAB1_Property); }
	}
	public static readonly CxvPropertyDeclaration TDEPTAB1_Property = CxvPropertyDeclaration.Register("TDEPTAB1",typeof(MMPropEsti_CmpRes_ViewModel),new CxvVariableProperty() { DataPath = @"@main.Estimate.Output.TEMP" } );
	
	public object TDEPTAB1
	{
		get { return GetValue(TDEPTAB1_Property); }
	}
	public static readonly CxvPropertyDeclaration UNIFTAB1_Property = CxvPropertyDeclaration.Register("UNIFTAB1",typeof(MMPropEsti_CmpRes_ViewModel),new CxvVariableProperty() { DataPath = @"@main.Estimate.Output.PARANAME5" } );
	
	public object UNIFTAB1
	{
		get { return GetValue(UNIFTAB1_Property); }
	}
	public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var",typeof(MMPropEsti_CmpRes_ViewModel),new CxvTabItemProperty() { AccessibleDataPaths = { "@PURETAB1" } } );
	
	public object tab0_var
	{
		get { return GetValue(tab0_var_Property); }
	}
	public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var",typeof(MMPropEsti_CmpRes_ViewModel),new CxvTabItemProperty() { AccessibleDataPaths = { "@TDEPTAB1" } } );
	
	public object tab1_var
	{
		get { return GetValue(tab1_var_Property); }
	}
	public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var",typeof(MMPropEsti_CmpRes_ViewModel),new CxvTabItemProperty() { AccessibleDataPaths = { "@UNIFTAB1" } } );
	
	public object tab2_var
	{
		get { return GetValue(tab2_var_Property); }
	}
	/// <summary>
	/// There is nothing to set up here, because every property is defined by the static
	/// registrations.
	/// </summary>
	public MMPropEsti_CmpRes_ViewModel()
	{
	}
}
}
