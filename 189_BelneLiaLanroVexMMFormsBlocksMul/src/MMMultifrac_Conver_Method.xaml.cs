/*
 * Exposes a set of combo-box settings for one tab page by declaring view-model properties, each
 * bound through a DataPath to a value under @main.Input. Every property is registered once as a
 * static CxvPropertyDeclaration, and its read-only getter returns the inherited GetValue for that
 * declaration, so the value never sits in a field of this class. Most entries bind one input
 * directly as a combo display. One entry instead maps a fixed list of labelled options onto a
 * value of KOCH_CORR. The page class below ties this view model to its markup by type.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// Holds only static registrations and getters and keeps no instance fields of its own, so any
    /// state the getters reach comes through the inherited GetValue.
    /// </summary>
    public class MMMultifrac_Conver_Method_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Registered under the string "cboAlgorithm_display", the same text as the property below,
        /// though the getter looks the value up by this static field rather than by the string.
        /// OriginalCase is requested here, as it is for each direct combo entry except PROD_FLASH.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboAlgorithm_display_Property = CxvPropertyDeclaration.Register(
            "cboAlgorithm_display",
            typeof(MMMultifrac_Conver_Method_ViewModel),
            new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.ComboDisplay,
                DataPath = "@main.Input.ALGORITHM",
                DisplayedCase = CxsDisplayedCase.OriginalCase
            });

        /// <summary>
        /// Getter only: nothing on this property can assign the value, and each read asks GetValue
        /// with the matching static declaration.
        /// </summary>
        public object cboAlgorithm_display
        {
            get
            {
                return GetValue(cboAlgorithm_display_Property);
            }
        }

        public static readonly CxvPropertyDeclaration cboIlmeth_display_Property = CxvPropertyDeclaration.Register(
            "cboIlmeth_display",
            typeof(MMMultifrac_Conver_Method_ViewModel),
            new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.ComboDisplay,
                DataPath = "@main.Input.ILMETH",
                DisplayedCase = CxsDisplayedCase.OriginalCase
            });

        public object cboIlmeth_display
        {
            get
            {
                return GetValue(cboIlmeth_display_Property);
            }
        }

        public static readonly CxvPropertyDeclaration cboDsmeth_display_Property = CxvPropertyDeclaration.Register(
            "cboDsmeth_display",
            typeof(MMMultifrac_Conver_Method_ViewModel),
            new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.ComboDisplay,
                DataPath = "@main.Input.DSMETH",
                DisplayedCase = CxsDisplayedCase.OriginalCase
            });

        public object cboDsmeth_display
        {
            get
            {
                return GetValue(cboDsmeth_display_Property);
            }
        }

        public static readonly CxvPropertyDeclaration MMComboBox2_var1_Property = CxvPropertyDeclaration.Register(
            "MMComboBox2_var1",
            typeof(MMMultifrac_Conver_Method_ViewModel),
            new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.ComboDisplay,
                DataPath = "@main.Input.NUTTER_CORR",
                DisplayedCase = CxsDisplayedCase.OriginalCase
            });

        public object MMComboBox2_var1
        {
            get
            {
                return GetValue(MMComboBox2_var1_Property);
            }
        }

        public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register(
            "MMComboBox1_MultiMap",
            typeof(MMMultifrac_Conver_Method_ViewModel),
            new CxvMultiMapProperty
            {
                Variables = 
                {
                    new CxvMultiMapVariable
                    {
                        // This Name is the key that each CxvMultiMapValue below gives in its
                        // Variable field; renaming it here without changing those entries would
                        // leave them naming a variable that is not declared.
                        Name = "MMComboBox1_var1",
                        DataPath = "@main.Input.KOCH_CORR"
                    },
                },
                Options = 
                {
                    new CxvMultiMapOption
                    {
                        // Display is the label given for the option and comes with a resource key.
                        // Value ("MMComboBox1_MultiMapOption_1") identifies the option itself,
                        // while the nested Values entry holds the data value paired with it.
                        Display = "Bulletin 960",
                        DisplayResourceKey = "MMMultifrac_Conver_Method_ViewModel__CxvMultiMapOption_Display_Bulletin_960",
                        Value = "MMComboBox1_MultiMapOption_1",
                        Values =
                        {
                            new CxvMultiMapValue { Variable = "MMComboBox1_var1", Value = "B960"},
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Bulletin 960-1",
                        DisplayResourceKey = "MMMultifrac_Conver_Method_ViewModel__CxvMultiMapOption_Display_Bulletin_960_1",
                        Value = "MMComboBox1_MultiMapOption_2",
                        Values =
                        {
                            new CxvMultiMapValue { Variable = "MMComboBox1_var1", Value = "B960-1"},
                        },
                    },
                }
            });

        public object MMComboBox1_MultiMap
        {
            get
            {
                return GetValue(MMComboBox1_MultiMap_Property);
            }
        }

        /// <summary>
        /// No DisplayedCase is set here, so this entry keeps whatever CxvVariableProperty leaves it
        /// as, unlike the sibling combo entries that ask for OriginalCase.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboProd_Flash_display_Property = CxvPropertyDeclaration.Register(
            "cboProd_Flash_display",
            typeof(MMMultifrac_Conver_Method_ViewModel),
            new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.ComboDisplay,
                DataPath = "@main.Input.PROD_FLASH"
            });

        public object cboProd_Flash_display
        {
            get
            {
                return GetValue(cboProd_Flash_display_Property);
            }
        }

        public static readonly CxvPropertyDeclaration cboDamping_display_Property = CxvPropertyDeclaration.Register(
            "cboDamping_display",
            typeof(MMMultifrac_Conver_Method_ViewModel),
            new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.ComboDisplay,
                DataPath = "@main.Input.DAMPING",
                DisplayedCase = CxsDisplayedCase.OriginalCase
            });

        public object cboDamping_display
        {
            get
            {
                return GetValue(cboDamping_display_Property);
            }
        }

        public static readonly CxvPropertyDeclaration cboInit_Option_display_Property = CxvPropertyDeclaration.Register(
            "cboInit_Option_display",
            typeof(MMMultifrac_Conver_Method_ViewModel),
            new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.ComboDisplay,
                DataPath = "@main.Input.INIT_OPTION",
                DisplayedCase = CxsDisplayedCase.OriginalCase
            });

        public object cboInit_Option_display
        {
            get
            {
                return GetValue(cboInit_Option_display_Property);
            }
        }
    }

    [System.Runtime.InteropServices.ProgIdAttribute("MMMultifrac.MMMultifrac_Conver_Method")]
    public partial class MMMultifrac_Conver_Method : BelneLia.LanroVex.MMControls.MMTabPage {
        public MMMultifrac_Conver_Method() {
            // Assigned before InitializeComponent, so the view-model type is already set while the
            // controls from the markup are being created; moving it after that call would reverse
            // that order.
            this.ViewModelType = typeof(MMMultifrac_Conver_Method_ViewModel);
            this.InitializeComponent();
        }
    }
}
