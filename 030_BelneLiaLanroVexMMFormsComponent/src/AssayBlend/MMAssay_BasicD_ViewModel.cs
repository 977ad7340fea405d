namespace BelneLia.LanroVex.MMForms.Components.AssayBlend
{
	using System.Data;
	using BelneLia.CydaRa.CxsViewModel;
	using BelneLia.CydaRa.CxsViewModel.ViewData;
	using BelneLia.LanroVex.MMControls;
	using BelneLia.WpfControls.Engineering;

	/// <summary>
	/// View model for the assay basic data tabs
	/// </summary>
	public class MMAssay_BasicD_ViewModel : MMTabPageViewModel
	{
		#region Fields.
		/// <summary>Dependent property for ASSAYMAIN</summary>
		public static readonly CxvPropertyDeclaration ASSAYMAIN_Property = CxvPropertyDeclaration.Register("ASSAYMAIN", typeof (MMAssay_BasicD_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.MAIN" });

		/// <summary>Dependent property for FRAC1</summary>
		public static readonly CxvPropertyDeclaration FRAC1_Property = CxvPropertyDeclaration.Register("FRAC1", typeof (MMAssay_BasicD_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.FRAC1" });

		/// <summary>Dependent property for MW</summary>
		public static readonly CxvPropertyDeclaration MW_Property = CxvPropertyDeclaration.Register("MW", typeof (MMAssay_BasicD_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.MW" });

		/// <summary>Dependent property for OPTIONAL</summary>
		public static readonly CxvPropertyDeclaration OPTIONAL_Property = CxvPropertyDeclaration.Register("OPTIONAL", typeof (MMAssay_BasicD_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.OPTIONAL" });

		/// <summary>Dependent property for MWOPT</summary>
		public static readonly CxvPropertyDeclaration MWOPT_Property = CxvPropertyDeclaration.Register("MWOPT", typeof (MMAssay_BasicD_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.MWOPT" });

		/// <summary>Dependent property for GUOPT</summary>
		public static readonly CxvPropertyDeclaration GUOPT_Property = CxvPropertyDeclaration.Register("GUOPT", typeof (MMAssay_BasicD_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.GUOPT" });

		/// <summary>Dependent property for LEOPT</summary>
		public static readonly CxvPropertyDeclaration LEOPT_Property = CxvPropertyDeclaration.Register("LEOPT", typeof (MMAssay_BasicD_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.LEOPT" });

		/// <summary>Dependent property for GRAVUOPK</summary>
		public static readonly CxvPropertyDeclaration GRAVUOPK_Property = CxvPropertyDeclaration.Register("GRAVUOPK", typeof (MMAssay_BasicD_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.GRAV_UOPK" });

		/// <summary>
		/// Only tab0 has no entered path, so its state comes from ASSAYMAIN alone.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof (MMAssay_BasicD_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@ASSAYMAIN" } });

		/// <summary>
		/// Each path here names a property of this class, so tab1 follows FRAC1 for complete and
		/// LEOPT for entered.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof (MMAssay_BasicD_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@FRAC1" }, EnteredDataPaths = { "@LEOPT" } });

		/// <summary>
		/// The property is GRAVUOPK, but the node it reads is GRAV_UOPK; the "@" paths must use the
		/// property name.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof (MMAssay_BasicD_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@GRAVUOPK" }, EnteredDataPaths = { "@GUOPT" } });

		/// <summary>
		/// tab3 is complete from MW and entered from MWOPT.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof (MMAssay_BasicD_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@MW" }, EnteredDataPaths = { "@MWOPT" } });

		/// <summary>
		/// tab4 has an entered path but no complete path, so it is marked entered only, from
		/// OPTIONAL.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof (MMAssay_BasicD_ViewModel), new CxvTabItemProperty { EnteredDataPaths = { "@OPTIONAL" } });
		#endregion
		
		#region Properties
		/// <summary>
		/// Gets ASSAYMAIN object
		/// </summary>
		public object ASSAYMAIN
		{
			get { return this.GetValue(ASSAYMAIN_Property); }
		}

		/// <summary>
		/// Gets FRAC1 object
		/// </summary>
		public object FRAC1
		{
			get { return this.GetValue(FRAC1_Property); }
		}

		/// <summary>
		/// Gets MW object
		/// </summary>
		public object MW
		{
			get { return this.GetValue(MW_Property); }
		}

		/// <summary>
		/// Gets OPTIONAL object
		/// </summary>
		public object OPTIONAL
		{
			get { return this.GetValue(OPTIONAL_Property); }
		}

		/// <summary>
		/// Gets MWOPT object
		/// </summary>
		public object MWOPT
		{
			get { return this.GetValue(MWOPT_Property); }
		}

		/// <summary>
		/// Gets GUOPT object
		/// </summary>
		public object GUOPT
		{
			get { return this.GetValue(GUOPT_Property); }
		}

		/// <summary>
		/// Gets LEOPT object
		/// </summary>
		public object LEOPT
		{
			get { return this.GetValue(LEOPT_Property); }
		}

		/// <summary>
		/// Gets GRAVUOPK object
		/// </summary>
		public object GRAVUOPK
		{
			get { return this.GetValue(GRAVUOPK_Property); }
		}

		/// <summary>
		/// Gets tab0_var object
		/// </summary>
		public object tab0_var
		{
			get { return this.GetValue(tab0_var_Property); }
		}

		/// <summary>
		/// Gets tab1_var object
		/// </summary>
		public object tab1_var
		{
			get { return this.GetValue(tab1_var_Property); }
		}

		/// <summary>
		/// Gets tab2_var object
		/// </summary>
		public object tab2_var
		{
			get { return this.GetValue(tab2_var_Property); }
		}

		/// <summary>
		/// Gets tab3_var object
		/// </summary>
		public object tab3_var
		{
			get { return this.GetValue(tab3_var_Property); }
		}

		/// <summary>
		/// Gets tab4_var object
		/// </summary>
		public object tab4_var
		{
			get { return this.GetValue(tab4_var_Property); }
		}

		#endregion
	}
}
