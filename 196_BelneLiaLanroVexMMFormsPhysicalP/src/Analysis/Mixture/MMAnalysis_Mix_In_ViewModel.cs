/*
 * Declares the view model for a mixture-analysis input tab. Its properties are registered once as
 * static declarations and read back through GetValue. Nine variable properties point at fixed
 * nodes under @main, eight in CC Nodes and one in the output property table. Five tab-item
 * properties then refer to those variables by their registered names, each under a complete,
 * entered or accessible path set.
 */
using System.Windows;
using System.Windows.Controls;
using MV = BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Mixture
{
	public class MMAnalysis_Mix_In_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
	{
		#region variable-declarations
		
		/// <summary>
		/// Each registration ties a property name to this type and to a data path. The public
		/// getter below must use the same declaration. The registered name is what the tab-item
		/// paths further down refer to with an @ prefix.
		/// </summary>
		public static readonly CxvPropertyDeclaration STRM_Property = CxvPropertyDeclaration.Register("STRM",typeof(MMAnalysis_Mix_In_ViewModel),new CxvVariableProperty {DataPath="@main.CC Nodes.STRM"});
		public static readonly CxvPropertyDeclaration COMPVARY_Property = CxvPropertyDeclaration.Register("COMPVARY",typeof(MMAnalysis_Mix_In_ViewModel),new CxvVariableProperty {DataPath="@main.CC Nodes.COMPVARY"});
		public static readonly CxvPropertyDeclaration VRY4_Property = CxvPropertyDeclaration.Register("VRY4",typeof(MMAnalysis_Mix_In_ViewModel),new CxvVariableProperty {DataPath="@main.CC Nodes.VRY4"});
		public static readonly CxvPropertyDeclaration VRY5_Property = CxvPropertyDeclaration.Register("VRY5",typeof(MMAnalysis_Mix_In_ViewModel),new CxvVariableProperty {DataPath="@main.CC Nodes.VRY5"});
		public static readonly CxvPropertyDeclaration CALCOPT_Property = CxvPropertyDeclaration.Register("CALCOPT",typeof(MMAnalysis_Mix_In_ViewModel),new CxvVariableProperty {DataPath="@main.CC Nodes.CALCOPT"});
		public static readonly CxvPropertyDeclaration entcalc_Property = CxvPropertyDeclaration.Register("entcalc",typeof(MMAnalysis_Mix_In_ViewModel),new CxvVariableProperty {DataPath="@main.CC Nodes.ENTCALC"});
		public static readonly CxvPropertyDeclaration bkop_Property = CxvPropertyDeclaration.Register("bkop",typeof(MMAnalysis_Mix_In_ViewModel),new CxvVariableProperty {DataPath="@main.CC Nodes.BKOP"});
		public static readonly CxvPropertyDeclaration entdiag_Property = CxvPropertyDeclaration.Register("entdiag",typeof(MMAnalysis_Mix_In_ViewModel),new CxvVariableProperty {DataPath="@main.CC Nodes.ENTDIAG"});
		/// <summary>
		/// Unlike the others, this reads the Prop Data PROPTAB node under Output. The PT-envelope
		/// results view model binds the same path as PROPTABoutp.
		/// </summary>
		public static readonly CxvPropertyDeclaration accres_Property = CxvPropertyDeclaration.Register("accres",typeof(MMAnalysis_Mix_In_ViewModel),new CxvVariableProperty {DataPath="@main.Output.Prop Data.PROPTAB"});
		/// <summary>
		/// The @ names here are properties registered above in this class, so these strings must
		/// change along with any renamed registration.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var",typeof(MMAnalysis_Mix_In_ViewModel),new CxvTabItemProperty { CompleteDataPaths={"@STRM","@COMPVARY"} });
		/// <summary>
		/// This mixes two path sets: four variables listed as complete and entcalc listed as
		/// entered. bkop comes first here, although it is declared after the other three.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var",typeof(MMAnalysis_Mix_In_ViewModel),new CxvTabItemProperty { CompleteDataPaths={"@bkop","@VRY4","@VRY5","@CALCOPT"} ,	EnteredDataPaths={"@entcalc"} });
		public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var",typeof(MMAnalysis_Mix_In_ViewModel),new CxvTabItemProperty {EnteredDataPaths={"@entdiag"}});
		/// <summary>
		/// tab3_var and status_var are declared identically, and both list only accres.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var",typeof(MMAnalysis_Mix_In_ViewModel),new CxvTabItemProperty {AccessibleDataPaths={"@accres"}});
		public static readonly CxvPropertyDeclaration status_var_Property = CxvPropertyDeclaration.Register("status_var",typeof(MMAnalysis_Mix_In_ViewModel),new CxvTabItemProperty {AccessibleDataPaths={"@accres"}});
		/// <summary>
		/// These are read-only wrappers that return object. Each value comes from GetValue on the
		/// matching static declaration, and none of them has a setter.
		/// </summary>
		public object STRM {  get { return GetValue(STRM_Property); } }
		public object COMPVARY {  get { return GetValue(COMPVARY_Property); } }
		public object VRY4 {  get { return GetValue(VRY4_Property); } }
		public object VRY5 {  get { return GetValue(VRY5_Property); } }
		public object CALCOPT {  get { return GetValue(CALCOPT_Property); } }
		public object entcalc {  get { return GetValue(entcalc_Property); } }
		public object bkop {  get { return GetValue(bkop_Property); } }
		public object entdiag {  get { return GetValue(entdiag_Property); } }
		public object accres {  get { return GetValue(accres_Property); } }
		public object tab0_var {  get { return GetValue(tab0_var_Property); } }
		public object tab1_var {  get { return GetValue(tab1_var_Property); } }
		public object tab2_var {  get { return GetValue(tab2_var_Property); } }
		public object tab3_var {  get { return GetValue(tab3_var_Property); } }
		public object status_var {  get { return GetValue(status_var_Property); } }
		#endregion
	}
}
