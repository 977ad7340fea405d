/*
 * Declares a view model that exposes nine read-only values, and the tab page that uses it. Each
 * static declaration registers a property name against the view-model type, together with a
 * CxvVariableProperty whose DataPath string under @main.Output identifies its source. The matching
 * instance property passes that declaration to GetValue and returns the result untyped. The page
 * class links to this view model by type rather than by instance, and is exposed under the ProgId
 * in its attribute.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using System.Runtime.InteropServices;

    public class MMHeatx_Plate_Detres_Overal_ViewModel : MMTabPageViewModel
    {
        #region Dependecy Properties

        /// <summary>
        /// The registered name is the same as the instance property that reads this declaration,
        /// and all nine entries follow this pattern. When adding or renaming an entry, keep the
        /// name string, the static field and the getter in step.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_0_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_0_var1", typeof(MMHeatx_Plate_Detres_Overal_ViewModel), new CxvVariableProperty {  DataPath="@main.Output.HX_UA2" });
        public static readonly CxvPropertyDeclaration MMLBUText1_8_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_8_var1", typeof(MMHeatx_Plate_Detres_Overal_ViewModel), new CxvVariableProperty {  DataPath="@main.Output.U-AREA-DIRTY" });
        public static readonly CxvPropertyDeclaration MMLBUText1_3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_3_var1", typeof(MMHeatx_Plate_Detres_Overal_ViewModel), new CxvVariableProperty {  DataPath="@main.Output.U-AREA-CLEAN" });
        public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(MMHeatx_Plate_Detres_Overal_ViewModel), new CxvVariableProperty {  DataPath="@main.Output.U-EFF-AREA" });
        public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property = CxvPropertyDeclaration.Register("MMLBUText6_var1", typeof(MMHeatx_Plate_Detres_Overal_ViewModel), new CxvVariableProperty {  DataPath="@main.Output.U-TOTAL-AREA" });
        public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property = CxvPropertyDeclaration.Register("MMLBUText7_var1", typeof(MMHeatx_Plate_Detres_Overal_ViewModel), new CxvVariableProperty {  DataPath="@main.Output.U-HEAT-DUTY" });
        public static readonly CxvPropertyDeclaration MMLBUText1_6_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_6_var1", typeof(MMHeatx_Plate_Detres_Overal_ViewModel), new CxvVariableProperty {  DataPath="@main.Output.U-EFF-DT" });
        public static readonly CxvPropertyDeclaration MMLBUText1_5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_5_var1", typeof(MMHeatx_Plate_Detres_Overal_ViewModel), new CxvVariableProperty {  DataPath="@main.Output.U-AVG-U-C" });
        public static readonly CxvPropertyDeclaration MMLBUText1_4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_4_var1", typeof(MMHeatx_Plate_Detres_Overal_ViewModel), new CxvVariableProperty {  DataPath="@main.Output.U-AVG-U-D" });

        #endregion

        #region Dependency Properties

        #region MMLBUText1_0_var1

        /// <summary>
        /// Only a getter is defined, so C# code can read the value but cannot assign it through
        /// this property. The object return type leaves any conversion to whoever consumes it.
        /// </summary>
        public object MMLBUText1_0_var1
        {
            get { return GetValue(MMLBUText1_0_var1_Property); }
        }

        #endregion

        #region MMLBUText1_8_var1

        public object MMLBUText1_8_var1
        {
            get { return GetValue(MMLBUText1_8_var1_Property); }
        }

        #endregion

        #region MMLBUText1_3_var1

        public object MMLBUText1_3_var1
        {
            get { return GetValue(MMLBUText1_3_var1_Property); }
        }

        #endregion

        #region MMLBUText5_var1

        public object MMLBUText5_var1
        {
            get { return GetValue(MMLBUText5_var1_Property); }
        }

        #endregion

        #region MMLBUText6_var1

        public object MMLBUText6_var1
        {
            get { return GetValue(MMLBUText6_var1_Property); }
        }

        #endregion

        #region MMLBUText7_var1

        public object MMLBUText7_var1
        {
            get { return GetValue(MMLBUText7_var1_Property); }
        }

        #endregion

        #region MMLBUText1_6_var1

        public object MMLBUText1_6_var1
        {
            get { return GetValue(MMLBUText1_6_var1_Property); }
        }

        #endregion

        #region MMLBUText1_5_var1

        public object MMLBUText1_5_var1
        {
            get { return GetValue(MMLBUText1_5_var1_Property); }
        }

        #endregion

        #region MMLBUText1_4_var1

        public object MMLBUText1_4_var1
        {
            // This is the last of the nine getters. Each getter reads only its own declaration, so
            // adding a value needs both a new static field and a new property.
            get { return GetValue(MMLBUText1_4_var1_Property); }
        }

        #endregion

        #endregion
    }

    [ProgId("MMHeatx.MMHeatx_plate_Detres_Overal")]
    public partial class MMHeatx_Plate_Detres_Overal : MMTabPage
    {
        public MMHeatx_Plate_Detres_Overal()
        {
            // The view-model type is set before InitializeComponent runs, so it is already in
            // place while the markup loads. The Hhther page constructor uses the same order.
            this.ViewModelType = typeof(MMHeatx_Plate_Detres_Overal_ViewModel);
            this.InitializeComponent();
        }
    }
}
