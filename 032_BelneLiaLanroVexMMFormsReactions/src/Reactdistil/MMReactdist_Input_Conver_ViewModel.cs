using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Reactdistil
{
	/// <summary>
	/// ViewModel for "MMReactdist_input_conver".
	/// </summary>
	public class MMReactdist_Input_Conver_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Gets strConv_coef1 value
		/// </summary>
		public object strConv_coef1
		{
			// COEF1 sits under "Input", not under "CC Nodes". It is the only path here that is not
			// indexed by "@reactnoc".
			get
			{
				return GetValue(strConv_coef1_Property);
			}
		}

		/// <summary>
		/// Declaration of "strConv_coef1" CXV variable property
		/// Corresponding CxvPropertyDeclaration name: strConv_coef1_Property
		/// </summary>
		public static readonly CxvPropertyDeclaration strConv_coef1_Property = CxvPropertyDeclaration.Register(
			"strConv_coef1",
			typeof(MMReactdist_Input_Conver_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.Input.COEF1",
			});

		/// <summary>
		/// Gets strConv_target value
		/// </summary>
		public object strConv_target
		{
			// This returns the "reactnoc" parameter, the same one the main form declares.
			// strConv_coef binds its selected item to "strConv_target.Value" by name, so renaming
			// this property breaks that binding.
			get
			{
				return GetValue(strConv_target_Property);
			}
		}

		/// <summary>
		/// Declaration of "strConv_target" CXV paratemeter property
		/// </summary>
		public static readonly CxvPropertyDeclaration strConv_target_Property = CxvPropertyDeclaration.Register(
			"strConv_target",
			typeof(MMReactdist_Input_Conver_ViewModel),
			new CxvParameterProperty
			{
				Parameter = "reactnoc",
			});

		/// <summary>
		/// Gets strConv_conver value
		/// </summary>
		public object strConv_conver
		{
			// The CON node is also the filter path for the reaction list in strConv_coef.
			get
			{
				return GetValue(strConv_conver_Property);
			}
		}

		/// <summary>
		/// Declaration of "strConv_conver" CXV variable property
		/// Corresponding CxvPropertyDeclaration name: strConv_conver_Property
		/// </summary>
		public static readonly CxvPropertyDeclaration strConv_conver_Property = CxvPropertyDeclaration.Register(
			"strConv_conver",
			typeof(MMReactdist_Input_Conver_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.CON",
			});

		/// <summary>
		/// Gets _chkSeries_r_d_ctype value
		/// </summary>
		public object _chkSeries_r_d_ctype
		{
			// This stores "SERIES" when true and "SIMULT" when false, in the entry selected by
			// "@reactnoc". When no value is present, it defaults to false, which is SIMULT.
			get
			{
				return GetValue(_chkSeries_r_d_ctype_Property);
			}
		}

		/// <summary>
		/// Declaration of "_chkSeries_r_d_ctype" CXV boolean property
		/// Corresponding CxvPropertyDeclaration name: _chkSeries_r_d_ctype_Property
		/// </summary>
		public static readonly CxvPropertyDeclaration _chkSeries_r_d_ctype_Property = CxvPropertyDeclaration.Register(
			"_chkSeries_r_d_ctype",
			typeof(MMReactdist_Input_Conver_ViewModel),
			new CxvBooleanProperty
			{
				DataPath = "@main.Input.R_D_CTYPE.@reactnoc",
				TrueValue = "SERIES",
				FalseValue = "SIMULT",
				DefaultValue = false,
			});

		/// <summary>
		/// Gets _cboKeyComp_key_cid value
		/// </summary>
		public object _cboKeyComp_key_cid
		{
			// This is exposed as InputOutput, unlike the other variables here, which use the
			// default exposure.
			get
			{
				return GetValue(_cboKeyComp_key_cid_Property);
			}
		}

		/// <summary>
		/// Declaration of "_cboKeyComp_key_cid" CXV variable property
		/// Corresponding CxvPropertyDeclaration name: _cboKeyComp_key_cid_Property
		/// </summary>
		public static readonly CxvPropertyDeclaration _cboKeyComp_key_cid_Property = CxvPropertyDeclaration.Register(
			"_cboKeyComp_key_cid",
			typeof(MMReactdist_Input_Conver_ViewModel),
			new CxvVariableProperty
			{
				ExposeAs = CxvVariableTypeCode.InputOutput,
				DataPath = "@main.Input.KEY_CID.@reactnoc",
			});

		/// <summary>
		/// Gets _lbtuD_conv_d value
		/// </summary>
		public object _lbtuD_conv_d
		{
			// CONV_D, like A through C, is read per reaction through the "@reactnoc" index. With
			// no reactnoc value, the entry being addressed is undefined.
			get
			{
				return GetValue(_lbtuD_conv_d_Property);
			}
		}

		/// <summary>
		/// Declaration of "_lbtuD_conv_d" CXV variable property
		/// Corresponding CxvPropertyDeclaration name: _lbtuD_conv_d_Property
		/// </summary>
		public static readonly CxvPropertyDeclaration _lbtuD_conv_d_Property = CxvPropertyDeclaration.Register(
			"_lbtuD_conv_d",
			typeof(MMReactdist_Input_Conver_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.Input.CONV_D.@reactnoc",
			});

		/// <summary>
		/// Gets _lbtuC_conv_c value
		/// </summary>
		public object _lbtuC_conv_c
		{
			get
			{
				return GetValue(_lbtuC_conv_c_Property);
			}
		}

		/// <summary>
		/// Declaration of "_lbtuC_conv_c" CXV variable property
		/// Corresponding CxvPropertyDeclaration name: _lbtuC_conv_c_Property
		/// </summary>
		public static readonly CxvPropertyDeclaration _lbtuC_conv_c_Property = CxvPropertyDeclaration.Register(
			"_lbtuC_conv_c",
			typeof(MMReactdist_Input_Conver_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.Input.CONV_C.@reactnoc",
			});

		/// <summary>
		/// Gets _lbtuB_conv_b value
		/// </summary>
		public object _lbtuB_conv_b
		{
			get
			{
				return GetValue(_lbtuB_conv_b_Property);
			}
		}

		/// <summary>
		/// Declaration of "_lbtuB_conv_b" CXV variable property
		/// Corresponding CxvPropertyDeclaration name: _lbtuB_conv_b_Property
		/// </summary>
		public static readonly CxvPropertyDeclaration _lbtuB_conv_b_Property = CxvPropertyDeclaration.Register(
			"_lbtuB_conv_b",
			typeof(MMReactdist_Input_Conver_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.Input.CONV_B.@reactnoc",
			});

		/// <summary>
		/// Gets _lbtuA_conv_a value
		/// </summary>
		public object _lbtuA_conv_a
		{
			// CONV_A is shown in the lbtuA edit, and the letters of B, C and D follow the same
			// pairing.
			get
			{
				return GetValue(_lbtuA_conv_a_Property);
			}
		}

		/// <summary>
		/// Declaration of "_lbtuA_conv_a" CXV variable property
		/// Corresponding CxvPropertyDeclaration name: _lbtuA_conv_a_Property
		/// </summary>
		public static readonly CxvPropertyDeclaration _lbtuA_conv_a_Property = CxvPropertyDeclaration.Register(
			"_lbtuA_conv_a",
			typeof(MMReactdist_Input_Conver_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.Input.CONV_A.@reactnoc",
			});

		/// <summary>
		/// Gets strConv_coef value
		/// </summary>
		public object strConv_coef
		{
			// This lists reactions of type eRxtypeREA from COEF, filtered by the CON node. The
			// current selection follows the strConv_target value.
			get
			{
				return GetValue(strConv_coef_Property);
			}
		}

		/// <summary>
		/// Declaration of "strConv_coef" CXV reaction list property
		/// Corresponding CxvPropertyDeclaration name: strConv_coef_Property
		/// </summary>
		public static readonly CxvPropertyDeclaration strConv_coef_Property = CxvPropertyDeclaration.Register(
			"strConv_coef",
			typeof(MMReactdist_Input_Conver_ViewModel),
			new CxvReactionListProperty
			{
				DataPath = "@main.Input.COEF",
				SelectedItemBinding = "strConv_target.Value",
				FilterDataPath = "@main.CC Nodes.CON",
				ReactionType = CxvReactionListProperty.eReactionType.eRxtypeREA,
			});
	}
}
