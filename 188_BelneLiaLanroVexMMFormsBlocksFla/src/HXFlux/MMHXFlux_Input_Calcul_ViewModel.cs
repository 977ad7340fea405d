/*
 * View model for the MMHXFlux_Input_Calcul tab page: nine statically registered property
 * declarations, each tied to a data path under "@main.Input" or to a test on a path under
 * "@main.CC Nodes", plus one read-only getter per declaration. Every getter reads its value
 * through base.GetValue with its own static declaration, so the declarations hold all of the
 * binding setup and the getters only expose it by name. Five of the declarations carry an
 * IsEnabledCondition and one group-box declaration carries an IsVisibleCondition; the rest are
 * plain bindings.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.HXFlux
	{
		public class MMHXFlux_Input_Calcul_ViewModel : MMTabPageViewModel
		{
			public static readonly CxvPropertyDeclaration spnMaxNStep_maxit_Property =
				CxvPropertyDeclaration.Register("spnMaxNStep_maxit", typeof(MMHXFlux_Input_Calcul_ViewModel), new CxvVariableProperty()
				{
					DataPath = "@main.Input.MAXIT"
				});
			public static readonly CxvPropertyDeclaration lbtuIntTol_tol_Property =
				CxvPropertyDeclaration.Register("lbtuIntTol_tol", typeof(MMHXFlux_Input_Calcul_ViewModel), new CxvVariableProperty()
				{
					DataPath = "@main.Input.TOL"
				});
			public static readonly CxvPropertyDeclaration MMFrame2_state_Property =
				CxvPropertyDeclaration.Register("MMFrame2_state", typeof(MMHXFlux_Input_Calcul_ViewModel), new CxvGroupBoxProperty()
				{
					IsVisibleCondition = new CxvLogicalTest()
					{	DataPath = "@main.CC Nodes.OPTCONV"}
				});
			/// <summary>
			/// The value lives at DUTY_INI, while its enabled state is tested against a separate
			/// node path, DUTYEO; the four *_ini declarations below repeat this pairing with
			/// OPTEHI, OPTECO, OPTEHO and OPTECI.
			/// </summary>
			public static readonly CxvPropertyDeclaration _MMLBUText5_duty_ini_Property =
				CxvPropertyDeclaration.Register("_MMLBUText5_duty_ini", typeof(MMHXFlux_Input_Calcul_ViewModel), new CxvVariableProperty()
				{
					DataPath = "@main.Input.DUTY_INI",
					IsEnabledCondition = new CxvLogicalTest()
					{	DataPath = "@main.CC Nodes.DUTYEO"}
				});
			/// <summary>
			/// Stored as text rather than a boolean: checked maps to "YES" and unchecked to "NO" at
			/// SM_CONN, with true as the default value.
			/// </summary>
			public static readonly CxvPropertyDeclaration _MMCheckBox1_sm_conn_Property =
				CxvPropertyDeclaration.Register("_MMCheckBox1_sm_conn", typeof(MMHXFlux_Input_Calcul_ViewModel), new CxvBooleanProperty()
				{
					DataPath = "@main.Input.SM_CONN",
					TrueValue = "YES",
					FalseValue = "NO",
					DefaultValue = true
				});
			public static readonly CxvPropertyDeclaration _MMLBUText1_hin_ini_Property =
				CxvPropertyDeclaration.Register("_MMLBUText1_hin_ini", typeof(MMHXFlux_Input_Calcul_ViewModel), new CxvVariableProperty()
				{
					DataPath = "@main.Input.HIN_INI",
					IsEnabledCondition = new CxvLogicalTest()
					{	DataPath = "@main.CC Nodes.OPTEHI"}
				});
			public static readonly CxvPropertyDeclaration _MMLBUText2_cout_ini_Property =
				CxvPropertyDeclaration.Register("_MMLBUText2_cout_ini", typeof(MMHXFlux_Input_Calcul_ViewModel), new CxvVariableProperty()
				{
					DataPath = "@main.Input.COUT_INI",
					IsEnabledCondition = new CxvLogicalTest()
					{	DataPath = "@main.CC Nodes.OPTECO"}
				});
			public static readonly CxvPropertyDeclaration _MMLBUText3_hout_ini_Property =
				CxvPropertyDeclaration.Register("_MMLBUText3_hout_ini", typeof(MMHXFlux_Input_Calcul_ViewModel), new CxvVariableProperty()
				{
					DataPath = "@main.Input.HOUT_INI",
					IsEnabledCondition = new CxvLogicalTest()
					{	DataPath = "@main.CC Nodes.OPTEHO"}
				});
			public static readonly CxvPropertyDeclaration _MMLBUText4_cin_ini_Property =
				CxvPropertyDeclaration.Register("_MMLBUText4_cin_ini", typeof(MMHXFlux_Input_Calcul_ViewModel), new CxvVariableProperty()
				{
					DataPath = "@main.Input.CIN_INI",
					IsEnabledCondition = new CxvLogicalTest()
					{	DataPath = "@main.CC Nodes.OPTECI"}
				});
			/// <summary>
			/// Read-only: no getter in this class has a setter, and each returns the untyped object
			/// handed back by base.GetValue.
			/// </summary>
			public object spnMaxNStep_maxit
				{
					get
						{
                            return (base.GetValue(spnMaxNStep_maxit_Property));					  
						}				
				}				
			public object lbtuIntTol_tol
				{
					get
						{
                            return (base.GetValue(lbtuIntTol_tol_Property));					  
						}				
				}				
			public object MMFrame2_state
				{
					get
						{
                            return (base.GetValue(MMFrame2_state_Property));					  
						}				
				}				
			public object _MMLBUText5_duty_ini
				{
					get
						{
                            return (base.GetValue(_MMLBUText5_duty_ini_Property));					  
						}				
				}				
			public object _MMCheckBox1_sm_conn
				{
					get
						{
                            return (base.GetValue(_MMCheckBox1_sm_conn_Property));					  
						}				
				}				
			public object _MMLBUText1_hin_ini
				{
					get
						{
                            return (base.GetValue(_MMLBUText1_hin_ini_Property));					  
						}				
				}				
			public object _MMLBUText2_cout_ini
				{
					get
						{
                            return (base.GetValue(_MMLBUText2_cout_ini_Property));					  
						}				
				}				
			public object _MMLBUText3_hout_ini
				{
					get
						{
                            return (base.GetValue(_MMLBUText3_hout_ini_Property));					  
						}				
				}				
			public object _MMLBUText4_cin_ini
				{
					get
						{
                            return (base.GetValue(_MMLBUText4_cin_ini_Property));					  
						}				
				}				
			/// <summary>
			/// Adds nothing to the base constructor; all setup sits in the static declarations
			/// above.
			/// </summary>
			public MMHXFlux_Input_Calcul_ViewModel()
				: base()
				{
					
				}				
		}	
}
