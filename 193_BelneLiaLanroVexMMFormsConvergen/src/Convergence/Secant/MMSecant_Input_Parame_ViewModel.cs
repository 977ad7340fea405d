/*
 * Backs the secant input tab page with declared properties that each bind a control to a path
 * under @main.Input, plus a command that opens a diagnostics form. Every property is registered
 * once as a static CxvPropertyDeclaration, and its instance getter only reads the current value
 * through GetValue. The binding rules (data path, true/false strings, option lists, enabling test)
 * therefore live in the declaration, not in the getter. The two combo-box declarations map each
 * displayed choice to one keyword written to a single data path. The command is built on its first
 * read and then reused.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Secant
{
/// <summary>
/// ViewModel for convergence secant input params
/// </summary>
public class MMSecant_Input_Parame_ViewModel : MMTabPageViewModel
{

// Private declarations

private ICommand _cmdDiag_Command;


/// <summary>
/// Gets the command to execute when cmdDiag OnClick event is triggered.
/// </summary>
public ICommand cmdDiag_Command
{
    // Builds the command on the first read and returns that same instance on every later read, so
    // every binding that reads it shares one command object.
    get
    { 
        if (this._cmdDiag_Command == null)
        {
            // Execution goes to cmdDiag_CommandExecute, which receives the command parameter but
            // does not use it.
            this._cmdDiag_Command = new CxvDelegateCommand<object>(cmdDiag_CommandExecute);
        }
        return this._cmdDiag_Command;
    }
}


// Public properties

public static readonly CxvPropertyDeclaration chkRestart_display_Property = 
    CxvPropertyDeclaration.Register(
        "chkRestart_display", 
        typeof(MMSecant_Input_Parame_ViewModel),
        new CxvBooleanProperty 
        {
            DataPath = @"@main.Input.RESTART",
            TrueValue = "NO",
            FalseValue = "YES"
        });

public object chkRestart_display
{
    get { return GetValue(chkRestart_display_Property); }
}


public static readonly CxvPropertyDeclaration chkStop_display_Property = 
    CxvPropertyDeclaration.Register(
        "chkStop_display", 
        typeof(MMSecant_Input_Parame_ViewModel),
        new CxvBooleanProperty 
        {
            DataPath = @"@main.Input.STOP",
            IsEnabledCondition = new CxvLogicalTest { DataPath = @"@main.CC Nodes.PARAM" },
            TrueValue = "NO",
            FalseValue = "YES",
            DefaultValue = false
        });

public object chkStop_display
{
    get { return GetValue(chkStop_display_Property); }
}


public static readonly CxvPropertyDeclaration spnMaxit_display_Property = 
    CxvPropertyDeclaration.Register(
        "spnMaxit_display", 
        typeof(MMSecant_Input_Parame_ViewModel),
        new CxvVariableProperty { DataPath = @"@main.Input.MAXIT" });

public object spnMaxit_display
{
    get { return GetValue(spnMaxit_display_Property); }
}


public static readonly CxvPropertyDeclaration cboXfinal_MultiMap_Property = 
    CxvPropertyDeclaration.Register(
        "cboXfinal_MultiMap", 
        typeof(MMSecant_Input_Parame_ViewModel),
        new CxvMultiMapProperty 
        {
            Variables = 
            { 
                new CxvMultiMapVariable 
                {
                    // Each option's Values entry refers back to this Name through its Variable
                    // field, which is how an option's keyword reaches @main.Input.XFINAL.
                    Name = "cboXfinal_display",
                    DataPath = @"@main.Input.XFINAL"
                }
            },
            Options = 
            { 
                new CxvMultiMapOption
                {
                    // Display holds the literal caption and DisplayResourceKey names a resource
                    // entry for it; Value is the option's own identifier and is separate from the
                    // keyword the option writes.
                    Display = @"Last value",
                    DisplayResourceKey = "MMSecant_Input_Parame_ViewModel__CxvMultiMapOption_Display_Last_value",
                    Value = "cboXfinal_MultiMapOption_1",
                    Values = { new CxvMultiMapValue { Variable = "cboXfinal_display", Value = "XLAST" } }
                },
                new CxvMultiMapOption
                {
                    Display = @"Initial value",
                    DisplayResourceKey = "MMSecant_Input_Parame_ViewModel__CxvMultiMapOption_Display_Initial_value",
                    Value = "cboXfinal_MultiMapOption_2",
                    Values = { new CxvMultiMapValue { Variable = "cboXfinal_display", Value = "XINIT" } }
                },
                new CxvMultiMapOption
                {
                    Display = @"Minimum value of function found",
                    DisplayResourceKey = "MMSecant_Input_Parame_ViewModel__CxvMultiMapOption_Display_Minimum_value_of_function_found",
                    Value = "cboXfinal_MultiMapOption_3",
                    Values = { new CxvMultiMapValue { Variable = "cboXfinal_display", Value = "FMIN" } }
                },
                new CxvMultiMapOption
                {
                    Display = @"Lower bound",
                    DisplayResourceKey = "MMSecant_Input_Parame_ViewModel__CxvMultiMapOption_Display_Lower_bound",
                    Value = "cboXfinal_MultiMapOption_4",
                    Values = { new CxvMultiMapValue { Variable = "cboXfinal_display", Value = "LB" } }
                },
                new CxvMultiMapOption
                {
                    Display = @"Upper bound",
                    DisplayResourceKey = "MMSecant_Input_Parame_ViewModel__CxvMultiMapOption_Display_Upper_bound",
                    Value = "cboXfinal_MultiMapOption_5",
                    Values = { new CxvMultiMapValue { Variable = "cboXfinal_display", Value = "UB" } }
                }
            }
        });

public object cboXfinal_MultiMap
{
    get { return GetValue(cboXfinal_MultiMap_Property); }
}


public static readonly CxvPropertyDeclaration cboBracket_MultiMap_Property = 
    CxvPropertyDeclaration.Register(
        "cboBracket_MultiMap", 
        typeof(MMSecant_Input_Parame_ViewModel),
        new CxvMultiMapProperty 
        {
            Variables = 
            { 
                new CxvMultiMapVariable 
                {
                    Name = "cboBracket_display",
                    DataPath = @"@main.Input.BRACKET"
                }
            },
            Options = 
            { 
                new CxvMultiMapOption
                {
                    Display = @"No",
                    DisplayResourceKey = "MMSecant_Input_Parame_ViewModel__CxvMultiMapOption_Display_No",
                    Value = "cboBracket_MultiMapOption_1",
                    Values = { new CxvMultiMapValue { Variable = "cboBracket_display", Value = "NO" } }
                },
                new CxvMultiMapOption
                {
                    Display = @"Yes",
                    DisplayResourceKey = "MMSecant_Input_Parame_ViewModel__CxvMultiMapOption_Display_Yes",
                    Value = "cboBracket_MultiMapOption_2",
                    Values = { new CxvMultiMapValue { Variable = "cboBracket_display", Value = "YES" } }
                },
                new CxvMultiMapOption
                {
                    Display = @"Check bounds",
                    DisplayResourceKey = "MMSecant_Input_Parame_ViewModel__CxvMultiMapOption_Display_Check_bounds",
                    Value = "cboBracket_MultiMapOption_3",
                    Values = { new CxvMultiMapValue { Variable = "cboBracket_display", Value = "CHKBNDS" } }
                }
            }
        });

public object cboBracket_MultiMap
{
    get { return GetValue(cboBracket_MultiMap_Property); }
}


public static readonly CxvPropertyDeclaration lbtuSecXtol_display_Property = 
    CxvPropertyDeclaration.Register(
        "lbtuSecXtol_display", 
        typeof(MMSecant_Input_Parame_ViewModel),
        new CxvVariableProperty { DataPath = @"@main.Input.XTOL" });

public object lbtuSecXtol_display
{
    get { return GetValue(lbtuSecXtol_display_Property); }
}



// Events handlers

private void cmdDiag_CommandExecute(object parameter)
{
  // The form to open is addressed by its ProgId string, not by a type; the request also names help
  // topic 107 in converge.hlp, asks for prompts and takes its short name from the localized
  // resources.
  DisplayFormEventArgs e = new DisplayFormEventArgs
  {
     FormProgId = "MMBroyden.MMBroyden_Diagno",
     LegacyFlags = 0,
     HelpId = 107,
     HelpFile = "converge.hlp",
     ShowPrompts = true,
     ShortName = BelneLia.LanroVex.Localization.Properties.Resources.MMSecant_Input_Parame_ViewModel__Diagnostics_ShortName
  };
  // DisplayForm comes from the base view model; this method only fills in the request.
  DisplayForm(e);
}



}
}
