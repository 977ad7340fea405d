/*
 * Binds an input tab page to nodes in the block's data tree and creates the page that uses those
 * bindings. The view model's declarations read ids under @main.CC Nodes and two values under
 * @main.Output. Three tab item declarations then refer back to some of those properties by "@"
 * name strings, listing which paths each tab treats as complete, entered or accessible. The page
 * class registers the view model type before building its components.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    using System.Data;
    using System.Windows;
    using System.Runtime.InteropServices;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.Localization;
    using BelneLia.CydaRa.CxsViewModel;

    /// <summary>
    /// Interaction logic for mmpetrofrac_puminp.xaml
    /// </summary>
    public class MMPetrofrac_PumInp_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Each CC Nodes property reads the .@id of a child node, and each getter is a plain
        /// GetValue call with no setter.
        /// </summary>
        public static readonly CxvPropertyDeclaration UENTPUMPHET_Property = CxvPropertyDeclaration.Register(nameof(MMPetrofrac_PumInp_ViewModel.UENTPUMPHET), typeof(MMPetrofrac_PumInp_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.UENTPUMPHET.@id" });
        public object UENTPUMPHET { get { return this.GetValue(UENTPUMPHET_Property); } }
        public static readonly CxvPropertyDeclaration PA2_Property = CxvPropertyDeclaration.Register(nameof(MMPetrofrac_PumInp_ViewModel.PA2), typeof(MMPetrofrac_PumInp_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.PA2.@id" });
        public object PA2 { get { return this.GetValue(PA2_Property); } }
        public static readonly CxvPropertyDeclaration PA3_Property = CxvPropertyDeclaration.Register(nameof(MMPetrofrac_PumInp_ViewModel.PA3), typeof(MMPetrofrac_PumInp_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.PA3.@id" });
        public object PA3 { get { return this.GetValue(PA3_Property); } }
        public static readonly CxvPropertyDeclaration PA4_Property = CxvPropertyDeclaration.Register(nameof(MMPetrofrac_PumInp_ViewModel.PA4), typeof(MMPetrofrac_PumInp_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.PA4.@id" });
        public object PA4 { get { return this.GetValue(PA4_Property); } }
        public static readonly CxvPropertyDeclaration PA1_Property = CxvPropertyDeclaration.Register(nameof(MMPetrofrac_PumInp_ViewModel.PA1), typeof(MMPetrofrac_PumInp_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.PA1.@id" });
        public object PA1 { get { return this.GetValue(PA1_Property); } }
        public static readonly CxvPropertyDeclaration PA_TEMP_O_Property = CxvPropertyDeclaration.Register(nameof(MMPetrofrac_PumInp_ViewModel.PA_TEMP_O), typeof(MMPetrofrac_PumInp_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.UENTHTRSTR" });
        public object PA_TEMP_O { get { return this.GetValue(PA_TEMP_O_Property); } }
        public static readonly CxvPropertyDeclaration PA_PRES_OUT_Property = CxvPropertyDeclaration.Register(nameof(MMPetrofrac_PumInp_ViewModel.PA_PRES_OUT), typeof(MMPetrofrac_PumInp_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.PA_PRES_OUT.@id" });
        public object PA_PRES_OUT { get { return this.GetValue(PA_PRES_OUT_Property); } }
        public static readonly CxvPropertyDeclaration PA_TEMP_OUT_Property = CxvPropertyDeclaration.Register(nameof(MMPetrofrac_PumInp_ViewModel.PA_TEMP_OUT), typeof(MMPetrofrac_PumInp_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.PA_TEMP_OUT.@id" });
        public object PA_TEMP_OUT { get { return this.GetValue(PA_TEMP_OUT_Property); } }
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(nameof(MMPetrofrac_PumInp_ViewModel.tab0_var), typeof(MMPetrofrac_PumInp_ViewModel), new CxvTabItemProperty() { CompleteDataPaths = { "@PA1", "@PA4" } });
        public object tab0_var { get { return this.GetValue(tab0_var_Property); } }
        /// <summary>
        /// Tab 1 lists PA2 and PA3 as complete and is the only tab that fills EnteredDataPaths,
        /// with UENTPUMPHET.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(nameof(MMPetrofrac_PumInp_ViewModel.tab1_var), typeof(MMPetrofrac_PumInp_ViewModel), new CxvTabItemProperty() { CompleteDataPaths = { "@PA2", "@PA3" }, EnteredDataPaths = { "@UENTPUMPHET" } });
        public object tab1_var { get { return this.GetValue(tab1_var_Property); } }
        /// <summary>
        /// Tab 2 sets only an accessible path, PA_PRES_OUT, with no complete or entered paths.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register(nameof(MMPetrofrac_PumInp_ViewModel.tab2_var), typeof(MMPetrofrac_PumInp_ViewModel), new CxvTabItemProperty() { AccessibleDataPaths = { "@PA_PRES_OUT" } });
        public object tab2_var { get { return this.GetValue(tab2_var_Property); } }
        public static readonly CxvPropertyDeclaration PAUTL_Property = CxvPropertyDeclaration.Register(nameof(MMPetrofrac_PumInp_ViewModel.PAUTL), typeof(MMPetrofrac_PumInp_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.PAUTL.@id" });
        public object PAUTL { get { return this.GetValue(PAUTL_Property); } }

        public MMPetrofrac_PumInp_ViewModel()
        {
        }
    }

    [ProgId("MMPetrofrac.MMPetrofrac_PumInp")]
    public partial class MMPetrofrac_PumInp : MMTabTemplate
    {
        public MMPetrofrac_PumInp()
        {
            // ViewModelType is assigned before InitializeComponent, so anything run while the
            // components are built already sees the type. Keep this order.
            this.ViewModelType = typeof(MMPetrofrac_PumInp_ViewModel);
            this.InitializeComponent();
        }
    }
}
