/*
 * Exposes results on a tab page: eight variable properties, each bound to one output data path,
 * and three tab item properties. Each tab item lists which of those variables its tab may reach.
 * The getters come before the static declarations they read; this works because static
 * initializers run before the fields are first used. Each getter returns an untyped object from
 * GetValue.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Ryield
{
	public class MMRYield_Result_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// This reads the value bound to the MASSFRAC2 output path. The tab item tab4_var lists it.
		/// </summary>
		public object var5a
		{
			get
			{
				return this.GetValue(MMRYield_Result_ViewModel.var5a_Property);
			}
		}
		public object var5b
		{
			get
			{
				return this.GetValue(MMRYield_Result_ViewModel.var5b_Property);
			}
		}
		public object var5c
		{
			get
			{
				return this.GetValue(MMRYield_Result_ViewModel.var5c_Property);
			}
		}
		public object var4a
		{
			get
			{
				return this.GetValue(MMRYield_Result_ViewModel.var4a_Property);
			}
		}
		public object var4b
		{
			get
			{
				return this.GetValue(MMRYield_Result_ViewModel.var4b_Property);
			}
		}
		public object var4c
		{
			get
			{
				return this.GetValue(MMRYield_Result_ViewModel.var4c_Property);
			}
		}
		public object var4d
		{
			get
			{
				return this.GetValue(MMRYield_Result_ViewModel.var4d_Property);
			}
		}
		public object var6a
		{
			get
			{
				return this.GetValue(MMRYield_Result_ViewModel.var6a_Property);
			}
		}
		public object tab3_var
		{
			get
			{
				return this.GetValue(MMRYield_Result_ViewModel.tab3_var_Property);
			}
		}
		public object tab4_var
		{
			get
			{
				return this.GetValue(MMRYield_Result_ViewModel.tab4_var_Property);
			}
		}
		public object tab5_var
		{
			get
			{
				return this.GetValue(MMRYield_Result_ViewModel.tab5_var_Property);
			}
		}
		/// <summary>
		/// The constructor is empty; all registration happens in the static field initializers
		/// below.
		/// </summary>
		public MMRYield_Result_ViewModel()
		{
		}
		/// <summary>
		/// var5a, var5b and var5c are grouped under tab4_var, so the number in a variable name does
		/// not match its tab's number.
		/// </summary>
		public static readonly CxvPropertyDeclaration var5a_Property = CxvPropertyDeclaration.Register("var5a", typeof(MMRYield_Result_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.MASSFRAC2"
		});
		public static readonly CxvPropertyDeclaration var5b_Property = CxvPropertyDeclaration.Register("var5b", typeof(MMRYield_Result_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.MOLEFRAC2"
		});
		public static readonly CxvPropertyDeclaration var5c_Property = CxvPropertyDeclaration.Register("var5c", typeof(MMRYield_Result_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.VOLFRAC"
		});
		/// <summary>
		/// var4a through var4d bind to the C_-prefixed output paths and are grouped under tab3_var.
		/// </summary>
		public static readonly CxvPropertyDeclaration var4a_Property = CxvPropertyDeclaration.Register("var4a", typeof(MMRYield_Result_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.C_RDWI"
		});
		public static readonly CxvPropertyDeclaration var4b_Property = CxvPropertyDeclaration.Register("var4b", typeof(MMRYield_Result_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.C_CIN"
		});
		public static readonly CxvPropertyDeclaration var4c_Property = CxvPropertyDeclaration.Register("var4c", typeof(MMRYield_Result_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.C_COUT"
		});
		public static readonly CxvPropertyDeclaration var4d_Property = CxvPropertyDeclaration.Register("var4d", typeof(MMRYield_Result_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.C_ARROW"
		});
		/// <summary>
		/// var6a is the only variable listed by tab5_var.
		/// </summary>
		public static readonly CxvPropertyDeclaration var6a_Property = CxvPropertyDeclaration.Register("var6a", typeof(MMRYield_Result_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.UTL_USAGE"
		});
		/// <summary>
		/// Each AccessibleDataPaths entry names a property of this view model by its registered
		/// name with an "@" prefix. If a registered name such as "var4a" changes, the matching
		/// entry here must change too.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMRYield_Result_ViewModel), new CxvTabItemProperty
		{
			AccessibleDataPaths = 
			{

				"@var4a",

				"@var4b",

				"@var4c",

				"@var4d"
			}
		});
		public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof(MMRYield_Result_ViewModel), new CxvTabItemProperty
		{
			AccessibleDataPaths = 
			{

				"@var5a",

				"@var5b",

				"@var5c"
			}
		});
		/// <summary>
		/// This tab lists one path, so it reaches only the UTL_USAGE output through var6a.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab5_var_Property = CxvPropertyDeclaration.Register("tab5_var", typeof(MMRYield_Result_ViewModel), new CxvTabItemProperty
		{
			AccessibleDataPaths = 
			{

				"@var6a"
			}
		});
	}
}
