/*
 * Declares the result-summary tab of a cyclone block as a set of registered view-model properties.
 * Each property is bound to a field under @main.Output and carries a rule for when its control is
 * visible. The static declarations are built once when the class initializes, and each instance
 * getter passes its declaration to GetValue, so all binding and visibility data sits in the
 * declarations. Visibility turns mainly on TYPE: geometry, pressure and velocity fields appear
 * when TYPE is not 0, and recovery and load fields appear when it is 0. REF_TYPE, ITYPE and
 * TYPE_OUT split the first group further, and a fitting section keyed on INTERPOLA and BESTFIT
 * picks which fit parameters show.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.CompilerServices;
namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Cyclone
{
  /// <summary>
  /// Tab-page view model whose only fields are the static readonly declarations below. Everything
  /// it exposes is read back through GetValue, so an instance holds no values of its own here.
  /// </summary>
  public class MMCyclon_Result_Summar_ViewModel : MMTabPageViewModel
  {
    /// <summary>
    /// Choice list tied to the TYPE_OUT output. It is shown whenever TYPE is not 0, the same gate
    /// the geometry fields use, and hidden in the TYPE 0 mode where the recovery and load fields
    /// appear instead.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof (MMCyclon_Result_Summar_ViewModel), (CxvPropertyBase) new CxvMultiMapProperty()
    {
      // The only multi-map variable of this combo. Each option's Values entry names it through the
      // Variable string, so those strings must equal this Name for the option to reach TYPE_OUT.
      Variables = {
        new CxvMultiMapVariable()
        {
          // Name used only inside this declaration to link options to the DataPath on the next
          // line; the fitting combo further down uses its own distinct name.
          Name = "MMComboBox1_var1",
          DataPath = "@main.Output.TYPE_OUT"
        }
      },
      IsVisibleCondition = new CxvLogicalTest()
      {
        DataPath = "@main.Output.TYPE",
        Operator = CxvLogicalOperator.Ne,
        Value = (object) "0"
      },
      Options = {
        new CxvMultiMapOption()
        {
          // The options carry TYPE_OUT values 0 through 14, one per option in list order, so the
          // nth option carries n minus 1. For example, the third option, User-Specified, carries 2
          // and the fifteenth carries 14.
          Display = "High Efficiency",
          DisplayResourceKey = "MMCyclon_Result_Summar_ViewModel__CxvMultiMapOption_Display_High_Efficiency",
          Value = (object) "MMComboBox1_MultiMapOption_1",
          Values = {
            new CxvMultiMapValue()
            {
              // The value is the string "0", not a number. Every option value and every visibility
              // comparison in this class is written as a string in the same way.
              Variable = "MMComboBox1_var1",
              Value = (object) "0"
            }
          }
        },
        new CxvMultiMapOption()
        {
          Display = "Medium Efficiency",
          DisplayResourceKey = "MMCyclon_Result_Summar_ViewModel__CxvMultiMapOption_Display_Medium_Efficiency",
          Value = (object) "MMComboBox1_MultiMapOption_2",
          Values = {
            new CxvMultiMapValue()
            {
              Variable = "MMComboBox1_var1",
              Value = (object) "1"
            }
          }
        },
        new CxvMultiMapOption()
        {
          Display = "User-Specified",
          DisplayResourceKey = "MMCyclon_Result_Summar_ViewModel__CxvMultiMapOption_Display_User_Specified",
          Value = (object) "MMComboBox1_MultiMapOption_3",
          Values = {
            new CxvMultiMapValue()
            {
              Variable = "MMComboBox1_var1",
              Value = (object) "2"
            }
          }
        },
        new CxvMultiMapOption()
        {
          Display = "User-Specified Ratio",
          DisplayResourceKey = "MMCyclon_Result_Summar_ViewModel__CxvMultiMapOption_Display_User_Specified_Ratio",
          Value = (object) "MMComboBox1_MultiMapOption_4",
          Values = {
            new CxvMultiMapValue()
            {
              Variable = "MMComboBox1_var1",
              Value = (object) "3"
            }
          }
        },
        new CxvMultiMapOption()
        {
          Display = "Barth 1 \u0081ERectangular inlet",
          DisplayResourceKey = "MMCyclon_Result_Summar_ViewModel__CxvMultiMapOption_Display_Rectangular_inlet",
          Value = (object) "MMComboBox1_MultiMapOption_4",
          Values = {
            new CxvMultiMapValue()
            {
              Variable = "MMComboBox1_var1",
              Value = (object) "4"
            }
          }
        },
        new CxvMultiMapOption()
        {
          Display = "Barth 1 \u0081ERound inlet",
          DisplayResourceKey = "MMCyclon_Result_Summar_ViewModel__CxvMultiMapOption_Display_Round_inlet",
          Value = (object) "MMComboBox1_MultiMapOption_4",
          Values = {
            new CxvMultiMapValue()
            {
              // The options whose resource keys end in Round_inlet, Round_inlet2 and Round_inlet3
              // carry TYPE_OUT 5, 7 and 9. These are the three values that the HEIGHT and WIDTH
              // rules exclude and the DIAM_IN rule accepts.
              Variable = "MMComboBox1_var1",
              Value = (object) "5"
            }
          }
        },
        new CxvMultiMapOption()
        {
          Display = "Barth 2 \u0081ERectangular inlet",
          DisplayResourceKey = "MMCyclon_Result_Summar_ViewModel__CxvMultiMapOption_Display_Rectangular_inlet2",
          Value = (object) "MMComboBox1_MultiMapOption_4",
          Values = {
            new CxvMultiMapValue()
            {
              Variable = "MMComboBox1_var1",
              Value = (object) "6"
            }
          }
        },
        new CxvMultiMapOption()
        {
          Display = "Barth 2 \u0081ERound inlet",
          DisplayResourceKey = "MMCyclon_Result_Summar_ViewModel__CxvMultiMapOption_Display_Round_inlet2",
          Value = (object) "MMComboBox1_MultiMapOption_4",
          Values = {
            new CxvMultiMapValue()
            {
              Variable = "MMComboBox1_var1",
              Value = (object) "7"
            }
          }
        },
        new CxvMultiMapOption()
        {
          Display = "Barth 3 \u0081ERectangular inlet",
          DisplayResourceKey = "MMCyclon_Result_Summar_ViewModel__CxvMultiMapOption_Display_Rectangular_inlet3",
          Value = (object) "MMComboBox1_MultiMapOption_4",
          Values = {
            new CxvMultiMapValue()
            {
              Variable = "MMComboBox1_var1",
              Value = (object) "8"
            }
          }
        },
        new CxvMultiMapOption()
        {
          Display = "Barth 3 \u0081ERound inlet",
          DisplayResourceKey = "MMCyclon_Result_Summar_ViewModel__CxvMultiMapOption_Display_Round_inlet3",
          Value = (object) "MMComboBox1_MultiMapOption_4",
          Values = {
            new CxvMultiMapValue()
            {
              Variable = "MMComboBox1_var1",
              Value = (object) "9"
            }
          }
        },
        new CxvMultiMapOption()
        {
          Display = "Barth 4 \u0081ESpiral inlet",
          DisplayResourceKey = "MMCyclon_Result_Summar_ViewModel__CxvMultiMapOption_Display_Spiral_inlet4",
          Value = (object) "MMComboBox1_MultiMapOption_4",
          Values = {
            new CxvMultiMapValue()
            {
              // TYPE_OUT 10 belongs to the option whose resource key ends in Spiral_inlet4. None
              // of the visibility rules below test this value, so choosing it leaves HEIGHT and
              // WIDTH eligible when ITYPE is 0.
              Variable = "MMComboBox1_var1",
              Value = (object) "10"
            }
          }
        },
        new CxvMultiMapOption()
        {
          Display = "Lapple-GP",
          DisplayResourceKey = "MMCyclon_Result_Summar_ViewModel__CxvMultiMapOption_Display_Lapple_GP4",
          Value = (object) "MMComboBox1_MultiMapOption_4",
          Values = {
            new CxvMultiMapValue()
            {
              Variable = "MMComboBox1_var1",
              Value = (object) "11"
            }
          }
        },
        new CxvMultiMapOption()
        {
          Display = "Swift-HE",
          DisplayResourceKey = "MMCyclon_Result_Summar_ViewModel__CxvMultiMapOption_Display_Swift_HE4",
          Value = (object) "MMComboBox1_MultiMapOption_4",
          Values = {
            new CxvMultiMapValue()
            {
              Variable = "MMComboBox1_var1",
              Value = (object) "12"
            }
          }
        },
        new CxvMultiMapOption()
        {
          Display = "Swift-GP",
          DisplayResourceKey = "MMCyclon_Result_Summar_ViewModel__CxvMultiMapOption_Display_Swift_GP4",
          Value = (object) "MMComboBox1_MultiMapOption_4",
          Values = {
            new CxvMultiMapValue()
            {
              Variable = "MMComboBox1_var1",
              Value = (object) "13"
            }
          }
        },
        new CxvMultiMapOption()
        {
          Display = "Swift-HT",
          DisplayResourceKey = "MMCyclon_Result_Summar_ViewModel__CxvMultiMapOption_Display_Swift_HT4",
          Value = (object) "MMComboBox1_MultiMapOption_4",
          Values = {
            new CxvMultiMapValue()
            {
              // Last option, carrying TYPE_OUT 14. No option in this list carries a TYPE_OUT value
              // above 14 or below 0.
              Variable = "MMComboBox1_var1",
              Value = (object) "14"
            }
          }
        }
      }
    });
    /// <summary>
    /// BU_RATIO value, shown only when TYPE is not 0 and REF_TYPE is not 6. Together with NTURNS
    /// and LEN_VORTEX it forms the counterpart of the OUT_VELOC, MAXVELOC and OUT_EROVEL set, which
    /// needs REF_TYPE equal to 6. With TYPE not 0, each REF_TYPE value shows exactly one of the two
    /// sets.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMLBUText12_var1_Property = CxvPropertyDeclaration.Register("MMLBUText12_var1", typeof (MMCyclon_Result_Summar_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
    {
      DataPath = "@main.Output.BU_RATIO",
      IsVisibleCondition = new CxvLogicalTest()
      {
        Operator = CxvLogicalOperator.And,
        SubConditions = {
          new CxvLogicalTest()
          {
            // And requires both subtests. With TYPE 2 and REF_TYPE 6 the second test fails and the
            // value is hidden; with TYPE 2 and REF_TYPE 3 both pass and it shows.
            DataPath = "@main.Output.TYPE",
            Operator = CxvLogicalOperator.Ne,
            Value = (object) "0"
          },
          new CxvLogicalTest()
          {
            DataPath = "@main.Output.REF_TYPE",
            Operator = CxvLogicalOperator.Ne,
            Value = (object) "6"
          }
        }
      }
    });
    /// <summary>
    /// Label twin of MMLBUText12_var1. It has no DataPath, only a copy of its value field's
    /// visibility rule, so caption and value appear and vanish together. Editing one copy without
    /// the other lets them drift apart.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMLBUText12_label_Property = CxvPropertyDeclaration.Register("MMLBUText12_label", typeof (MMCyclon_Result_Summar_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
    {
      IsVisibleCondition = new CxvLogicalTest()
      {
        Operator = CxvLogicalOperator.And,
        SubConditions = {
          new CxvLogicalTest()
          {
            DataPath = "@main.Output.TYPE",
            Operator = CxvLogicalOperator.Ne,
            Value = (object) "0"
          },
          new CxvLogicalTest()
          {
            DataPath = "@main.Output.REF_TYPE",
            Operator = CxvLogicalOperator.Ne,
            Value = (object) "6"
          }
        }
      }
    });
    /// <summary>
    /// NTURNS value, under the same TYPE-not-0 and REF_TYPE-not-6 rule as BU_RATIO and LEN_VORTEX.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMLBUText13_var1_Property = CxvPropertyDeclaration.Register("MMLBUText13_var1", typeof (MMCyclon_Result_Summar_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
    {
      DataPath = "@main.Output.NTURNS",
      IsVisibleCondition = new CxvLogicalTest()
      {
        Operator = CxvLogicalOperator.And,
        SubConditions = {
          new CxvLogicalTest()
          {
            DataPath = "@main.Output.TYPE",
            Operator = CxvLogicalOperator.Ne,
            Value = (object) "0"
          },
          new CxvLogicalTest()
          {
            DataPath = "@main.Output.REF_TYPE",
            Operator = CxvLogicalOperator.Ne,
            Value = (object) "6"
          }
        }
      }
    });
    /// <summary>
    /// Label twin of the NTURNS value. Its rule repeats the two subtests of MMLBUText13_var1
    /// exactly.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMLBUText13_label_Property = CxvPropertyDeclaration.Register("MMLBUText13_label", typeof (MMCyclon_Result_Summar_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
    {
      IsVisibleCondition = new CxvLogicalTest()
      {
        Operator = CxvLogicalOperator.And,
        SubConditions = {
          new CxvLogicalTest()
          {
            DataPath = "@main.Output.TYPE",
            Operator = CxvLogicalOperator.Ne,
            Value = (object) "0"
          },
          new CxvLogicalTest()
          {
            DataPath = "@main.Output.REF_TYPE",
            Operator = CxvLogicalOperator.Ne,
            Value = (object) "6"
          }
        }
      }
    });
    /// <summary>
    /// DIAM_SOL, gated only on TYPE not 0, so REF_TYPE and the inlet settings do not affect it. No
    /// label declaration exists for it in this class.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMLBUText14_var1_Property = CxvPropertyDeclaration.Register("MMLBUText14_var1", typeof (MMCyclon_Result_Summar_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
    {
      DataPath = "@main.Output.DIAM_SOL",
      IsVisibleCondition = new CxvLogicalTest()
      {
        DataPath = "@main.Output.TYPE",
        Operator = CxvLogicalOperator.Ne,
        Value = (object) "0"
      }
    });
    /// <summary>
    /// HEIGHT value. It is visible only when all five tests hold: TYPE is not 0, ITYPE equals 0,
    /// and TYPE_OUT is none of 5, 7 or 9. For example, TYPE 1, ITYPE 0 and TYPE_OUT 4 shows it,
    /// while the same with TYPE_OUT 5 hides it.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMLBUText11_var1_Property = CxvPropertyDeclaration.Register("MMLBUText11_var1", typeof (MMCyclon_Result_Summar_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
    {
      DataPath = "@main.Output.HEIGHT",
      IsVisibleCondition = new CxvLogicalTest()
      {
        Operator = CxvLogicalOperator.And,
        SubConditions = {
          new CxvLogicalTest()
          {
            // The three TYPE_OUT Ne tests below act as an exclusion list. Adding another excluded
            // value means adding a subtest here, in the HEIGHT label and WIDTH rules, and a
            // matching Eq test in the DIAM_IN Or-group, or a TYPE_OUT value could show both or
            // neither.
            DataPath = "@main.Output.TYPE",
            Operator = CxvLogicalOperator.Ne,
            Value = (object) "0"
          },
          new CxvLogicalTest()
          {
            DataPath = "@main.Output.ITYPE",
            Operator = CxvLogicalOperator.Eq,
            Value = (object) "0"
          },
          new CxvLogicalTest()
          {
            DataPath = "@main.Output.TYPE_OUT",
            Operator = CxvLogicalOperator.Ne,
            Value = (object) "5"
          },
          new CxvLogicalTest()
          {
            DataPath = "@main.Output.TYPE_OUT",
            Operator = CxvLogicalOperator.Ne,
            Value = (object) "7"
          },
          new CxvLogicalTest()
          {
            DataPath = "@main.Output.TYPE_OUT",
            Operator = CxvLogicalOperator.Ne,
            Value = (object) "9"
          }
        }
      }
    });
    /// <summary>
    /// Label twin of the HEIGHT value, carrying the same five-test rule so that caption and number
    /// stay in step.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMLBUText11_label_Property = CxvPropertyDeclaration.Register("MMLBUText11_label", typeof (MMCyclon_Result_Summar_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
    {
      IsVisibleCondition = new CxvLogicalTest()
      {
        Operator = CxvLogicalOperator.And,
        SubConditions = {
          new CxvLogicalTest()
          {
            DataPath = "@main.Output.TYPE",
            Operator = CxvLogicalOperator.Ne,
            Value = (object) "0"
          },
          new CxvLogicalTest()
          {
            DataPath = "@main.Output.ITYPE",
            Operator = CxvLogicalOperator.Eq,
            Value = (object) "0"
          },
          new CxvLogicalTest()
          {
            DataPath = "@main.Output.TYPE_OUT",
            Operator = CxvLogicalOperator.Ne,
            Value = (object) "5"
          },
          new CxvLogicalTest()
          {
            DataPath = "@main.Output.TYPE_OUT",
            Operator = CxvLogicalOperator.Ne,
            Value = (object) "7"
          },
          new CxvLogicalTest()
          {
            DataPath = "@main.Output.TYPE_OUT",
            Operator = CxvLogicalOperator.Ne,
            Value = (object) "9"
          }
        }
      }
    });
    /// <summary>
    /// WIDTH value, using the same five-test rule as HEIGHT. The rule exists in four copies here:
    /// HEIGHT, its label, WIDTH and WIDTH's label.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMLBUText10_var1_Property = CxvPropertyDeclaration.Register("MMLBUText10_var1", typeof (MMCyclon_Result_Summar_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
    {
      DataPath = "@main.Output.WIDTH",
      IsVisibleCondition = new CxvLogicalTest()
      {
        Operator = CxvLogicalOperator.And,
        SubConditions = {
          new CxvLogicalTest()
          {
            DataPath = "@main.Output.TYPE",
            Operator = CxvLogicalOperator.Ne,
            Value = (object) "0"
          },
          new CxvLogicalTest()
          {
            DataPath = "@main.Output.ITYPE",
            Operator = CxvLogicalOperator.Eq,
            Value = (object) "0"
          },
          new CxvLogicalTest()
          {
            DataPath = "@main.Output.TYPE_OUT",
            Operator = CxvLogicalOperator.Ne,
            Value = (object) "5"
          },
          new CxvLogicalTest()
          {
            DataPath = "@main.Output.TYPE_OUT",
            Operator = CxvLogicalOperator.Ne,
            Value = (object) "7"
          },
          new CxvLogicalTest()
          {
            DataPath = "@main.Output.TYPE_OUT",
            Operator = CxvLogicalOperator.Ne,
            Value = (object) "9"
          }
        }
      }
    });
    /// <summary>
    /// Label twin of the WIDTH value, the fourth copy of the ITYPE 0 and TYPE_OUT exclusion rule.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMLBUText10_label_Property = CxvPropertyDeclaration.Register("MMLBUText10_label", typeof (MMCyclon_Result_Summar_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
    {
      IsVisibleCondition = new CxvLogicalTest()
      {
        Operator = CxvLogicalOperator.And,
        SubConditions = {
          new CxvLogicalTest()
          {
            DataPath = "@main.Output.TYPE",
            Operator = CxvLogicalOperator.Ne,
            Value = (object) "0"
          },
          new CxvLogicalTest()
          {
            DataPath = "@main.Output.ITYPE",
            Operator = CxvLogicalOperator.Eq,
            Value = (object) "0"
          },
          new CxvLogicalTest()
          {
            DataPath = "@main.Output.TYPE_OUT",
            Operator = CxvLogicalOperator.Ne,
            Value = (object) "5"
          },
          new CxvLogicalTest()
          {
            DataPath = "@main.Output.TYPE_OUT",
            Operator = CxvLogicalOperator.Ne,
            Value = (object) "7"
          },
          new CxvLogicalTest()
          {
            DataPath = "@main.Output.TYPE_OUT",
            Operator = CxvLogicalOperator.Ne,
            Value = (object) "9"
          }
        }
      }
    });
    /// <summary>
    /// LEN_OUT value, shown whenever TYPE is not 0 and unaffected by REF_TYPE, ITYPE or TYPE_OUT.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMLBUText9_var1_Property = CxvPropertyDeclaration.Register("MMLBUText9_var1", typeof (MMCyclon_Result_Summar_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
    {
      DataPath = "@main.Output.LEN_OUT",
      IsVisibleCondition = new CxvLogicalTest()
      {
        DataPath = "@main.Output.TYPE",
        Operator = CxvLogicalOperator.Ne,
        Value = (object) "0"
      }
    });
    /// <summary>
    /// DIAM_OUT value, under the plain TYPE-not-0 gate like LEN_OUT.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMLBUText8_var1_Property = CxvPropertyDeclaration.Register("MMLBUText8_var1", typeof (MMCyclon_Result_Summar_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
    {
      DataPath = "@main.Output.DIAM_OUT",
      IsVisibleCondition = new CxvLogicalTest()
      {
        DataPath = "@main.Output.TYPE",
        Operator = CxvLogicalOperator.Ne,
        Value = (object) "0"
      }
    });
    /// <summary>
    /// LEN_CONE_OUT value, under the plain TYPE-not-0 gate.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property = CxvPropertyDeclaration.Register("MMLBUText7_var1", typeof (MMCyclon_Result_Summar_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
    {
      DataPath = "@main.Output.LEN_CONE_OUT",
      IsVisibleCondition = new CxvLogicalTest()
      {
        DataPath = "@main.Output.TYPE",
        Operator = CxvLogicalOperator.Ne,
        Value = (object) "0"
      }
    });
    /// <summary>
    /// LEN_CYL value, under the plain TYPE-not-0 gate.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property = CxvPropertyDeclaration.Register("MMLBUText6_var1", typeof (MMCyclon_Result_Summar_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
    {
      DataPath = "@main.Output.LEN_CYL",
      IsVisibleCondition = new CxvLogicalTest()
      {
        DataPath = "@main.Output.TYPE",
        Operator = CxvLogicalOperator.Ne,
        Value = (object) "0"
      }
    });
    /// <summary>
    /// LEN_VORTEX value, the third field of the REF_TYPE-not-6 set with BU_RATIO and NTURNS. With
    /// REF_TYPE 6 it hides while the velocity fields show.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof (MMCyclon_Result_Summar_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
    {
      DataPath = "@main.Output.LEN_VORTEX",
      IsVisibleCondition = new CxvLogicalTest()
      {
        Operator = CxvLogicalOperator.And,
        SubConditions = {
          new CxvLogicalTest()
          {
            DataPath = "@main.Output.TYPE",
            Operator = CxvLogicalOperator.Ne,
            Value = (object) "0"
          },
          new CxvLogicalTest()
          {
            DataPath = "@main.Output.REF_TYPE",
            Operator = CxvLogicalOperator.Ne,
            Value = (object) "6"
          }
        }
      }
    });
    /// <summary>
    /// Label twin of the LEN_VORTEX value, repeating its TYPE and REF_TYPE subtests.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMLBUText5_label_Property = CxvPropertyDeclaration.Register("MMLBUText5_label", typeof (MMCyclon_Result_Summar_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
    {
      IsVisibleCondition = new CxvLogicalTest()
      {
        Operator = CxvLogicalOperator.And,
        SubConditions = {
          new CxvLogicalTest()
          {
            DataPath = "@main.Output.TYPE",
            Operator = CxvLogicalOperator.Ne,
            Value = (object) "0"
          },
          new CxvLogicalTest()
          {
            DataPath = "@main.Output.REF_TYPE",
            Operator = CxvLogicalOperator.Ne,
            Value = (object) "6"
          }
        }
      }
    });
    /// <summary>
    /// EFF_OUT value, under the plain TYPE-not-0 gate.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof (MMCyclon_Result_Summar_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
    {
      DataPath = "@main.Output.EFF_OUT",
      IsVisibleCondition = new CxvLogicalTest()
      {
        DataPath = "@main.Output.TYPE",
        Operator = CxvLogicalOperator.Ne,
        Value = (object) "0"
      }
    });
    /// <summary>
    /// DIAM_CYL value, under the plain TYPE-not-0 gate.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof (MMCyclon_Result_Summar_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
    {
      DataPath = "@main.Output.DIAM_CYL",
      IsVisibleCondition = new CxvLogicalTest()
      {
        DataPath = "@main.Output.TYPE",
        Operator = CxvLogicalOperator.Ne,
        Value = (object) "0"
      }
    });
    /// <summary>
    /// NUMBER value, under the plain TYPE-not-0 gate.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof (MMCyclon_Result_Summar_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
    {
      DataPath = "@main.Output.NUMBER",
      IsVisibleCondition = new CxvLogicalTest()
      {
        DataPath = "@main.Output.TYPE",
        Operator = CxvLogicalOperator.Ne,
        Value = (object) "0"
      }
    });
    /// <summary>
    /// PDROP value, under the plain TYPE-not-0 gate.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMLBUText15_var1_Property = CxvPropertyDeclaration.Register("MMLBUText15_var1", typeof (MMCyclon_Result_Summar_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
    {
      DataPath = "@main.Output.PDROP",
      IsVisibleCondition = new CxvLogicalTest()
      {
        DataPath = "@main.Output.TYPE",
        Operator = CxvLogicalOperator.Ne,
        Value = (object) "0"
      }
    });
    /// <summary>
    /// DIAM_IN value, shown when TYPE is not 0 and ITYPE equals 1 or TYPE_OUT equals 5, 7 or 9. It
    /// mirrors HEIGHT and WIDTH: ITYPE 0 with TYPE_OUT 7 shows this and hides them, and ITYPE 0
    /// with TYPE_OUT 4 does the reverse. An ITYPE such as 2 with TYPE_OUT 4 fails both rules and
    /// hides all three.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMLBUText16_var1_Property = CxvPropertyDeclaration.Register("MMLBUText16_var1", typeof (MMCyclon_Result_Summar_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
    {
      DataPath = "@main.Output.DIAM_IN",
      IsVisibleCondition = new CxvLogicalTest()
      {
        Operator = CxvLogicalOperator.And,
        SubConditions = {
          new CxvLogicalTest()
          {
            // Inner Or-group where any single subtest is enough. ITYPE 1 therefore shows the field
            // whatever TYPE_OUT is, as long as the outer TYPE test also holds.
            Operator = CxvLogicalOperator.Or,
            SubConditions = {
              new CxvLogicalTest()
              {
                DataPath = "@main.Output.ITYPE",
                Operator = CxvLogicalOperator.Eq,
                Value = (object) "1"
              },
              new CxvLogicalTest()
              {
                DataPath = "@main.Output.TYPE_OUT",
                Operator = CxvLogicalOperator.Eq,
                Value = (object) "5"
              },
              new CxvLogicalTest()
              {
                DataPath = "@main.Output.TYPE_OUT",
                Operator = CxvLogicalOperator.Eq,
                Value = (object) "7"
              },
              new CxvLogicalTest()
              {
                DataPath = "@main.Output.TYPE_OUT",
                Operator = CxvLogicalOperator.Eq,
                Value = (object) "9"
              }
            }
          },
          new CxvLogicalTest()
          {
            DataPath = "@main.Output.TYPE",
            Operator = CxvLogicalOperator.Ne,
            Value = (object) "0"
          }
        }
      }
    });
    /// <summary>
    /// Label twin of MMLBUText16_var1. Its outer operator is And, so the label appears only when
    /// both the inner inlet test and the TYPE test hold.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMLBUText16_label_Property = CxvPropertyDeclaration.Register("MMLBUText16_label", typeof (MMCyclon_Result_Summar_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
    {
      IsVisibleCondition = new CxvLogicalTest()
      {
        Operator = CxvLogicalOperator.And,
        SubConditions = {
          new CxvLogicalTest()
          {
            Operator = CxvLogicalOperator.Or,
            SubConditions = {
              new CxvLogicalTest()
              {
                DataPath = "@main.Output.ITYPE",
                Operator = CxvLogicalOperator.Eq,
                Value = (object) "1"
              },
              new CxvLogicalTest()
              {
                DataPath = "@main.Output.TYPE_OUT",
                Operator = CxvLogicalOperator.Eq,
                Value = (object) "5"
              },
              new CxvLogicalTest()
              {
                DataPath = "@main.Output.TYPE_OUT",
                Operator = CxvLogicalOperator.Eq,
                Value = (object) "7"
              },
              new CxvLogicalTest()
              {
                DataPath = "@main.Output.TYPE_OUT",
                Operator = CxvLogicalOperator.Eq,
                Value = (object) "9"
              }
            }
          },
          new CxvLogicalTest()
          {
            DataPath = "@main.Output.TYPE",
            Operator = CxvLogicalOperator.Ne,
            Value = (object) "0"
          }
        }
      }
    });
    /// <summary>
    /// SOLD_RECOV value. The recovery and load fields use TYPE equal to 0, the opposite of the
    /// other fields' TYPE-not-0 gate, so for any TYPE value only one of the two base gates passes.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMLBUText17_var1_Property = CxvPropertyDeclaration.Register("MMLBUText17_var1", typeof (MMCyclon_Result_Summar_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
    {
      DataPath = "@main.Output.SOLD_RECOV",
      IsVisibleCondition = new CxvLogicalTest()
      {
        DataPath = "@main.Output.TYPE",
        Operator = CxvLogicalOperator.Eq,
        Value = (object) "0"
      }
    });
    /// <summary>
    /// FLUD_RECOV value, under the TYPE-equals-0 gate.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMLBUText18_var1_Property = CxvPropertyDeclaration.Register("MMLBUText18_var1", typeof (MMCyclon_Result_Summar_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
    {
      DataPath = "@main.Output.FLUD_RECOV",
      IsVisibleCondition = new CxvLogicalTest()
      {
        DataPath = "@main.Output.TYPE",
        Operator = CxvLogicalOperator.Eq,
        Value = (object) "0"
      }
    });
    /// <summary>
    /// FLUD_LOAD value, under the TYPE-equals-0 gate.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMLBUText19_var1_Property = CxvPropertyDeclaration.Register("MMLBUText19_var1", typeof (MMCyclon_Result_Summar_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
    {
      DataPath = "@main.Output.FLUD_LOAD",
      IsVisibleCondition = new CxvLogicalTest()
      {
        DataPath = "@main.Output.TYPE",
        Operator = CxvLogicalOperator.Eq,
        Value = (object) "0"
      }
    });
    /// <summary>
    /// SOLD_LOAD value, under the TYPE-equals-0 gate.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMLBUText20_var1_Property = CxvPropertyDeclaration.Register("MMLBUText20_var1", typeof (MMCyclon_Result_Summar_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
    {
      DataPath = "@main.Output.SOLD_LOAD",
      IsVisibleCondition = new CxvLogicalTest()
      {
        DataPath = "@main.Output.TYPE",
        Operator = CxvLogicalOperator.Eq,
        Value = (object) "0"
      }
    });
    /// <summary>
    /// D50 value. It adds DFLAG equal to 1 to the TYPE 0 gate, so with TYPE 0 and DFLAG 0 the
    /// recovery and load fields show but this one does not.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMLBUText27_var1_Property = CxvPropertyDeclaration.Register("MMLBUText27_var1", typeof (MMCyclon_Result_Summar_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
    {
      DataPath = "@main.Output.D50",
      IsVisibleCondition = new CxvLogicalTest()
      {
        Operator = CxvLogicalOperator.And,
        SubConditions = {
          new CxvLogicalTest()
          {
            DataPath = "@main.Output.TYPE",
            Operator = CxvLogicalOperator.Eq,
            Value = (object) "0"
          },
          new CxvLogicalTest()
          {
            DataPath = "@main.Output.DFLAG",
            Operator = CxvLogicalOperator.Eq,
            Value = (object) "1"
          }
        }
      }
    });
    /// <summary>
    /// IN_VELOC value, the only field declaration here with no IsVisibleCondition. Nothing in this
    /// class hides it in either TYPE mode.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMLBUText21_var1_Property = CxvPropertyDeclaration.Register("MMLBUText21_var1", typeof (MMCyclon_Result_Summar_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
    {
      DataPath = "@main.Output.IN_VELOC"
    });
    /// <summary>
    /// OUT_VELOC value, shown when TYPE is not 0 and REF_TYPE equals 6. This is the reverse
    /// REF_TYPE test from BU_RATIO, NTURNS and LEN_VORTEX.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMLBUText22_var1_Property = CxvPropertyDeclaration.Register("MMLBUText22_var1", typeof (MMCyclon_Result_Summar_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
    {
      DataPath = "@main.Output.OUT_VELOC",
      IsVisibleCondition = new CxvLogicalTest()
      {
        Operator = CxvLogicalOperator.And,
        SubConditions = {
          new CxvLogicalTest()
          {
            DataPath = "@main.Output.TYPE",
            Operator = CxvLogicalOperator.Ne,
            Value = (object) "0"
          },
          new CxvLogicalTest()
          {
            DataPath = "@main.Output.REF_TYPE",
            Operator = CxvLogicalOperator.Eq,
            Value = (object) "6"
          }
        }
      }
    });
    /// <summary>
    /// MAXVELOC value, under the same TYPE-not-0 and REF_TYPE-equals-6 rule as OUT_VELOC.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMLBUText23_var1_Property = CxvPropertyDeclaration.Register("MMLBUText23_var1", typeof (MMCyclon_Result_Summar_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
    {
      DataPath = "@main.Output.MAXVELOC",
      IsVisibleCondition = new CxvLogicalTest()
      {
        Operator = CxvLogicalOperator.And,
        SubConditions = {
          new CxvLogicalTest()
          {
            DataPath = "@main.Output.TYPE",
            Operator = CxvLogicalOperator.Ne,
            Value = (object) "0"
          },
          new CxvLogicalTest()
          {
            DataPath = "@main.Output.REF_TYPE",
            Operator = CxvLogicalOperator.Eq,
            Value = (object) "6"
          }
        }
      }
    });
    /// <summary>
    /// OUT_EROVEL value, the third member of the REF_TYPE-equals-6 set.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMLBUText24_var1_Property = CxvPropertyDeclaration.Register("MMLBUText24_var1", typeof (MMCyclon_Result_Summar_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
    {
      DataPath = "@main.Output.OUT_EROVEL",
      IsVisibleCondition = new CxvLogicalTest()
      {
        Operator = CxvLogicalOperator.And,
        SubConditions = {
          new CxvLogicalTest()
          {
            DataPath = "@main.Output.TYPE",
            Operator = CxvLogicalOperator.Ne,
            Value = (object) "0"
          },
          new CxvLogicalTest()
          {
            DataPath = "@main.Output.REF_TYPE",
            Operator = CxvLogicalOperator.Eq,
            Value = (object) "6"
          }
        }
      }
    });
    /// <summary>
    /// Group box declaration with no DataPath. Its only content is the rule making it visible when
    /// INTERPOLA equals 3, the same test the fitting combo uses.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMGroupBox_Fitting_state_Property = CxvPropertyDeclaration.Register("MMGroupBox_Fitting_state", typeof (MMCyclon_Result_Summar_ViewModel), (CxvPropertyBase) new CxvGroupBoxProperty()
    {
      IsVisibleCondition = new CxvLogicalTest()
      {
        DataPath = "@main.Output.INTERPOLA",
        Operator = CxvLogicalOperator.Eq,
        Value = (object) "3"
      }
    });
    /// <summary>
    /// Fitting choice list bound to BESTFIT, shown under the same INTERPOLA 3 test as the group
    /// box. Unlike the first combo, it does not test TYPE.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMComboBoxFitting_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBoxFitting_MultiMap", typeof (MMCyclon_Result_Summar_ViewModel), (CxvPropertyBase) new CxvMultiMapProperty()
    {
      Variables = {
        new CxvMultiMapVariable()
        {
          // Distinct variable name for this combo. Each fitting option's Values entry must repeat
          // it to reach BESTFIT.
          Name = "MMComboBoxFitting_var1",
          DataPath = "@main.Output.BESTFIT"
        }
      },
      IsVisibleCondition = new CxvLogicalTest()
      {
        DataPath = "@main.Output.INTERPOLA",
        Operator = CxvLogicalOperator.Eq,
        Value = (object) "3"
      },
      Options = {
        new CxvMultiMapOption()
        {
          // BESTFIT values run 1, 2, 4, 8, 16, doubling from option to option rather than counting
          // up, and the edit fields below test these exact strings. These options carry only
          // literal Display text, with no DisplayResourceKey.
          Display = "Plitt",
          Value = (object) "MMComboBoxFitting_MultiMapOption_1",
          Values = {
            new CxvMultiMapValue()
            {
              Variable = "MMComboBoxFitting_var1",
              Value = (object) "1"
            }
          }
        },
        new CxvMultiMapOption()
        {
          Display = "Rogers",
          Value = (object) "MMComboBoxFitting_MultiMapOption_2",
          Values = {
            new CxvMultiMapValue()
            {
              Variable = "MMComboBoxFitting_var1",
              Value = (object) "2"
            }
          }
        },
        new CxvMultiMapOption()
        {
          Display = "Whiten",
          Value = (object) "MMComboBoxFitting_MultiMapOption_3",
          Values = {
            new CxvMultiMapValue()
            {
              // Whiten carries BESTFIT 4, the only value that shows the Type2 edit fields below.
              Variable = "MMComboBoxFitting_var1",
              Value = (object) "4"
            }
          }
        },
        new CxvMultiMapOption()
        {
          Display = "Molerus",
          Value = (object) "MMComboBoxFitting_MultiMapOption_4",
          Values = {
            new CxvMultiMapValue()
            {
              // Molerus carries BESTFIT 8, which groups it with Plitt (1) and Rogers (2) under the
              // Type1 edit fields.
              Variable = "MMComboBoxFitting_var1",
              Value = (object) "8"
            }
          }
        },
        new CxvMultiMapOption()
        {
          Display = "Fabric filter equation",
          Value = (object) "MMComboBoxFitting_MultiMapOption_5",
          Values = {
            new CxvMultiMapValue()
            {
              // BESTFIT 16 is tested by none of the edit fields below: the Type1 fields test 1, 2
              // and 8, and the Type2 fields test 4. Choosing this option shows none of them.
              Variable = "MMComboBoxFitting_var1",
              Value = (object) "16"
            }
          }
        }
      }
    });
    /// <summary>
    /// First set of fit parameters, shown when BESTFIT is 1, 2 or 8. This rule does not test
    /// INTERPOLA, only BESTFIT.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMVariableEdit_Type1D50_Property = CxvPropertyDeclaration.Register("MMVariableEdit_Type1D50", typeof (MMCyclon_Result_Summar_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
    {
      DataPath = "@main.Output.FIT_D50",
      IsVisibleCondition = new CxvLogicalTest()
      {
        Operator = CxvLogicalOperator.Or,
        SubConditions = {
          new CxvLogicalTest()
          {
            // Each Eq subtest compares BESTFIT to one option value. Extending the Type1 set means
            // adding a subtest here and in the alpha and offset rules.
            DataPath = "@main.Output.BESTFIT",
            Operator = CxvLogicalOperator.Eq,
            Value = (object) "1"
          },
          new CxvLogicalTest()
          {
            DataPath = "@main.Output.BESTFIT",
            Operator = CxvLogicalOperator.Eq,
            Value = (object) "2"
          },
          new CxvLogicalTest()
          {
            DataPath = "@main.Output.BESTFIT",
            Operator = CxvLogicalOperator.Eq,
            Value = (object) "8"
          }
        }
      }
    });
    /// <summary>
    /// FIT_ALPHA for the Type1 set, under the same BESTFIT 1, 2 or 8 rule.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMVariableEdit_Type1alpha_Property = CxvPropertyDeclaration.Register("MMVariableEdit_Type1alpha", typeof (MMCyclon_Result_Summar_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
    {
      DataPath = "@main.Output.FIT_ALPHA",
      IsVisibleCondition = new CxvLogicalTest()
      {
        Operator = CxvLogicalOperator.Or,
        SubConditions = {
          new CxvLogicalTest()
          {
            DataPath = "@main.Output.BESTFIT",
            Operator = CxvLogicalOperator.Eq,
            Value = (object) "1"
          },
          new CxvLogicalTest()
          {
            DataPath = "@main.Output.BESTFIT",
            Operator = CxvLogicalOperator.Eq,
            Value = (object) "2"
          },
          new CxvLogicalTest()
          {
            DataPath = "@main.Output.BESTFIT",
            Operator = CxvLogicalOperator.Eq,
            Value = (object) "8"
          }
        }
      }
    });
    /// <summary>
    /// FIT_OFFSET for the Type1 set, under the same BESTFIT 1, 2 or 8 rule.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMVariableEdit_Type1offfines_Property = CxvPropertyDeclaration.Register("MMVariableEdit_Type1offfines", typeof (MMCyclon_Result_Summar_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
    {
      DataPath = "@main.Output.FIT_OFFSET",
      IsVisibleCondition = new CxvLogicalTest()
      {
        Operator = CxvLogicalOperator.Or,
        SubConditions = {
          new CxvLogicalTest()
          {
            DataPath = "@main.Output.BESTFIT",
            Operator = CxvLogicalOperator.Eq,
            Value = (object) "1"
          },
          new CxvLogicalTest()
          {
            DataPath = "@main.Output.BESTFIT",
            Operator = CxvLogicalOperator.Eq,
            Value = (object) "2"
          },
          new CxvLogicalTest()
          {
            DataPath = "@main.Output.BESTFIT",
            Operator = CxvLogicalOperator.Eq,
            Value = (object) "8"
          }
        }
      }
    });
    /// <summary>
    /// Second fit set, for BESTFIT 4. Its Or holds one subtest, so the rule reduces to BESTFIT
    /// equal to 4. It binds the same FIT_D50 path as MMVariableEdit_Type1D50, but the two sets test
    /// disjoint BESTFIT values, so at most one of the pair is visible.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMVariableEdit_Type2D50Beta_Property = CxvPropertyDeclaration.Register("MMVariableEdit_Type2D50Beta", typeof (MMCyclon_Result_Summar_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
    {
      DataPath = "@main.Output.FIT_D50",
      IsVisibleCondition = new CxvLogicalTest()
      {
        Operator = CxvLogicalOperator.Or,
        SubConditions = {
          new CxvLogicalTest()
          {
            // The only subtest of this Or-group. A second value here would make the Type2 fields
            // show for that BESTFIT too.
            DataPath = "@main.Output.BESTFIT",
            Operator = CxvLogicalOperator.Eq,
            Value = (object) "4"
          }
        }
      }
    });
    /// <summary>
    /// Same FIT_ALPHA path as MMVariableEdit_Type1alpha, shown only for BESTFIT 4.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMVariableEdit_Type2alpha_Property = CxvPropertyDeclaration.Register("MMVariableEdit_Type2alpha", typeof (MMCyclon_Result_Summar_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
    {
      DataPath = "@main.Output.FIT_ALPHA",
      IsVisibleCondition = new CxvLogicalTest()
      {
        Operator = CxvLogicalOperator.Or,
        SubConditions = {
          new CxvLogicalTest()
          {
            DataPath = "@main.Output.BESTFIT",
            Operator = CxvLogicalOperator.Eq,
            Value = (object) "4"
          }
        }
      }
    });
    /// <summary>
    /// Same FIT_OFFSET path as MMVariableEdit_Type1offfines, shown only for BESTFIT 4.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMVariableEdit_Type2offfines_Property = CxvPropertyDeclaration.Register("MMVariableEdit_Type2offfines", typeof (MMCyclon_Result_Summar_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
    {
      DataPath = "@main.Output.FIT_OFFSET",
      IsVisibleCondition = new CxvLogicalTest()
      {
        Operator = CxvLogicalOperator.Or,
        SubConditions = {
          new CxvLogicalTest()
          {
            DataPath = "@main.Output.BESTFIT",
            Operator = CxvLogicalOperator.Eq,
            Value = (object) "4"
          }
        }
      }
    });
    /// <summary>
    /// FIT_BETA, bound by no Type1 declaration. It is visible only in the BESTFIT 4 set.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMVariableEdit_Type2Beta_Property = CxvPropertyDeclaration.Register("MMVariableEdit_Type2Beta", typeof (MMCyclon_Result_Summar_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
    {
      DataPath = "@main.Output.FIT_BETA",
      IsVisibleCondition = new CxvLogicalTest()
      {
        Operator = CxvLogicalOperator.Or,
        SubConditions = {
          new CxvLogicalTest()
          {
            DataPath = "@main.Output.BESTFIT",
            Operator = CxvLogicalOperator.Eq,
            Value = (object) "4"
          }
        }
      }
    });

    /// <summary>
    /// Read-only accessor returning GetValue for the matching declaration, typed as object, with no
    /// setter in this class. The name registered for the declaration equals this property's name.
    /// </summary>
    public object MMComboBox1_MultiMap => this.GetValue(MMCyclon_Result_Summar_ViewModel.MMComboBox1_MultiMap_Property);

    /// <summary>
    /// Same pattern as every accessor below. Each pairs a property with the static field of the
    /// same name plus _Property, so a rename must change the property, the field and the Register
    /// name string together.
    /// </summary>
    public object MMLBUText12_var1 => this.GetValue(MMCyclon_Result_Summar_ViewModel.MMLBUText12_var1_Property);

    public object MMLBUText12_label => this.GetValue(MMCyclon_Result_Summar_ViewModel.MMLBUText12_label_Property);

    public object MMLBUText13_var1 => this.GetValue(MMCyclon_Result_Summar_ViewModel.MMLBUText13_var1_Property);

    public object MMLBUText13_label => this.GetValue(MMCyclon_Result_Summar_ViewModel.MMLBUText13_label_Property);

    public object MMLBUText14_var1 => this.GetValue(MMCyclon_Result_Summar_ViewModel.MMLBUText14_var1_Property);

    public object MMLBUText11_var1 => this.GetValue(MMCyclon_Result_Summar_ViewModel.MMLBUText11_var1_Property);

    public object MMLBUText11_label => this.GetValue(MMCyclon_Result_Summar_ViewModel.MMLBUText11_label_Property);

    public object MMLBUText10_var1 => this.GetValue(MMCyclon_Result_Summar_ViewModel.MMLBUText10_var1_Property);

    public object MMLBUText10_label => this.GetValue(MMCyclon_Result_Summar_ViewModel.MMLBUText10_label_Property);

    public object MMLBUText9_var1 => this.GetValue(MMCyclon_Result_Summar_ViewModel.MMLBUText9_var1_Property);

    public object MMLBUText8_var1 => this.GetValue(MMCyclon_Result_Summar_ViewModel.MMLBUText8_var1_Property);

    public object MMLBUText7_var1 => this.GetValue(MMCyclon_Result_Summar_ViewModel.MMLBUText7_var1_Property);

    public object MMLBUText6_var1 => this.GetValue(MMCyclon_Result_Summar_ViewModel.MMLBUText6_var1_Property);

    public object MMLBUText5_var1 => this.GetValue(MMCyclon_Result_Summar_ViewModel.MMLBUText5_var1_Property);

    public object MMLBUText5_label => this.GetValue(MMCyclon_Result_Summar_ViewModel.MMLBUText5_label_Property);

    public object MMLBUText4_var1 => this.GetValue(MMCyclon_Result_Summar_ViewModel.MMLBUText4_var1_Property);

    public object MMLBUText3_var1 => this.GetValue(MMCyclon_Result_Summar_ViewModel.MMLBUText3_var1_Property);

    public object MMLBUText1_var1 => this.GetValue(MMCyclon_Result_Summar_ViewModel.MMLBUText1_var1_Property);

    public object MMLBUText15_var1 => this.GetValue(MMCyclon_Result_Summar_ViewModel.MMLBUText15_var1_Property);

    /// <summary>
    /// DIAM_IN accessor. Its visibility complements HEIGHT and WIDTH only when ITYPE is 0 or 1.
    /// </summary>
    public object MMLBUText16_var1 => this.GetValue(MMCyclon_Result_Summar_ViewModel.MMLBUText16_var1_Property);

    public object MMLBUText16_label => this.GetValue(MMCyclon_Result_Summar_ViewModel.MMLBUText16_label_Property);

    /// <summary>
    /// First of the recovery and load accessors, whose declarations are visible only when TYPE
    /// equals 0.
    /// </summary>
    public object MMLBUText17_var1 => this.GetValue(MMCyclon_Result_Summar_ViewModel.MMLBUText17_var1_Property);

    public object MMLBUText18_var1 => this.GetValue(MMCyclon_Result_Summar_ViewModel.MMLBUText18_var1_Property);

    public object MMLBUText19_var1 => this.GetValue(MMCyclon_Result_Summar_ViewModel.MMLBUText19_var1_Property);

    public object MMLBUText20_var1 => this.GetValue(MMCyclon_Result_Summar_ViewModel.MMLBUText20_var1_Property);

    /// <summary>
    /// D50 accessor, whose declaration also requires DFLAG equal to 1.
    /// </summary>
    public object MMLBUText27_var1 => this.GetValue(MMCyclon_Result_Summar_ViewModel.MMLBUText27_var1_Property);

    /// <summary>
    /// IN_VELOC accessor, the one field declaration here with no visibility rule.
    /// </summary>
    public object MMLBUText21_var1 => this.GetValue(MMCyclon_Result_Summar_ViewModel.MMLBUText21_var1_Property);

    public object MMLBUText22_var1 => this.GetValue(MMCyclon_Result_Summar_ViewModel.MMLBUText22_var1_Property);

    public object MMLBUText23_var1 => this.GetValue(MMCyclon_Result_Summar_ViewModel.MMLBUText23_var1_Property);

    public object MMLBUText24_var1 => this.GetValue(MMCyclon_Result_Summar_ViewModel.MMLBUText24_var1_Property);

    /// <summary>
    /// Group box accessor. Its declaration has no DataPath, only the INTERPOLA rule.
    /// </summary>
    public object MMGroupBox_Fitting_state => this.GetValue(MMCyclon_Result_Summar_ViewModel.MMGroupBox_Fitting_state_Property);

    public object MMComboBoxFitting_MultiMap => this.GetValue(MMCyclon_Result_Summar_ViewModel.MMComboBoxFitting_MultiMap_Property);

    /// <summary>
    /// Type1D50 and Type2D50Beta both read FIT_D50, each through its own declaration and visibility
    /// rule.
    /// </summary>
    public object MMVariableEdit_Type1D50 => this.GetValue(MMCyclon_Result_Summar_ViewModel.MMVariableEdit_Type1D50_Property);

    public object MMVariableEdit_Type1alpha => this.GetValue(MMCyclon_Result_Summar_ViewModel.MMVariableEdit_Type1alpha_Property);

    public object MMVariableEdit_Type1offfines => this.GetValue(MMCyclon_Result_Summar_ViewModel.MMVariableEdit_Type1offfines_Property);

    public object MMVariableEdit_Type2D50Beta => this.GetValue(MMCyclon_Result_Summar_ViewModel.MMVariableEdit_Type2D50Beta_Property);

    public object MMVariableEdit_Type2alpha => this.GetValue(MMCyclon_Result_Summar_ViewModel.MMVariableEdit_Type2alpha_Property);

    public object MMVariableEdit_Type2offfines => this.GetValue(MMCyclon_Result_Summar_ViewModel.MMVariableEdit_Type2offfines_Property);

    /// <summary>
    /// FIT_BETA accessor, the last of the fitting accessors, tied to the BESTFIT 4 set.
    /// </summary>
    public object MMVariableEdit_Type2Beta => this.GetValue(MMCyclon_Result_Summar_ViewModel.MMVariableEdit_Type2Beta_Property);
  }
}
