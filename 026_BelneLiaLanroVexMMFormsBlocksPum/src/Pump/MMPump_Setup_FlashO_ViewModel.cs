/*
 * Declares the bindings behind a flash options tab: a tolerance at @main.Input.TOL, an iteration
 * limit at @main.Input.MAXIT and a phase selector. The selector is a multi-map over two input
 * variables, so one drop-down choice sets @main.Input.NPHASE and @main.Input.BLKOPFREWAT together.
 * As in the calculation view model, each static field registers a named property for this type and
 * each instance property reads it back through GetValue.
 */
using System.CodeDom.Compiler;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Pump
{
  /// <summary>
  /// Defines no constructor and no instance fields; the three getters at the end are its only
  /// instance members.
  /// </summary>
  public class MMPump_Setup_FlashO_ViewModel : MMTabPageViewModel
  {
    public static readonly CxvPropertyDeclaration lbtuConverTol_tol_Property
      = CxvPropertyDeclaration.Register("lbtuConverTol_tol", typeof(MMPump_Setup_FlashO_ViewModel), new CxvVariableProperty
      {
        DataPath = "@main.Input.TOL"
      });

    public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property
      = CxvPropertyDeclaration.Register("MMSpinBox1_var1", typeof(MMPump_Setup_FlashO_ViewModel), new CxvVariableProperty
      {
        DataPath = "@main.Input.MAXIT"
      });

    /// <summary>
    /// Seven options cover two variables: each writes a phase count to var1 and a water mode (NO,
    /// YES or DIRTY) to var2. Every option's pair is distinct; for example, Vapor-Liquid gives (2,
    /// NO) while Vapor-Liquid-FreeWater gives (2, YES), so a stored pair matches at most one
    /// option. The combinations (3, YES) and (3, DIRTY) have no option.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property
      = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(MMPump_Setup_FlashO_ViewModel), new CxvMultiMapProperty
      {
        Variables =
        {
          new CxvMultiMapVariable
          {
            // Both variables are referenced by Name from the Values list of every option, and each
            // option lists a value for both of them.
            Name = "MMComboBox1_var1",
            DataPath = "@main.Input.NPHASE"
          },
          new CxvMultiMapVariable
          {
            Name = "MMComboBox1_var2",
            DataPath = "@main.Input.BLKOPFREWAT"
          }
        },
        Options =
        {
          new CxvMultiMapOption
          {
            // Prompt adds an explanatory text for each option, with PromptResourceKey as its
            // resource counterpart. The calculation view model's multi-maps set no prompts.
            Display = "Liquid-Only",
            DisplayResourceKey = "MMPump_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Liquid_Only",
            Value = "MMComboBox1_MultiMapOption_1",
            Prompt = "Only a single liquid phases exists.",
            PromptResourceKey = "MMPump_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phases_exists_",
            Values =
            {
              new CxvMultiMapValue
              {
                // Liquid-Only is the pair (1, NO).
                Variable = "MMComboBox1_var1",
                Value = "1"
              },
              new CxvMultiMapValue
              {
                Variable = "MMComboBox1_var2",
                Value = "NO"
              }
            }
          },
          new CxvMultiMapOption
          {
            Display = "Vapor-Liquid",
            DisplayResourceKey = "MMPump_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid",
            Value = "MMComboBox1_MultiMapOption_2",
            Prompt = "2 phases (vapor and liquid) are considered in phase equilibrium calculations.",
            PromptResourceKey = "MMPump_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered_i",
            Values =
            {
              new CxvMultiMapValue
              {
                // Vapor-Liquid stores 2 in NPHASE and NO in BLKOPFREWAT.
                Variable = "MMComboBox1_var1",
                Value = "2"
              },
              new CxvMultiMapValue
              {
                Variable = "MMComboBox1_var2",
                Value = "NO"
              }
            }
          },
          new CxvMultiMapOption
          {
            Display = "Vapor-Liquid-Liquid",
            DisplayResourceKey = "MMPump_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid",
            Value = "MMComboBox1_MultiMapOption_3",
            Prompt = "3 phases (vapor and two liquid phases) are considered in phase equilibrium calculations.",
            PromptResourceKey = "MMPump_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are_c",
            Values =
            {
              new CxvMultiMapValue
              {
                // (3, NO) is the only option that stores 3, so here three phases occur only with
                // water mode NO.
                Variable = "MMComboBox1_var1",
                Value = "3"
              },
              new CxvMultiMapValue
              {
                Variable = "MMComboBox1_var2",
                Value = "NO"
              }
            }
          },
          new CxvMultiMapOption
          {
            Display = "Liquid-FreeWater",
            DisplayResourceKey = "MMPump_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater",
            Value = "MMComboBox1_MultiMapOption_4",
            Prompt = "2 liquid phases (organic and pure water) are considered in phases equilibrium calculations.",
            PromptResourceKey = "MMPump_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pure_water__are",
            Values =
            {
              new CxvMultiMapValue
              {
                // Liquid-FreeWater reuses phase count 1 from Liquid-Only and differs only by var2
                // = YES. Changing either value can make two options share one pair.
                Variable = "MMComboBox1_var1",
                Value = "1"
              },
              new CxvMultiMapValue
              {
                Variable = "MMComboBox1_var2",
                Value = "YES"
              }
            }
          },
          new CxvMultiMapOption
          {
            Display = "Vapor-Liquid-FreeWater",
            DisplayResourceKey = "MMPump_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater",
            Value = "MMComboBox1_MultiMapOption_5",
            Prompt = "3 phases (vapor, organic, and pure water) are considered in phase equilibrium calculations.",
            PromptResourceKey = "MMPump_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pure_water__ar",
            Values =
            {
              new CxvMultiMapValue
              {
                // (2, YES) is the FreeWater counterpart of Vapor-Liquid.
                Variable = "MMComboBox1_var1",
                Value = "2"
              },
              new CxvMultiMapValue
              {
                Variable = "MMComboBox1_var2",
                Value = "YES"
              }
            }
          },
          new CxvMultiMapOption
          {
            Display = "Liquid-DirtyWater",
            DisplayResourceKey = "MMPump_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater",
            Value = "MMComboBox1_MultiMapOption_6",
            Prompt = "2 liquid phases (organic and dirty water) are considered in phases equilibrium calculations.",
            PromptResourceKey = "MMPump_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty_water__ar",
            Values =
            {
              new CxvMultiMapValue
              {
                // (1, DIRTY) is the DirtyWater counterpart of Liquid-Only.
                Variable = "MMComboBox1_var1",
                Value = "1"
              },
              new CxvMultiMapValue
              {
                Variable = "MMComboBox1_var2",
                Value = "DIRTY"
              }
            }
          },
          new CxvMultiMapOption
          {

            Display = "Vapor-Liquid-DirtyWater",
            DisplayResourceKey = "MMPump_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater",
            Value = "MMComboBox1_MultiMapOption_7",
            Prompt = "3 phases (vapor, organic, and dirty water) are considered in phase equilibrium calculations.",
            PromptResourceKey = "MMPump_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_dirty_water__a",
            Values =
            {
              new CxvMultiMapValue
              {
                // (2, DIRTY) is the last option, which keeps the Value identifiers numbered 1 to 7
                // in list order.
                Variable = "MMComboBox1_var1",
                Value = "2"
              },
              new CxvMultiMapValue
              {
                Variable = "MMComboBox1_var2",
                Value = "DIRTY"
              }
            }
          }
        }
      });

    /// <summary>
    /// Getters only: each returns the value stored under its declaration, and each property name
    /// matches the string passed to Register.
    /// </summary>
    public object lbtuConverTol_tol
    {
      get { return GetValue(lbtuConverTol_tol_Property); }
    }

    public object MMSpinBox1_var1
    {
      get { return GetValue(MMSpinBox1_var1_Property); }
    }

    /// <summary>
    /// Exposes the phase selector registration under the name MMComboBox1_MultiMap, the same string
    /// given to Register above.
    /// </summary>
    public object MMComboBox1_MultiMap
    {
      get { return GetValue(MMComboBox1_MultiMap_Property); }
    }
  }
}
