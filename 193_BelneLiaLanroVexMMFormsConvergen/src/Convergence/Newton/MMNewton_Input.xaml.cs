/*
 * Declares the view model behind the Newton input tab template and the control that uses it. Nine
 * read-only properties each read one node under @main.CC Nodes. Four tab-item properties group
 * those nine by name into lists of complete and entered paths, one pair of lists per tab. The
 * control sets its view-model type before loading its XAML, and ProgId gives it the COM name
 * MMNewton.MMNewton_Input.
 */
using System.Windows.Markup;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Newton
{
	/// <summary>
	/// Holds only static declarations and their getters; it keeps no state of its own, and every
	/// value comes through GetValue, keyed by a declaration object.
	/// </summary>
	public class MMNewton_Input_ViewModel : MMTabPageViewModel
	{
		public static readonly CxvPropertyDeclaration main1_Property = CxvPropertyDeclaration.Register("main1", typeof(MMNewton_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.MAIN" });
		/// <summary>
		/// Read-only and typed object: the getter returns whatever GetValue yields for the
		/// declaration, and any cast is left to the caller.
		/// </summary>
		public object main1 { get { return this.GetValue(main1_Property); } }

		public static readonly CxvPropertyDeclaration tear2_Property = CxvPropertyDeclaration.Register("tear2", typeof(MMNewton_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.TEAR2" });
		public object tear2 { get { return this.GetValue(tear2_Property); } }

		public static readonly CxvPropertyDeclaration spec_Property = CxvPropertyDeclaration.Register("spec", typeof(MMNewton_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.SPEC" });
		public object spec { get { return this.GetValue(spec_Property); } }

		public static readonly CxvPropertyDeclaration par1_Property = CxvPropertyDeclaration.Register("par1", typeof(MMNewton_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.PAR1" });
		public object par1 { get { return this.GetValue(par1_Property); } }

		public static readonly CxvPropertyDeclaration dspec_Property = CxvPropertyDeclaration.Register("dspec", typeof(MMNewton_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.DSPEC" });
		public object dspec { get { return this.GetValue(dspec_Property); } }

		public static readonly CxvPropertyDeclaration tears_Property = CxvPropertyDeclaration.Register("tears", typeof(MMNewton_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.TEARS" });
		public object tears { get { return this.GetValue(tears_Property); } }

		public static readonly CxvPropertyDeclaration ftear_Property = CxvPropertyDeclaration.Register("ftear", typeof(MMNewton_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.FTEAR" });
		public object ftear { get { return this.GetValue(ftear_Property); } }

		public static readonly CxvPropertyDeclaration parm_Property = CxvPropertyDeclaration.Register("parm", typeof(MMNewton_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.PARM" });
		public object parm { get { return this.GetValue(parm_Property); } }

		public static readonly CxvPropertyDeclaration tvar_Property = CxvPropertyDeclaration.Register("tvar", typeof(MMNewton_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.TVAR" });
		public object tvar { get { return this.GetValue(tvar_Property); } }

		/// <summary>
		/// Tab 0 lists main1 and spec as complete paths and dspec as entered; main1 is also listed
		/// for tabs 1 and 2, so it feeds three of the four tabs.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMNewton_Input_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@main1", "@spec" }, EnteredDataPaths = { "@dspec" } });
		public object tab0_var { get { return this.GetValue(tab0_var_Property); } }

		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMNewton_Input_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@main1", "@tear2" }, EnteredDataPaths = { "@tears" } });
		public object tab1_var { get { return this.GetValue(tab1_var_Property); } }

		/// <summary>
		/// Tab 2 pairs main1 and tvar as complete with ftear as entered; across the four tabs, each
		/// of the nine variables above is listed at least once.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMNewton_Input_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@main1", "@tvar" }, EnteredDataPaths = { "@ftear" } });
		public object tab2_var { get { return this.GetValue(tab2_var_Property); } }

		/// <summary>
		/// Tab 3 is the only one without main1, using par1 as complete and parm as entered.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMNewton_Input_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@par1" }, EnteredDataPaths = { "@parm" } });
		public object tab3_var { get { return this.GetValue(tab3_var_Property); } }
	}
	/// <summary>
	/// Interaction logic for MMNewton_Input.xaml
	/// </summary>
	[ProgId("MMNewton.MMNewton_Input")]
	public partial class MMNewton_Input : MMTabTemplate
	{
		public MMNewton_Input()
		{
			// Set before InitializeComponent, so the type is already in place while the XAML
			// content is built.
			this.ViewModelType = typeof(MMNewton_Input_ViewModel);
			this.InitializeComponent();
		}
	}
}
