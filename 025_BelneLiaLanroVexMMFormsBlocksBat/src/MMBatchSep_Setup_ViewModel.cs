namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
	using BelneLia.CydaRa;
	using BelneLia.CydaRa.CxsViewModel;
	using BelneLia.LanroVex.MMControls;

	/// <summary>
	/// ViewModel for BatchSep MMForm pages, or for custom replacements of these pages, or for custom replacement of BatchSep MMForm
	/// </summary>
	public class MMBatchSep_Setup_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Configuration specification of batch still.
		/// </summary>
		public static readonly CxvPropertyDeclaration CONFG_Property = CxvPropertyDeclaration.Register("CONFG", typeof(MMBatchSep_Setup_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.CONFG" });

		/// <summary>
		/// Configuration specification of batch still.
		/// </summary>
		public object CONFG
		{
			// The registered name "CONFG" is what tab0_var refers to as "@CONFG", so renaming the
			// registration breaks the Configuration tab's completion check. The value comes from
			// the data path, and no setter is declared here.
			get { return GetValue(CONFG_Property); }
		}

		/// <summary>
		/// Heat and material (holdup) accumulation option.
		/// </summary>
		public static readonly CxvPropertyDeclaration CONFG2_Property = CxvPropertyDeclaration.Register("CONFG2", typeof(MMBatchSep_Setup_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.CONFG2" });

		/// <summary>
		/// Heat and material (holdup) accumulation option.
		/// </summary>
		public object CONFG2
		{
			// Listed as the accessible path of tab5_var ("@CONFG2"), so this value feeds into
			// whether the Reboiler tab can be reached. The registration name must stay "CONFG2".
			get { return GetValue(CONFG2_Property); }
		}

		/// <summary>
		/// Descriptive variable for the click handler on the value of the OP column.
		/// </summary>
		public static readonly CxvPropertyDeclaration CONFG5_Property = CxvPropertyDeclaration.Register("CONFG5", typeof(MMBatchSep_Setup_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.CONFG5" });

		/// <summary>
		/// Descriptive variable for the click handler on the value of the OP column.
		/// </summary>
		public object CONFG5
		{
			// Together with PRES, this is one of the two complete paths of tab2_var. Both must be
			// satisfied for the Operating Specifications tab to count as complete.
			get { return GetValue(CONFG5_Property); }
		}

		/// <summary>
		/// Feed stream.
		/// </summary>
		public static readonly CxvPropertyDeclaration STRM_Property = CxvPropertyDeclaration.Register("STRM", typeof(MMBatchSep_Setup_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.STRM" });

		/// <summary>
		/// Feed stream.
		/// </summary>
		public object STRM
		{
			// Referenced by tab1_var as its complete path "@STRM". The tab's entered state comes
			// separately from ENTSTRM.
			get { return GetValue(STRM_Property); }
		}

		/// <summary>
		/// Vessel pressure.
		/// </summary>
		public static readonly CxvPropertyDeclaration PRES_Property = CxvPropertyDeclaration.Register("PRES", typeof(MMBatchSep_Setup_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.PRES" });

		/// <summary>
		/// Vessel pressure.
		/// </summary>
		public object PRES
		{
			// One of the two complete paths of tab2_var, paired with CONFG5. Its entered state is
			// tracked separately through ENTPRES.
			get { return GetValue(PRES_Property); }
		}

		/// <summary>
		/// Enter boilup as serial calculation or reflux.
		/// </summary>
		public static readonly CxvPropertyDeclaration RSPEC_Property = CxvPropertyDeclaration.Register("RSPEC", typeof(MMBatchSep_Setup_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.RSPEC" });

		/// <summary>
		/// Enter boilup as serial calculation or reflux.
		/// </summary>
		public object RSPEC
		{
			// Referenced by tab5_var as the complete path "@RSPEC". The matching entered flag is
			// ENTREB, not a property named after RSPEC.
			get { return GetValue(RSPEC_Property); }
		}

		/// <summary>
		/// Total distillate to feed ratio.
		/// </summary>
		public static readonly CxvPropertyDeclaration RFSPEC_Property = CxvPropertyDeclaration.Register("RFSPEC", typeof(MMBatchSep_Setup_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.RFSPEC" });

		/// <summary>
		/// Total distillate to feed ratio.
		/// </summary>
		public object RFSPEC
		{
			// Referenced by tab6_var as the complete path "@RFSPEC". The matching entered flag is
			// ENTREFLUX.
			get { return GetValue(RFSPEC_Property); }
		}

		/// <summary>
		/// Vapor boilup rate specification type.
		/// </summary>
		public static readonly CxvPropertyDeclaration CTYPE2_Property = CxvPropertyDeclaration.Register("CTYPE2", typeof(MMBatchSep_Setup_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.CTYPE2" });

		/// <summary>
		/// Vapor boilup rate specification type.
		/// </summary>
		public object CTYPE2
		{
			// Acts as the accessible path of tab4_var rather than a completion input. It feeds
			// into whether the Partial Condensers tab can be reached.
			get { return GetValue(CTYPE2_Property); }
		}

		/// <summary>
		/// Bottoms pressure when operation is specified as period with constrained bottoms pressure.
		/// </summary>
		public static readonly CxvPropertyDeclaration PRES2_Property = CxvPropertyDeclaration.Register("PRES2", typeof(MMBatchSep_Setup_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.PRES2" });

		/// <summary>
		/// Bottoms pressure when operation is specified as period with constrained bottoms pressure.
		/// </summary>
		public object PRES2
		{
			// No tab declaration in this class refers to "@PRES2". The value is exposed only for
			// bindings on the page.
			get { return GetValue(PRES2_Property); }
		}

		/// <summary>
		/// Overall operating mode.
		/// </summary>
		public static readonly CxvPropertyDeclaration PHASE_Property = CxvPropertyDeclaration.Register("PHASE", typeof(MMBatchSep_Setup_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.PHASE" });

		/// <summary>
		/// Overall operating mode.
		/// </summary>
		public object PHASE
		{
			// Referenced by tab8_var as its accessible path, while PHASE1 supplies that tab's
			// completion. The two must not be swapped in the tab declaration.
			get { return GetValue(PHASE_Property); }
		}

		/// <summary>
		/// Vapor boilup mode for Period II.
		/// </summary>
		public static readonly CxvPropertyDeclaration PHASE1_Property = CxvPropertyDeclaration.Register("PHASE1", typeof(MMBatchSep_Setup_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.PHASE1" });

		/// <summary>
		/// Vapor boilup mode for Period II.
		/// </summary>
		public object PHASE1
		{
			// Referenced by tab8_var as the complete path "@PHASE1".
			get { return GetValue(PHASE1_Property); }
		}

		/// <summary>
		/// Entered flowsheeting options for configuration section.
		/// </summary>
		public static readonly CxvPropertyDeclaration ENTCONFIG_Property = CxvPropertyDeclaration.Register("ENTCONFIG", typeof(MMBatchSep_Setup_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENTCONFIG" });

		/// <summary>
		/// Entered flowsheeting options for configuration section.
		/// </summary>
		public object ENTCONFIG
		{
			// Referenced by tab0_var as the entered path "@ENTCONFIG". It pairs with CONFG, which
			// decides completion.
			get { return GetValue(ENTCONFIG_Property); }
		}

		/// <summary>
		/// Feed condition to be entered.
		/// </summary>
		public static readonly CxvPropertyDeclaration ENTSTRM_Property = CxvPropertyDeclaration.Register("ENTSTRM", typeof(MMBatchSep_Setup_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENTSTRM" });

		/// <summary>
		/// Feed condition to be entered.
		/// </summary>
		public object ENTSTRM
		{
			// Referenced by tab1_var as its entered path.
			get { return GetValue(ENTSTRM_Property); }
		}

		/// <summary>
		/// Entered value for: PRES.
		/// </summary>
		public static readonly CxvPropertyDeclaration ENTPRES_Property = CxvPropertyDeclaration.Register("ENTPRES", typeof(MMBatchSep_Setup_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENTPRES" });

		/// <summary>
		/// Entered value for: PRES.
		/// </summary>
		public object ENTPRES
		{
			// Referenced by tab2_var as its entered path. That tab has a single entered path but
			// two complete paths.
			get { return GetValue(ENTPRES_Property); }
		}

		/// <summary>
		/// Entered value for: CONDCMPLT.
		/// </summary>
		public static readonly CxvPropertyDeclaration ENTCOND_Property = CxvPropertyDeclaration.Register("ENTCOND", typeof(MMBatchSep_Setup_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENTCOND" });

		/// <summary>
		/// Entered value for: CONDCMPLT.
		/// </summary>
		public object ENTCOND
		{
			// Referenced by tab3_var as its entered path. That tab's completion comes from
			// CONDCMPLT.
			get { return GetValue(ENTCOND_Property); }
		}

		/// <summary>
		/// Entered value for: COND2VAPOR.
		/// </summary>
		public static readonly CxvPropertyDeclaration ENTCOND2_Property = CxvPropertyDeclaration.Register("ENTCOND2", typeof(MMBatchSep_Setup_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENTCOND2" });

		/// <summary>
		/// Entered value for: COND2VAPOR.
		/// </summary>
		public object ENTCOND2
		{
			// Referenced by tab4_var as its entered path. That tab's completion comes from
			// COND2VAPOR.
			get { return GetValue(ENTCOND2_Property); }
		}

		/// <summary>
		/// Entered value for: RFSPEC.
		/// </summary>
		public static readonly CxvPropertyDeclaration ENTREFLUX_Property = CxvPropertyDeclaration.Register("ENTREFLUX", typeof(MMBatchSep_Setup_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENTREFLUX" });

		/// <summary>
		/// Entered value for: RFSPEC.
		/// </summary>
		public object ENTREFLUX
		{
			// Referenced by tab6_var as its entered path.
			get { return GetValue(ENTREFLUX_Property); }
		}

		/// <summary>
		/// Entered value for: RSPEC.
		/// </summary>
		public static readonly CxvPropertyDeclaration ENTREB_Property = CxvPropertyDeclaration.Register("ENTREB", typeof(MMBatchSep_Setup_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENTREB" });

		/// <summary>
		/// Entered value for: RSPEC.
		/// </summary>
		public object ENTREB
		{
			// Referenced by tab5_var as its entered path.
			get { return GetValue(ENTREB_Property); }
		}

		/// <summary>
		/// Entered value for: PHASE.
		/// </summary>
		public static readonly CxvPropertyDeclaration ENTPHASE_Property = CxvPropertyDeclaration.Register("ENTPHASE", typeof(MMBatchSep_Setup_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENTPHASE" });

		/// <summary>
		/// Entered value for: PHASE.
		/// </summary>
		public object ENTPHASE
		{
			// Referenced by tab8_var as its entered path.
			get { return GetValue(ENTPHASE_Property); }
		}

		/// <summary>
		/// Flag to indicate that condensation options are complete.
		/// </summary>
		public static readonly CxvPropertyDeclaration CONDCMPLT_Property = CxvPropertyDeclaration.Register("CONDCMPLT", typeof(MMBatchSep_Setup_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.CONDCMPLT" });

		/// <summary>
		/// Flag to indicate that condensation options are complete.
		/// </summary>
		public object CONDCMPLT
		{
			// Referenced by tab3_var as the complete path "@CONDCMPLT". This flag, rather than a
			// raw input, decides whether the Condenser tab is complete.
			get { return GetValue(CONDCMPLT_Property); }
		}

		/// <summary>
		/// Flag to indicate that COND2VAPOR is set to COMBRFLX.
		/// </summary>
		public static readonly CxvPropertyDeclaration COND2VAPOR_Property = CxvPropertyDeclaration.Register("COND2VAPOR", typeof(MMBatchSep_Setup_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.COND2VAPOR" });

		/// <summary>
		/// Flag to indicate that COND2VAPOR is set to COMBRFLX.
		/// </summary>
		public object COND2VAPOR
		{
			// Referenced by tab4_var as its complete path.
			get { return GetValue(COND2VAPOR_Property); }
		}

		/// <summary>
		/// Entered value for reaction specificiation.
		/// </summary>
		public static readonly CxvPropertyDeclaration ENTREACTION_Property = CxvPropertyDeclaration.Register("ENTREACTION", typeof(MMBatchSep_Setup_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENTREACTION" });

		/// <summary>
		/// Entered value for reaction specificiation.
		/// </summary>
		public object ENTREACTION
		{
			// The only path declared for tab7_var. That tab therefore has no complete or
			// accessible path here.
			get { return GetValue(ENTREACTION_Property); }
		}

		/// <summary>
		/// Calculation options.
		/// </summary>
		public static readonly CxvPropertyDeclaration CONFG8_Property = CxvPropertyDeclaration.Register("CONFG8", typeof(MMBatchSep_Setup_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.CONFG8" });

		/// <summary>
		/// Calculation options.
		/// </summary>
		public object CONFG8
		{
			// No tab declaration in this class refers to "@CONFG8". The value is exposed only for
			// page bindings.
			get { return GetValue(CONFG8_Property); }
		}

		/// <summary>
		/// Reaction Phase scope.
		/// </summary>
		public static readonly CxvPropertyDeclaration CONFG14_Property = CxvPropertyDeclaration.Register("CONFG14", typeof(MMBatchSep_Setup_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.CONFG14" });

		/// <summary>
		/// Reaction Phase scope.
		/// </summary>
		public object CONFG14
		{
			// Referenced by tab2_var as its accessible path.
			get { return GetValue(CONFG14_Property); }
		}

		/// <summary>
		/// Condenser specifications.
		/// </summary>
		public static readonly CxvPropertyDeclaration CONFG15_Property = CxvPropertyDeclaration.Register("CONFG15", typeof(MMBatchSep_Setup_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.CONFG15" });

		/// <summary>
		/// Condenser specifications.
		/// </summary>
		public object CONFG15
		{
			// Referenced by tab3_var as its accessible path.
			get { return GetValue(CONFG15_Property); }
		}

		/// <summary>
		/// Second condenser specifications.
		/// </summary>
		public static readonly CxvPropertyDeclaration CONFG16_Property = CxvPropertyDeclaration.Register("CONFG16", typeof(MMBatchSep_Setup_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.CONFG16" });

		/// <summary>
		/// Second condenser specifications.
		/// </summary>
		public object CONFG16
		{
			// Referenced by tab6_var as its accessible path.
			get { return GetValue(CONFG16_Property); }
		}

		/// <summary>
		/// Describes configuration completion status for tab: Configuration.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMBatchSep_Setup_ViewModel), new CxvTabItemProperty()
		{
			CompleteDataPaths = { "@CONFG" },
			EnteredDataPaths = { "@ENTCONFIG" },
		});

		/// <summary>
		/// Describes configuration completion status for tab: Configuration.
		/// </summary>
		public object tab0_var
		{
			// The "@Name" entries in this declaration name properties registered on this class.
			// Each must match a Register name exactly, or the tab status cannot resolve.
			get { return GetValue(tab0_var_Property); }
		}

		/// <summary>
		/// Describes configuration completion status for tab: Setup Labels.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMBatchSep_Setup_ViewModel), new CxvTabItemProperty()
		{
			CompleteDataPaths = { "@STRM" },
			EnteredDataPaths = { "@ENTSTRM" },
		});

		/// <summary>
		/// Describes configuration completion status for tab: Setup Labels.
		/// </summary>
		public object tab1_var
		{
			// The status is computed from STRM for completion and ENTSTRM for entry. Nothing here
			// controls whether the tab is accessible.
			get { return GetValue(tab1_var_Property); }
		}

		/// <summary>
		/// Describes configuration completion status for tab: Operating Specifications.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMBatchSep_Setup_ViewModel), new CxvTabItemProperty()
		{
			CompleteDataPaths = { "@PRES", "@CONFG5" },
			AccessibleDataPaths = { "@CONFG14" },
			EnteredDataPaths = { "@ENTPRES" },
		});

		/// <summary>
		/// Describes configuration completion status for tab: Operating Specifications.
		/// </summary>
		public object tab2_var
		{
			// Both complete paths, PRES and CONFG5, feed this tab's completion. Access depends on
			// CONFG14.
			get { return GetValue(tab2_var_Property); }
		}

		/// <summary>
		/// Describes configuration completion status for tab: Setup Condenser.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMBatchSep_Setup_ViewModel), new CxvTabItemProperty()
		{
			EnteredDataPaths = { "@ENTCOND" },
			CompleteDataPaths = { "@CONDCMPLT" },
			AccessibleDataPaths = { "@CONFG15" },
		});

		/// <summary>
		/// Describes configuration completion status for tab: Setup Condenser.
		/// </summary>
		public object tab3_var
		{
			// Completion is read from the CONDCMPLT flag, and access depends on CONFG15.
			get { return GetValue(tab3_var_Property); }
		}

		/// <summary>
		/// Describes configuration completion status for tab: Setup Partial Condensers.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof(MMBatchSep_Setup_ViewModel), new CxvTabItemProperty()
		{
			AccessibleDataPaths = { "@CTYPE2" },
			EnteredDataPaths = { "@ENTCOND2" },
			CompleteDataPaths = { "@COND2VAPOR" },
		});

		/// <summary>
		/// Describes configuration completion status for tab: Setup Partial Condensers.
		/// </summary>
		public object tab4_var
		{
			// Access depends on CTYPE2, entry on ENTCOND2, and completion on COND2VAPOR.
			get { return GetValue(tab4_var_Property); }
		}

		/// <summary>
		/// Describes configuration completion status for tab: Setup Reboiler.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab5_var_Property = CxvPropertyDeclaration.Register("tab5_var", typeof(MMBatchSep_Setup_ViewModel), new CxvTabItemProperty()
		{
			CompleteDataPaths = { "@RSPEC" },
			AccessibleDataPaths = { "@CONFG2" },
			EnteredDataPaths = { "@ENTREB" },
		});

		/// <summary>
		/// Describes configuration completion status for tab: Setup Reboiler.
		/// </summary>
		public object tab5_var
		{
			// Completion depends on RSPEC, access on CONFG2, and entry on ENTREB.
			get { return GetValue(tab5_var_Property); }
		}

		/// <summary>
		/// Describes configuration completion status for tab: Setup Reflux.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab6_var_Property = CxvPropertyDeclaration.Register("tab6_var", typeof(MMBatchSep_Setup_ViewModel), new CxvTabItemProperty()
		{
			CompleteDataPaths = { "@RFSPEC" },
			EnteredDataPaths = { "@ENTREFLUX" },
			AccessibleDataPaths = { "@CONFG16" },
		});

		/// <summary>
		/// Describes configuration completion status for tab: Setup Reflux.
		/// </summary>
		public object tab6_var
		{
			// Completion depends on RFSPEC, entry on ENTREFLUX, and access on CONFG16.
			get { return GetValue(tab6_var_Property); }
		}

		/// <summary>
		/// Describes configuration completion status for tab: Reaction Option.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab7_var_Property = CxvPropertyDeclaration.Register("tab7_var", typeof(MMBatchSep_Setup_ViewModel), new CxvTabItemProperty()
		{
			EnteredDataPaths = { "@ENTREACTION" },
		});

		/// <summary>
		/// Describes configuration completion status for tab: Reaction Option.
		/// </summary>
		public object tab7_var
		{
			// Only the entered path is declared, so this tab reports entry state alone.
			get { return GetValue(tab7_var_Property); }
		}

		/// <summary>
		/// Describes configuration completion status for tab: Phase Specification.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab8_var_Property = CxvPropertyDeclaration.Register("tab8_var", typeof(MMBatchSep_Setup_ViewModel), new CxvTabItemProperty()
		{
			CompleteDataPaths = { "@PHASE1" },
			AccessibleDataPaths = { "@PHASE" },
			EnteredDataPaths = { "@ENTPHASE" },
		});

		/// <summary>
		/// Describes configuration completion status for tab: Phase Specification.
		/// </summary>
		public object tab8_var
		{
			// Completion depends on PHASE1, access on PHASE, and entry on ENTPHASE.
			get { return GetValue(tab8_var_Property); }
		}

	}
}
