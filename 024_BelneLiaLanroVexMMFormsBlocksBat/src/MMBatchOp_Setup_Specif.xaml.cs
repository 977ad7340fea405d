/*
 * Sets up a tab page and a view model that ties UI elements to input variables addressed by
 * "@main" data paths. The page's constructor records a view-model type and then builds its XAML.
 * The view model registers one static CxvPropertyDeclaration per bound element through
 * CxvPropertyDeclaration.Register. Each declaration has a matching read-only property that returns
 * this.GetValue for it. Combo and option-group entries are multi-map properties that link display
 * choices to stored strings, and the numeric entries are variable properties, most of them gated
 * by a logical test on a "@main.CC Nodes" path.
 */
using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
    /// <summary>
    /// Interaction logic for MMBatchOp_Setup_Specif.xaml
    /// </summary>
    [ProgId("MMBatchOp.MMBatchOp_Setup_Specif")]
    public partial class MMBatchOp_Setup_Specif : MMTabPage
    {
        /// <summary>
        /// The constructor assigns ViewModelType before InitializeComponent, so the type is already
        /// set on the MMTabPage base while the XAML content is built. The type assigned here is
        /// MMBatchOp_Setup_Specif_ViewModel, not the view model declared below.
        /// </summary>
        public MMBatchOp_Setup_Specif()
        {
            ViewModelType = typeof(MMBatchOp_Setup_Specif_ViewModel);
            InitializeComponent();
        }
    }

    /// <summary>
    /// Declares the wash and deliquoring inputs as registered properties. Each static field is
    /// passed the nameof of its instance property and this type as the owner. The instance getters
    /// only read through GetValue, so the view model exposes no setters of its own.
    /// </summary>
    public class MMBatchOp_Setup_WashDeliq_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration cboWashModel_MultiMap_Property = CxvPropertyDeclaration.Register(
            nameof(cboWashModel_MultiMap), typeof(MMBatchOp_Setup_WashDeliq_ViewModel), new CxvMultiMapProperty
            {
                Variables =
                {
                    new CxvMultiMapVariable { Name = "cboWashModel", DataPath = "@main.Input.WASH_MODEL" }
                },
                Options =
                {
                    new CxvMultiMapOption
                    {
                        // Option values are built by string interpolation from the property name.
                        // This one becomes "cboWashModel_MultiMapOption_1" and is paired with
                        // "CHOUDHURY" on the cboWashModel variable. The second option becomes
                        // "cboWashModel_MultiMapOption_2" and is paired with "DISPERSION".
                        Display = "Choudhury & Dahlstrom",
                        DisplayResourceKey = "MMFilter_Input_Washin_ViewModel_MMComboBox1_MultiMapOption_1",
                        Value = $"{nameof(cboWashModel_MultiMap)}Option_1",
                        Values = { new CxvMultiMapValue { Variable = "cboWashModel", Value = "CHOUDHURY" } }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Dispersion",
                        DisplayResourceKey = "MMFilter_Input_Washin_ViewModel_MMComboBox1_MultiMapOption_2",
                        Value = $"{nameof(cboWashModel_MultiMap)}Option_2",
                        Values = { new CxvMultiMapValue { Variable = "cboWashModel", Value = "DISPERSION" } }
                    },
                }
            });
        public object cboWashModel_MultiMap { get { return this.GetValue(cboWashModel_MultiMap_Property); } }

        public static readonly CxvPropertyDeclaration lbtuWashEff_var_Property = CxvPropertyDeclaration.Register(nameof(lbtuWashEff_var), typeof(MMBatchOp_Setup_WashDeliq_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.WASH_EFF",
            IsEnabledCondition = new CxvLogicalTest
            {
                DataPath = "@main.CC Nodes.WSHEFF",
            },
        });
        public object lbtuWashEff_var { get { return this.GetValue(lbtuWashEff_var_Property); } }

        public static readonly CxvPropertyDeclaration lbtuDiffusivity_var_Property = CxvPropertyDeclaration.Register(nameof(lbtuDiffusivity_var), typeof(MMBatchOp_Setup_WashDeliq_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.DIFFUSIVITY",
            IsEnabledCondition = new CxvLogicalTest
            {
                DataPath = "@main.CC Nodes.WSHDIF",
            },
        });
        public object lbtuDiffusivity_var { get { return this.GetValue(lbtuDiffusivity_var_Property); } }

        public static readonly CxvPropertyDeclaration cboDeliqModel_MultiMap_Property = CxvPropertyDeclaration.Register(
            nameof(cboDeliqModel_MultiMap), typeof(MMBatchOp_Setup_WashDeliq_ViewModel), new CxvMultiMapProperty
            {
                Variables =
                {
                    new CxvMultiMapVariable { Name = "cboDeliqModel", DataPath = "@main.Input.DELIQ_MODEL" }
                },
                Options =
                {
                    new CxvMultiMapOption
                    {
                        // Schubert maps to "SCHUBERT" and Nicolaou to "NICOLAOU" on the
                        // cboDeliqModel variable. Their option values are
                        // "cboDeliqModel_MultiMapOption_1" and "cboDeliqModel_MultiMapOption_2".
                        Display = "Schubert", DisplayResourceKey = "MMFilter_Input_Deliquor_ViewModel_cboEffopt_MultiMapOption_1",
                        Value = $"{nameof(cboDeliqModel_MultiMap)}Option_1",
                        Values = { new CxvMultiMapValue { Variable = "cboDeliqModel", Value = "SCHUBERT" } }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Nicolaou", DisplayResourceKey = "MMFilter_Input_Deliquor_ViewModel_cboEffopt_MultiMapOption_2",
                        Value = $"{nameof(cboDeliqModel_MultiMap)}Option_2",
                        Values = { new CxvMultiMapValue { Variable = "cboDeliqModel", Value = "NICOLAOU" } }
                    },
                }
            });
        public object cboDeliqModel_MultiMap { get { return this.GetValue(cboDeliqModel_MultiMap_Property); } }
        
        public static readonly CxvPropertyDeclaration lbtuPDrop_var_Property = CxvPropertyDeclaration.Register(nameof(lbtuPDrop_var), typeof(MMBatchOp_Setup_WashDeliq_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.DELIQ_PDROP",
        });
        public object lbtuPDrop_var { get { return this.GetValue(lbtuPDrop_var_Property); } }

        public static readonly CxvPropertyDeclaration lbtuRemSat_var_Property = CxvPropertyDeclaration.Register(nameof(lbtuRemSat_var), typeof(MMBatchOp_Setup_WashDeliq_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.REM_SAT",
        });
        public object lbtuRemSat_var { get { return this.GetValue(lbtuRemSat_var_Property); } }

        public static readonly CxvPropertyDeclaration ogrDeliquor_MultiMap_Property = CxvPropertyDeclaration.Register(
            nameof(ogrDeliquor_MultiMap), typeof(MMBatchOp_Setup_WashDeliq_ViewModel), new CxvMultiMapProperty
            {
                Variables =
                {
                    new CxvMultiMapVariable { Name = "ogrDeliquor", DataPath = "@main.Input.CAPRWET" }
                },
                Options =
                {
                    new CxvMultiMapOption
                    {
                        // The mapping is inverted relative to the stored flag's wording.
                        // "Capillary pressure" stores "NO" and "Wetting angle" stores "YES", so a
                        // CAPRWET value of "YES" corresponds to Option_2.
                        Display = "Capillary pressure", DisplayResourceKey = "MMFilter_Input_Deliquor_ViewModel_ogrDeliquor_MultiMapOption_1",
                        Value = $"{nameof(ogrDeliquor_MultiMap)}Option_1",
                        Values = { new CxvMultiMapValue { Variable = "ogrDeliquor", Value = "NO" } }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Wetting angle", DisplayResourceKey = "MMFilter_Input_Deliquor_ViewModel_ogrDeliquor_MultiMapOption_2",
                        Value = $"{nameof(ogrDeliquor_MultiMap)}Option_2",
                        Values = { new CxvMultiMapValue { Variable = "ogrDeliquor", Value = "YES" } }
                    },
                }
            });
        public object ogrDeliquor_MultiMap { get { return this.GetValue(ogrDeliquor_MultiMap_Property); } }

        public static readonly CxvPropertyDeclaration lbtuCapPres_var_Property = CxvPropertyDeclaration.Register(nameof(lbtuCapPres_var), typeof(MMBatchOp_Setup_WashDeliq_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.CAP_PRES",
            IsEnabledCondition = new CxvLogicalTest
            {
                DataPath = "@main.CC Nodes.CAPPRES",
            },
        });
        public object lbtuCapPres_var { get { return this.GetValue(lbtuCapPres_var_Property); } }

        public static readonly CxvPropertyDeclaration lbtuWetAngle_var_Property = CxvPropertyDeclaration.Register(nameof(lbtuWetAngle_var), typeof(MMBatchOp_Setup_WashDeliq_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.WET_ANGLE",
            IsEnabledCondition = new CxvLogicalTest
            {
                DataPath = "@main.CC Nodes.WETANG",
            },
        });
        public object lbtuWetAngle_var { get { return this.GetValue(lbtuWetAngle_var_Property); } }

        public static readonly CxvPropertyDeclaration lbtuN_var_Property = CxvPropertyDeclaration.Register(nameof(lbtuN_var), typeof(MMBatchOp_Setup_WashDeliq_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.SCHUBERT_N",
            IsEnabledCondition = new CxvLogicalTest
            {
                DataPath = "@main.CC Nodes.SCHUBE",
            },
        });
        public object lbtuN_var { get { return this.GetValue(lbtuN_var_Property); } }

        public static readonly CxvPropertyDeclaration lbtuA_var_Property = CxvPropertyDeclaration.Register(nameof(lbtuA_var), typeof(MMBatchOp_Setup_WashDeliq_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.NICOLAOU_A",
            IsEnabledCondition = new CxvLogicalTest
            {
                DataPath = "@main.CC Nodes.NICOLA",
            },
        });
        public object lbtuA_var { get { return this.GetValue(lbtuA_var_Property); } }

        public static readonly CxvPropertyDeclaration lbtuB_var_Property = CxvPropertyDeclaration.Register(nameof(lbtuB_var), typeof(MMBatchOp_Setup_WashDeliq_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.NICOLAOU_B",
            IsEnabledCondition = new CxvLogicalTest
            {
                DataPath = "@main.CC Nodes.NICOLA",
            },
        });
        public object lbtuB_var { get { return this.GetValue(lbtuB_var_Property); } }

        public static readonly CxvPropertyDeclaration lbtuC_var_Property = CxvPropertyDeclaration.Register(nameof(lbtuC_var), typeof(MMBatchOp_Setup_WashDeliq_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.NICOLAOU_C",
            IsEnabledCondition = new CxvLogicalTest
            {
                DataPath = "@main.CC Nodes.NICOLA",
            },
        });
        public object lbtuC_var { get { return this.GetValue(lbtuC_var_Property); } }
    }
}
