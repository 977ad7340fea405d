/*
 * View model for the setup tab page, with fourteen declarations: three group-box states and eleven
 * variables. Each static registration pairs a name with a descriptor that says where its value
 * comes from. The eleven variables read paths under @main.Input, and the three group boxes carry
 * only an enable test on a path under @main.CC Nodes. A read-only instance property with the same
 * name returns each current value through base.GetValue.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
	public class MMBatchOp_Setup_Contro_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// This box has no data path of its own, only an enable test on PTYP4. The three variables
		/// grouped under it on the page (gain, integral time and derivative time) declare no enable
		/// condition of their own.
		/// </summary>
		public static readonly CxvPropertyDeclaration fraTemp_state_Property = CxvPropertyDeclaration.Register("fraTemp_state", typeof(MMBatchOp_Setup_Contro_ViewModel), new CxvGroupBoxProperty
		{
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.PTYP4"
			}
		});
		/// <summary>
		/// Register takes the property name, the owning type and a descriptor. The name string here
		/// equals the getter that reads it, lbtuGain_gain.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuGain_gain_Property = CxvPropertyDeclaration.Register("lbtuGain_gain", typeof(MMBatchOp_Setup_Contro_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.GAIN"
		});
		public static readonly CxvPropertyDeclaration lbtuIntTime_inttime_Property = CxvPropertyDeclaration.Register("lbtuIntTime_inttime", typeof(MMBatchOp_Setup_Contro_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.INT_TIME"
		});
		public static readonly CxvPropertyDeclaration lbtuDerTime_dertime_Property = CxvPropertyDeclaration.Register("lbtuDerTime_dertime", typeof(MMBatchOp_Setup_Contro_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.DER_TIME"
		});
		/// <summary>
		/// Second box, enabled by the PCONTRL test. Its five variables follow in a different order
		/// from the editors on the page; each getter reads by its own declaration object, not by
		/// position.
		/// </summary>
		public static readonly CxvPropertyDeclaration fraPres_state_Property = CxvPropertyDeclaration.Register("fraPres_state", typeof(MMBatchOp_Setup_Contro_ViewModel), new CxvGroupBoxProperty
		{
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.PCONTRL"
			}
		});
		public static readonly CxvPropertyDeclaration lbtuPMaxOut_PMaxOut_Property = CxvPropertyDeclaration.Register("lbtuPMaxOut_PMaxOut", typeof(MMBatchOp_Setup_Contro_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.P_MAX_OUT"
		});
		public static readonly CxvPropertyDeclaration lbtuPSetPoint_Psetpoint_Property = CxvPropertyDeclaration.Register("lbtuPSetPoint_Psetpoint", typeof(MMBatchOp_Setup_Contro_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.P_SETPOINT"
		});
		public static readonly CxvPropertyDeclaration lbtuPDerTime_Pdertime_Property = CxvPropertyDeclaration.Register("lbtuPDerTime_Pdertime", typeof(MMBatchOp_Setup_Contro_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.P_DER_TIME"
		});
		public static readonly CxvPropertyDeclaration lbtuPIntTime_Pinttime_Property = CxvPropertyDeclaration.Register("lbtuPIntTime_Pinttime", typeof(MMBatchOp_Setup_Contro_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.P_INT_TIME"
		});
		/// <summary>
		/// The registered name ends in _gain like lbtuGain_gain above, but the data paths differ:
		/// P_GAIN here and GAIN there.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuPgain_gain_Property = CxvPropertyDeclaration.Register("lbtuPgain_gain", typeof(MMBatchOp_Setup_Contro_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.P_GAIN"
		});
		/// <summary>
		/// Third box, enabled by the PTYP5 test.
		/// </summary>
		public static readonly CxvPropertyDeclaration fraVF_state_Property = CxvPropertyDeclaration.Register("fraVF_state", typeof(MMBatchOp_Setup_Contro_ViewModel), new CxvGroupBoxProperty
		{
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.PTYP5"
			}
		});
		/// <summary>
		/// From here the registered names carry no suffix and are just the editor names; for
		/// example, lbtuSetPoint reads VF_SETPT.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuSetPoint_Property = CxvPropertyDeclaration.Register("lbtuSetPoint", typeof(MMBatchOp_Setup_Contro_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.VF_SETPT"
		});
		public static readonly CxvPropertyDeclaration lbtuPropGain_Property = CxvPropertyDeclaration.Register("lbtuPropGain", typeof(MMBatchOp_Setup_Contro_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.VF_GAIN"
		});
		public static readonly CxvPropertyDeclaration lbtuMaxVentFlow_Property = CxvPropertyDeclaration.Register("lbtuMaxVentFlow", typeof(MMBatchOp_Setup_Contro_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.VF_OPMAX"
		});
		/// <summary>
		/// Getters only, and nothing in this class sets these values. They are typed object, so one
		/// pattern serves both group-box and variable declarations.
		/// </summary>
		public object fraTemp_state
		{
			get
			{
				return base.GetValue(fraTemp_state_Property);
			}
		}
		public object lbtuGain_gain
		{
			get
			{
				return base.GetValue(lbtuGain_gain_Property);
			}
		}
		public object lbtuIntTime_inttime
		{
			get
			{
				return base.GetValue(lbtuIntTime_inttime_Property);
			}
		}
		public object lbtuDerTime_dertime
		{
			get
			{
				return base.GetValue(lbtuDerTime_dertime_Property);
			}
		}
		public object fraPres_state
		{
			get
			{
				return base.GetValue(fraPres_state_Property);
			}
		}
		public object lbtuPMaxOut_PMaxOut
		{
			get
			{
				return base.GetValue(lbtuPMaxOut_PMaxOut_Property);
			}
		}
		public object lbtuPSetPoint_Psetpoint
		{
			get
			{
				return base.GetValue(lbtuPSetPoint_Psetpoint_Property);
			}
		}
		public object lbtuPDerTime_Pdertime
		{
			get
			{
				return base.GetValue(lbtuPDerTime_Pdertime_Property);
			}
		}
		public object lbtuPIntTime_Pinttime
		{
			get
			{
				return base.GetValue(lbtuPIntTime_Pinttime_Property);
			}
		}
		public object lbtuPgain_gain
		{
			get
			{
				return base.GetValue(lbtuPgain_gain_Property);
			}
		}
		public object fraVF_state
		{
			get
			{
				return base.GetValue(fraVF_state_Property);
			}
		}
		/// <summary>
		/// This property has the same name as the lbtuSetPoint editor field on the page class.
		/// </summary>
		public object lbtuSetPoint
		{
			get
			{
				return base.GetValue(lbtuSetPoint_Property);
			}
		}
		public object lbtuPropGain
		{
			get
			{
				return base.GetValue(lbtuPropGain_Property);
			}
		}
		public object lbtuMaxVentFlow
		{
			get
			{
				return base.GetValue(lbtuMaxVentFlow_Property);
			}
		}
	}
}
