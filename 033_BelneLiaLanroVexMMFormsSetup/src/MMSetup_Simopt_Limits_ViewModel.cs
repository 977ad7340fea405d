namespace BelneLia.LanroVex.MMForms.Setup
{
	using BelneLia.CydaRa.CxsViewModel;
	using BelneLia.LanroVex.MMControls;
	
	/// <summary>MMSetup_Simopt_Limits viewmodel</summary>
	public class MMSetup_Simopt_Limits_ViewModel : MMTabPageViewModel
	{
		/// <summary>Identifies the MMLBUText2_var1 designer property</summary>
		public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMSetup_Simopt_Limits_ViewModel),
			new CxvVariableProperty
			{
				DataPath="@main.Sim-Options.Input.PACK_FRAC"
			});
		
		///<summary>MMLBUText2_var1 is exposed through this property</summary>
		public object MMLBUText2_var1 { get { return GetValue(MMLBUText2_var1_Property); } }
		
		/// <summary>Identifies the MMLBUText1_var1 designer property</summary>
		public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMSetup_Simopt_Limits_ViewModel),
			new CxvVariableProperty
			{
				DataPath="@main.Sim-Options.Input.PACK_FLOW"
			});
		
		///<summary>MMLBUText1_var1 is exposed through this property</summary>
		public object MMLBUText1_var1 { get { return GetValue(MMLBUText1_var1_Property); } }
		
		/// <summary>Identifies the MMSpinBox4_var1 designer property</summary>
		public static readonly CxvPropertyDeclaration MMSpinBox4_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox4_var1", typeof(MMSetup_Simopt_Limits_ViewModel),
			new CxvVariableProperty
			{
				DataPath="@main.Diagnostics.Input.PROP_LIMIT"
			});
		
		///<summary>MMSpinBox4_var1 is exposed through this property</summary>
		public object MMSpinBox4_var1 { get { return GetValue(MMSpinBox4_var1_Property); } }
		
		/// <summary>Identifies the MMSpinBox2_var1 designer property</summary>
		public static readonly CxvPropertyDeclaration MMSpinBox2_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox2_var1", typeof(MMSetup_Simopt_Limits_ViewModel),
			new CxvVariableProperty
			{
				DataPath="@main.Diagnostics.Input.SYS_LIMIT"
			});
		
		///<summary>MMSpinBox2_var1 is exposed through this property</summary>
		public object MMSpinBox2_var1 { get { return GetValue(MMSpinBox2_var1_Property); } }
		
		/// <summary>Identifies the MMSpinBox3_var1 designer property</summary>
		public static readonly CxvPropertyDeclaration MMSpinBox3_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox3_var1", typeof(MMSetup_Simopt_Limits_ViewModel),
			new CxvVariableProperty
			{
				DataPath="@main.Diagnostics.Input.SIM_LIMIT"
			});
		
		///<summary>MMSpinBox3_var1 is exposed through this property</summary>
		public object MMSpinBox3_var1 { get { return GetValue(MMSpinBox3_var1_Property); } }
		
		/// <summary>Identifies the MMSpinBox1_var1 designer property</summary>
		public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox1_var1", typeof(MMSetup_Simopt_Limits_ViewModel),
			new CxvVariableProperty
			{
				DataPath="@main.Run-Control.Input.MAX_FORT_ERR"
			});
		
		///<summary>MMSpinBox1_var1 is exposed through this property</summary>
		public object MMSpinBox1_var1 { get { return GetValue(MMSpinBox1_var1_Property); } }
		
		/// <summary>Identifies the lbtuMaxTime_var1 designer property</summary>
		public static readonly CxvPropertyDeclaration lbtuMaxTime_var1_Property = CxvPropertyDeclaration.Register("lbtuMaxTime_var1", typeof(MMSetup_Simopt_Limits_ViewModel),
			new CxvVariableProperty
			{
				DataPath="@main.Run-Control.Input.MAX_TIME"
			});
		
		///<summary>lbtuMaxTime_var1 is exposed through this property</summary>
		public object lbtuMaxTime_var1 { get { return GetValue(lbtuMaxTime_var1_Property); } }
		
		/// <summary>Identifies the spnSevErr_var1 designer property</summary>
		public static readonly CxvPropertyDeclaration spnSevErr_var1_Property = CxvPropertyDeclaration.Register("spnSevErr_var1", typeof(MMSetup_Simopt_Limits_ViewModel),
			new CxvVariableProperty
			{
				DataPath="@main.Run-Control.Input.MAX_ERRORS"
			});
		
		///<summary>spnSevErr_var1 is exposed through this property</summary>
		public object spnSevErr_var1 { get { return GetValue(spnSevErr_var1_Property); } }
		
		/// <summary>Identifies the MMSpinBox6_var1 designer property</summary>
		public static readonly CxvPropertyDeclaration MMSpinBox6_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox6_var1", typeof(MMSetup_Simopt_Limits_ViewModel),
			new CxvVariableProperty
			{
				DataPath="@main.Run-Control.Input.MAX_FILESIZE"
			});
		
		///<summary>MMSpinBox6_var1 is exposed through this property</summary>
		public object MMSpinBox6_var1 { get { return GetValue(MMSpinBox6_var1_Property); } }
	}
}
