/*
 * Defines one radio-group setting on a column report tab: a view model with a single multi-map
 * property, plus the tab page that uses it. The property lists four display choices (user defined,
 * split fractions, K-values, composition profiles), and each pairs a resource key with the value
 * that the variable ogrTarget_display takes. That variable is tied to the data path
 * @main.Input.KEY_SELECT. The whole group carries an enabled condition read from @main.CC
 * Nodes.TARG1. The page class only names this view model type before loading its markup.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using System.CodeDom.Compiler;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
	/// <summary>
	/// Viewmodel class of MMRadfrac_Report_Target.
	/// </summary>
	public class MMRadfrac_Report_Target_ViewModel: MMTabPageViewModel
	{
		/// <summary>
		/// Refers to property ogrTarget_MultiMap.
		/// </summary>
		public static readonly CxvPropertyDeclaration ogrTarget_MultiMap_Property = CxvPropertyDeclaration.Register("ogrTarget_MultiMap",typeof(MMRadfrac_Report_Target_ViewModel), new CxvMultiMapProperty { Options = { new CxvMultiMapOption { Display = "User defined", DisplayResourceKey = @"MMRadfrac_Report_Target_ViewModel__CxvMultiMapOption_Display_User_defined", Values = { new CxvMultiMapValue { Variable = "ogrTarget_display",Value = "USER"}}, Value = "ogrTarget_MultiMapOption_1" },new CxvMultiMapOption { Display = "Based on component split fractions (for sharp or near-sharp splits)", DisplayResourceKey = @"MMRadfrac_Report_Target_ViewModel__CxvMultiMapOption_Display_Based_on_component_split_fractions__for", Values = { new CxvMultiMapValue { Variable = "ogrTarget_display",Value = "SPLIT-FRACTI"}}, Value = "ogrTarget_MultiMapOption_2" },new CxvMultiMapOption { Display = "Based on component K-values (for sloppy splits)", DisplayResourceKey = @"MMRadfrac_Report_Target_ViewModel__CxvMultiMapOption_Display_Based_on_component_K_values__for_sloppy", Values = { new CxvMultiMapValue { Variable = "ogrTarget_display",Value = "K-VALUE"}}, Value = "ogrTarget_MultiMapOption_3" },new CxvMultiMapOption { Display = "Based on column composition profiles (for sloppy splits)", DisplayResourceKey = @"MMRadfrac_Report_Target_ViewModel__CxvMultiMapOption_Display_Based_on_column_composition_profiles__f", Values = { new CxvMultiMapValue { Variable = "ogrTarget_display",Value = "COMP-PROFILE"}}, Value = "ogrTarget_MultiMapOption_4" } }, Variables = { new CxvMultiMapVariable { Name="ogrTarget_display", DataPath = "@main.Input.KEY_SELECT"} }, IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.TARG1"}});
		
		/// <summary>
		/// Gets the value assigned to ogrTarget_MultiMap.
		/// </summary>
		public object ogrTarget_MultiMap
		{
			get
			{
				// Returns the value held under the static declaration as an untyped object, so
				// callers must cast it themselves; the getter does no conversion or validation.
				return GetValue(ogrTarget_MultiMap_Property);
			}
		}
	}
	
	
	/// <summary>
	/// Interaction logic for MMRadfrac_Report_Target.xaml.
	/// </summary>
	[ProgId("MMRadfrac.MMRadfrac_Report_Target")]
	public partial class MMRadfrac_Report_Target : MMTabPage
	{
		/// <summary>
		/// Initializes a new instance of the MMRadfrac_Report_Target class.
		/// </summary> 
		public MMRadfrac_Report_Target()
		{
			// The view model type is assigned before InitializeComponent loads the XAML content,
			// so the type is already set when the markup is built.
			ViewModelType = typeof(MMRadfrac_Report_Target_ViewModel);
			this.InitializeComponent();
		}
	}
	
}
