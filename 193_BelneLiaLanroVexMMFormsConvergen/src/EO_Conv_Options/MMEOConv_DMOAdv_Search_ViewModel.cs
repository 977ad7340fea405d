/*
 * Declares the bindings for a tab page of search and convergence settings: each registered
 * declaration ties a view property to an "@main.Input" data path, and several also carry an enable
 * test read from an "@main.CC Nodes" path. Read-only wrapper properties expose the current values
 * through GetValue, keyed by the same declaration objects. Two combo boxes use multi-map
 * declarations that turn a chosen display option into a literal string written to one variable. A
 * collection-backed combo over "@main.Input.RESCVG" feeds its selection into MMAdvCombo1_var2,
 * whose parameter name "mode" matches the last segment of every variable path. A reset command
 * writes null to sixteen of the eighteen bound values.
 */
using System.Windows.Input;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Convergence.EO_Conv_Options
{
	/// <summary>
	/// Derives from MMTabPageViewModel, which supplies the GetValue and
	/// ResolveUpdateViewPropertyPath calls used below; values are reached through the static
	/// declarations, and the class's only instance field is the cached reset command.
	/// </summary>
	public class MMEOConv_DMOAdv_Search_ViewModel : MMTabPageViewModel
	{
		#region Properties

		#region Dependency Properties

		/// <summary>
		/// Registered as a parameter named "mode" rather than as a data variable; nothing in this
		/// class writes it directly, since its value comes through the SelectedItemBinding on
		/// MMAdvCombo1_var1, and the reset command does not clear it.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMAdvCombo1_var2_Property = CxvPropertyDeclaration.Register(nameof(MMAdvCombo1_var2),
			typeof(MMEOConv_DMOAdv_Search_ViewModel), new CxvParameterProperty { Parameter = "mode" });

		/// <summary>
		/// Plain variable binding with no enable test, unlike the ADCV and DMO fields; the two spin
		/// boxes on TRUSTITER and TRUSTRAMPIT are declared the same way.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property = CxvPropertyDeclaration.Register(nameof(MMLBUText6_var1),
			typeof(MMEOConv_DMOAdv_Search_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.TRUSTSIZE.@mode" });

		public static readonly CxvPropertyDeclaration MMSpinBox2_var1_Property = CxvPropertyDeclaration.Register(nameof(MMSpinBox2_var1),
			typeof(MMEOConv_DMOAdv_Search_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.TRUSTITER.@mode" });

		public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property = CxvPropertyDeclaration.Register(nameof(MMSpinBox1_var1),
			typeof(MMEOConv_DMOAdv_Search_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.TRUSTRAMPIT.@mode" });

		public static readonly CxvPropertyDeclaration MMComboBox4_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(MMComboBox4_MultiMap),
			typeof(MMEOConv_DMOAdv_Search_ViewModel), new CxvMultiMapProperty {
					Variables = {
						new CxvMultiMapVariable { Name = "MMComboBox4_var1", DataPath = "@main.Input.TRUSTMODE.@mode" },
					},
					Options = {
						new CxvMultiMapOption { Display = "On", DisplayResourceKey = "MMEOConv_DMOAdv_Search_ViewModel__CxvMultiMapOption_Display_On", Value = "MMComboBox4_MultiMapOption_1", Values = {
		new CxvMultiMapValue { Variable = "MMComboBox4_var1", Value = "ON" },
							} },
						new CxvMultiMapOption { Display = "Off", DisplayResourceKey = "MMEOConv_DMOAdv_Search_ViewModel__CxvMultiMapOption_Display_Off", Value = "MMComboBox4_MultiMapOption_2", Values = {
		new CxvMultiMapValue { Variable = "MMComboBox4_var1", Value = "OFF" },
							} },
						},
					});

		/// <summary>
		/// Carries an enable test on METHD3; the neighbouring LBUText1 and SpinBox4 use METHD2 and
		/// METHD1, so each of the three ADCV fields is tied to its own node rather than a shared
		/// one.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register(nameof(MMLBUText2_var1),
			typeof(MMEOConv_DMOAdv_Search_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.ADCVRESCVG.@mode", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.METHD3.@mode" } });

		public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register(nameof(MMLBUText1_var1),
			typeof(MMEOConv_DMOAdv_Search_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.ADCVOBJCVG.@mode", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.METHD2.@mode" } });

		public static readonly CxvPropertyDeclaration MMSpinBox4_var1_Property = CxvPropertyDeclaration.Register(nameof(MMSpinBox4_var1),
			typeof(MMEOConv_DMOAdv_Search_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.ADCVITER.@mode", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.METHD1.@mode" } });

		public static readonly CxvPropertyDeclaration MMComboBox3_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(MMComboBox3_MultiMap),
			typeof(MMEOConv_DMOAdv_Search_ViewModel), new CxvMultiMapProperty {
					Variables = {
						new CxvMultiMapVariable { Name = "MMComboBox3_var1", DataPath = "@main.Input.ADCVMETH.@mode" },
					},
					Options = {
						new CxvMultiMapOption { Display = "None", DisplayResourceKey = "MMEOConv_DMOAdv_Search_ViewModel__CxvMultiMapOption_Display_None", Value = "MMComboBox3_MultiMapOption_1", Values = {
		new CxvMultiMapValue { Variable = "MMComboBox3_var1", Value = "NONE" },
							} },
						new CxvMultiMapOption { Display = "Any", DisplayResourceKey = "MMEOConv_DMOAdv_Search_ViewModel__CxvMultiMapOption_Display_Any", Value = "MMComboBox3_MultiMapOption_2", Values = {
		new CxvMultiMapValue { Variable = "MMComboBox3_var1", Value = "ANY" },
							} },
						new CxvMultiMapOption { Display = "Iterations", DisplayResourceKey = "MMEOConv_DMOAdv_Search_ViewModel__CxvMultiMapOption_Display_Iterations", Value = "MMComboBox3_MultiMapOption_3", Values = {
		new CxvMultiMapValue { Variable = "MMComboBox3_var1", Value = "ITERATIONS" },
							} },
						new CxvMultiMapOption { Display = "Objective", DisplayResourceKey = "MMEOConv_DMOAdv_Search_ViewModel__CxvMultiMapOption_Display_Objective", Value = "MMComboBox3_MultiMapOption_4", Values = {
		new CxvMultiMapValue { Variable = "MMComboBox3_var1", Value = "OBJECTIVE" },
							} },
						new CxvMultiMapOption { Display = "Residual", DisplayResourceKey = "MMEOConv_DMOAdv_Search_ViewModel__CxvMultiMapOption_Display_Residual", Value = "MMComboBox3_MultiMapOption_5", Values = {
		new CxvMultiMapValue { Variable = "MMComboBox3_var1", Value = "RESIDUAL" },
							} },
						new CxvMultiMapOption { Display = "All", DisplayResourceKey = "MMEOConv_DMOAdv_Search_ViewModel__CxvMultiMapOption_Display_All", Value = "MMComboBox3_MultiMapOption_6", Values = {
		new CxvMultiMapValue { Variable = "MMComboBox3_var1", Value = "ALL" },
							} },
						},
					});

		/// <summary>
		/// This and the seven declarations after it share the FILTDMO test, so all eight DMO fields
		/// are governed by one node; a new field in that group would need the same CC Nodes path to
		/// stay in step with them.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property = CxvPropertyDeclaration.Register(nameof(MMLBUText7_var1),
			typeof(MMEOConv_DMOAdv_Search_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.DMOGAMMAT.@mode", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.FILTDMO.@mode" } });

		public static readonly CxvPropertyDeclaration MMLBUText8_var1_Property = CxvPropertyDeclaration.Register(nameof(MMLBUText8_var1),
			typeof(MMEOConv_DMOAdv_Search_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.DMOGAMMAF.@mode", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.FILTDMO.@mode" } });

		public static readonly CxvPropertyDeclaration MMLBUText9_var1_Property = CxvPropertyDeclaration.Register(nameof(MMLBUText9_var1),
			typeof(MMEOConv_DMOAdv_Search_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.DMODELTA.@mode", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.FILTDMO.@mode" } });

		public static readonly CxvPropertyDeclaration MMLBUText10_var1_Property = CxvPropertyDeclaration.Register(nameof(MMLBUText10_var1),
			typeof(MMEOConv_DMOAdv_Search_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.DMOSTHETA.@mode", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.FILTDMO.@mode" } });

		public static readonly CxvPropertyDeclaration MMLBUText11_var1_Property = CxvPropertyDeclaration.Register(nameof(MMLBUText11_var1),
			typeof(MMEOConv_DMOAdv_Search_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.DMOSPHI.@mode", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.FILTDMO.@mode" } });

		public static readonly CxvPropertyDeclaration MMLBUText12_var1_Property = CxvPropertyDeclaration.Register(nameof(MMLBUText12_var1),
			typeof(MMEOConv_DMOAdv_Search_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.DMOETAPHI.@mode", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.FILTDMO.@mode" } });

		public static readonly CxvPropertyDeclaration MMLBUText13_var1_Property = CxvPropertyDeclaration.Register(nameof(MMLBUText13_var1),
			typeof(MMEOConv_DMOAdv_Search_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.DMOMAXVLN.@mode", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.FILTDMO.@mode" } });

		public static readonly CxvPropertyDeclaration MMLBUText14_var1_Property = CxvPropertyDeclaration.Register(nameof(MMLBUText14_var1),
			typeof(MMEOConv_DMOAdv_Search_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.DMOMINVLN.@mode", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.FILTDMO.@mode" } });

		public static readonly CxvPropertyDeclaration MMAdvCombo1_var1_Property = CxvPropertyDeclaration.Register(nameof(MMAdvCombo1_var1),
			typeof(MMEOConv_DMOAdv_Search_ViewModel), new CxvAdvCollectionProperty { DataPath = "@main.Input.RESCVG", SelectedItemBinding = "MMAdvCombo1_var2.Value", EnteredPaths = {
		"ENTDMO4",
			} });

		#endregion

		#region Attributes

		/// <summary>
		/// Backing field for the lazily built command; it stays null until CmdReset_Command is
		/// first read.
		/// </summary>
		private ICommand _CmdReset_Command;
		/// <summary>
		/// The first read creates the CxvDelegateCommand and caches it, so later reads and bindings
		/// get that same instance.
		/// </summary>
		public ICommand CmdReset_Command => _CmdReset_Command ?? (_CmdReset_Command = new CxvDelegateCommand<object>(CmdReset_CommandExecute));


		#endregion

		//BEGIN_DYNAMIC_PROPERTIES

		#region Variables
        public object MMAdvCombo1_var2 => GetValue(MMAdvCombo1_var2_Property);
        /// <summary>
        /// Each wrapper returns the untyped object held for its declaration; the declarations
        /// register with nameof of these properties, so renaming one keeps its registration name in
        /// step.
        /// </summary>
        public object MMLBUText6_var1 => GetValue(MMLBUText6_var1_Property);
        public object MMSpinBox2_var1 => GetValue(MMSpinBox2_var1_Property);
        public object MMSpinBox1_var1 => GetValue(MMSpinBox1_var1_Property);
        public object MMComboBox4_MultiMap => GetValue(MMComboBox4_MultiMap_Property);
        public object MMLBUText2_var1 => GetValue(MMLBUText2_var1_Property);
        public object MMLBUText1_var1 => GetValue(MMLBUText1_var1_Property);
        public object MMSpinBox4_var1 => GetValue(MMSpinBox4_var1_Property);
        public object MMComboBox3_MultiMap => GetValue(MMComboBox3_MultiMap_Property);
        public object MMLBUText7_var1 => GetValue(MMLBUText7_var1_Property);
        public object MMLBUText8_var1 => GetValue(MMLBUText8_var1_Property);
        public object MMLBUText9_var1 => GetValue(MMLBUText9_var1_Property);
        public object MMLBUText10_var1 => GetValue(MMLBUText10_var1_Property);
        public object MMLBUText11_var1 => GetValue(MMLBUText11_var1_Property);
        public object MMLBUText12_var1 => GetValue(MMLBUText12_var1_Property);
        public object MMLBUText13_var1 => GetValue(MMLBUText13_var1_Property);
        public object MMLBUText14_var1 => GetValue(MMLBUText14_var1_Property);
		#endregion
		#region Protected

		#region Command Delegates

        /// <summary>
        /// Ignores its parameter and clears each editable field by sending null through the base
        /// path resolver, one call per bound property.
        /// </summary>
        private void CmdReset_CommandExecute(object parameter)
        {
        // The paths are plain strings of the wrapper name plus ".Value", not nameof, so renaming a
        // wrapper property leaves its line here pointing at a name that no longer exists. The
        // multi-map combos are cleared through the same Value path as the plain fields.
        ResolveUpdateViewPropertyPath("MMComboBox3_MultiMap.Value", null);
        ResolveUpdateViewPropertyPath("MMSpinBox4_var1.Value", null);
        ResolveUpdateViewPropertyPath("MMLBUText1_var1.Value", null);
        ResolveUpdateViewPropertyPath("MMLBUText2_var1.Value", null);
        ResolveUpdateViewPropertyPath("MMComboBox4_MultiMap.Value", null);
        ResolveUpdateViewPropertyPath("MMSpinBox2_var1.Value", null);
        ResolveUpdateViewPropertyPath("MMSpinBox1_var1.Value", null);
        ResolveUpdateViewPropertyPath("MMLBUText6_var1.Value", null);
        ResolveUpdateViewPropertyPath("MMLBUText7_var1.Value", null);
        ResolveUpdateViewPropertyPath("MMLBUText8_var1.Value", null);
        ResolveUpdateViewPropertyPath("MMLBUText9_var1.Value", null);
        ResolveUpdateViewPropertyPath("MMLBUText10_var1.Value", null);
        ResolveUpdateViewPropertyPath("MMLBUText11_var1.Value", null);
        ResolveUpdateViewPropertyPath("MMLBUText12_var1.Value", null);
        ResolveUpdateViewPropertyPath("MMLBUText13_var1.Value", null);
        ResolveUpdateViewPropertyPath("MMLBUText14_var1.Value", null);
        }

		#endregion

		#endregion

        public object MMAdvCombo1_var1 => GetValue(MMAdvCombo1_var1_Property);
		#endregion
		//END_DYNAMIC_PROPERTIES
	}
}
