/*
 * Declares the data bindings behind an options tab with two parallel groups of settings, one group
 * on "@main.Input.1…" paths and one on "@main.Input.2…" paths. Each setting is registered once as
 * a static CxvPropertyDeclaration on this view model type, and a read-only instance property
 * returns its current value through GetValue. The two multi-map properties feed combo boxes in
 * which a single choice stands for a fixed triple of input values (phase count, phase letter,
 * water mode). Every item in the first group is enabled by the logical test on "@main.CC
 * Nodes.HOTUTL", and every item in the second by "@main.CC Nodes.COLDUTL".
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
   /// <summary>
   /// Holds no instance state of its own; all values go through the base class's GetValue with the
   /// static declarations below as keys, so a new setting needs both a registered declaration and a
   /// matching getter.
   /// </summary>
   public class MMHeatx_option_flash_ViewModel : MMTabPageViewModel
{
   
/// <summary>
/// Registered under the name "MMComboBox1_3_MultiMap", which must match the getter below. The three
/// variables name the inputs this combo box drives, and each option sets all three at once.
/// </summary>
public static readonly CxvPropertyDeclaration MMComboBox1_3_MultiMap_Property =
  CxvPropertyDeclaration.Register("MMComboBox1_3_MultiMap", typeof(MMHeatx_option_flash_ViewModel), new CxvMultiMapProperty { 
    Variables =
    {
      new CxvMultiMapVariable {
        // Variable names are local keys: each option's Values entries refer back to them by this
        // exact string, so renaming one here means renaming it in all eight options as well.
        Name = "MMComboBox1_3_var1",
        DataPath = "@main.Input.1NPHASE",
      },
      new CxvMultiMapVariable {
        Name = "MMComboBox1_3_var2",
        DataPath = "@main.Input.1PHASE",
      },
      new CxvMultiMapVariable {
        Name = "MMComboBox1_3_var3",
        DataPath = "@main.Input.1FREEWAT",
      },
    },
    Options =
    {
      new CxvMultiMapOption {
        // Display and Prompt carry the literal text, each paired with a resource key. Every key in
        // this map is distinct, and the second map's keys end in "_1" so the two maps never share
        // a key.
        Display = "Vapor-Only",
		DisplayResourceKey = "MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_Vapor_Only",
        Value = "MMComboBox1_3_MultiMapOption_1",
        Prompt = "Only a vapor phase exists.",
		PromptResourceKey = "MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_",
        Values =
        {
          new CxvMultiMapValue {
            // Vapor-Only writes the triple 1, V, NO. Liquid-Only below differs only in the second
            // value (L), so the phase letter is what tells these two single-phase options apart.
            Variable = "MMComboBox1_3_var1",
            Value = "1",
          },
          new CxvMultiMapValue {
            Variable = "MMComboBox1_3_var2",
            Value = "V",
          },
          new CxvMultiMapValue {
            Variable = "MMComboBox1_3_var3",
            Value = "NO",
          },
        },
      },
      new CxvMultiMapOption {
        Display = "Liquid-Only",
		DisplayResourceKey = "MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_Liquid_Only",
        Value = "MMComboBox1_3_MultiMapOption_2",
        Prompt = "Only a single liquid phase exists.",
		PromptResourceKey = "MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_",
        Values =
        {
          new CxvMultiMapValue {
            // Liquid-Only writes 1, L, NO. Liquid-FreeWater and Liquid-DirtyWater further down
            // share 1 and L, and differ from this option only in the third value.
            Variable = "MMComboBox1_3_var1",
            Value = "1",
          },
          new CxvMultiMapValue {
            Variable = "MMComboBox1_3_var2",
            Value = "L",
          },
          new CxvMultiMapValue {
            Variable = "MMComboBox1_3_var3",
            Value = "NO",
          },
        },
      },
      new CxvMultiMapOption {
        Display = "Vapor-Liquid",
		DisplayResourceKey = "MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid",
        Value = "MMComboBox1_3_MultiMapOption_4",
        Prompt = "2 phases (vapor and liquid) are considered in phase equilibrium \r\ncalculations.",
		PromptResourceKey = "MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered_",
        Values =
        {
          new CxvMultiMapValue {
            // The option Value strings are identifiers, not positions. In this map they run 1, 2,
            // 4, 5, 6, 7, 8, 9, so an option's index in the list cannot be worked out from its
            // Value. Vapor-Liquid writes 2, V, NO.
            Variable = "MMComboBox1_3_var1",
            Value = "2",
          },
          new CxvMultiMapValue {
            Variable = "MMComboBox1_3_var2",
            Value = "V",
          },
          new CxvMultiMapValue {
            Variable = "MMComboBox1_3_var3",
            Value = "NO",
          },
        },
      },
      new CxvMultiMapOption {
        Display = "Vapor-Liquid-Liquid",
		DisplayResourceKey = "MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid",
        Value = "MMComboBox1_3_MultiMapOption_5",
        Prompt = "3 phases (vapor and two liquid phases) are considered in phase \r\nequilibrium calculations.",
		PromptResourceKey = "MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are_",
        Values =
        {
          new CxvMultiMapValue {
            // Vapor-Liquid-Liquid is the only option that writes 3 to the first variable, giving
            // the triple 3, V, NO.
            Variable = "MMComboBox1_3_var1",
            Value = "3",
          },
          new CxvMultiMapValue {
            Variable = "MMComboBox1_3_var2",
            Value = "V",
          },
          new CxvMultiMapValue {
            Variable = "MMComboBox1_3_var3",
            Value = "NO",
          },
        },
      },
      new CxvMultiMapOption {
        Display = "Liquid-FreeWater",
		DisplayResourceKey = "MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater",
        Value = "MMComboBox1_3_MultiMapOption_6",
        Prompt = "2 liquid phases (organic and pure water) are considered in phase \r\nequilibrium calculations.",
		PromptResourceKey = "MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pure_water__ar",
        Values =
        {
          new CxvMultiMapValue {
            // Liquid-FreeWater writes 1, L, YES. The eight triples are all distinct; if two were
            // made equal, the stored inputs could no longer tell those two options apart.
            Variable = "MMComboBox1_3_var1",
            Value = "1",
          },
          new CxvMultiMapValue {
            Variable = "MMComboBox1_3_var2",
            Value = "L",
          },
          new CxvMultiMapValue {
            Variable = "MMComboBox1_3_var3",
            Value = "YES",
          },
        },
      },
      new CxvMultiMapOption {
        Display = "Vapor-Liquid-FreeWater",
		DisplayResourceKey = "MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater",
        Value = "MMComboBox1_3_MultiMapOption_7",
        Prompt = "3 phases (vapor, organic, and pure water) are considered in phase \r\nequilibrium calculations.",
		PromptResourceKey = "MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pure_water__a",
        Values =
        {
          new CxvMultiMapValue {
            // Vapor-Liquid-FreeWater writes 2, V, YES. It is the Vapor-Liquid triple with only the
            // third value changed from NO to YES.
            Variable = "MMComboBox1_3_var1",
            Value = "2",
          },
          new CxvMultiMapValue {
            Variable = "MMComboBox1_3_var2",
            Value = "V",
          },
          new CxvMultiMapValue {
            Variable = "MMComboBox1_3_var3",
            Value = "YES",
          },
        },
      },
      new CxvMultiMapOption {
        Display = "Liquid-DirtyWater",
		DisplayResourceKey = "MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater",
        Value = "MMComboBox1_3_MultiMapOption_8",
        Prompt = "2 liquid phases (organic and dirty water) are considered in phase \r\nequilibrium calculations.",
		PromptResourceKey = "MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty_water__a",
        Values =
        {
          new CxvMultiMapValue {
            // The third variable takes one of three values across this map: NO, YES or DIRTY.
            // Liquid-DirtyWater writes 1, L, DIRTY.
            Variable = "MMComboBox1_3_var1",
            Value = "1",
          },
          new CxvMultiMapValue {
            Variable = "MMComboBox1_3_var2",
            Value = "L",
          },
          new CxvMultiMapValue {
            Variable = "MMComboBox1_3_var3",
            Value = "DIRTY",
          },
        },
      },
      new CxvMultiMapOption {
        Display = "Vapor-Liquid-DirtyWater",
		DisplayResourceKey = "MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater",
        Value = "MMComboBox1_3_MultiMapOption_9",
        Prompt = "3 phases (vapor, organic, and dirty water) are considered in phase \r\nequilibrium calculations.",
		PromptResourceKey = "MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_dirty_water__",
        Values =
        {
          new CxvMultiMapValue {
            // Vapor-Liquid-DirtyWater writes 2, V, DIRTY, which completes the pattern for the
            // water options: each water mode has a liquid-only form (1, L) and a vapor-liquid form
            // (2, V).
            Variable = "MMComboBox1_3_var1",
            Value = "2",
          },
          new CxvMultiMapValue {
            Variable = "MMComboBox1_3_var2",
            Value = "V",
          },
          new CxvMultiMapValue {
            Variable = "MMComboBox1_3_var3",
            Value = "DIRTY",
          },
        },
      },
    },
	IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.HOTUTL" },
  });
    public object MMComboBox1_3_MultiMap
{
    // Passes the static declaration as the key, so every instance reads its own value under the
    // same registration.
    get { return this.GetValue(MMComboBox1_3_MultiMap_Property); }
}
  

public static readonly CxvPropertyDeclaration MMComboBox1_1_MultiMap_Property =
  CxvPropertyDeclaration.Register("MMComboBox1_1_MultiMap", typeof(MMHeatx_option_flash_ViewModel), new CxvMultiMapProperty { 
    Variables =
    {
      new CxvMultiMapVariable {
        // These variable names carry the "MMComboBox1_1_" prefix, which keeps them separate from
        // the first map's names. Every Values entry below must use this prefix, not the
        // "MMComboBox1_3_" one.
        Name = "MMComboBox1_1_var1",
        DataPath = "@main.Input.2NPHASE",
      },
      new CxvMultiMapVariable {
        Name = "MMComboBox1_1_var2",
        DataPath = "@main.Input.2PHASE",
      },
      new CxvMultiMapVariable {
        Name = "MMComboBox1_1_var3",
        DataPath = "@main.Input.2FREEWAT",
      },
    },
    Options =
    {
      new CxvMultiMapOption {
        // The display text and prompt are the same as in the first map; only the resource keys
        // differ, through the "_1" suffix.
        Display = "Vapor-Only",
		DisplayResourceKey = "MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_Vapor_Only_1",
        Value = "MMComboBox1_1_MultiMapOption_1",
        Prompt = "Only a vapor phase exists.",
		PromptResourceKey = "MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists__1",
        Values =
        {
          new CxvMultiMapValue {
            // Vapor-Only in this map writes 1, V, NO to the "2NPHASE", "2PHASE" and "2FREEWAT"
            // inputs.
            Variable = "MMComboBox1_1_var1",
            Value = "1",
          },
          new CxvMultiMapValue {
            Variable = "MMComboBox1_1_var2",
            Value = "V",
          },
          new CxvMultiMapValue {
            Variable = "MMComboBox1_1_var3",
            Value = "NO",
          },
        },
      },
      new CxvMultiMapOption {
        Display = "Liquid-Only",
		DisplayResourceKey = "MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_Liquid_Only_1",
        Value = "MMComboBox1_1_MultiMapOption_2",
        Prompt = "Only a single liquid phase exists.",
		PromptResourceKey = "MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists__1",
        Values =
        {
          new CxvMultiMapValue {
            // Liquid-Only writes 1, L, NO, the same triple as its counterpart in the first map.
            Variable = "MMComboBox1_1_var1",
            Value = "1",
          },
          new CxvMultiMapValue {
            Variable = "MMComboBox1_1_var2",
            Value = "L",
          },
          new CxvMultiMapValue {
            Variable = "MMComboBox1_1_var3",
            Value = "NO",
          },
        },
      },
      new CxvMultiMapOption {
        Display = "Vapor-Liquid",
		DisplayResourceKey = "MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_1",
        Value = "MMComboBox1_1_MultiMapOption_4",
        Prompt = "2 phases (vapor and liquid) are considered in phase equilibrium \r\ncalculations.",
		PromptResourceKey = "MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered__1",
        Values =
        {
          new CxvMultiMapValue {
            // Option Values here use the same numbering with no 3 as the first map, only under the
            // "MMComboBox1_1_" prefix.
            Variable = "MMComboBox1_1_var1",
            Value = "2",
          },
          new CxvMultiMapValue {
            Variable = "MMComboBox1_1_var2",
            Value = "V",
          },
          new CxvMultiMapValue {
            Variable = "MMComboBox1_1_var3",
            Value = "NO",
          },
        },
      },
      new CxvMultiMapOption {
        Display = "Vapor-Liquid-Liquid",
		DisplayResourceKey = "MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid_1",
        Value = "MMComboBox1_1_MultiMapOption_5",
        Prompt = "3 phases (vapor and two liquid phases) are considered in phase \r\nequilibrium calculations.",
		PromptResourceKey = "MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are__1",
        Values =
        {
          new CxvMultiMapValue {
            // As in the first map, this is the only option that writes 3 to the phase-count
            // variable.
            Variable = "MMComboBox1_1_var1",
            Value = "3",
          },
          new CxvMultiMapValue {
            Variable = "MMComboBox1_1_var2",
            Value = "V",
          },
          new CxvMultiMapValue {
            Variable = "MMComboBox1_1_var3",
            Value = "NO",
          },
        },
      },
      new CxvMultiMapOption {
        Display = "Liquid-FreeWater",
		DisplayResourceKey = "MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater_1",
        Value = "MMComboBox1_1_MultiMapOption_6",
        Prompt = "2 liquid phases (organic and pure water) are considered in phase \r\nequilibrium calculations.",
		PromptResourceKey = "MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pure_water__ar_1",
        Values =
        {
          new CxvMultiMapValue {
            // Liquid-FreeWater writes 1, L, YES to the "2…" inputs.
            Variable = "MMComboBox1_1_var1",
            Value = "1",
          },
          new CxvMultiMapValue {
            Variable = "MMComboBox1_1_var2",
            Value = "L",
          },
          new CxvMultiMapValue {
            Variable = "MMComboBox1_1_var3",
            Value = "YES",
          },
        },
      },
      new CxvMultiMapOption {
        Display = "Vapor-Liquid-FreeWater",
		DisplayResourceKey = "MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater_1",
        Value = "MMComboBox1_1_MultiMapOption_7",
        Prompt = "3 phases (vapor, organic, and pure water) are considered in phase \r\nequilibrium calculations.",
		PromptResourceKey = "MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pure_water__a_1",
        Values =
        {
          new CxvMultiMapValue {
            // Vapor-Liquid-FreeWater writes 2, V, YES.
            Variable = "MMComboBox1_1_var1",
            Value = "2",
          },
          new CxvMultiMapValue {
            Variable = "MMComboBox1_1_var2",
            Value = "V",
          },
          new CxvMultiMapValue {
            Variable = "MMComboBox1_1_var3",
            Value = "YES",
          },
        },
      },
      new CxvMultiMapOption {
        Display = "Liquid-DirtyWater",
		DisplayResourceKey = "MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater_1",
        Value = "MMComboBox1_1_MultiMapOption_8",
        Prompt = "2 liquid phases (organic and dirty water) are considered in phase \r\nequilibrium calculations.",
		PromptResourceKey = "MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty_water__a_1",
        Values =
        {
          new CxvMultiMapValue {
            // Liquid-DirtyWater writes 1, L, DIRTY.
            Variable = "MMComboBox1_1_var1",
            Value = "1",
          },
          new CxvMultiMapValue {
            Variable = "MMComboBox1_1_var2",
            Value = "L",
          },
          new CxvMultiMapValue {
            Variable = "MMComboBox1_1_var3",
            Value = "DIRTY",
          },
        },
      },
      new CxvMultiMapOption {
        Display = "Vapor-Liquid-DirtyWater",
		DisplayResourceKey = "MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater_1",
        Value = "MMComboBox1_1_MultiMapOption_9",
        Prompt = "3 phases (vapor, organic, and dirty water) are considered in phase \r\nequilibrium calculations.",
		PromptResourceKey = "MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_dirty_water___1",
        Values =
        {
          new CxvMultiMapValue {
            // Vapor-Liquid-DirtyWater writes 2, V, DIRTY, the last of the eight triples.
            Variable = "MMComboBox1_1_var1",
            Value = "2",
          },
          new CxvMultiMapValue {
            Variable = "MMComboBox1_1_var2",
            Value = "V",
          },
          new CxvMultiMapValue {
            Variable = "MMComboBox1_1_var3",
            Value = "DIRTY",
          },
        },
      },
    },
	IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.COLDUTL" },
  });
    /// <summary>
    /// Read-only object accessor for the second combo box, matching the first map's getter in form.
    /// </summary>
    public object MMComboBox1_1_MultiMap
{
    // Uses the same GetValue pattern as the first map's getter, keyed by this map's static
    // declaration.
    get { return this.GetValue(MMComboBox1_1_MultiMap_Property); }
}
  

/// <summary>
/// A plain variable binding, unlike the multi-maps above: one control maps to the single input
/// "1FMAXIT". It shares the HOTUTL enable test with the first combo box, so the two are enabled and
/// disabled together.
/// </summary>
public static readonly CxvPropertyDeclaration MMSpinBox3_var1_Property =
  CxvPropertyDeclaration.Register("MMSpinBox3_var1", typeof(MMHeatx_option_flash_ViewModel), new CxvVariableProperty {
	DataPath = "@main.Input.1FMAXIT",
	IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.HOTUTL" },
  });
    /// <summary>
    /// Typed as object like the other getters, so callers must convert the value themselves.
    /// </summary>
    public object MMSpinBox3_var1
{
    get { return this.GetValue(MMSpinBox3_var1_Property); }
}
  

/// <summary>
/// Binds "1FTOL" under the same HOTUTL test. The digits in the control names do not follow the
/// input groups, so the data path is what ties a control to its group.
/// </summary>
public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property =
  CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMHeatx_option_flash_ViewModel), new CxvVariableProperty {
	DataPath = "@main.Input.1FTOL",
	IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.HOTUTL" },
  });
    /// <summary>
    /// Read-only accessor keyed by the declaration for "1FTOL".
    /// </summary>
    public object MMTextBox1_var1
{
    get { return this.GetValue(MMTextBox1_var1_Property); }
}
  

/// <summary>
/// Starts the second group's scalar settings: "2FTOL", enabled by the COLDUTL test. It is declared
/// before the "2FMAXIT" spin box, the reverse of the first group's order.
/// </summary>
public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property =
  CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMHeatx_option_flash_ViewModel), new CxvVariableProperty {
	DataPath = "@main.Input.2FTOL",
	IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.COLDUTL" },
  });
    /// <summary>
    /// Read-only accessor keyed by the declaration for "2FTOL".
    /// </summary>
    public object MMTextBox2_var1
{
    get { return this.GetValue(MMTextBox2_var1_Property); }
}
  

/// <summary>
/// Binds "2FMAXIT" under the COLDUTL test. Together with the text box above, it mirrors the first
/// group's "1FMAXIT" and "1FTOL" pair.
/// </summary>
public static readonly CxvPropertyDeclaration MMSpinBox4_var1_Property =
  CxvPropertyDeclaration.Register("MMSpinBox4_var1", typeof(MMHeatx_option_flash_ViewModel), new CxvVariableProperty {
	DataPath = "@main.Input.2FMAXIT",
	IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.COLDUTL" },
  });
    /// <summary>
    /// Last accessor; like the rest, it only reads through GetValue with its static declaration as
    /// the key.
    /// </summary>
    public object MMSpinBox4_var1
{
    get { return this.GetValue(MMSpinBox4_var1_Property); }
}
  
   
  

}
}
