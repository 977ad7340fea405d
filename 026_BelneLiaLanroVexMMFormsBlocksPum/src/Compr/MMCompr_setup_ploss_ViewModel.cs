/*
 * Exposes the input fields of a compressor setup page to its view. It registers one
 * CxvPropertyDeclaration per control and reads each through a matching getter. Each plain variable
 * declaration ties a name to a DataPath under @main.Input. The two multi-map declarations list
 * unit options and the token each option writes. Two declarations add an IsEnabledCondition that
 * tests a node under @main.CC Nodes. The declarations are static readonly, so they are built once
 * for the type, and every getter only calls GetValue on its declaration; the class has no instance
 * fields and no setters.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Compr
{
   /// <summary>
   /// View-Model for MMCompr_setup_ploss
   /// </summary>
   public class MMCompr_setup_ploss_ViewModel: MMTabPageViewModel
   {
      #region Property Declarations


      /// <summary>
      /// Dependency property for SAMMComboBox1_2_var1
      /// </summary>
      public static readonly CxvPropertyDeclaration SAMMComboBox1_2_var1_Property = CxvPropertyDeclaration.Register("SAMMComboBox1_2_var1", typeof(MMCompr_setup_ploss_ViewModel),
         new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.UnitString, DataPath = "@main.Input.PL_FLOW_UNIT" });

      /// <summary>
      /// Dependency property for MMLBUText2_1_var1
      /// </summary>
      public static readonly CxvPropertyDeclaration MMLBUText2_1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_1_var1", typeof(MMCompr_setup_ploss_ViewModel),
         new CxvVariableProperty { DataPath = "@main.Input.ACT_SH_SPEED", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.PLSPD" } });

      /// <summary>
      /// Dependency property for MMComboBox3_7_MultiMap
      /// </summary>
      public static readonly CxvPropertyDeclaration MMComboBox3_7_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox3_7_MultiMap", typeof(MMCompr_setup_ploss_ViewModel),
         new CxvMultiMapProperty
         {
            Variables =
            {
               new CxvMultiMapVariable{ Name = "MMComboBox3_7_var1", DataPath = "@main.Input.PL_SP_UNIT" }
            }
            , Options =
            {
               new CxvMultiMapOption { Display = "Hz", Value="MMComboBox3_7_MultiMapOption_1",
                  Values = { new CxvMultiMapValue{Variable="MMComboBox3_7_var1",Value=@"HZ"} }
               },
               new CxvMultiMapOption { Display = "rpm", Value="MMComboBox3_7_MultiMapOption_2",
                  Values = { new CxvMultiMapValue{Variable="MMComboBox3_7_var1",Value=@"RPM"} }
               },
               new CxvMultiMapOption { Display = "rad/sec", Value="MMComboBox3_7_MultiMapOption_3",
                  Values = { new CxvMultiMapValue{Variable="MMComboBox3_7_var1",Value=@"RAD/SEC"} }
               },
               new CxvMultiMapOption { Display = "rps", Value="MMComboBox3_7_MultiMapOption_4",
                  Values = { new CxvMultiMapValue{Variable="MMComboBox3_7_var1",Value=@"RPS"} }
               },
               new CxvMultiMapOption { Display = "krpm", Value="MMComboBox3_7_MultiMapOption_5",
                  Values = { new CxvMultiMapValue{Variable="MMComboBox3_7_var1",Value=@"KRPM"} }
               },
               new CxvMultiMapOption { Display = "MMrpm", Value="MMComboBox3_7_MultiMapOption_6",
                  Values = { new CxvMultiMapValue{Variable="MMComboBox3_7_var1",Value=@"MMRPM"} }
               },
               new CxvMultiMapOption { Display = "rph", Value="MMComboBox3_7_MultiMapOption_7",
                  Values = { new CxvMultiMapValue{Variable="MMComboBox3_7_var1",Value=@"RPH"} }
               }
            }
         });

      /// <summary>
      /// Dependency property for SAMMComboBox1_0_MultiMap
      /// </summary>
      public static readonly CxvPropertyDeclaration SAMMComboBox1_0_MultiMap_Property = CxvPropertyDeclaration.Register("SAMMComboBox1_0_MultiMap", typeof(MMCompr_setup_ploss_ViewModel),
         new CxvMultiMapProperty
         {
            Variables =
            {
               new CxvMultiMapVariable{ Name = "SAMMComboBox1_0_var1", DataPath = "@main.Input.PLOSS_UNITS" }
            }
            , Options =
            {
               new CxvMultiMapOption { Display = "Watt", Value="SAMMComboBox1_0_MultiMapOption_1",
                  Values = { new CxvMultiMapValue{Variable="SAMMComboBox1_0_var1",Value=@"WATT"} }
               },
               new CxvMultiMapOption { Display = "hp", Value="SAMMComboBox1_0_MultiMapOption_2",
                  Values = { new CxvMultiMapValue{Variable="SAMMComboBox1_0_var1",Value=@"HP"} }
               },
               new CxvMultiMapOption { Display = "kW", Value="SAMMComboBox1_0_MultiMapOption_3",
                  Values = { new CxvMultiMapValue{Variable="SAMMComboBox1_0_var1",Value=@"KW"} }
               },
               new CxvMultiMapOption { Display = "Btu/hr", Value="SAMMComboBox1_0_MultiMapOption_4",
                  Values = { new CxvMultiMapValue{Variable="SAMMComboBox1_0_var1",Value=@"BTU/HR"} }
               },
               new CxvMultiMapOption { Display = "cal/sec", Value="SAMMComboBox1_0_MultiMapOption_5",
                  Values = { new CxvMultiMapValue{Variable="SAMMComboBox1_0_var1",Value=@"CAL/SEC"} }
               },
               new CxvMultiMapOption { Display = "ft-lbf/sec", Value="SAMMComboBox1_0_MultiMapOption_6",
                  Values = { new CxvMultiMapValue{Variable="SAMMComboBox1_0_var1",Value=@"FT-LBF/SEC"} }
               },
               new CxvMultiMapOption { Display = "MW", Value="SAMMComboBox1_0_MultiMapOption_7",
                  Values = { new CxvMultiMapValue{Variable="SAMMComboBox1_0_var1",Value=@"MW"} }
               },
               new CxvMultiMapOption { Display = "GW", Value="SAMMComboBox1_0_MultiMapOption_8",
                  Values = { new CxvMultiMapValue{Variable="SAMMComboBox1_0_var1",Value=@"GW"} }
               },
               new CxvMultiMapOption { Display = "MJ/hr", Value="SAMMComboBox1_0_MultiMapOption_9",
                  Values = { new CxvMultiMapValue{Variable="SAMMComboBox1_0_var1",Value=@"MJ/HR"} }
               },
               new CxvMultiMapOption { Display = "kCal/hr", Value="SAMMComboBox1_0_MultiMapOption_10",
                  Values = { new CxvMultiMapValue{Variable="SAMMComboBox1_0_var1",Value=@"KCAL/HR"} }
               },
               new CxvMultiMapOption { Display = "GCal/hr", Value="SAMMComboBox1_0_MultiMapOption_11",
                  Values = { new CxvMultiMapValue{Variable="SAMMComboBox1_0_var1",Value=@"GCAL/HR"} }
               },
               new CxvMultiMapOption { Display = "MMBtu/hr", Value="SAMMComboBox1_0_MultiMapOption_12",
                  Values = { new CxvMultiMapValue{Variable="SAMMComboBox1_0_var1",Value=@"MMBTU/HR"} }
               },
               new CxvMultiMapOption { Display = "MBtu/hr", Value="SAMMComboBox1_0_MultiMapOption_13",
                  Values = { new CxvMultiMapValue{Variable="SAMMComboBox1_0_var1",Value=@"MBTU/HR"} }
               },
               new CxvMultiMapOption { Display = "Mhp", Value="SAMMComboBox1_0_MultiMapOption_14",
                  Values = { new CxvMultiMapValue{Variable="SAMMComboBox1_0_var1",Value=@"MHP"} }
               }
            }
         });

      /// <summary>
      /// Dependency property for MMTextBox1_var1
      /// </summary>
      public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMCompr_setup_ploss_ViewModel),
         new CxvVariableProperty { DataPath = "@main.Input.PLOSS_COEF1" });

      /// <summary>
      /// Dependency property for MMTextBox2_var1
      /// </summary>
      public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMCompr_setup_ploss_ViewModel),
         new CxvVariableProperty { DataPath = "@main.Input.PLOSS_COEF2" });

      /// <summary>
      /// Dependency property for MMTextBox3_var1
      /// </summary>
      public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(MMCompr_setup_ploss_ViewModel),
         new CxvVariableProperty { DataPath = "@main.Input.PLOSS_COEF3" });

      /// <summary>
      /// Dependency property for MMFrame3_0_state
      /// </summary>
      public static readonly CxvPropertyDeclaration MMFrame3_0_state_Property = CxvPropertyDeclaration.Register("MMFrame3_0_state", typeof(MMCompr_setup_ploss_ViewModel),
         new CxvGroupBoxProperty { IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.PLFAC" } });

      /// <summary>
      /// Dependency property for MMLBUText2_2_var1
      /// </summary>
      public static readonly CxvPropertyDeclaration MMLBUText2_2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_2_var1", typeof(MMCompr_setup_ploss_ViewModel),
         new CxvVariableProperty { DataPath = "@main.Input.PLOSS_OFFSET" });

      /// <summary>
      /// Dependency property for MMLBUText10_var1
      /// </summary>
      public static readonly CxvPropertyDeclaration MMLBUText10_var1_Property = CxvPropertyDeclaration.Register("MMLBUText10_var1", typeof(MMCompr_setup_ploss_ViewModel),
         new CxvVariableProperty { DataPath = "@main.Input.PLOSS_FACTOR" });
      #endregion

      #region Properties

      /// <summary>
      /// Runtime value for SAMMComboBox1_2_var1
      /// </summary>
      public object SAMMComboBox1_2_var1
      {
         // Returns the value bound to @main.Input.PL_FLOW_UNIT. This is the only declaration in
         // the class that sets ExposeAs, here to CxvVariableTypeCode.UnitString, so it is exposed
         // as a unit string while every other variable keeps the default of CxvVariableProperty.
         // The name passed to Register is the same text as this property's name, a pattern every
         // declaration here follows and that should be kept when renaming.
         get { return GetValue(SAMMComboBox1_2_var1_Property); }
      }

      /// <summary>
      /// Runtime value for MMLBUText2_1_var1
      /// </summary>
      public object MMLBUText2_1_var1
      {
         // Returns the value at @main.Input.ACT_SH_SPEED. Its declaration also carries an
         // IsEnabledCondition testing @main.CC Nodes.PLSPD, but this getter returns only the value
         // through GetValue. The enabled state is not returned by any property in this class.
         get { return GetValue(MMLBUText2_1_var1_Property); }
      }

      /// <summary>
      /// Runtime value for MMComboBox3_7_MultiMap
      /// </summary>
      public object MMComboBox3_7_MultiMap
      {
         // Returns the multi-map state for the shaft speed unit. Each option writes one token into
         // @main.Input.PL_SP_UNIT; the display text and the stored token differ in case, so a new
         // option must copy the token the simulation expects, not the display text. Option values
         // must stay unique, since they identify which row is selected.
         get { return GetValue(MMComboBox3_7_MultiMap_Property); }
      }

      /// <summary>
      /// Runtime value for SAMMComboBox1_0_MultiMap
      /// </summary>
      public object SAMMComboBox1_0_MultiMap
      {
         // Returns the multi-map state for the PLOSS_UNITS list, whose fourteen options each write
         // one token into @main.Input.PLOSS_UNITS. For example, picking the fourth option, shown
         // as Btu/hr with value SAMMComboBox1_0_MultiMapOption_4, stores BTU/HR. Option values run
         // from _1 to _14 in list order and must stay unique. As with the speed list, a new entry
         // must use the stored token, which can differ from the display text in case.
         get { return GetValue(SAMMComboBox1_0_MultiMap_Property); }
      }

      /// <summary>
      /// Runtime value for MMTextBox1_var1
      /// </summary>
      public object MMTextBox1_var1
      {
         // Returns @main.Input.PLOSS_COEF1. The three text-box properties bind COEF1, COEF2 and
         // COEF3 one to one, and none has an enabled condition of its own. Each getter returns
         // whatever GetValue yields as an untyped object, so callers must convert it themselves.
         get { return GetValue(MMTextBox1_var1_Property); }
      }

      /// <summary>
      /// Runtime value for MMTextBox2_var1
      /// </summary>
      public object MMTextBox2_var1
      {
         // Returns @main.Input.PLOSS_COEF2. It is declared and read the same way as the first
         // coefficient, and each coefficient has its own declaration, so changing one of the three
         // paths leaves the others untouched.
         get { return GetValue(MMTextBox2_var1_Property); }
      }

      /// <summary>
      /// Runtime value for MMTextBox3_var1
      /// </summary>
      public object MMTextBox3_var1
      {
         // Returns @main.Input.PLOSS_COEF3, the last of the three coefficient bindings. It follows
         // the same pattern: a plain CxvVariableProperty with only a DataPath set.
         get { return GetValue(MMTextBox3_var1_Property); }
      }

      /// <summary>
      /// Runtime value for MMFrame3_0_state
      /// </summary>
      public object MMFrame3_0_state
      {
         // Returns the state of a group box declared with CxvGroupBoxProperty. That declaration
         // has no DataPath, only an IsEnabledCondition testing @main.CC Nodes.PLFAC, so the only
         // data it names is that test rather than an input field.
         get { return GetValue(MMFrame3_0_state_Property); }
      }

      /// <summary>
      /// Runtime value for MMLBUText2_2_var1
      /// </summary>
      public object MMLBUText2_2_var1
      {
         // Returns @main.Input.PLOSS_OFFSET. Unlike the shaft speed value, its declaration has no
         // enabled condition, so nothing in this class ties it to a node test. It is read untyped
         // like the other variables.
         get { return GetValue(MMLBUText2_2_var1_Property); }
      }

      /// <summary>
      /// Runtime value for MMLBUText10_var1
      /// </summary>
      public object MMLBUText10_var1
      {
         // Returns @main.Input.PLOSS_FACTOR, declared as a plain variable with no unit exposure
         // and no enabled condition. This is the last registered declaration, and the class adds
         // nothing beyond it except an empty constructor.
         get { return GetValue(MMLBUText10_var1_Property); }
      }
      #endregion

      #region Constructors

      /// <summary>
      /// Instantiates a new instance of the MMCompr_setup_ploss_ViewModel class.
      /// </summary>
      public MMCompr_setup_ploss_ViewModel()
      {
      }
      #endregion
   }
}
