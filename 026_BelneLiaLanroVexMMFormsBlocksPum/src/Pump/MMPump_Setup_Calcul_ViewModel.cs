/*
 * Declares the bindable values behind the pump calculation setup tab. Each static field registers
 * one named property for this view model type, and each instance property reads it back through
 * GetValue. Five fields are plain variable bindings to paths under @main.Input. Two are multi-map
 * bindings that turn a drop-down choice into a string stored at one input path. One is a group box
 * state whose enabled flag comes from a logical test on a path under @main.CC Nodes. The view sets
 * ViewModelType to this class, and the registered names reuse its control names with suffixes such
 * as _var1, _MultiMap and _state.
 */
using System.CodeDom.Compiler;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Pump
{
  /// <summary>
  /// Holds no instance fields; its values are reached only through the base class GetValue and the
  /// static declarations below, so adding a binding needs both a Register call and a matching
  /// getter.
  /// </summary>
  public class MMPump_Setup_Calcul_ViewModel : MMTabPageViewModel
  {
    public static readonly CxvPropertyDeclaration MMFrame3_state_Property
      = CxvPropertyDeclaration.Register("MMFrame3_state", typeof(MMPump_Setup_Calcul_ViewModel), new CxvGroupBoxProperty
      {
        IsEnabledCondition = new CxvLogicalTest
        {
          DataPath = "@main.CC Nodes.SPEEDLC"
        }
      });

    public static readonly CxvPropertyDeclaration MMComboBox2_0_MultiMap_Property
      = CxvPropertyDeclaration.Register("MMComboBox2_0_MultiMap", typeof(MMPump_Setup_Calcul_ViewModel), new CxvMultiMapProperty
      {
        Variables =
        {
          new CxvMultiMapVariable
          {
            // Options refer to this variable by Name, so renaming it means changing every Variable
            // entry below that uses it.
            Name = "MMComboBox2_0_var1",
            DataPath = "@main.Input.SPEED_UNITS"
          }
        },
        Options =
        {
          new CxvMultiMapOption
          {
            // Display and DisplayResourceKey carry the same label, once as literal text and once
            // as a resource key, so changing one without the other can make them disagree.
            Display = "US units",
            DisplayResourceKey = "MMPump_Setup_Calcul_ViewModel__CxvMultiMapOption_Display_US_units",
            Value = "MMComboBox2_0_MultiMapOption_1",
            Values =
            {
              new CxvMultiMapValue
              {
                Variable = "MMComboBox2_0_var1",
                Value = "US"
              }
            }
          },
          new CxvMultiMapOption
          {

            Display = "Metric units",
            DisplayResourceKey = "MMPump_Setup_Calcul_ViewModel__CxvMultiMapOption_Display_Metric_units",
            Value = "MMComboBox2_0_MultiMapOption_2",
            Values =
            {
              new CxvMultiMapValue
              {
                Variable = "MMComboBox2_0_var1",
                Value = "METRIC"
              }
            }
          }
        }
      });

    public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property
      = CxvPropertyDeclaration.Register("MMLBUText6_var1", typeof(MMPump_Setup_Calcul_ViewModel), new CxvVariableProperty
      {
        DataPath = "@main.Input.SUCT_SPEED"
      });

    public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property
      = CxvPropertyDeclaration.Register("MMLBUText7_var1", typeof(MMPump_Setup_Calcul_ViewModel), new CxvVariableProperty
      {
        DataPath = "@main.Input.SP_SPEED"
      });

    public static readonly CxvPropertyDeclaration MMLBUText8_var1_Property
      = CxvPropertyDeclaration.Register("MMLBUText8_var1", typeof(MMPump_Setup_Calcul_ViewModel), new CxvVariableProperty
      {
        DataPath = "@main.Input.HEAD_STATIC"
      });

    public static readonly CxvPropertyDeclaration MMLBUText17_var1_Property
      = CxvPropertyDeclaration.Register("MMLBUText17_var1", typeof(MMPump_Setup_Calcul_ViewModel), new CxvVariableProperty
      {
        DataPath = "@main.Input.SUCT_AREA"
      });

    public static readonly CxvPropertyDeclaration MMComboBox2_1_MultiMap_Property
      = CxvPropertyDeclaration.Register("MMComboBox2_1_MultiMap", typeof(MMPump_Setup_Calcul_ViewModel), new CxvMultiMapProperty
      {
        Variables =
        {
          new CxvMultiMapVariable
          {
            Name = "MMComboBox2_1_var1",
            DataPath = "@main.Input.VFRAC_CHK"
          }
        },
        Options =
        {
          new CxvMultiMapOption
          {
            // The shown label differs in case from the stored string, so "None" on screen
            // corresponds to NONE in the data.
            Display = "None",
            DisplayResourceKey = "MMPump_Setup_Calcul_ViewModel__CxvMultiMapOption_Display_None",
            Value = "MMComboBox2_1_MultiMapOption_1",
            Values =
            {
              new CxvMultiMapValue
              {
                Variable = "MMComboBox2_1_var1",
                Value = "NONE"
              }
            }
          },
          new CxvMultiMapOption
          {
            Display = "Information",
            DisplayResourceKey = "MMPump_Setup_Calcul_ViewModel__CxvMultiMapOption_Display_Information",
            Value = "MMComboBox2_1_MultiMapOption_2",
            Values =
            {
              new CxvMultiMapValue
              {
                Variable = "MMComboBox2_1_var1",
                Value = "INFORMATION"
              }
            }
          },
          new CxvMultiMapOption
          {
            Display = "Warning",
            DisplayResourceKey = "MMPump_Setup_Calcul_ViewModel__CxvMultiMapOption_Display_Warning",
            Value = "MMComboBox2_1_MultiMapOption_3",
            Values =
            {
              new CxvMultiMapValue
              {
                Variable = "MMComboBox2_1_var1",
                Value = "WARNING"
              }
            }
          },
          new CxvMultiMapOption
          {
            Display = "Error",
            DisplayResourceKey = "MMPump_Setup_Calcul_ViewModel__CxvMultiMapOption_Display_Error",
            Value = "MMComboBox2_1_MultiMapOption_4",
            Values =
            {
              new CxvMultiMapValue
              {
                Variable = "MMComboBox2_1_var1",
                Value = "ERROR"
              }
            }
          }
        }
      });

    public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property
      = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMPump_Setup_Calcul_ViewModel), new CxvVariableProperty
      {
        DataPath = "@main.Input.TOLVF"
      });

    /// <summary>
    /// Each getter returns the object stored under its own declaration. There are no setters, so
    /// these members are read-only on the view model itself.
    /// </summary>
    public object MMFrame3_state
    {
      get { return GetValue(MMFrame3_state_Property); }
    }

    public object MMComboBox2_0_MultiMap
    {
      get { return GetValue(MMComboBox2_0_MultiMap_Property); }
    }

    public object MMLBUText6_var1
    {
      get { return GetValue(MMLBUText6_var1_Property); }
    }

    public object MMLBUText7_var1
    {
      get { return GetValue(MMLBUText7_var1_Property); }
    }

    public object MMLBUText8_var1
    {
      get { return GetValue(MMLBUText8_var1_Property); }
    }

    public object MMLBUText17_var1
    {
      get { return GetValue(MMLBUText17_var1_Property); }
    }

    public object MMComboBox2_1_MultiMap
    {
      get { return GetValue(MMComboBox2_1_MultiMap_Property); }
    }

    /// <summary>
    /// The property name matches the string passed to Register for MMLBUText1_var1_Property.
    /// </summary>
    public object MMLBUText1_var1
    {
      get { return GetValue(MMLBUText1_var1_Property); }
    }
  }
}
