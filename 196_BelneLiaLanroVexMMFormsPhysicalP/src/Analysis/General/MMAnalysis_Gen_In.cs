/*
 * Defines two WPF tab views for the general analysis input and the view model behind the
 * diagnostic tab. Each view sets its view model type and then loads its markup. The diagnostic
 * view model declares two values read from the input data paths for property level and simulation
 * level. It also declares a Simulation parameter whose label text is set only on the first data
 * update, chosen by the product code.
 */
using System.Runtime.InteropServices;
using System.Windows.Controls;
using System.Windows.Markup;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.General
{
    /// <summary>
    /// Interaction logic for MMAnalysis_Gen_In
    /// </summary>
    [ProgId("MMAnalysis_Gen.MMAnalysis_Gen_In")]
    public partial class MMAnalysis_Gen_In : MMTabTemplate
    {
        public MMAnalysis_Gen_In()
        {
            // The view model type is assigned before InitializeComponent, so it is already set
            // while the XAML content is built.
            ViewModelType = typeof(MMAnalysis_Gen_In_ViewModel);
            InitializeComponent();
        }
    }

    /// <summary>
    /// ViewModel implementation for MMAnalysis_Gen_In_Diag
    /// </summary>
    public class MMAnalysis_Gen_In_Diag_ViewModel : MMTabPageViewModel
    {
        #region Properties
        /// <summary>
        /// CxvPropertyDeclaration of sldProperty_var1Property
        /// </summary>
        public static readonly CxvPropertyDeclaration sldProperty_var1_Property = CxvPropertyDeclaration.Register(nameof(sldProperty_var1),
        typeof(MMAnalysis_Gen_In_Diag_ViewModel),
        new CxvVariableProperty()
        {
            DataPath = @"@main.Input.PROP_LEVEL"
        });

        /// <summary>
        /// Property object for sldProperty_var1
        /// </summary>
        public object sldProperty_var1 { get { return GetValue(sldProperty_var1_Property); } }
        /// <summary>
        /// CxvPropertyDeclaration of sldSimulation_var1Property
        /// </summary>
        public static readonly CxvPropertyDeclaration sldSimulation_var1_Property = CxvPropertyDeclaration.Register(nameof(sldSimulation_var1),
        typeof(MMAnalysis_Gen_In_Diag_ViewModel),
        new CxvVariableProperty()
        {
            DataPath = @"@main.Input.SIM_LEVEL"
        });

        /// <summary>
        /// Property object for sldSimulation_var1
        /// </summary>
        public object sldSimulation_var1 { get { return GetValue(sldSimulation_var1_Property); } }
        /// <summary>
        /// CxvPropertyDeclaration of SimulationProperty
        /// </summary>
        public static readonly CxvPropertyDeclaration Simulation_Property = CxvPropertyDeclaration.Register(nameof(Simulation),
        typeof(MMAnalysis_Gen_In_Diag_ViewModel),
        new CxvParameterProperty()
        {
            Parameter = @"Simulation"
        });

        /// <summary>
        /// Property object for Simulation
        /// </summary>
        public object Simulation { get { return GetValue(Simulation_Property); } }
        #endregion

        #region Implementation
        /// <summary>
        /// Runs the base update first, then resolves the Simulation parameter text. This happens
        /// only during the initial update, so later updates keep whatever label was set then.
        /// </summary>
        protected override void OnUpdateData()
        {
            base.OnUpdateData();

            // The else belongs to the product-code test, not the initial-update test. Product code
            // 2 gives the Calculation label and any other code gives the Simulation label.
            if (IsInitialUpdate)
                if (GetProductCode() == 2)
                    ResolveUpdateParameter(@"Simulation", Localization.Properties.Resources.MMAnalysis_Gen_In_Diag_ViewModel__SimulationLabel_Calculation);
                else
                    ResolveUpdateParameter(@"Simulation", Localization.Properties.Resources.MMAnalysis_Gen_In_Diag_ViewModel__SimulationLabel_Simulation);
        }

        #endregion
    }

    [ProgId("MMAnalysis_Gen.MMAnalysis_Gen_In_Diag")]
    public partial class MMAnalysis_Gen_In_Diag : MMTabPage
    {
        public MMAnalysis_Gen_In_Diag()
        {
           // As in the template view, the view model type is set before the markup loads.
           ViewModelType = typeof(MMAnalysis_Gen_In_Diag_ViewModel);
            InitializeComponent();
        }
    }
}
