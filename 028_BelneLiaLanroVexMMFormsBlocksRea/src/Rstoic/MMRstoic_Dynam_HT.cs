/*
 * Describes one tab page's settings as a view model. Each static field is a declaration registered
 * once in the static constructor, pairing a name with a data path and, for most, a test that
 * decides whether the control is enabled. The instance properties only read values back through
 * GetValue keyed by those declarations, so they hold no state of their own. The heating option
 * chosen in the combo also feeds the enable test of the TMED field.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.CydaRa.CxsViewModel;
namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rstoic
{
	public class MMRstoic_Dynam_HT_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
	{
		/// <summary>
		/// None of these is set inline, so each gets its single value in the static constructor,
		/// which the runtime runs before any of these fields is first read.
		/// </summary>
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration fraDynHTSpec_state_Property;
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration _lbtuHoldup_holdup_med_Property;
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuLambda_lambda_Property;
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuDynHTCpmed_cpmed_Property;
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuDynHTTappr_tappr_Property;
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboDynHTOpt_MultiMap_Property;
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuDynHTTmed_tmed_Property;
		/// <summary>
		/// Each getter is read-only and returns whatever GetValue yields for its declaration, typed
		/// as object.
		/// </summary>
		public object fraDynHTSpec_state
		{
			get
			{
				return GetValue(fraDynHTSpec_state_Property);
			}
		}
		public object _lbtuHoldup_holdup_med
		{
			get
			{
				return GetValue(_lbtuHoldup_holdup_med_Property);
			}
		}
		public object lbtuLambda_lambda
		{
			get
			{
				return GetValue(lbtuLambda_lambda_Property);
			}
		}
		public object lbtuDynHTCpmed_cpmed
		{
			get
			{
				return GetValue(lbtuDynHTCpmed_cpmed_Property);
			}
		}
		public object lbtuDynHTTappr_tappr
		{
			get
			{
				return GetValue(lbtuDynHTTappr_tappr_Property);
			}
		}
		public object cboDynHTOpt_MultiMap
		{
			get
			{
				return GetValue(cboDynHTOpt_MultiMap_Property);
			}
		}
		public object lbtuDynHTTmed_tmed
		{
			get
			{
				return GetValue(lbtuDynHTTmed_tmed_Property);
			}
		}
		/// <summary>
		/// Empty, since all setup lives in the static declarations.
		/// </summary>
		public MMRstoic_Dynam_HT_ViewModel()
		{
		}
		/// <summary>
		/// Registers each declaration against this type, under a name string equal to the matching
		/// property name above.
		/// </summary>
		static MMRstoic_Dynam_HT_ViewModel()
		{
			// The group box gets an enable test on one node path and a disabled prompt taken from
			// the localized resources.
			fraDynHTSpec_state_Property = CxvPropertyDeclaration.Register("fraDynHTSpec_state", typeof(MMRstoic_Dynam_HT_ViewModel), new CxvGroupBoxProperty{IsEnabledCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.SHT1F1"}, DisabledPrompt = Resources.MMRstoic_Dynam_HT_ViewModel__fraDynHTSpec_state_DisabledPrompt});
			// This and the next three each bind an input path and enable on a node test given only
			// a data path, with no operator or compare value, unlike the combined test on TMED.
			_lbtuHoldup_holdup_med_Property = CxvPropertyDeclaration.Register("_lbtuHoldup_holdup_med", typeof(MMRstoic_Dynam_HT_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.HOLDUP_MED", IsEnabledCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.CCHOLDUP"}});
			lbtuLambda_lambda_Property = CxvPropertyDeclaration.Register("lbtuLambda_lambda", typeof(MMRstoic_Dynam_HT_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.LAMBDA", IsEnabledCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.CCLAMBDA"}});
			lbtuDynHTCpmed_cpmed_Property = CxvPropertyDeclaration.Register("lbtuDynHTCpmed_cpmed", typeof(MMRstoic_Dynam_HT_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.CPMED", IsEnabledCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.CCHEATCP"}});
			lbtuDynHTTappr_tappr_Property = CxvPropertyDeclaration.Register("lbtuDynHTTappr_tappr", typeof(MMRstoic_Dynam_HT_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.TAPPR", IsEnabledCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.CCTAPPR"}});
			// Six options each write one value to the single variable, which maps to the HEATOPT
			// input; picking "Constant temperature" pairs with CONST-TEMP, and "Dynamic" with
			// DYNAMIC.
			cboDynHTOpt_MultiMap_Property = CxvPropertyDeclaration.Register("cboDynHTOpt_MultiMap", typeof(MMRstoic_Dynam_HT_ViewModel), new CxvMultiMapProperty{Variables = {new CxvMultiMapVariable{Name = "cboDynHTOpt_HEATOPT", DataPath = "@main.Input.HEATOPT"}}, Options = {new CxvMultiMapOption{Display = "Constant duty", DisplayResourceKey = "MMRstoic_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Constant_duty", Value = "cboDynHTOpt_MultiMapOption_1", Values = {new CxvMultiMapValue{Variable = "cboDynHTOpt_HEATOPT", Value = "CONST-DUTY"}}}, new CxvMultiMapOption{Display = "Constant temperature", DisplayResourceKey = "MMRstoic_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Constant_temperature", Value = "cboDynHTOpt_MultiMapOption_2", Values = {new CxvMultiMapValue{Variable = "cboDynHTOpt_HEATOPT", Value = "CONST-TEMP"}}}, new CxvMultiMapOption{Display = "LMTD", DisplayResourceKey = "MMRstoic_Dynam_HT_ViewModel__CxvMultiMapOption_Display_LMTD", Value = "cboDynHTOpt_MultiMapOption_3", Values = {new CxvMultiMapValue{Variable = "cboDynHTOpt_HEATOPT", Value = "LMTD"}}}, new CxvMultiMapOption{Display = "Condensing", DisplayResourceKey = "MMRstoic_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Condensing", Value = "cboDynHTOpt_MultiMapOption_4", Values = {new CxvMultiMapValue{Variable = "cboDynHTOpt_HEATOPT", Value = "CONDENSING"}}}, new CxvMultiMapOption{Display = "Evaporating", DisplayResourceKey = "MMRstoic_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Evaporating", Value = "cboDynHTOpt_MultiMapOption_5", Values = {new CxvMultiMapValue{Variable = "cboDynHTOpt_HEATOPT", Value = "EVAPORATING"}}}, new CxvMultiMapOption{Display = "Dynamic", DisplayResourceKey = "MMRstoic_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Dynamic", Value = "cboDynHTOpt_MultiMapOption_6", Values = {new CxvMultiMapValue{Variable = "cboDynHTOpt_HEATOPT", Value = "DYNAMIC"}}}}});
			// Enabled only when both tests hold: the node is not "0" and HEATOPT is not
			// CONST-DUTY. With the combo on "Constant duty" the field stays disabled whatever the
			// node holds; with "LMTD" and a node value of 1 it is enabled.
			lbtuDynHTTmed_tmed_Property = CxvPropertyDeclaration.Register("lbtuDynHTTmed_tmed", typeof(MMRstoic_Dynam_HT_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.TMED", IsEnabledCondition = new CxvLogicalTest{Operator = CxvLogicalOperator.And, SubConditions = {new CxvLogicalTest{DataPath = "@main.CC Nodes.CCTMED", Operator = CxvLogicalOperator.NotEqual, Value = "0"}, new CxvLogicalTest{DataPath = "@main.Input.HEATOPT", Operator = CxvLogicalOperator.NotEqual, Value = "CONST-DUTY"}}}});
		}
	}

	[System.Runtime.InteropServices.ProgId("MMRstoic.MMRstoic_Dynam_HT")]
	public partial class MMRstoic_Dynam_HT : BelneLia.LanroVex.MMControls.MMTabPage
	{
		public MMRstoic_Dynam_HT()
		{
			// Points the page at the view model above, whose registered declarations carry the
			// data paths and enable tests for its controls.
			ViewModelType = typeof(MMRstoic_Dynam_HT_ViewModel);
			InitializeComponent();
		}
	}
}
