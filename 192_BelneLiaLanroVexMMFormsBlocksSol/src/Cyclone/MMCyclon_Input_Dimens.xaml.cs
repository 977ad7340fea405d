/*
 * Declares the cyclone dimensions tab page and its view model, which links each input control on
 * the page to a value under a @main.Input data path. The view model registers one static
 * declaration per control. The numeric fields use plain variable properties, and the two combo
 * boxes use multi-map properties that turn a chosen option into a string held in a single input
 * variable. Several declarations carry an enabled condition read from a @main.CC Nodes path, so
 * those controls are switched by node flags. Instance properties only read through GetValue, and
 * the page constructor sets the view model type before building its markup.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Cyclone
{
	/// <summary>
	/// Every instance property below is get-only and reads through the inherited GetValue, so this
	/// class defines no setter of its own for any bound value.
	/// </summary>
	public class MMCyclon_Input_Dimens_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Each Register call passes a name string identical to an instance property declared
		/// further down, with this type as owner; the number in a name does not follow field order,
		/// e.g. MMLBUText5 is registered first and maps to DIAM_UNDER.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(MMCyclon_Input_Dimens_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.DIAM_UNDER"
		});

		public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(MMCyclon_Input_Dimens_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.DIAM_OVER"
		});

		public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMCyclon_Input_Dimens_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.LEN_OVER"
		});

		public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMCyclon_Input_Dimens_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.LEN_CONE"
		});

		public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMCyclon_Input_Dimens_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.LEN_CYLINDER"
		});

		/// <summary>
		/// The Variables list names one local variable bound to CONFIG_INLET, and each option sets
		/// that variable through its Values entries. Picking the second option, shown as Round with
		/// key MMComboBox1_MultiMapOption_2, pairs MMComboBox1_var1 with the string ROUND.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(MMCyclon_Input_Dimens_ViewModel), new CxvMultiMapProperty
		{
			Variables = 
			{
				new CxvMultiMapVariable
				{
					// Options refer to this variable only by this name string, so renaming it
					// means renaming the Variable entry in every option too.
					Name = "MMComboBox1_var1",
					DataPath = "@main.Input.CONFIG_INLET"
				}
			},
			Options = 
			{
				new CxvMultiMapOption
				{
					// Display is literal text beside a resource key, while Value is the option's
					// own key, separate from the string RECTANGULAR stored through Values.
					Display = "Rectangular",
					DisplayResourceKey = "MMCyclon_Input_Dimens_ViewModel_MMComboBox1_Option1",
					Value = "MMComboBox1_MultiMapOption_1",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "MMComboBox1_var1",
							Value = "RECTANGULAR"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Round",
					DisplayResourceKey = "MMCyclon_Input_Dimens_ViewModel_MMComboBox1_Option2",
					Value = "MMComboBox1_MultiMapOption_2",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "MMComboBox1_var1",
							Value = "ROUND"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Axial",
					DisplayResourceKey = "MMCyclon_Input_Dimens_ViewModel_MMComboBox1_Option3",
					Value = "MMComboBox1_MultiMapOption_3",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "MMComboBox1_var1",
							Value = "AXIAL"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Spiral",
					DisplayResourceKey = "MMCyclon_Input_Dimens_ViewModel_MMComboBox1_Option4",
					Value = "MMComboBox1_MultiMapOption_4",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "MMComboBox1_var1",
							Value = "SPIRAL"
						}
					}
				}
			}
		});

		public static readonly CxvPropertyDeclaration MMLBUText9_var1_Property = CxvPropertyDeclaration.Register("MMLBUText9_var1", typeof(MMCyclon_Input_Dimens_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.DIAM_INLET", 
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.DINLET"
			}
		});

		public static readonly CxvPropertyDeclaration MMLBUText10_var1_Property = CxvPropertyDeclaration.Register("MMLBUText10_var1", typeof(MMCyclon_Input_Dimens_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.ANGLE_INLET", 
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.ANGINLET"
			}
		});

		/// <summary>
		/// Same multi-map pattern as the inlet combo, with three options written into BLADE_TYPE,
		/// plus an enabled condition on ENBLADE.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox2_MultiMap", typeof(MMCyclon_Input_Dimens_ViewModel), new CxvMultiMapProperty
		{
			Variables = 
			{
				new CxvMultiMapVariable
				{
					Name = "MMComboBox2_var1",
					DataPath = "@main.Input.BLADE_TYPE"
				}
			},
			Options = 
			{
				new CxvMultiMapOption
				{
					Display = "Straight",
					DisplayResourceKey = "MMCyclon_Input_Dimens_ViewModel_MMComboBox2_Option1",
					Value = "MMComboBox2_MultiMapOption_1",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "MMComboBox2_var1",
							Value = "STRAIGHT"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Curved",
					DisplayResourceKey = "MMCyclon_Input_Dimens_ViewModel_MMComboBox2_Option2",
					Value = "MMComboBox2_MultiMapOption_2",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "MMComboBox2_var1",
							Value = "CURVED"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Snail",
					DisplayResourceKey = "MMCyclon_Input_Dimens_ViewModel_MMComboBox2_Option3",
					Value = "MMComboBox2_MultiMapOption_3",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "MMComboBox2_var1",
							Value = "SNAIL"
						}
					}
				}
			}, 
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.ENBLADE"
			}
		});

		/// <summary>
		/// Shares the ENBLADE test with MMComboBox2, so blade type and blade angle are enabled or
		/// disabled together.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText11_var1_Property = CxvPropertyDeclaration.Register("MMLBUText11_var1", typeof(MMCyclon_Input_Dimens_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.ANGLE_BLADE", 
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.ENBLADE"
			}
		});

		/// <summary>
		/// The turn count is gated by its own node, ENLAPPLE, which no other declaration here
		/// tests.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText8_var1_Property = CxvPropertyDeclaration.Register("MMLBUText8_var1", typeof(MMCyclon_Input_Dimens_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.NTURN", 
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.ENLAPPLE"
			}
		});

		/// <summary>
		/// Inlet width and inlet height (MMLBUText6) both test HWINLET, so they switch together.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property = CxvPropertyDeclaration.Register("MMLBUText7_var1", typeof(MMCyclon_Input_Dimens_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.WIDTH_INLET", 
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.HWINLET"
			}
		});

		public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property = CxvPropertyDeclaration.Register("MMLBUText6_var1", typeof(MMCyclon_Input_Dimens_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.HT_INLET", 
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.HWINLET"
			}
		});

		/// <summary>
		/// Returns whatever GetValue yields for the matching declaration, typed as object, so any
		/// consumer needing a number or string must cast it.
		/// </summary>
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

		/// <summary>
		/// Exposes the multi-map declaration through the same get-only GetValue pattern as the
		/// plain fields.
		/// </summary>
		public object MMComboBox1_MultiMap
		{
			get
			{
				return GetValue(MMComboBox1_MultiMap_Property);
			}
		}

		public object MMLBUText9_var1
		{
			get
			{
				return GetValue(MMLBUText9_var1_Property);
			}
		}

		public object MMLBUText10_var1
		{
			get
			{
				return GetValue(MMLBUText10_var1_Property);
			}
		}

		public object MMComboBox2_MultiMap
		{
			get
			{
				return GetValue(MMComboBox2_MultiMap_Property);
			}
		}

		public object MMLBUText11_var1
		{
			get
			{
				return GetValue(MMLBUText11_var1_Property);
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
	}
	[ProgId("MMCyclone.MMCyclon_Input_Dimens")]
	public partial class MMCyclon_Input_Dimens : MMTabPage
	{
		/// <summary>
		/// The page holds no state of its own; all bound values live in the view model type it
		/// names.
		/// </summary>
		public MMCyclon_Input_Dimens()
		{
			// Assigned before InitializeComponent, so the view model type is already set when the
			// markup is loaded.
			base.ViewModelType = typeof(MMCyclon_Input_Dimens_ViewModel);
			InitializeComponent();
		}
	}
}
