/*
 * Backs a result tab template with a view model that declares three kinds of bindable properties,
 * all registered on static declarations against this view model type. Four are variable properties
 * reading paths under the main object's Output section, unlike the Input paths in the design page.
 * Eleven are parameter properties, each identified only by a parameter name equal to its
 * registered name. Two are tab item properties, and each lists the output variables that its tab
 * may access. The template's constructor connects this view model type before building its
 * content.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    using ViewModelType = MMRadfrac_TraRat_Result_ViewModel;
    
    public class MMRadfrac_TraRat_Result_ViewModel: MMTabPageViewModel
    {
        
        public static readonly CxvPropertyDeclaration FLOOD_FAC5_Property = 
            CxvPropertyDeclaration.Register("FLOOD_FAC5", typeof(ViewModelType), 
                new CxvVariableProperty {DataPath = "@main.Output.FLOOD_FAC5.@id", });

        public static readonly CxvPropertyDeclaration DCVELOC_Property = 
            CxvPropertyDeclaration.Register("DCVELOC", typeof(ViewModelType), 
                new CxvVariableProperty {DataPath = "@main.Output.DCVELOC.@id", });

        public static readonly CxvPropertyDeclaration START_STG3_Property = 
            CxvPropertyDeclaration.Register("START_STG3", typeof(ViewModelType), 
                new CxvVariableProperty {DataPath = "@main.Output.START_STG3.@id", });

        public static readonly CxvPropertyDeclaration STOP_STG3_Property = 
            CxvPropertyDeclaration.Register("STOP_STG3", typeof(ViewModelType), 
                new CxvVariableProperty {DataPath = "@main.Output.STOP_STG3.@id", });

        /// <summary>
        /// A parameter property holds no data path, only the parameter name, and here it is the
        /// same string as the registered property name. Keep both strings in step when renaming.
        /// </summary>
        public static readonly CxvPropertyDeclaration OnePass_Property = 
            CxvPropertyDeclaration.Register("OnePass", typeof(ViewModelType), 
                new CxvParameterProperty {Parameter = "OnePass",});

        public static readonly CxvPropertyDeclaration TwoPass_Property = 
            CxvPropertyDeclaration.Register("TwoPass", typeof(ViewModelType), 
                new CxvParameterProperty {Parameter = "TwoPass",});

        public static readonly CxvPropertyDeclaration ThreePass_Property = 
            CxvPropertyDeclaration.Register("ThreePass", typeof(ViewModelType), 
                new CxvParameterProperty {Parameter = "ThreePass",});

        public static readonly CxvPropertyDeclaration FourPass_Property = 
            CxvPropertyDeclaration.Register("FourPass", typeof(ViewModelType), 
                new CxvParameterProperty {Parameter = "FourPass",});

        public static readonly CxvPropertyDeclaration trfldfac_Property = 
            CxvPropertyDeclaration.Register("trfldfac", typeof(ViewModelType), 
                new CxvParameterProperty {Parameter = "trfldfac",});

        public static readonly CxvPropertyDeclaration trdcveloc_Property = 
            CxvPropertyDeclaration.Register("trdcveloc", typeof(ViewModelType), 
                new CxvParameterProperty {Parameter = "trdcveloc",});

        /// <summary>
        /// The declarations from "three" to "seven" follow the same pattern as the pass and factor
        /// parameters above. Each one carries only its own name.
        /// </summary>
        public static readonly CxvPropertyDeclaration three_Property = 
            CxvPropertyDeclaration.Register("three", typeof(ViewModelType), 
                new CxvParameterProperty {Parameter = "three",});

        public static readonly CxvPropertyDeclaration four_Property = 
            CxvPropertyDeclaration.Register("four", typeof(ViewModelType), 
                new CxvParameterProperty {Parameter = "four",});

        public static readonly CxvPropertyDeclaration five_Property = 
            CxvPropertyDeclaration.Register("five", typeof(ViewModelType), 
                new CxvParameterProperty {Parameter = "five",});

        public static readonly CxvPropertyDeclaration six_Property = 
            CxvPropertyDeclaration.Register("six", typeof(ViewModelType), 
                new CxvParameterProperty {Parameter = "six",});

        public static readonly CxvPropertyDeclaration seven_Property = 
            CxvPropertyDeclaration.Register("seven", typeof(ViewModelType), 
                new CxvParameterProperty {Parameter = "seven",});

        public static readonly CxvPropertyDeclaration tab0_var_Property = 
            CxvPropertyDeclaration.Register("tab0_var", typeof(ViewModelType), 
                new CxvTabItemProperty {AccessibleDataPaths = {
                    "@START_STG3", 
                    "@STOP_STG3", 
                    },});

        public static readonly CxvPropertyDeclaration tab1_var_Property = 
            CxvPropertyDeclaration.Register("tab1_var", typeof(ViewModelType), 
                new CxvTabItemProperty {AccessibleDataPaths = {
                    "@DCVELOC", 
                    "@FLOOD_FAC5", 
                    },});
        /// <summary>
        /// All seventeen getters read through GetValue with their matching static declaration. None
        /// has a setter.
        /// </summary>
        public object FLOOD_FAC5 {get {return GetValue(FLOOD_FAC5_Property);}}
        public object DCVELOC {get {return GetValue(DCVELOC_Property);}}
        public object START_STG3 {get {return GetValue(START_STG3_Property);}}
        public object STOP_STG3 {get {return GetValue(STOP_STG3_Property);}}
        public object OnePass {get {return GetValue(OnePass_Property);}}
        public object TwoPass {get {return GetValue(TwoPass_Property);}}
        public object ThreePass {get {return GetValue(ThreePass_Property);}}
        public object FourPass {get {return GetValue(FourPass_Property);}}
        public object trfldfac {get {return GetValue(trfldfac_Property);}}
        public object trdcveloc {get {return GetValue(trdcveloc_Property);}}
        public object three {get {return GetValue(three_Property);}}
        public object four {get {return GetValue(four_Property);}}
        public object five {get {return GetValue(five_Property);}}
        public object six {get {return GetValue(six_Property);}}
        public object seven {get {return GetValue(seven_Property);}}
        public object tab0_var {get {return GetValue(tab0_var_Property);}}
        public object tab1_var {get {return GetValue(tab1_var_Property);}}
    }
    /// <summary>
    /// Interaction logic for MMRadfrac_TraRat_Result.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMRadfrac.MMRadfrac_TraRat_Result")]
    public partial class MMRadfrac_TraRat_Result : MMTabTemplate
    {
        /// <summary>
        /// This page derives from MMTabTemplate, while the design page derives from MMTabPage, but
        /// its constructor follows the same steps.
        /// </summary>
        public MMRadfrac_TraRat_Result()
        {
            // The view model type is set before InitializeComponent runs, as in the design page's
            // constructor.
            ViewModelType = typeof(MMRadfrac_TraRat_Result_ViewModel);
            InitializeComponent();
        }
    }
}
