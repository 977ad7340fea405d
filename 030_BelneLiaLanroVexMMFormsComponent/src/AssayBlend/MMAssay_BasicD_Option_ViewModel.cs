/*
 * View model for the option tab: five checkboxes, each a CxvBooleanProperty that maps a bool to
 * one of two text values stored at an @main.Input path, defaulting to false. Four of them carry an
 * IsEnabledCondition read from a flag under @main.CC Nodes. Only the CRACK_OPT box supplies a
 * localized prompt for its disabled state. Values are read through GetValue, and no setters are
 * declared here.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Components.AssayBlend
{
	public class MMAssay_BasicD_Option_ViewModel: MMTabPageViewModel
	{
		/// <summary>
		/// Stores YES or NO at MATCH_LTENDS and has no enabling condition, so it is not tied to any
		/// CC Nodes flag.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMCheckBox4_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox4_var1", typeof(MMAssay_BasicD_Option_ViewModel), new CxvBooleanProperty
			{
					DataPath = "@main.Input.MATCH_LTENDS",
					TrueValue = "YES",
					FalseValue = "NO",
					DefaultValue = false
																				});
		public object MMCheckBox4_var1
		{
			get { return GetValue(MMCheckBox4_var1_Property); }
		}
		/// <summary>
		/// Enabled by the DTYPED86 flag. This is the only box here that sets DisabledPrompt, taken
		/// from the localized resources.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMCheckBox3_CRACK_OPT_Property = CxvPropertyDeclaration.Register("MMCheckBox3_CRACK_OPT", typeof(MMAssay_BasicD_Option_ViewModel), new CxvBooleanProperty
			{
					DataPath = "@main.Input.CRACK_OPT",
					TrueValue = "YES",
					FalseValue = "NO",
					DefaultValue = false,
					IsEnabledCondition = new CxvLogicalTest
					{
							DataPath = "@main.CC Nodes.DTYPED86"
									},
					DisabledPrompt = Localization.Properties.Resources.MMAssay_BasicD_Option_ViewModel__MMCheckBox3_CRACK_OPT_Property_DisabledPrompt
																																																				});
		public object MMCheckBox3_CRACK_OPT
		{
			get { return GetValue(MMCheckBox3_CRACK_OPT_Property); }
		}
		/// <summary>
		/// Writes D86 or NOD86 rather than YES/NO, so anything reading OPT_D86 must match these
		/// strings. The box is enabled by CHKOND86.
		/// </summary>
		public static readonly CxvPropertyDeclaration chkASTM_D86_OPT_D86_Property = CxvPropertyDeclaration.Register("chkASTM_D86_OPT_D86", typeof(MMAssay_BasicD_Option_ViewModel), new CxvBooleanProperty
			{
					DataPath = "@main.Input.OPT_D86",
					TrueValue = "D86",
					FalseValue = "NOD86",
					DefaultValue = false,
					IsEnabledCondition = new CxvLogicalTest
					{
							DataPath = "@main.CC Nodes.CHKOND86"
									}
																																										});
		public object chkASTM_D86_OPT_D86
		{
			get { return GetValue(chkASTM_D86_OPT_D86_Property); }
		}
		/// <summary>
		/// Follows the D86 pattern with D1160/NOD1160 values, is gated by CHKOND1160, and has no
		/// disabled prompt.
		/// </summary>
		public static readonly CxvPropertyDeclaration chkASTM_D1160_OPT_D1160_Property = CxvPropertyDeclaration.Register("chkASTM_D1160_OPT_D1160", typeof(MMAssay_BasicD_Option_ViewModel), new CxvBooleanProperty
			{
					DataPath = "@main.Input.OPT_D1160",
					TrueValue = "D1160",
					FalseValue = "NOD1160",
					DefaultValue = false,
					IsEnabledCondition = new CxvLogicalTest
					{
							DataPath = "@main.CC Nodes.CHKOND1160"
									}
																																																	});
		public object chkASTM_D1160_OPT_D1160
		{
			get { return GetValue(chkASTM_D1160_OPT_D1160_Property); }
		}
		/// <summary>
		/// Stores VACLV or NOVACLV at OPT_VACLV and is gated by CHKONVACLV. The registered name
		/// keeps the leading underscore.
		/// </summary>
		public static readonly CxvPropertyDeclaration _chkVacuum_opt_vaclv_Property = CxvPropertyDeclaration.Register("_chkVacuum_opt_vaclv", typeof(MMAssay_BasicD_Option_ViewModel), new CxvBooleanProperty
			{
					DataPath = "@main.Input.OPT_VACLV",
					TrueValue = "VACLV",
					FalseValue = "NOVACLV",
					DefaultValue = false,
					IsEnabledCondition = new CxvLogicalTest
					{
							DataPath = "@main.CC Nodes.CHKONVACLV"
									}
																																						});
		public object _chkVacuum_opt_vaclv
		{
			get { return GetValue(_chkVacuum_opt_vaclv_Property); }
		}
	}
}
