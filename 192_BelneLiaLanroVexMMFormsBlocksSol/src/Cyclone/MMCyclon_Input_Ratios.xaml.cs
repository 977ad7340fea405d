/*
 * Defines the view models and code-behind for two cyclone input tab pages. Each view-model
 * property is a named CxvPropertyDeclaration registered against the owning type, with a DataPath
 * under "@main.Input". The getters read values through the inherited GetValue method. Some
 * declarations also carry an IsEnabledCondition that points at a "@main.CC Nodes" path. Two
 * multi-map declarations pair combo-box options with string values for a single input variable.
 * The ratios page class selects its view-model type before InitializeComponent runs.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;
using System;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Cyclone
{
	/// <summary>
	/// View model for the ratios page. Its fourteen declaration fields are assigned only in the
	/// static constructor below, and each getter reads one of them through GetValue.
	/// </summary>
	public class MMCyclon_Input_Ratios_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Static declarations, null until the static constructor runs. The runtime completes that
		/// constructor before any instance is created or any static member is read, so the getters
		/// always see assigned values.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText9_var1_Property;

		public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property;

		public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property;

		public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property;

		public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property;

		public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property;

		public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property;

		public static readonly CxvPropertyDeclaration MMLBUText10_var1_Property;

		public static readonly CxvPropertyDeclaration MMLBUText11_var1_Property;

		public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property;

		public static readonly CxvPropertyDeclaration MMLBUText12_var1_Property;

		public static readonly CxvPropertyDeclaration MMLBUText8_var1_Property;

		public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property;

		public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property;

		/// <summary>
		/// Each property has only a getter in this class and returns object, so callers must cast
		/// the value themselves.
		/// </summary>
		public object MMLBUText9_var1
		{
			get
			{
				return GetValue(MMLBUText9_var1_Property);
			}
		}

		public object MMLBUText5_var1
		{
			get
			{
				return GetValue(MMLBUText5_var1_Property);
			}
		}

		public object MMLBUText4_var1
		{
			get
			{
				return GetValue(MMLBUText4_var1_Property);
			}
		}

		public object MMLBUText3_var1
		{
			get
			{
				return GetValue(MMLBUText3_var1_Property);
			}
		}

		public object MMLBUText2_var1
		{
			get
			{
				return GetValue(MMLBUText2_var1_Property);
			}
		}

		public object MMLBUText1_var1
		{
			get
			{
				return GetValue(MMLBUText1_var1_Property);
			}
		}

		public object MMComboBox1_MultiMap
		{
			get
			{
				return GetValue(MMComboBox1_MultiMap_Property);
			}
		}

		public object MMLBUText10_var1
		{
			get
			{
				return GetValue(MMLBUText10_var1_Property);
			}
		}

		public object MMLBUText11_var1
		{
			get
			{
				return GetValue(MMLBUText11_var1_Property);
			}
		}

		public object MMComboBox2_MultiMap
		{
			get
			{
				return GetValue(MMComboBox2_MultiMap_Property);
			}
		}

		public object MMLBUText12_var1
		{
			get
			{
				return GetValue(MMLBUText12_var1_Property);
			}
		}

		public object MMLBUText8_var1
		{
			get
			{
				return GetValue(MMLBUText8_var1_Property);
			}
		}

		public object MMLBUText7_var1
		{
			get
			{
				return GetValue(MMLBUText7_var1_Property);
			}
		}

		public object MMLBUText6_var1
		{
			get
			{
				return GetValue(MMLBUText6_var1_Property);
			}
		}

		/// <summary>
		/// Empty on purpose; all of the binding configuration is per type, not per instance.
		/// </summary>
		public MMCyclon_Input_Ratios_ViewModel()
		{
		}

		/// <summary>
		/// Each Register call passes the same string as the matching property name, plus the owner
		/// type and a descriptor. Changing a name string without changing its property would break
		/// that pairing.
		/// </summary>
		static MMCyclon_Input_Ratios_ViewModel()
		{
			MMLBUText9_var1_Property = CxvPropertyDeclaration.Register("MMLBUText9_var1", typeof(MMCyclon_Input_Ratios_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.RAT_MAX_DIAM"
			});
			MMLBUText5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(MMCyclon_Input_Ratios_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.RAT_DIAM_UND"
			});
			MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(MMCyclon_Input_Ratios_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.RAT_DIAM_OVE"
			});
			MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMCyclon_Input_Ratios_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.RAT_LEN_OVER"
			});
			MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMCyclon_Input_Ratios_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.RAT_LEN_CONE"
			});
			MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMCyclon_Input_Ratios_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.RAT_LEN_CYLI"
			});
			// Holds the Register arguments in locals so the multi-map descriptor can be fully
			// built before registration.
			string name = "MMComboBox1_MultiMap";
			Type typeFromHandle = typeof(MMCyclon_Input_Ratios_ViewModel);
			CxvMultiMapProperty cxvMultiMapProperty = new CxvMultiMapProperty();
			// Defines the only variable of the first multi-map, bound to CONFIG_INLET. Each option
			// refers to it by the name "MMComboBox1_var1", so this name and the Variable fields
			// below must match exactly.
			cxvMultiMapProperty.Variables.Add(new CxvMultiMapVariable
			{
				Name = "MMComboBox1_var1",
				DataPath = "@main.Input.CONFIG_INLET"
			});
			// Each option carries a fallback Display text, a resource key for localized text, an
			// identifying Value, and a Values list that pairs the variable with a stored string.
			// For example, "Rectangular" pairs MMComboBox1_var1 with "RECTANGULAR".
			CxvMultiMapOption rectangularOption = new CxvMultiMapOption
			{
				Display = "Rectangular",
				DisplayResourceKey = "MMCyclon_Input_Ratios_ViewModel_MMComboBox1_MultiMapOption_1",
				Value = "MMComboBox1_MultiMapOption_1"
			};
			rectangularOption.Values.Add(new CxvMultiMapValue
			{
				Variable = "MMComboBox1_var1",
				Value = "RECTANGULAR"
			});
			// Options are appended in the order Rectangular, Round, Axial, Spiral, and that is
			// their order in the Options list.
			cxvMultiMapProperty.Options.Add(rectangularOption);
			CxvMultiMapOption roundOption = new CxvMultiMapOption
			{
				Display = "Round",
				DisplayResourceKey = "MMCyclon_Input_Ratios_ViewModel_MMComboBox1_MultiMapOption_2",
				Value = "MMComboBox1_MultiMapOption_2"
			};
			roundOption.Values.Add(new CxvMultiMapValue
			{
				Variable = "MMComboBox1_var1",
				Value = "ROUND"
			});
			cxvMultiMapProperty.Options.Add(roundOption);
			CxvMultiMapOption axialOption = new CxvMultiMapOption
			{
				Display = "Axial",
				DisplayResourceKey = "MMCyclon_Input_Ratios_ViewModel_MMComboBox1_MultiMapOption_3",
				Value = "MMComboBox1_MultiMapOption_3"
			};
			axialOption.Values.Add(new CxvMultiMapValue
			{
				Variable = "MMComboBox1_var1",
				Value = "AXIAL"
			});
			cxvMultiMapProperty.Options.Add(axialOption);
			CxvMultiMapOption spiralOption = new CxvMultiMapOption
			{
				Display = "Spiral",
				DisplayResourceKey = "MMCyclon_Input_Ratios_ViewModel_MMComboBox1_MultiMapOption_4",
				Value = "MMComboBox1_MultiMapOption_4"
			};
			spiralOption.Values.Add(new CxvMultiMapValue
			{
				Variable = "MMComboBox1_var1",
				Value = "SPIRAL"
			});
			cxvMultiMapProperty.Options.Add(spiralOption);
			// Registration happens only after all four options are added, so the registered
			// descriptor is complete.
			MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register(name, typeFromHandle, cxvMultiMapProperty);
			// The inlet diameter ratio gets an enabled condition read from the RDINLET node,
			// unlike the six plain ratio fields above.
			MMLBUText10_var1_Property = CxvPropertyDeclaration.Register("MMLBUText10_var1", typeof(MMCyclon_Input_Ratios_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.RAT_DIAM_IN",
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.RDINLET"
				}
			});
			// The inlet angle is gated by its own node, RANGINLET.
			MMLBUText11_var1_Property = CxvPropertyDeclaration.Register("MMLBUText11_var1", typeof(MMCyclon_Input_Ratios_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.ANGLE_INLET",
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.RANGINLET"
				}
			});
			// The second multi-map follows the same pattern for BLADE_TYPE, with three options:
			// Straight, Curved and Snail.
			string name2 = "MMComboBox2_MultiMap";
			Type typeFromHandle2 = typeof(MMCyclon_Input_Ratios_ViewModel);
			CxvMultiMapProperty cxvMultiMapProperty2 = new CxvMultiMapProperty();
			// Its variable name, "MMComboBox2_var1", must match the Variable field in each of the
			// three option values below.
			cxvMultiMapProperty2.Variables.Add(new CxvMultiMapVariable
			{
				Name = "MMComboBox2_var1",
				DataPath = "@main.Input.BLADE_TYPE"
			});
			CxvMultiMapOption straightOption = new CxvMultiMapOption
			{
				Display = "Straight",
				DisplayResourceKey = "MMCyclon_Input_Ratios_ViewModel_MMComboBox2_MultiMapOption_1",
				Value = "MMComboBox2_MultiMapOption_1"
			};
			straightOption.Values.Add(new CxvMultiMapValue
			{
				Variable = "MMComboBox2_var1",
				Value = "STRAIGHT"
			});
			cxvMultiMapProperty2.Options.Add(straightOption);
			CxvMultiMapOption curvedOption = new CxvMultiMapOption
			{
				Display = "Curved",
				DisplayResourceKey = "MMCyclon_Input_Ratios_ViewModel_MMComboBox2_MultiMapOption_2",
				Value = "MMComboBox2_MultiMapOption_2"
			};
			curvedOption.Values.Add(new CxvMultiMapValue
			{
				Variable = "MMComboBox2_var1",
				Value = "CURVED"
			});
			cxvMultiMapProperty2.Options.Add(curvedOption);
			CxvMultiMapOption snailOption = new CxvMultiMapOption
			{
				Display = "Snail",
				DisplayResourceKey = "MMCyclon_Input_Ratios_ViewModel_MMComboBox2_MultiMapOption_3",
				Value = "MMComboBox2_MultiMapOption_3"
			};
			snailOption.Values.Add(new CxvMultiMapValue
			{
				Variable = "MMComboBox2_var1",
				Value = "SNAIL"
			});
			cxvMultiMapProperty2.Options.Add(snailOption);
			// The whole blade-type selector is gated by RENBLADE. MMLBUText12 below uses the same
			// node, so the blade type and blade angle share one enabling test.
			cxvMultiMapProperty2.IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.RENBLADE"
			};
			MMComboBox2_MultiMap_Property = CxvPropertyDeclaration.Register(name2, typeFromHandle2, cxvMultiMapProperty2);
			MMLBUText12_var1_Property = CxvPropertyDeclaration.Register("MMLBUText12_var1", typeof(MMCyclon_Input_Ratios_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.ANGLE_BLADE",
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.RENBLADE"
				}
			});
			// The turn-count ratio is gated by RENLAPPLE.
			MMLBUText8_var1_Property = CxvPropertyDeclaration.Register("MMLBUText8_var1", typeof(MMCyclon_Input_Ratios_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.RAT_NTURN",
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.RENLAPPLE"
				}
			});
			// The inlet width and inlet height, registered next, both test RHWINLET, so the two
			// inlet dimensions share one enabling test.
			MMLBUText7_var1_Property = CxvPropertyDeclaration.Register("MMLBUText7_var1", typeof(MMCyclon_Input_Ratios_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.RAT_WIDTH_IN",
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.RHWINLET"
				}
			});
			MMLBUText6_var1_Property = CxvPropertyDeclaration.Register("MMLBUText6_var1", typeof(MMCyclon_Input_Ratios_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.RAT_HT_INLET",
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.RHWINLET"
				}
			});
		}
	}

	[ProgId("MMCyclone.MMCyclon_Input_Ratios")]
	public partial class MMCyclon_Input_Ratios : MMTabPage
	{
		/// <summary>
		/// ViewModelType is set before InitializeComponent, so the chosen view-model type is
		/// already in place while the XAML content is being built.
		/// </summary>
		public MMCyclon_Input_Ratios()
		{
			base.ViewModelType = typeof(MMCyclon_Input_Ratios_ViewModel);
			InitializeComponent();
		}
	}

	/// <summary>
	/// View model for the solids page. Unlike the ratios view model, its declarations are static
	/// field initializers, which run before any instance is created or any static member is read.
	/// None of its four declarations carries an enabled condition.
	/// </summary>
	public class MMCyclon_Input_Solids_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// The getters appear before the fields in the source, but initialization order does not
		/// depend on that, because the fields are static.
		/// </summary>
		public object MMLBUText3_var1
		{
			get
			{
				return GetValue(MMLBUText3_var1_Property);
			}
		}

		public object MMLBUText2_var1
		{
			get
			{
				return GetValue(MMLBUText2_var1_Property);
			}
		}

		public object MMLBUText1_var1
		{
			get
			{
				return GetValue(MMLBUText1_var1_Property);
			}
		}

		public object MMLBUText9_var1
		{
			get
			{
				return GetValue(MMLBUText9_var1_Property);
			}
		}

		/// <summary>
		/// Empty, as in the ratios view model; all configuration is held in the static fields
		/// below.
		/// </summary>
		public MMCyclon_Input_Solids_ViewModel()
		{
		}
		/// <summary>
		/// Binds to the EFF_CON1 input. The registered names repeat those of the ratios view model,
		/// but each is registered against this type instead.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMCyclon_Input_Solids_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.EFF_CON1"
		});

		public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMCyclon_Input_Solids_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.PRES_CON2"
		});

		/// <summary>
		/// Binds to PRES_CON1, while MMLBUText2 above binds to PRES_CON2.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMCyclon_Input_Solids_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.PRES_CON1"
		});

		/// <summary>
		/// Binds to the CR_SOL_LOAD input.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText9_var1_Property = CxvPropertyDeclaration.Register("MMLBUText9_var1", typeof(MMCyclon_Input_Solids_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.CR_SOL_LOAD"
		});
	}
}
