/*
 * Declares two view-model and form pairs for a block. The first view model registers read-only
 * properties. Most of them point to a data path under "@main.CC Nodes", and one comes from a
 * parameter. It also registers six tab-item properties, and each one names some of those
 * properties by "@" plus their registered name, as complete or entered paths. The tab template
 * sets that view model as its type before loading its XAML. The second pair is a tab page whose
 * view model adds one step on its first update: it resolves a named parameter.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rgibbs
{
	public class MMRGibbs_BlockO_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
	{
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration
			bkop_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
			"bkop", typeof(MMRGibbs_BlockO_ViewModel), new
			BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath =
			"@main.CC Nodes.BKOP" });
		public object bkop
		{
			get { return GetValue(bkop_Property); }
		}
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration
			prop_e_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
			"prop_e", typeof(MMRGibbs_BlockO_ViewModel), new
			BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath =
			"@main.CC Nodes.ENTBLKPR" });
		/// <summary>
		/// prop_e is the only entered path of tab0_var, next to bkop as its complete path.
		/// </summary>
		public object prop_e
		{
			get { return GetValue(prop_e_Property); }
		}
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration
			simopt_e_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
			"simopt_e", typeof(MMRGibbs_BlockO_ViewModel), new
			BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath =
			"@main.CC Nodes.ENTBLKSI" });
		/// <summary>
		/// simopt_e is the single entered path of tab1_var.
		/// </summary>
		public object simopt_e
		{
			get { return GetValue(simopt_e_Property); }
		}
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration
			diag_e_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
			"diag_e", typeof(MMRGibbs_BlockO_ViewModel), new
			BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath =
			"@main.CC Nodes.ENTBLKDG" });
		/// <summary>
		/// diag_e is the single entered path of tab2_var.
		/// </summary>
		public object diag_e
		{
			get { return GetValue(diag_e_Property); }
		}
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration
			repopt_e_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
			"repopt_e", typeof(MMRGibbs_BlockO_ViewModel), new
			BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath =
			"@main.CC Nodes.ENTBLKRP" });
		/// <summary>
		/// repopt_e is the single entered path of tab5_var.
		/// </summary>
		public object repopt_e
		{
			get { return GetValue(repopt_e_Property); }
		}
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration
			entitp_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
			"entitp", typeof(MMRGibbs_BlockO_ViewModel), new
			BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath =
			"@main.CC Nodes.ENTIPT" });
		/// <summary>
		/// entitp is one of the four entered paths that tab3_var lists.
		/// </summary>
		public object entitp
		{
			get { return GetValue(entitp_Property); }
		}
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration
			entadd_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
			"entadd", typeof(MMRGibbs_BlockO_ViewModel), new
			BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath =
			"@main.CC Nodes.ENTADD" });
		/// <summary>
		/// entadd is one of the four entered paths that tab3_var lists.
		/// </summary>
		public object entadd
		{
			get { return GetValue(entadd_Property); }
		}
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration
			entmod_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
			"entmod", typeof(MMRGibbs_BlockO_ViewModel), new
			BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath =
			"@main.CC Nodes.ENTEOMOD" });
		public object entmod
		{
			get { return GetValue(entmod_Property); }
		}
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration
			eodef_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
			"eodef", typeof(MMRGibbs_BlockO_ViewModel), new
			BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath =
			"@main.CC Nodes.EODEF" });
		/// <summary>
		/// eodef is the complete path of tab4_var.
		/// </summary>
		public object eodef
		{
			get { return GetValue(eodef_Property); }
		}
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration
			eoent_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
			"eoent", typeof(MMRGibbs_BlockO_ViewModel), new
			BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath =
			"@main.CC Nodes.EOENT" });
		/// <summary>
		/// eoent is the entered path of tab4_var.
		/// </summary>
		public object eoent
		{
			get { return GetValue(eoent_Property); }
		}
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration
			varno_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
			"varno", typeof(MMRGibbs_BlockO_ViewModel), new
			BelneLia.CydaRa.CxsViewModel.CxvParameterProperty() { Parameter =
			"varno" });
		/// <summary>
		/// Unlike the other properties, varno is declared with a CxvParameterProperty naming the
		/// parameter "varno", not a DataPath. No tab-item property in this class refers to it.
		/// </summary>
		public object varno
		{
			get { return GetValue(varno_Property); }
		}
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration
			sment_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
			"sment", typeof(MMRGibbs_BlockO_ViewModel), new
			BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath =
			"@main.CC Nodes.SMENT" });
		/// <summary>
		/// sment is the last of the four entered paths of tab3_var.
		/// </summary>
		public object sment
		{
			get { return GetValue(sment_Property); }
		}
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration
			smspec_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
			"smspec", typeof(MMRGibbs_BlockO_ViewModel), new
			BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath =
			"@main.CC Nodes.SMSPEC" });
		/// <summary>
		/// smspec is the complete path of tab3_var, beside its four entered paths.
		/// </summary>
		public object smspec
		{
			get { return GetValue(smspec_Property); }
		}
		/// <summary>
		/// Design time property map for the tab control.
		/// </summary>
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration
			tab0_var_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
			"tab0_var", typeof(MMRGibbs_BlockO_ViewModel), new
			BelneLia.CydaRa.CxsViewModel.CxvTabItemProperty() { CompleteDataPaths
			= { "@bkop" }, EnteredDataPaths = { "@prop_e" } });
		/// <summary>
		/// Gets the tab control's binding status.
		/// </summary>
		public object tab0_var
		{
			// The status comes from the tab0_var declaration, which pairs "@bkop" under
			// CompleteDataPaths with "@prop_e" under EnteredDataPaths. Renaming either property
			// means updating these strings.
			get { return GetValue(tab0_var_Property); }
		}
		/// <summary>
		/// Design time property map for the tab control.
		/// </summary>
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration
			tab1_var_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
			"tab1_var", typeof(MMRGibbs_BlockO_ViewModel), new
			BelneLia.CydaRa.CxsViewModel.CxvTabItemProperty() { EnteredDataPaths =
			{ "@simopt_e" } });
		/// <summary>
		/// Gets the tab control's binding status.
		/// </summary>
		public object tab1_var
		{
			// tab1_var lists no complete paths, only "@simopt_e" as entered.
			get { return GetValue(tab1_var_Property); }
		}
		/// <summary>
		/// Design time property map for the tab control.
		/// </summary>
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration
			tab2_var_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
			"tab2_var", typeof(MMRGibbs_BlockO_ViewModel), new
			BelneLia.CydaRa.CxsViewModel.CxvTabItemProperty() { EnteredDataPaths =
			{ "@diag_e" } });
		/// <summary>
		/// Gets the tab control's binding status.
		/// </summary>
		public object tab2_var
		{
			// tab2_var lists no complete paths, only "@diag_e" as entered.
			get { return GetValue(tab2_var_Property); }
		}
		/// <summary>
		/// Design time property map for the tab control.
		/// </summary>
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration
			tab3_var_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
			"tab3_var", typeof(MMRGibbs_BlockO_ViewModel), new
			BelneLia.CydaRa.CxsViewModel.CxvTabItemProperty() { CompleteDataPaths
			= { "@smspec" }, EnteredDataPaths = { "@entadd", "@entitp", "@entmod",
			"@sment" } });
		/// <summary>
		/// Gets the tab control's binding status.
		/// </summary>
		public object tab3_var
		{
			// tab3_var is the widest tab declaration. It has one complete path ("@smspec") and
			// four entered paths: "@entadd", "@entitp", "@entmod" and "@sment".
			get { return GetValue(tab3_var_Property); }
		}
		/// <summary>
		/// Design time property map for the tab control.
		/// </summary>
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration
			tab4_var_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
			"tab4_var", typeof(MMRGibbs_BlockO_ViewModel), new
			BelneLia.CydaRa.CxsViewModel.CxvTabItemProperty() { CompleteDataPaths
			= { "@eodef" }, EnteredDataPaths = { "@eoent" } });
		/// <summary>
		/// Gets the tab control's binding status.
		/// </summary>
		public object tab4_var
		{
			// tab4_var pairs "@eodef" as complete with "@eoent" as entered.
			get { return GetValue(tab4_var_Property); }
		}
		/// <summary>
		/// Design time property map for the tab control.
		/// </summary>
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration
			tab5_var_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
			"tab5_var", typeof(MMRGibbs_BlockO_ViewModel), new
			BelneLia.CydaRa.CxsViewModel.CxvTabItemProperty() { EnteredDataPaths =
			{ "@repopt_e" } });
		/// <summary>
		/// Gets the tab control's binding status.
		/// </summary>
		public object tab5_var
		{
			// tab5_var lists only "@repopt_e" as entered. Six tab-item properties are declared in
			// all, tab0_var to tab5_var.
			get { return GetValue(tab5_var_Property); }
		}
	}
	/// <summary>
	/// Interaction logic for MMRGibbs_BlockO.xaml
	/// </summary>
	[System.Runtime.InteropServices.ProgId("MMRGibbs.MMRGibbs_BlockO")]
	public partial class MMRGibbs_BlockO : BelneLia.LanroVex.MMControls.MMTabTemplate
	{
		/// <summary>
		/// The view model type is assigned before the XAML-generated InitializeComponent runs. When
		/// the content loads, the template already has MMRGibbs_BlockO_ViewModel set as its type.
		/// </summary>
		public MMRGibbs_BlockO()
		{
			this.ViewModelType = typeof(MMRGibbs_BlockO_ViewModel);
			this.InitializeComponent();
		}
	}
	/// <summary>
	/// This view model registers no properties. Its only addition to the base tab-page view model
	/// is the first-update step in OnUpdateData.
	/// </summary>
	public class MMRGibbs_BlockO_Proper_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
	{
		protected override void OnUpdateData()
		{
			// The base update runs on every call, before the check below.
			base.OnUpdateData();
			// Later updates do nothing beyond the base call. The parameter is resolved only when
			// IsInitialUpdate is true.
			if (this.IsInitialUpdate)
			{
				// Passes the name "PetroOptions_Frame" and the value 0 to the base
				// ResolveUpdateParameter.
				this.ResolveUpdateParameter("PetroOptions_Frame", 0);
			}
		}
	}
	/// <summary>
	/// Interaction logic for MMRGibbs_BlockO_Proper.xaml
	/// </summary>
	[System.Runtime.InteropServices.ProgId("MMRGibbs.MMRGibbs_BlockO_Proper")]
	public partial class MMRGibbs_BlockO_Proper : BelneLia.LanroVex.MMControls.MMTabPage
	{
		/// <summary>
		/// Initializes the dialog box.
		/// </summary>
		public MMRGibbs_BlockO_Proper()
		{
			// As in MMRGibbs_BlockO, the view model type is set first and then the XAML content is
			// initialized, so the page is tied to MMRGibbs_BlockO_Proper_ViewModel.
			this.ViewModelType = typeof(MMRGibbs_BlockO_Proper_ViewModel);
			this.InitializeComponent();
		}
	}
}
