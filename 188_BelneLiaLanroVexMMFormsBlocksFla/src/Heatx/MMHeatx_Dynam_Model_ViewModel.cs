/*
 * Declares the bindings behind a tab page for a heat-exchanger model, linking each screen control
 * to a data path under "@main". The static constructor registers every declaration once, and C#
 * runs it before any member of the type is first used. Each getter then hands its declaration to
 * the base class's GetValue. One group box takes its enabled state from a "CC Nodes" logical test.
 * Four edit fields map to input variables, and one combo box maps two display options onto a
 * single input variable.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
	public class MMHeatx_Dynam_Model_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Group-box declaration; its only setting is an enabled condition read from the SHT0F1
		/// node.
		/// </summary>
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMFrame1_state_Property;

		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText4_v_out_cold_Property;

		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText3_v_in_cold_Property;

		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText2_v_out_hot_Property;

		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText1_v_in_hot_Property;

		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMComboBox1_MultiMap_Property;

		/// <summary>
		/// Read-only, with the value looked up by declaration in base storage; callers receive
		/// object and must cast it themselves.
		/// </summary>
		public object MMFrame1_state
		{
			get
			{
				return base.GetValue(MMHeatx_Dynam_Model_ViewModel.MMFrame1_state_Property);
			}
		}

		public object MMLBUText4_v_out_cold
		{
			get
			{
				return base.GetValue(MMHeatx_Dynam_Model_ViewModel.MMLBUText4_v_out_cold_Property);
			}
		}

		public object MMLBUText3_v_in_cold
		{
			get
			{
				return base.GetValue(MMHeatx_Dynam_Model_ViewModel.MMLBUText3_v_in_cold_Property);
			}
		}

		public object MMLBUText2_v_out_hot
		{
			get
			{
				return base.GetValue(MMHeatx_Dynam_Model_ViewModel.MMLBUText2_v_out_hot_Property);
			}
		}

		public object MMLBUText1_v_in_hot
		{
			get
			{
				return base.GetValue(MMHeatx_Dynam_Model_ViewModel.MMLBUText1_v_in_hot_Property);
			}
		}

		public object MMComboBox1_MultiMap
		{
			get
			{
				return base.GetValue(MMHeatx_Dynam_Model_ViewModel.MMComboBox1_MultiMap_Property);
			}
		}

		/// <summary>
		/// Each Register call repeats the property's own name as a string and this type, so a
		/// renamed getter needs its string changed too.
		/// </summary>
		static MMHeatx_Dynam_Model_ViewModel()
		{
			MMHeatx_Dynam_Model_ViewModel.MMFrame1_state_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMFrame1_state", typeof(MMHeatx_Dynam_Model_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty
			{
				IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.SHT0F1"
				}
			});
			MMHeatx_Dynam_Model_ViewModel.MMLBUText4_v_out_cold_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText4_v_out_cold", typeof(MMHeatx_Dynam_Model_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
			{
				DataPath = "@main.Input.V_OUT_COLD"
			});
			MMHeatx_Dynam_Model_ViewModel.MMLBUText3_v_in_cold_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText3_v_in_cold", typeof(MMHeatx_Dynam_Model_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
			{
				DataPath = "@main.Input.V_IN_COLD"
			});
			MMHeatx_Dynam_Model_ViewModel.MMLBUText2_v_out_hot_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText2_v_out_hot", typeof(MMHeatx_Dynam_Model_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
			{
				DataPath = "@main.Input.V_OUT_HOT"
			});
			MMHeatx_Dynam_Model_ViewModel.MMLBUText1_v_in_hot_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText1_v_in_hot", typeof(MMHeatx_Dynam_Model_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
			{
				DataPath = "@main.Input.V_IN_HOT"
			});
			// The combo maps a chosen option to values for the variables listed here, and each
			// variable is tied to an input path.
			MMHeatx_Dynam_Model_ViewModel.MMComboBox1_MultiMap_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(MMHeatx_Dynam_Model_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty
			{
				Variables = 
				{
					new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable
					{
						// This Name is the key that every option's Values entry refers to, so it
						// must match the Variable strings below.
						Name = "MMComboBox1_hxtype",
						DataPath = "@main.Input.HXTYPE"
					}
				},
				Options = 
				{
					new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption
					{
						// The shown text carries a resource key, while Value is the option's own
						// identifier and not the string stored for the variable.
						Display = "Instantaneous",
						DisplayResourceKey = "MMHeatx_Dynam_Model_ViewModel__CxvMultiMapOption_Display_Instantaneous",
						Value = "MMComboBox1_MultiMapOption_1",
						Values = 
						{
							new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue
							{
								// Choosing "Instantaneous" pairs MMComboBox1_hxtype, and so
								// HXTYPE, with "INSTANTANEOUS".
								Variable = "MMComboBox1_hxtype",
								Value = "INSTANTANEOUS"
							}
						}
					},
					new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption
					{
						Display = "Dynamic",
						DisplayResourceKey = "MMHeatx_Dynam_Model_ViewModel__CxvMultiMapOption_Display_Dynamic",
						Value = "MMComboBox1_MultiMapOption_2",
						Values = 
						{
							new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue
							{
								// Choosing "Dynamic" (option 2) pairs the same variable with
								// "DYNAMIC", so the two options differ only in this value.
								Variable = "MMComboBox1_hxtype",
								Value = "DYNAMIC"
							}
						}
					}
				}
			});
		}
	}
}
