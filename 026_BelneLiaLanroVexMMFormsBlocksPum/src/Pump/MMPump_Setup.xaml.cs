/*
 * Defines the pump setup tab, whose constructor sets MMPump_Setup_ViewModel as its view model type
 * before calling InitializeComponent. The view model declares six values under @main.CC Nodes and
 * four tab properties whose path lists name those values by their registered names with an @
 * prefix. Tab 0 lists three values as CompleteDataPaths, while tabs 1 to 3 each list a single
 * value as EnteredDataPaths. Every property is read-only and returns GetValue of its declaration.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Media.Animation;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;
using BelneLia.WpfControls.Engineering;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Pump
{
	/// <summary>
	/// Interaction logic for MMPump-Setup.xaml
	/// </summary>
	[ProgId("MMPump.MMPump_Setup")]
	public partial class MMPump_Setup
	{
		public MMPump_Setup()
		{
			this.ViewModelType = typeof(MMPump_Setup_ViewModel);
			InitializeComponent();
		}
	}
	
	public class MMPump_Setup_ViewModel : MMTabPageViewModel
	{ //*** Declare dependency properties
		public static readonly CxvPropertyDeclaration spec_Property = CxvPropertyDeclaration.Register("spec", typeof(MMPump_Setup_ViewModel),new CxvVariableProperty { DataPath = "@main.CC Nodes.SPEC" });
		public static readonly CxvPropertyDeclaration effn_Property = CxvPropertyDeclaration.Register("effn", typeof(MMPump_Setup_ViewModel),new CxvVariableProperty { DataPath = "@main.CC Nodes.EFFN" });
		public static readonly CxvPropertyDeclaration entcal_Property = CxvPropertyDeclaration.Register("entcal", typeof(MMPump_Setup_ViewModel),new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTCAL" });
		public static readonly CxvPropertyDeclaration entfl_Property = CxvPropertyDeclaration.Register("entfl", typeof(MMPump_Setup_ViewModel),new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTFL" });
		public static readonly CxvPropertyDeclaration mn1_Property = CxvPropertyDeclaration.Register("mn1", typeof(MMPump_Setup_ViewModel),new CxvVariableProperty { DataPath = "@main.CC Nodes.MN1" });
		public static readonly CxvPropertyDeclaration entutl_Property = CxvPropertyDeclaration.Register("entutl", typeof(MMPump_Setup_ViewModel),new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTUTL" });
	
		//*** Declare tab page completion properties
		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMPump_Setup_ViewModel),new CxvTabItemProperty
			{ CompleteDataPaths = {"@effn", "@mn1", "@spec"}});
		/// <summary>
		/// tab0_var above lists spec, effn and mn1 as CompleteDataPaths, while this tab and the
		/// next two each list one value as EnteredDataPaths: entcal, entfl and entutl, in that
		/// order. Because the entries repeat registered names, renaming a declaration means
		/// changing its tab entry as well.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMPump_Setup_ViewModel),new CxvTabItemProperty
			{ EnteredDataPaths = {"@entcal"}});
		public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMPump_Setup_ViewModel),new CxvTabItemProperty
			{ EnteredDataPaths = {"@entfl"}});
		public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMPump_Setup_ViewModel),new CxvTabItemProperty
			{ EnteredDataPaths = {"@entutl"}});
	
		//*** Declare properties
		public object spec
		{
			get { return GetValue(spec_Property); }
		}
	
		public object effn
		{
			get { return GetValue(effn_Property); }
		}
	
		public object entcal
		{
			get { return GetValue(entcal_Property); }
		}
	
		public object entfl
		{
			get { return GetValue(entfl_Property); }
		}
	
		public object mn1
		{
			get { return GetValue(mn1_Property); }
		}
	
		public object entutl
		{
			get { return GetValue(entutl_Property); }
		}
		/// <summary>
		/// The tab properties are exposed through getters in the same way as the value properties,
		/// each returning GetValue of its tab declaration.
		/// </summary>
		public object tab0_var
		{
			get { return GetValue(tab0_var_Property); }
		}
		public object tab1_var
		{
			get { return GetValue(tab1_var_Property); }
		}
		public object tab2_var
		{
			get { return GetValue(tab2_var_Property); }
		}
		public object tab3_var
		{
			get { return GetValue(tab3_var_Property); }
		}
	}
} //namesapce
