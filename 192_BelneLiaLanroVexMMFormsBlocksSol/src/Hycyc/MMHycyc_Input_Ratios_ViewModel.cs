/*
 * Declares the bindable values behind the ratios input tab, each pairing a property name with a
 * data path under "@main.Input", and exposes each through a read-only getter that fetches it by
 * its declaration. Most entries also carry an enable test read from a path under "@main.CC Nodes".
 * The inlet shape uses a multi-map that turns a list choice into a stored string. The ratios form
 * picks this class by setting its ViewModelType to it before loading its layout.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Hycyc
{
	/// <summary>
	/// Each string passed to Register equals the name of the getter that reads it back, so keep the
	/// two in step when renaming either.
	/// </summary>
	public class MMHycyc_Input_Ratios_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// MMLBUText5, MMLBUText4 and MMLBUText1 share one enable test, the RATACTIVE path. The
		/// remaining edits each have a test path of their own, except the cone angle, which has
		/// none.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(MMHycyc_Input_Ratios_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.UNDER",
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.RATACTIVE"
			}
		});
		public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(MMHycyc_Input_Ratios_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.OVER",
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.RATACTIVE"
			}
		});
		public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMHycyc_Input_Ratios_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.RAT_LEN_OVER",
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.LVRATEN"
			}
		});
		public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMHycyc_Input_Ratios_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.LENGTH",
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.RATACTIVE"
			}
		});
		/// <summary>
		/// The map holds a single variable, cboConfiginlet_var1, bound to CONFIG_INLET, and each
		/// option's Values refer back to it by that name.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboConfiginlet_MultiMap_Property = CxvPropertyDeclaration.Register("cboConfiginlet_MultiMap", typeof(MMHycyc_Input_Ratios_ViewModel), new CxvMultiMapProperty
		{
			Variables = 
			{
				new CxvMultiMapVariable
				{
					// The option entries below refer to the variable by this name rather than by
					// its data path.
					Name = "cboConfiginlet_var1",
					DataPath = "@main.Input.CONFIG_INLET"
				}
			},
			Options = 
			{
				new CxvMultiMapOption
				{
					// Display is the shown label and DisplayResourceKey names its resource entry,
					// while Value identifies the option itself. For example, choosing Rectangular
					// pairs cboConfiginlet_var1 with the string RECTANGULAR.
					Display = "Rectangular",
					DisplayResourceKey = "MMHycyc_Input_Ratios_ViewModel__MultiMapOption_1",
					Value = "cboConfiginlet_MultiMapOption_1",
					Values = 
					{
						new CxvMultiMapValue
						{
							// Must match the Name given in Variables above.
							Variable = "cboConfiginlet_var1",
							Value = "RECTANGULAR"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Round",
					DisplayResourceKey = "MMHycyc_Input_Ratios_ViewModel__MultiMapOption_2",
					Value = "cboConfiginlet_MultiMapOption_2",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "cboConfiginlet_var1",
							Value = "ROUND"
						}
					}
				}
			}
		});
		/// <summary>
		/// No IsEnabledCondition is given here, so this declaration carries no enable test, unlike
		/// the other single-variable entries.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboConeangle_var1_Property = CxvPropertyDeclaration.Register("cboConeangle_var1", typeof(MMHycyc_Input_Ratios_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.CONE_ANGLE"
		});
		public static readonly CxvPropertyDeclaration MMLBUText10_var1_Property = CxvPropertyDeclaration.Register("MMLBUText10_var1", typeof(MMHycyc_Input_Ratios_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.INLET",
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.RATINLETEN"
			}
		});
		public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property = CxvPropertyDeclaration.Register("MMLBUText7_var1", typeof(MMHycyc_Input_Ratios_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.RAT_WIDTH_IN",
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.RATWIDEN"
			}
		});
		public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property = CxvPropertyDeclaration.Register("MMLBUText6_var1", typeof(MMHycyc_Input_Ratios_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.RAT_HT_INLET",
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.RATHTEN"
			}
		});
		/// <summary>
		/// Each getter returns what GetValue yields for its declaration as an untyped object, and
		/// no setter is declared in this class.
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
		public object MMLBUText1_var1
		{
			get
			{
				return GetValue(MMLBUText1_var1_Property);
			}
		}
		public object cboConfiginlet_MultiMap
		{
			get
			{
				return GetValue(cboConfiginlet_MultiMap_Property);
			}
		}
		public object cboConeangle_var1
		{
			get
			{
				return GetValue(cboConeangle_var1_Property);
			}
		}
		public object MMLBUText10_var1
		{
			get
			{
				return GetValue(MMLBUText10_var1_Property);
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
}
