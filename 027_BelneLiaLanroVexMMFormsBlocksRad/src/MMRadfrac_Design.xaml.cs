/*
 * Backs a Radfrac design tab template with a view model that reads values from @main.CC Nodes and
 * from @main.Output.CALC. Most CC Nodes paths end in @id, while SPC1 and SPC2 read their nodes
 * directly. The five tab item properties, tab0_var to tab4_var, refer to those values by name with
 * an @ prefix. They sort them into complete, accessible and entered path lists, which ties each
 * tab's state to matching CC Nodes entries. The template class assigns this view model type before
 * loading its markup.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Windows;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Controls;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
	public class MMRadfrac_Design_ViewModel : MMTabPageViewModel
	{
		public static readonly CxvPropertyDeclaration SPC1_Property = CxvPropertyDeclaration.Register("SPC1", typeof(MMRadfrac_Design_ViewModel),
			new CxvVariableProperty() { DataPath = "@main.CC Nodes.SPC1" });
		public static readonly CxvPropertyDeclaration SPC2_Property = CxvPropertyDeclaration.Register("SPC2", typeof(MMRadfrac_Design_ViewModel),
			new CxvVariableProperty() { DataPath = "@main.CC Nodes.SPC2" });
		public static readonly CxvPropertyDeclaration NDSPCCOMPS_Property = CxvPropertyDeclaration.Register("NDSPCCOMPS", typeof(MMRadfrac_Design_ViewModel),
			new CxvVariableProperty() { DataPath = "@main.CC Nodes.NDSPCCOMPS.@id" });
		public static readonly CxvPropertyDeclaration UENTSPCOPT_Property = CxvPropertyDeclaration.Register("UENTSPCOPT", typeof(MMRadfrac_Design_ViewModel),
			new CxvVariableProperty() { DataPath = "@main.CC Nodes.UENTSPCOPT.@id" });
		public static readonly CxvPropertyDeclaration UENTSPCCOMP_Property = CxvPropertyDeclaration.Register("UENTSPCCOMP", typeof(MMRadfrac_Design_ViewModel),
			new CxvVariableProperty() { DataPath = "@main.CC Nodes.UENTSPCCOMP.@id" });
		public static readonly CxvPropertyDeclaration SHSPCCOMPS_Property = CxvPropertyDeclaration.Register("SHSPCCOMPS", typeof(MMRadfrac_Design_ViewModel),
			new CxvVariableProperty() { DataPath = "@main.CC Nodes.SHSPCCOMPS.@id" });
		public static readonly CxvPropertyDeclaration SHSPCSSHEET_Property = CxvPropertyDeclaration.Register("SHSPCSSHEET", typeof(MMRadfrac_Design_ViewModel),
			new CxvVariableProperty() { DataPath = "@main.CC Nodes.SHSPCSSHEET.@id" });
		public static readonly CxvPropertyDeclaration UENTSPCSTRM_Property = CxvPropertyDeclaration.Register("UENTSPCSTRM", typeof(MMRadfrac_Design_ViewModel),
			new CxvVariableProperty() { DataPath = "@main.CC Nodes.UENTSPCSTRM.@id" });
		public static readonly CxvPropertyDeclaration NDSPCSPECS_Property = CxvPropertyDeclaration.Register("NDSPCSPECS", typeof(MMRadfrac_Design_ViewModel),
			new CxvVariableProperty() { DataPath = "@main.CC Nodes.NDSPCSPECS.@id" });
		public static readonly CxvPropertyDeclaration NDSPCSTRM_Property = CxvPropertyDeclaration.Register("NDSPCSTRM", typeof(MMRadfrac_Design_ViewModel),
			new CxvVariableProperty() { DataPath = "@main.CC Nodes.NDSPCSTRM.@id" });
		/// <summary>
		/// CALC is the only value read from Output rather than CC Nodes, and tab4_var uses it as
		/// its single accessible path.
		/// </summary>
		public static readonly CxvPropertyDeclaration CALC_Property = CxvPropertyDeclaration.Register("CALC", typeof(MMRadfrac_Design_ViewModel),
			new CxvVariableProperty() { DataPath = "@main.Output.CALC" });
		/// <summary>
		/// tab0_var lists a complete path only, so it carries no accessible or entered condition.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMRadfrac_Design_ViewModel),
			new CxvTabItemProperty() { CompleteDataPaths = { "@NDSPCSPECS" } });
		/// <summary>
		/// tab1_var and tab2_var each list one complete, one accessible and one entered path. These
		/// come from the NDSPC, SHSPC and UENTSPC nodes: COMPS and COMP entries for tab1, and STRM
		/// and SSHEET entries for tab2.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMRadfrac_Design_ViewModel),
			new CxvTabItemProperty() { CompleteDataPaths = { "@NDSPCCOMPS" }, AccessibleDataPaths = { "@SHSPCCOMPS" }, EnteredDataPaths = { "@UENTSPCCOMP" } });
		public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMRadfrac_Design_ViewModel),
			new CxvTabItemProperty() { CompleteDataPaths = { "@NDSPCSTRM" }, AccessibleDataPaths = { "@SHSPCSSHEET" }, EnteredDataPaths = { "@UENTSPCSTRM" } });
		/// <summary>
		/// tab3_var has only an entered path, UENTSPCOPT, and no complete or accessible path.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMRadfrac_Design_ViewModel),
			new CxvTabItemProperty() { EnteredDataPaths = { "@UENTSPCOPT" } });
		public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof(MMRadfrac_Design_ViewModel),
			new CxvTabItemProperty() { AccessibleDataPaths = { "@CALC" } });
		public object SPC1 { get { return GetValue(SPC1_Property); } }
		public object SPC2 { get { return GetValue(SPC2_Property); } }
		public object NDSPCCOMPS { get { return GetValue(NDSPCCOMPS_Property); } }
		public object UENTSPCOPT { get { return GetValue(UENTSPCOPT_Property); } }
		public object UENTSPCCOMP { get { return GetValue(UENTSPCCOMP_Property); } }
		public object SHSPCCOMPS { get { return GetValue(SHSPCCOMPS_Property); } }
		public object SHSPCSSHEET { get { return GetValue(SHSPCSSHEET_Property); } }
		public object UENTSPCSTRM { get { return GetValue(UENTSPCSTRM_Property); } }
		public object NDSPCSPECS { get { return GetValue(NDSPCSPECS_Property); } }
		public object NDSPCSTRM { get { return GetValue(NDSPCSTRM_Property); } }
		public object CALC { get { return GetValue(CALC_Property); } }
		/// <summary>
		/// The tab wrappers return whatever GetValue produces for a CxvTabItemProperty, typed as
		/// object like the data values above.
		/// </summary>
		public object tab0_var { get { return GetValue(tab0_var_Property); } }
		public object tab1_var { get { return GetValue(tab1_var_Property); } }
		public object tab2_var { get { return GetValue(tab2_var_Property); } }
		public object tab3_var { get { return GetValue(tab3_var_Property); } }
		public object tab4_var { get { return GetValue(tab4_var_Property); } }
		public MMRadfrac_Design_ViewModel() { }
	}

	[ProgId("MMRadfrac.MMRadfrac_Design")]
	public partial class MMRadfrac_Design : MMTabTemplate
	{
		/// <summary>
		/// This class derives from MMTabTemplate rather than MMTabPage. As on the result page,
		/// ViewModelType is assigned before InitializeComponent loads the markup.
		/// </summary>
		public MMRadfrac_Design()
		{
			ViewModelType = typeof(MMRadfrac_Design_ViewModel);
			InitializeComponent();
		}
	}
}
