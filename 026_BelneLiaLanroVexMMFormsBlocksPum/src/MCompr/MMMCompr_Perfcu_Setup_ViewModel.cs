/*
 * Declares the bindings for a performance-curve setup tab page. Each public property reads one
 * static CxvPropertyDeclaration through GetValue, and that declaration ties a control to a data
 * path under "@main.Input". Many declarations also carry an enable or visibility test on a path
 * under "@main.CC Nodes". Group-box declarations hold only such a test and a disabled prompt, and
 * variable declarations bind a single value. Multi-map declarations turn a chosen option into a
 * stored keyword, the boolean declaration stores "YES" or "NO", and the vector declaration
 * produces rows indexed over the NWHEELS node using the nested item template.
 */
using System;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.MCompr
{
  /// <summary>
  /// Declares no instance fields or methods of its own. Every property is a read-only pass-through
  /// to the base class's GetValue, typed as object, so what a caller receives depends on the kind
  /// of declaration behind it.
  /// </summary>
  public class MMMCompr_Perfcu_Setup_ViewModel : MMTabPageViewModel
  {
    /// <summary>
    /// Group-box state whose declaration has no DataPath, only the CSET enable test and the shared
    /// disabled prompt.
    /// </summary>
    public object MMFrame2_state => GetValue(MMFrame2_state_Property);

    public object MMFrame2_var1 => GetValue(MMFrame2_var1_Property);

    /// <summary>
    /// Binds NMAP with no enable condition, so unlike MMFrame2_var1 it does not depend on the CSET
    /// node.
    /// </summary>
    public object MMSpinBox2_var1 => GetValue(MMSpinBox2_var1_Property);

    /// <summary>
    /// Gated by the CFMAT1 node rather than CSET, yet it reuses the disabled-prompt resource that
    /// is named after MMFrame2.
    /// </summary>
    public object MMFrame1_state => GetValue(MMFrame1_state_Property);

    /// <summary>
    /// All declarations sit in one static readonly statement and are initialized in textual order
    /// when the type is initialized, before any getter can run. Each Register call passes the
    /// property's own name as a string and this view model's type as owner, so renaming a property
    /// means renaming its string too.
    /// </summary>
    public static readonly CxvPropertyDeclaration
      MMFrame2_state_Property = CxvPropertyDeclaration.Register("MMFrame2_state",
        typeof(MMMCompr_Perfcu_Setup_ViewModel), new CxvGroupBoxProperty
        {
          IsEnabledCondition = new CxvLogicalTest
          {
            DataPath = "@main.CC Nodes.CSET"
          },
          DisabledPrompt = Resources.MMMCompr_Perfcu_Setup_ViewModel_MMFrame2_state_DisabledPrompt
        }),
      MMFrame2_var1_Property = CxvPropertyDeclaration.Register("MMFrame2_var1",
        typeof(MMMCompr_Perfcu_Setup_ViewModel), new CxvVariableProperty
        {
          DataPath = "@main.Input.NMAP",
          IsEnabledCondition = new CxvLogicalTest
          {
            DataPath = "@main.CC Nodes.CSET"
          },
          DisabledPrompt = Resources.MMMCompr_Perfcu_Setup_ViewModel_MMFrame2_state_DisabledPrompt
        }),
      MMSpinBox2_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox2_var1",
        typeof(MMMCompr_Perfcu_Setup_ViewModel),
        new CxvVariableProperty
        {
          DataPath = "@main.Input.NMAP"
        }),
      MMFrame1_state_Property = CxvPropertyDeclaration.Register("MMFrame1_state",
        typeof(MMMCompr_Perfcu_Setup_ViewModel), new CxvGroupBoxProperty
        {
          IsEnabledCondition = new CxvLogicalTest
          {
            DataPath = "@main.CC Nodes.CFMAT1"
          },
          DisabledPrompt = Resources.MMMCompr_Perfcu_Setup_ViewModel_MMFrame2_state_DisabledPrompt
        }),
      MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap",
        typeof(MMMCompr_Perfcu_Setup_ViewModel), new CxvMultiMapProperty
        {
          Variables =
          {
            new CxvMultiMapVariable
            {
              // This Name is a key local to the multi-map. Each CxvMultiMapValue below refers to
              // it through Variable, and this entry ties it to "@main.Input.INDEPVAR1". The
              // selector as a whole uses IsVisibleCondition on the INDP node instead of an enable
              // test.
              Name = "MMComboBox1_var1",
              DataPath = "@main.Input.INDEPVAR1"
            }
          },
          Options =
          {
            new CxvMultiMapOption
            {
              // Display is the literal text, and DisplayResourceKey names its localized resource.
              // Value is an option identifier, separate from the keyword that gets stored. For
              // example, the "Flow-Coeff" option, MMComboBox1_MultiMapOption_2, pairs
              // MMComboBox1_var1 with "FLOW-COEF" for INDEPVAR1.
              Display = "Vol-Flow/N",
              DisplayResourceKey =
                "MMMCompr_Perfcu_Setup_ViewModel__CxvMultiMapOption_Display_Vol_Flow_N",
              Value = "MMComboBox1_MultiMapOption_1",
              Values =
              {
                new CxvMultiMapValue
                {
                  // The Variable string has to match the Name declared above exactly. The Value
                  // beside it, "VOL-FLOW/N", is the keyword associated with that data path.
                  Variable = "MMComboBox1_var1",
                  Value = "VOL-FLOW/N"
                }
              }
            },
            new CxvMultiMapOption
            {
              Display = "Flow-Coeff",
              DisplayResourceKey =
                "MMMCompr_Perfcu_Setup_ViewModel__CxvMultiMapOption_Display_Flow_Coeff",
              Value = "MMComboBox1_MultiMapOption_2",
              Values =
              {
                new CxvMultiMapValue
                {
                  // This is the second and last option of this selector, so only two keywords can
                  // be chosen here.
                  Variable = "MMComboBox1_var1",
                  Value = "FLOW-COEF"
                }
              }
            }
          },
          IsVisibleCondition = new CxvLogicalTest
          {
            DataPath = "@main.CC Nodes.INDP"
          }
        }),
      MMComboBox3_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox3_MultiMap",
        typeof(MMMCompr_Perfcu_Setup_ViewModel), new CxvMultiMapProperty
        {
          Variables =
          {
            new CxvMultiMapVariable
            {
              // Binds "@main.Input.INDEPVAR", a different path from ComboBox1's INDEPVAR1. Its
              // visibility follows the INDP1 node instead of INDP, so each independent-variable
              // selector is shown under its own condition.
              Name = "MMComboBox3_var1",
              DataPath = "@main.Input.INDEPVAR"
            }
          },
          Options =
          {
            new CxvMultiMapOption
            {
              // The pattern is the same as ComboBox1: the option identifier, display text and
              // resource key are fixed, and only the keyword in Values reaches the data path.
              Display = "Vol-Flow",
              DisplayResourceKey = "MMMCompr_Perfcu_Setup_ViewModel__CxvMultiMapOption_Display_Vol_Flow",
              Value = "MMComboBox3_MultiMapOption_1",
              Values =
              {
                new CxvMultiMapValue
                {
                  Variable = "MMComboBox3_var1",
                  Value = "VOL-FLOW"
                }
              }
            },
            new CxvMultiMapOption
            {
              Display = "Mass-Flow",
              DisplayResourceKey =
                "MMMCompr_Perfcu_Setup_ViewModel__CxvMultiMapOption_Display_Mass_Flow",
              Value = "MMComboBox3_MultiMapOption_2",
              Values =
              {
                new CxvMultiMapValue
                {
                  // Choosing "Mass-Flow" pairs MMComboBox3_var1, and therefore INDEPVAR, with
                  // "MASS-FLOW".
                  Variable = "MMComboBox3_var1",
                  Value = "MASS-FLOW"
                }
              }
            }
          },
          IsVisibleCondition = new CxvLogicalTest
          {
            DataPath = "@main.CC Nodes.INDP1"
          }
        }),
      MMComboBox2_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox2_MultiMap",
        typeof(MMMCompr_Perfcu_Setup_ViewModel), new CxvMultiMapProperty
        {
          Variables =
          {
            new CxvMultiMapVariable
            {
              // Binds "@main.Input.DEP_VAR" with six options. Unlike the other multi-maps in this
              // file, it declares neither a visibility nor an enable condition.
              Name = "MMComboBox2_var1",
              DataPath = "@main.Input.DEP_VAR"
            }
          },
          Options =
          {
            new CxvMultiMapOption
            {
              Display = "Head",
              DisplayResourceKey = "MMMCompr_Perfcu_Setup_ViewModel__CxvMultiMapOption_Display_Head",
              Value = "MMComboBox2_MultiMapOption_1",
              Values =
              {
                new CxvMultiMapValue
                {
                  // The option numbers 1 to 6 follow the order of this list. Inserting an option
                  // would change the identifiers that come after it.
                  Variable = "MMComboBox2_var1",
                  Value = "HEAD"
                }
              }
            },
            new CxvMultiMapOption
            {
              Display = "Head-Coeff",
              DisplayResourceKey =
                "MMMCompr_Perfcu_Setup_ViewModel__CxvMultiMapOption_Display_Head_Coeff",
              Value = "MMComboBox2_MultiMapOption_2",
              Values =
              {
                new CxvMultiMapValue
                {
                  Variable = "MMComboBox2_var1",
                  Value = "HEAD-COEF"
                }
              }
            },
            new CxvMultiMapOption
            {
              Display = "Power",
              DisplayResourceKey = "MMMCompr_Perfcu_Setup_ViewModel__CxvMultiMapOption_Display_Power",
              Value = "MMComboBox2_MultiMapOption_3",
              Values =
              {
                new CxvMultiMapValue
                {
                  Variable = "MMComboBox2_var1",
                  Value = "POWER"
                }
              }
            },
            new CxvMultiMapOption
            {
              Display = "Dis-Pressure",
              DisplayResourceKey =
                "MMMCompr_Perfcu_Setup_ViewModel__CxvMultiMapOption_Display_Dis_Pressure",
              Value = "MMComboBox2_MultiMapOption_4",
              Values =
              {
                new CxvMultiMapValue
                {
                  // The display text and the stored keyword differ here. "Dis-Pressure" stores
                  // "PRES", so searching the data for the label will not find it.
                  Variable = "MMComboBox2_var1",
                  Value = "PRES"
                }
              }
            },
            new CxvMultiMapOption
            {
              Display = "Pres-Ratio",
              DisplayResourceKey = "MMMCompr_Perfcu_Setup_ViewModel__CxvMultiMapOption_Display_Pres_Ratio",
              Value = "MMComboBox2_MultiMapOption_5",
              Values =
              {
                new CxvMultiMapValue
                {
                  // "Pres-Ratio" stores "PRAT".
                  Variable = "MMComboBox2_var1",
                  Value = "PRAT"
                }
              }
            },
            new CxvMultiMapOption
            {
              Display = "Pres-Change",
              DisplayResourceKey =
                "MMMCompr_Perfcu_Setup_ViewModel__CxvMultiMapOption_Display_Pres_Change",
              Value = "MMComboBox2_MultiMapOption_6",
              Values =
              {
                new CxvMultiMapValue
                {
                  // "Pres-Change" stores "DELP". This is the last of the six dependent-variable
                  // keywords.
                  Variable = "MMComboBox2_var1",
                  Value = "DELP"
                }
              }
            }
          }
        }),
      MMOptionGroup2_MultiMap_Property = CxvPropertyDeclaration.Register("MMOptionGroup2_MultiMap",
        typeof(MMMCompr_Perfcu_Setup_ViewModel), new CxvMultiMapProperty
        {
          Variables =
          {
            new CxvMultiMapVariable
            {
              // Binds "@main.Input.OPT_CFORMAT" as a three-way option group. It is enabled by the
              // CSET node and shows the shared prompt when disabled.
              Name = "MMOptionGroup2_var1",
              DataPath = "@main.Input.OPT_CFORMAT"
            }
          },
          Options =
          {
            new CxvMultiMapOption
            {
              Display = "Tabular data",
              DisplayResourceKey =
                "MMMCompr_Perfcu_Setup_ViewModel__CxvMultiMapOption_Display_Tabular_data",
              Value = "MMOptionGroup2_MultiMapOption_1",
              Values =
              {
                new CxvMultiMapValue
                {
                  // Choosing "Tabular data" stores "TABLE".
                  Variable = "MMOptionGroup2_var1",
                  Value = "TABLE"
                }
              }
            },
            new CxvMultiMapOption
            {
              Display = "Polynomials",
              DisplayResourceKey =
                "MMMCompr_Perfcu_Setup_ViewModel__CxvMultiMapOption_Display_Polynomials",
              Value = "MMOptionGroup2_MultiMapOption_2",
              Values =
              {
                new CxvMultiMapValue
                {
                  Variable = "MMOptionGroup2_var1",
                  Value = "POLY"
                }
              }
            },
            new CxvMultiMapOption
            {
              Display = "User subroutine",
              DisplayResourceKey =
                "MMMCompr_Perfcu_Setup_ViewModel__CxvMultiMapOption_Display_User_subroutine",
              Value = "MMOptionGroup2_MultiMapOption_3",
              Values =
              {
                new CxvMultiMapValue
                {
                  // "User subroutine" stores "USER-CURVES", a keyword that does not follow the
                  // pattern of its display text.
                  Variable = "MMOptionGroup2_var1",
                  Value = "USER-CURVES"
                }
              }
            }
          },
          IsEnabledCondition = new CxvLogicalTest
          {
            DataPath = "@main.CC Nodes.CSET"
          },
          DisabledPrompt = Resources.MMMCompr_Perfcu_Setup_ViewModel_MMFrame2_state_DisabledPrompt
        }),
      MMOptionGroup3_MultiMap_Property = CxvPropertyDeclaration.Register("MMOptionGroup3_MultiMap",
        typeof(MMMCompr_Perfcu_Setup_ViewModel), new CxvMultiMapProperty
        {
          Variables =
          {
            new CxvMultiMapVariable
            {
              // Binds "@main.Input.OPT_CTYPE" under the same CSET test and prompt as the format
              // group above it.
              Name = "MMOptionGroup3_var1",
              DataPath = "@main.Input.OPT_CTYPE"
            }
          },
          Options =
          {
            new CxvMultiMapOption
            {
              Display = "Single curve at operating speed",
              DisplayResourceKey =
                "MMMCompr_Perfcu_Setup_ViewModel__CxvMultiMapOption_Display_Single_curve_at_operating_speed",
              Value = "MMOptionGroup3_MultiMapOption_1",
              Values =
              {
                new CxvMultiMapValue
                {
                  // The operating-speed and reference-speed options differ only by their suffixes,
                  // "SINGLE-OPER" and "SINGLE-REFE".
                  Variable = "MMOptionGroup3_var1",
                  Value = "SINGLE-OPER"
                }
              }
            },
            new CxvMultiMapOption
            {
              Display = "Single curve at reference speed",
              DisplayResourceKey =
                "MMMCompr_Perfcu_Setup_ViewModel__CxvMultiMapOption_Display_Single_curve_at_reference_speed",
              Value = "MMOptionGroup3_MultiMapOption_2",
              Values =
              {
                new CxvMultiMapValue
                {
                  Variable = "MMOptionGroup3_var1",
                  Value = "SINGLE-REFE"
                }
              }
            },
            new CxvMultiMapOption
            {
              Display = "Multiple curves at different speeds",
              DisplayResourceKey =
                "MMMCompr_Perfcu_Setup_ViewModel__CxvMultiMapOption_Display_Multiple_curves_at_different_speeds",
              Value = "MMOptionGroup3_MultiMapOption_3",
              Values =
              {
                new CxvMultiMapValue
                {
                  // Choosing this stores "MULTIP". The NCURVES spin box is not tied to this option
                  // in this code; it follows its own NCUR node test.
                  Variable = "MMOptionGroup3_var1",
                  Value = "MULTIP"
                }
              }
            }
          },
          IsEnabledCondition = new CxvLogicalTest
          {
            DataPath = "@main.CC Nodes.CSET"
          },
          DisabledPrompt = Resources.MMMCompr_Perfcu_Setup_ViewModel_MMFrame2_state_DisabledPrompt
        }),
      MMSpinBox3_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox3_var1",
        typeof(MMMCompr_Perfcu_Setup_ViewModel), new CxvVariableProperty
        {
          DataPath = "@main.Input.NCURVES",
          IsEnabledCondition = new CxvLogicalTest
          {
            DataPath = "@main.CC Nodes.NCUR"
          }
        }),
      MMFrame3_state_Property = CxvPropertyDeclaration.Register("MMFrame3_state",
        typeof(MMMCompr_Perfcu_Setup_ViewModel), new CxvGroupBoxProperty
        {
          IsEnabledCondition = new CxvLogicalTest
          {
            DataPath = "@main.CC Nodes.CSET"
          },
          DisabledPrompt = Resources.MMMCompr_Perfcu_Setup_ViewModel_MMFrame2_state_DisabledPrompt
        }),
      MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData",
        typeof(MMMCompr_Perfcu_Setup_ViewModel), new CxvVectorProperty
        {
          ItemType = typeof(MMScrollArea1_GridData_ItemTemplate),
          IndexBasis = new CxvChildCountIndexBasis
          {
            Name = "x",
            DataPath = "@main.Input.NWHEELS",
            UseChildId = true,
          },
          IsEnabledCondition = new CxvLogicalTest
          {
            DataPath = "@main.CC Nodes.WHLK1"
          }
        }),
      MMCheckBox1_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox1_var1",
        typeof(MMMCompr_Perfcu_Setup_ViewModel), new CxvBooleanProperty
        {
          DataPath = "@main.Input.WHEEL_ANALY",
          TrueValue = "YES",
          FalseValue = "NO"
        });

    /// <summary>
    /// Visible only while the INDP node test holds.
    /// </summary>
    public object MMComboBox1_MultiMap => GetValue(MMComboBox1_MultiMap_Property);

    /// <summary>
    /// Visible only while the INDP1 node test holds.
    /// </summary>
    public object MMComboBox3_MultiMap => GetValue(MMComboBox3_MultiMap_Property);

    /// <summary>
    /// Always available here, because its declaration sets no condition.
    /// </summary>
    public object MMComboBox2_MultiMap => GetValue(MMComboBox2_MultiMap_Property);

    /// <summary>
    /// Enabled only while the CSET node test holds.
    /// </summary>
    public object MMOptionGroup2_MultiMap => GetValue(MMOptionGroup2_MultiMap_Property);

    /// <summary>
    /// Enabled only while the CSET node test holds.
    /// </summary>
    public object MMOptionGroup3_MultiMap => GetValue(MMOptionGroup3_MultiMap_Property);

    public object MMSpinBox3_var1 => GetValue(MMSpinBox3_var1_Property);

    /// <summary>
    /// A group-box state with no data path, gated by CSET with the shared disabled prompt.
    /// </summary>
    public object MMFrame3_state => GetValue(MMFrame3_state_Property);

    public object MMScrollArea1_GridData => GetValue(MMScrollArea1_GridData_Property);

    public object MMCheckBox1_var1 => GetValue(MMCheckBox1_var1_Property);


    /// <summary>
    /// Row view model for the grid. It derives from MMViewModel rather than MMTabPageViewModel, and
    /// its declarations are registered against this nested type, not the page.
    /// </summary>
    public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
    {
      /// <summary>
      /// Reads the per-row value exposed as a Real.
      /// </summary>
      public object MMSpinBox1_var1 => GetValue(MMSpinBox1_var1_Property);

      /// <summary>
      /// Reads the same per-row path as MMSpinBox1_var1, but without ExposeAs, so the default
      /// exposure applies.
      /// </summary>
      public object MMTextBox3_var1 => GetValue(MMTextBox3_var1_Property);

      public static readonly CxvPropertyDeclaration
        MMSpinBox1_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox1_var1",
          typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty
          {
            ExposeAs = CxvVariableTypeCode.Real,
            DataPath = "@main.Input.NWHEELS.@x"
          }),
        MMTextBox3_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3_var1",
          typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty
          {
            DataPath = "@main.Input.NWHEELS.@x"
          });
    }
  }
}
