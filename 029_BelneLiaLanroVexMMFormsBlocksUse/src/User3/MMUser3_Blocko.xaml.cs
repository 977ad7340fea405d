/*
 * Declares a multi-tab template whose view model binds a set of block variables under @main.CC
 * Nodes, plus one value taken from a parameter named "varno". Six tab-item properties then group
 * those variables by name: each tab lists CompleteDataPaths and EnteredDataPaths as "@" references
 * to property names registered in the same class rather than to the node paths themselves. Because
 * those references are plain strings, renaming any registered property means updating the tab
 * lists that mention it. The template class links to this view model by setting its type before
 * the markup is initialised.
 */
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using Microsoft.Practices.Composite.Presentation.Commands;


namespace BelneLia.LanroVex.MMForms.Blocks.User.User3
{
	public class MMUser3_Blocko_ViewModel : MMTabPageViewModel {
		public static readonly CxvPropertyDeclaration bkop_Property = CxvPropertyDeclaration.Register("bkop", typeof(MMUser3_Blocko_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.BKOP" });
		public static readonly CxvPropertyDeclaration bkop2_Property = CxvPropertyDeclaration.Register("bkop2", typeof(MMUser3_Blocko_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.BKOP2" });
		public static readonly CxvPropertyDeclaration prop_e_Property = CxvPropertyDeclaration.Register("prop_e", typeof(MMUser3_Blocko_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENTBLKPR" });
		public static readonly CxvPropertyDeclaration simul_e_Property = CxvPropertyDeclaration.Register("simul_e", typeof(MMUser3_Blocko_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENTBLKSI" });
		public static readonly CxvPropertyDeclaration diag_e_Property = CxvPropertyDeclaration.Register("diag_e", typeof(MMUser3_Blocko_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENTBLKDG" });
		public static readonly CxvPropertyDeclaration rep1_e_Property = CxvPropertyDeclaration.Register("rep1_e", typeof(MMUser3_Blocko_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENTBLKRP" });
		public static readonly CxvPropertyDeclaration rep2_e_Property = CxvPropertyDeclaration.Register("rep2_e", typeof(MMUser3_Blocko_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENTBRP" });
		public static readonly CxvPropertyDeclaration prpset_e_Property = CxvPropertyDeclaration.Register("prpset_e", typeof(MMUser3_Blocko_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENTPRP" });
		public static readonly CxvPropertyDeclaration entitp_Property = CxvPropertyDeclaration.Register("entitp", typeof(MMUser3_Blocko_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENTIPT" });
		public static readonly CxvPropertyDeclaration entadd_Property = CxvPropertyDeclaration.Register("entadd", typeof(MMUser3_Blocko_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENTADD" });
		public static readonly CxvPropertyDeclaration entmod_Property = CxvPropertyDeclaration.Register("entmod", typeof(MMUser3_Blocko_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENTEOMOD" });
		public static readonly CxvPropertyDeclaration eodef_Property = CxvPropertyDeclaration.Register("eodef", typeof(MMUser3_Blocko_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.EODEF" });
		public static readonly CxvPropertyDeclaration eoent_Property = CxvPropertyDeclaration.Register("eoent", typeof(MMUser3_Blocko_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.EOENT" });
		/// <summary>
		/// Unlike its neighbours, varno takes its value from the parameter named "varno" instead of
		/// a data path.
		/// </summary>
		public static readonly CxvPropertyDeclaration varno_Property = CxvPropertyDeclaration.Register("varno", typeof(MMUser3_Blocko_ViewModel), new CxvParameterProperty() { Parameter = "varno" });
		public static readonly CxvPropertyDeclaration entint_Property = CxvPropertyDeclaration.Register("entint", typeof(MMUser3_Blocko_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENTINT" });
		public static readonly CxvPropertyDeclaration sment_Property = CxvPropertyDeclaration.Register("sment", typeof(MMUser3_Blocko_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.SMENT" });
		public static readonly CxvPropertyDeclaration smspec_Property = CxvPropertyDeclaration.Register("smspec", typeof(MMUser3_Blocko_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.SMSPEC" });
		/// <summary>
		/// Tab 0 lists bkop and bkop2 as complete paths and prop_e as an entered path; the "@"
		/// names resolve to the declarations registered above, not to BKOP, BKOP2 or ENTBLKPR
		/// directly.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMUser3_Blocko_ViewModel), new CxvTabItemProperty() { CompleteDataPaths = {
			"@bkop",
			"@bkop2"
		}, EnteredDataPaths = {
			"@prop_e"
		}});
		/// <summary>
		/// Tab 1 has no complete paths and two entered paths, entint and simul_e.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMUser3_Blocko_ViewModel), new CxvTabItemProperty() { EnteredDataPaths = {
			"@entint",
			"@simul_e"
		}});
		/// <summary>
		/// Tab 2 tracks a single entered path, diag_e.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMUser3_Blocko_ViewModel), new CxvTabItemProperty() { EnteredDataPaths = {
			"@diag_e"
		}});
		/// <summary>
		/// Tab 3 has the most references: smspec as its one complete path and entadd, entitp,
		/// entmod and sment as entered paths.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMUser3_Blocko_ViewModel), new CxvTabItemProperty() { CompleteDataPaths = {
			"@smspec"
		}, EnteredDataPaths = {
			"@entadd",
			"@entitp",
			"@entmod",
			"@sment"
		}});
		/// <summary>
		/// Tab 4 pairs eodef as a complete path with eoent as an entered path.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof(MMUser3_Blocko_ViewModel), new CxvTabItemProperty() { CompleteDataPaths = {
			"@eodef"
		}, EnteredDataPaths = {
			"@eoent"
		}});
		/// <summary>
		/// Tab 5 lists the two report entries, rep1_e and rep2_e, as entered paths only.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab5_var_Property = CxvPropertyDeclaration.Register("tab5_var", typeof(MMUser3_Blocko_ViewModel), new CxvTabItemProperty() { EnteredDataPaths = {
			"@rep1_e",
			"@rep2_e"
		}});
		/// <summary>
		/// Each getter returns its value only through the matching declaration, so the name string
		/// given to Register must stay equal to the property name.
		/// </summary>
		public object bkop { get { return GetValue(bkop_Property); } }
		public object bkop2 { get { return GetValue(bkop2_Property); } }
		public object prop_e { get { return GetValue(prop_e_Property); } }
		public object simul_e { get { return GetValue(simul_e_Property); } }
		public object diag_e { get { return GetValue(diag_e_Property); } }
		public object rep1_e { get { return GetValue(rep1_e_Property); } }
		public object rep2_e { get { return GetValue(rep2_e_Property); } }
		public object prpset_e { get { return GetValue(prpset_e_Property); } }
		public object entitp { get { return GetValue(entitp_Property); } }
		public object entadd { get { return GetValue(entadd_Property); } }
		public object entmod { get { return GetValue(entmod_Property); } }
		public object eodef { get { return GetValue(eodef_Property); } }
		public object eoent { get { return GetValue(eoent_Property); } }
		public object varno { get { return GetValue(varno_Property); } }
		public object entint { get { return GetValue(entint_Property); } }
		public object sment { get { return GetValue(sment_Property); } }
		public object smspec { get { return GetValue(smspec_Property); } }
		/// <summary>
		/// The tab getters return the tab-item values built from the referenced paths, keeping the
		/// same name-matching rule as the variable getters.
		/// </summary>
		public object tab0_var { get { return GetValue(tab0_var_Property); } }
		public object tab1_var { get { return GetValue(tab1_var_Property); } }
		public object tab2_var { get { return GetValue(tab2_var_Property); } }
		public object tab3_var { get { return GetValue(tab3_var_Property); } }
		public object tab4_var { get { return GetValue(tab4_var_Property); } }
		public object tab5_var { get { return GetValue(tab5_var_Property); } }
		public MMUser3_Blocko_ViewModel() : base() {}
	}

	[ProgId("MMUser3.MMUser3_Blocko")]
	public partial class MMUser3_Blocko : MMTabTemplate {
		/// <summary>
		/// ViewModelType names the view model declared above, so this template's tabs use its node
		/// variables and tab groupings.
		/// </summary>
		public MMUser3_Blocko() {
			ViewModelType = typeof(MMUser3_Blocko_ViewModel);
			InitializeComponent();
		}
	}
}
