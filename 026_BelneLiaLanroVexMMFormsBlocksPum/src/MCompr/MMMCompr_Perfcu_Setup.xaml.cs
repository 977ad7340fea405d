/*
 * Defines two tab pages and the view model behind one of them. Each page chooses its view model by
 * setting ViewModelType in its constructor, then loads its markup. The Sspecs view model uses
 * static registrations to declare which data path each on-screen value reads and which test
 * enables it. Its instance getters only look those values up with GetValue. Group-box declarations
 * gate whole frames and variable declarations tie a field to an "@main.Input" path. A collection
 * declaration binds its selected item to the Value of a parameter declaration named "Sid", the
 * same parameter that many enable tests check.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.MCompr
{
    /// <summary>
    /// Interaction logic for MMMCompr_Perfcu_Setup.xaml
    /// </summary>
    [ProgId("MMMCompr.MMMCompr_Perfcu_Setup")]
    public partial class MMMCompr_Perfcu_Setup : MMControls.MMTabPage
    {
        /// <summary>
        /// The page has no logic of its own beyond choosing its view model; its layout comes from
        /// the XAML that InitializeComponent loads.
        /// </summary>
        public MMMCompr_Perfcu_Setup()
        {
            // Assigned before InitializeComponent, so the view model type is already set while the
            // markup is being built; this page uses MMMCompr_Perfcu_Setup_ViewModel, not the
            // Sspecs view model defined below.
            ViewModelType = typeof(MMMCompr_Perfcu_Setup_ViewModel);
            InitializeComponent();
        }
    }

    /// <summary>
    /// Each static declaration pairs a property name with the settings used to resolve it, and each
    /// public getter returns GetValue of its declaration as object. The name is registered via
    /// nameof, so a compiler rename of a getter also renames the registered name, keeping
    /// declaration and getter in step.
    /// </summary>
    public class MMMCompr_Perfcu_Sspecs_ViewModel : MMControls.MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration MMFrame3_state_Property = CxvPropertyDeclaration.Register(
                                                            nameof(MMFrame3_state),
                                                            typeof(MMMCompr_Perfcu_Sspecs_ViewModel),
                                                            new CxvGroupBoxProperty()
                                                            {
                                                                IsEnabledCondition= new CxvLogicalTest() { DataPath = "@main.CC Nodes.FANL" }
                                                            });
        public static readonly CxvPropertyDeclaration MMLBUText12_var1_Property = CxvPropertyDeclaration.Register(
                                                            nameof(MMLBUText12_var1),
                                                            typeof(MMMCompr_Perfcu_Sspecs_ViewModel),
                                                            new CxvVariableProperty()
                                                            {
                                                                DataPath = "@main.Input.S_FANEXPP.@Sid",
                                                                IsEnabledCondition = new CxvLogicalTest() { Parameter = "Sid", Operator = CxvLogicalOperator.NotEqual }
                                                            });
        /// <summary>
        /// Same shape as MMLBUText12_var1; only the input node in DataPath differs.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText11_var1_Property = CxvPropertyDeclaration.Register(
                                                            nameof(MMLBUText11_var1),
                                                            typeof(MMMCompr_Perfcu_Sspecs_ViewModel),
                                                            new CxvVariableProperty()
                                                            {
                                                                DataPath = "@main.Input.S_FANEXPE.@Sid",
                                                                IsEnabledCondition = new CxvLogicalTest() { Parameter = "Sid", Operator = CxvLogicalOperator.NotEqual }
                                                            });
        /// <summary>
        /// Last of frame 3's three fields; a new field of this kind needs its own nameof name,
        /// DataPath and a matching getter below.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText10_var1_Property = CxvPropertyDeclaration.Register(
                                                            nameof(MMLBUText10_var1),
                                                            typeof(MMMCompr_Perfcu_Sspecs_ViewModel),
                                                            new CxvVariableProperty()
                                                            {
                                                                DataPath = "@main.Input.S_FANEXPH.@Sid",
                                                                IsEnabledCondition = new CxvLogicalTest() { Parameter = "Sid", Operator = CxvLogicalOperator.NotEqual }
                                                            });

        public static readonly CxvPropertyDeclaration MMFrame2_state_Property = CxvPropertyDeclaration.Register(
                                                            nameof(MMFrame2_state),
                                                            typeof(MMMCompr_Perfcu_Sspecs_ViewModel),
                                                            new CxvGroupBoxProperty()
                                                            {
                                                                IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.NWHL" }
                                                            });
        public static readonly CxvPropertyDeclaration MMLBUText22_var1_Property = CxvPropertyDeclaration.Register(
                                                            nameof(MMLBUText22_var1),
                                                            typeof(MMMCompr_Perfcu_Sspecs_ViewModel),
                                                            new CxvVariableProperty()
                                                            {
                                                                DataPath = "@main.Input.S_SCL_FACTR1.@Sid",
                                                                IsEnabledCondition = new CxvLogicalTest() { Parameter = "Sid", Operator = CxvLogicalOperator.NotEqual }
                                                            });
        public static readonly CxvPropertyDeclaration MMLBUText13_var1_Property = CxvPropertyDeclaration.Register(
                                                            nameof(MMLBUText13_var1),
                                                            typeof(MMMCompr_Perfcu_Sspecs_ViewModel),
                                                            new CxvVariableProperty()
                                                            {
                                                                DataPath = "@main.Input.S_SCL_FACTR2.@Sid",
                                                                IsEnabledCondition = new CxvLogicalTest() { Parameter = "Sid", Operator = CxvLogicalOperator.NotEqual }
                                                            });
        /// <summary>
        /// Parameter declaration with no data path; it only names "Sid", the parameter the NotEqual
        /// enable tests refer to. MMMenuButton1_var1 binds its selected item to this property's
        /// Value through the string "MMMenuButton1_var2.Value".
        /// </summary>
        public static readonly CxvPropertyDeclaration MMMenuButton1_var2_Property = CxvPropertyDeclaration.Register(
                                                            nameof(MMMenuButton1_var2),
                                                            typeof(MMMCompr_Perfcu_Sspecs_ViewModel),
                                                            new CxvParameterProperty()
                                                            {
                                                                Parameter = "Sid"
                                                            });
        public static readonly CxvPropertyDeclaration MMMenuButton1_var1_Property = CxvPropertyDeclaration.Register(
                                                            nameof(MMMenuButton1_var1),
                                                            typeof(MMMCompr_Perfcu_Sspecs_ViewModel),
                                                            new CxvAdvCollectionProperty()
                                                            {
                                                                DataPath="@main.Input.S_MAPNO",
                                                                SelectedItemBinding="MMMenuButton1_var2.Value"
                                                            });
        /// <summary>
        /// SUCT_K_FACT here and SUCT_NOZ_DIA next are both enabled by the "Sid" NotEqual test, like
        /// the frame 2 and frame 3 fields.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property = CxvPropertyDeclaration.Register(
                                                            nameof(MMLBUText7_var1),
                                                            typeof(MMMCompr_Perfcu_Sspecs_ViewModel),
                                                            new CxvVariableProperty()
                                                            {
                                                                DataPath = "@main.Input.SUCT_K_FACT.@Sid",
                                                                IsEnabledCondition = new CxvLogicalTest() { Parameter = "Sid", Operator = CxvLogicalOperator.NotEqual }
                                                            });
        public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property = CxvPropertyDeclaration.Register(
                                                            nameof(MMLBUText6_var1),
                                                            typeof(MMMCompr_Perfcu_Sspecs_ViewModel),
                                                            new CxvVariableProperty()
                                                            {
                                                                DataPath = "@main.Input.SUCT_NOZ_DIA.@Sid",
                                                                IsEnabledCondition = new CxvLogicalTest() { Parameter = "Sid", Operator = CxvLogicalOperator.NotEqual }
                                                            });

        /// <summary>
        /// Frame 1's group box tests the "Sid" parameter directly instead of a "CC Nodes" path,
        /// unlike frames 2 and 3.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame1_state_Property = CxvPropertyDeclaration.Register(
                                                            nameof(MMFrame1_state),
                                                            typeof(MMMCompr_Perfcu_Sspecs_ViewModel),
                                                            new CxvGroupBoxProperty()
                                                            {
                                                                IsEnabledCondition = new CxvLogicalTest() { Parameter = "Sid", Operator = CxvLogicalOperator.NotEqual }
                                                            });
        public static readonly CxvPropertyDeclaration MMLBUText26_var1_Property = CxvPropertyDeclaration.Register(
                                                            nameof(MMLBUText26_var1),
                                                            typeof(MMMCompr_Perfcu_Sspecs_ViewModel),
                                                            new CxvVariableProperty()
                                                            {
                                                                DataPath = "@main.Input.ACT_SH_SPEED.@Sid",
                                                                IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.ACTU" }
                                                            });

        public static readonly CxvPropertyDeclaration MMLBUText25_var1_Property = CxvPropertyDeclaration.Register(
                                                            nameof(MMLBUText25_var1),
                                                            typeof(MMMCompr_Perfcu_Sspecs_ViewModel),
                                                            new CxvVariableProperty()
                                                            {
                                                                DataPath = "@main.Input.REF_SH_SPEED.@Sid",
                                                                IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.REFE" }
                                                            });
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register(
                                                            nameof(MMLBUText1_var1),
                                                            typeof(MMMCompr_Perfcu_Sspecs_ViewModel),
                                                            new CxvVariableProperty()
                                                            {
                                                                DataPath = "@main.Input.S_MAPNO.@Sid",
                                                                IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.NWHL" }
                                                            });

        /// <summary>
        /// Getters are read-only and return whatever GetValue yields for the declaration of the
        /// same name plus "_Property", typed as object, with no caching or conversion in this
        /// class.
        /// </summary>
        public object MMFrame3_state
        {
            get
            {
                return this.GetValue(MMFrame3_state_Property);
            }
        }

        public object MMLBUText12_var1
        {
            get
            {
                return this.GetValue(MMLBUText12_var1_Property);
            }
        }

        public object MMLBUText11_var1
        {
            get
            {
                return this.GetValue(MMLBUText11_var1_Property);
            }
        }

        public object MMLBUText10_var1
        {
            get
            {
                return this.GetValue(MMLBUText10_var1_Property);
            }
        }


        public object MMFrame2_state
        {
            get
            {
                return this.GetValue(MMFrame2_state_Property);
            }
        }

        public object MMLBUText22_var1
        {
            get
            {
                return this.GetValue(MMLBUText22_var1_Property);
            }
        }

        public object MMLBUText13_var1
        {
            get
            {
                return this.GetValue(MMLBUText13_var1_Property);
            }
        }

        /// <summary>
        /// This property's name is written into the SelectedItemBinding string of
        /// MMMenuButton1_var1, so it cannot be renamed on its own.
        /// </summary>
        public object MMMenuButton1_var2
        {
            get
            {
                return this.GetValue(MMMenuButton1_var2_Property);
            }
        }

        /// <summary>
        /// Returns the collection declared over S_MAPNO; its selection is tied to
        /// MMMenuButton1_var2 through the declaration, not through code here.
        /// </summary>
        public object MMMenuButton1_var1
        {
            get
            {
                return this.GetValue(MMMenuButton1_var1_Property);
            }
        }

        public object MMLBUText7_var1
        {
            get
            {
                return this.GetValue(MMLBUText7_var1_Property);
            }
        }

        public object MMLBUText6_var1
        {
            get
            {
                return this.GetValue(MMLBUText6_var1_Property);
            }
        }

        public object MMFrame1_state
        {
            get
            {
                return this.GetValue(MMFrame1_state_Property);
            }
        }

        public object MMLBUText26_var1
        {
            get
            {
                return this.GetValue(MMLBUText26_var1_Property);
            }
        }

        public object MMLBUText25_var1
        {
            get
            {
                return this.GetValue(MMLBUText25_var1_Property);
            }
        }

        public object MMLBUText1_var1
        {
            get
            {
                return this.GetValue(MMLBUText1_var1_Property);
            }
        }
    }

    /// <summary>
    /// Interaction logic for MMMCompr_Perfcu_Sspecs.xaml
    /// </summary>
    [ProgId("MMMCompr.MMMCompr_Perfcu_Sspecs")]
    public partial class MMMCompr_Perfcu_Sspecs : MMControls.MMTabPage
    {
        /// <summary>
        /// Follows the same construction order as the Setup page, but points ViewModelType at the
        /// Sspecs view model defined in this file.
        /// </summary>
        public MMMCompr_Perfcu_Sspecs()
        {
            ViewModelType = typeof(MMMCompr_Perfcu_Sspecs_ViewModel);
            InitializeComponent();
        }
    }
}
