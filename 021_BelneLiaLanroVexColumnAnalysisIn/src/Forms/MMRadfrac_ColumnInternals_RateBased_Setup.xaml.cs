/*
 * Defines a tab page and the view model class it names as its view model type. The view model
 * registers static property declarations that tie page fields to paths under @main.Input: a
 * multi-map choice between two discretization options, eight plain value fields and a YES/NO flag.
 * Two of the value fields also carry visibility tests against paths under @main.CC Nodes. Each
 * instance property returns GetValue for its own declaration. The page constructor only records
 * the view model type before loading its markup.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMDialogs;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.Localization;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Forms
{
    /// <summary>
    /// Every declaration in this class passes the page class, not this view model, as the owner
    /// type to CxvPropertyDeclaration.Register.
    /// </summary>
    public class MMRadfrac_ColumnInternals_RateBased_Setup_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration cboDiscType_MultiMap_Property = CxvPropertyDeclaration.Register("cboDiscType_MultiMap", typeof(MMRadfrac_ColumnInternals_RateBased_Setup), new CxvMultiMapProperty()
        {
            Variables =
                {   
                    new CxvMultiMapVariable ()
                    {
                        Name="cboDiscType_var1",
                        DataPath="@main.Input.DISC_OPTION"
                    }
                },
            Options =
                {   
                    new CxvMultiMapOption ()
                    {
                        // Example: the option with id cboDiscType_MultiMapOption_1 pairs
                        // cboDiscType_var1, and so DISC_OPTION, with GEOMETRIC, while the second
                        // option pairs it with ARITHMETIC.
                        Display="Geometric",
                        DisplayResourceKey="MMRadfrac_RatSep_Param_ViewModel__CxvMultiMapOption_Display_Geometric",
                        Value="cboDiscType_MultiMapOption_1",
                        Values =
                            {
                                
                                    new CxvMultiMapValue()
                                    {
                                        // This refers back by name to the variable declared under
                                        // Variables, and the matching string is the only link
                                        // between them.
                                        Variable="cboDiscType_var1",
                                            
                                                    Value="GEOMETRIC"
                                    }
                            }
                    },
                
                    new CxvMultiMapOption ()
                    {
                        Display="Arithmetic",
                        DisplayResourceKey="MMRadfrac_RatSep_Param_ViewModel__CxvMultiMapOption_Display_Arithmetic",
                        Value="cboDiscType_MultiMapOption_2",
                        Values =
                            {
                                
                                    new CxvMultiMapValue()
                                    {
                                        Variable="cboDiscType_var1",
                                            
                                                    Value="ARITHMETIC"
                                    }
                            }
                    }
                }
        });


        /// <summary>
        /// The property is read-only and typed as object; its value comes from GetValue on the
        /// multi-map declaration, not from a field of this class.
        /// </summary>
        public object cboDiscType_MultiMap
        {
            get
            {
                return GetValue(cboDiscType_MultiMap_Property);
            }
        }
        public static readonly CxvPropertyDeclaration DiscRatio_var1_Property = CxvPropertyDeclaration.Register("DiscRatio_var1", typeof(MMRadfrac_ColumnInternals_RateBased_Setup), new CxvVariableProperty()
        {

            DataPath = "@main.Input.DISC_RATIO",
            IsVisibleCondition = new CxvLogicalTest()
            {
                DataPath="@main.CC Nodes.GEODISC"
            }
        });


        /// <summary>
        /// ENDFRAC, RBRXN, RBTRFC and CC_AVG_PARAM each map straight to their Input path, with no
        /// visibility test.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(MMRadfrac_ColumnInternals_RateBased_Setup), new CxvVariableProperty()
        {
            DataPath = "@main.Input.ENDFRAC",


        });

        public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(MMRadfrac_ColumnInternals_RateBased_Setup), new CxvVariableProperty()
        {
            DataPath = "@main.Input.RBRXN",


        });

        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMRadfrac_ColumnInternals_RateBased_Setup), new CxvVariableProperty()
        {
            DataPath = "@main.Input.RBTRFC",


        });

        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMRadfrac_ColumnInternals_RateBased_Setup), new CxvVariableProperty()
        {
            DataPath = "@main.Input.CC_AVG_PARAM",


        });

        /// <summary>
        /// Like DiscRatio_var1, but the visibility test here reads ARIDISC instead of GEODISC.
        /// </summary>
        public static readonly CxvPropertyDeclaration DiscIncr_var1_Property = CxvPropertyDeclaration.Register("DiscIncr_var1", typeof(MMRadfrac_ColumnInternals_RateBased_Setup), new CxvVariableProperty()
        {

            DataPath = "@main.Input.DISC_INCR",
            IsVisibleCondition = new CxvLogicalTest()
            {
                DataPath="@main.CC Nodes.ARIDISC"
            }
        });


        /// <summary>
        /// RBTOP and RBBOT are declared separately, and nothing here relates one value to the
        /// other.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuRBTop_var1_Property = CxvPropertyDeclaration.Register("lbtuRBTop_var1", typeof(MMRadfrac_ColumnInternals_RateBased_Setup), new CxvVariableProperty()
        {
            DataPath = "@main.Input.RBTOP",


        });

        public static readonly CxvPropertyDeclaration lbtuRBBot_var1_Property = CxvPropertyDeclaration.Register("lbtuRBBot_var1", typeof(MMRadfrac_ColumnInternals_RateBased_Setup), new CxvVariableProperty()
        {
            DataPath = "@main.Input.RBBOT",


        });

        /// <summary>
        /// The flag is kept as text at FSTG_MIXED: the true state uses YES and the false state uses
        /// NO, and false is the default.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMCheckBox1_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox1_var1", typeof(MMRadfrac_ColumnInternals_RateBased_Setup), new CxvBooleanProperty()
        {
            DataPath = "@main.Input.FSTG_MIXED", TrueValue = "YES", FalseValue = "NO", DefaultValue = false
        });



        /// <summary>
        /// Each getter from here on returns GetValue for the declaration of the same name; none has
        /// a setter, so these values can't be assigned through this class.
        /// </summary>
        public object DiscRatio_var1
        {
            get
            {
                return GetValue(DiscRatio_var1_Property);
            }
        }
        public object MMLBUText5_var1
        {
            get
            {
                return GetValue(MMLBUText5_var1_Property);
            }
        }
        public object MMLBUText4_var1
        {
            get
            {
                return GetValue(MMLBUText4_var1_Property);
            }
        }
        public object MMLBUText3_var1
        {
            get
            {
                return GetValue(MMLBUText3_var1_Property);
            }
        }
        public object MMLBUText2_var1
        {
            get
            {
                return GetValue(MMLBUText2_var1_Property);
            }
        }
        public object DiscIncr_var1
        {
            get
            {
                return GetValue(DiscIncr_var1_Property);
            }
        }
        public object lbtuRBTop_var1
        {
            get
            {
                return GetValue(lbtuRBTop_var1_Property);
            }
        }
        public object lbtuRBBot_var1
        {
            get
            {
                return GetValue(lbtuRBBot_var1_Property);
            }
        }
        public object MMCheckBox1_var1
        {
            get
            {
                return GetValue(MMCheckBox1_var1_Property);
            }
        }
    }

    /// <summary>
    /// Interaction logic for MMRadfrac_ColumnInternals_RateBased_Setup.xaml
    /// </summary>
    [ProgId("MMRadfrac.MMRadfrac_ColumnInternals_RateBased_Setup")]
    public partial class MMRadfrac_ColumnInternals_RateBased_Setup: MMTabPage
    {
        /// <summary>
        /// Only the type of the view model defined above is recorded; this constructor creates no
        /// instance of it.
        /// </summary>
        public MMRadfrac_ColumnInternals_RateBased_Setup()
        {
            ViewModelType = typeof(MMRadfrac_ColumnInternals_RateBased_Setup_ViewModel);
            // This runs after ViewModelType is set, so the type is already in place while the XAML
            // loads.
            InitializeComponent();
        }
    }

}
