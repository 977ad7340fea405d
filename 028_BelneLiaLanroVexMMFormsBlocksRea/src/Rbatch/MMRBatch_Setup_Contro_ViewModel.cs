/*
 * Declares the view model behind the control setup tab. Each static CxvPropertyDeclaration
 * registers a named property against this type, and a same-named read-only getter returns its
 * current value through the base GetValue. Two declarations are group-box properties whose enabled
 * state comes from a logical test on a CC Nodes path. The other eight are variable properties,
 * each mapped to one entry under @main.Input. Nothing here writes values or holds instance state,
 * so what the view shows depends only on these declarations and the base classes.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rbatch {
	using BelneLia.LanroVex.MMControls;
	using BelneLia.CydaRa.CxsViewModel;
	using BelneLia.CydaRa;
	using BelneLia.LanroVex;

	public class MMRBatch_Setup_Contro_ViewModel : MMTabPageViewModel {
		#region Variables
		/// <summary>
		/// Group-box property with no data path of its own. Only IsEnabledCondition is set, so the
		/// frame's enabled state follows the logical test on CC Nodes.PTYP4.
		/// </summary>
		public static readonly CxvPropertyDeclaration fraTemp_state_Property = CxvPropertyDeclaration.Register("fraTemp_state", typeof(MMRBatch_Setup_Contro_ViewModel), new CxvGroupBoxProperty() {
			IsEnabledCondition = new CxvLogicalTest() {
				DataPath = "@main.CC Nodes.PTYP4"
			}
		}
		);
		public static readonly CxvPropertyDeclaration lbtuGain_gain_Property = CxvPropertyDeclaration.Register("lbtuGain_gain", typeof(MMRBatch_Setup_Contro_ViewModel), new CxvVariableProperty() {
			DataPath = "@main.Input.GAIN"
		}
		);
		public static readonly CxvPropertyDeclaration lbtuIntTime_inttime_Property = CxvPropertyDeclaration.Register("lbtuIntTime_inttime", typeof(MMRBatch_Setup_Contro_ViewModel), new CxvVariableProperty() {
			DataPath = "@main.Input.INT_TIME"
		}
		);
		public static readonly CxvPropertyDeclaration lbtuDerTime_dertime_Property = CxvPropertyDeclaration.Register("lbtuDerTime_dertime", typeof(MMRBatch_Setup_Contro_ViewModel), new CxvVariableProperty() {
			DataPath = "@main.Input.DER_TIME"
		}
		);
		/// <summary>
		/// Same shape as fraTemp_state, but enabled by the test on CC Nodes.PCONTRL. Static
		/// readonly fields initialize in textual order, so every declaration exists before a getter
		/// passes it to GetValue.
		/// </summary>
		public static readonly CxvPropertyDeclaration fraPres_state_Property = CxvPropertyDeclaration.Register("fraPres_state", typeof(MMRBatch_Setup_Contro_ViewModel), new CxvGroupBoxProperty() {
			IsEnabledCondition = new CxvLogicalTest() {
				DataPath = "@main.CC Nodes.PCONTRL"
			}
		}
		);
		public static readonly CxvPropertyDeclaration lbtuPMaxOut_PMaxOut_Property = CxvPropertyDeclaration.Register("lbtuPMaxOut_PMaxOut", typeof(MMRBatch_Setup_Contro_ViewModel), new CxvVariableProperty() {
			DataPath = "@main.Input.P_MAX_OUT"
		}
		);
		public static readonly CxvPropertyDeclaration lbtuPSetPoint_Psetpoint_Property = CxvPropertyDeclaration.Register("lbtuPSetPoint_Psetpoint", typeof(MMRBatch_Setup_Contro_ViewModel), new CxvVariableProperty() {
			DataPath = "@main.Input.P_SETPOINT"
		}
		);
		public static readonly CxvPropertyDeclaration lbtuPDerTime_Pdertime_Property = CxvPropertyDeclaration.Register("lbtuPDerTime_Pdertime", typeof(MMRBatch_Setup_Contro_ViewModel), new CxvVariableProperty() {
			DataPath = "@main.Input.P_DER_TIME"
		}
		);
		public static readonly CxvPropertyDeclaration lbtuPIntTime_Pinttime_Property = CxvPropertyDeclaration.Register("lbtuPIntTime_Pinttime", typeof(MMRBatch_Setup_Contro_ViewModel), new CxvVariableProperty() {
			DataPath = "@main.Input.P_INT_TIME"
		}
		);
		public static readonly CxvPropertyDeclaration lbtuPgain_gain_Property = CxvPropertyDeclaration.Register("lbtuPgain_gain", typeof(MMRBatch_Setup_Contro_ViewModel), new CxvVariableProperty() {
			DataPath = "@main.Input.P_GAIN"
		}
		);

		#endregion

		#region Properties
		/// <summary>
		/// Getters return object because GetValue is untyped here. None has a setter, so nothing
		/// can assign values through these members.
		/// </summary>
		public object fraTemp_state {
			get { return GetValue(fraTemp_state_Property); }
		}

		public object lbtuGain_gain {
			get { return GetValue(lbtuGain_gain_Property); }
		}

		public object lbtuIntTime_inttime {
			get { return GetValue(lbtuIntTime_inttime_Property); }
		}

		public object lbtuDerTime_dertime {
			get { return GetValue(lbtuDerTime_dertime_Property); }
		}

		public object fraPres_state {
			get { return GetValue(fraPres_state_Property); }
		}

		public object lbtuPMaxOut_PMaxOut {
			get { return GetValue(lbtuPMaxOut_PMaxOut_Property); }
		}

		public object lbtuPSetPoint_Psetpoint {
			get { return GetValue(lbtuPSetPoint_Psetpoint_Property); }
		}

		public object lbtuPDerTime_Pdertime {
			get { return GetValue(lbtuPDerTime_Pdertime_Property); }
		}

		public object lbtuPIntTime_Pinttime {
			get { return GetValue(lbtuPIntTime_Pinttime_Property); }
		}

		public object lbtuPgain_gain {
			get { return GetValue(lbtuPgain_gain_Property); }
		}

		#endregion

		/// <summary>
		/// Empty constructor: property values come only from the static declarations through the
		/// base class.
		/// </summary>
		public MMRBatch_Setup_Contro_ViewModel() {
		}
	}
}
