using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.ResidueCurve
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.Localization.Properties;

    /// <summary>
    /// ViewModel class for "Analysis/Residue Curve Maps/Input/Diagnostics" page
    /// (MMAnalysis_Res_In_Diag.xaml).
    /// </summary>
    public class MMAnalysis_Res_In_Diag_ViewModel : MMTabPageViewModel
    {

        /// <summary>
        /// Declaration for property "lbtuTolerance_tolerance".
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTolerance_tolerance_Property =
            CxvPropertyDeclaration.Register("lbtuTolerance_tolerance", typeof(MMAnalysis_Res_In_Diag_ViewModel),
                new CxvVariableProperty()   //Variable binding property in view model. Use to define a new variable in MMTab view
                {
                    DataPath = "@main.Input.TOL",
                });
        /// <summary>
        /// Tolerance for the flash calculation, bound to Input.TOL. The property name starts with
        /// the lbtuTolerance control name from the XAML.
        /// </summary>
        public object lbtuTolerance_tolerance
        {
            get { return GetValue(lbtuTolerance_tolerance_Property); }
        }
        /// <summary>
        /// Declaration for property "spnMaximumIterations_maxit".
        /// </summary>
        public static readonly CxvPropertyDeclaration spnMaximumIterations_maxit_Property =
            CxvPropertyDeclaration.Register("spnMaximumIterations_maxit", typeof(MMAnalysis_Res_In_Diag_ViewModel),
                new CxvVariableProperty()   //Variable binding property in view model. Use to define a new variable in MMTab view
                {
                    DataPath = "@main.Input.MAXIT",
                });
        /// <summary>
        /// Maximum number of flash iterations, bound to Input.MAXIT. It pairs with the
        /// spnMaximumIterations spin box.
        /// </summary>
        public object spnMaximumIterations_maxit
        {
            get { return GetValue(spnMaximumIterations_maxit_Property); }
        }
        /// <summary>
        /// Declaration for property "sldProperty_var1".
        /// </summary>
        public static readonly CxvPropertyDeclaration sldProperty_var1_Property =
            CxvPropertyDeclaration.Register("sldProperty_var1", typeof(MMAnalysis_Res_In_Diag_ViewModel),
                new CxvVariableProperty()   //Variable binding property in view model. Use to define a new variable in MMTab view
                {
                    DataPath = "@main.Input.PROP_LEVEL",
                });
        /// <summary>
        /// Diagnostic level for properties, bound to Input.PROP_LEVEL. It pairs with the
        /// sldProperty slider.
        /// </summary>
        public object sldProperty_var1
        {
            get { return GetValue(sldProperty_var1_Property); }
        }
        /// <summary>
        /// Declaration for property "sldSimulation_var1".
        /// </summary>
        public static readonly CxvPropertyDeclaration sldSimulation_var1_Property =
            CxvPropertyDeclaration.Register("sldSimulation_var1", typeof(MMAnalysis_Res_In_Diag_ViewModel),
                new CxvVariableProperty()   //Variable binding property in view model. Use to define a new variable in MMTab view
                {
                    DataPath = "@main.Input.SIM_LEVEL",
                });
        /// <summary>
        /// Diagnostic level for the simulation, bound to Input.SIM_LEVEL. It pairs with the
        /// sldSimulation slider.
        /// </summary>
        public object sldSimulation_var1
        {
            get { return GetValue(sldSimulation_var1_Property); }
        }
        /// <summary>
        /// Declaration for property "Simulation".
        /// </summary>
        public static readonly CxvPropertyDeclaration Simulation_Property =
            CxvPropertyDeclaration.Register("Simulation", typeof(MMAnalysis_Res_In_Diag_ViewModel),
                new CxvParameterProperty()  //Parameter property in view model. Use to return predefined parameter value via OnUpdateData method
                {
                    Parameter = "Simulation",
                });
        /// <summary>
        /// Caption text for the simulation diagnostic level. Its value depends on the product
        /// edition and is filled in OnUpdateData.
        /// </summary>
        public object Simulation
        {
            get { return GetValue(Simulation_Property); }
        }

        /// <summary>
        /// Method called from UpdateData. Override to do updates in the viewmodel when GET_DATA and SET_DATA occur.
        /// </summary>
        protected override void OnUpdateData()
        {
            // The base update runs first, so the bound variables are refreshed before the caption
            // parameter is resolved.
            base.OnUpdateData();
            // The caption is resolved only on the first update. The product edition does not
            // change between later GET_DATA and SET_DATA passes, so later passes keep the same
            // text.
            if (IsInitialUpdate)
            {
                switch (this.GetProductCode())
                {
                    // The Estimation edition uses the "Calculation" wording.
                    case LanroVexType.Estimation:
                        ResolveUpdateParameter("Simulation", Resources.MMAnalysis_Res_In_Diag_ViewModel__Simulation_Calculation);
                        break;

                    // Every other product code, including ones not listed here, falls back to the
                    // "Simulation" wording. The parameter is therefore always resolved on the
                    // initial update.
                    default:
                        ResolveUpdateParameter("Simulation", Resources.MMAnalysis_Res_In_Diag_ViewModel__Simulation_Simulation);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Interaction logic for MMAnalysis_Res_In_Diag.xaml
    /// </summary>
    [ProgId("MMAnalysis_Res.MMAnalysis_Res_In_Diag")]
    public partial class MMAnalysis_Res_In_Diag : MMTabPage
    {
        /// <summary>
        /// Public constructor.
        /// </summary>
        public MMAnalysis_Res_In_Diag()
        {
            // The view model type is set before InitializeComponent, in the same order as the
            // input page.
            ViewModelType = typeof(MMAnalysis_Res_In_Diag_ViewModel);
            this.InitializeComponent();
        }
    }
}
