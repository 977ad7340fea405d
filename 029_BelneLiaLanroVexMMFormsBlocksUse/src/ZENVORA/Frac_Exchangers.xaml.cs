/*
 * Binds a tab page's controls to a user data table. Twenty text-box properties each read one
 * indexed element of the EXCHANGER_STAGE or EXCHANGER_DUTY arrays, covering indices 1 to 10 of
 * each. A combo-box property pairs five unit choices with strings for EXCHANGER_UNITS. The static
 * constructor registers each of the 21 property declarations once for the view-model type, and the
 * instance getters look values up through GetValue using those declarations. The page class
 * records the view-model type before loading its markup.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.User.ZENVORA
{
    #region Frac_Exchangers_ViewModel

    public partial class Frac_Exchangers_ViewModel : MMTabPageViewModel 
    {
        /// <summary>
        /// Each getter has no setter and returns whatever GetValue yields for its declaration,
        /// typed as object, so callers must cast the result themselves. The getter name, the
        /// declaration field name and the name string passed to Register are the same text in every
        /// case. A property whose declaration was never registered would have nothing to pass here.
        /// </summary>
        public object MMTextBox20_var1 { get { return GetValue(MMTextBox20_var1_Property); } }
        public object MMTextBox19_var1 { get { return GetValue(MMTextBox19_var1_Property); } }
        public object MMTextBox18_var1 { get { return GetValue(MMTextBox18_var1_Property); } }
        public object MMTextBox17_var1 { get { return GetValue(MMTextBox17_var1_Property); } }
        public object MMTextBox16_var1 { get { return GetValue(MMTextBox16_var1_Property); } }
        public object MMTextBox15_var1 { get { return GetValue(MMTextBox15_var1_Property); } }
        public object MMTextBox14_var1 { get { return GetValue(MMTextBox14_var1_Property); } }
        public object MMTextBox13_var1 { get { return GetValue(MMTextBox13_var1_Property); } }
        public object MMTextBox12_var1 { get { return GetValue(MMTextBox12_var1_Property); } }
        public object MMTextBox11_var1 { get { return GetValue(MMTextBox11_var1_Property); } }
        public object MMTextBox10_var1 { get { return GetValue(MMTextBox10_var1_Property); } }
        public object MMTextBox9_var1 { get { return GetValue(MMTextBox9_var1_Property); } }
        public object MMTextBox8_var1 { get { return GetValue(MMTextBox8_var1_Property); } }
        public object MMTextBox7_var1 { get { return GetValue(MMTextBox7_var1_Property); } }
        public object MMTextBox6_var1 { get { return GetValue(MMTextBox6_var1_Property); } }
        public object MMTextBox5_var1 { get { return GetValue(MMTextBox5_var1_Property); } }
        public object MMTextBox4_var1 { get { return GetValue(MMTextBox4_var1_Property); } }
        public object MMTextBox3_var1 { get { return GetValue(MMTextBox3_var1_Property); } }
        /// <summary>
        /// Unlike the text boxes, this property is backed by a multi-map declaration rather than a
        /// single data path. It groups the combo box's display choices with the value each one
        /// stands for in the units entry.
        /// </summary>
        public object MMComboBox1_MultiMap { get { return GetValue(MMComboBox1_MultiMap_Property); } }
        public object MMTextBox2_var1 { get { return GetValue(MMTextBox2_var1_Property); } }
        public object MMTextBox1_var1 { get { return GetValue(MMTextBox1_var1_Property); } }
        /// <summary>
        /// These are assigned only in the static constructor, and readonly stops later
        /// reassignment. The static constructor runs before any static member is first used, so the
        /// getters never see them unassigned.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox20_var1_Property;
        public static readonly CxvPropertyDeclaration MMTextBox19_var1_Property;
        public static readonly CxvPropertyDeclaration MMTextBox18_var1_Property;
        public static readonly CxvPropertyDeclaration MMTextBox17_var1_Property;
        public static readonly CxvPropertyDeclaration MMTextBox16_var1_Property;
        public static readonly CxvPropertyDeclaration MMTextBox15_var1_Property;
        public static readonly CxvPropertyDeclaration MMTextBox14_var1_Property;
        public static readonly CxvPropertyDeclaration MMTextBox13_var1_Property;
        public static readonly CxvPropertyDeclaration MMTextBox12_var1_Property;
        public static readonly CxvPropertyDeclaration MMTextBox11_var1_Property;
        public static readonly CxvPropertyDeclaration MMTextBox10_var1_Property;
        public static readonly CxvPropertyDeclaration MMTextBox9_var1_Property;
        public static readonly CxvPropertyDeclaration MMTextBox8_var1_Property;
        public static readonly CxvPropertyDeclaration MMTextBox7_var1_Property;
        public static readonly CxvPropertyDeclaration MMTextBox6_var1_Property;
        public static readonly CxvPropertyDeclaration MMTextBox5_var1_Property;
        public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property;
        public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property;
        public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property;
        public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property;
        public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property;

        /// <summary>
        /// Registration order does not follow the numbering. Text boxes 1 and 2 are registered
        /// last, and the combo box sits between 3 and 2. The index mapping is not a single offset
        /// either. STAGE(1) is text box 1 and DUTY(1) is text box 2. STAGE(n) for n from 2 to 10 is
        /// text box n+1, and DUTY(n) for n from 2 to 10 is text box n+10.
        /// </summary>
        static Frac_Exchangers_ViewModel()
        {
            // These nine lines cover DUTY indices 10 down to 2. The box number minus 10 gives the
            // index: text box 15 maps to EXCHANGER_DUTY(5), since 15 - 10 = 5. Adding an eleventh
            // duty row would need a new property, field and registration, plus a box number that
            // does not collide with an existing one.
            MMTextBox20_var1_Property = CxvPropertyDeclaration.Register("MMTextBox20_var1", typeof(Frac_Exchangers_ViewModel), new CxvVariableProperty{ DataPath = "@main.Input.User Table.EXCHANGER_DUTY(10)" });
            MMTextBox19_var1_Property = CxvPropertyDeclaration.Register("MMTextBox19_var1", typeof(Frac_Exchangers_ViewModel), new CxvVariableProperty{ DataPath = "@main.Input.User Table.EXCHANGER_DUTY(9)" });
            MMTextBox18_var1_Property = CxvPropertyDeclaration.Register("MMTextBox18_var1", typeof(Frac_Exchangers_ViewModel), new CxvVariableProperty{ DataPath = "@main.Input.User Table.EXCHANGER_DUTY(8)" });
            MMTextBox17_var1_Property = CxvPropertyDeclaration.Register("MMTextBox17_var1", typeof(Frac_Exchangers_ViewModel), new CxvVariableProperty{ DataPath = "@main.Input.User Table.EXCHANGER_DUTY(7)" });
            MMTextBox16_var1_Property = CxvPropertyDeclaration.Register("MMTextBox16_var1", typeof(Frac_Exchangers_ViewModel), new CxvVariableProperty{ DataPath = "@main.Input.User Table.EXCHANGER_DUTY(6)" });
            MMTextBox15_var1_Property = CxvPropertyDeclaration.Register("MMTextBox15_var1", typeof(Frac_Exchangers_ViewModel), new CxvVariableProperty{ DataPath = "@main.Input.User Table.EXCHANGER_DUTY(5)" });
            MMTextBox14_var1_Property = CxvPropertyDeclaration.Register("MMTextBox14_var1", typeof(Frac_Exchangers_ViewModel), new CxvVariableProperty{ DataPath = "@main.Input.User Table.EXCHANGER_DUTY(4)" });
            MMTextBox13_var1_Property = CxvPropertyDeclaration.Register("MMTextBox13_var1", typeof(Frac_Exchangers_ViewModel), new CxvVariableProperty{ DataPath = "@main.Input.User Table.EXCHANGER_DUTY(3)" });
            MMTextBox12_var1_Property = CxvPropertyDeclaration.Register("MMTextBox12_var1", typeof(Frac_Exchangers_ViewModel), new CxvVariableProperty{ DataPath = "@main.Input.User Table.EXCHANGER_DUTY(2)" });
            // These nine lines cover STAGE indices 10 down to 2. The box number minus 1 gives the
            // index: text box 7 maps to EXCHANGER_STAGE(6), and text box 11 maps to
            // EXCHANGER_STAGE(10). The stage and duty ranges therefore meet at text boxes 11 and
            // 12.
            MMTextBox11_var1_Property = CxvPropertyDeclaration.Register("MMTextBox11_var1", typeof(Frac_Exchangers_ViewModel), new CxvVariableProperty{ DataPath = "@main.Input.User Table.EXCHANGER_STAGE(10)" });
            MMTextBox10_var1_Property = CxvPropertyDeclaration.Register("MMTextBox10_var1", typeof(Frac_Exchangers_ViewModel), new CxvVariableProperty{ DataPath = "@main.Input.User Table.EXCHANGER_STAGE(9)" });
            MMTextBox9_var1_Property = CxvPropertyDeclaration.Register("MMTextBox9_var1", typeof(Frac_Exchangers_ViewModel), new CxvVariableProperty{ DataPath = "@main.Input.User Table.EXCHANGER_STAGE(8)" });
            MMTextBox8_var1_Property = CxvPropertyDeclaration.Register("MMTextBox8_var1", typeof(Frac_Exchangers_ViewModel), new CxvVariableProperty{ DataPath = "@main.Input.User Table.EXCHANGER_STAGE(7)" });
            MMTextBox7_var1_Property = CxvPropertyDeclaration.Register("MMTextBox7_var1", typeof(Frac_Exchangers_ViewModel), new CxvVariableProperty{ DataPath = "@main.Input.User Table.EXCHANGER_STAGE(6)" });
            MMTextBox6_var1_Property = CxvPropertyDeclaration.Register("MMTextBox6_var1", typeof(Frac_Exchangers_ViewModel), new CxvVariableProperty{ DataPath = "@main.Input.User Table.EXCHANGER_STAGE(5)" });
            MMTextBox5_var1_Property = CxvPropertyDeclaration.Register("MMTextBox5_var1", typeof(Frac_Exchangers_ViewModel), new CxvVariableProperty{ DataPath = "@main.Input.User Table.EXCHANGER_STAGE(4)" });
            MMTextBox4_var1_Property = CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(Frac_Exchangers_ViewModel), new CxvVariableProperty{ DataPath = "@main.Input.User Table.EXCHANGER_STAGE(3)" });
            MMTextBox3_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(Frac_Exchangers_ViewModel), new CxvVariableProperty{ DataPath = "@main.Input.User Table.EXCHANGER_STAGE(2)" });
            // The multi-map has a single variable, MMComboBox1_var1, bound to EXCHANGER_UNITS.
            // Each option's Values entry names that variable and the string that goes with the
            // option. For example, the second option, shown as "kcal/hr", pairs with "KCAL/HR".
            // Because the variable name is plain text, it must match the variable Name exactly in
            // every option.
            MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(Frac_Exchangers_ViewModel), new CxvMultiMapProperty
            {
                Variables = 
                {
                    new CxvMultiMapVariable{ Name = "MMComboBox1_var1", DataPath = "@main.Input.User Table.EXCHANGER_UNITS" },
                },
                Options =
                {
                    new CxvMultiMapOption
                    {
                        // Each option carries three strings with separate jobs. Display is the
                        // readable label. DisplayResourceKey is built as the view-model name,
                        // "__CxvMultiMapOption_Display_" and the label with "/" replaced by "_".
                        // Value is an option id numbered 1 to 5 in listing order. The stored unit
                        // string is the label in upper case, so "btu/hr" becomes "BTU/HR".
                        // Renaming a label without updating its key or stored string would split
                        // the three apart.
                        Display = "btu/hr", DisplayResourceKey = "Frac_Exchangers_ViewModel__CxvMultiMapOption_Display_btu_hr", Value = "MMComboBox1_MultiMapOption_1",
                        Values =
                        {
                            new CxvMultiMapValue{ Variable = "MMComboBox1_var1", Value = "BTU/HR" },
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display = "kcal/hr", DisplayResourceKey = "Frac_Exchangers_ViewModel__CxvMultiMapOption_Display_kcal_hr", Value = "MMComboBox1_MultiMapOption_2",
                        Values =
                        {
                            new CxvMultiMapValue{ Variable = "MMComboBox1_var1", Value = "KCAL/HR" },
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display = "cal/sec", DisplayResourceKey = "Frac_Exchangers_ViewModel__CxvMultiMapOption_Display_cal_sec", Value = "MMComboBox1_MultiMapOption_3",
                        Values =
                        {
                            new CxvMultiMapValue{ Variable = "MMComboBox1_var1", Value = "CAL/SEC" },
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display = "J/sec", DisplayResourceKey = "Frac_Exchangers_ViewModel__CxvMultiMapOption_Display_J_sec", Value = "MMComboBox1_MultiMapOption_4",
                        Values =
                        {
                            new CxvMultiMapValue{ Variable = "MMComboBox1_var1", Value = "J/SEC" },
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Pcu/hr", DisplayResourceKey = "Frac_Exchangers_ViewModel__CxvMultiMapOption_Display_Pcu_hr", Value = "MMComboBox1_MultiMapOption_5",
                        Values =
                        {
                            new CxvMultiMapValue{ Variable = "MMComboBox1_var1", Value = "PCU/HR" },
                        },
                    },
                },
            });
            // Text box 2 reads index 1 of the duty array and text box 1 reads index 1 of the stage
            // array. These two are the exceptions to the offsets used for the other eighteen
            // boxes.
            MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(Frac_Exchangers_ViewModel), new CxvVariableProperty{ DataPath = "@main.Input.User Table.EXCHANGER_DUTY(1)" });
            MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(Frac_Exchangers_ViewModel), new CxvVariableProperty{ DataPath = "@main.Input.User Table.EXCHANGER_STAGE(1)" });
        }
    }

    #endregion
}

namespace BelneLia.LanroVex.MMForms.Blocks.User.ZENVORA
{
    /// <summary>
    /// Interaction logic for Frac_Exchangers.xaml
    /// </summary>
    [ProgId("VelviDex.Frac_Exchangers")] // Do not remove or alter this decorator as its value is used for help page locator
    public partial class Frac_Exchangers : MMTabPage
    {
        /// <summary>
        /// The constructor takes no arguments and only prepares the page. All of its data bindings
        /// come from the view-model declarations above.
        /// </summary>
        public Frac_Exchangers()
        {
            // ViewModelType is set before InitializeComponent, so the view-model type is already
            // recorded when the page's XAML markup is loaded. Swapping the two lines would load
            // the markup while ViewModelType still holds whatever the base class left there.
            ViewModelType = typeof(Frac_Exchangers_ViewModel); 
            InitializeComponent();
        }
    }
}
