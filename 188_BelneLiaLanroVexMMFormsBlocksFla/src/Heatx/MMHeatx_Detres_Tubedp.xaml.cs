/*
 * Supplies a tab page that shows four output values, each read from a data path under
 * "@main.Output". The view model has one static CxvPropertyDeclaration per value, registered with
 * a CxvVariableProperty that holds its DataPath, and a matching read-only property that fetches
 * the value through GetValue. The page class sets its ViewModelType to this view model before
 * InitializeComponent runs.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    /// <summary>
    /// Adds no state of its own: each of the four values sits behind a static declaration and is
    /// looked up on this instance through the inherited GetValue.
    /// </summary>
    public class MMHeatx_Detres_Tubedp_ViewModel : MMTabPageViewModel
    {
        #region Public Properties

        /// <summary>
        /// Get value of variable MMLBUText11_var1
        /// </summary>
        public object MMLBUText11_var1
        {
            // Only a getter is defined, so callers can read the value through this property but
            // cannot assign it. The result is typed object, holding whatever GetValue yields.
            get { return this.GetValue(MMLBUText11_var1_Property); }
        }

        /// <summary>
        /// Get value of variable MMLBUText10_var1
        /// </summary>
        public object MMLBUText10_var1
        {
            get { return this.GetValue(MMLBUText10_var1_Property); }
        }

        /// <summary>
        /// Get value of variable MMLBUText9_var1
        /// </summary>
        public object MMLBUText9_var1
        {
            get { return this.GetValue(MMLBUText9_var1_Property); }
        }

        /// <summary>
        /// Get value of variable MMLBUText3_var1
        /// </summary>
        public object MMLBUText3_var1
        {
            get { return this.GetValue(MMLBUText3_var1_Property); }
        }

        #endregion

        #region MMLBUText11_var1

        /// <summary>
        /// MMLBUText11_var1 Property
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText11_var1_Property =
            CxvPropertyDeclaration.Register(
                "MMLBUText11_var1",
                typeof(MMHeatx_Detres_Tubedp_ViewModel),
                new CxvVariableProperty {DataPath = "@main.Output.T-INLET-VL"});

        #endregion

        #region MMLBUText10_var1

        /// <summary>
        /// MMLBUText10_var1 Property
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText10_var1_Property =
            CxvPropertyDeclaration.Register(
                "MMLBUText10_var1",
                typeof(MMHeatx_Detres_Tubedp_ViewModel),
                new CxvVariableProperty {DataPath = "@main.Output.T-OUTLET-VL"});

        #endregion

        #region MMLBUText9_var1

        /// <summary>
        /// MMLBUText9_var1 Property
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText9_var1_Property =
            CxvPropertyDeclaration.Register(
                "MMLBUText9_var1",
                typeof(MMHeatx_Detres_Tubedp_ViewModel),
                new CxvVariableProperty {DataPath = "@main.Output.T-MIDP-VL"});

        #endregion

        #region MMLBUText3_var1

        /// <summary>
        /// MMLBUText3_var1 Property
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property =
            CxvPropertyDeclaration.Register(
                "MMLBUText3_var1",
                typeof(MMHeatx_Detres_Tubedp_ViewModel),
                new CxvVariableProperty {DataPath = "@main.Output.T-CLEAN-DP"});

        #endregion
        #region Constructors and Destructors

        /// <summary>
        /// Left empty because the four declarations are static field initializers. They run once
        /// for the type before the first instance is built, not on each constructor call.
        /// </summary>
        public MMHeatx_Detres_Tubedp_ViewModel()
        {
        }

        #endregion

    }

    [ProgId("MMHeatx.MMHeatx_Detres_Tubedp")]
    public partial class MMHeatx_Detres_Tubedp : MMTabPage
    {
        #region Constructors and Destructors

        public MMHeatx_Detres_Tubedp()
        {
            // Assigned before InitializeComponent so the view model type is already known while
            // the markup is loaded; keep this order if more setup is added here.
            this.ViewModelType = typeof(MMHeatx_Detres_Tubedp_ViewModel);
            
            this.InitializeComponent();
        }

        #endregion
    }
}
