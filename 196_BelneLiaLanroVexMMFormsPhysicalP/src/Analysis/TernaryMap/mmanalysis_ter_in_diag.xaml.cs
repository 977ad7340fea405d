using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.TernaryMap
{
    // <summary>
    // Represents the ViewModel for an MM property setting Convergence/Flash
    // </summary>
    public class MMAnalysis_Ter_In_Diag_ViewModel : MMTabPageViewModel
    {
        // <summary>
        // Backing field for the convergence tolerance property.
        // </summary>
        public static readonly CxvPropertyDeclaration lbtuTolerance_tolerance_Property = CxvPropertyDeclaration.Register(
            "lbtuTolerance_tolerance",
            typeof(MMAnalysis_Ter_In_Diag_ViewModel),
            new CxvVariableProperty { DataPath = "@main.Input.TOL" });

        // <summary>
        // Backing field for the maximum iterations property.
        // </summary>
        public static readonly CxvPropertyDeclaration spnMaximumIterations_maxit_Property = CxvPropertyDeclaration.Register(
            "spnMaximumIterations_maxit",
            typeof(MMAnalysis_Ter_In_Diag_ViewModel),
            new CxvVariableProperty { DataPath = "@main.Input.MAXIT" });
        /// <summary>
        /// These are the diagnostic levels for the two sliders. Each registered name must match the
        /// getter that reads it, so rename both together.
        /// </summary>
        public static readonly CxvPropertyDeclaration sldProperty_var1_Property = CxvPropertyDeclaration.Register(
            "sldProperty_var1",
            typeof(MMAnalysis_Ter_In_Diag_ViewModel),
            new CxvVariableProperty { DataPath = "@main.Input.PROP_LEVEL" });
        public static readonly CxvPropertyDeclaration sldSimulation_var1_Property = CxvPropertyDeclaration.Register(
            "sldSimulation_var1",
            typeof(MMAnalysis_Ter_In_Diag_ViewModel),
            new CxvVariableProperty { DataPath = "@main.Input.SIM_LEVEL" });
        /// <summary>
        /// Unlike the other properties this is a parameter, not a data path. Its value is supplied
        /// by ResolveUpdateParameter in OnUpdateData, so the name "Simulation" must match here and
        /// in both calls there.
        /// </summary>
        public static readonly CxvPropertyDeclaration Simulation_Property = CxvPropertyDeclaration.Register(
            "Simulation",
            typeof(MMAnalysis_Ter_In_Diag_ViewModel),
            new CxvParameterProperty { Parameter = "Simulation" });

        // <summary>
        // Gets the value of the view model's property.
        // </summary>
        public object lbtuTolerance_tolerance
        {
            get { return GetValue(lbtuTolerance_tolerance_Property); }
        }

        // <summary>
        // Gets the value of the view model's property.
        // </summary>
        public object spnMaximumIterations_maxit
        {
            get { return GetValue(spnMaximumIterations_maxit_Property); }
        }
        public object sldProperty_var1
        {
            get { return GetValue(sldProperty_var1_Property); }
        }
        public object sldSimulation_var1
        {
            get { return GetValue(sldSimulation_var1_Property); }
        }
        public object Simulation
        {
            get { return GetValue(Simulation_Property); }
        }

        // <summary>
        // Called when the page should be updated with new data
        // </summary>
        protected override void OnUpdateData()
        {
            // The base refresh runs on every update, before the first-display label is resolved.
            base.OnUpdateData();

            // Page needs to be updated first time the page is displayed
            if (IsInitialUpdate)
            {
                // Runs only on the first display, so the label chosen here stays for the life of
                // the page. Product code 2 gets the Calculation wording; every other code,
                // including any not listed, gets the Simulation wording.
                switch (GetProductCode())
                {
                    case 2:
                        ResolveUpdateParameter(
                            "Simulation",
                            Resources.MMAnalysis_Ter_In_Diag_ViewModel__Simulation_Calculation);
                        break;
                    default:
                        ResolveUpdateParameter(
                            "Simulation",
                            Resources.MMAnalysis_Ter_In_Diag_ViewModel__Simulation_Simulation);
                        break;
                }
            }
        }
    }

    // <summary>
    // Represents the convergence page of the Ternair Diagram object
    // </summary>
    [ProgId("MMAnalysis_Ter.MMAnalysis_Ter_In_Diag")]
    public partial class MMAnalysis_Ter_In_Diag : MMTabPage
    {
        // <summary>
        // Initializes a new instance of the MMAnalysis_Ter_In_Diag class
        // </summary>
        public MMAnalysis_Ter_In_Diag()
        {
            // The view model type is assigned before InitializeComponent. Keep that order so it is
            // set before the page's controls are built.
            ViewModelType = typeof(MMAnalysis_Ter_In_Diag_ViewModel);
            InitializeComponent();
        }
    }
}
