/*
 * Declares the bindable values behind the pseudocomponent input tabs. Parameter properties (wscid,
 * vicid, vpcid, strPID) read named parameters. Variable properties read nodes under
 * @main.Specifications (MAIN, DISABLE, PSEUDOOPT) or @main.Properties (VAPOR, VISC, SOLU, the
 * VPOPT, VIOPT and WSOPT options, NOUSRPROP, CPPROP, UNPP, ENPP). The five tabN_var declarations
 * then combine these properties by name into per-tab states. Each tab lists the properties that
 * make it complete and those tied to its accessible state; tabs 1 to 4 also list those that mark
 * it as entered. Each getter returns GetValue for its declaration.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Components.Pseudocomponents
{
	public class MMPseudo_Input_ViewModel : MMTabPageViewModel
	{
		#region Properties
		/// <summary>
		/// Unlike most nodes here, this one is read from the Specifications branch; tab0_var uses
		/// it as its only complete path.
		/// </summary>
		public static readonly CxvPropertyDeclaration PseudoMain_Property = CxvPropertyDeclaration.Register("PseudoMain", typeof(MMPseudo_Input_ViewModel), new CxvVariableProperty() { DataPath = "@main.Specifications.CC Nodes.MAIN" });
		/// <remarks>
		/// Read-only property
		/// </remarks>
		public object PseudoMain { get { return GetValue(PseudoMain_Property); } }

		/// <summary>
		/// wscid, vicid and vpcid are parameter properties, so their values come from named
		/// parameters rather than from a data path.
		/// </summary>
		public static readonly CxvPropertyDeclaration wscid_Property = CxvPropertyDeclaration.Register("wscid", typeof(MMPseudo_Input_ViewModel), new CxvParameterProperty() { Parameter = "wscid" });
		/// <remarks>
		/// Read-only property
		/// </remarks>
		public object wscid { get { return GetValue(wscid_Property); } }

		public static readonly CxvPropertyDeclaration vicid_Property = CxvPropertyDeclaration.Register("vicid", typeof(MMPseudo_Input_ViewModel), new CxvParameterProperty() { Parameter = "vicid" });
		/// <remarks>
		/// Read-only property
		/// </remarks>
		public object vicid { get { return GetValue(vicid_Property); } }

		public static readonly CxvPropertyDeclaration vpcid_Property = CxvPropertyDeclaration.Register("vpcid", typeof(MMPseudo_Input_ViewModel), new CxvParameterProperty() { Parameter = "vpcid" });
		/// <remarks>
		/// Read-only property
		/// </remarks>
		public object vpcid { get { return GetValue(vpcid_Property); } }

		/// <summary>
		/// VAPOR, VISC and SOLU are the complete paths of tabs 1, 2 and 3 respectively.
		/// </summary>
		public static readonly CxvPropertyDeclaration VAPOR_Property = CxvPropertyDeclaration.Register("VAPOR", typeof(MMPseudo_Input_ViewModel), new CxvVariableProperty() { DataPath = "@main.Properties.CC Nodes.VAPOR" });
		/// <remarks>
		/// Read-only property
		/// </remarks>
		public object VAPOR { get { return GetValue(VAPOR_Property); } }

		public static readonly CxvPropertyDeclaration VISC_Property = CxvPropertyDeclaration.Register("VISC", typeof(MMPseudo_Input_ViewModel), new CxvVariableProperty() { DataPath = "@main.Properties.CC Nodes.VISC" });
		/// <remarks>
		/// Read-only property
		/// </remarks>
		public object VISC { get { return GetValue(VISC_Property); } }

		public static readonly CxvPropertyDeclaration SOLU_Property = CxvPropertyDeclaration.Register("SOLU", typeof(MMPseudo_Input_ViewModel), new CxvVariableProperty() { DataPath = "@main.Properties.CC Nodes.SOLU" });
		/// <remarks>
		/// Read-only property
		/// </remarks>
		public object SOLU { get { return GetValue(SOLU_Property); } }

		/// <summary>
		/// VPOPT, VIOPT and WSOPT are the entered paths of those same three tabs, in the same
		/// order.
		/// </summary>
		public static readonly CxvPropertyDeclaration VPOPT_Property = CxvPropertyDeclaration.Register("VPOPT", typeof(MMPseudo_Input_ViewModel), new CxvVariableProperty() { DataPath = "@main.Properties.CC Nodes.VPOPT" });
		/// <remarks>
		/// Read-only property
		/// </remarks>
		public object VPOPT { get { return GetValue(VPOPT_Property); } }

		public static readonly CxvPropertyDeclaration VIOPT_Property = CxvPropertyDeclaration.Register("VIOPT", typeof(MMPseudo_Input_ViewModel), new CxvVariableProperty() { DataPath = "@main.Properties.CC Nodes.VIOPT" });
		/// <remarks>
		/// Read-only property
		/// </remarks>
		public object VIOPT { get { return GetValue(VIOPT_Property); } }

		public static readonly CxvPropertyDeclaration WSOPT_Property = CxvPropertyDeclaration.Register("WSOPT", typeof(MMPseudo_Input_ViewModel), new CxvVariableProperty() { DataPath = "@main.Properties.CC Nodes.WSOPT" });
		/// <remarks>
		/// Read-only property
		/// </remarks>
		public object WSOPT { get { return GetValue(WSOPT_Property); } }

		/// <summary>
		/// DISABLE comes from the Specifications branch and appears in the accessible list of every
		/// tab, tab0 through tab4.
		/// </summary>
		public static readonly CxvPropertyDeclaration DISABLE_Property = CxvPropertyDeclaration.Register("DISABLE", typeof(MMPseudo_Input_ViewModel), new CxvVariableProperty() { DataPath = "@main.Specifications.CC Nodes.DISABLE" });
		/// <remarks>
		/// Read-only property
		/// </remarks>
		public object DISABLE { get { return GetValue(DISABLE_Property); } }

		/// <summary>
		/// This is read from the Specifications branch alongside MAIN and DISABLE.
		/// </summary>
		public static readonly CxvPropertyDeclaration PSEUDOOPT_Property = CxvPropertyDeclaration.Register("PSEUDOOPT", typeof(MMPseudo_Input_ViewModel), new CxvVariableProperty() { DataPath = "@main.Specifications.CC Nodes.PSEUDOOPT" });
		/// <remarks>
		/// Read-only property
		/// </remarks>
		public object PSEUDOOPT { get { return GetValue(PSEUDOOPT_Property); } }

		public static readonly CxvPropertyDeclaration _NOUSRPROP_Property = CxvPropertyDeclaration.Register("_NOUSRPROP", typeof(MMPseudo_Input_ViewModel), new CxvVariableProperty() { DataPath = "@main.Properties.CC Nodes.NOUSRPROP" });
		/// <remarks>
		/// Read-only property
		/// </remarks>
		public object _NOUSRPROP { get { return GetValue(_NOUSRPROP_Property); } }

		/// <summary>
		/// CPPROP and UNPP use the same paths the Petro page view model reads for its property-type
		/// collection. Here they are the complete and entered paths of tab4.
		/// </summary>
		public static readonly CxvPropertyDeclaration CPPROP_Property = CxvPropertyDeclaration.Register("CPPROP", typeof(MMPseudo_Input_ViewModel), new CxvVariableProperty() { DataPath = "@main.Properties.CC Nodes.CPPROP" });
		/// <remarks>
		/// Read-only property
		/// </remarks>
		public object CPPROP { get { return GetValue(CPPROP_Property); } }

		public static readonly CxvPropertyDeclaration UNPP_Property = CxvPropertyDeclaration.Register("UNPP", typeof(MMPseudo_Input_ViewModel), new CxvVariableProperty() { DataPath = "@main.Properties.CC Nodes.UNPP" });
		/// <remarks>
		/// Read-only property
		/// </remarks>
		public object UNPP { get { return GetValue(UNPP_Property); } }

		public static readonly CxvPropertyDeclaration strPID_Property = CxvPropertyDeclaration.Register("strPID", typeof(MMPseudo_Input_ViewModel), new CxvParameterProperty() { Parameter = "strPID" });
		/// <remarks>
		/// Read-only property
		/// </remarks>
		public object strPID { get { return GetValue(strPID_Property); } }

		/// <summary>
		/// ENPP is listed only in tab4's accessible paths, which gives tab4 three accessible
		/// entries.
		/// </summary>
		public static readonly CxvPropertyDeclaration ENPP_Property = CxvPropertyDeclaration.Register("ENPP", typeof(MMPseudo_Input_ViewModel), new CxvVariableProperty() { DataPath = "@main.Properties.CC Nodes.ENPP" });
		/// <remarks>
		/// Read-only property
		/// </remarks>
		public object ENPP { get { return GetValue(ENPP_Property); } }

		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMPseudo_Input_ViewModel), new CxvTabItemProperty() { CompleteDataPaths = { "@PseudoMain" }, AccessibleDataPaths = { "@DISABLE" } });
		/// <remarks>
		/// Read-only property
		/// </remarks>
		public object tab0_var { get { return GetValue(tab0_var_Property); } }

		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMPseudo_Input_ViewModel), new CxvTabItemProperty() { CompleteDataPaths = { "@VAPOR" }, AccessibleDataPaths = { "@_NOUSRPROP", "@DISABLE" }, EnteredDataPaths = { "@VPOPT" } });
		/// <remarks>
		/// Read-only property
		/// </remarks>
		public object tab1_var { get { return GetValue(tab1_var_Property); } }

		public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMPseudo_Input_ViewModel), new CxvTabItemProperty() { CompleteDataPaths = { "@VISC" }, AccessibleDataPaths = { "@_NOUSRPROP", "@DISABLE" }, EnteredDataPaths = { "@VIOPT" } });
		/// <remarks>
		/// Read-only property
		/// </remarks>
		public object tab2_var { get { return GetValue(tab2_var_Property); } }

		public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMPseudo_Input_ViewModel), new CxvTabItemProperty() { CompleteDataPaths = { "@SOLU" }, AccessibleDataPaths = { "@_NOUSRPROP", "@DISABLE" }, EnteredDataPaths = { "@WSOPT" } });
		/// <remarks>
		/// Read-only property
		/// </remarks>
		public object tab3_var { get { return GetValue(tab3_var_Property); } }

		public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof(MMPseudo_Input_ViewModel), new CxvTabItemProperty() { CompleteDataPaths = { "@CPPROP" }, AccessibleDataPaths = { "@_NOUSRPROP", "@DISABLE", "@ENPP" }, EnteredDataPaths = { "@UNPP" } });
		/// <remarks>
		/// Read-only property
		/// </remarks>
		public object tab4_var { get { return GetValue(tab4_var_Property); } }

		#endregion		
	}
}
