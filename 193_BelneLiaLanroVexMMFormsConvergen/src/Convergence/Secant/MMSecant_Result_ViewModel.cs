/*
 * Holds the data behind the secant results tab template: the specid and sum view parameters, and
 * variables over @main.Output.NUMBER2, CVSTAT and CVSTATDS. Two tab item declarations list, by
 * name with an @ prefix, which of these registered properties each tab can reach.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using System.Windows;
using System.Windows.Markup;

namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Secant
{
/// <summary>
/// ViewModel for convergence secant result
/// </summary>
public class MMSecant_Result_ViewModel : MMTabPageViewModel
{

// Public properties

public static readonly CxvPropertyDeclaration specid_Property = 
    CxvPropertyDeclaration.Register(
        "specid", 
        typeof(MMSecant_Result_ViewModel),
        new CxvParameterProperty { Parameter = "specid" });

/// <summary>
/// Reads the specid view parameter, the same parameter the highlights view model sets from its menu
/// selection.
/// </summary>
public object specid
{
    get { return GetValue(specid_Property); }
}


public static readonly CxvPropertyDeclaration vspech_Property = 
    CxvPropertyDeclaration.Register(
        "vspech", 
        typeof(MMSecant_Result_ViewModel),
        new CxvVariableProperty { DataPath = @"@main.Output.NUMBER2" });

public object vspech
{
    get { return GetValue(vspech_Property); }
}


public static readonly CxvPropertyDeclaration vsum_Property = 
    CxvPropertyDeclaration.Register(
        "vsum", 
        typeof(MMSecant_Result_ViewModel),
        new CxvVariableProperty { DataPath = @"@main.Output.CVSTAT" });

public object vsum
{
    get { return GetValue(vsum_Property); }
}


public static readonly CxvPropertyDeclaration vsumds_Property = 
    CxvPropertyDeclaration.Register(
        "vsumds", 
        typeof(MMSecant_Result_ViewModel),
        new CxvVariableProperty { DataPath = @"@main.Output.CVSTATDS" });

public object vsumds
{
    get { return GetValue(vsumds_Property); }
}


public static readonly CxvPropertyDeclaration sum_Property = 
    CxvPropertyDeclaration.Register(
        "sum", 
        typeof(MMSecant_Result_ViewModel),
        new CxvParameterProperty { Parameter = "sum" });

/// <summary>
/// Like specid, sum is a view parameter rather than a data path, and neither tab item here lists
/// it.
/// </summary>
public object sum
{
    get { return GetValue(sum_Property); }
}


public static readonly CxvPropertyDeclaration tab0_var_Property = 
    CxvPropertyDeclaration.Register(
        "tab0_var", 
        typeof(MMSecant_Result_ViewModel),
        new CxvTabItemProperty 
        {
            AccessibleDataPaths = { "@vsum", "@vsumds" }
        });

public object tab0_var
{
    get { return GetValue(tab0_var_Property); }
}


public static readonly CxvPropertyDeclaration tab1_var_Property = 
    CxvPropertyDeclaration.Register(
        "tab1_var", 
        typeof(MMSecant_Result_ViewModel),
        new CxvTabItemProperty 
        {
            AccessibleDataPaths = { "@vspech", "@vsumds" }
        });

public object tab1_var
{
    get { return GetValue(tab1_var_Property); }
}



}
}
