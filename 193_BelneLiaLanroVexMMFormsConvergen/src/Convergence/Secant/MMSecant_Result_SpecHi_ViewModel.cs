/*
 * Shows per-iteration results for one design spec chosen from a menu. MMMenuButton1_var1 lists the
 * entries of @main.Output.NUMBER2, and when its selection changes, OnSubPropertyDataChanged stores
 * the chosen item, in quotes, as the view parameter specid. That parameter is read back by
 * MMMenuButton1_var2 and substituted as @specid in the grid paths. The child count under
 * NUMBER2.@specid sets the rows, and each row index y picks the iteration number, variable value,
 * error and error tolerance.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using System.Windows;
using System.Windows.Markup;

namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Secant
{
/// <summary>
/// ViewModel for convergence secant result highlights
/// </summary>
public class MMSecant_Result_SpecHi_ViewModel : MMTabPageViewModel
{

// Public properties

public static readonly CxvPropertyDeclaration MMMenuButton1_var2_Property = 
    CxvPropertyDeclaration.Register(
        "MMMenuButton1_var2", 
        typeof(MMSecant_Result_SpecHi_ViewModel),
        new CxvParameterProperty { Parameter = "specid" });

public object MMMenuButton1_var2
{
    get { return GetValue(MMMenuButton1_var2_Property); }
}

/// <summary>
/// Only the SelectedItem change of the menu property is handled here; every other sub-property
/// change passes straight to the base class.
/// </summary>
protected override void OnSubPropertyDataChanged(
    CxvPropertyDeclaration pd,
    string subPropertyName)
{
    if (pd.Name == "MMMenuButton1_var1" && subPropertyName == "SelectedItem")
    {
        CxvAdvCollectionPropertyData prop =
            this.MMMenuButton1_var1 as CxvAdvCollectionPropertyData;
        // The item is wrapped in double quotes before it becomes specid, so a selected item 3 is
        // passed as "3", quote characters included.
        base.ResolveUpdateParameter(
            "specid",
            string.Format("\"{0}\"", prop.SelectedItem)
            );
    }
    // Reached for every change, the handled one included, so base processing always runs after
    // specid has been updated.
    base.OnSubPropertyDataChanged(pd, subPropertyName);
}


public static readonly CxvPropertyDeclaration MMMenuButton1_var1_Property = 
    CxvPropertyDeclaration.Register(
        "MMMenuButton1_var1", 
        typeof(MMSecant_Result_SpecHi_ViewModel),
        new CxvAdvCollectionProperty 
        {
            DataPath = @"@main.Output.NUMBER2",
            CreateNewPrompt = "Design spec:",
            CreateNewPromptResourceKey = "MMSecant_Result_SpecHi_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Design_spec_"
        });

public object MMMenuButton1_var1
{
    get { return GetValue(MMMenuButton1_var1_Property); }
}


public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = 
    CxvPropertyDeclaration.Register(
        "MMScrollArea1_GridData", 
        typeof(MMSecant_Result_SpecHi_ViewModel),
        new CxvVectorProperty 
        {
            ItemType = typeof(MMScrollArea1_GridData_ItemTemplate),
            IndexBasis = new BelneLia.CydaRa.CxsViewModel.CxvChildCountIndexBasis { DataPath = @"@main.Output.NUMBER2.@specid",UseChildId=true ,Name="y"}
        });

public object MMScrollArea1_GridData
{
    get { return GetValue(MMScrollArea1_GridData_Property); }
}






// Nested view models

public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
{

    // Public properties

    public static readonly CxvPropertyDeclaration txtItNo_display_Property = 
        CxvPropertyDeclaration.Register(
            "txtItNo_display", 
            typeof(MMScrollArea1_GridData_ItemTemplate),
            new CxvVariableProperty { DataPath = @"@main.Output.NUMBER2.@specid.@y" });

    public object txtItNo_display
    {
        get { return GetValue(txtItNo_display_Property); }
    }


    public static readonly CxvPropertyDeclaration txtVarVal_display_Property = 
        CxvPropertyDeclaration.Register(
            "txtVarVal_display", 
            typeof(MMScrollArea1_GridData_ItemTemplate),
            new CxvVariableProperty { DataPath = @"@main.Output.VAR_VAL4.@specid.@y" });

    public object txtVarVal_display
    {
        get { return GetValue(txtVarVal_display_Property); }
    }


    public static readonly CxvPropertyDeclaration txtErr_display_Property = 
        CxvPropertyDeclaration.Register(
            "txtErr_display", 
            typeof(MMScrollArea1_GridData_ItemTemplate),
            new CxvVariableProperty { DataPath = @"@main.Output.ERR.@specid.@y" });

    public object txtErr_display
    {
        get { return GetValue(txtErr_display_Property); }
    }


    public static readonly CxvPropertyDeclaration txtErrTol_display_Property = 
        CxvPropertyDeclaration.Register(
            "txtErrTol_display", 
            typeof(MMScrollArea1_GridData_ItemTemplate),
            new CxvVariableProperty { DataPath = @"@main.Output.ERR_TOL3.@specid.@y" });

    public object txtErrTol_display
    {
        get { return GetValue(txtErrTol_display_Property); }
    }







}



}
}
