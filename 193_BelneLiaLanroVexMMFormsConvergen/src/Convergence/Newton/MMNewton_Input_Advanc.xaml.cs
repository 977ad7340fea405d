/*
 * Backs the advanced Newton input page with a close command and read-only properties for the tear
 * iteration limit, QMAX and QMIN. It also offers a three-way choice for OPT_TTOL and two tolerance
 * values whose enabled state follows CC Nodes flags. The choice property maps each option to one
 * literal value of @main.Input.OPT_TTOL, while TEAR_RATIO and TEAR_TOL carry their own enabling
 * tests on TT2 and TT1. The page class plugs in this view model before loading its XAML.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Newton
{
	public class MMNewton_Input_Advanc_ViewModel : MMTabPageViewModel
	{
		#region Command declarations and general event handlers
		
		private System.Windows.Input.ICommand _cmdClose_Command;
		
		#region cmdClose Command
		/// <summary>
		/// Created on first read and then reused, so every binding that asks for it gets the same
		/// command instance.
		/// </summary>
		public System.Windows.Input.ICommand cmdClose_Command
		{
			get
			{
				if (_cmdClose_Command == null)
				{
					_cmdClose_Command = new CxvDelegateCommand<object>(this.cmdClose_CommandExecute);
				}
				return _cmdClose_Command;
			}
		}
		
		/// <summary>
		/// Ignores its parameter and closes the hosting form through the base view model's
		/// CloseForm.
		/// </summary>
		private void cmdClose_CommandExecute(object parameter)
		{
			this.CloseForm();
		}

		#endregion
		#endregion
		#region Property declarations

		public object spnNTmaxit_var1
		{
			get
			{
				return this.GetValue(spnNTmaxit_var1_Property);
			}
		}
		/// <summary>
		/// Declared after its getter; static initializers run when the type initializes, before any
		/// instance can call GetValue, so this order is harmless.
		/// </summary>
		public static readonly CxvPropertyDeclaration spnNTmaxit_var1_Property = CxvPropertyDeclaration.Register("spnNTmaxit_var1", typeof(MMNewton_Input_Advanc_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.TEAR_MAXIT" });
		public object lbtuQmax_display
		{
			get
			{
				return this.GetValue(lbtuQmax_display_Property);
			}
		}
		public static readonly CxvPropertyDeclaration lbtuQmax_display_Property = CxvPropertyDeclaration.Register("lbtuQmax_display", typeof(MMNewton_Input_Advanc_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.QMAX" });
		public object lbtuQmin_display
		{
			get
			{
				return this.GetValue(lbtuQmin_display_Property);
			}
		}
		public static readonly CxvPropertyDeclaration lbtuQmin_display_Property = CxvPropertyDeclaration.Register("lbtuQmin_display", typeof(MMNewton_Input_Advanc_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.QMIN" });
		public object opgOptNttol_MultiMap
		{
			get
			{
				return this.GetValue(opgOptNttol_MultiMap_Property);
			}
		}
		/// <summary>
		/// Exposes one internal variable, opgOptNttol_var1, bound to OPT_TTOL; option 2, for
		/// example, pairs that variable with TEAR-TOL, and option 3 with TOL-RATIO.
		/// </summary>
		public static readonly CxvPropertyDeclaration opgOptNttol_MultiMap_Property = CxvPropertyDeclaration.Register("opgOptNttol_MultiMap", typeof(MMNewton_Input_Advanc_ViewModel),
			new CxvMultiMapProperty
			{
				Variables =
				{
					new CxvMultiMapVariable { Name="opgOptNttol_var1", DataPath ="@main.Input.OPT_TTOL" },
				},
				Options =
				{
					new CxvMultiMapOption
					{
						// Each option carries English display text, a resource key for that text,
						// and an option identifier that is distinct from the data value it maps
						// to.
						Display="Do not initialize by converging tears first", DisplayResourceKey = "MMNewton_Input_Advanc_ViewModel__CxvMultiMapOption_Display_Do_not_initialize_by_converging_tears_fir", Value = "opgOptNttol_MultiMapOption_1",
						Values =
						{
							new CxvMultiMapValue { Variable="opgOptNttol_var1", Value = "NO" },
						}
					},
					new CxvMultiMapOption
					{
						Display="Initialize by converging tears to specified tolerance", DisplayResourceKey = "MMNewton_Input_Advanc_ViewModel__CxvMultiMapOption_Display_Initialize_by_converging_tears_to_specifi", Value = "opgOptNttol_MultiMapOption_2",
						Values =
						{
							new CxvMultiMapValue { Variable="opgOptNttol_var1", Value = "TEAR-TOL" },
						}
					},
					new CxvMultiMapOption
					{
						Display="Initialize by converging tears to tolerance relative to tear tolerance", DisplayResourceKey = "MMNewton_Input_Advanc_ViewModel__CxvMultiMapOption_Display_Initialize_by_converging_tears_to_toleran", Value = "opgOptNttol_MultiMapOption_3",
						Values =
						{
							new CxvMultiMapValue { Variable="opgOptNttol_var1", Value = "TOL-RATIO" },
						}
					},
				}
			});
		public object lbtuTratio_display
		{
			get
			{
				return this.GetValue(lbtuTratio_display_Property);
			}
		}
		public static readonly CxvPropertyDeclaration lbtuTratio_display_Property = CxvPropertyDeclaration.Register("lbtuTratio_display", typeof(MMNewton_Input_Advanc_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.TEAR_RATIO", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.TT2" } });
		public object lbtuTTol_display
		{
			get
			{
				return this.GetValue(lbtuTTol_display_Property);
			}
		}
		public static readonly CxvPropertyDeclaration lbtuTTol_display_Property = CxvPropertyDeclaration.Register("lbtuTTol_display", typeof(MMNewton_Input_Advanc_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.TEAR_TOL", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.TT1" } });

		#endregion
	}

	/// <summary>
	/// Interaction logic for MMNewton_Input_Advanc.xaml
	/// </summary>
	[ProgId("MMNewton.MMNewton_Input_Advanc")]
	public partial class MMNewton_Input_Advanc : MMTabPage
	{
		public MMNewton_Input_Advanc()
		{
			this.ViewModelType = typeof(MMNewton_Input_Advanc_ViewModel);
			this.InitializeComponent();
		}
	}
}
