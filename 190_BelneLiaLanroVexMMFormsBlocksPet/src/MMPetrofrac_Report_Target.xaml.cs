/*
 * A WPF tab page for a report target setting: the page names its view model type, then loads its
 * XAML. The view model declares one registered multi-map property, which links four display
 * options to codes in a single variable bound to @main.Input.KEY_SELECT. Whether the choice is
 * enabled depends on a logical test at @main.CC Nodes.TARG1.
 */
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using System.Runtime.InteropServices;

using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;


namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
	/// <summary>
	/// Interaction logic for MMPetrofrac_Report_Target
	/// </summary>
	[ProgId("MMPetrofrac.MMPetrofrac_Report_Target")]
	public partial class MMPetrofrac_Report_Target : MMTabPage
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="MMPetrofrac_Report_Target"/> class.
		/// </summary>
		public MMPetrofrac_Report_Target()
		{
			// replace default ViewModelType (MMPetrofrac_Report_Target_ViewModel) with custom view model if needed
			this.ViewModelType = typeof(MMPetrofrac_Report_Target_ViewModel);
			// Runs after ViewModelType is assigned, so the page already names its view model when
			// the XAML is loaded.
			InitializeComponent();
		}
	}


	/// <summary>
	/// The view model type the page above assigns to ViewModelType.
	/// </summary>
	public class MMPetrofrac_Report_Target_ViewModel : MMTabPageViewModel
	{
		public static readonly CxvPropertyDeclaration ogrTarget_MultiMap_Property = CxvPropertyDeclaration.Register("ogrTarget_MultiMap", typeof(MMPetrofrac_Report_Target_ViewModel), new CxvMultiMapProperty
		{
			Variables =
			{
				new CxvMultiMapVariable {Name = "ogrTarget_display", DataPath = "@main.Input.KEY_SELECT"}
			},
			Options =
			{
				new CxvMultiMapOption {Display = "User defined", DisplayResourceKey = "MMPetrofrac_Report_Target_ViewModel__CxvMultiMapOption_Display_User_defined", Value = "ogrTarget_MultiMapOption_1", Values = {new CxvMultiMapValue {Variable ="ogrTarget_display", Value= "USER"} } },
				new CxvMultiMapOption {Display = "Based on component split fractions (for sharp or near-sharp splits)", DisplayResourceKey = "MMPetrofrac_Report_Target_ViewModel__CxvMultiMapOption_Display_Based_on_component_split_fractions__f", Value = "ogrTarget_MultiMapOption_2", Values = {new CxvMultiMapValue {Variable ="ogrTarget_display", Value= "SPLIT-FRACTI"} } },
				new CxvMultiMapOption {Display = "Based on component K-values (for sloppy splits)", DisplayResourceKey = "MMPetrofrac_Report_Target_ViewModel__CxvMultiMapOption_Display_Based_on_component_K_values__for_slop", Value = "ogrTarget_MultiMapOption_3", Values = {new CxvMultiMapValue {Variable ="ogrTarget_display", Value= "K-VALUE"} } },
				new CxvMultiMapOption {Display = "Based on column composition profiles (for sloppy splits)", DisplayResourceKey = "MMPetrofrac_Report_Target_ViewModel__CxvMultiMapOption_Display_Based_on_column_composition_profiles_", Value = "ogrTarget_MultiMapOption_4", Values = {new CxvMultiMapValue {Variable ="ogrTarget_display", Value= "COMP-PROFILE"} } }
			},
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.TARG1"
			}
		});
		/// <summary>
		/// Read-only wrapper that returns the value held for the registered declaration through
		/// GetValue; there is no setter.
		/// </summary>
		public object ogrTarget_MultiMap { get { return GetValue(ogrTarget_MultiMap_Property); } }
	}

}
