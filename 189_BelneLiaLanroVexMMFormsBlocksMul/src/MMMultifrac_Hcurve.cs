/*
 * Defines the view models and form classes behind several tab pages for heat-curve and heater
 * input. Each view model registers static property declarations. These bind either to a named form
 * parameter or to a data path in the block's data tree, and read-only getters return their values
 * through GetValue. Tab item declarations list other registered properties under complete, entered
 * or accessible data paths. Each form class sets its view model type before InitializeComponent.
 * One view model opens a further form through a lazily created command, and another maps its
 * parameters to data names on its first update.
 */
using System.Runtime.InteropServices;
using System.Windows.Input;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
	/// <summary>
	/// View model for the main heat-curve tab template, built entirely from static declarations
	/// with no logic of its own.
	/// </summary>
	public class MMMultifrac_Hcurve_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// A parameter property takes its value from the form parameter named in Parameter, here
		/// the same text as the registered name, rather than from a fixed data path.
		/// </summary>
		public static readonly CxvPropertyDeclaration dummy1_Property = CxvPropertyDeclaration.Register("dummy1", typeof(MMMultifrac_Hcurve_ViewModel), new CxvParameterProperty
		{
			Parameter = "dummy1"
		});

		public static readonly CxvPropertyDeclaration _123Res1_Property = CxvPropertyDeclaration.Register("_123Res1", typeof(MMMultifrac_Hcurve_ViewModel), new CxvParameterProperty
		{
			Parameter = "_123Res1"
		});

		public static readonly CxvPropertyDeclaration _123Res2_Property = CxvPropertyDeclaration.Register("_123Res2", typeof(MMMultifrac_Hcurve_ViewModel), new CxvParameterProperty
		{
			Parameter = "_123Res2"
		});

		public static readonly CxvPropertyDeclaration _123Res3_Property = CxvPropertyDeclaration.Register("_123Res3", typeof(MMMultifrac_Hcurve_ViewModel), new CxvParameterProperty
		{
			Parameter = "_123Res3"
		});

		public static readonly CxvPropertyDeclaration _123POUT_Property = CxvPropertyDeclaration.Register("_123POUT", typeof(MMMultifrac_Hcurve_ViewModel), new CxvParameterProperty
		{
			Parameter = "_123POUT"
		});

		public static readonly CxvPropertyDeclaration _123ROW_Property = CxvPropertyDeclaration.Register("_123ROW", typeof(MMMultifrac_Hcurve_ViewModel), new CxvParameterProperty
		{
			Parameter = "_123ROW"
		});

		public static readonly CxvPropertyDeclaration _123CCIC_Property = CxvPropertyDeclaration.Register("_123CCIC", typeof(MMMultifrac_Hcurve_ViewModel), new CxvParameterProperty
		{
			Parameter = "_123CCIC"
		});

		public static readonly CxvPropertyDeclaration _123CCNP_Property = CxvPropertyDeclaration.Register("_123CCNP", typeof(MMMultifrac_Hcurve_ViewModel), new CxvParameterProperty
		{
			Parameter = "_123CCNP"
		});

		public static readonly CxvPropertyDeclaration _123CCLS_Property = CxvPropertyDeclaration.Register("_123CCLS", typeof(MMMultifrac_Hcurve_ViewModel), new CxvParameterProperty
		{
			Parameter = "_123CCLS"
		});

		public static readonly CxvPropertyDeclaration COND2_Property = CxvPropertyDeclaration.Register("COND2", typeof(MMMultifrac_Hcurve_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.COND2.@id"
		});

		public static readonly CxvPropertyDeclaration dummy2_Property = CxvPropertyDeclaration.Register("dummy2", typeof(MMMultifrac_Hcurve_ViewModel), new CxvParameterProperty
		{
			Parameter = "dummy2"
		});

		public static readonly CxvPropertyDeclaration UENTCHADD_Property = CxvPropertyDeclaration.Register("UENTCHADD", typeof(MMMultifrac_Hcurve_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.UENTCHADD.@id"
		});

		public static readonly CxvPropertyDeclaration CHCV_Property = CxvPropertyDeclaration.Register("CHCV", typeof(MMMultifrac_Hcurve_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.CHCV.@id"
		});

		public static readonly CxvPropertyDeclaration _123PropRes_Property = CxvPropertyDeclaration.Register("_123PropRes", typeof(MMMultifrac_Hcurve_ViewModel), new CxvParameterProperty
		{
			Parameter = "_123PropRes"
		});

		/// <summary>
		/// Unlike the other variable properties in this class, this one points under the output
		/// branch rather than the "CC Nodes" branch.
		/// </summary>
		public static readonly CxvPropertyDeclaration HCURVE_Property = CxvPropertyDeclaration.Register("HCURVE", typeof(MMMultifrac_Hcurve_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.Prop Data.COND_HCU.@id"
		});

		/// <summary>
		/// Each entry is the name of a property registered above with an "@" prefix, so renaming
		/// CHCV or COND2 also means changing its entry here.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMMultifrac_Hcurve_ViewModel), new CxvTabItemProperty
		{
			CompleteDataPaths = 
			{
				"@CHCV",
				"@COND2"
			}
		});

		/// <summary>
		/// Lists its path under EnteredDataPaths rather than CompleteDataPaths, so it is grouped
		/// differently from tab0_var.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMMultifrac_Hcurve_ViewModel), new CxvTabItemProperty
		{
			EnteredDataPaths = 
			{
				"@UENTCHADD"
			}
		});

		/// <summary>
		/// Refers to HCURVE, the output-side variable, under AccessibleDataPaths.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMMultifrac_Hcurve_ViewModel), new CxvTabItemProperty
		{
			AccessibleDataPaths = 
			{
				"@HCURVE"
			}
		});

		/// <summary>
		/// Every getter in this class is read-only, returns object and reads through GetValue with
		/// the matching declaration, so a value's type depends on the underlying parameter or
		/// variable.
		/// </summary>
		public object dummy1
		{
			get
			{
				return GetValue(dummy1_Property);
			}
		}

		public object _123Res1
		{
			get
			{
				return GetValue(_123Res1_Property);
			}
		}

		public object _123Res2
		{
			get
			{
				return GetValue(_123Res2_Property);
			}
		}

		public object _123Res3
		{
			get
			{
				return GetValue(_123Res3_Property);
			}
		}

		public object _123POUT
		{
			get
			{
				return GetValue(_123POUT_Property);
			}
		}

		public object _123ROW
		{
			get
			{
				return GetValue(_123ROW_Property);
			}
		}

		public object _123CCIC
		{
			get
			{
				return GetValue(_123CCIC_Property);
			}
		}

		public object _123CCNP
		{
			get
			{
				return GetValue(_123CCNP_Property);
			}
		}

		public object _123CCLS
		{
			get
			{
				return GetValue(_123CCLS_Property);
			}
		}

		public object COND2
		{
			get
			{
				return GetValue(COND2_Property);
			}
		}

		public object dummy2
		{
			get
			{
				return GetValue(dummy2_Property);
			}
		}

		public object UENTCHADD
		{
			get
			{
				return GetValue(UENTCHADD_Property);
			}
		}

		public object CHCV
		{
			get
			{
				return GetValue(CHCV_Property);
			}
		}

		public object _123PropRes
		{
			get
			{
				return GetValue(_123PropRes_Property);
			}
		}

		public object HCURVE
		{
			get
			{
				return GetValue(HCURVE_Property);
			}
		}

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
	}

	[ProgId("MMMultifrac.MMMultifrac_Hcurve")]
	public partial class MMMultifrac_Hcurve : MMTabTemplate
	{
		/// <summary>
		/// Links the form to its view model by type; the form never creates a view model instance
		/// in this constructor.
		/// </summary>
		public MMMultifrac_Hcurve()
		{
			// The view model type is assigned ahead of InitializeComponent; keep that order if
			// more setup is added to the constructor.
			base.ViewModelType = typeof(MMMultifrac_Hcurve_ViewModel);
			InitializeComponent();
		}
	}

	/// <summary>
	/// View model for the additional-options tab: it exposes one string-typed variable and a
	/// command that opens a table specification form.
	/// </summary>
	public class MMMultifrac_Hcurve_Additi_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// ExposeAs requests the value as a string type code instead of the default object form
		/// used by the other variable properties.
		/// </summary>
		public static readonly CxvPropertyDeclaration lstpPropSet_var1_Property = CxvPropertyDeclaration.Register("lstpPropSet_var1", typeof(MMMultifrac_Hcurve_Additi_ViewModel), new CxvVariableProperty
		{
			ExposeAs = CxvVariableTypeCode.ciString,
			DataPath = "@main.Input.CH_PROPERTIE.@id"
		});

		/// <summary>
		/// Backing field for the command; it stays null until the property is first read.
		/// </summary>
		private ICommand _cmdTableSpecifications_Command;

		public ICommand cmdTableSpecifications_Command
		{
			get
			{
				// Creates the command only on the first read and caches it, so every later read
				// and every binding receives the same instance.
				if (_cmdTableSpecifications_Command == null)
				{
					_cmdTableSpecifications_Command = new CxvDelegateCommand<object>(cmdTableSpecifications_CommandExecute);
				}
				return _cmdTableSpecifications_Command;
			}
		}

		public object lstpPropSet_var1
		{
			get
			{
				return GetValue(lstpPropSet_var1_Property);
			}
		}

		/// <summary>
		/// Builds the arguments for a separate generic form, identified by its ProgId, and passes
		/// them to DisplayForm. Each Parameters entry pairs a parameter name used by that form with
		/// a data name, so "_123LINES" on the opened form resolves to "CH_LINES".
		/// </summary>
		private void cmdTableSpecifications_CommandExecute(object parameter)
		{
			DisplayFormEventArgs displayFormEventArgs = new DisplayFormEventArgs();
			displayFormEventArgs.FormProgId = "MMGeneric.MMGeneric_Hcurve_TabDB";
			// LegacyFlags, HelpId and HelpFile are passed through unchanged for the opened form to
			// use.
			displayFormEventArgs.LegacyFlags = 0;
			displayFormEventArgs.HelpId = 128;
			displayFormEventArgs.HelpFile = "COMMON.HLP";
			displayFormEventArgs.ShowPrompts = true;
			// The short name comes from the localized resource class, so its text changes with the
			// resource culture rather than being fixed here.
			displayFormEventArgs.ShortName = Resources.MMMultifrac_Hcurve_Additi_ViewModel_Specification_For_Tables_In_Report;
			displayFormEventArgs.Parameters.Add("_123LINES", "CH_LINES");
			displayFormEventArgs.Parameters.Add("_123HEADING", "CH_HEADING");
			displayFormEventArgs.Parameters.Add("_123WIDE", "CH_WIDE");
			displayFormEventArgs.Parameters.Add("_123HIGHPREC", "CH_HIGH_PREC");
			// Copies the finished arguments into a second local before the call; both names refer
			// to the same object.
			DisplayFormEventArgs e = displayFormEventArgs;
			DisplayForm(e);
		}
	}

	/// <summary>
	/// View model for the setup tab. Its registered names carry a "MMGeneric_Hcurve_Setup1_"
	/// prefix, but each Parameter value is the short name, and that short name is the one matched
	/// in OnUpdateData.
	/// </summary>
	public class MMMultifrac_Hcurve_Setup_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// The getter below uses the long registered name, while the value is looked up by the
		/// short "_123Indvar" parameter.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Indvar_Property = CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123Indvar", typeof(MMMultifrac_Hcurve_Setup_ViewModel), new CxvParameterProperty
		{
			Parameter = "_123Indvar"
		});

		public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Npoint_Property = CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123Npoint", typeof(MMMultifrac_Hcurve_Setup_ViewModel), new CxvParameterProperty
		{
			Parameter = "_123Npoint"
		});

		public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Incr_Property = CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123Incr", typeof(MMMultifrac_Hcurve_Setup_ViewModel), new CxvParameterProperty
		{
			Parameter = "_123Incr"
		});

		public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123List_Property = CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123List", typeof(MMMultifrac_Hcurve_Setup_ViewModel), new CxvParameterProperty
		{
			Parameter = "_123List"
		});

		public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Presprofile_Property = CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123Presprofile", typeof(MMMultifrac_Hcurve_Setup_ViewModel), new CxvParameterProperty
		{
			Parameter = "_123Presprofile"
		});

		public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Presdrop_Property = CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123Presdrop", typeof(MMMultifrac_Hcurve_Setup_ViewModel), new CxvParameterProperty
		{
			Parameter = "_123Presdrop"
		});

		public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Optrg_Property = CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123Optrg", typeof(MMMultifrac_Hcurve_Setup_ViewModel), new CxvParameterProperty
		{
			Parameter = "_123Optrg"
		});

		public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Results_Property = CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123Results", typeof(MMMultifrac_Hcurve_Setup_ViewModel), new CxvParameterProperty
		{
			Parameter = "_123Results"
		});

		/// <summary>
		/// As in the other view models, the getters are read-only and return object from GetValue.
		/// </summary>
		public object MMGeneric_Hcurve_Setup1_123Indvar
		{
			get
			{
				return GetValue(MMGeneric_Hcurve_Setup1_123Indvar_Property);
			}
		}

		public object MMGeneric_Hcurve_Setup1_123Npoint
		{
			get
			{
				return GetValue(MMGeneric_Hcurve_Setup1_123Npoint_Property);
			}
		}

		public object MMGeneric_Hcurve_Setup1_123Incr
		{
			get
			{
				return GetValue(MMGeneric_Hcurve_Setup1_123Incr_Property);
			}
		}

		public object MMGeneric_Hcurve_Setup1_123List
		{
			get
			{
				return GetValue(MMGeneric_Hcurve_Setup1_123List_Property);
			}
		}

		public object MMGeneric_Hcurve_Setup1_123Presprofile
		{
			get
			{
				return GetValue(MMGeneric_Hcurve_Setup1_123Presprofile_Property);
			}
		}

		public object MMGeneric_Hcurve_Setup1_123Presdrop
		{
			get
			{
				return GetValue(MMGeneric_Hcurve_Setup1_123Presdrop_Property);
			}
		}

		public object MMGeneric_Hcurve_Setup1_123Optrg
		{
			get
			{
				return GetValue(MMGeneric_Hcurve_Setup1_123Optrg_Property);
			}
		}

		public object MMGeneric_Hcurve_Setup1_123Results
		{
			get
			{
				return GetValue(MMGeneric_Hcurve_Setup1_123Results_Property);
			}
		}

		/// <summary>
		/// Runs the base update first so that the base class finishes its own processing before the
		/// parameters are resolved.
		/// </summary>
		protected override void OnUpdateData()
		{
			base.OnUpdateData();
			// Parameters are resolved only on the initial update, so later updates keep the first
			// mapping instead of resolving again.
			if (base.IsInitialUpdate)
			{
				// Each call pairs a form parameter with a data name, for example "_123Indvar" with
				// "CH_INDEP_VAR", which links the parameter-bound properties above to named data.
				ResolveUpdateParameter("_123Indvar", "CH_INDEP_VAR");
				ResolveUpdateParameter("_123Npoint", "CH_NPOINTS");
				ResolveUpdateParameter("_123Incr", "CH_INCR");
				ResolveUpdateParameter("_123List", "CH_LISTS");
				ResolveUpdateParameter("_123Presprofile", "CH_PRES_PROF");
				ResolveUpdateParameter("_123Presdrop", "CH_PDROP");
				// "_123Results" resolves to "COND_HCU", the same name that appears at the end of
				// HCURVE's output data path in the main template's view model.
				ResolveUpdateParameter("_123Results", "COND_HCU");
				// "_ColNum1" has no declaration in this class; it receives the literal text "1"
				// rather than a data name.
				ResolveUpdateParameter("_ColNum1", "1");
			}
		}
	}

	[ProgId("MMMultifrac.MMMultifrac_Hcurve_Setup")]
	public partial class MMMultifrac_Hcurve_Setup : MMTabPage
	{
		/// <summary>
		/// Ties the setup tab page to its view model type before its components are initialized,
		/// following the same pattern as the template form.
		/// </summary>
		public MMMultifrac_Hcurve_Setup()
		{
			base.ViewModelType = typeof(MMMultifrac_Hcurve_Setup_ViewModel);
			InitializeComponent();
		}
	}

	/// <summary>
	/// View model for the heater tab; all four of its values are variable properties under the "CC
	/// Nodes" branch.
	/// </summary>
	public class MMMultifrac_Heater_ViewModel : MMTabPageViewModel
	{
		public static readonly CxvPropertyDeclaration CPHEATERS_Property = CxvPropertyDeclaration.Register("CPHEATERS", typeof(MMMultifrac_Heater_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.CPHEATERS.@id"
		});

		public static readonly CxvPropertyDeclaration CPHEATERS2_Property = CxvPropertyDeclaration.Register("CPHEATERS2", typeof(MMMultifrac_Heater_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.CPHEATERS2.@id"
		});

		public static readonly CxvPropertyDeclaration UNHEATERS_Property = CxvPropertyDeclaration.Register("UNHEATERS", typeof(MMMultifrac_Heater_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.UNHEATERS.@id"
		});

		public static readonly CxvPropertyDeclaration CPHEATERS3_Property = CxvPropertyDeclaration.Register("CPHEATERS3", typeof(MMMultifrac_Heater_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.CPHEATERS3.@id"
		});

		/// <summary>
		/// One tab item lists three properties as complete data paths and one as an entered data
		/// path, all four referring to names registered above with an "@" prefix.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMMultifrac_Heater_ViewModel), new CxvTabItemProperty
		{
			CompleteDataPaths = 
			{
				"@CPHEATERS",
				"@CPHEATERS2",
				"@CPHEATERS3"
			},
			EnteredDataPaths = 
			{
				"@UNHEATERS"
			}
		});

		/// <summary>
		/// Read-only getters again return object straight from GetValue, with no conversion or
		/// caching.
		/// </summary>
		public object CPHEATERS
		{
			get
			{
				return GetValue(CPHEATERS_Property);
			}
		}

		public object CPHEATERS2
		{
			get
			{
				return GetValue(CPHEATERS2_Property);
			}
		}

		public object UNHEATERS
		{
			get
			{
				return GetValue(UNHEATERS_Property);
			}
		}

		public object CPHEATERS3
		{
			get
			{
				return GetValue(CPHEATERS3_Property);
			}
		}

		public object tab0_var
		{
			get
			{
				return GetValue(tab0_var_Property);
			}
		}
	}
}
