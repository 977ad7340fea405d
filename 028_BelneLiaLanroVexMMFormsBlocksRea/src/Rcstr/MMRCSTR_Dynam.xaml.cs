/*
 * Declares two views, MMRCSTR_Dynam (a tab template) and MMRCSTR_Dynam_Cont (a tab page), each of
 * which names its view model type before building its XAML content. MMRCSTR_Dynam_Cont_ViewModel
 * registers one static property declaration per bound field. Each declaration ties a field name to
 * a path under "@main.Input". The checkbox declarations also carry a "YES"/"NO" value pair and an
 * enabling test under "@main.CC Nodes". The instance properties only read values back through
 * GetValue with those declarations, so the binding behaviour comes entirely from the registrations
 * in the static constructor.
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
    #region MMRCSTR_Dynam Class
    /// <summary>
    /// Interaction logic for MMRCSTR_Dynam.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgIdAttribute("MMRcstr.MMRcstr_Dynam")]
    public partial class MMRCSTR_Dynam : MMTabTemplate
    {
        /// <summary>
        /// Default Constructor of MMRCSTR_Dynam
        /// </summary>
        public MMRCSTR_Dynam()
        {
            // The view model type is assigned before InitializeComponent runs, so it is already
            // set when the XAML-defined content is built; swapping these two lines would reverse
            // that order.
            this.ViewModelType = typeof(MMRCSTR_Dynam_ViewModel);
            this.InitializeComponent();
        }
    }
    #endregion MMRCSTR_Dynam Class
    #region MMRCSTR_Dynam_Cont_ViewModel Class
    /// <summary>
    /// View model for MMRCSTR_Dynam_Cont. It holds no instance state of its own and exposes only
    /// read-only properties backed by the declarations registered below.
    /// </summary>
    public class MMRCSTR_Dynam_Cont_ViewModel : MMTabPageViewModel
    {
        #region "Declarations"
        /// <summary>
        /// These fields are static readonly, so each can be assigned only in the static
        /// constructor. Each one is the key used both by its registration and by the matching
        /// property getter.
        /// </summary>
        public static readonly CxvPropertyDeclaration FraDynEqht_level2cont_Property;
        public static readonly CxvPropertyDeclaration ChkDynContt_tempcont_Property;
        public static readonly CxvPropertyDeclaration ChkDynContl_levelcont_Property;
        public static readonly CxvPropertyDeclaration ChkDynContp_prescont_Property;
        public static readonly CxvPropertyDeclaration ChkDynContll_level2cont_Property;
        #endregion //End of Declarations

        #region "Properties"
        /// <summary>
        /// Getter-only: the value comes from GetValue with the registered declaration, and this
        /// class offers no setter for it.
        /// </summary>
        public object FraDynEqht_level2cont
        {
            get { return this.GetValue(FraDynEqht_level2cont_Property); }

        }
        public object ChkDynContt_tempcont
        {
            get { return this.GetValue(ChkDynContt_tempcont_Property); }

        }
        public object ChkDynContl_levelcont
        {
            get { return this.GetValue(ChkDynContl_levelcont_Property); }

        }
        public object ChkDynContp_prescont
        {
            get { return this.GetValue(ChkDynContp_prescont_Property); }

        }
        public object ChkDynContll_level2cont
        {
            get { return this.GetValue(ChkDynContll_level2cont_Property); }

        }
        #endregion //End of Properties

        #region "Constructor"
        public MMRCSTR_Dynam_Cont_ViewModel() : base()
        {
        }
        /// <summary>
        /// Runs once before the type is first used and registers each declaration under a name that
        /// matches its property's name letter for letter. The four checkboxes map true to "YES" and
        /// false to "NO" and have DefaultValue true. Each takes its enabled state from a logical
        /// test at a "CC Nodes" path: ChkDynContt_tempcont from SHT2L4, ChkDynContl_levelcont from
        /// SHT2L2, ChkDynContp_prescont from SHT2L1 and ChkDynContll_level2cont from SHT2L3.
        /// </summary>
        static MMRCSTR_Dynam_Cont_ViewModel()
        {
            //--*************** FraDynEqht_level2cont ***************
            FraDynEqht_level2cont_Property = CxvPropertyDeclaration.Register("FraDynEqht_level2cont", typeof(MMRCSTR_Dynam_Cont_ViewModel),


                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.LEVEL2CONT",
                });

            //--*************** ChkDynContt_tempcont ***************
            ChkDynContt_tempcont_Property = CxvPropertyDeclaration.Register("ChkDynContt_tempcont", typeof(MMRCSTR_Dynam_Cont_ViewModel),


                new CxvBooleanProperty()
                {
                    DataPath = "@main.Input.TEMPCONT",
                    TrueValue = "YES",
                    FalseValue = "NO",
                    DefaultValue = true,
                    IsEnabledCondition = new CxvLogicalTest()
                    {
                        DataPath = "@main.CC Nodes.SHT2L4",
                    },
                });

            //--*************** ChkDynContl_levelcont ***************
            ChkDynContl_levelcont_Property = CxvPropertyDeclaration.Register("ChkDynContl_levelcont", typeof(MMRCSTR_Dynam_Cont_ViewModel),


                new CxvBooleanProperty()
                {
                    DataPath = "@main.Input.LEVELCONT",
                    TrueValue = "YES",
                    FalseValue = "NO",
                    DefaultValue = true,
                    IsEnabledCondition = new CxvLogicalTest()
                    {
                        DataPath = "@main.CC Nodes.SHT2L2"
                    },
                });

            //--*************** ChkDynContp_prescont ***************
            ChkDynContp_prescont_Property = CxvPropertyDeclaration.Register("ChkDynContp_prescont", typeof(MMRCSTR_Dynam_Cont_ViewModel),


                new CxvBooleanProperty()
                {
                    DataPath = "@main.Input.PRESCONT",
                    TrueValue = "YES",
                    FalseValue = "NO",
                    DefaultValue = true,
                    IsEnabledCondition = new CxvLogicalTest()
                    {
                        DataPath = "@main.CC Nodes.SHT2L1"
                    },
                });

            //--*************** ChkDynContll_level2cont ***************
            ChkDynContll_level2cont_Property = CxvPropertyDeclaration.Register("ChkDynContll_level2cont", typeof(MMRCSTR_Dynam_Cont_ViewModel),


                new CxvBooleanProperty()
                {
                    DataPath = "@main.Input.LEVEL2CONT",
                    TrueValue = "YES",
                    FalseValue = "NO",
                    DefaultValue = true,
                    IsEnabledCondition = new CxvLogicalTest()
                    {
                        DataPath = "@main.CC Nodes.SHT2L3"
                    },
                });

        }
        #endregion //End of Constructor Function

        #region "Functions"
        #endregion //End of Functions
    }
    #endregion //End of MMRCSTR_Dynam_Cont_ViewModel Class        


    #region "MMRCSTR_Dynam_Cont Class"
    /// <summary>
    /// Interaction logic for MMRCSTR_Dynam_Cont.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgIdAttribute("MMRcstr.MMRCSTR_Dynam_Cont")]
    public partial class MMRCSTR_Dynam_Cont : MMTabPage 
    {
        #region "Defaut Constructor "
        public MMRCSTR_Dynam_Cont()
            : base()
        {
            // Same order as in MMRCSTR_Dynam: the page's view model type is set first, and then
            // InitializeComponent builds the XAML content.
            this.ViewModelType = typeof(MMRCSTR_Dynam_Cont_ViewModel);
            this.InitializeComponent();
        }
        #endregion //End of Default Constructor
    }
    #endregion //End of MMRCSTR_Dynam_Cont Class       
}
