/*
 * Pairs a tab page with a view model that links eighteen text-box properties to the slots of two
 * nine-slot input tables, EFFICIENCY and EFFICIENCY_STAGE. Each static declaration registers a
 * name under Frac_Efficiency_ViewModel together with a DataPath. Each instance property of the
 * same name reads its current value by passing that declaration to GetValue. The page constructor
 * assigns the view model type before it loads the XAML-defined content.
 */
using BelneLia.CydaRa.CxsViewModel;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms.Blocks.User;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.User.ZENVORA
{
    /// <summary>
    /// Box numbers do not follow slot order. Boxes 11 to 18 read EFFICIENCY(2) to EFFICIENCY(9),
    /// and boxes 3 to 10 read EFFICIENCY_STAGE(2) to EFFICIENCY_STAGE(9). Box 2 reads EFFICIENCY(1)
    /// and box 1 reads EFFICIENCY_STAGE(1). Keep this in mind when adding or renumbering boxes.
    /// </summary>
    public class Frac_Efficiency_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Each declaration is static readonly, so it is created once per type and shared by every
        /// instance. The registered name string equals the property name below, and the DataPath
        /// selects the table slot, here slot 9 of EFFICIENCY.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox18_var1_Property = CxvPropertyDeclaration.Register("MMTextBox18_var1", typeof(Frac_Efficiency_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.User Table.EFFICIENCY(9)" });
        public static readonly CxvPropertyDeclaration MMTextBox17_var1_Property = CxvPropertyDeclaration.Register("MMTextBox17_var1", typeof(Frac_Efficiency_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.User Table.EFFICIENCY(8)" });
        public static readonly CxvPropertyDeclaration MMTextBox16_var1_Property = CxvPropertyDeclaration.Register("MMTextBox16_var1", typeof(Frac_Efficiency_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.User Table.EFFICIENCY(7)" });
        public static readonly CxvPropertyDeclaration MMTextBox15_var1_Property = CxvPropertyDeclaration.Register("MMTextBox15_var1", typeof(Frac_Efficiency_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.User Table.EFFICIENCY(6)" });
        public static readonly CxvPropertyDeclaration MMTextBox14_var1_Property = CxvPropertyDeclaration.Register("MMTextBox14_var1", typeof(Frac_Efficiency_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.User Table.EFFICIENCY(5)" });
        /// <summary>
        /// For boxes 11 to 18 the slot is the box number minus nine. For example, box 13 gives 13 -
        /// 9 = 4, which matches EFFICIENCY(4).
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox13_var1_Property = CxvPropertyDeclaration.Register("MMTextBox13_var1", typeof(Frac_Efficiency_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.User Table.EFFICIENCY(4)" });
        public static readonly CxvPropertyDeclaration MMTextBox12_var1_Property = CxvPropertyDeclaration.Register("MMTextBox12_var1", typeof(Frac_Efficiency_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.User Table.EFFICIENCY(3)" });
        public static readonly CxvPropertyDeclaration MMTextBox11_var1_Property = CxvPropertyDeclaration.Register("MMTextBox11_var1", typeof(Frac_Efficiency_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.User Table.EFFICIENCY(2)" });
        /// <summary>
        /// This is where the stage table begins. From box 10 down to box 3 the slot is the box
        /// number minus one, so box 10 reads slot 9 and box 3 reads slot 2.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox10_var1_Property = CxvPropertyDeclaration.Register("MMTextBox10_var1", typeof(Frac_Efficiency_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.User Table.EFFICIENCY_STAGE(9)" });
        public static readonly CxvPropertyDeclaration MMTextBox9_var1_Property = CxvPropertyDeclaration.Register("MMTextBox9_var1", typeof(Frac_Efficiency_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.User Table.EFFICIENCY_STAGE(8)" });
        public static readonly CxvPropertyDeclaration MMTextBox8_var1_Property = CxvPropertyDeclaration.Register("MMTextBox8_var1", typeof(Frac_Efficiency_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.User Table.EFFICIENCY_STAGE(7)" });
        public static readonly CxvPropertyDeclaration MMTextBox7_var1_Property = CxvPropertyDeclaration.Register("MMTextBox7_var1", typeof(Frac_Efficiency_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.User Table.EFFICIENCY_STAGE(6)" });
        public static readonly CxvPropertyDeclaration MMTextBox6_var1_Property = CxvPropertyDeclaration.Register("MMTextBox6_var1", typeof(Frac_Efficiency_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.User Table.EFFICIENCY_STAGE(5)" });
        public static readonly CxvPropertyDeclaration MMTextBox5_var1_Property = CxvPropertyDeclaration.Register("MMTextBox5_var1", typeof(Frac_Efficiency_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.User Table.EFFICIENCY_STAGE(4)" });
        public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(Frac_Efficiency_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.User Table.EFFICIENCY_STAGE(3)" });
        public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(Frac_Efficiency_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.User Table.EFFICIENCY_STAGE(2)" });
        /// <summary>
        /// Slot 1 breaks both patterns. Box 2 reads EFFICIENCY(1) even though it sits among the
        /// stage boxes, and box 1 reads EFFICIENCY_STAGE(1).
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(Frac_Efficiency_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.User Table.EFFICIENCY(1)" });
        public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(Frac_Efficiency_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.User Table.EFFICIENCY_STAGE(1)" });

        /// <summary>
        /// Every property is a getter only, typed object, and returns whatever GetValue yields for
        /// its own declaration. No conversion happens here, so callers receive the stored value
        /// unchanged. To point a box at another slot, edit the DataPath in the declaration; the
        /// getter stays as it is.
        /// </summary>
        public object MMTextBox18_var1
        {
            get { return GetValue(MMTextBox18_var1_Property); }
        }

        public object MMTextBox17_var1
        {
            get { return GetValue(MMTextBox17_var1_Property); }
        }

        public object MMTextBox16_var1
        {
            get { return GetValue(MMTextBox16_var1_Property); }
        }

        public object MMTextBox15_var1
        {
            get { return GetValue(MMTextBox15_var1_Property); }
        }

        public object MMTextBox14_var1
        {
            get { return GetValue(MMTextBox14_var1_Property); }
        }

        public object MMTextBox13_var1
        {
            get { return GetValue(MMTextBox13_var1_Property); }
        }

        public object MMTextBox12_var1
        {
            get { return GetValue(MMTextBox12_var1_Property); }
        }

        public object MMTextBox11_var1
        {
            get { return GetValue(MMTextBox11_var1_Property); }
        }

        /// <summary>
        /// This is the last getter for the stage table in the run. The getters keep the same
        /// descending box order as the declarations above, with boxes 2 and 1 placed at the end.
        /// </summary>
        public object MMTextBox10_var1
        {
            get { return GetValue(MMTextBox10_var1_Property); }
        }

        public object MMTextBox9_var1
        {
            get { return GetValue(MMTextBox9_var1_Property); }
        }

        public object MMTextBox8_var1
        {
            get { return GetValue(MMTextBox8_var1_Property); }
        }

        public object MMTextBox7_var1
        {
            get { return GetValue(MMTextBox7_var1_Property); }
        }

        public object MMTextBox6_var1
        {
            get { return GetValue(MMTextBox6_var1_Property); }
        }

        public object MMTextBox5_var1
        {
            get { return GetValue(MMTextBox5_var1_Property); }
        }

        public object MMTextBox4_var1
        {
            get { return GetValue(MMTextBox4_var1_Property); }
        }

        public object MMTextBox3_var1
        {
            get { return GetValue(MMTextBox3_var1_Property); }
        }

        /// <summary>
        /// This getter returns the EFFICIENCY(1) value, not a stage value, because its
        /// declaration's DataPath points at the EFFICIENCY table.
        /// </summary>
        public object MMTextBox2_var1
        {
            get { return GetValue(MMTextBox2_var1_Property); }
        }

        /// <summary>
        /// This getter returns the EFFICIENCY_STAGE(1) value, the first slot of the stage table.
        /// </summary>
        public object MMTextBox1_var1
        {
            get { return GetValue(MMTextBox1_var1_Property); }
        }
    }

    [ProgId("VelviDex.Frac_Efficiency")]
    public partial class Frac_Efficiency : MMTabPage
    {
        public Frac_Efficiency()
        {
            // ViewModelType receives the type, not an instance. It is assigned before
            // InitializeComponent, so it already names Frac_Efficiency_ViewModel while the XAML
            // content is being loaded. The same order is used in the Frac_config constructor.
            ViewModelType = typeof(Frac_Efficiency_ViewModel);
            InitializeComponent();
        }
    }
}
