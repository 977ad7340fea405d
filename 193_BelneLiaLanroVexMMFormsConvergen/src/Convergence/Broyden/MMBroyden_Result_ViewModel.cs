/*
 * Backs the results page. It declares values read from @main.Output, two values taken from named
 * parameters, and one tab-item property per numbered tab. Each tab property lists in
 * AccessibleDataPaths the values of this class that it reads, written as "@" plus the registered
 * name. Renaming a registered name therefore also means editing those strings. Every member is a
 * getter-only wrapper around GetValue.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;

namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Broyden
{
	public class MMBroyden_Result_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// specid reads a named parameter rather than a data path, as sum does further down.
		/// </summary>
		public static readonly CxvPropertyDeclaration specid_Property = CxvPropertyDeclaration.Register("specid", typeof(MMBroyden_Result_ViewModel), new CxvParameterProperty()
		{
			Parameter = "specid"
		});

		public static readonly CxvPropertyDeclaration number2_Property = CxvPropertyDeclaration.Register("number2", typeof(MMBroyden_Result_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.Output.NUMBER2"
		});

		public static readonly CxvPropertyDeclaration varval2_Property = CxvPropertyDeclaration.Register("varval2", typeof(MMBroyden_Result_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.Output.VAR_VAL2"
		});

		public static readonly CxvPropertyDeclaration varval3_Property = CxvPropertyDeclaration.Register("varval3", typeof(MMBroyden_Result_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.Output.VAR_VAL6"
		});

		public static readonly CxvPropertyDeclaration number_Property = CxvPropertyDeclaration.Register("number", typeof(MMBroyden_Result_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.Output.NUMBER"
		});

		/// <summary>
		/// vsum and vsumds read CVSTAT and CVSTATDS; both appear in tab0_var's list.
		/// </summary>
		public static readonly CxvPropertyDeclaration vsum_Property = CxvPropertyDeclaration.Register("vsum", typeof(MMBroyden_Result_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.Output.CVSTAT"
		});

		public static readonly CxvPropertyDeclaration vsumds_Property = CxvPropertyDeclaration.Register("vsumds", typeof(MMBroyden_Result_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.Output.CVSTATDS"
		});

		public static readonly CxvPropertyDeclaration sum_Property = CxvPropertyDeclaration.Register("sum", typeof(MMBroyden_Result_ViewModel), new CxvParameterProperty()
		{
			Parameter = "sum"
		});

		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMBroyden_Result_ViewModel), new CxvTabItemProperty()
		{
			AccessibleDataPaths = 
			{
				"@vsum",
				"@vsumds"
			}
		});

		/// <summary>
		/// Each of tab1 to tab4 lists exactly one value, in this order: number2, number, varval2,
		/// varval3.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMBroyden_Result_ViewModel), new CxvTabItemProperty()
		{
			AccessibleDataPaths = 
			{
				"@number2"
			}
		});

		public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMBroyden_Result_ViewModel), new CxvTabItemProperty()
		{
			AccessibleDataPaths = 
			{
				"@number"
			}
		});

		public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMBroyden_Result_ViewModel), new CxvTabItemProperty()
		{
			AccessibleDataPaths = 
			{
				"@varval2"
			}
		});

		public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof(MMBroyden_Result_ViewModel), new CxvTabItemProperty()
		{
			AccessibleDataPaths = 
			{
				"@varval3"
			}
		});

		/// <summary>
		/// Returns the specid parameter value, not a value from a data path.
		/// </summary>
		public object specid
		{
			get
			{
				return GetValue(specid_Property);
			}
		}

		public object number2
		{
			get
			{
				return GetValue(number2_Property);
			}
		}

		public object varval2
		{
			get
			{
				return GetValue(varval2_Property);
			}
		}

		public object varval3
		{
			get
			{
				return GetValue(varval3_Property);
			}
		}

		public object number
		{
			get
			{
				return GetValue(number_Property);
			}
		}

		public object vsum
		{
			get
			{
				return GetValue(vsum_Property);
			}
		}

		public object vsumds
		{
			get
			{
				return GetValue(vsumds_Property);
			}
		}

		/// <summary>
		/// Like specid, this returns a parameter value.
		/// </summary>
		public object sum
		{
			get
			{
				return GetValue(sum_Property);
			}
		}

		/// <summary>
		/// The tab getters return the values of the tab-item declarations above, so each follows
		/// its AccessibleDataPaths list.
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

		/// <summary>
		/// Empty: all of the view model's state comes from the static declarations and the base
		/// class.
		/// </summary>
		public MMBroyden_Result_ViewModel()
		{
		}
	}
}
