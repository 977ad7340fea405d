/*
 * Exposes read-only values that the base view model resolves from declarations registered in this
 * class. Each public property is a thin getter that passes its static CxvPropertyDeclaration to
 * base.GetValue, so all lookup logic lives in the base class and in the declaration objects. There
 * are three kinds of declaration: variable properties bound to a data path under "@main",
 * parameter properties bound to a named parameter, and tab-item properties that group other
 * registered names into complete, entered and accessible lists. Nothing here writes a value or
 * keeps instance state.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
	/// <summary>
	/// The class adds no behaviour of its own beyond the registrations: the constructor is empty
	/// and every getter forwards to the inherited GetValue, so any change to how values are fetched
	/// or cached belongs in the base class.
	/// </summary>
	public class MMMultifrac_TraRat_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// The property is typed as object, so callers and bindings get whatever GetValue returns
		/// for the declaration, with no conversion; the same holds for every property below.
		/// </summary>
		public object TR1OK
		{
			get
			{
				// The static field is read through the class name. Static field initializers run
				// before the first use of the type, so the declaration is registered before this
				// getter can reach it, even though the field is declared further down.
				return base.GetValue(MMMultifrac_TraRat_ViewModel.TR1OK_Property);
			}
		}

		public object TRRT1
		{
			get
			{
				return base.GetValue(MMMultifrac_TraRat_ViewModel.TRRT1_Property);
			}
		}

		public object TRRT2
		{
			get
			{
				return base.GetValue(MMMultifrac_TraRat_ViewModel.TRRT2_Property);
			}
		}

		public object TRRT3
		{
			get
			{
				return base.GetValue(MMMultifrac_TraRat_ViewModel.TRRT3_Property);
			}
		}

		public object TRRT4
		{
			get
			{
				return base.GetValue(MMMultifrac_TraRat_ViewModel.TRRT4_Property);
			}
		}

		public object TRDC
		{
			get
			{
				return base.GetValue(MMMultifrac_TraRat_ViewModel.TRDC_Property);
			}
		}

		public object TRVL
		{
			get
			{
				return base.GetValue(MMMultifrac_TraRat_ViewModel.TRVL_Property);
			}
		}

		public object TROVER
		{
			get
			{
				return base.GetValue(MMMultifrac_TraRat_ViewModel.TROVER_Property);
			}
		}

		public object TRPSOVER
		{
			get
			{
				return base.GetValue(MMMultifrac_TraRat_ViewModel.TRPSOVER_Property);
			}
		}

		public object UENTTRDSGN
		{
			get
			{
				return base.GetValue(MMMultifrac_TraRat_ViewModel.UENTTRDSGN_Property);
			}
		}

		public object UENTTRLAY
		{
			get
			{
				return base.GetValue(MMMultifrac_TraRat_ViewModel.UENTTRLAY_Property);
			}
		}

		public object UENTTRDC
		{
			get
			{
				return base.GetValue(MMMultifrac_TraRat_ViewModel.UENTTRDC_Property);
			}
		}

		public object UENTTRDSGN2
		{
			get
			{
				return base.GetValue(MMMultifrac_TraRat_ViewModel.UENTTRDSGN2_Property);
			}
		}

		/// <summary>
		/// Unlike the CC Nodes group above, this property and the next three read from the Output
		/// branch of the data tree; tab4_var and tab5_var list them as accessible paths rather than
		/// complete or entered ones.
		/// </summary>
		public object FLOOD_FAC5
		{
			get
			{
				return base.GetValue(MMMultifrac_TraRat_ViewModel.FLOOD_FAC5_Property);
			}
		}

		public object DCVELOC
		{
			get
			{
				return base.GetValue(MMMultifrac_TraRat_ViewModel.DCVELOC_Property);
			}
		}

		public object START_STG4
		{
			get
			{
				return base.GetValue(MMMultifrac_TraRat_ViewModel.START_STG4_Property);
			}
		}

		public object STOP_STG4
		{
			get
			{
				return base.GetValue(MMMultifrac_TraRat_ViewModel.STOP_STG4_Property);
			}
		}

		public object CPTRBB
		{
			get
			{
				return base.GetValue(MMMultifrac_TraRat_ViewModel.CPTRBB_Property);
			}
		}

		public object TRPROVER
		{
			get
			{
				return base.GetValue(MMMultifrac_TraRat_ViewModel.TRPROVER_Property);
			}
		}

		/// <summary>
		/// From here through FourPass, the values come from named parameters rather than data
		/// paths, and each parameter name is the same string as the registered property name.
		/// </summary>
		public object trfldfac
		{
			get
			{
				return base.GetValue(MMMultifrac_TraRat_ViewModel.trfldfac_Property);
			}
		}

		public object trdcveloc
		{
			get
			{
				return base.GetValue(MMMultifrac_TraRat_ViewModel.trdcveloc_Property);
			}
		}

		public object three
		{
			get
			{
				return base.GetValue(MMMultifrac_TraRat_ViewModel.three_Property);
			}
		}

		public object four
		{
			get
			{
				return base.GetValue(MMMultifrac_TraRat_ViewModel.four_Property);
			}
		}

		public object five
		{
			get
			{
				return base.GetValue(MMMultifrac_TraRat_ViewModel.five_Property);
			}
		}

		public object six
		{
			get
			{
				return base.GetValue(MMMultifrac_TraRat_ViewModel.six_Property);
			}
		}

		public object OnePass
		{
			get
			{
				return base.GetValue(MMMultifrac_TraRat_ViewModel.OnePass_Property);
			}
		}

		public object TwoPass
		{
			get
			{
				return base.GetValue(MMMultifrac_TraRat_ViewModel.TwoPass_Property);
			}
		}

		public object ThreePass
		{
			get
			{
				return base.GetValue(MMMultifrac_TraRat_ViewModel.ThreePass_Property);
			}
		}

		public object FourPass
		{
			get
			{
				return base.GetValue(MMMultifrac_TraRat_ViewModel.FourPass_Property);
			}
		}

		/// <summary>
		/// Registered under CC Nodes like the other UENTTR entries; tab1_var lists it as an entered
		/// path next to UENTTRDSGN and UENTTRDSGN2.
		/// </summary>
		public object UENTTRDSGN3
		{
			get
			{
				return base.GetValue(MMMultifrac_TraRat_ViewModel.UENTTRDSGN3_Property);
			}
		}

		/// <summary>
		/// tab3_var lists this as an entered path alongside UENTTRDC.
		/// </summary>
		public object UENTTRDC2
		{
			get
			{
				return base.GetValue(MMMultifrac_TraRat_ViewModel.UENTTRDC2_Property);
			}
		}

		/// <summary>
		/// Each tab property returns whatever the base class derives from the path groups in the
		/// matching tab*_Property declaration; six are declared, tab0 to tab5.
		/// </summary>
		public object tab0_var
		{
			get
			{
				return base.GetValue(MMMultifrac_TraRat_ViewModel.tab0_var_Property);
			}
		}

		public object tab1_var
		{
			get
			{
				return base.GetValue(MMMultifrac_TraRat_ViewModel.tab1_var_Property);
			}
		}

		public object tab2_var
		{
			get
			{
				return base.GetValue(MMMultifrac_TraRat_ViewModel.tab2_var_Property);
			}
		}

		public object tab3_var
		{
			get
			{
				return base.GetValue(MMMultifrac_TraRat_ViewModel.tab3_var_Property);
			}
		}

		public object tab4_var
		{
			get
			{
				return base.GetValue(MMMultifrac_TraRat_ViewModel.tab4_var_Property);
			}
		}

		public object tab5_var
		{
			get
			{
				return base.GetValue(MMMultifrac_TraRat_ViewModel.tab5_var_Property);
			}
		}

		/// <summary>
		/// Parameterless with an empty body: all declarations are static fields shared by every
		/// instance, so an instance needs no per-object setup here.
		/// </summary>
		public MMMultifrac_TraRat_ViewModel()
		{
		}

		public static readonly CxvPropertyDeclaration TR1OK_Property = CxvPropertyDeclaration.Register("TR1OK", typeof(MMMultifrac_TraRat_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.TR1OK.@id"
		});

		public static readonly CxvPropertyDeclaration TRRT1_Property = CxvPropertyDeclaration.Register("TRRT1", typeof(MMMultifrac_TraRat_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.TRRT1.@id"
		});

		public static readonly CxvPropertyDeclaration TRRT2_Property = CxvPropertyDeclaration.Register("TRRT2", typeof(MMMultifrac_TraRat_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.TRRT2.@id"
		});

		public static readonly CxvPropertyDeclaration TRRT3_Property = CxvPropertyDeclaration.Register("TRRT3", typeof(MMMultifrac_TraRat_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.TRRT3.@id"
		});

		public static readonly CxvPropertyDeclaration TRRT4_Property = CxvPropertyDeclaration.Register("TRRT4", typeof(MMMultifrac_TraRat_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.TRRT4.@id"
		});

		public static readonly CxvPropertyDeclaration TRDC_Property = CxvPropertyDeclaration.Register("TRDC", typeof(MMMultifrac_TraRat_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.TRDC.@id"
		});

		public static readonly CxvPropertyDeclaration TRVL_Property = CxvPropertyDeclaration.Register("TRVL", typeof(MMMultifrac_TraRat_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.TRVL.@id"
		});

		public static readonly CxvPropertyDeclaration TROVER_Property = CxvPropertyDeclaration.Register("TROVER", typeof(MMMultifrac_TraRat_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.TROVER.@id"
		});

		public static readonly CxvPropertyDeclaration TRPSOVER_Property = CxvPropertyDeclaration.Register("TRPSOVER", typeof(MMMultifrac_TraRat_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.TRPSOVER.@id"
		});

		public static readonly CxvPropertyDeclaration UENTTRDSGN_Property = CxvPropertyDeclaration.Register("UENTTRDSGN", typeof(MMMultifrac_TraRat_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.UENTTRDSGN.@id"
		});

		public static readonly CxvPropertyDeclaration UENTTRLAY_Property = CxvPropertyDeclaration.Register("UENTTRLAY", typeof(MMMultifrac_TraRat_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.UENTTRLAY.@id"
		});

		public static readonly CxvPropertyDeclaration UENTTRDC_Property = CxvPropertyDeclaration.Register("UENTTRDC", typeof(MMMultifrac_TraRat_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.UENTTRDC.@id"
		});

		public static readonly CxvPropertyDeclaration UENTTRDSGN2_Property = CxvPropertyDeclaration.Register("UENTTRDSGN2", typeof(MMMultifrac_TraRat_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.UENTTRDSGN2"
		});

		public static readonly CxvPropertyDeclaration FLOOD_FAC5_Property = CxvPropertyDeclaration.Register("FLOOD_FAC5", typeof(MMMultifrac_TraRat_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.FLOOD_FAC5.@id"
		});

		public static readonly CxvPropertyDeclaration DCVELOC_Property = CxvPropertyDeclaration.Register("DCVELOC", typeof(MMMultifrac_TraRat_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.DCVELOC.@id"
		});

		public static readonly CxvPropertyDeclaration START_STG4_Property = CxvPropertyDeclaration.Register("START_STG4", typeof(MMMultifrac_TraRat_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.START_STG4.@id"
		});

		public static readonly CxvPropertyDeclaration STOP_STG4_Property = CxvPropertyDeclaration.Register("STOP_STG4", typeof(MMMultifrac_TraRat_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.STOP_STG4.@id"
		});

		public static readonly CxvPropertyDeclaration CPTRBB_Property = CxvPropertyDeclaration.Register("CPTRBB", typeof(MMMultifrac_TraRat_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.CPTRBB.@id"
		});

		public static readonly CxvPropertyDeclaration TRPROVER_Property = CxvPropertyDeclaration.Register("TRPROVER", typeof(MMMultifrac_TraRat_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.TRPROVER.@id"
		});

		/// <summary>
		/// A CxvParameterProperty carries only a Parameter name and no DataPath. None of these
		/// parameter entries appears in any tab-item list below, so none of them affects how a tab
		/// groups its paths.
		/// </summary>
		public static readonly CxvPropertyDeclaration trfldfac_Property = CxvPropertyDeclaration.Register("trfldfac", typeof(MMMultifrac_TraRat_ViewModel), new CxvParameterProperty
		{
			Parameter = "trfldfac"
		});

		public static readonly CxvPropertyDeclaration trdcveloc_Property = CxvPropertyDeclaration.Register("trdcveloc", typeof(MMMultifrac_TraRat_ViewModel), new CxvParameterProperty
		{
			Parameter = "trdcveloc"
		});

		public static readonly CxvPropertyDeclaration three_Property = CxvPropertyDeclaration.Register("three", typeof(MMMultifrac_TraRat_ViewModel), new CxvParameterProperty
		{
			Parameter = "three"
		});

		public static readonly CxvPropertyDeclaration four_Property = CxvPropertyDeclaration.Register("four", typeof(MMMultifrac_TraRat_ViewModel), new CxvParameterProperty
		{
			Parameter = "four"
		});

		public static readonly CxvPropertyDeclaration five_Property = CxvPropertyDeclaration.Register("five", typeof(MMMultifrac_TraRat_ViewModel), new CxvParameterProperty
		{
			Parameter = "five"
		});

		public static readonly CxvPropertyDeclaration six_Property = CxvPropertyDeclaration.Register("six", typeof(MMMultifrac_TraRat_ViewModel), new CxvParameterProperty
		{
			Parameter = "six"
		});

		public static readonly CxvPropertyDeclaration OnePass_Property = CxvPropertyDeclaration.Register("OnePass", typeof(MMMultifrac_TraRat_ViewModel), new CxvParameterProperty
		{
			Parameter = "OnePass"
		});

		public static readonly CxvPropertyDeclaration TwoPass_Property = CxvPropertyDeclaration.Register("TwoPass", typeof(MMMultifrac_TraRat_ViewModel), new CxvParameterProperty
		{
			Parameter = "TwoPass"
		});

		public static readonly CxvPropertyDeclaration ThreePass_Property = CxvPropertyDeclaration.Register("ThreePass", typeof(MMMultifrac_TraRat_ViewModel), new CxvParameterProperty
		{
			Parameter = "ThreePass"
		});

		public static readonly CxvPropertyDeclaration FourPass_Property = CxvPropertyDeclaration.Register("FourPass", typeof(MMMultifrac_TraRat_ViewModel), new CxvParameterProperty
		{
			Parameter = "FourPass"
		});

		public static readonly CxvPropertyDeclaration UENTTRDSGN3_Property = CxvPropertyDeclaration.Register("UENTTRDSGN3", typeof(MMMultifrac_TraRat_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.UENTTRDSGN3.@id"
		});

		public static readonly CxvPropertyDeclaration UENTTRDC2_Property = CxvPropertyDeclaration.Register("UENTTRDC2", typeof(MMMultifrac_TraRat_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.UENTTRDC2.@id"
		});

		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMMultifrac_TraRat_ViewModel), new CxvTabItemProperty
		{
			CompleteDataPaths = 
			{
				"@TR1OK",
				"@TROVER",
				"@TRPSOVER",
				"@TRRT1",
				"@TRRT2",
				"@TRRT3",
				"@TRRT4"
			}
		});

		/// <summary>
		/// This tab mixes two groups: CPTRBB is added as a complete path and the three UENTTRDSGN
		/// variants as entered paths. Collection-initializer syntax without new calls Add on
		/// collections the CxvTabItemProperty already holds, so those collections must exist once
		/// the object is constructed.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMMultifrac_TraRat_ViewModel), new CxvTabItemProperty
		{
			CompleteDataPaths = 
			{
				"@CPTRBB"
			},
			EnteredDataPaths = 
			{
				"@UENTTRDSGN",
				"@UENTTRDSGN2",
				"@UENTTRDSGN3"
			}
		});

		public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMMultifrac_TraRat_ViewModel), new CxvTabItemProperty
		{
			CompleteDataPaths = 
			{
				"@TRVL"
			},
			EnteredDataPaths = 
			{
				"@UENTTRLAY"
			}
		});

		public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMMultifrac_TraRat_ViewModel), new CxvTabItemProperty
		{
			CompleteDataPaths = 
			{
				"@TRDC"
			},
			EnteredDataPaths = 
			{
				"@UENTTRDC",
				"@UENTTRDC2"
			}
		});

		/// <summary>
		/// This tab uses only AccessibleDataPaths, and both entries point at Output-branch
		/// properties; tab5_var follows the same pattern with the other two Output values.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof(MMMultifrac_TraRat_ViewModel), new CxvTabItemProperty
		{
			AccessibleDataPaths = 
			{
				"@START_STG4",
				"@STOP_STG4"
			}
		});

		public static readonly CxvPropertyDeclaration tab5_var_Property = CxvPropertyDeclaration.Register("tab5_var", typeof(MMMultifrac_TraRat_ViewModel), new CxvTabItemProperty
		{
			AccessibleDataPaths = 
			{
				"@DCVELOC",
				"@FLOOD_FAC5"
			}
		});
	}
}
