/*
 * Declares a view model whose two registered multi-map properties tie combo-box options to input
 * fields, plus the partial view class that uses it. Each multi-map lists one variable bound to a
 * data path under @main.Input, and a set of options. Each option pairs display text with the
 * string stored in that variable when the option is chosen. The view names the view model type
 * before building its XAML, and the view model exposes each mapping through a read-only getter
 * that reads it back with GetValue.
 */
namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Measurement
{
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

using Microsoft.Win32;

using System.Runtime.InteropServices;

/// <summary>
/// View model for MMMeasur_Input_EOopti.xaml
/// </summary>
public class MMMeasur_Input_EOopti_ViewModel : MMTabPageViewModel
{
    public static readonly CxvPropertyDeclaration MMcombox2_MultiMap_Property =
        CxvPropertyDeclaration.Register(
            "MMcombox2_MultiMap",
            typeof(MMMeasur_Input_EOopti_ViewModel),
            new CxvMultiMapProperty
            {
                Variables =
                {
                    new CxvMultiMapVariable 
                    { 
                        // Each option's Values refer back to this variable by this exact name, so
                        // renaming it means renaming every matching Variable entry below.
                        Name = "MMcombox2_var1", 
                        DataPath = "@main.Input.ALWAYS_INST" 
                    }
                },
                Options =
                {
                    new CxvMultiMapOption 
                    { 
                        // The option's Value is an identifier for the choice, separate from the
                        // data string "YES" listed in its Values.
                        Display = "Yes", 
                        DisplayResourceKey = "MMMeasur_Input_EOopti_ViewModel__CxvMultiMapOption_Display_Yes",
                        Value = "MMcombox2_MultiMapOption_1", 
                        Values =
                        {
                            new CxvMultiMapValue 
                            { 
                                Variable = "MMcombox2_var1", Value = "YES" 
                            }
                        } 
                    },
                    new CxvMultiMapOption
                    { 
                        Display = "No", 
                        DisplayResourceKey = "MMMeasur_Input_EOopti_ViewModel__CxvMultiMapOption_Display_No",
                        Value = "MMcombox2_MultiMapOption_2", 
                        Values =
                        {
                            new CxvMultiMapValue 
                            { 
                                Variable = "MMcombox2_var1", Value = "NO" 
                            }
                        } 
                    }
                }
            }
        );

    /// <summary>
    /// Same pattern as above, but the choice sets the solve method path to one of two keywords
    /// instead of a yes/no flag.
    /// </summary>
    public static readonly CxvPropertyDeclaration mmcombox1_MultiMap_Property =
        CxvPropertyDeclaration.Register(
            "mmcombox1_MultiMap",
            typeof(MMMeasur_Input_EOopti_ViewModel),
            new CxvMultiMapProperty
            {
                Variables =
                {
                    new CxvMultiMapVariable 
                    { 
                        Name = "mmcombox1_var1", 
                        DataPath = "@main.Input.SOLVE_METHOD" 
                    }
                },
                Options =
                {
                    new CxvMultiMapOption 
                    { 
                        Display = "Use Perturbation layer around closed model", 
                        DisplayResourceKey = "MMMeasur_Input_EOopti_ViewModel__CxvMultiMapOption_Display_Use_Perturbation_layer_around_closed_mode",
                        Value = "mmcombox1_MultiMapOption_1", 
                        Values =
                        {
                            new CxvMultiMapValue 
                            { 
                                Variable = "mmcombox1_var1", Value = "PERTURBATION" 
                            }
                        } 
                    },
                    new CxvMultiMapOption
                    { 
                        Display = "Ignore block during EO solution", 
                        DisplayResourceKey = "MMMeasur_Input_EOopti_ViewModel__CxvMultiMapOption_Display_Ignore_block_during_EO_solution",
                        Value = "mmcombox1_MultiMapOption_2", 
                        Values =
                        {
                            new CxvMultiMapValue 
                            { 
                                // The stored keyword is kept exactly as this string, so any change
                                // here changes what is written to the SOLVE_METHOD path.
                                Variable = "mmcombox1_var1", Value = "DO-NOT-CREAT" 
                            }
                        } 
                    }
                }
            }
        );

    /// <summary>
    /// There is no setter, and the value is looked up by the declaration registered under the same
    /// name.
    /// </summary>
    public object MMcombox2_MultiMap
    {
        get { return this.GetValue(MMcombox2_MultiMap_Property);}
    }

    public object mmcombox1_MultiMap
    {
        get { return this.GetValue(mmcombox1_MultiMap_Property);}
    }
}

/// <summary>
/// Interaction logic for MMMeasur_Input_EOopti.xaml
/// </summary>
[ProgId("MMMeasur.MMMeasur_Input_EOopti")]
public partial class MMMeasur_Input_EOopti
{
/// <summary>
/// Initializes a new instance of the MMMeasur Input EOopti class.
/// </summary>
public MMMeasur_Input_EOopti()
{
    // The view model type is assigned before InitializeComponent, so it is already set while the
    // XAML content is built.
    this.ViewModelType = typeof(MMMeasur_Input_EOopti_ViewModel);
    this.InitializeComponent();
}
}
}
