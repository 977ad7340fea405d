/*
 * Registers two output variables and two tab items for a result template. calcul1 reads
 * @main.Output.STREAMID and equ1 reads @main.Output.NUMBER, and each tab item lists one of those
 * names in AccessibleDataPaths. The static constructor registers all four declarations once per
 * type, and the getters only read them back through GetValue.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Balance
{
	public partial class MMBalanc_Result_ViewModel : MMTabPageViewModel
	{
		static MMBalanc_Result_ViewModel()
		{
			calcul1_Property =
				CxvPropertyDeclaration.Register("calcul1",typeof(MMBalanc_Result_ViewModel),
					new CxvVariableProperty{ DataPath="@main.Output.STREAMID"});
			equ1_Property =
				CxvPropertyDeclaration.Register("equ1",typeof(MMBalanc_Result_ViewModel),
					new CxvVariableProperty{ DataPath="@main.Output.NUMBER"});
			// The @calcul1 entry names the property registered just above, so renaming calcul1
			// means changing this path too.
			tab0_var_Property =
				CxvPropertyDeclaration.Register("tab0_var",typeof(MMBalanc_Result_ViewModel),
					new CxvTabItemProperty{ AccessibleDataPaths = { "@calcul1" } });
			// Like tab0_var, this tab points at a property by name, here equ1 and through it
			// @main.Output.NUMBER.
			tab1_var_Property =
				CxvPropertyDeclaration.Register("tab1_var",typeof(MMBalanc_Result_ViewModel),
					new CxvTabItemProperty{ AccessibleDataPaths = { "@equ1" } });
		}

		public static readonly CxvPropertyDeclaration calcul1_Property;
		public static readonly CxvPropertyDeclaration equ1_Property;
		public static readonly CxvPropertyDeclaration tab0_var_Property;
		public static readonly CxvPropertyDeclaration tab1_var_Property;

		public object calcul1
		{
			get { return this.GetValue(calcul1_Property); }
		}

		public object equ1
		{
			get { return this.GetValue(equ1_Property); }
		}

		public object tab0_var
		{
			get { return this.GetValue(tab0_var_Property); }
		}

		public object tab1_var
		{
			get { return this.GetValue(tab1_var_Property); }
		}
	}
	/// <summary>
	/// Interaction logic for MMBalanc_Result.xaml
	/// </summary>
	[ProgId("MMBalance.MMBalanc_Result")]
	public partial class MMBalanc_Result : MMTabTemplate
	{
		public MMBalanc_Result()
		{
			// The view model type is set before InitializeComponent, as on the other pages.
			this.ViewModelType = typeof(MMBalanc_Result_ViewModel);
			this.InitializeComponent();
		}
	}
}
