/*
 * Declares one tab page and its view model, which exposes thirteen read-only values taken from
 * paths under @main.Output. Each getter reads through a static CxvPropertyDeclaration registered
 * with a DataPath. The page constructor sets the view-model type to this class and then builds its
 * XAML content. No value in this file is computed or changed; each is passed through as the object
 * GetValue returns.
 */
using System.Runtime.InteropServices;

using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    /// <summary>
    /// The getters appear before the static declarations they read. C# runs static field
    /// initializers in textual order, before the first access to any static member of the class. So
    /// every declaration already exists by the time any getter is called, whatever order the
    /// getters are written in.
    /// </summary>
    public class MMHeatx_Detres_Shdp_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Each getter has no setter and returns the raw object from GetValue for its own
        /// declaration. The view model therefore offers no way to write these values back.
        /// </summary>
        public object MMLBUText13_var1 { get { return GetValue(MMLBUText13_var1_Property); } }
        public object MMLBUText12_var1 { get { return GetValue(MMLBUText12_var1_Property); } }
        public object MMLBUText11_var1 { get { return GetValue(MMLBUText11_var1_Property); } }
        public object MMLBUText10_var1 { get { return GetValue(MMLBUText10_var1_Property); } }
        public object MMLBUText9_var1 { get { return GetValue(MMLBUText9_var1_Property); } }
        public object MMLBUText8_var1 { get { return GetValue(MMLBUText8_var1_Property); } }
        public object MMLBUText7_var1 { get { return GetValue(MMLBUText7_var1_Property); } }
        public object MMLBUText6_var1 { get { return GetValue(MMLBUText6_var1_Property); } }
        public object MMLBUText5_var1 { get { return GetValue(MMLBUText5_var1_Property); } }
        public object MMLBUText4_var1 { get { return GetValue(MMLBUText4_var1_Property); } }
        public object MMLBUText3_var1 { get { return GetValue(MMLBUText3_var1_Property); } }
        public object MMLBUText2_var1 { get { return GetValue(MMLBUText2_var1_Property); } }
        /// <summary>
        /// Numbering runs from 13 down to 1, both in the getters and in the registrations below.
        /// The number only links each getter to its declaration and implies nothing about the
        /// value.
        /// </summary>
        public object MMLBUText1_var1 { get { return GetValue(MMLBUText1_var1_Property); } }

        /// <summary>
        /// Registrations run in textual order, starting with 13. Each call passes the same name
        /// string as its getter, this class as owner, and the path to read. A mismatch between the
        /// string and the property name is not checked here.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText13_var1_Property = CxvPropertyDeclaration.Register("MMLBUText13_var1", typeof(MMHeatx_Detres_Shdp_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.S-FRICT-DP" });
        /// <summary>
        /// The declarations for 12 through 9 differ only in their name and path. Copying one line
        /// to add a value means changing both the registered string and the field name together.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText12_var1_Property = CxvPropertyDeclaration.Register("MMLBUText12_var1", typeof(MMHeatx_Detres_Shdp_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.S-S-IN-RHV2" });
        public static readonly CxvPropertyDeclaration MMLBUText11_var1_Property = CxvPropertyDeclaration.Register("MMLBUText11_var1", typeof(MMHeatx_Detres_Shdp_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.S-S-OUT-RHV2" });
        public static readonly CxvPropertyDeclaration MMLBUText10_var1_Property = CxvPropertyDeclaration.Register("MMLBUText10_var1", typeof(MMHeatx_Detres_Shdp_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.S-B-IN-RHV2" });
        public static readonly CxvPropertyDeclaration MMLBUText9_var1_Property = CxvPropertyDeclaration.Register("MMLBUText9_var1", typeof(MMHeatx_Detres_Shdp_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.S-B-OUT-RHV2" });
        /// <summary>
        /// The remaining declarations keep the same shape. Only the DataPath decides which output
        /// value the matching getter returns.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText8_var1_Property = CxvPropertyDeclaration.Register("MMLBUText8_var1", typeof(MMHeatx_Detres_Shdp_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.S-MIDP-VL" });
        public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property = CxvPropertyDeclaration.Register("MMLBUText7_var1", typeof(MMHeatx_Detres_Shdp_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.S-WINDOW-VL" });
        public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property = CxvPropertyDeclaration.Register("MMLBUText6_var1", typeof(MMHeatx_Detres_Shdp_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.S-CROSS-VL" });
        public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(MMHeatx_Detres_Shdp_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.S-CROSS-DP" });
        public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(MMHeatx_Detres_Shdp_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.S-ENDS-DP" });
        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMHeatx_Detres_Shdp_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.S-WINDOW-DP" });
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMHeatx_Detres_Shdp_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.S-DIRTY-DP" });
        /// <summary>
        /// Like every other declaration, this one is reachable only through its getter above and is
        /// never reassigned, since the field is static readonly.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMHeatx_Detres_Shdp_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.S-CLEAN-DP" });
    }

    /// <summary>
    /// Interaction logic for MMHeatx_Detres_Shdp.xaml
    /// </summary>
    [ProgId("MMHeatx.MMHeatx_Detres_Shdp")]
    public partial class MMHeatx_Detres_Shdp : MMTabPage
    {
        /// <summary>
        /// The MMTabPage base constructor runs before this page sets its own view-model type.
        /// </summary>
        public MMHeatx_Detres_Shdp() : base()
        {
            // This points to the view model declared in this file. It is set before
            // InitializeComponent, so it is already in place while the XAML content is created.
            ViewModelType = typeof(MMHeatx_Detres_Shdp_ViewModel);
            InitializeComponent();
        }
    }
}
