using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Convergence.EO_Conv_Options {
    /// <summary>
    /// Interaction logic for MMEOConv_DMOAdv_Search.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgIdAttribute("MMEOConv.MMEOConv_DMOAdv_Search")]
    public partial class MMEOConv_DMOAdv_Search : MMTabPage
    {
        /// <summary>
        /// The page and its view model are paired by type alone, so a renamed view model class must
        /// be renamed here as well.
        /// </summary>
        public MMEOConv_DMOAdv_Search()
        {
            // ViewModelType is set before InitializeComponent so that the view model class is
            // known before the XAML elements are created.
            this.ViewModelType = typeof(MMEOConv_DMOAdv_Search_ViewModel);
            this.InitializeComponent();
        }
    }

    public class MMEOConv_DMOAdv_Search_ViewModel : MMControls.MMTabPageViewModel
    {
		public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property = CxvPropertyDeclaration.Register("MMLBUText6_var1", typeof(MMEOConv_DMOAdv_Search_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.IWORKF.@mode" });
		public object MMLBUText6_var1 { get { return this.GetValue(MMLBUText6_var1_Property); } }

		public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property = CxvPropertyDeclaration.Register("MMLBUText7_var1", typeof(MMEOConv_DMOAdv_Search_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.BWORKF.@mode" });
		public object MMLBUText7_var1 { get { return this.GetValue(MMLBUText7_var1_Property); } }

		public static readonly CxvPropertyDeclaration MMLBUText8_var1_Property = CxvPropertyDeclaration.Register("MMLBUText8_var1", typeof(MMEOConv_DMOAdv_Search_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.RWORKF.@mode" });
		public object MMLBUText8_var1 { get { return this.GetValue(MMLBUText8_var1_Property); } }

		public static readonly CxvPropertyDeclaration MMLBUText9_var1_Property = CxvPropertyDeclaration.Register("MMLBUText9_var1", typeof(MMEOConv_DMOAdv_Search_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.CWORKF.@mode" });
		public object MMLBUText9_var1 { get { return this.GetValue(MMLBUText9_var1_Property); } }

		public static readonly CxvPropertyDeclaration MMSpinBox4_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox4_var1", typeof(MMEOConv_DMOAdv_Search_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.FACTORSPACE.@mode" });
		public object MMSpinBox4_var1 { get { return this.GetValue(MMSpinBox4_var1_Property); } }

		public static readonly CxvPropertyDeclaration MMSpinBox3_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox3_var1", typeof(MMEOConv_DMOAdv_Search_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.ACTIVESPACE.@mode" });
		public object MMSpinBox3_var1 { get { return this.GetValue(MMSpinBox3_var1_Property); } }

		/// <summary>
		/// This parameter property is declared without a getter; the combo's SelectedItemBinding
		/// still reaches it through the path "MMAdvCombo1_var2.Value".
		/// </summary>
		public static readonly CxvPropertyDeclaration MMAdvCombo1_var2_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_var2", typeof(MMEOConv_DMOAdv_Search_ViewModel), new CxvParameterProperty { Parameter = "mode" });

		/// <summary>
		/// The choice under SEARCH counts as entered through the ENTDMO8 path, which is separate
		/// from the ENTDMO9 path used for the workspace combo.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMAdvCombo1_var1_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_var1", typeof(MMEOConv_DMOAdv_Search_ViewModel), new CxvAdvCollectionProperty { DataPath = "@main.Input.SEARCH", SelectedItemBinding = "MMAdvCombo1_var2.Value", EnteredPaths = { "ENTDMO8" } });
    }
}
