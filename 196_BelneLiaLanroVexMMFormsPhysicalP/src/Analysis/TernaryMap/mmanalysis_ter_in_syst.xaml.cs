using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.TernaryMap
{
    // <summary>
    // Represents the ViewModel for an MM property.
    // </summary>
    public class MMAnalysis_Ter_In_Syst_ViewModel : MMTabPageViewModel
    {
        // <summary>
        // Backing field for the cboComp1Gibbs_comps property.
        // </summary>
        public static readonly CxvPropertyDeclaration cboComp1Gibbs_comps_Property = CxvPropertyDeclaration.Register(
            "cboComp1Gibbs_comps",
            typeof(MMAnalysis_Ter_In_Syst_ViewModel),
            new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.ReferenceList, DataPath = "@main.Input.COMPS" });

        // <summary>
        // Backing field for the cboComp2Gibbs_comp2 property.
        // </summary>
        public static readonly CxvPropertyDeclaration cboComp2Gibbs_comp2_Property = CxvPropertyDeclaration.Register(
            "cboComp2Gibbs_comp2",
            typeof(MMAnalysis_Ter_In_Syst_ViewModel),
            new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.ReferenceList, DataPath = "@main.Input.COMP2" });

        // <summary>
        // Backing field for the cboComponent3_comp3 property.
        // </summary>
        public static readonly CxvPropertyDeclaration cboComponent3_comp3_Property = CxvPropertyDeclaration.Register(
            "cboComponent3_comp3",
            typeof(MMAnalysis_Ter_In_Syst_ViewModel),
            new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.ReferenceList, DataPath = "@main.Input.COMP3" });

        // <summary>
        // Backing field for the lbtuPressure property.
        // </summary>
        public static readonly CxvPropertyDeclaration lbtuPressure_pres_Property = CxvPropertyDeclaration.Register(
            "lbtuPressure_pres",
            typeof(MMAnalysis_Ter_In_Syst_ViewModel),
            new CxvVariableProperty { DataPath = "@main.Input.PRES" });

        // <summary>
        // Backing field for the cboValidPhases_MultiMap property.
        // </summary>
        public static readonly CxvPropertyDeclaration cboValidPhases_MultiMap_Property = CxvPropertyDeclaration.Register(
            "cboValidPhases_MultiMap",
            typeof(MMAnalysis_Ter_In_Syst_ViewModel),
            new CxvMultiMapProperty
            {
                Variables =
                {
                    new CxvMultiMapVariable
                    {
                        // This Name is the key that each option's CxvMultiMapValue.Variable refers
                        // to. Rename those references with it, or the options will point at a
                        // variable that is not declared.
                        Name = "cboValidPhases_var1",
                        DataPath = "@main.Input.PHASE_EQ",
                    },
                },
                Options =
                {
                    new CxvMultiMapOption
                    {
                        // Display and Prompt carry literal text next to their resource keys. Keep
                        // each pair describing the same option when editing either.
                        Display =
                            "Liquid-Liquid",
                        DisplayResourceKey = "MMAnalysis_Ter_In_Syst_ViewModel__CxvMultiMapOption_Display_Liquid_Liquid",
                        Prompt =
                            "2 liquid phases are considered in phase equilibrium calculations (no vapor)",
                        PromptResourceKey = "ValidPhaseOption_Prompt_LL",
                        Value = "cboValidPhases_MultiMapOption_1",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // Choosing Liquid-Liquid writes "LL" into PHASE_EQ.
                                Variable = "cboValidPhases_var1",
                                Value = "LL",
                            },
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display =
                            "Vapor-Liquid-Liquid",
                        DisplayResourceKey = "MMAnalysis_Ter_In_Syst_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid",
                        Value = "cboValidPhases_MultiMapOption_2",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // Choosing Vapor-Liquid-Liquid writes "VLL" into PHASE_EQ. With
                                // the option above, these are the only two values this page can
                                // set.
                                Variable = "cboValidPhases_var1",
                                Value = "VLL",
                            },
                        },
                    },
                },
            });

        // <summary>
        // Backing field for the lbtuTemperature property.
        // </summary>
        public static readonly CxvPropertyDeclaration lbtuTemperature_temp_Property = CxvPropertyDeclaration.Register(
            "lbtuTemperature_temp",
            typeof(MMAnalysis_Ter_In_Syst_ViewModel),
            new CxvVariableProperty { DataPath = "@main.Input.TEMP" });

        // <summary>
        // Backing field for the MMSpinBox1_ntieline property.
        // </summary>
        public static readonly CxvPropertyDeclaration MMSpinBox1_ntieline_Property = CxvPropertyDeclaration.Register(
            "MMSpinBox1_ntieline",
            typeof(MMAnalysis_Ter_In_Syst_ViewModel),
            new CxvVariableProperty { DataPath = "@main.Input.NTIELINE" });

        // <summary>
        // Gets the value of the view model's property.
        // </summary>
        public object cboComp1Gibbs_comps
        {
            // The first component reads COMPS, while the second and third read COMP2 and COMP3.
            // All three are exposed as reference lists rather than plain values.
            get { return GetValue(cboComp1Gibbs_comps_Property); }
        }

        // <summary>
        // Gets the value of the view model's property.
        // </summary>
        public object cboComp2Gibbs_comp2
        {
            get { return GetValue(cboComp2Gibbs_comp2_Property); }
        }

        // <summary>
        // Gets the value of the view model's property.
        // </summary>
        public object cboComponent3_comp3
        {
            // The registered names match these getter names exactly. Keep them in step when
            // renaming either.
            get { return GetValue(cboComponent3_comp3_Property); }
        }

        // <summary>
        // Gets the value of the view model's property.
        // </summary>
        public object lbtuPressure_pres
        {
            get { return GetValue(lbtuPressure_pres_Property); }
        }

        // <summary>
        // Gets the value of the view model's property.
        // </summary>
        public object cboValidPhases_MultiMap
        {
            get { return GetValue(cboValidPhases_MultiMap_Property); }
        }

        // <summary>
        // Gets the value of the view model's property.
        // </summary>
        public object lbtuTemperature_temp
        {
            get { return GetValue(lbtuTemperature_temp_Property); }
        }

        // <summary>
        // Gets the value of the view model's property.
        // </summary>
        public object MMSpinBox1_ntieline
        {
            get { return GetValue(MMSpinBox1_ntieline_Property); }
        }
    }

    // <summary>
    // Represents the system page of the ternary map analysis object
    // </summary>
    [ProgId("MMAnalysis_Ter.MMAnalysis_Ter_In_Syst")]
    public partial class MMAnalysis_Ter_In_Syst : MMTabPage
    {
        // <summary>
        // Initializes a new instance of the MMAnalysis_Ter_In_Syst class
        // </summary>
        public MMAnalysis_Ter_In_Syst()
        {
            // This is assigned before InitializeComponent, as on the convergence page. Keep this
            // order.
            ViewModelType = typeof(MMAnalysis_Ter_In_Syst_ViewModel);
            InitializeComponent();
        }
    }
}
