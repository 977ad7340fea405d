/*
 * Sets up a template-based tab container whose view model reads four nodes under @main.CC Nodes,
 * the mode parameter and three tab item states. The tab item properties refer back to the node
 * properties by name with an @ prefix. Each tab gets an entered path, and only the first also gets
 * a complete path, which is DMOBAS. As on the other pages, the constructor sets ViewModelType
 * before InitializeComponent.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Convergence.EO_Conv_Options {
    /// <summary>
    /// Interaction logic for MMEOConv_DMOBas.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgIdAttribute("MMEOConv.MMEOConv_DMOBas")]
    public partial class MMEOConv_DMOBas : MMTabTemplate
    {
        public MMEOConv_DMOBas()
        {
            this.ViewModelType = typeof(MMEOConv_DMOBas_ViewModel);
            this.InitializeComponent();
        }
    }

    public class MMEOConv_DMOBas_ViewModel : MMControls.MMTabPageViewModel
    {
		/// <summary>
		/// These four variable properties each read a single node. Their registered names, entdmo1
		/// to entdmo3 and dmobas, are the strings the tab item declarations below reference after
		/// @.
		/// </summary>
		public static readonly CxvPropertyDeclaration entdmo1_Property = CxvPropertyDeclaration.Register("entdmo1", typeof(MMEOConv_DMOBas_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTDMO1" });
		public object entdmo1 { get { return this.GetValue(entdmo1_Property); } }

		public static readonly CxvPropertyDeclaration entdmo2_Property = CxvPropertyDeclaration.Register("entdmo2", typeof(MMEOConv_DMOBas_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTDMO2" });
		public object entdmo2 { get { return this.GetValue(entdmo2_Property); } }

		public static readonly CxvPropertyDeclaration entdmo3_Property = CxvPropertyDeclaration.Register("entdmo3", typeof(MMEOConv_DMOBas_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTDMO3" });
		public object entdmo3 { get { return this.GetValue(entdmo3_Property); } }

		public static readonly CxvPropertyDeclaration dmobas_Property = CxvPropertyDeclaration.Register("dmobas", typeof(MMEOConv_DMOBas_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.DMOBAS" });
		public object dmobas { get { return this.GetValue(dmobas_Property); } }

		/// <summary>
		/// Reads the page parameter mode, the same parameter name the workspace page's combo uses.
		/// </summary>
		public static readonly CxvPropertyDeclaration mode_Property = CxvPropertyDeclaration.Register("mode", typeof(MMEOConv_DMOBas_ViewModel), new CxvParameterProperty { Parameter = "mode" });
		public object mode { get { return this.GetValue(mode_Property); } }

		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMEOConv_DMOBas_ViewModel), new CxvTabItemProperty { CompleteDataPaths = {"@dmobas"}, EnteredDataPaths = {"@entdmo1"} });
		public object tab0_var { get { return this.GetValue(tab0_var_Property); } }

		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMEOConv_DMOBas_ViewModel), new CxvTabItemProperty { EnteredDataPaths = {"@entdmo2"} });
		public object tab1_var { get { return this.GetValue(tab1_var_Property); } }

		public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMEOConv_DMOBas_ViewModel), new CxvTabItemProperty { EnteredDataPaths = {"@entdmo3"} });
		public object tab2_var { get { return this.GetValue(tab2_var_Property); } }
    }
}
