/*
 * Declares a view model and a matching tab-template page for balance input. The view model
 * registers static property declarations of three kinds: named parameters, variables read from
 * data paths under "@main.CC Nodes", and tab items that group those variables by name. Each
 * declaration has a read-only getter that fetches its value through GetValue. The page's
 * constructor records the view-model type before building its XAML. The view model also extends
 * the update step with one extra call that runs only on the first update.
 */
using System.Windows.Media.Media3D;
using System.Windows.Media.Animation;
using BelneLia.LanroVex.MMControls;
using System.Windows.Interop;
using System.Windows.Markup;
using BelneLia.LanroVex.Localization;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Balance
{
    /// <summary>
    /// Property declarations are static and shared by all instances; each is registered under a
    /// string name with this class as owner, and the tab item declarations refer to other
    /// properties by those same names.
    /// </summary>
    public class MMBalanc_Input_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Parameter-backed declarations use a CxvParameterProperty whose Parameter string is the
        /// same as the registered property name, as in massno here and enerno on the next line.
        /// </summary>
        public static readonly CxvPropertyDeclaration massno_Property = CxvPropertyDeclaration.Register("massno", typeof(MMBalanc_Input_ViewModel), new CxvParameterProperty { Parameter = "massno" });
        public static readonly CxvPropertyDeclaration enerno_Property = CxvPropertyDeclaration.Register("enerno", typeof(MMBalanc_Input_ViewModel), new CxvParameterProperty { Parameter = "enerno" });
        public static readonly CxvPropertyDeclaration mbal_Property = CxvPropertyDeclaration.Register("mbal", typeof(MMBalanc_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.MBAL" });
        public static readonly CxvPropertyDeclaration spec_Property = CxvPropertyDeclaration.Register("spec", typeof(MMBalanc_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.SPEC" });
        public static readonly CxvPropertyDeclaration ebal_Property = CxvPropertyDeclaration.Register("ebal", typeof(MMBalanc_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.EBAL" });
        public static readonly CxvPropertyDeclaration scale_Property = CxvPropertyDeclaration.Register("scale", typeof(MMBalanc_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.SCALE" });
        public static readonly CxvPropertyDeclaration equn_Property = CxvPropertyDeclaration.Register("equn", typeof(MMBalanc_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.EQUN" });
        public static readonly CxvPropertyDeclaration mn1_Property = CxvPropertyDeclaration.Register("mn1", typeof(MMBalanc_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.MN1" });
        public static readonly CxvPropertyDeclaration moleqno_Property = CxvPropertyDeclaration.Register("moleqno", typeof(MMBalanc_Input_ViewModel), new CxvParameterProperty { Parameter = "moleqno" });
        public static readonly CxvPropertyDeclaration maseqno_Property = CxvPropertyDeclaration.Register("maseqno", typeof(MMBalanc_Input_ViewModel), new CxvParameterProperty { Parameter = "maseqno" });
        public static readonly CxvPropertyDeclaration arrayno_Property = CxvPropertyDeclaration.Register("arrayno", typeof(MMBalanc_Input_ViewModel), new CxvParameterProperty { Parameter = "arrayno" });
        public static readonly CxvPropertyDeclaration must_Property = CxvPropertyDeclaration.Register("must", typeof(MMBalanc_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.MUST" });
        public static readonly CxvPropertyDeclaration entscale_Property = CxvPropertyDeclaration.Register("entscale", typeof(MMBalanc_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTSCALE" });
        public static readonly CxvPropertyDeclaration enbale_Property = CxvPropertyDeclaration.Register("enbale", typeof(MMBalanc_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENBALE" });
        public static readonly CxvPropertyDeclaration masbale_Property = CxvPropertyDeclaration.Register("masbale", typeof(MMBalanc_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.MASBALE" });
        public static readonly CxvPropertyDeclaration eque_Property = CxvPropertyDeclaration.Register("eque", typeof(MMBalanc_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.EQUE" });
        /// <summary>
        /// Tab item entries name other properties of this class, with an "@" before each name: tab0
        /// lists mbal and spec as complete data paths and masbale as an entered data path.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMBalanc_Input_ViewModel), new CxvTabItemProperty { CompleteDataPaths={"@mbal", "@spec"},
                                                                                                                                            EnteredDataPaths={"@masbale"}});
        /// <summary>
        /// Each of tab0, tab1 and tab2 includes spec in its CompleteDataPaths, so that one variable
        /// is part of all three tabs.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMBalanc_Input_ViewModel), new CxvTabItemProperty { CompleteDataPaths={"@ebal", "@spec"},
                                                                                                                                            EnteredDataPaths={"@enbale"}});
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMBalanc_Input_ViewModel), new CxvTabItemProperty { CompleteDataPaths={"@equn", "@spec"},
                                                                                                                                            EnteredDataPaths={"@eque"}});
        /// <summary>
        /// tab3 is the only tab with no EnteredDataPaths; it lists just mn1 and must.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMBalanc_Input_ViewModel), new CxvTabItemProperty { CompleteDataPaths={"@mn1", "@must"}});
        /// <summary>
        /// tab4 is the only tab that lists a single complete data path, scale, with entscale as its
        /// entered path.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof(MMBalanc_Input_ViewModel), new CxvTabItemProperty { CompleteDataPaths={"@scale"},
                                                                                                                                            EnteredDataPaths={"@entscale"}});

		/// <summary>
		/// Every property getter in this class returns the untyped object value from GetValue for
		/// its own declaration, and none of them has a setter.
		/// </summary>
		public object massno
        {
            get { return GetValue(massno_Property); }
        }

		public object enerno
        {
            get { return GetValue(enerno_Property); }
        }

		public object mbal
        {
            get { return GetValue(mbal_Property); }
        }

		public object spec
        {
            get { return GetValue(spec_Property); }
        }

		public object ebal
        {
            get { return GetValue(ebal_Property); }
        }

		public object scale
        {
            get { return GetValue(scale_Property); }
        }

		public object equn
        {
            get { return GetValue(equn_Property); }
        }

		public object mn1
        {
            get { return GetValue(mn1_Property); }
        }

		/// <summary>
		/// moleqno, maseqno and arrayno are parameter-backed like massno, although no tab item
		/// lists them.
		/// </summary>
		public object moleqno
        {
            get { return GetValue(moleqno_Property); }
        }

		public object maseqno
        {
            get { return GetValue(maseqno_Property); }
        }

		public object arrayno
        {
            get { return GetValue(arrayno_Property); }
        }

		public object must
        {
            get { return GetValue(must_Property); }
        }

		public object entscale
        {
            get { return GetValue(entscale_Property); }
        }

		public object enbale
        {
            get { return GetValue(enbale_Property); }
        }

		public object masbale
        {
            get { return GetValue(masbale_Property); }
        }

		public object eque
        {
            get { return GetValue(eque_Property); }
        }

		/// <summary>
		/// The tab getters return values through the CxvTabItemProperty declarations above, in the
		/// same way that the other getters read the parameter and variable declarations.
		/// </summary>
		public object tab0_var
        {
            get { return GetValue(tab0_var_Property); }
        }

		public object tab1_var
        {
            get { return GetValue(tab1_var_Property); }
        }

		public object tab2_var
        {
            get { return GetValue(tab2_var_Property); }
        }

		public object tab3_var
        {
            get { return GetValue(tab3_var_Property); }
        }

		public object tab4_var
        {
            get { return GetValue(tab4_var_Property); }
        }

#region --Register Configure,not contain CommandConfigure
/// <summary>
/// The base update always runs first. ResolveUpdateParameter is called with its two fixed string
/// arguments only when IsInitialUpdate is true, so any later update runs just the base step.
/// </summary>
protected override void OnUpdateData()
{
   base.OnUpdateData();
    if (IsInitialUpdate)
    {
        this.ResolveUpdateParameter("NotNeedType", "NotNull");
    }
}
#endregion
	}

    /// <summary>
    /// Interaction logic for MMBalanc_Input.xaml
    /// </summary>
	[System.Runtime.InteropServices.ProgIdAttribute("MMBalance.MMBalanc_Input")]
	public partial class MMBalanc_Input : MMTabTemplate
    {
        /// <summary>
        /// As on the other tab page, the view-model type is set before InitializeComponent, so it
        /// is already assigned when the XAML content is built.
        /// </summary>
        public MMBalanc_Input()
        {
            ViewModelType = typeof(MMBalanc_Input_ViewModel);

            InitializeComponent();
        }
    }
}
