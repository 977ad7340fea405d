/*
 * Builds a WPF tab page and the view model behind it. The view model binds five input values, the
 * enabled state of one group box and a six-way heat option choice to paths in the block's data.
 * The page's constructor names the view model type. Each static declaration registers a display
 * name with a path under "@main.Input", an enable test on a path under "@main.CC Nodes", or both.
 * Each instance property reads its current value through GetValue with its matching declaration.
 */
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;


namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr
{
    [ProgId("MMRcstr.MMRCSTR_Dynam_HT")]
    public partial class MMRCSTR_Dynam_HT : MMTabPage
    {
        /// <summary>
        /// Creates the tab page and ties it to its view model type.
        /// </summary>
        public MMRCSTR_Dynam_HT()
        {
            // The view model type is assigned before InitializeComponent, so it is already set
            // when the page's markup is loaded.
            this.ViewModelType = typeof(MMRCSTR_Dynam_HT_ViewModel);
            InitializeComponent();
        }
    }

    /// <summary>
    /// Holds the bindable items for this page. The declarations are static fields, so all instances
    /// share them. Each public property only forwards to GetValue with one of those declarations,
    /// so it has no storage of its own.
    /// </summary>
    public class MMRCSTR_Dynam_HT_ViewModel : MMTabPageViewModel
    {
        #region Properties
        /// <summary>
        /// This group box declaration has only an enable test and no data path, so it drives
        /// whether the frame is enabled rather than holding a value.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraDynHTSpec_state_Property = CxvPropertyDeclaration.Register("fraDynHTSpec_state", typeof(MMRCSTR_Dynam_HT_ViewModel), new CxvGroupBoxProperty
        {
    IsEnabledCondition = new CxvLogicalTest
        {
            DataPath = "@main.CC Nodes.SHT1F1"}
        });
        /// <summary>
        /// The wrapper property carries the same name string as the one registered above. The view
        /// model's value is read through it.
        /// </summary>
        public object fraDynHTSpec_state
        {
            get
            {
                return this.GetValue(fraDynHTSpec_state_Property);
            }
        }
        /// <summary>
        /// Each variable declaration pairs an input path with its own enable test. Here LAMBDA is
        /// editable according to the CCLAMBDA node, and the inputs below follow the same pattern.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuLambda_lambda_Property = CxvPropertyDeclaration.Register("lbtuLambda_lambda", typeof(MMRCSTR_Dynam_HT_ViewModel), new CxvVariableProperty
        {
    DataPath = "@main.Input.LAMBDA",
    IsEnabledCondition = new CxvLogicalTest
        {
            DataPath = "@main.CC Nodes.CCLAMBDA"}
        });
        public object lbtuLambda_lambda
        {
            get
            {
                return this.GetValue(lbtuLambda_lambda_Property);
            }
        }
        /// <summary>
        /// HOLDUP_MED is enabled by the CCMASS node.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuHoldup_holdup_Property = CxvPropertyDeclaration.Register("lbtuHoldup_holdup", typeof(MMRCSTR_Dynam_HT_ViewModel), new CxvVariableProperty
        {
    DataPath = "@main.Input.HOLDUP_MED",
    IsEnabledCondition = new CxvLogicalTest
        {
            DataPath = "@main.CC Nodes.CCMASS"}
        });
        public object lbtuHoldup_holdup
        {
            get
            {
                return this.GetValue(lbtuHoldup_holdup_Property);
            }
        }
        /// <summary>
        /// CPMED is enabled by the CCHEATCP node.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuDynHTCpmed_cpmed_Property = CxvPropertyDeclaration.Register("lbtuDynHTCpmed_cpmed", typeof(MMRCSTR_Dynam_HT_ViewModel), new CxvVariableProperty
        {
    DataPath = "@main.Input.CPMED",
    IsEnabledCondition = new CxvLogicalTest
        {
            DataPath = "@main.CC Nodes.CCHEATCP"}
        });
        public object lbtuDynHTCpmed_cpmed
        {
            get
            {
                return this.GetValue(lbtuDynHTCpmed_cpmed_Property);
            }
        }
        /// <summary>
        /// TAPPR is enabled by the CCTAPPR node.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuDynHTTappr_tappr_Property = CxvPropertyDeclaration.Register("lbtuDynHTTappr_tappr", typeof(MMRCSTR_Dynam_HT_ViewModel), new CxvVariableProperty
        {
    DataPath = "@main.Input.TAPPR",
    IsEnabledCondition = new CxvLogicalTest
        {
            DataPath = "@main.CC Nodes.CCTAPPR"}
        });
        public object lbtuDynHTTappr_tappr
        {
            get
            {
                return this.GetValue(lbtuDynHTTappr_tappr_Property);
            }
        }
        /// <summary>
        /// TMED is enabled by the CCTMED node.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuDynHTTmed_tmed_Property = CxvPropertyDeclaration.Register("lbtuDynHTTmed_tmed", typeof(MMRCSTR_Dynam_HT_ViewModel), new CxvVariableProperty
        {
    DataPath = "@main.Input.TMED",
    IsEnabledCondition = new CxvLogicalTest
        {
            DataPath = "@main.CC Nodes.CCTMED"}
        });
        public object lbtuDynHTTmed_tmed
        {
            get
            {
                return this.GetValue(lbtuDynHTTmed_tmed_Property);
            }
        }
        /// <summary>
        /// A multi-map declaration turns one displayed choice into assignments to one or more named
        /// variables. Here there is a single variable, HEATOPT, and six options, each of which
        /// writes one keyword into it.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboDynHTOpt_MultiMap_Property = CxvPropertyDeclaration.Register("cboDynHTOpt_MultiMap", typeof(MMRCSTR_Dynam_HT_ViewModel), new CxvMultiMapProperty
        {
            Variables =
            {     
                new CxvMultiMapVariable {
                    // This Name is the key that every option's CxvMultiMapValue.Variable refers
                    // to. Both strings must match exactly for the option's value to reach
                    // "@main.Input.HEATOPT".
                    Name = "cboDynHTOpt_HEATOPT",        
                    DataPath = "@main.Input.HEATOPT"}
            },
            Options =
            {
                new CxvMultiMapOption
                {
                    // Each option carries literal display text, a resource key, an option token
                    // numbered in list order, and the HEATOPT keyword it sets. For example,
                    // picking "Constant temperature" selects cboDynHTOpt_MultiMapOption_2, which
                    // writes "CONST-TEMP".
                    Display = "Constant duty",
    						DisplayResourceKey = "MMRCSTR_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Constant_duty",
                    Value = "cboDynHTOpt_MultiMapOption_1",
                    Values =
                    {
                        new CxvMultiMapValue { Variable = "cboDynHTOpt_HEATOPT", Value = "CONST-DUTY"}
                    }
                },
                new CxvMultiMapOption
                {
                    Display = "Constant temperature",
    						DisplayResourceKey = "MMRCSTR_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Constant_temperature",
                    Value = "cboDynHTOpt_MultiMapOption_2",
                    Values =
                    {
                        new CxvMultiMapValue { Variable = "cboDynHTOpt_HEATOPT", Value = "CONST-TEMP"}
                    }
                },
                new CxvMultiMapOption
                {
                    Display = "LMTD",
    						DisplayResourceKey = "MMRCSTR_Dynam_HT_ViewModel__CxvMultiMapOption_Display_LMTD",
                    Value = "cboDynHTOpt_MultiMapOption_3",
                    Values =
                    {
                        new CxvMultiMapValue { Variable = "cboDynHTOpt_HEATOPT", Value = "LMTD"}
                    }
                },
                new CxvMultiMapOption
                {
                    Display = "Condensing",
    						DisplayResourceKey = "MMRCSTR_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Condensing",
                    Value = "cboDynHTOpt_MultiMapOption_4",
                    Values =
                    {
                        new CxvMultiMapValue { Variable = "cboDynHTOpt_HEATOPT", Value = "CONDENSING"}
                    }
                },
                new CxvMultiMapOption
                {
                    Display = "Evaporating",
    						DisplayResourceKey = "MMRCSTR_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Evaporating",
                    Value = "cboDynHTOpt_MultiMapOption_5",
                    Values =
                    {
                        new CxvMultiMapValue { Variable = "cboDynHTOpt_HEATOPT", Value = "EVAPORATING"}
                    }
                },
                new CxvMultiMapOption
                {
                    Display = "Dynamic",
    						DisplayResourceKey = "MMRCSTR_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Dynamic",
                    Value = "cboDynHTOpt_MultiMapOption_6",
                    Values =
                    {
                        new CxvMultiMapValue { Variable = "cboDynHTOpt_HEATOPT", Value = "DYNAMIC"}
                    }
                },                
            }
        });
        /// <summary>
        /// Exposes the heat option choice, read through the multi-map declaration.
        /// </summary>
        public object cboDynHTOpt_MultiMap
        {
            get
            {
                return this.GetValue(cboDynHTOpt_MultiMap_Property);
            }
        }
        #endregion
    }
}
