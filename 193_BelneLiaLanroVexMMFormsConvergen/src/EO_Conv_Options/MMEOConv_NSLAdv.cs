/*
 * Defines a tab-page form whose view model exposes five read-only properties registered through
 * CxvPropertyDeclaration: a parameter named mode, two values read from data paths under @main.CC
 * Nodes, and two tab items that each list one of those values in EnteredDataPaths. Each getter
 * returns GetValue on its static declaration, so the registered declaration decides where the
 * value comes from. The form class points at the view model by type and sets ViewModelType before
 * InitializeComponent runs.
 */
using System.Resources;
using System.Runtime.InteropServices;


using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Convergence.EO_Conv_Options
{
	public class MMEOConv_NSLAdv_ViewModel : MMTabPageViewModel
	{
		//Constructor
		public MMEOConv_NSLAdv_ViewModel()
		{
					
		}  //MMEOConv_NSLAdv_ViewModel()


		/// <summary>
		/// Unlike the properties below, mode takes its value from a parameter named mode rather
		/// than from a data path.
		/// </summary>
		public static readonly CxvPropertyDeclaration mode_Property = CxvPropertyDeclaration.Register("mode", typeof(MMEOConv_NSLAdv_ViewModel),
			new CxvParameterProperty()
			{
				Parameter = "mode"
			});
		public object mode
		{
			get
			{
				return this.GetValue(mode_Property);
			}
		}

		public static readonly CxvPropertyDeclaration entnsl2_Property = CxvPropertyDeclaration.Register("entnsl2", typeof(MMEOConv_NSLAdv_ViewModel),
			new CxvVariableProperty()
			{
				DataPath = @"@main.CC Nodes.ENTNSL2"
			});
		public object entnsl2
		{
			get
			{
				return this.GetValue(entnsl2_Property);
			}
		}

		public static readonly CxvPropertyDeclaration entnsl3_Property = CxvPropertyDeclaration.Register("entnsl3", typeof(MMEOConv_NSLAdv_ViewModel),
			new CxvVariableProperty()
			{
				DataPath = @"@main.CC Nodes.ENTNSL3"
			});
		public object entnsl3
		{
			get
			{
				return this.GetValue(entnsl3_Property);
			}
		}


		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMEOConv_NSLAdv_ViewModel),
			new CxvTabItemProperty()
			{
				EnteredDataPaths = {"@entnsl2"}
			});
		public object tab0_var
		{
			get
			{
				return this.GetValue(tab0_var_Property);
			}
		}

		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMEOConv_NSLAdv_ViewModel),
			new CxvTabItemProperty()
			{
				EnteredDataPaths = {"@entnsl3"}
			});
		public object tab1_var
		{
			get
			{
				return this.GetValue(tab1_var_Property);
			}
		}		
	}
	[ProgId("MMEOConv.MMEOConv_NSLAdv")]
	public partial class MMEOConv_NSLAdv : MMTabTemplate
	{
		public MMEOConv_NSLAdv()
		{
			// The view model is given as a type, not an instance, and is assigned before
			// InitializeComponent.
			this.ViewModelType = typeof(MMEOConv_NSLAdv_ViewModel);

			this.InitializeComponent();

		}  //MMEOConv_NSLAdv()
	} // MMEOConv_NSLAdv
}
