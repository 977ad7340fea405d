/*
 * Defines two WPF tab pages and a read-only view model for the second page. Each page constructor
 * runs the MMTabPage base constructor, records which view-model type the page uses, and then
 * builds its XAML content. The view model exposes eleven output values. Each value is a static
 * CxvPropertyDeclaration that links a public property name to a DataPath under @main.Output. A
 * matching getter reads that value back through GetValue.
 */
using System.Runtime.InteropServices;

using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    /// <summary>
    /// Interaction logic for MMHeatx_Detres_Overal.xaml
    /// </summary>
    [ProgId("MMHeatx.MMHeatx_Detres_Overal")]
    public partial class MMHeatx_Detres_Overal : MMTabPage
    {
        /// <summary>
        /// The base constructor runs first, so both assignments below act on an already initialized
        /// MMTabPage.
        /// </summary>
        public MMHeatx_Detres_Overal() : base()
        {
            // This names MMHeatx_Detres_Overal_ViewModel, which is a different type from the
            // Overal2 view model declared below. It is set before InitializeComponent, so the type
            // is already recorded while the XAML content is created.
            ViewModelType = typeof(MMHeatx_Detres_Overal_ViewModel);
            InitializeComponent();
        }
    }

    /// <summary>
    /// This class keeps no writable state of its own. Every value is a static registration paired
    /// with a getter, and its content comes from the output path given in the registration.
    /// </summary>
    public class MMHeatx_Detres_Overal2_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Register ties three things together: the string name, this owning type, and the data
        /// path. The string matches the property declared on the next line. Nothing in this class
        /// checks that the two agree, so a rename must change both.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_1_var1", typeof(MMHeatx_Detres_Overal2_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.HX_UA2" });
        /// <summary>
        /// The property is read-only. It returns whatever GetValue yields for this declaration,
        /// typed as object, with no conversion or default applied here.
        /// </summary>
        public object MMLBUText1_1_var1 { get { return GetValue(MMLBUText1_1_var1_Property); } }
        public static readonly CxvPropertyDeclaration MMLBUText1_0_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_0_var1", typeof(MMHeatx_Detres_Overal2_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.U-HOT-SIDE" });
        public object MMLBUText1_0_var1 { get { return GetValue(MMLBUText1_0_var1_Property); } }
        public static readonly CxvPropertyDeclaration MMLBUText1_4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_4_var1", typeof(MMHeatx_Detres_Overal2_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.U-AVG-U-D" });
        public object MMLBUText1_4_var1 { get { return GetValue(MMLBUText1_4_var1_Property); } }
        public static readonly CxvPropertyDeclaration MMLBUText1_5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_5_var1", typeof(MMHeatx_Detres_Overal2_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.U-AVG-U-C" });
        public object MMLBUText1_5_var1 { get { return GetValue(MMLBUText1_5_var1_Property); } }
        public static readonly CxvPropertyDeclaration MMLBUText1_6_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_6_var1", typeof(MMHeatx_Detres_Overal2_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.U-EFF-DT" });
        public object MMLBUText1_6_var1 { get { return GetValue(MMLBUText1_6_var1_Property); } }
        public static readonly CxvPropertyDeclaration MMLBUText1_7_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_7_var1", typeof(MMHeatx_Detres_Overal2_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.U-LMTD-CORR" });
        public object MMLBUText1_7_var1 { get { return GetValue(MMLBUText1_7_var1_Property); } }
        /// <summary>
        /// Names without the 1_ prefix (7, 6 and 5) follow the same pattern. The number in a name
        /// only pairs a getter with its declaration and does not change how the value is read.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property = CxvPropertyDeclaration.Register("MMLBUText7_var1", typeof(MMHeatx_Detres_Overal2_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.U-HEAT-DUTY" });
        public object MMLBUText7_var1 { get { return GetValue(MMLBUText7_var1_Property); } }
        public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property = CxvPropertyDeclaration.Register("MMLBUText6_var1", typeof(MMHeatx_Detres_Overal2_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.U-TOTAL-AREA" });
        public object MMLBUText6_var1 { get { return GetValue(MMLBUText6_var1_Property); } }
        public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(MMHeatx_Detres_Overal2_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.U-EFF-AREA" });
        public object MMLBUText5_var1 { get { return GetValue(MMLBUText5_var1_Property); } }
        /// <summary>
        /// The clean-area and dirty-area values are read from two independent paths. This class
        /// does not relate or combine them.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_3_var1", typeof(MMHeatx_Detres_Overal2_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.U-AREA-CLEAN" });
        public object MMLBUText1_3_var1 { get { return GetValue(MMLBUText1_3_var1_Property); } }
        public static readonly CxvPropertyDeclaration MMLBUText1_8_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_8_var1", typeof(MMHeatx_Detres_Overal2_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.U-AREA-DIRTY" });
        public object MMLBUText1_8_var1 { get { return GetValue(MMLBUText1_8_var1_Property); } }

    }

    /// <summary>
    /// Interaction logic for MMHeatx_Detres_Overal2.xaml
    /// </summary>
    [ProgId("MMHeatx.MMHeatx_Detres_Overal2")]
    public partial class MMHeatx_Detres_Overal2 : MMTabPage
    {
        /// <summary>
        /// This constructor follows the same steps as the first page, but pairs with the Overal2
        /// view model declared in this file.
        /// </summary>
        public MMHeatx_Detres_Overal2() : base()
        {
            // The type is assigned before InitializeComponent, so it is in place when the XAML
            // content is built.
            ViewModelType = typeof(MMHeatx_Detres_Overal2_ViewModel);
            InitializeComponent();
        }
    }
}
