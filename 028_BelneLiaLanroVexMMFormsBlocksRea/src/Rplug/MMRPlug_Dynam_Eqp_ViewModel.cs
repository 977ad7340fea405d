/*
 * Declares the view-model properties behind an equipment input tab. Each static declaration
 * registers a named property with a descriptor, and a matching instance property reads that
 * property back through GetValue. The variable descriptors point at @main.Input paths. The boolean
 * descriptors store a checked state as the strings YES or NO. The group box and the option group
 * share one enabling test on CC Nodes.CCEQPHCP. No member here writes a value; every wrapper is a
 * read-only getter.
 */
using System.Linq;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa;
using BelneLia.LanroVex.MMControls.Ads;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rplug
{
	/// <summary>
	/// Holds no instance fields of its own. Each property is a static registration paired with a
	/// getter, so adding one means adding both halves under the same name string.
	/// </summary>
	public  class MMRPlug_Dynam_Eqp_ViewModel : MMControls.MMTabPageViewModel
	{
		#region Dependency Properties
		

		/// <summary>
		/// The registered name repeats the wrapper property's name, a pattern every declaration in
		/// this class follows; keep the two in step when renaming. DataPath ties the value to the
		/// U_ENV input variable.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuUEnv_U_ENV_Property = CxvPropertyDeclaration.Register("lbtuUEnv_U_ENV", typeof(MMRPlug_Dynam_Eqp_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.U_ENV"
		});

		public object lbtuUEnv_U_ENV
		{
			get { return GetValue(lbtuUEnv_U_ENV_Property); }
		}

		#endregion

		#region Dependency Properties
		

		/// <summary>
		/// A checked box maps to YES in HT2ENV and an unchecked one maps to NO. The enabling test
		/// reads CC Nodes.CCHT2ENV rather than the input itself.
		/// </summary>
		public static readonly CxvPropertyDeclaration chkHtEnv_HT2ENV_Property = CxvPropertyDeclaration.Register("chkHtEnv_HT2ENV", typeof(MMRPlug_Dynam_Eqp_ViewModel), new CxvBooleanProperty
		{
			DataPath = "@main.Input.HT2ENV",
			TrueValue = "YES",
			FalseValue = "NO",
			IsEnabledCondition = new CxvLogicalTest {
				DataPath = "@main.CC Nodes.CCHT2ENV"
			}
		});

		public object chkHtEnv_HT2ENV
		{
			get { return GetValue(chkHtEnv_HT2ENV_Property); }
		}

		#endregion

		#region Dependency Properties
		

		/// <summary>
		/// Unlike HT2ENV, this check box has no IsEnabledCondition of its own.
		/// </summary>
		public static readonly CxvPropertyDeclaration chkEqp_EQPHCP_Property = CxvPropertyDeclaration.Register("chkEqp_EQPHCP", typeof(MMRPlug_Dynam_Eqp_ViewModel), new CxvBooleanProperty
		{
			DataPath = "@main.Input.EQPHCP",
			TrueValue = "YES",
			FalseValue = "NO"
		});

		public object chkEqp_EQPHCP
		{
			get { return GetValue(chkEqp_EQPHCP_Property); }
		}

		#endregion

		#region Dependency Properties
		

		/// <summary>
		/// Has no DataPath. It carries only the CCEQPHCP enabling test and a localized
		/// DisabledPrompt taken from the resources.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMFrame1_state_Property = CxvPropertyDeclaration.Register("MMFrame1_state", typeof(MMRPlug_Dynam_Eqp_ViewModel), new CxvGroupBoxProperty
		{
			IsEnabledCondition = new CxvLogicalTest {
				DataPath = "@main.CC Nodes.CCEQPHCP"
			},
			DisabledPrompt = Localization.Properties.Resources.MMRPlug_Dynam_Eqp_ViewModel__MMFrame1_state_DisabledPrompt
		});

		public object MMFrame1_state
		{
			get { return GetValue(MMFrame1_state_Property); }
		}

		#endregion

		#region Dependency Properties
		

		public static readonly CxvPropertyDeclaration lbtuEqpCp_cpeqp_Property = CxvPropertyDeclaration.Register("lbtuEqpCp_cpeqp", typeof(MMRPlug_Dynam_Eqp_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.CPEQP"
		});

		public object lbtuEqpCp_cpeqp
		{
			get { return GetValue(lbtuEqpCp_cpeqp_Property); }
		}

		#endregion

		#region Dependency Properties
		

		public static readonly CxvPropertyDeclaration MMLBUText5_HTCEQP_Property = CxvPropertyDeclaration.Register("MMLBUText5_HTCEQP", typeof(MMRPlug_Dynam_Eqp_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.HTCEQP"
		});

		public object MMLBUText5_HTCEQP
		{
			get { return GetValue(MMLBUText5_HTCEQP_Property); }
		}

		#endregion

		#region Dependency Properties
		

		public static readonly CxvPropertyDeclaration lbtuEqpMass_masseqp_Property = CxvPropertyDeclaration.Register("lbtuEqpMass_masseqp", typeof(MMRPlug_Dynam_Eqp_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.MASSEQP"
		});

		public object lbtuEqpMass_masseqp
		{
			get { return GetValue(lbtuEqpMass_masseqp_Property); }
		}

		#endregion

		#region Dependency Properties
		

		/// <summary>
		/// Maps each option to a value for HEATOPT_EQP: option 1 pairs the variable with SAMET and
		/// option 2 pairs it with VARYT. It is enabled by the same CCEQPHCP test as the frame
		/// above.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMOptionGroup1_MultiMap_Property = CxvPropertyDeclaration.Register("MMOptionGroup1_MultiMap", typeof(MMRPlug_Dynam_Eqp_ViewModel), new CxvMultiMapProperty
		{
			Variables =
			{
				new CxvMultiMapVariable
				{
					Name = "MMOptionGroup1_heatopt_eqp",
					DataPath = "@main.Input.HEATOPT_EQP"
				}
			},
			Options =
			{
				new CxvMultiMapOption
				{
					Display = "Wall temperature is same as process stream temperature",
              DisplayResourceKey = "MMRPlug_Dynam_Eqp_ViewModel__CxvMultiMapOption_Display_Wall_temperature_is_same_as_process_stream_te",
					Value = "MMOptionGroup1_MultiMapOption_1",
					Values =
					{
						new CxvMultiMapValue
						{
							// This string must equal the Name given under Variables, or the option
							// refers to no declared variable.
							Variable = "MMOptionGroup1_heatopt_eqp",
							Value = "SAMET"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Wall temperature is different from process stream temperature",
              DisplayResourceKey = "MMRPlug_Dynam_Eqp_ViewModel__CxvMultiMapOption_Display_Wall_temperature_is_different_from_process_st",
					Value = "MMOptionGroup1_MultiMapOption_2",
					Values =
					{
						new CxvMultiMapValue
						{
							Variable = "MMOptionGroup1_heatopt_eqp",
							Value = "VARYT"
						}
					}
				}
			},
			IsEnabledCondition = new CxvLogicalTest {
				DataPath = "@main.CC Nodes.CCEQPHCP"
			}
		});

		public object MMOptionGroup1_MultiMap
		{
			get { return GetValue(MMOptionGroup1_MultiMap_Property); }
		}

		#endregion


	}
}
