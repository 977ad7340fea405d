/*
 * Declares the tab page MMRCSTR_Dynam_Eqht and its view model. The page sets its view model type
 * and then builds its XAML content, while the view model registers one declaration per bound
 * field, once per type. Two group-box declarations carry only an enabling test under "@main.CC
 * Nodes". Three variable declarations bind the input paths HTCEQP, CPEQP and MASSEQP, and two
 * checkboxes store "YES"/"NO" at HT2ENV and EQPHCP. The properties read values back through
 * GetValue with those declarations.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa;
using BelneLia.LanroVex.MMControls;
using BelneLia.AspenDataShareCS;
using BelneLia.WpfControls.Engineering;
using BelneLia.LanroVex.Localization;
using System.Windows.Threading;
namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr
{
    #region MMRCSTR_Dynam_Eqht_ViewModel Class
    /// <summary>
    /// Holds no instance state; every value the page shows is read through the static declarations
    /// registered in the static constructor.
    /// </summary>
    public class MMRCSTR_Dynam_Eqht_ViewModel : MMTabPageViewModel
    {
        #region "Declarations"
        /// <summary>
        /// Declaration for a group box that binds no data path; it is registered only to control
        /// whether the frame is enabled.
        /// </summary>
        public static readonly CxvPropertyDeclaration FraDynEqpenv_state_Property;
        public static readonly CxvPropertyDeclaration LbtuDynEqpEnvU_htceqp_Property;
        public static readonly CxvPropertyDeclaration MMFrame1_state_Property;
        public static readonly CxvPropertyDeclaration LbtuDynEqpHCCp_cpeqp_Property;
        /// <summary>
        /// Registered and exposed under this lower-case name, and the registration string and the
        /// property name match it exactly.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuDynEqpHCM_masseqp_Property;
        public static readonly CxvPropertyDeclaration ChkDynEqHT2_ht2env_Property;
        /// <summary>
        /// Unlike ChkDynEqHT2_ht2env, this checkbox is registered with no IsEnabledCondition.
        /// </summary>
        public static readonly CxvPropertyDeclaration ChkDynEqHT1_eqphcp_Property;
        #endregion //End of Declarations

        #region "Properties"
        /// <summary>
        /// Getter-only like the other properties here: each one returns GetValue for its own
        /// declaration, and none offers a setter.
        /// </summary>
        public object FraDynEqpenv_state
        {
            get { return this.GetValue(FraDynEqpenv_state_Property); }

        }
        public object LbtuDynEqpEnvU_htceqp
        {
            get { return this.GetValue(LbtuDynEqpEnvU_htceqp_Property); }

        }
        public object MMFrame1_state
        {
            get { return this.GetValue(MMFrame1_state_Property); }

        }
        public object LbtuDynEqpHCCp_cpeqp
        {
            get { return this.GetValue(LbtuDynEqpHCCp_cpeqp_Property); }

        }
        public object lbtuDynEqpHCM_masseqp
        {
            get { return this.GetValue(lbtuDynEqpHCM_masseqp_Property); }

        }
        public object ChkDynEqHT2_ht2env
        {
            get { return this.GetValue(ChkDynEqHT2_ht2env_Property); }

        }
        public object ChkDynEqHT1_eqphcp
        {
            get { return this.GetValue(ChkDynEqHT1_eqphcp_Property); }

        }
        #endregion //End of Properties

        #region "Constructor"
        public MMRCSTR_Dynam_Eqht_ViewModel() : base()
        {
        }
        /// <summary>
        /// Runs once before the type is first used. FraDynEqpenv_state takes its enabled state from
        /// SHT3F3 and MMFrame1_state from SHT3F2, and the three variable declarations give only a
        /// data path. Both checkboxes map true to "YES" and false to "NO" with DefaultValue false,
        /// the opposite of the checkboxes in MMRCSTR_Dynam_Cont_ViewModel, which use true. Only
        /// ChkDynEqHT2_ht2env has an enabling test, at SHT3O2.
        /// </summary>
        static MMRCSTR_Dynam_Eqht_ViewModel()
        {
            //--*************** FraDynEqpenv_state ***************
            FraDynEqpenv_state_Property = CxvPropertyDeclaration.Register("FraDynEqpenv_state", typeof(MMRCSTR_Dynam_Eqht_ViewModel),


                new CxvGroupBoxProperty()
                {
                    IsEnabledCondition = new CxvLogicalTest()
                    {
                        DataPath = "@main.CC Nodes.SHT3F3",
                    },
                });

            //--*************** LbtuDynEqpEnvU_htceqp ***************
            LbtuDynEqpEnvU_htceqp_Property = CxvPropertyDeclaration.Register("LbtuDynEqpEnvU_htceqp", typeof(MMRCSTR_Dynam_Eqht_ViewModel),


                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.HTCEQP"
                });

            //--*************** MMFrame1_state ***************
            MMFrame1_state_Property = CxvPropertyDeclaration.Register("MMFrame1_state", typeof(MMRCSTR_Dynam_Eqht_ViewModel),


                new CxvGroupBoxProperty()
                {
                    IsEnabledCondition = new CxvLogicalTest()
                    {
                        DataPath = "@main.CC Nodes.SHT3F2"
                    },
                });

            //--*************** LbtuDynEqpHCCp_cpeqp ***************
            LbtuDynEqpHCCp_cpeqp_Property = CxvPropertyDeclaration.Register("LbtuDynEqpHCCp_cpeqp", typeof(MMRCSTR_Dynam_Eqht_ViewModel),


                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.CPEQP"
                });

            //--*************** lbtuDynEqpHCM_masseqp ***************
            lbtuDynEqpHCM_masseqp_Property = CxvPropertyDeclaration.Register("lbtuDynEqpHCM_masseqp", typeof(MMRCSTR_Dynam_Eqht_ViewModel),


                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.MASSEQP"
                });

            //--*************** ChkDynEqHT2_ht2env ***************
            ChkDynEqHT2_ht2env_Property = CxvPropertyDeclaration.Register("ChkDynEqHT2_ht2env", typeof(MMRCSTR_Dynam_Eqht_ViewModel),


                new CxvBooleanProperty()
                {
                    DataPath = "@main.Input.HT2ENV",
                    TrueValue = "YES",
                    FalseValue = "NO",
                    DefaultValue = false,
                    IsEnabledCondition = new CxvLogicalTest()
                    {
                        DataPath = "@main.CC Nodes.SHT3O2"
                    },
                });

            //--*************** ChkDynEqHT1_eqphcp ***************
            ChkDynEqHT1_eqphcp_Property = CxvPropertyDeclaration.Register("ChkDynEqHT1_eqphcp", typeof(MMRCSTR_Dynam_Eqht_ViewModel),


                new CxvBooleanProperty()
                {
                    DataPath = "@main.Input.EQPHCP",
                    TrueValue = "YES",
                    FalseValue = "NO",
                    DefaultValue = false
                });

        }
        #endregion //End of Constructor Function

        #region "Functions"
        #endregion //End of Functions
    }
    #endregion //End of MMRCSTR_Dynam_Eqht_ViewModel Class        


    #region "MMRCSTR_Dynam_Eqht Class"
    /// <summary>
    /// Interaction logic for MMRCSTR_Dynam_Eqht.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgIdAttribute("MMRcstr.MMRCSTR_Dynam_Eqht")]
    public partial class MMRCSTR_Dynam_Eqht : MMTabPage
    {
        #region "Defaut Constructor "
        public MMRCSTR_Dynam_Eqht()
            : base()
        {
            // The view model type is set before InitializeComponent, the same order as in the
            // other tab pages, so it is in place when the XAML content is built.
            this.ViewModelType = typeof(MMRCSTR_Dynam_Eqht_ViewModel);
            this.InitializeComponent();
        }
        #endregion //End of Default Constructor
    }
    #endregion //End of MMRCSTR_Dynam_Eqht Class       
}
