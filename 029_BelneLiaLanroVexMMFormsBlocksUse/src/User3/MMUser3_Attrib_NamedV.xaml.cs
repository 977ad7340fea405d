/*
 * Declares a grid-backed tab page whose rows edit parallel per-index input arrays. The grid's
 * vector property uses the nested item template as its row type and names its index basis "y",
 * with that basis pointed at @main.Input.VINIT. Every row property reaches its data through a path
 * ending in ".@y", so each row reads and writes the same slot across UNITS, UNITTYPE, VINIT,
 * VSTATUS, VMIN, VMAX and VSCALE. The page class ties itself to this view model by setting its
 * type before the markup is initialised.
 */
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using Microsoft.Practices.Composite.Presentation.Commands;


namespace BelneLia.LanroVex.MMForms.Blocks.User.User3
{
	public class MMUser3_Attrib_NamedV_ViewModel : MMTabPageViewModel {
		/// <summary>
		/// The index basis name "y" is the token every row path uses as ".@y"; renaming it here
		/// without changing those paths breaks every row binding.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMUser3_Attrib_NamedV_ViewModel), new CxvVectorProperty() { ItemType = typeof(MMUser3_Attrib_NamedV_ViewModel.MMScrollArea1_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { Name = "y", DataPath = "@main.Input.VINIT", UseChildId = true }});
		/// <summary>
		/// The string passed to Register must stay equal to this property's name, since the getter
		/// reads its value only through the declaration object.
		/// </summary>
		public object MMScrollArea1_GridData { get { return GetValue(MMScrollArea1_GridData_Property); } }
		public MMUser3_Attrib_NamedV_ViewModel() : base() {}

		public class MMScrollArea1_GridData_ItemTemplate : MMViewModel {
			/// <summary>
			/// Shows the row's UNITS entry in title case.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox6_var1_Property = CxvPropertyDeclaration.Register("MMTextBox6_var1", typeof(MMUser3_Attrib_NamedV_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.UNITS.@y", DisplayedCase = CxsDisplayedCase.TitleCase });
			/// <summary>
			/// The combo shows each option's Display text (or its resource-key text) and writes the
			/// paired literal into UNITTYPE for the row, for example choosing Delta-Temperature
			/// stores "31" and choosing Temperature stores "22".
			/// </summary>
			public static readonly CxvPropertyDeclaration MMComboBox3_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox3_MultiMap", typeof(MMUser3_Attrib_NamedV_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvMultiMapProperty() { Variables = { new CxvMultiMapVariable() { Name = "MMComboBox3_var1", DataPath = "@main.Input.UNITTYPE.@y" } }, Options = {
				new CxvMultiMapOption() { Display = "Temperature", DisplayResourceKey = "MMUser3_Attrib_NamedV_ViewModel__CxvMultiMapOption_Display_Temperature", Value = "MMComboBox3_MultiMapOption_1", Values = { new CxvMultiMapValue() { Variable = "MMComboBox3_var1", Value = "22" } } },
				new CxvMultiMapOption() { Display = "Delta-Temperature", DisplayResourceKey = "MMUser3_Attrib_NamedV_ViewModel__CxvMultiMapOption_Display_Delta_Temperature", Value = "MMComboBox3_MultiMapOption_2", Values = { new CxvMultiMapValue() { Variable = "MMComboBox3_var1", Value = "31" } } }
			}});
			/// <summary>
			/// Exposes the row's VINIT entry as a real number in title case.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox5_var1_Property = CxvPropertyDeclaration.Register("MMTextBox5_var1", typeof(MMUser3_Attrib_NamedV_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Real, DataPath = "@main.Input.VINIT.@y", DisplayedCase = CxsDisplayedCase.TitleCase });
			/// <summary>
			/// Binds the same VINIT slot as the previous declaration but without a declared type,
			/// so two controls on a row present one stored value.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMUser3_Attrib_NamedV_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.VINIT.@y" });
			/// <summary>
			/// Maps the row's VSTATUS entry between two options: Fixed stores "F", Free stores "N".
			/// </summary>
			public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(MMUser3_Attrib_NamedV_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvMultiMapProperty() { Variables = { new CxvMultiMapVariable() { Name = "MMComboBox1_var1", DataPath = "@main.Input.VSTATUS.@y" } }, Options = {
				new CxvMultiMapOption() { Display = "Fixed", DisplayResourceKey = "MMUser3_Attrib_NamedV_ViewModel__CxvMultiMapOption_Display_Fixed", Value = "MMComboBox1_MultiMapOption_1", Values = { new CxvMultiMapValue() { Variable = "MMComboBox1_var1", Value = "F" } } },
				new CxvMultiMapOption() { Display = "Free", DisplayResourceKey = "MMUser3_Attrib_NamedV_ViewModel__CxvMultiMapOption_Display_Free", Value = "MMComboBox1_MultiMapOption_2", Values = { new CxvMultiMapValue() { Variable = "MMComboBox1_var1", Value = "N" } } }
			}});
			/// <summary>
			/// VMIN, VMAX and VSCALE are plain per-row variables with no type or case setting.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMUser3_Attrib_NamedV_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.VMIN.@y" });
			public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(MMUser3_Attrib_NamedV_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.VMAX.@y" });
			public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(MMUser3_Attrib_NamedV_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.VSCALE.@y" });
			public object MMTextBox6_var1 { get { return GetValue(MMTextBox6_var1_Property); } }
			public object MMComboBox3_MultiMap { get { return GetValue(MMComboBox3_MultiMap_Property); } }
			public object MMTextBox5_var1 { get { return GetValue(MMTextBox5_var1_Property); } }
			public object MMTextBox1_var1 { get { return GetValue(MMTextBox1_var1_Property); } }
			public object MMComboBox1_MultiMap { get { return GetValue(MMComboBox1_MultiMap_Property); } }
			public object MMTextBox2_var1 { get { return GetValue(MMTextBox2_var1_Property); } }
			public object MMTextBox3_var1 { get { return GetValue(MMTextBox3_var1_Property); } }
			public object MMTextBox4_var1 { get { return GetValue(MMTextBox4_var1_Property); } }
		}
	}

	[ProgId("MMUser3.MMUser3_Attrib_NamedV")]
	public partial class MMUser3_Attrib_NamedV : MMTabPage {
		/// <summary>
		/// ViewModelType names the view model declared above, so this page uses its grid and row
		/// declarations.
		/// </summary>
		public MMUser3_Attrib_NamedV() {
			ViewModelType = typeof(MMUser3_Attrib_NamedV_ViewModel);
			InitializeComponent();
		}
	}
}
