/*
 * Supplies a tab page that shows seven output values read from data paths under "@main.Output".
 * Each value has a static CxvPropertyDeclaration registered against this view model type with a
 * CxvVariableProperty holding its DataPath. A getter-only property reads each value back via
 * GetValue. The MMTabPage subclass links itself to this view model by setting ViewModelType ahead
 * of InitializeComponent.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    /// <summary>
    /// Declares no instance fields; the seven values are reached only through the static
    /// declarations below and the inherited GetValue.
    /// </summary>
    public class MMHeatx_Detres_Tubether_ViewModel : MMTabPageViewModel
    {
        #region Public Properties

        /// <summary>
        /// Get value of variable MMLBUText1_2_var1
        /// </summary>
        public object MMLBUText1_2_var1
        {
            // Read-only: the property exposes GetValue's result as object, so code reading it must
            // not assume a particular numeric type.
            get { return this.GetValue(MMLBUText1_2_var1_Property); }
        }

        /// <summary>
        /// Get value of variable MMLBUText1_0_var1
        /// </summary>
        public object MMLBUText1_0_var1
        {
            // The getter and its declaration are tied only by the field reference passed to
            // GetValue. Renaming the property alone leaves the registered name "MMLBUText1_0_var1"
            // unchanged.
            get { return this.GetValue(MMLBUText1_0_var1_Property); }
        }

        /// <summary>
        /// Get value of variable MMLBUText3_var1
        /// </summary>
        public object MMLBUText3_var1
        {
            // Shares its name with a property of MMHeatx_Detres_Tubedp_ViewModel but reads this
            // class's own static field, whose DataPath is "@main.Output.T-MAX-FOUL-RES" rather
            // than "@main.Output.T-CLEAN-DP".
            get { return this.GetValue(MMLBUText3_var1_Property); }
        }

        /// <summary>
        /// Get value of variable MMLBUText8_var1
        /// </summary>
        public object MMLBUText8_var1
        {
            get { return this.GetValue(MMLBUText8_var1_Property); }
        }

        /// <summary>
        /// Get value of variable MMLBUText7_var1
        /// </summary>
        public object MMLBUText7_var1
        {
            get { return this.GetValue(MMLBUText7_var1_Property); }
        }

        /// <summary>
        /// Get value of variable MMLBUText6_var1
        /// </summary>
        public object MMLBUText6_var1
        {
            get { return this.GetValue(MMLBUText6_var1_Property); }
        }

        /// <summary>
        /// Get value of variable MMLBUText5_var1
        /// </summary>
        public object MMLBUText5_var1
        {
            get { return this.GetValue(MMLBUText5_var1_Property); }
        }
        #endregion

        #region MMLBUText1_2_var1

        /// <summary>
        /// MMLBUText1_2_var1 Property
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_2_var1_Property =
            CxvPropertyDeclaration.Register(
                "MMLBUText1_2_var1",
                typeof(MMHeatx_Detres_Tubether_ViewModel),
                new CxvVariableProperty {DataPath = "@main.Output.T-FOUL-PERC"});
        #endregion

        #region MMLBUText1_0_var1

        /// <summary>
        /// MMLBUText1_0_var1 Property
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_0_var1_Property =
            CxvPropertyDeclaration.Register(
                "MMLBUText1_0_var1",
                typeof(MMHeatx_Detres_Tubether_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Output.T-FILM-PERC" });
        #endregion

        #region MMLBUText3_var1

        /// <summary>
        /// MMLBUText3_var1 Property
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property =
            CxvPropertyDeclaration.Register(
                "MMLBUText3_var1",
                typeof(MMHeatx_Detres_Tubether_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Output.T-MAX-FOUL-RES" });
        #endregion

        #region MMLBUText8_var1

        /// <summary>
        /// MMLBUText8_var1 Property
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText8_var1_Property =
            CxvPropertyDeclaration.Register(
                "MMLBUText8_var1",
                typeof(MMHeatx_Detres_Tubether_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Output.T-FOUL-RES" });
        #endregion

        #region MMLBUText7_var1

        /// <summary>
        /// MMLBUText7_var1 Property
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property =
            CxvPropertyDeclaration.Register(
                "MMLBUText7_var1",
                typeof(MMHeatx_Detres_Tubether_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Output.T-THERM-RES" });
        #endregion

        #region MMLBUText6_var1

        /// <summary>
        /// MMLBUText6_var1 Property
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property =
            CxvPropertyDeclaration.Register(
                "MMLBUText6_var1",
                typeof(MMHeatx_Detres_Tubether_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Output.T-WALL-COEF" });
        #endregion

        #region MMLBUText5_var1

        /// <summary>
        /// MMLBUText5_var1 Property
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property =
            CxvPropertyDeclaration.Register(
                "MMLBUText5_var1",
                typeof(MMHeatx_Detres_Tubether_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Output.T-BULK-COEF" });
        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Nothing needs setting up per instance, since every declaration is a static field
        /// initialized once for the type before this constructor first runs.
        /// </summary>
        public MMHeatx_Detres_Tubether_ViewModel()
        {
        }

        #endregion
    }

    [ProgId("MMHeatx.MMHeatx_Detres_Tubether")]
    public partial class MMHeatx_Detres_Tubether : MMTabPage
    {
        #region Constructors and Destructors

        public MMHeatx_Detres_Tubether()
        {
            // Set ahead of InitializeComponent, so ViewModelType already holds the view model type
            // while the page markup is being loaded.
            this.ViewModelType = typeof(MMHeatx_Detres_Tubether_ViewModel);
            
            this.InitializeComponent();
        }

        #endregion
    }
}
