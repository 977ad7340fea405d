/*
 * Declares a compressor setup tab template and its view model. The view model registers thirteen
 * variable properties, each bound to a node under "@main.CC Nodes". It also registers six tab-item
 * properties, tab0_var to tab5_var, which name those variables as "@" plus the registered name in
 * their CompleteDataPaths, AccessibleDataPaths and EnteredDataPaths lists. Each declaration has a
 * read-only property that returns GetValue for it. MMcompr_setup only sets its ViewModelType to
 * this view model before InitializeComponent, so the tab template is wired to these declarations.
 */
using System.Windows.Controls;
using System.Windows;
using System.Windows.Markup;
using System.Runtime.InteropServices;

using BelneLia.LanroVex.MMControls;
using BelneLia.WpfControls.Engineering;
using BelneLia.LanroVex.Localization;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Compr
{
	/// <summary>
	/// Every declaration is static and registered once per type. The string passed to Register is
	/// the name the tab lists refer to, so it must stay in step with the "@" entries further down.
	/// </summary>
	public class MMcompr_setup_ViewModel : MMTabPageViewModel
	{
		public static readonly CxvPropertyDeclaration spec_Property = CxvPropertyDeclaration.Register("spec", typeof(MMcompr_setup_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.SPEC"
		});
		public static readonly CxvPropertyDeclaration copt_Property = CxvPropertyDeclaration.Register("copt", typeof(MMcompr_setup_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.TEMP"
		});
		public static readonly CxvPropertyDeclaration entcal_Property = CxvPropertyDeclaration.Register("entcal", typeof(MMcompr_setup_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.ENTCAL"
		});
		public static readonly CxvPropertyDeclaration entcon_Property = CxvPropertyDeclaration.Register("entcon", typeof(MMcompr_setup_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.ENTCON"
		});
		public static readonly CxvPropertyDeclaration flash_Property = CxvPropertyDeclaration.Register("flash", typeof(MMcompr_setup_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.FLASH"
		});
		public static readonly CxvPropertyDeclaration conv_Property = CxvPropertyDeclaration.Register("conv", typeof(MMcompr_setup_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.CONV"
		});
		public static readonly CxvPropertyDeclaration intpar_Property = CxvPropertyDeclaration.Register("intpar", typeof(MMcompr_setup_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.INTPAR"
		});
		public static readonly CxvPropertyDeclaration entint_Property = CxvPropertyDeclaration.Register("entint", typeof(MMcompr_setup_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.ENTINT"
		});
		public static readonly CxvPropertyDeclaration intmeth_Property = CxvPropertyDeclaration.Register("intmeth", typeof(MMcompr_setup_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.INTMETH"
		});
		public static readonly CxvPropertyDeclaration entplos_Property = CxvPropertyDeclaration.Register("entplos", typeof(MMcompr_setup_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.ENTPLOS"
		});
		public static readonly CxvPropertyDeclaration ploss_Property = CxvPropertyDeclaration.Register("ploss", typeof(MMcompr_setup_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.PLOSS"
		});
		public static readonly CxvPropertyDeclaration pllock_Property = CxvPropertyDeclaration.Register("pllock", typeof(MMcompr_setup_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.PLLOCK"
		});
		public static readonly CxvPropertyDeclaration entutl_Property = CxvPropertyDeclaration.Register("entutl", typeof(MMcompr_setup_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.ENTUTL"
		});
		/// <summary>
		/// Each tab-item entry is "@" followed by a name registered above, so renaming a variable
		/// means updating every list that cites it.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMcompr_setup_ViewModel), new CxvTabItemProperty
		{
			CompleteDataPaths = { "@spec" }
			
		});
		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMcompr_setup_ViewModel), new CxvTabItemProperty
		{
			CompleteDataPaths = { "@copt" },
			EnteredDataPaths = { "@entcal" }
		});
		public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMcompr_setup_ViewModel), new CxvTabItemProperty
		{
			CompleteDataPaths = { "@ploss" },
			AccessibleDataPaths = { "@pllock" },
			EnteredDataPaths = { "@entplos" }
		});
		/// <summary>
		/// tab3_var is the only tab with two complete paths, conv and flash, which map to the CONV
		/// and FLASH nodes.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMcompr_setup_ViewModel), new CxvTabItemProperty
		{
			CompleteDataPaths = { "@conv", "@flash" },
			EnteredDataPaths = { "@entcon" }
		});
		public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof(MMcompr_setup_ViewModel), new CxvTabItemProperty
		{
			CompleteDataPaths = { "@intpar" },
			AccessibleDataPaths = { "@intmeth" },
			EnteredDataPaths = { "@entint" }
		});
		/// <summary>
		/// tab5_var has only an entered path and no complete or accessible path.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab5_var_Property = CxvPropertyDeclaration.Register("tab5_var", typeof(MMcompr_setup_ViewModel), new CxvTabItemProperty
		{
			EnteredDataPaths = { "@entutl" }
		});
		
		/// <summary>
		/// No setters are defined; each of these properties returns GetValue for its declaration,
		/// typed as object, so callers must cast.
		/// </summary>
		public object spec
		{
			get
			{
				return GetValue(spec_Property);
			}
		}
		public object copt
		{
			get
			{
				return GetValue(copt_Property);
			}
		}
		public object entcal
		{
			get
			{
				return GetValue(entcal_Property);
			}
		}
		public object entcon
		{
			get
			{
				return GetValue(entcon_Property);
			}
		}
		public object flash
		{
			get
			{
				return GetValue(flash_Property);
			}
		}
		public object conv
		{
			get
			{
				return GetValue(conv_Property);
			}
		}
		public object intpar
		{
			get
			{
				return GetValue(intpar_Property);
			}
		}
		public object entint
		{
			get
			{
				return GetValue(entint_Property);
			}
		}
		public object intmeth
		{
			get
			{
				return GetValue(intmeth_Property);
			}
		}
		public object entplos
		{
			get
			{
				return GetValue(entplos_Property);
			}
		}
		public object ploss
		{
			get
			{
				return GetValue(ploss_Property);
			}
		}
		public object pllock
		{
			get
			{
				return GetValue(pllock_Property);
			}
		}
		public object entutl
		{
			get
			{
				return GetValue(entutl_Property);
			}
		}
		/// <summary>
		/// These six getters expose the values of the tab-item declarations rather than any single
		/// node.
		/// </summary>
		public object tab0_var
		{
			get
			{
				return GetValue(tab0_var_Property);
			}
		}
		public object tab1_var
		{
			get
			{
				return GetValue(tab1_var_Property);
			}
		}
		public object tab2_var
		{
			get
			{
				return GetValue(tab2_var_Property);
			}
		}
		public object tab3_var
		{
			get
			{
				return GetValue(tab3_var_Property);
			}
		}
		public object tab4_var
		{
			get
			{
				return GetValue(tab4_var_Property);
			}
		}
		public object tab5_var
		{
			get
			{
				return GetValue(tab5_var_Property);
			}
		}
	}
	
	[ProgId("MMCompr.MMcompr_setup")]
	public partial class MMcompr_setup : MMTabTemplate
	{
		/// <summary>
		/// Same pattern as the results page: ViewModelType is assigned before InitializeComponent
		/// loads the layout.
		/// </summary>
		public MMcompr_setup()
		{
			this.ViewModelType = typeof(MMcompr_setup_ViewModel);
			InitializeComponent();
		}
	}
}
