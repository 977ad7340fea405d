/*
 * Declares the data bindings for a four-tab setup page. Each static declaration registers a named
 * property on this view-model and ties it to a path under "@main.CC Nodes", and each instance
 * getter reads that value back through GetValue. Four tab declarations then group those names into
 * complete, accessible and entered lists using "@" references, so the tab properties depend on the
 * registered name strings rather than on the C# fields. All state lives in the registered
 * declarations, and instances add no fields. The page's code-behind selects this type by setting
 * ViewModelType.
 */
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
	/// <summary>
	/// Every member is a read-only accessor over a registered declaration, so adding a bound value
	/// takes both a Register call and a matching getter.
	/// </summary>
	public class MMPetrofrac_SSetup_ViewModel : MMTabPageViewModel
	{
		public static readonly CxvPropertyDeclaration UENTSSETLIQ_Property = CxvPropertyDeclaration.Register("UENTSSETLIQ", typeof(MMPetrofrac_SSetup_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.UENTSSETLIQ.@id"
		});

		/// <summary>
		/// Listed under EnteredDataPaths of tab1_var, next to THEMEFF3, which is that tab's
		/// accessible entry.
		/// </summary>
		public static readonly CxvPropertyDeclaration UENTSSETOPT_Property = CxvPropertyDeclaration.Register("UENTSSETOPT", typeof(MMPetrofrac_SSetup_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.UENTSSETOPT.@id"
		});

		/// <summary>
		/// STR1, STR3, STR4, STR5, STRA and STRB feed tab0_var's complete list, the other STR names
		/// feed tab2_var's, and STR2A alone goes to tab1_var.
		/// </summary>
		public static readonly CxvPropertyDeclaration STR1_Property = CxvPropertyDeclaration.Register("STR1", typeof(MMPetrofrac_SSetup_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.STR1.@id"
		});

		public static readonly CxvPropertyDeclaration STR4_Property = CxvPropertyDeclaration.Register("STR4", typeof(MMPetrofrac_SSetup_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.STR4.@id"
		});

		public static readonly CxvPropertyDeclaration STR5_Property = CxvPropertyDeclaration.Register("STR5", typeof(MMPetrofrac_SSetup_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.STR5.@id"
		});

		public static readonly CxvPropertyDeclaration STRA_Property = CxvPropertyDeclaration.Register("STRA", typeof(MMPetrofrac_SSetup_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.STRA.@id"
		});

		public static readonly CxvPropertyDeclaration STRB_Property = CxvPropertyDeclaration.Register("STRB", typeof(MMPetrofrac_SSetup_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.STRB.@id"
		});

		/// <summary>
		/// STR3 is the only name listed by two tabs, tab0_var and tab2_var, so renaming it means
		/// editing both lists.
		/// </summary>
		public static readonly CxvPropertyDeclaration STR3_Property = CxvPropertyDeclaration.Register("STR3", typeof(MMPetrofrac_SSetup_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.STR3.@id"
		});

		public static readonly CxvPropertyDeclaration STR8_Property = CxvPropertyDeclaration.Register("STR8", typeof(MMPetrofrac_SSetup_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.STR8.@id"
		});

		public static readonly CxvPropertyDeclaration STR9_Property = CxvPropertyDeclaration.Register("STR9", typeof(MMPetrofrac_SSetup_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.STR9.@id"
		});

		public static readonly CxvPropertyDeclaration STR2B_Property = CxvPropertyDeclaration.Register("STR2B", typeof(MMPetrofrac_SSetup_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.STR2B.@id"
		});

		public static readonly CxvPropertyDeclaration STR6_Property = CxvPropertyDeclaration.Register("STR6", typeof(MMPetrofrac_SSetup_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.STR6.@id"
		});

		public static readonly CxvPropertyDeclaration STR7_Property = CxvPropertyDeclaration.Register("STR7", typeof(MMPetrofrac_SSetup_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.STR7.@id"
		});

		public static readonly CxvPropertyDeclaration STRC_Property = CxvPropertyDeclaration.Register("STRC", typeof(MMPetrofrac_SSetup_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.STRC.@id"
		});

		public static readonly CxvPropertyDeclaration STRD_Property = CxvPropertyDeclaration.Register("STRD", typeof(MMPetrofrac_SSetup_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.STRD.@id"
		});

		public static readonly CxvPropertyDeclaration STR2A_Property = CxvPropertyDeclaration.Register("STR2A", typeof(MMPetrofrac_SSetup_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.STR2A.@id"
		});

		/// <summary>
		/// The PRS2 and CPP3 names all belong to tab3_var's complete list.
		/// </summary>
		public static readonly CxvPropertyDeclaration PRS2A_Property = CxvPropertyDeclaration.Register("PRS2A", typeof(MMPetrofrac_SSetup_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.PRS2A.@id"
		});

		public static readonly CxvPropertyDeclaration PRS2D_Property = CxvPropertyDeclaration.Register("PRS2D", typeof(MMPetrofrac_SSetup_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.PRS2D.@id"
		});

		public static readonly CxvPropertyDeclaration PRS2B_Property = CxvPropertyDeclaration.Register("PRS2B", typeof(MMPetrofrac_SSetup_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.PRS2B.@id"
		});

		/// <summary>
		/// UENTSSETPRS, UNSPSEC and UNPTOP are read by tab3_var as entered paths, not complete
		/// ones.
		/// </summary>
		public static readonly CxvPropertyDeclaration UENTSSETPRS_Property = CxvPropertyDeclaration.Register("UENTSSETPRS", typeof(MMPetrofrac_SSetup_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.UENTSSETPRS.@id"
		});

		public static readonly CxvPropertyDeclaration UNSPSEC_Property = CxvPropertyDeclaration.Register("UNSPSEC", typeof(MMPetrofrac_SSetup_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.UNSPSEC.@id"
		});

		public static readonly CxvPropertyDeclaration UNPTOP_Property = CxvPropertyDeclaration.Register("UNPTOP", typeof(MMPetrofrac_SSetup_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.UNPTOP.@id"
		});

		public static readonly CxvPropertyDeclaration CPP3A_Property = CxvPropertyDeclaration.Register("CPP3A", typeof(MMPetrofrac_SSetup_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.CPP3A.@id"
		});

		public static readonly CxvPropertyDeclaration CPP3C_Property = CxvPropertyDeclaration.Register("CPP3C", typeof(MMPetrofrac_SSetup_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.CPP3C.@id"
		});

		public static readonly CxvPropertyDeclaration CPP3D_Property = CxvPropertyDeclaration.Register("CPP3D", typeof(MMPetrofrac_SSetup_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.CPP3D.@id"
		});

		public static readonly CxvPropertyDeclaration CPP3E_Property = CxvPropertyDeclaration.Register("CPP3E", typeof(MMPetrofrac_SSetup_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.CPP3E.@id"
		});

		public static readonly CxvPropertyDeclaration CPP3F_Property = CxvPropertyDeclaration.Register("CPP3F", typeof(MMPetrofrac_SSetup_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.CPP3F.@id"
		});

		/// <summary>
		/// Unlike the variables above, this path stops at the node itself with no ".@id" step.
		/// tab1_var uses it as its only accessible path.
		/// </summary>
		public static readonly CxvPropertyDeclaration THEMEFF3_Property = CxvPropertyDeclaration.Register("THEMEFF3", typeof(MMPetrofrac_SSetup_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.THEMEFF3"
		});

		/// <summary>
		/// Same node-level path form as THEMEFF3, and referenced by tab2_var as its accessible
		/// path.
		/// </summary>
		public static readonly CxvPropertyDeclaration THEMEFF4_Property = CxvPropertyDeclaration.Register("THEMEFF4", typeof(MMPetrofrac_SSetup_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.THEMEFF4"
		});

		/// <summary>
		/// Tab declarations use CxvTabItemProperty and name their inputs as "@" plus a registered
		/// name, so each string must match a Register name exactly, and a misspelt entry is not
		/// caught by the compiler. tab0_var sets only CompleteDataPaths.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMPetrofrac_SSetup_ViewModel), new CxvTabItemProperty
		{
			CompleteDataPaths = { "@STR1", "@STR3", "@STR4", "@STR5", "@STRA", "@STRB" }
		});

		/// <summary>
		/// tab1_var fills all three lists, each with a single entry.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMPetrofrac_SSetup_ViewModel), new CxvTabItemProperty
		{
			CompleteDataPaths = { "@STR2A" },
			AccessibleDataPaths = { "@THEMEFF3" },
			EnteredDataPaths = { "@UENTSSETOPT" }
		});

		/// <summary>
		/// Eight complete entries, one accessible and one entered, with STR3 shared with tab0_var.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMPetrofrac_SSetup_ViewModel), new CxvTabItemProperty
		{
			CompleteDataPaths = { "@STR2B", "@STR3", "@STR6", "@STR7", "@STR8", "@STR9", "@STRC", "@STRD" },
			AccessibleDataPaths = { "@THEMEFF4" },
			EnteredDataPaths = { "@UENTSSETLIQ" }
		});

		/// <summary>
		/// Leaves AccessibleDataPaths unset, unlike tab1_var and tab2_var, and is the only tab with
		/// several entered paths.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMPetrofrac_SSetup_ViewModel), new CxvTabItemProperty
		{
			CompleteDataPaths = { "@CPP3A", "@CPP3C", "@CPP3D", "@CPP3E", "@CPP3F", "@PRS2A", "@PRS2B", "@PRS2D" },
			EnteredDataPaths = { "@UENTSSETPRS", "@UNPTOP", "@UNSPSEC" }
		});

		/// <summary>
		/// Each getter returns the stored value as object through GetValue with its matching
		/// declaration. No setter is declared, so these values can't be assigned through this
		/// class's properties. Pairing a getter with the wrong declaration would quietly return
		/// another variable's value.
		/// </summary>
		public object UENTSSETLIQ
		{
			get
			{
				return GetValue(UENTSSETLIQ_Property);
			}
		}

		public object UENTSSETOPT
		{
			get
			{
				return GetValue(UENTSSETOPT_Property);
			}
		}

		public object STR1
		{
			get
			{
				return GetValue(STR1_Property);
			}
		}

		public object STR4
		{
			get
			{
				return GetValue(STR4_Property);
			}
		}

		public object STR5
		{
			get
			{
				return GetValue(STR5_Property);
			}
		}

		public object STRA
		{
			get
			{
				return GetValue(STRA_Property);
			}
		}

		public object STRB
		{
			get
			{
				return GetValue(STRB_Property);
			}
		}

		public object STR3
		{
			get
			{
				return GetValue(STR3_Property);
			}
		}

		public object STR8
		{
			get
			{
				return GetValue(STR8_Property);
			}
		}

		public object STR9
		{
			get
			{
				return GetValue(STR9_Property);
			}
		}

		public object STR2B
		{
			get
			{
				return GetValue(STR2B_Property);
			}
		}

		public object STR6
		{
			get
			{
				return GetValue(STR6_Property);
			}
		}

		public object STR7
		{
			get
			{
				return GetValue(STR7_Property);
			}
		}

		public object STRC
		{
			get
			{
				return GetValue(STRC_Property);
			}
		}

		public object STRD
		{
			get
			{
				return GetValue(STRD_Property);
			}
		}

		public object STR2A
		{
			get
			{
				return GetValue(STR2A_Property);
			}
		}

		public object PRS2A
		{
			get
			{
				return GetValue(PRS2A_Property);
			}
		}

		public object PRS2D
		{
			get
			{
				return GetValue(PRS2D_Property);
			}
		}

		public object PRS2B
		{
			get
			{
				return GetValue(PRS2B_Property);
			}
		}

		public object UENTSSETPRS
		{
			get
			{
				return GetValue(UENTSSETPRS_Property);
			}
		}

		public object UNSPSEC
		{
			get
			{
				return GetValue(UNSPSEC_Property);
			}
		}

		public object UNPTOP
		{
			get
			{
				return GetValue(UNPTOP_Property);
			}
		}

		public object CPP3A
		{
			get
			{
				return GetValue(CPP3A_Property);
			}
		}

		public object CPP3C
		{
			get
			{
				return GetValue(CPP3C_Property);
			}
		}

		public object CPP3D
		{
			get
			{
				return GetValue(CPP3D_Property);
			}
		}

		public object CPP3E
		{
			get
			{
				return GetValue(CPP3E_Property);
			}
		}

		public object CPP3F
		{
			get
			{
				return GetValue(CPP3F_Property);
			}
		}

		/// <summary>
		/// Returns the value bound to the node-level path declared for THEMEFF3, the one without
		/// ".@id".
		/// </summary>
		public object THEMEFF3
		{
			get
			{
				return GetValue(THEMEFF3_Property);
			}
		}

		public object THEMEFF4
		{
			get
			{
				return GetValue(THEMEFF4_Property);
			}
		}

		/// <summary>
		/// The four tab getters return whatever GetValue yields for a CxvTabItemProperty
		/// declaration, not any single variable's value.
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

		/// <summary>
		/// Nothing is set up per instance: bindings come from the static declarations, which the
		/// runtime initializes before the type is first used.
		/// </summary>
		public MMPetrofrac_SSetup_ViewModel()
		{
		}
	}
}
