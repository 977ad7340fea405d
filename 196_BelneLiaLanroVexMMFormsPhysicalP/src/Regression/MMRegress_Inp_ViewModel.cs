/*
 * View model for the regression input tab page: one value comes from the "choice" parameter, six
 * values are registered against nodes under "@main.CC Nodes", and six tab-item values are built on
 * top of those. Each public property is read-only and returns GetValue on its static declaration,
 * so the declaration decides what the property shows. The tab-item declarations refer to the other
 * properties by name with an "@" prefix. On the first data update the override also sets two
 * parameters.
 */
#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Regression
{
	using BelneLia.LanroVex.MMControls;
	using BelneLia.LanroVex.MMControls.ViewModelExtensions;
	using BelneLia.CydaRa;
	using BelneLia.CydaRa.CxsViewModel;
	using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
	using BelneLia.LanroVex.Localization.Properties;
	
	public class MMRegress_Inp_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Reads from the form parameter "choice" rather than from a data path.
		/// </summary>
		public static readonly CxvPropertyDeclaration choice_Property = CxvPropertyDeclaration.Register("choice", typeof(MMRegress_Inp_ViewModel), new CxvParameterProperty{Parameter = "choice"});
		public object choice { get { return GetValue(choice_Property); } }
		public static readonly CxvPropertyDeclaration SETUPTAB1_Property = CxvPropertyDeclaration.Register("SETUPTAB1", typeof(MMRegress_Inp_ViewModel), new CxvVariableProperty{DataPath = "@main.CC Nodes.SETUPTAB1"});
		public object SETUPTAB1 { get { return GetValue(SETUPTAB1_Property); } }
		public static readonly CxvPropertyDeclaration SETUPTAB2_Property = CxvPropertyDeclaration.Register("SETUPTAB2", typeof(MMRegress_Inp_ViewModel), new CxvVariableProperty{DataPath = "@main.CC Nodes.BKOP"});
		public object SETUPTAB2 { get { return GetValue(SETUPTAB2_Property); } }
		public static readonly CxvPropertyDeclaration PARAMSTAB1_Property = CxvPropertyDeclaration.Register("PARAMSTAB1", typeof(MMRegress_Inp_ViewModel), new CxvVariableProperty{DataPath = "@main.CC Nodes.PARAMSTAB1"});
		public object PARAMSTAB1 { get { return GetValue(PARAMSTAB1_Property); } }
		public static readonly CxvPropertyDeclaration ENTALGO_Property = CxvPropertyDeclaration.Register("ENTALGO", typeof(MMRegress_Inp_ViewModel), new CxvVariableProperty{DataPath = "@main.CC Nodes.ENTALGO"});
		public object ENTALGO { get { return GetValue(ENTALGO_Property); } }
		public static readonly CxvPropertyDeclaration ENTDIAG_Property = CxvPropertyDeclaration.Register("ENTDIAG", typeof(MMRegress_Inp_ViewModel), new CxvVariableProperty{DataPath = "@main.CC Nodes.ENTDIAG"});
		public object ENTDIAG { get { return GetValue(ENTDIAG_Property); } }
		public static readonly CxvPropertyDeclaration ENTREP_Property = CxvPropertyDeclaration.Register("ENTREP", typeof(MMRegress_Inp_ViewModel), new CxvVariableProperty{DataPath = "@main.CC Nodes.ENTREP"});
		public object ENTREP { get { return GetValue(ENTREP_Property); } }
		public static readonly CxvPropertyDeclaration ENTGEN_Property = CxvPropertyDeclaration.Register("ENTGEN", typeof(MMRegress_Inp_ViewModel), new CxvVariableProperty{DataPath = "@main.CC Nodes.ENTGEN"});
		public object ENTGEN { get { return GetValue(ENTGEN_Property); } }
		/// <summary>
		/// Tab 0 lists two complete-data paths, one for each setup property, while every other tab
		/// item lists exactly one path.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMRegress_Inp_ViewModel), new CxvTabItemProperty{CompleteDataPaths = {"@SETUPTAB1", "@SETUPTAB2"}});
		public object tab0_var { get { return GetValue(tab0_var_Property); } }
		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMRegress_Inp_ViewModel), new CxvTabItemProperty{CompleteDataPaths = {"@PARAMSTAB1"}});
		public object tab1_var { get { return GetValue(tab1_var_Property); } }
		/// <summary>
		/// Tabs 2 to 5 use EnteredDataPaths instead of CompleteDataPaths, each over one of the ENT
		/// properties declared above.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMRegress_Inp_ViewModel), new CxvTabItemProperty{EnteredDataPaths = {"@ENTREP"}});
		public object tab2_var { get { return GetValue(tab2_var_Property); } }
		public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMRegress_Inp_ViewModel), new CxvTabItemProperty{EnteredDataPaths = {"@ENTALGO"}});
		public object tab3_var { get { return GetValue(tab3_var_Property); } }
		public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof(MMRegress_Inp_ViewModel), new CxvTabItemProperty{EnteredDataPaths = {"@ENTDIAG"}});
		public object tab4_var { get { return GetValue(tab4_var_Property); } }
		public static readonly CxvPropertyDeclaration tab5_var_Property = CxvPropertyDeclaration.Register("tab5_var", typeof(MMRegress_Inp_ViewModel), new CxvTabItemProperty{EnteredDataPaths = {"@ENTGEN"}});
		public object tab5_var { get { return GetValue(tab5_var_Property); } }
		
		
		/// <summary>
		/// Runs the base update first and adds its own step only when IsInitialUpdate is true, so
		/// later updates leave the two parameters as they are.
		/// </summary>
		protected override void OnUpdateData()
		{
			base.OnUpdateData();
			if (IsInitialUpdate)
			{
// Both parameters receive the literal string "NotNull" through ResolveUpdateParameter, not through
// a property declared in this class.
ResolveUpdateParameter("NotNeedName", "NotNull");
ResolveUpdateParameter("NotNeedType", "NotNull");
}
		}
	}
}
