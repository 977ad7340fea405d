namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rgibbs
{
    using System.Windows;

    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.Localization.Properties;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.WpfControls.Engineering;

    #region C o m p o n e n t   D e s c r i p t i o n
    //
    //  File      :   MMRGibbs_Advanc_Conver.cs
    //
    //  Function  :   LanroVex User Interface GUI control.
    //                                                      
    //  Description:   Converging Gibbs Reactor - Advanced Converge.
    //
    #endregion

    public class MMRGibbs_Advanc_Conver_ViewModel : MMTabPageViewModel
    {

        #region fraEnergyBal_state

        /// <summary>
        /// Backing store for the GroupBox
        /// </summary>
        public static readonly CxvPropertyDeclaration fraEnergyBal_state_Property = CxvPropertyDeclaration.Register(
            "fraEnergyBal_state", 
            typeof(MMRGibbs_Advanc_Conver_ViewModel),
            new CxvGroupBoxProperty { IsEnabledCondition = new CxvLogicalTest{ DataPath = "@main.CC Nodes.QSPEC" }, DisabledPrompt = Resources.MMRGibbs_Advanc_Conver_ViewModel__fraEnergyBal_state_DisabledPrompt });

        /// <summary>
        /// GroupBox State for Energy Balance
        /// </summary>
        public object fraEnergyBal_state
        {
            // Enabled only while the QSPEC node under CC Nodes is true; otherwise the group is
            // disabled and shows the localized disabled prompt.
            get { return GetValue(fraEnergyBal_state_Property); }
        }

        #endregion /fraEnergyBal_state

        #region FraTapp_state

        /// <summary>
        /// Backing store for the FraTapp_state
        /// </summary>
        public static readonly CxvPropertyDeclaration FraTapp_state_Property = CxvPropertyDeclaration.Register(
            "FraTapp_state", 
            typeof(MMRGibbs_Advanc_Conver_ViewModel),
            new CxvGroupBoxProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.TAPPEST" } });

        /// <summary>
        /// GroupBoxState for Temperature Approaches
        /// </summary>
        public object FraTapp_state
        {
            // Shown only while the TAPPEST node is true; no enable condition is set, so a visible
            // group is always editable.
            get { return GetValue(FraTapp_state_Property); }
        }

        #endregion /FraTapp_state

        #region MMLBUText2_tlower

        /// <summary>
        /// Backing store for the Text box
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText2_tlower_Property = CxvPropertyDeclaration.Register(
            "MMLBUText2_tlower",
            typeof(MMRGibbs_Advanc_Conver_ViewModel),
            new CxvVariableProperty
                {
                    DataPath = "@main.Input.TLOWER"
                });

        /// <summary>
        /// Text box for MMLBUText2
        /// </summary>
        public object MMLBUText2_tlower
        {
            // Bound to the same TLOWER input as lbtuTlower_tlower; two edits over one data path
            // mean a change in either shows in both.
            get { return GetValue(MMLBUText2_tlower_Property); }
        }


        #endregion /MMLBUText2_tlower

        #region MMLBUText1_tupper

        /// <summary>
        /// Backing store for the Text box
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_tupper_Property = CxvPropertyDeclaration.Register(
            "MMLBUText1_tupper",
            typeof(MMRGibbs_Advanc_Conver_ViewModel),
            new CxvVariableProperty
                {
                    DataPath = "@main.Input.TUPPER"
                });

        /// <summary>
        /// Text box for MMLBUText1
        /// </summary>
        public object MMLBUText1_tupper
        {
            // Shares the TUPPER data path with lbtuTupper_tupper, so FraTapp and fraTemp show one
            // upper bound, not two.
            get { return GetValue(MMLBUText1_tupper_Property); }
        }


        #endregion /MMLBUText1_tupper

        #region FraTemp_state

        /// <summary>
        /// Backing store for the FraTemp_state
        /// </summary>
        public static readonly CxvPropertyDeclaration fraTemp_state_Property = CxvPropertyDeclaration.Register(
            "fraTemp_state", 
            typeof(MMRGibbs_Advanc_Conver_ViewModel),
            new CxvGroupBoxProperty
                {
                    IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.TEMPEST" }, 
                    IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.TAPPEST", Operator = CxvLogicalOperator.Equal, Value = false } 
                });

        /// <summary>
        /// FraTemp_state
        /// </summary>
        public object fraTemp_state
        {
            // Visible only when TAPPEST is false, the opposite of FraTapp, so at most one of the
            // two temperature groups shows at a time; it is enabled only while TEMPEST is true.
            get { return GetValue(fraTemp_state_Property); }
        }

        #endregion /FraTemp_state

        #region lbtuTupper_tupper

        /// <summary>
        /// Backing store for the Text
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTupper_tupper_Property = CxvPropertyDeclaration.Register(
            "lbtuTupper_tupper",
            typeof(MMRGibbs_Advanc_Conver_ViewModel),
            new CxvVariableProperty
                {
                    DataPath = "@main.Input.TUPPER"
                });

        /// <summary>
        /// Text box for lbtuTupper
        /// </summary>
        public object lbtuTupper_tupper
        {
            // Same value as MMLBUText1_tupper; renaming the data path here without the other would
            // split the two groups onto different inputs.
            get { return GetValue(lbtuTupper_tupper_Property); }
        }


        #endregion /lbtuTupper_tupper

        #region lbtuTlower_tlower

        /// <summary>
        /// Backing store for the Text box
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTlower_tlower_Property = CxvPropertyDeclaration.Register(
            "lbtuTlower_tlower",
            typeof(MMRGibbs_Advanc_Conver_ViewModel),
            new CxvVariableProperty
                {
                    DataPath = "@main.Input.TLOWER"
                });

        /// <summary>
        /// Text box for lbtuTlower
        /// </summary>
        public object lbtuTlower_tlower
        {
            // Same value as MMLBUText2_tlower; keep the two data paths in step.
            get { return GetValue(lbtuTlower_tlower_Property); }
        }


        #endregion /lbtuTlower_tlower

        #region  

        #region lbtuEBTol_ebtol

        /// <summary>
        /// Backing store for the Text box
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuEBTol_ebtol_Property = CxvPropertyDeclaration.Register(
            "lbtuEBTol_ebtol",
            typeof(MMRGibbs_Advanc_Conver_ViewModel),
            new CxvVariableProperty
                {
                    DataPath = "@main.Input.EB_TOL"
                });

        /// <summary>
        /// Text box for lbtuEBTol
        /// </summary>
        public object lbtuEBTol_ebtol
        {
            // Edits in this group stay disabled unless QSPEC is true, through the fraEnergyBal
            // enable condition.
            get { return GetValue(lbtuEBTol_ebtol_Property); }
        }

        #endregion /lbtuEBTol_ebtol

        #region spnEBMaxit_ebmaxit

        /// <summary>
        /// Backing store for the Spinbox
        /// </summary>
        public static readonly CxvPropertyDeclaration spnEBMaxit_ebmaxit_Property = CxvPropertyDeclaration.Register(
            "spnEBMaxit_ebmaxit",
            typeof(MMRGibbs_Advanc_Conver_ViewModel),
            new CxvVariableProperty
                {
                    DataPath = "@main.Input.EB_MAXIT"
                });

        /// <summary>
        /// Spin box for spnEBMaxit
        /// </summary>
        public object spnEBMaxit_ebmaxit
        {
            // Energy balance iteration limit, separate from the MAXIT limit used by the main
            // convergence options.
            get { return GetValue(spnEBMaxit_ebmaxit_Property); }
        }

        #endregion /spnEBMaxit_ebmaxit

        #region MMCheckBox1_feedflash

        /// <summary>
        /// Backing store for the Checkbox
        /// </summary>
        public static readonly CxvPropertyDeclaration MMCheckBox1_feedflash_Property = CxvPropertyDeclaration.Register(
            "MMCheckBox1_feedflash",
            typeof(MMRGibbs_Advanc_Conver_ViewModel),
            new CxvBooleanProperty
                {
                    DataPath = "@main.Input.FEED_FLASH", 
                    TrueValue = "YES", 
                    FalseValue = "NO", 
                    DefaultValue = false
                });

        /// <summary>
        /// MMCheckBox1_feedflash
        /// </summary>
        public object MMCheckBox1_feedflash
        {
            get
            {
                // Stored in the input as the strings "YES" or "NO"; when no value is set the box
                // reads as unchecked because DefaultValue is false.
                return GetValue(MMCheckBox1_feedflash_Property);
            }
        }

        #endregion /MMCheckBox1_feedflash

        #region lbtuTol_tol

        /// <summary>
        /// Backing store for the Text box
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTol_tol_Property = CxvPropertyDeclaration.Register(
            "lbtuTol_tol",
            typeof(MMRGibbs_Advanc_Conver_ViewModel),
            new CxvVariableProperty
                {
                    DataPath = "@main.Input.TOL"
                });

        /// <summary>
        /// Text box for lbtuTol
        /// </summary>
        public object lbtuTol_tol
        {
            // No enable or visibility condition, so this tolerance is always editable.
            get { return GetValue(lbtuTol_tol_Property); }
        }

        #endregion /lbtuTol_tol

        #region spnMaxit_maxit

        /// <summary>
        /// Backing store for the Spinbox
        /// </summary>
        public static readonly CxvPropertyDeclaration spnMaxit_maxit_Property = CxvPropertyDeclaration.Register(
            "spnMaxit_maxit",
            typeof(MMRGibbs_Advanc_Conver_ViewModel),
            new CxvVariableProperty
                {
                    DataPath = "@main.Input.MAXIT"
                });

        /// <summary>
        /// Spin box for spnMaxit
        /// </summary>
        public object spnMaxit_maxit
        {
            // Main iteration limit; no condition applies, unlike EB_MAXIT, which is gated by
            // QSPEC.
            get { return GetValue(spnMaxit_maxit_Property); }
        }

        #endregion /spnMaxit_maxit

        #endregion
    }


    /// <summary>
    /// Provides settings for the RGibbs Advanced Convergence Reactor.
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMRGibbs.MMRGibbs_Advanc_Conver")]
    public partial class MMRGibbs_Advanc_Conver : MMTabPage
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the RGibbs Converging Advanced control.
        /// </summary>
        public MMRGibbs_Advanc_Conver()
        {
            // Must be set before InitializeComponent so the XAML binds to this view model type.
            this.ViewModelType = typeof(MMRGibbs_Advanc_Conver_ViewModel);

            this.InitializeComponent();
        }
        #endregion
    }
}
