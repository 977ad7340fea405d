/*
 * Declares a tab-page view model for three pressure settings: bottoms, stage 2 and condenser. Each
 * setting is a pair made of a combo-box multi-map that chooses a units code and a text variable
 * that holds the pressure value. The static constructor registers six declarations with
 * CxvPropertyDeclaration.Register, binding each one to a "@main.Input.User Table" data path, and
 * stores them in static readonly fields. The instance getters pass those fields to the inherited
 * GetValue, so registration must finish before any getter is of use.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.User.ZENVORA
{
 /// <summary>
 /// Each property here is read-only: a getter only forwards its declaration to the inherited
 /// GetValue, and the class keeps no instance state of its own.
 /// </summary>
 public class Frac_Pressure_ViewModel : MMTabPageViewModel
 {
  /// <summary>
  /// Empty on purpose: all per-instance setup comes from the base MMTabPageViewModel constructor,
  /// which C# runs before this body.
  /// </summary>
  public Frac_Pressure_ViewModel()
  {

  }
  /// <summary>
  /// The runtime runs this once, before the first instance is created or a static member is read,
  /// so every field below is assigned before any getter uses it; an exception here surfaces as a
  /// TypeInitializationException and leaves the type unusable.
  /// </summary>
  static Frac_Pressure_ViewModel()
  {
   // Bottoms units combo: its one variable, MMComboBox3_var1, is tied to UNITS_BOTTOMS, and each
   // of the six options names that variable in its Values. The link is by string only, so renaming
   // one side alone leaves them unmatched. For example, the "bar" option pairs the id
   // MMComboBox3_MultiMapOption_3 with the code "BAR".
   MMComboBox3_MultiMap_Property = CxvPropertyDeclaration.
      Register("MMComboBox3_MultiMap", typeof(Frac_Pressure_ViewModel),
      new CxvMultiMapProperty
      {
       Variables=
        {
        new CxvMultiMapVariable { Name = "MMComboBox3_var1", DataPath =  "@main.Input.User Table.UNITS_BOTTOMS"}
        },
       Options=
        {
         new CxvMultiMapOption { Display="psia",DisplayResourceKey="Frac_Pressure_ViewModel__CxvMultiMapOption_Display_psia", Value="MMComboBox3_MultiMapOption_1",
             Values = 
             { 
              new CxvMultiMapValue { Variable = "MMComboBox3_var1",Value = "PSIA" },
             }
            },
          new CxvMultiMapOption { Display="atm",DisplayResourceKey="Frac_Pressure_ViewModel__CxvMultiMapOption_Display_atm", Value="MMComboBox3_MultiMapOption_2",
             Values = 
             {
              new CxvMultiMapValue { Variable = "MMComboBox3_var1",Value = "ATM" },
             }
            },
          new CxvMultiMapOption { Display="bar",DisplayResourceKey="Frac_Pressure_ViewModel__CxvMultiMapOption_Display_bar", Value="MMComboBox3_MultiMapOption_3", 
             Values = 
             {
              new CxvMultiMapValue { Variable = "MMComboBox3_var1",Value = "BAR" },
             }
            },
          new CxvMultiMapOption { Display="mmHg",DisplayResourceKey="Frac_Pressure_ViewModel__CxvMultiMapOption_Display_mmHg", Value="MMComboBox3_MultiMapOption_4",
             Values = 
             {
              new CxvMultiMapValue { Variable = "MMComboBox3_var1",Value = "MMHG" },
             }
            },
          new CxvMultiMapOption { Display="kPa",DisplayResourceKey="Frac_Pressure_ViewModel__CxvMultiMapOption_Display_kPa", Value="MMComboBox3_MultiMapOption_5",
             Values = 
             { 
              new CxvMultiMapValue { Variable = "MMComboBox3_var1",Value = "KPA" },
             }
            },
          new CxvMultiMapOption { Display="in-water",DisplayResourceKey="Frac_Pressure_ViewModel__CxvMultiMapOption_Display_in_water", Value="MMComboBox3_MultiMapOption_6",
             Values = 
             {
              new CxvMultiMapValue { Variable = "MMComboBox3_var1",Value = "IN_WATER" },
             }
            },
         }
      });

   // The bottoms pressure value itself, read from BOTTOMS_PRESS. Its units live at the
   // UNITS_BOTTOMS path bound by the combo above.
   MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(Frac_Pressure_ViewModel), new CxvVariableProperty
   {
    DataPath = @"@main.Input.User Table.BOTTOMS_PRESS"
   });

   // Same six options as the bottoms combo, bound to UNITS_STAGE2. The display texts repeat, but
   // here the resource keys end in "_1" and the option ids use the MMComboBox2 prefix, so no key
   // clashes across the three combos.
   MMComboBox2_MultiMap_Property = CxvPropertyDeclaration.
           Register("MMComboBox2_MultiMap", typeof(Frac_Pressure_ViewModel),
           new CxvMultiMapProperty
           {
            Variables=
             {
             new CxvMultiMapVariable { Name = "MMComboBox2_var1", DataPath =  "@main.Input.User Table.UNITS_STAGE2"}
             },
            Options=
             {
              new CxvMultiMapOption { Display="psia",DisplayResourceKey="Frac_Pressure_ViewModel__CxvMultiMapOption_Display_psia_1", Value="MMComboBox2_MultiMapOption_1",
                Values = 
                {
                 new CxvMultiMapValue { Variable = "MMComboBox2_var1",Value = "PSIA" },
                }
               },
              new CxvMultiMapOption { Display="atm",DisplayResourceKey="Frac_Pressure_ViewModel__CxvMultiMapOption_Display_atm_1", Value="MMComboBox2_MultiMapOption_2",
                Values = 
                {
                 new CxvMultiMapValue { Variable = "MMComboBox2_var1",Value = "ATM" },
                }
               },
              new CxvMultiMapOption { Display="bar",DisplayResourceKey="Frac_Pressure_ViewModel__CxvMultiMapOption_Display_bar_1", Value="MMComboBox2_MultiMapOption_3",
                Values = 
                { 
                 new CxvMultiMapValue { Variable = "MMComboBox2_var1",Value = "BAR" },
                }
               },
              new CxvMultiMapOption { Display="mmHg",DisplayResourceKey="Frac_Pressure_ViewModel__CxvMultiMapOption_Display_mmHg_1", Value="MMComboBox2_MultiMapOption_4",
                Values = 
                { 
                 new CxvMultiMapValue { Variable = "MMComboBox2_var1",Value = "MMHG" },
                }
               },
              new CxvMultiMapOption { Display="kPa",DisplayResourceKey="Frac_Pressure_ViewModel__CxvMultiMapOption_Display_kPa_1", Value="MMComboBox2_MultiMapOption_5",
                Values = 
                {
                 new CxvMultiMapValue { Variable = "MMComboBox2_var1",Value = "KPA" },
                }
               },
              new CxvMultiMapOption { Display="in-water",DisplayResourceKey="Frac_Pressure_ViewModel__CxvMultiMapOption_Display_in_water_1", Value="MMComboBox2_MultiMapOption_6", 
                Values = 
                {
                 new CxvMultiMapValue { Variable = "MMComboBox2_var1",Value = "IN_WATER" },
                }
               }
             }
           });
   // Stage 2 pressure value, paired with the combo above through the STAGE2 paths.
   MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(Frac_Pressure_ViewModel), new CxvVariableProperty
   {
    DataPath = @"@main.Input.User Table.STAGE2_PRESS"
   });

   // Condenser units combo, bound to UNITS_CONDENSER, whose resource keys take the "_2" suffix. A
   // new unit has to be added as an option with its own key in each combo for the three lists to
   // stay alike.
   MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.
           Register("MMComboBox1_MultiMap", typeof(Frac_Pressure_ViewModel),
           new CxvMultiMapProperty
           {
            Variables=
             {
             new CxvMultiMapVariable { Name = "MMComboBox1_var1", DataPath =  "@main.Input.User Table.UNITS_CONDENSER"}
             },
            Options=
             {
              new CxvMultiMapOption { Display="psia",DisplayResourceKey="Frac_Pressure_ViewModel__CxvMultiMapOption_Display_psia_2", Value="MMComboBox1_MultiMapOption_1",
                Values = 
                {
                 new CxvMultiMapValue { Variable = "MMComboBox1_var1",Value = "PSIA" },
                }
               },
              new CxvMultiMapOption { Display="atm",DisplayResourceKey="Frac_Pressure_ViewModel__CxvMultiMapOption_Display_atm_2", Value="MMComboBox1_MultiMapOption_2",
                Values = 
                {
                 new CxvMultiMapValue { Variable = "MMComboBox1_var1",Value = "ATM" },
                }
               },
              new CxvMultiMapOption { Display="bar",DisplayResourceKey="Frac_Pressure_ViewModel__CxvMultiMapOption_Display_bar_2", Value="MMComboBox1_MultiMapOption_3",
                Values = 
                { 
                 new CxvMultiMapValue { Variable = "MMComboBox1_var1",Value = "BAR" },
                }
               },
              new CxvMultiMapOption { Display="mmHg",DisplayResourceKey="Frac_Pressure_ViewModel__CxvMultiMapOption_Display_mmHg_2", Value="MMComboBox1_MultiMapOption_4",
                Values = 
                { 
                 new CxvMultiMapValue { Variable = "MMComboBox1_var1",Value = "MMHG" },
                }
               },
              new CxvMultiMapOption { Display="kPa",DisplayResourceKey="Frac_Pressure_ViewModel__CxvMultiMapOption_Display_kPa_2", Value="MMComboBox1_MultiMapOption_5",
                Values = 
                {
                 new CxvMultiMapValue { Variable = "MMComboBox1_var1",Value = "KPA" },
                }
               },
              new CxvMultiMapOption { Display="in-water",DisplayResourceKey="Frac_Pressure_ViewModel__CxvMultiMapOption_Display_in_water_2", Value="MMComboBox1_MultiMapOption_6", 
                Values = 
                {
                 new CxvMultiMapValue { Variable = "MMComboBox1_var1",Value = "IN_WATER" },
                }
               }
             }
           });
   // Condenser pressure value at CONDENSER_PRESS. This is the last registration, so all six fields
   // are assigned once it returns.
   MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(Frac_Pressure_ViewModel), new CxvVariableProperty
   {
    DataPath = @"@main.Input.User Table.CONDENSER_PRESS"
   });

  }
  /// <summary>
  /// Assigned only in the static constructor; readonly stops it from being replaced later, and the
  /// getter below depends on it.
  /// </summary>
  public static readonly CxvPropertyDeclaration MMComboBox3_MultiMap_Property;
  public object MMComboBox3_MultiMap
  {
   // Returns whatever the inherited GetValue yields, typed as object, so binding code must handle
   // the value without a more specific type.
   get { return GetValue(MMComboBox3_MultiMap_Property); }
  }

  public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property;

  /// <summary>
  /// Getter-only, so this class gives no way to write the pressure; the value comes only through
  /// GetValue for the BOTTOMS_PRESS declaration.
  /// </summary>
  public object MMLBUText3_var1
  {
   get { return GetValue(MMLBUText3_var1_Property); }
  }

  public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property;
  public object MMComboBox2_MultiMap
  {
   get { return GetValue(MMComboBox2_MultiMap_Property); }
  }

  public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property;

  public object MMLBUText2_var1
  {
   get { return GetValue(MMLBUText2_var1_Property); }
  }

  public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property;
  public object MMComboBox1_MultiMap
  {
   get { return GetValue(MMComboBox1_MultiMap_Property); }
  }

  public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property;

  public object MMLBUText1_var1
  {
   get { return GetValue(MMLBUText1_var1_Property); }
  }

 }
}
