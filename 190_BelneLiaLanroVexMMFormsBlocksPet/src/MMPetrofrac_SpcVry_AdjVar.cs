/*
 * Declares a view model that binds the controls of one tab page to nodes in a data tree by path
 * strings, and the tab page that uses it. A combo box's eighteen labelled choices are paired,
 * through a multimap, with short codes for a single variable whose path is
 * "@main.Input.VARTYPE.@id". A group box and four variable-bound controls each carry an enabled
 * condition that reads a separate node under "@main.CC Nodes". All of the view model's
 * configuration sits in static registrations, and the instance exposes each one through a
 * read-only getter. The tab page names this view model type in its constructor before loading its
 * markup.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
	/// <summary>
	/// The class holds no instance fields. Each declaration below is registered once under a string
	/// name and this owning type, and the matching getter further down passes that declaration to
	/// GetValue.
	/// </summary>
	public class MMPetrofrac_SpcVry_AdjVar_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Each option pairs a display label, a resource key and an option Value with a list of
		/// variable values. For example, "cboVaryType_MultiMapOption_4" is paired with the code "D"
		/// for cboVaryType_var1. Option Values run from _1 to _18 with no repeats.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboVaryType_MultiMap_Property = CxvPropertyDeclaration.Register("cboVaryType_MultiMap", typeof(MMPetrofrac_SpcVry_AdjVar_ViewModel), new CxvMultiMapProperty()
		{
			Variables = 
			{
				new CxvMultiMapVariable()
				{
					// This Name is the key that every option's Variable entry refers to, and all
					// eighteen entries use it. Renaming it means changing all eighteen to match.
					Name = "cboVaryType_var1",
					DataPath = "@main.Input.VARTYPE.@id"
				}
			},
			Options = 
			{
				new CxvMultiMapOption()
				{
					// Display is the fixed English text, and DisplayResourceKey names the resource
					// entry for the same label. The key is built from the view model name plus the
					// label, with spaces and parentheses turned into underscores.
					Display = "Liquid sidestream product flow rate",
					DisplayResourceKey = "MMPetrofrac_SpcVry_AdjVar_ViewModel__CxvMultiMapOption_Display_Liquid_sidestream_product_flow_rate",
					Value = "cboVaryType_MultiMapOption_1",
					Values =
					{ 
						new CxvMultiMapValue()
						{
							// Variable must equal the Name declared above. The Value "LPROD" is
							// the code paired with this option.
							Variable = "cboVaryType_var1",
							Value = "LPROD"
						}
					}
				},
				new CxvMultiMapOption()
				{
					Display = "Vapor sidestream product flow rate",
					DisplayResourceKey = "MMPetrofrac_SpcVry_AdjVar_ViewModel__CxvMultiMapOption_Display_Vapor_sidestream_product_flow_rate",
					Value = "cboVaryType_MultiMapOption_2",
					Values =
					{ 
						new CxvMultiMapValue()
						{
							Variable = "cboVaryType_var1",
							Value = "VPROD"
						}
					}
				},
				new CxvMultiMapOption()
				{
					Display = "External heat duty",
					DisplayResourceKey = "MMPetrofrac_SpcVry_AdjVar_ViewModel__CxvMultiMapOption_Display_External_heat_duty",
					Value = "cboVaryType_MultiMapOption_3",
					Values =
					{ 
						new CxvMultiMapValue()
						{
							// Codes are matched as exact strings, so they must keep their exact
							// spelling and case.
							Variable = "cboVaryType_var1",
							Value = "DUTY"
						}
					}
				},
				new CxvMultiMapOption()
				{
					Display = "Distillate flow rate",
					DisplayResourceKey = "MMPetrofrac_SpcVry_AdjVar_ViewModel__CxvMultiMapOption_Display_Distillate_flow_rate",
					Value = "cboVaryType_MultiMapOption_4",
					Values =
					{ 
						new CxvMultiMapValue()
						{
							Variable = "cboVaryType_var1",
							Value = "D"
						}
					}
				},
				new CxvMultiMapOption()
				{
					Display = "Reflux flow rate",
					DisplayResourceKey = "MMPetrofrac_SpcVry_AdjVar_ViewModel__CxvMultiMapOption_Display_Reflux_flow_rate",
					Value = "cboVaryType_MultiMapOption_5",
					Values =
					{ 
						new CxvMultiMapValue()
						{
							// "L1" is the code for the reflux flow rate option.
							Variable = "cboVaryType_var1",
							Value = "L1"
						}
					}
				},
				new CxvMultiMapOption()
				{
					Display = "Bottoms flow rate",
					DisplayResourceKey = "MMPetrofrac_SpcVry_AdjVar_ViewModel__CxvMultiMapOption_Display_Bottoms_flow_rate",
					Value = "cboVaryType_MultiMapOption_6",
					Values =
					{ 
						new CxvMultiMapValue()
						{
							Variable = "cboVaryType_var1",
							Value = "B"
						}
					}
				},
				new CxvMultiMapOption()
				{
					Display = "Reflux ratio",
					DisplayResourceKey = "MMPetrofrac_SpcVry_AdjVar_ViewModel__CxvMultiMapOption_Display_Reflux_ratio",
					Value = "cboVaryType_MultiMapOption_7",
					Values =
					{ 
						new CxvMultiMapValue()
						{
							Variable = "cboVaryType_var1",
							Value = "RR"
						}
					}
				},
				new CxvMultiMapOption()
				{
					Display = "Condenser duty",
					DisplayResourceKey = "MMPetrofrac_SpcVry_AdjVar_ViewModel__CxvMultiMapOption_Display_Condenser_duty",
					Value = "cboVaryType_MultiMapOption_8",
					Values =
					{ 
						new CxvMultiMapValue()
						{
							// Codes may contain hyphens, as "Q-COND" does. They are stored exactly
							// as written, with no reformatting.
							Variable = "cboVaryType_var1",
							Value = "Q-COND"
						}
					}
				},
				new CxvMultiMapOption()
				{
					Display = "Reboiler duty",
					DisplayResourceKey = "MMPetrofrac_SpcVry_AdjVar_ViewModel__CxvMultiMapOption_Display_Reboiler_duty",
					Value = "cboVaryType_MultiMapOption_9",
					Values =
					{ 
						new CxvMultiMapValue()
						{
							Variable = "cboVaryType_var1",
							Value = "Q-REB"
						}
					}
				},
				new CxvMultiMapOption()
				{
					Display = "Runback",
					DisplayResourceKey = "MMPetrofrac_SpcVry_AdjVar_ViewModel__CxvMultiMapOption_Display_Runback",
					Value = "cboVaryType_MultiMapOption_10",
					Values =
					{ 
						new CxvMultiMapValue()
						{
							Variable = "cboVaryType_var1",
							Value = "RUNBACK"
						}
					}
				},
				new CxvMultiMapOption()
				{
					Display = "Condenser (top stage) temperature",
					DisplayResourceKey = "MMPetrofrac_SpcVry_AdjVar_ViewModel__CxvMultiMapOption_Display_Condenser__top_stage__temperature",
					Value = "cboVaryType_MultiMapOption_11",
					Values =
					{ 
						new CxvMultiMapValue()
						{
							// Option 11 pairs the condenser (top stage) temperature label with
							// "T1".
							Variable = "cboVaryType_var1",
							Value = "T1"
						}
					}
				},
				new CxvMultiMapOption()
				{
					Display = "Furnace temperature",
					DisplayResourceKey = "MMPetrofrac_SpcVry_AdjVar_ViewModel__CxvMultiMapOption_Display_Furnace_temperature",
					Value = "cboVaryType_MultiMapOption_12",
					Values =
					{ 
						new CxvMultiMapValue()
						{
							Variable = "cboVaryType_var1",
							Value = "FURN-TEMP"
						}
					}
				},
				new CxvMultiMapOption()
				{
					Display = "Furnace duty",
					DisplayResourceKey = "MMPetrofrac_SpcVry_AdjVar_ViewModel__CxvMultiMapOption_Display_Furnace_duty",
					Value = "cboVaryType_MultiMapOption_13",
					Values =
					{ 
						new CxvMultiMapValue()
						{
							Variable = "cboVaryType_var1",
							Value = "FURN-DUTY"
						}
					}
				},
				new CxvMultiMapOption()
				{
					Display = "Pumparound flow rate",
					DisplayResourceKey = "MMPetrofrac_SpcVry_AdjVar_ViewModel__CxvMultiMapOption_Display_Pumparound_flow_rate",
					Value = "cboVaryType_MultiMapOption_14",
					Values =
					{ 
						new CxvMultiMapValue()
						{
							// Options 14 to 17 share the "PA-" prefix in their codes, one for each
							// pumparound quantity.
							Variable = "cboVaryType_var1",
							Value = "PA-FLOW"
						}
					}
				},
				new CxvMultiMapOption()
				{
					Display = "Pumparound temperature",
					DisplayResourceKey = "MMPetrofrac_SpcVry_AdjVar_ViewModel__CxvMultiMapOption_Display_Pumparound_temperature",
					Value = "cboVaryType_MultiMapOption_15",
					Values =
					{ 
						new CxvMultiMapValue()
						{
							Variable = "cboVaryType_var1",
							Value = "PA-TEMP"
						}
					}
				},
				new CxvMultiMapOption()
				{
					Display = "Pumparound temperature change",
					DisplayResourceKey = "MMPetrofrac_SpcVry_AdjVar_ViewModel__CxvMultiMapOption_Display_Pumparound_temperature_change",
					Value = "cboVaryType_MultiMapOption_16",
					Values =
					{ 
						new CxvMultiMapValue()
						{
							Variable = "cboVaryType_var1",
							Value = "PA-DELT"
						}
					}
				},
				new CxvMultiMapOption()
				{
					Display = "Pumparound duty",
					DisplayResourceKey = "MMPetrofrac_SpcVry_AdjVar_ViewModel__CxvMultiMapOption_Display_Pumparound_duty",
					Value = "cboVaryType_MultiMapOption_17",
					Values =
					{ 
						new CxvMultiMapValue()
						{
							Variable = "cboVaryType_var1",
							Value = "PA-DUTY"
						}
					}
				},
				new CxvMultiMapOption()
				{
					Display = "Feed mass flow rate",
					DisplayResourceKey = "MMPetrofrac_SpcVry_AdjVar_ViewModel__CxvMultiMapOption_Display_Feed_mass_flow_rate",
					Value = "cboVaryType_MultiMapOption_18",
					Values =
					{ 
						new CxvMultiMapValue()
						{
							// Option 18 is the last entry. A new option needs a new unique Value
							// such as _19, and a Values entry naming cboVaryType_var1.
							Variable = "cboVaryType_var1",
							Value = "FEED-FLOW"
						}
					}
				}
			}
		});

		public static readonly CxvPropertyDeclaration MMFrame2_state_Property = CxvPropertyDeclaration.Register("MMFrame2_state", typeof(MMPetrofrac_SpcVry_AdjVar_ViewModel), new CxvGroupBoxProperty()
		{
			IsEnabledCondition = new CxvLogicalTest()
			{
				DataPath = "@main.CC Nodes.SHVRYQUAL.@id"
			}
		});

		public static readonly CxvPropertyDeclaration MMComboBox2_var1_Property = CxvPropertyDeclaration.Register("MMComboBox2_var1", typeof(MMPetrofrac_SpcVry_AdjVar_ViewModel), new CxvVariableProperty()
		{
			ExposeAs = CxvVariableTypeCode.Stream,
			DataPath = "@main.Input.VARY_STRIPPE.@id",
			IsEnabledCondition = new CxvLogicalTest()
			{
				DataPath = "@main.CC Nodes.GEVRYSTRIP.@id"
			}
		});

		/// <summary>
		/// This follows the same pattern as MMComboBox2_var1, pairing the input node VARY_PA_STRM
		/// with the enabling node GEVRYPA.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property = CxvPropertyDeclaration.Register("MMComboBox1_var1", typeof(MMPetrofrac_SpcVry_AdjVar_ViewModel), new CxvVariableProperty()
		{
			ExposeAs = CxvVariableTypeCode.Stream,
			DataPath = "@main.Input.VARY_PA_STRM.@id",
			IsEnabledCondition = new CxvLogicalTest()
			{
				DataPath = "@main.CC Nodes.GEVRYPA.@id"
			}
		});

		/// <summary>
		/// This is the only variable declaration here without ExposeAs. The other three set it to
		/// Stream.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox1_var1", typeof(MMPetrofrac_SpcVry_AdjVar_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.Input.VARY_STAGE.@id",
			IsEnabledCondition = new CxvLogicalTest()
			{
				DataPath = "@main.CC Nodes.GEVRYSTAGE.@id"
			}
		});

		public static readonly CxvPropertyDeclaration cboStream_var1_Property = CxvPropertyDeclaration.Register("cboStream_var1", typeof(MMPetrofrac_SpcVry_AdjVar_ViewModel), new CxvVariableProperty()
		{
			ExposeAs = CxvVariableTypeCode.Stream,
			DataPath = "@main.Input.VARY_STRM.@id",
			IsEnabledCondition = new CxvLogicalTest()
			{
				DataPath = "@main.CC Nodes.GEVRYFSTR.@id"
			}
		});

		/// <summary>
		/// The getter returns object, so callers must cast. There is no setter, so any change has
		/// to go through the property system rather than this member.
		/// </summary>
		public object cboVaryType_MultiMap
		{
			get
			{
				return GetValue(cboVaryType_MultiMap_Property);
			}
		}

		public object MMFrame2_state
		{
			get
			{
				// Reads the value stored for the group box registration.
				return GetValue(MMFrame2_state_Property);
			}
		}

		public object MMComboBox2_var1
		{
			get
			{
				// Returns the value held under the MMComboBox2_var1 declaration.
				return GetValue(MMComboBox2_var1_Property);
			}
		}

		public object MMComboBox1_var1
		{
			get
			{
				// Returns the value held under the MMComboBox1_var1 declaration.
				return GetValue(MMComboBox1_var1_Property);
			}
		}

		public object MMSpinBox1_var1
		{
			get
			{
				// Returns the value held under the MMSpinBox1_var1 declaration.
				return GetValue(MMSpinBox1_var1_Property);
			}
		}

		public object cboStream_var1
		{
			get
			{
				// Returns the value held under the cboStream_var1 declaration.
				return GetValue(cboStream_var1_Property);
			}
		}
	}

	[ProgId("MMPetrofrac.MMPetrofrac_SpcVry_AdjVar")]
	public partial class MMPetrofrac_SpcVry_AdjVar : MMTabPage
	{
		/// <summary>
		/// The view model type is assigned before InitializeComponent runs, so it is already set
		/// when the page's markup is loaded.
		/// </summary>
		public MMPetrofrac_SpcVry_AdjVar()
		{
			ViewModelType = typeof(MMPetrofrac_SpcVry_AdjVar_ViewModel);
			// Loads the markup that pairs with this partial class.
			this.InitializeComponent();
		}
	}
}
