/*
 * Defines the view model for a results-parameters tab page and the page that uses it. Thirteen
 * declarations each bind a name to an output path under @main.Output, and matching get-only
 * properties read them back through GetValue. Several outputs are bound more than once: VFLOW by
 * two declarations and FEED_VFLOW by two. One further declaration carries FEED_VFLOW as its main
 * path and VFLOW as an extra path. The page constructor sets the view-model type before building
 * its XAML content.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Xml.Serialization;

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Compr
{
    /// <summary>
    /// Unlike the results view model, this one registers no tab-item declarations, only variable
    /// bindings.
    /// </summary>
    public class MMCompr_Results_Parame_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// VFLOW is also the DataPath of MMTextBox4_var1 and the extra path of MMLBUText4_1_var1,
        /// so all three refer to the same output.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText4_1_var2_Property = CxvPropertyDeclaration.Register(
                "MMLBUText4_1_var2",
                typeof(MMCompr_Results_Parame_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Output.VFLOW"
                });


        /// <summary>
        /// HEAD_CAL is the same output that the results view model exposes as var5.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register(
                "MMLBUText1_var1",
                typeof(MMCompr_Results_Parame_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Output.HEAD_CAL"
                });

        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register(
                "MMLBUText2_var1",
                typeof(MMCompr_Results_Parame_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Output.POWER_ISEN"
                });

        public static readonly CxvPropertyDeclaration MMLBUText3_0_var1_Property = CxvPropertyDeclaration.Register(
                "MMLBUText3_0_var1",
                typeof(MMCompr_Results_Parame_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Output.IN_CPR"
                });


        /// <summary>
        /// Shares its DataPath with the main path of MMLBUText4_1_var1. Only that later declaration
        /// adds an extra path.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText4_0_var1_Property = CxvPropertyDeclaration.Register(
                "MMLBUText4_0_var1",
                typeof(MMCompr_Results_Parame_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Output.FEED_VFLOW"
                });


        public static readonly CxvPropertyDeclaration MMLBUText5_0_var1_Property = CxvPropertyDeclaration.Register(
                "MMLBUText5_0_var1",
                typeof(MMCompr_Results_Parame_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Output.EXP_T_ISEN"
                });

        public static readonly CxvPropertyDeclaration MMLBUText3_1_var1_Property = CxvPropertyDeclaration.Register(
                "MMLBUText3_1_var1",
                typeof(MMCompr_Results_Parame_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Output.Z_IN"
                });

        public static readonly CxvPropertyDeclaration MMLBUText3_2_var1_Property = CxvPropertyDeclaration.Register(
                "MMLBUText3_2_var1",
                typeof(MMCompr_Results_Parame_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Output.EXP_V_ISEN"
                });


        /// <summary>
        /// The four MMTextBox declarations bind Z_OUT, EXP_V_ACT, EXP_T_ACT and VFLOW. Each is a
        /// separate registration, even where its path repeats one bound above.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox1_var1",
                typeof(MMCompr_Results_Parame_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Output.Z_OUT"
                });


        public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox2_var1",
                typeof(MMCompr_Results_Parame_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Output.EXP_V_ACT"
                });

        public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox3_var1",
                typeof(MMCompr_Results_Parame_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Output.EXP_T_ACT"
                });


        /// <summary>
        /// Duplicates the DataPath of MMLBUText4_1_var2 as an independent declaration, so removing
        /// either one leaves the other still bound to VFLOW.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox4_var1",
                typeof(MMCompr_Results_Parame_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Output.VFLOW"
                });

        /// <summary>
        /// This is the only declaration here with ExtraDataPaths. FEED_VFLOW is its main DataPath
        /// and VFLOW is listed alongside it, so it refers to both outputs that MMLBUText4_0_var1
        /// and MMLBUText4_1_var2 each bind singly.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText4_1_var1_Property = CxvPropertyDeclaration.Register(
        "MMLBUText4_1_var1",
        typeof(MMCompr_Results_Parame_ViewModel),
        new CxvVariableProperty()
        {
            DataPath = "@main.Output.FEED_VFLOW",
            ExtraDataPaths = { "@main.Output.VFLOW" }

        });



        /// <summary>
        /// Every wrapper below is get-only, returns object and reads the declaration of the same
        /// name through GetValue. Property order does not need to follow declaration order.
        /// </summary>
        public object MMLBUText4_1_var2
        {
            get { return GetValue(MMLBUText4_1_var2_Property); }
        }

        public object MMLBUText1_var1
        {
            get { return GetValue(MMLBUText1_var1_Property); }
        }

        public object MMLBUText2_var1
        {
            get { return GetValue(MMLBUText2_var1_Property); }
        }

        public object MMLBUText3_0_var1
        {
            get { return GetValue(MMLBUText3_0_var1_Property); }
        }

        public object MMLBUText4_0_var1
        {
            get { return GetValue(MMLBUText4_0_var1_Property); }
        }

        public object MMLBUText5_0_var1
        {
            get { return GetValue(MMLBUText5_0_var1_Property); }
        }

        public object MMLBUText3_1_var1
        {
            get { return GetValue(MMLBUText3_1_var1_Property); }
        }

        public object MMLBUText3_2_var1
        {
            get { return GetValue(MMLBUText3_2_var1_Property); }
        }

        public object MMTextBox1_var1
        {
            get { return GetValue(MMTextBox1_var1_Property); }
        }

        public object MMTextBox2_var1
        {
            get { return GetValue(MMTextBox2_var1_Property); }
        }

        public object MMTextBox3_var1
        {
            get { return GetValue(MMTextBox3_var1_Property); }
        }

        public object MMTextBox4_var1
        {
            get { return GetValue(MMTextBox4_var1_Property); }
        }

        /// <summary>
        /// Reads the declaration that carries both the FEED_VFLOW and VFLOW paths. What GetValue
        /// yields for a declaration with extra paths is decided by the declaration, not by this
        /// getter.
        /// </summary>
        public object MMLBUText4_1_var1
        {
            get { return GetValue(MMLBUText4_1_var1_Property); }
        }
    }

    /// <summary>
    /// 实现“结果参数”面板的交互逻辑
    /// </summary>
    [ProgId("MMCompr.MMCompr_Results_Parame")]
    public partial class MMCompr_Results_Parame : MMTabPage
    {
        /// <summary>
        /// This page derives from MMTabPage, while the results page derives from MMTabTemplate. It
        /// still follows the same constructor order.
        /// </summary>
        public MMCompr_Results_Parame() : base()
        {
            // The view-model type is assigned before InitializeComponent, so it is already set
            // when the XAML-defined content is built.
            ViewModelType = typeof(MMCompr_Results_Parame_ViewModel);
            InitializeComponent();
        }
    }
}
