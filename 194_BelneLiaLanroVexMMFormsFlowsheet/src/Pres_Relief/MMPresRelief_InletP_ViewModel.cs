/*
 * Exposes the inlet section's node variables under @main.CC Nodes, plus four tab items built from
 * them. InSecNo comes from a parameter, and each other data property reads the node that has the
 * same name as the property. The tab items refer to those properties by their registered names
 * with an @ prefix, so the registered names and these paths must stay in step. All four tabs list
 * EXALLINLET and INLET1 among their complete paths and ACINPIPE as their accessible path. They
 * differ only in one EXINL* node and, for three of them, one ENTIN* node.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
	public class MMPresRelief_InletP_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Read from the InSecNo parameter rather than from a node path.
		/// </summary>
		public static readonly CxvPropertyDeclaration InSecNo_Property = CxvPropertyDeclaration.Register("InSecNo", typeof(MMPresRelief_InletP_ViewModel), new CxvParameterProperty()
		{
			Parameter = "InSecNo"
		});

		/// <summary>
		/// EXINLPIPE, EXINLFIT, EXINLVALV and EXINLTHRM each appear in exactly one tab's complete
		/// paths, tab0 through tab3 in that order.
		/// </summary>
		public static readonly CxvPropertyDeclaration EXINLPIPE_Property = CxvPropertyDeclaration.Register("EXINLPIPE", typeof(MMPresRelief_InletP_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.CC Nodes.EXINLPIPE"
		});

		public static readonly CxvPropertyDeclaration EXINLFIT_Property = CxvPropertyDeclaration.Register("EXINLFIT", typeof(MMPresRelief_InletP_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.CC Nodes.EXINLFIT"
		});

		public static readonly CxvPropertyDeclaration EXINLVALV_Property = CxvPropertyDeclaration.Register("EXINLVALV", typeof(MMPresRelief_InletP_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.CC Nodes.EXINLVALV"
		});

		public static readonly CxvPropertyDeclaration EXINLTHRM_Property = CxvPropertyDeclaration.Register("EXINLTHRM", typeof(MMPresRelief_InletP_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.CC Nodes.EXINLTHRM"
		});

		/// <summary>
		/// ACINPIPE is the only accessible path, shared by all four tabs.
		/// </summary>
		public static readonly CxvPropertyDeclaration ACINPIPE_Property = CxvPropertyDeclaration.Register("ACINPIPE", typeof(MMPresRelief_InletP_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.CC Nodes.ACINPIPE"
		});

		/// <summary>
		/// EXALLINLET and INLET1 are listed in the complete paths of all four tabs.
		/// </summary>
		public static readonly CxvPropertyDeclaration EXALLINLET_Property = CxvPropertyDeclaration.Register("EXALLINLET", typeof(MMPresRelief_InletP_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.CC Nodes.EXALLINLET"
		});

		public static readonly CxvPropertyDeclaration EXALLTAIL_Property = CxvPropertyDeclaration.Register("EXALLTAIL", typeof(MMPresRelief_InletP_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.CC Nodes.EXALLTAIL"
		});

		public static readonly CxvPropertyDeclaration INLET1_Property = CxvPropertyDeclaration.Register("INLET1", typeof(MMPresRelief_InletP_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.CC Nodes.INLET1"
		});

		/// <summary>
		/// ENTINFIT, ENTINVALVE and ENTINTHERM are the entered paths of tab1, tab2 and tab3
		/// respectively.
		/// </summary>
		public static readonly CxvPropertyDeclaration ENTINFIT_Property = CxvPropertyDeclaration.Register("ENTINFIT", typeof(MMPresRelief_InletP_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.CC Nodes.ENTINFIT"
		});

		public static readonly CxvPropertyDeclaration ENTINVALVE_Property = CxvPropertyDeclaration.Register("ENTINVALVE", typeof(MMPresRelief_InletP_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.CC Nodes.ENTINVALVE"
		});

		public static readonly CxvPropertyDeclaration ENTINTHERM_Property = CxvPropertyDeclaration.Register("ENTINTHERM", typeof(MMPresRelief_InletP_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.CC Nodes.ENTINTHERM"
		});

		public static readonly CxvPropertyDeclaration ENTTAFIT_Property = CxvPropertyDeclaration.Register("ENTTAFIT", typeof(MMPresRelief_InletP_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.CC Nodes.ENTTAFIT"
		});

		public static readonly CxvPropertyDeclaration ENTTAVALVE_Property = CxvPropertyDeclaration.Register("ENTTAVALVE", typeof(MMPresRelief_InletP_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.CC Nodes.ENTTAVALVE"
		});

		public static readonly CxvPropertyDeclaration ENTTATHERM_Property = CxvPropertyDeclaration.Register("ENTTATHERM", typeof(MMPresRelief_InletP_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.CC Nodes.ENTTATHERM"
		});

		/// <summary>
		/// tab0 is the only tab with no entered path; its complete list pairs the shared nodes with
		/// EXINLPIPE.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMPresRelief_InletP_ViewModel), new CxvTabItemProperty()
		{
			CompleteDataPaths = { "@EXALLINLET", "@EXINLPIPE", "@INLET1" },
			AccessibleDataPaths = { "@ACINPIPE" }
		});

		/// <summary>
		/// Same shape as tab0, with EXINLFIT in place of EXINLPIPE and ENTINFIT added as its
		/// entered path.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMPresRelief_InletP_ViewModel), new CxvTabItemProperty()
		{
			CompleteDataPaths = { "@EXALLINLET", "@EXINLFIT", "@INLET1" },
			AccessibleDataPaths = { "@ACINPIPE" },
			EnteredDataPaths = { "@ENTINFIT" }
		});

		/// <summary>
		/// Uses EXINLVALV and ENTINVALVE in the slots where tab1 uses EXINLFIT and ENTINFIT.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMPresRelief_InletP_ViewModel), new CxvTabItemProperty()
		{
			CompleteDataPaths = { "@EXALLINLET", "@EXINLVALV", "@INLET1" },
			AccessibleDataPaths = { "@ACINPIPE" },
			EnteredDataPaths = { "@ENTINVALVE" }
		});

		/// <summary>
		/// Uses EXINLTHRM and ENTINTHERM in those same two slots.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMPresRelief_InletP_ViewModel), new CxvTabItemProperty()
		{
			CompleteDataPaths = { "@EXALLINLET", "@EXINLTHRM", "@INLET1" },
			AccessibleDataPaths = { "@ACINPIPE" },
			EnteredDataPaths = { "@ENTINTHERM" }
		});

		/// <summary>
		/// Each getter returns the value held for its declaration through GetValue; none of them
		/// computes or caches anything itself.
		/// </summary>
		public object InSecNo
		{
			get { return GetValue(InSecNo_Property); }
		}

		public object EXINLPIPE
		{
			get { return GetValue(EXINLPIPE_Property); }
		}

		public object EXINLFIT
		{
			get { return GetValue(EXINLFIT_Property); }
		}

		public object EXINLVALV
		{
			get { return GetValue(EXINLVALV_Property); }
		}

		public object EXINLTHRM
		{
			get { return GetValue(EXINLTHRM_Property); }
		}

		public object ACINPIPE
		{
			get { return GetValue(ACINPIPE_Property); }
		}

		public object EXALLINLET
		{
			get { return GetValue(EXALLINLET_Property); }
		}

		public object EXALLTAIL
		{
			get { return GetValue(EXALLTAIL_Property); }
		}

		public object INLET1
		{
			get { return GetValue(INLET1_Property); }
		}

		public object ENTINFIT
		{
			get { return GetValue(ENTINFIT_Property); }
		}

		public object ENTINVALVE
		{
			get { return GetValue(ENTINVALVE_Property); }
		}

		public object ENTINTHERM
		{
			get { return GetValue(ENTINTHERM_Property); }
		}

		public object ENTTAFIT
		{
			get { return GetValue(ENTTAFIT_Property); }
		}

		public object ENTTAVALVE
		{
			get { return GetValue(ENTTAVALVE_Property); }
		}

		public object ENTTATHERM
		{
			get { return GetValue(ENTTATHERM_Property); }
		}

		/// <summary>
		/// Tab item getters, read the same way as the node getters above.
		/// </summary>
		public object tab0_var
		{
			get { return GetValue(tab0_var_Property); }
		}

		public object tab1_var
		{
			get { return GetValue(tab1_var_Property); }
		}

		public object tab2_var
		{
			get { return GetValue(tab2_var_Property); }
		}

		public object tab3_var
		{
			get { return GetValue(tab3_var_Property); }
		}
	}
}
