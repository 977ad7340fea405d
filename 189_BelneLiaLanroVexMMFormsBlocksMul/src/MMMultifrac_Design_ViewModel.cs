/*
 * View model for the Design tab template, with eleven variable properties and five tab item
 * declarations that refer to those variables by name. Ten of the variables read ids under @main.CC
 * Nodes, and CALC reads @main.Output.CALC. Each tab lists some variables as complete, accessible
 * or entered paths, writing the registered name with an @ prefix, and every variable is named by
 * exactly one tab, so the tab strings have to follow any rename. Static field initializers run in
 * textual order, so the variables are registered before the tabs that name them.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows;
using System.Windows.Controls;
namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
	public class MMMultifrac_Design_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Named as an accessible path by tab1; the SPFRAC group box in
		/// MMMultifrac_Design_Compon_ViewModel tests this same path for its enabled state.
		/// </summary>
		public static readonly CxvPropertyDeclaration SHSPCCOMPS_Property = CxvPropertyDeclaration.Register("SHSPCCOMPS", typeof(MMMultifrac_Design_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.SHSPCCOMPS.@id"
		});

		/// <summary>
		/// Like every accessor in this class, it returns object through GetValue and has no setter.
		/// </summary>
		public object SHSPCCOMPS
		{
			get
			{
				return base.GetValue(MMMultifrac_Design_ViewModel.SHSPCCOMPS_Property);
			}
		}

		public static readonly CxvPropertyDeclaration SHSPCSSHEET_Property = CxvPropertyDeclaration.Register("SHSPCSSHEET", typeof(MMMultifrac_Design_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.SHSPCSSHEET.@id"
		});

		public object SHSPCSSHEET
		{
			get
			{
				return base.GetValue(MMMultifrac_Design_ViewModel.SHSPCSSHEET_Property);
			}
		}

		/// <summary>
		/// NDSPCSPECS, SPEC2 and SPEC3 together form the complete paths of tab0, which is the only
		/// tab with more than one complete path.
		/// </summary>
		public static readonly CxvPropertyDeclaration NDSPCSPECS_Property = CxvPropertyDeclaration.Register("NDSPCSPECS", typeof(MMMultifrac_Design_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.NDSPCSPECS.@id"
		});

		public object NDSPCSPECS
		{
			get
			{
				return base.GetValue(MMMultifrac_Design_ViewModel.NDSPCSPECS_Property);
			}
		}

		public static readonly CxvPropertyDeclaration NDSPCCOMPS_Property = CxvPropertyDeclaration.Register("NDSPCCOMPS", typeof(MMMultifrac_Design_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.NDSPCCOMPS.@id"
		});

		public object NDSPCCOMPS
		{
			get
			{
				return base.GetValue(MMMultifrac_Design_ViewModel.NDSPCCOMPS_Property);
			}
		}

		public static readonly CxvPropertyDeclaration NDSPCSTRM_Property = CxvPropertyDeclaration.Register("NDSPCSTRM", typeof(MMMultifrac_Design_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.NDSPCSTRM.@id"
		});

		public object NDSPCSTRM
		{
			get
			{
				return base.GetValue(MMMultifrac_Design_ViewModel.NDSPCSTRM_Property);
			}
		}

		public static readonly CxvPropertyDeclaration SPEC2_Property = CxvPropertyDeclaration.Register("SPEC2", typeof(MMMultifrac_Design_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.SPEC2.@id"
		});

		public object SPEC2
		{
			get
			{
				return base.GetValue(MMMultifrac_Design_ViewModel.SPEC2_Property);
			}
		}

		public static readonly CxvPropertyDeclaration SPEC3_Property = CxvPropertyDeclaration.Register("SPEC3", typeof(MMMultifrac_Design_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.SPEC3.@id"
		});

		public object SPEC3
		{
			get
			{
				return base.GetValue(MMMultifrac_Design_ViewModel.SPEC3_Property);
			}
		}

		/// <summary>
		/// UENTSPCCOMP, UENTSPCSTRM and UENTSPCOPT are the entered paths of tab1, tab2 and tab3, in
		/// that order; no tab lists more than one entered path.
		/// </summary>
		public static readonly CxvPropertyDeclaration UENTSPCCOMP_Property = CxvPropertyDeclaration.Register("UENTSPCCOMP", typeof(MMMultifrac_Design_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.UENTSPCCOMP.@id"
		});

		public object UENTSPCCOMP
		{
			get
			{
				return base.GetValue(MMMultifrac_Design_ViewModel.UENTSPCCOMP_Property);
			}
		}

		public static readonly CxvPropertyDeclaration UENTSPCSTRM_Property = CxvPropertyDeclaration.Register("UENTSPCSTRM", typeof(MMMultifrac_Design_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.UENTSPCSTRM.@id"
		});

		public object UENTSPCSTRM
		{
			get
			{
				return base.GetValue(MMMultifrac_Design_ViewModel.UENTSPCSTRM_Property);
			}
		}

		public static readonly CxvPropertyDeclaration UENTSPCOPT_Property = CxvPropertyDeclaration.Register("UENTSPCOPT", typeof(MMMultifrac_Design_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.UENTSPCOPT.@id"
		});

		public object UENTSPCOPT
		{
			get
			{
				return base.GetValue(MMMultifrac_Design_ViewModel.UENTSPCOPT_Property);
			}
		}

		public static readonly CxvPropertyDeclaration CALC_Property = CxvPropertyDeclaration.Register("CALC", typeof(MMMultifrac_Design_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.CALC.@id"
		});

		public object CALC
		{
			get
			{
				return base.GetValue(MMMultifrac_Design_ViewModel.CALC_Property);
			}
		}

		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMMultifrac_Design_ViewModel), new CxvTabItemProperty
		{
			 CompleteDataPaths =
			{
				"@NDSPCSPECS",
				"@SPEC2",
				"@SPEC3"
			}
		});

		public object tab0_var
		{
			get
			{
				return base.GetValue(MMMultifrac_Design_ViewModel.tab0_var_Property);
			}
		}

		/// <summary>
		/// tab1 and tab2 share one shape, with one complete, one accessible and one entered path
		/// each: NDSPCCOMPS, SHSPCCOMPS and UENTSPCCOMP here, and NDSPCSTRM, SHSPCSSHEET and
		/// UENTSPCSTRM for tab2.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMMultifrac_Design_ViewModel), new CxvTabItemProperty
		{
			 CompleteDataPaths =
			{
				"@NDSPCCOMPS"
			},
			 AccessibleDataPaths =
			{
				"@SHSPCCOMPS"
			},
			 EnteredDataPaths =
			{
				"@UENTSPCCOMP"
			}
		});

		public object tab1_var
		{
			get
			{
				return base.GetValue(MMMultifrac_Design_ViewModel.tab1_var_Property);
			}
		}

		public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMMultifrac_Design_ViewModel), new CxvTabItemProperty
		{
			 CompleteDataPaths =
			{
				"@NDSPCSTRM"
			},
			 AccessibleDataPaths =
			{
				"@SHSPCSSHEET"
			},
			 EnteredDataPaths =
			{
				"@UENTSPCSTRM"
			}
		});

		public object tab2_var
		{
			get
			{
				return base.GetValue(MMMultifrac_Design_ViewModel.tab2_var_Property);
			}
		}

		/// <summary>
		/// tab3 lists only an entered path, so it has no complete or accessible entries.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMMultifrac_Design_ViewModel), new CxvTabItemProperty
		{
			 EnteredDataPaths =
			{
				"@UENTSPCOPT"
			}
		});

		public object tab3_var
		{
			get
			{
				return base.GetValue(MMMultifrac_Design_ViewModel.tab3_var_Property);
			}
		}

		/// <summary>
		/// tab4 lists only CALC, as an accessible path.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof(MMMultifrac_Design_ViewModel), new CxvTabItemProperty
		{
			 AccessibleDataPaths =
			{
				"@CALC"
			}
		});

		public object tab4_var
		{
			get
			{
				return base.GetValue(MMMultifrac_Design_ViewModel.tab4_var_Property);
			}
		}
	}
}
