/*
 * Declares the view model that the host page sets as its ViewModelType, made of a mode parameter,
 * four variable properties reading CC Nodes entries and three tab-item properties. Each tab-item
 * descriptor lists data paths written as @ followed by the name of a property in this class.
 * tab0_var uses @entlsq1 as entered and @lssbas as complete, while tab1_var and tab2_var name only
 * @entlsq2 and @entlsq3 as entered. ENTLSQ1 and LSSBAS are also the node names that
 * MMAdvCombo1_var1 in the basic view model gives as its entered and complete paths.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Convergence.EO_Conv_Options
{	
	/// <summary>
	/// Like the basic view model it keeps no instance fields, and each value comes from GetValue
	/// with a static declaration.
	/// </summary>
	public class MMEOConv_LSSBas_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// A parameter property with no data path. The property name and Parameter are both mode,
		/// the same parameter that the basic view model's MMAdvCombo1_var2 uses.
		/// </summary>
		public static readonly CxvPropertyDeclaration mode_Property = CxvPropertyDeclaration.Register("mode",
		                                                                                   typeof(
		                                                                                          	MMEOConv_LSSBas_ViewModel),
		                                                                                   new CxvParameterProperty
		                                                                                   	() {
		                                                                                   		Parameter = "mode"
		                                                                                   	}
		                                                                                  );
		public static readonly CxvPropertyDeclaration entlsq1_Property = CxvPropertyDeclaration.Register("entlsq1",
		                                                                                   typeof(
		                                                                                          	MMEOConv_LSSBas_ViewModel),
		                                                                                   new CxvVariableProperty
		                                                                                   	() {
		                                                                                   		DataPath = "@main.CC Nodes.ENTLSQ1"
		                                                                                   	}
		                                                                                  );
		/// <summary>
		/// entlsq2 and entlsq3 are what tab1_var and tab2_var below name as their entered paths.
		/// </summary>
		public static readonly CxvPropertyDeclaration entlsq2_Property = CxvPropertyDeclaration.Register("entlsq2",
		                                                                                   typeof(
		                                                                                          	MMEOConv_LSSBas_ViewModel),
		                                                                                   new CxvVariableProperty
		                                                                                   	() {
		                                                                                   		DataPath = "@main.CC Nodes.ENTLSQ2"
		                                                                                   	}
		                                                                                  );
		public static readonly CxvPropertyDeclaration entlsq3_Property = CxvPropertyDeclaration.Register("entlsq3",
		                                                                                   typeof(
		                                                                                          	MMEOConv_LSSBas_ViewModel),
		                                                                                   new CxvVariableProperty
		                                                                                   	() {
		                                                                                   		DataPath = "@main.CC Nodes.ENTLSQ3"
		                                                                                   	}
		                                                                                  );
		/// <summary>
		/// lssbas is the only property here used as a complete path, and only tab0_var uses it.
		/// </summary>
		public static readonly CxvPropertyDeclaration lssbas_Property = CxvPropertyDeclaration.Register("lssbas",
		                                                                                   typeof(
		                                                                                          	MMEOConv_LSSBas_ViewModel),
		                                                                                   new CxvVariableProperty
		                                                                                   	() {
		                                                                                   		DataPath = "@main.CC Nodes.LSSBAS"
		                                                                                   	}
		                                                                                  );
		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var",
		                                                                                   typeof(
		                                                                                          	MMEOConv_LSSBas_ViewModel),
		                                                                                   new CxvTabItemProperty
		                                                                                   	() {
		                                                                                   		CompleteDataPaths = {"@lssbas"},
		                                                                                   		EnteredDataPaths = {"@entlsq1"}
		                                                                                   	}
		                                                                                  );
		/// <summary>
		/// tab1_var and tab2_var set no CompleteDataPaths, so only tab0_var has a complete path
		/// listed.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var",
		                                                                                   typeof(
		                                                                                          	MMEOConv_LSSBas_ViewModel),
		                                                                                   new CxvTabItemProperty
		                                                                                   	() {
		                                                                                   		EnteredDataPaths = {"@entlsq2"}
		                                                                                   	}
		                                                                                  );
		public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var",
		                                                                                   typeof(
		                                                                                          	MMEOConv_LSSBas_ViewModel),
		                                                                                   new CxvTabItemProperty
		                                                                                   	() {
		                                                                                   		EnteredDataPaths = {"@entlsq3"}
		                                                                                   	}
		                                                                                  );
		/// <summary>
		/// These are getter-only wrappers around GetValue, one per declaration, and none can be
		/// assigned directly.
		/// </summary>
		public new object mode
		{
			get { return GetValue(mode_Property);}
		}
		public new object entlsq1
		{
			get { return GetValue(entlsq1_Property);}
		}
		public new object entlsq2
		{
			get { return GetValue(entlsq2_Property);}
		}
		public new object entlsq3
		{
			get { return GetValue(entlsq3_Property);}
		}
		public new object lssbas
		{
			get { return GetValue(lssbas_Property);}
		}
		/// <summary>
		/// The tab properties are read the same way. Their declarations carry path lists instead of
		/// a single DataPath.
		/// </summary>
		public new object tab0_var
		{
			get { return GetValue(tab0_var_Property);}
		}
		public new object tab1_var
		{
			get { return GetValue(tab1_var_Property);}
		}
		public new object tab2_var
		{
			get { return GetValue(tab2_var_Property);}
		}
		/// <summary>
		/// Empty, because all declarations are static and initialised once per type.
		/// </summary>
		public MMEOConv_LSSBas_ViewModel()
		{
		}
	}
}
