/*
 * Declares a view model whose public properties are read-only views onto model data. Each static
 * CxvPropertyDeclaration is registered once, during type initialization, under the same name as
 * its property, and each getter returns GetValue for that declaration. Most declarations carry a
 * CxvVariableProperty whose DataPath points under @main.Input. One, fraCalcConv_state, instead
 * carries a group-box enable condition tied to @main.CC Nodes.CONVTAB. The class holds no state of
 * its own beyond these static declarations.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Filter
{
	/// <summary> MMFilter_Input_Conver_ViewModel
	/// </summary>
	public class MMFilter_Input_Conver_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Every entry follows one pattern: a static declaration registered with this class as
		/// owner and a DataPath, then a getter-only property that reads the value through it.
		/// Adding an entry means adding both parts, with the registered string matching the
		/// property name.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMFilter_Input_Conver_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.MIN_INITSTEP" });

		/// <summary>
		/// No setter is declared, so this property can only be read from code.
		/// </summary>
		public object MMLBUText1_var1
		{
			get {return GetValue(MMLBUText1_var1_Property);}
		}

		public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMFilter_Input_Conver_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.MAX_INITSTEP" });

		public object MMLBUText2_var1
		{
			get {return GetValue(MMLBUText2_var1_Property);}
		}

		public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMFilter_Input_Conver_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.MAX_TSTEP" });

		public object MMLBUText3_var1
		{
			get {return GetValue(MMLBUText3_var1_Property);}
		}

		/// <summary>
		/// The spn-prefixed entries follow the same pattern as the MMLBUText ones; only the name
		/// and DataPath differ.
		/// </summary>
		public static readonly CxvPropertyDeclaration spnNoInilayer_var1_Property = CxvPropertyDeclaration.Register("spnNoInilayer_var1", typeof(MMFilter_Input_Conver_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.INIT_NLAYER" });

		public object spnNoInilayer_var1
		{
			get {return GetValue(spnNoInilayer_var1_Property);}
		}

		public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(MMFilter_Input_Conver_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.LAYER_AGG" });

		public object MMLBUText5_var1
		{
			get {return GetValue(MMLBUText5_var1_Property);}
		}

		public static readonly CxvPropertyDeclaration spnNoMaxtimestep_var1_Property = CxvPropertyDeclaration.Register("spnNoMaxtimestep_var1", typeof(MMFilter_Input_Conver_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.MAX_NSTEP" });

		public object spnNoMaxtimestep_var1
		{
			get {return GetValue(spnNoMaxtimestep_var1_Property);}
		}

		public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property = CxvPropertyDeclaration.Register("MMLBUText7_var1", typeof(MMFilter_Input_Conver_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.FLOW_INCR" });

		public object MMLBUText7_var1
		{
			get {return GetValue(MMLBUText7_var1_Property);}
		}

		public static readonly CxvPropertyDeclaration spnNoMaxiteration_var1_Property = CxvPropertyDeclaration.Register("spnNoMaxiteration_var1", typeof(MMFilter_Input_Conver_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.MAX_ITER" });

		public object spnNoMaxiteration_var1
		{
			get {return GetValue(spnNoMaxiteration_var1_Property);}
		}

		public static readonly CxvPropertyDeclaration MMLBUText9_var1_Property = CxvPropertyDeclaration.Register("MMLBUText9_var1", typeof(MMFilter_Input_Conver_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.FLOWTOL" });

		public object MMLBUText9_var1
		{
			get {return GetValue(MMLBUText9_var1_Property);}
		}

		public static readonly CxvPropertyDeclaration MMLBUText10_var1_Property = CxvPropertyDeclaration.Register("MMLBUText10_var1", typeof(MMFilter_Input_Conver_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.INIT_FL_INCR" });

		public object MMLBUText10_var1
		{
			get {return GetValue(MMLBUText10_var1_Property);}
		}

		public static readonly CxvPropertyDeclaration fraCalcConv_state_Property = CxvPropertyDeclaration.Register("fraCalcConv_state", typeof(MMFilter_Input_Conver_ViewModel), new CxvGroupBoxProperty() { IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.CONVTAB" } });

		/// <summary>
		/// Returns whatever GetValue yields for the group-box declaration, typed only as object.
		/// </summary>
		public object fraCalcConv_state
		{
			get {return GetValue(fraCalcConv_state_Property);}
		}

		public static readonly CxvPropertyDeclaration MMLBUText1_Maxit_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_Maxit_var1", typeof(MMFilter_Input_Conver_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.FLASH_MAXIT" });

		public object MMLBUText1_Maxit_var1
		{
			get {return GetValue(MMLBUText1_Maxit_var1_Property);}
		}

		public static readonly CxvPropertyDeclaration MMLBUText2_Tol_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_Tol_var1", typeof(MMFilter_Input_Conver_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.FLASH_TOL" });

		public object MMLBUText2_Tol_var1
		{
			get {return GetValue(MMLBUText2_Tol_var1_Property);}
		}

	}
}
