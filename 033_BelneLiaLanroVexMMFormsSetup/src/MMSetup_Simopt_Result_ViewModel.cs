/*
 * Declares the view model for the results tab, with ten read-only properties over paths under
 * @main.Sim-Options. The static constructor registers each declaration once, and each instance
 * getter reads it back through GetValue. Three kinds of binding appear here. Plain variables hold
 * tolerances and thresholds. A boolean checkbox stores YES or NO. Five check-mode variables are
 * exposed as multi-map choices shown in lower case. Only the MASS_BAL_TOL entry has an enable
 * condition, and that condition reads a path other than the one its value comes from.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.Engineering.GridControls;
using BelneLia.CydaRa;
using System.Windows;
using System.ComponentModel;
using System.Windows.Controls;
using BelneLia.Engineering;
using BelneLia.LanroVex;

namespace BelneLia.LanroVex.MMForms.Setup
{
	public class MMSetup_Simopt_Result_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// These handles are assigned only in the static constructor; each one pairs with the
		/// getter of the same name below.
		/// </summary>
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText3_var1_Property;
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMCheckBox6_var1_Property;
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMComboBox3_var1_Property;
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMComboBox5_var1_Property;
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText2_var1_Property;
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText1_var1_Property;
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMComboBox2_var1_Property;
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMComboBox4_var1_Property;
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMComboBox6_var1_Property;
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText4_var1_Property;
		
		/// <summary>
		/// Each getter returns GetValue for its declaration as object, and no setters are defined
		/// in this class.
		/// </summary>
		public object MMLBUText3_var1
		{
			get {
				return GetValue(MMLBUText3_var1_Property);
			}
		}
		
		public object MMCheckBox6_var1
		{
			get {
				return GetValue(MMCheckBox6_var1_Property);
			}
		}
		
		public object MMComboBox3_var1
		{
			get {
				return GetValue(MMComboBox3_var1_Property);
			}
		}
		
		public object MMComboBox5_var1
		{
			get {
				return GetValue(MMComboBox5_var1_Property);
			}
		}
		
		public object MMLBUText2_var1
		{
			get {
				return GetValue(MMLBUText2_var1_Property);
			}
		}
		
		public object MMLBUText1_var1
		{
			get {
				return GetValue(MMLBUText1_var1_Property);
			}
		}
		
		public object MMComboBox2_var1
		{
			get {
				return GetValue(MMComboBox2_var1_Property);
			}
		}
		
		public object MMComboBox4_var1
		{
			get {
				return GetValue(MMComboBox4_var1_Property);
			}
		}
		
		public object MMComboBox6_var1
		{
			get {
				return GetValue(MMComboBox6_var1_Property);
			}
		}
		
		public object MMLBUText4_var1
		{
			get {
				return GetValue(MMLBUText4_var1_Property);
			}
		}
		
		/// <summary>
		/// There is no per-instance state to set up, since the bindings are all declared
		/// statically.
		/// </summary>
		public MMSetup_Simopt_Result_ViewModel()
		{
		}
		
		static MMSetup_Simopt_Result_ViewModel()
		{
			// The tolerance reads MASS_BAL_TOL, but it is enabled only while the logical test at
			// CC Nodes.MASSCK holds. The value and its enabled state therefore come from two
			// separate paths, and changing one path does not move the other.
			MMLBUText3_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMSetup_Simopt_Result_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {DataPath = "@main.Sim-Options.Input.MASS_BAL_TOL"
				, IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {DataPath = "@main.Sim-Options.CC Nodes.MASSCK"}});
			// Checked stores YES and unchecked stores NO at MASS_BAL_CHE, with DefaultValue set to
			// true. This is a different path from the MASSCK test that controls whether the
			// tolerance above is enabled.
			MMCheckBox6_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMCheckBox6_var1", typeof(MMSetup_Simopt_Result_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvBooleanProperty() {TrueValue = "YES", FalseValue = "NO", DataPath = "@main.Sim-Options.Input.MASS_BAL_CHE", DefaultValue = true});
			// ExposeAs MultiMap presents VLLE_CHECK as a set of choices, and DisplayedCase Lower
			// sets the text to lower case. The same settings repeat for VLE_CHECK, PEQ_CHECK,
			// SLE_CHECK and SVE_CHECK.
			MMComboBox3_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMComboBox3_var1", typeof(MMSetup_Simopt_Result_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {ExposeAs = BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.MultiMap, DataPath = "@main.Sim-Options.Input.VLLE_CHECK", DisplayedCase = BelneLia.CydaRa.CxsViewModel.CxsDisplayedCase.Lower});
			MMComboBox5_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMComboBox5_var1", typeof(MMSetup_Simopt_Result_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {ExposeAs = BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.MultiMap, DataPath = "@main.Sim-Options.Input.VLE_CHECK", DisplayedCase = BelneLia.CydaRa.CxsViewModel.CxsDisplayedCase.Lower});
			// PEQ_CHK_FRAC and PEQ_CHK_TOL on the next line are plain variable bindings with no
			// enable condition, unlike MASS_BAL_TOL above.
			MMLBUText2_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMSetup_Simopt_Result_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {DataPath = "@main.Sim-Options.Input.PEQ_CHK_FRAC"});
			MMLBUText1_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMSetup_Simopt_Result_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {DataPath = "@main.Sim-Options.Input.PEQ_CHK_TOL"});
			// PEQ_CHECK uses the same lower-case multi-map exposure as the other check modes, and
			// it sits apart from the two PEQ values just registered.
			MMComboBox2_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMComboBox2_var1", typeof(MMSetup_Simopt_Result_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {ExposeAs = BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.MultiMap, DataPath = "@main.Sim-Options.Input.PEQ_CHECK", DisplayedCase = BelneLia.CydaRa.CxsViewModel.CxsDisplayedCase.Lower});
			MMComboBox4_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMComboBox4_var1", typeof(MMSetup_Simopt_Result_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {ExposeAs = BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.MultiMap, DataPath = "@main.Sim-Options.Input.SLE_CHECK", DisplayedCase = BelneLia.CydaRa.CxsViewModel.CxsDisplayedCase.Lower});
			MMComboBox6_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMComboBox6_var1", typeof(MMSetup_Simopt_Result_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {ExposeAs = BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.MultiMap, DataPath = "@main.Sim-Options.Input.SVE_CHECK", DisplayedCase = BelneLia.CydaRa.CxsViewModel.CxsDisplayedCase.Lower});
			// SOLTHRESHOLD is a plain variable binding with no mapping or enable condition, and it
			// is the last declaration the static constructor fills.
			MMLBUText4_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(MMSetup_Simopt_Result_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {DataPath = "@main.Sim-Options.Input.SOLTHRESHOLD"});
		}

	}

}
