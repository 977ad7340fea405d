/*
 * Declares the view model behind a compressor or turbine specification tab. Each property is a
 * getter that returns this.GetValue for a static CxvPropertyDeclaration, and that declaration ties
 * a control to a path under @main.Input. Most declarations also carry enable or visibility tests
 * on paths under @main.CC Nodes. Option groups and combo boxes are multi-map properties: each
 * option pairs one variable with one stored code, so choosing an option selects a code for
 * OPT_SPEC, MODEL_TYPE or TYPE. Turbine and compressor versions of several controls are gated by
 * the OPTTURB and OPTCOMPR nodes and bind the same input paths, so the stored data is shared. The
 * class declares no methods, instance fields or call order; all behaviour flows from the
 * declarations and the MMTabPageViewModel base.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Compr
{
	using System;
	using BelneLia.WpfControls.Engineering;
	using System.Diagnostics.CodeAnalysis;
	using System.Windows;
	using BelneLia.LanroVex.MMControls;
	using BelneLia.CydaRa.CxsViewModel;
	using BelneLia.LanroVex.Localization;

	/// <summary>
	/// Every member pairs a getter with a static declaration registered against this type, and each
	/// registered name string equals its property name, so keep the two in step when renaming
	/// either. The getters have no setters here, so any writes to the bound paths go through the
	/// declarations rather than through this class.
	/// </summary>
	public class MMcompr_setup_spec_ViewModel : MMTabPageViewModel
	{
		#region Public Properties

		/// <summary>
		/// Selector for the turbine wording of the specification choice; its value comes from the
		/// declaration on the next line.
		/// </summary>
		public object MMOptionGroup3_0_MultiMap { get { return this.GetValue( MMOptionGroup3_0_MultiMap_Property ); } }
		public static readonly CxvPropertyDeclaration MMOptionGroup3_0_MultiMap_Property = CxvPropertyDeclaration.Register( "MMOptionGroup3_0_MultiMap", typeof(MMcompr_setup_spec_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "MMOptionGroup3_0_var1", DataPath = "@main.Input.OPT_SPEC" }, }, Options = { new CxvMultiMapOption { Display = "Discharge pressure:", DisplayResourceKey = "MMcompr_setup_spec_ViewModel__CxvMultiMapOption_Display_Discharge_pressure_", Value = "MMOptionGroup3_0_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "MMOptionGroup3_0_var1", Value = "PRES" }, }, }, new CxvMultiMapOption { Display = "Pressure decrease:", DisplayResourceKey = "MMcompr_setup_spec_ViewModel__CxvMultiMapOption_Display_Pressure_decrease_", Value = "MMOptionGroup3_0_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "MMOptionGroup3_0_var1", Value = "DELP" }, }, }, new CxvMultiMapOption { Display = "Pressure ratio:", DisplayResourceKey = "MMcompr_setup_spec_ViewModel__CxvMultiMapOption_Display_Pressure_ratio_", Value = "MMOptionGroup3_0_MultiMapOption_3", Values = { new CxvMultiMapValue { Variable = "MMOptionGroup3_0_var1", Value = "PRATIO" }, }, }, new CxvMultiMapOption { Display = "Power produced:", DisplayResourceKey = "MMcompr_setup_spec_ViewModel__CxvMultiMapOption_Display_Power_produced_", Value = "MMOptionGroup3_0_MultiMapOption_4", Values = { new CxvMultiMapValue { Variable = "MMOptionGroup3_0_var1", Value = "POWER" }, }, }, new CxvMultiMapOption { Display = "Use performance curves to determine discharge conditions", DisplayResourceKey = "MMcompr_setup_spec_ViewModel__CxvMultiMapOption_Display_Use_performance_curves_to_determine_discharg", Value = "MMOptionGroup3_0_MultiMapOption_5", Values = { new CxvMultiMapValue { Variable = "MMOptionGroup3_0_var1", Value = "USE-CURVE" }, }, }, }, IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SYS1" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.OPTTURB" }, } );

		public object MMLBUText1_0_var1 { get { return this.GetValue( MMLBUText1_0_var1_Property ); } }
			public static readonly CxvPropertyDeclaration MMLBUText1_0_var1_Property = CxvPropertyDeclaration.Register( "MMLBUText1_0_var1", typeof(MMcompr_setup_spec_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.PRES", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.PRES" }, } );

		public object MMLBUText2_0_var1 { get { return this.GetValue( MMLBUText2_0_var1_Property ); } }
			public static readonly CxvPropertyDeclaration MMLBUText2_0_var1_Property = CxvPropertyDeclaration.Register( "MMLBUText2_0_var1", typeof(MMcompr_setup_spec_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.DELP", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.DELP" }, } );

		public object MMLBUText3_0_var1 { get { return this.GetValue( MMLBUText3_0_var1_Property ); } }
			public static readonly CxvPropertyDeclaration MMLBUText3_0_var1_Property = CxvPropertyDeclaration.Register( "MMLBUText3_0_var1", typeof(MMcompr_setup_spec_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.PRATIO", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.PRATIO" }, } );

		public object MMLBUText4_0_var1 { get { return this.GetValue( MMLBUText4_0_var1_Property ); } }
			public static readonly CxvPropertyDeclaration MMLBUText4_0_var1_Property = CxvPropertyDeclaration.Register( "MMLBUText4_0_var1", typeof(MMcompr_setup_spec_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.POWER", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.POWER" }, } );

		/// <summary>
		/// Selector for the compressor wording of the same specification choice as group 3_0.
		/// </summary>
		public object MMOptionGroup3_1_MultiMap { get { return this.GetValue( MMOptionGroup3_1_MultiMap_Property ); } }
		public static readonly CxvPropertyDeclaration MMOptionGroup3_1_MultiMap_Property = CxvPropertyDeclaration.Register( "MMOptionGroup3_1_MultiMap", typeof(MMcompr_setup_spec_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "MMOptionGroup3_1_var1", DataPath = "@main.Input.OPT_SPEC" }, }, Options = { new CxvMultiMapOption { Display = "Discharge pressure:", DisplayResourceKey = "MMcompr_setup_spec_ViewModel__CxvMultiMapOption_Display_Discharge_pressure__1", Value = "MMOptionGroup3_1_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "MMOptionGroup3_1_var1", Value = "PRES" }, }, }, new CxvMultiMapOption { Display = "Pressure increase:", DisplayResourceKey = "MMcompr_setup_spec_ViewModel__CxvMultiMapOption_Display_Pressure_increase_", Value = "MMOptionGroup3_1_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "MMOptionGroup3_1_var1", Value = "DELP" }, }, }, new CxvMultiMapOption { Display = "Pressure ratio:", DisplayResourceKey = "MMcompr_setup_spec_ViewModel__CxvMultiMapOption_Display_Pressure_ratio__1", Value = "MMOptionGroup3_1_MultiMapOption_3", Values = { new CxvMultiMapValue { Variable = "MMOptionGroup3_1_var1", Value = "PRATIO" }, }, }, new CxvMultiMapOption { Display = "Power required:", DisplayResourceKey = "MMcompr_setup_spec_ViewModel__CxvMultiMapOption_Display_Power_required_", Value = "MMOptionGroup3_1_MultiMapOption_4", Values = { new CxvMultiMapValue { Variable = "MMOptionGroup3_1_var1", Value = "POWER" }, }, }, new CxvMultiMapOption { Display = "Use performance curves to determine discharge conditions", DisplayResourceKey = "MMcompr_setup_spec_ViewModel__CxvMultiMapOption_Display_Use_performance_curves_to_determine_discharg_1", Value = "MMOptionGroup3_1_MultiMapOption_5", Values = { new CxvMultiMapValue { Variable = "MMOptionGroup3_1_var1", Value = "USE-CURVE" }, }, }, }, IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SYS1" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.OPTCOMPR" }, } );

		public object MMLBUText4_5_var1 { get { return this.GetValue( MMLBUText4_5_var1_Property ); } }
			public static readonly CxvPropertyDeclaration MMLBUText4_5_var1_Property = CxvPropertyDeclaration.Register( "MMLBUText4_5_var1", typeof(MMcompr_setup_spec_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.POWER", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.POWER" }, } );

		/// <summary>
		/// Same PRATIO path and PRATIO enable test as field 3_0.
		/// </summary>
		public object MMLBUText3_4_var1 { get { return this.GetValue( MMLBUText3_4_var1_Property ); } }
			public static readonly CxvPropertyDeclaration MMLBUText3_4_var1_Property = CxvPropertyDeclaration.Register( "MMLBUText3_4_var1", typeof(MMcompr_setup_spec_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.PRATIO", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.PRATIO" }, } );

		/// <summary>
		/// Same DELP path and DELP enable test as field 2_0.
		/// </summary>
		public object MMLBUText2_3_var1 { get { return this.GetValue( MMLBUText2_3_var1_Property ); } }
			public static readonly CxvPropertyDeclaration MMLBUText2_3_var1_Property = CxvPropertyDeclaration.Register( "MMLBUText2_3_var1", typeof(MMcompr_setup_spec_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.DELP", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.DELP" }, } );

		/// <summary>
		/// Same PRES path and PRES enable test as field 1_0, completing the four duplicated value
		/// fields.
		/// </summary>
		public object MMLBUText1_2_var1 { get { return this.GetValue( MMLBUText1_2_var1_Property ); } }
			public static readonly CxvPropertyDeclaration MMLBUText1_2_var1_Property = CxvPropertyDeclaration.Register( "MMLBUText1_2_var1", typeof(MMcompr_setup_spec_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.PRES", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.PRES" }, } );

		public object MMLBUText7_8_var1 { get { return this.GetValue( MMLBUText7_8_var1_Property ); } }
			/// <summary>
			/// MEFF is the only value field with no IsEnabledCondition, so no node in this view
			/// model disables it, whatever specification or model type is chosen.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMLBUText7_8_var1_Property = CxvPropertyDeclaration.Register( "MMLBUText7_8_var1", typeof(MMcompr_setup_spec_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.MEFF" } );

		public object MMLBUText6_7_var1 { get { return this.GetValue( MMLBUText6_7_var1_Property ); } }
			/// <summary>
			/// PEFF is enabled by the CC Nodes entry of the same name, like the pressure and power
			/// fields.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMLBUText6_7_var1_Property = CxvPropertyDeclaration.Register( "MMLBUText6_7_var1", typeof(MMcompr_setup_spec_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.PEFF", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.PEFF" }, } );

		public object MMLBUText5_6_var1 { get { return this.GetValue( MMLBUText5_6_var1_Property ); } }
			/// <summary>
			/// SEFF is enabled by its own SEFF node; it is independent of the PEFF test, so both
			/// efficiency fields can be enabled or disabled separately.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMLBUText5_6_var1_Property = CxvPropertyDeclaration.Register( "MMLBUText5_6_var1", typeof(MMcompr_setup_spec_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.SEFF", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SEFF" }, } );

		public object MMOptionGroup4_MultiMap { get { return this.GetValue( MMOptionGroup4_MultiMap_Property ); } }
		public static readonly CxvPropertyDeclaration MMOptionGroup4_MultiMap_Property = CxvPropertyDeclaration.Register( "MMOptionGroup4_MultiMap", typeof(MMcompr_setup_spec_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "MMOptionGroup4_var1", DataPath = "@main.Input.MODEL_TYPE" }, }, Options = { new CxvMultiMapOption { Display = "Compressor", DisplayResourceKey = "MMcompr_setup_spec_ViewModel__CxvMultiMapOption_Display_Compressor", Value = "MMOptionGroup4_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "MMOptionGroup4_var1", Value = "COMPRESSOR" }, }, }, new CxvMultiMapOption { Display = "Turbine", DisplayResourceKey = "MMcompr_setup_spec_ViewModel__CxvMultiMapOption_Display_Turbine", Value = "MMOptionGroup4_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "MMOptionGroup4_var1", Value = "TURBINE" }, }, }, }, } );

		public object MMComboBox2_MultiMap { get { return this.GetValue( MMComboBox2_MultiMap_Property ); } }
		public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property = CxvPropertyDeclaration.Register( "MMComboBox2_MultiMap", typeof(MMcompr_setup_spec_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "MMComboBox2_var1", DataPath = "@main.Input.TYPE" }, }, Options = { new CxvMultiMapOption { Display = "Isentropic", DisplayResourceKey = "MMcompr_setup_spec_ViewModel__CxvMultiMapOption_Display_Isentropic", Value = "MMComboBox2_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "MMComboBox2_var1", Value = "ISENTROPIC" }, }, }, new CxvMultiMapOption { Display = "Isentropic using ASME method", DisplayResourceKey = "MMcompr_setup_spec_ViewModel__CxvMultiMapOption_Display_Isentropic_using_ASME_method", Value = "MMComboBox2_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "MMComboBox2_var1", Value = "ASME-ISENTROP" }, }, }, new CxvMultiMapOption { Display = "Isentropic using GPSA method", DisplayResourceKey = "MMcompr_setup_spec_ViewModel__CxvMultiMapOption_Display_Isentropic_using_GPSA_method", Value = "MMComboBox2_MultiMapOption_3", Values = { new CxvMultiMapValue { Variable = "MMComboBox2_var1", Value = "GPSA-ISENTROP" }, }, }, new CxvMultiMapOption { Display = "Polytropic using ASME method", DisplayResourceKey = "MMcompr_setup_spec_ViewModel__CxvMultiMapOption_Display_Polytropic_using_ASME_method", Value = "MMComboBox2_MultiMapOption_4", Values = { new CxvMultiMapValue { Variable = "MMComboBox2_var1", Value = "ASME-POLYTROP" }, }, }, new CxvMultiMapOption { Display = "Polytropic using GPSA method", DisplayResourceKey = "MMcompr_setup_spec_ViewModel__CxvMultiMapOption_Display_Polytropic_using_GPSA_method", Value = "MMComboBox2_MultiMapOption_5", Values = { new CxvMultiMapValue { Variable = "MMComboBox2_var1", Value = "GPSA-POLYTROP" }, }, }, new CxvMultiMapOption { Display = "Polytropic using piecewise integration", DisplayResourceKey = "MMcompr_setup_spec_ViewModel__CxvMultiMapOption_Display_Polytropic_using_piecewise_integration", Value = "MMComboBox2_MultiMapOption_6", Values = { new CxvMultiMapValue { Variable = "MMComboBox2_var1", Value = "INT-POLYTROP" }, }, }, }, IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.OPTTURB" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.OPTTURB" }, } );

		public object MMComboBox1_MultiMap { get { return this.GetValue( MMComboBox1_MultiMap_Property ); } }
		public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register( "MMComboBox1_MultiMap", typeof(MMcompr_setup_spec_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "MMComboBox1_var1", DataPath = "@main.Input.TYPE" }, }, Options = { new CxvMultiMapOption { Display = "Isentropic", DisplayResourceKey = "MMcompr_setup_spec_ViewModel__CxvMultiMapOption_Display_Isentropic_1", Value = "MMComboBox1_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "MMComboBox1_var1", Value = "ISENTROPIC" }, }, }, new CxvMultiMapOption { Display = "Isentropic using ASME method", DisplayResourceKey = "MMcompr_setup_spec_ViewModel__CxvMultiMapOption_Display_Isentropic_using_ASME_method", Value = "MMComboBox1_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "MMComboBox1_var1", Value = "ASME-ISENTROP" }, }, }, new CxvMultiMapOption { Display = "Isentropic using GPSA method", DisplayResourceKey = "MMcompr_setup_spec_ViewModel__CxvMultiMapOption_Display_Isentropic_using_GPSA_method", Value = "MMComboBox1_MultiMapOption_3", Values = { new CxvMultiMapValue { Variable = "MMComboBox1_var1", Value = "GPSA-ISENTROP" }, }, }, new CxvMultiMapOption { Display = "Polytropic using ASME method", DisplayResourceKey = "MMcompr_setup_spec_ViewModel__CxvMultiMapOption_Display_Polytropic_using_ASME_method", Value = "MMComboBox1_MultiMapOption_4", Values = { new CxvMultiMapValue { Variable = "MMComboBox1_var1", Value = "ASME-POLYTROP" }, }, }, new CxvMultiMapOption { Display = "Polytropic using GPSA method", DisplayResourceKey = "MMcompr_setup_spec_ViewModel__CxvMultiMapOption_Display_Polytropic_using_GPSA_method", Value = "MMComboBox1_MultiMapOption_5", Values = { new CxvMultiMapValue { Variable = "MMComboBox1_var1", Value = "GPSA-POLYTROP" }, }, }, new CxvMultiMapOption { Display = "Polytropic using piecewise integration", DisplayResourceKey = "MMcompr_setup_spec_ViewModel__CxvMultiMapOption_Display_Polytropic_using_piecewise_integration", Value = "MMComboBox1_MultiMapOption_6", Values = { new CxvMultiMapValue { Variable = "MMComboBox1_var1", Value = "INT-POLYTROP" }, }, }, new CxvMultiMapOption { Display = "Positive displacement", DisplayResourceKey = "MMcompr_setup_spec_ViewModel__CxvMultiMapOption_Display_Positive_displacement", Value = "MMComboBox1_MultiMapOption_7", Values = { new CxvMultiMapValue { Variable = "MMComboBox1_var1", Value = "POS-DISP" }, }, }, new CxvMultiMapOption { Display = "Positive displacement using piecewise integration", DisplayResourceKey = "MMcompr_setup_spec_ViewModel__CxvMultiMapOption_Display_Positive_displacement_using_piecewise_integr", Value = "MMComboBox1_MultiMapOption_8", Values = { new CxvMultiMapValue { Variable = "MMComboBox1_var1", Value = "INT-POS-DISP" }, }, }, }, IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.OPTCOMPR" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.OPTCOMPR" }, } );

		public object IsComboReadOnly { get { return this.GetValue( IsComboReadOnly_Property ); } }
		public static CxvPropertyDeclaration IsComboReadOnly_Property = CxvPropertyDeclaration.Register( "IsComboReadOnly", typeof(MMcompr_setup_spec_ViewModel), new CxvLogicalProperty { DataPath = "@main.CC Nodes.OPTTURB", Operator = CxvLogicalOperator.Equals, Value = 0 } );

		#endregion
	}
}
