/*
 * Defines the code-behind for two tab pages and the view model for one of them. Each page's
 * constructor records which view model type it uses before loading its XAML. The view model
 * registers named variable properties, each tied to a data path under "@main.CC Nodes", and two
 * tab entries that refer back to those names with an '@' prefix in their accessible, entered and
 * complete path lists. Read-only CLR properties expose every registered value through GetValue
 * with the matching declaration.
 */
using System.Windows.Controls;
using System.Windows;
using Microsoft.Practices.Unity;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
	/// <summary> MMPetrofrac_STrSiz_Specif.xaml's code-behind class </summary>
	[System.Runtime.InteropServices.ProgId("MMPetrofrac.MMPetrofrac_STrSiz_Specif")]
	public partial class MMPetrofrac_STrSiz_Specif : MMTabPage
	{
		/// <summary> Constructor </summary>
		public MMPetrofrac_STrSiz_Specif()
		{
			// The view model type is assigned before InitializeComponent so it is already set
			// while the XAML content is built; this page names a view model type other than the
			// one declared below.
			ViewModelType = typeof(MMPetrofrac_STrSiz_Specif_ViewModel);
			this.InitializeComponent();
		}
	}

	/// <summary> MMPetrofrac_Strtar.xaml's ViewModel class </summary>
	public class MMPetrofrac_Strtar_ViewModel : MMTabPageViewModel
	{
		#region // CxvPropertyDeclarations
		public static readonly CxvPropertyDeclaration TARG1_Property = CxvPropertyDeclaration.Register("TARG1", typeof(MMPetrofrac_Strtar_ViewModel),
			new CxvVariableProperty() { DataPath = "@main.CC Nodes.TARG1" }
		);
		public static readonly CxvPropertyDeclaration HYDA1_Property = CxvPropertyDeclaration.Register("HYDA1", typeof(MMPetrofrac_Strtar_ViewModel),
			new CxvVariableProperty() { DataPath = "@main.CC Nodes.HYDA1" }
		);
		public static readonly CxvPropertyDeclaration KEYSPEC_Property = CxvPropertyDeclaration.Register("KEYSPEC", typeof(MMPetrofrac_Strtar_ViewModel),
			new CxvVariableProperty() { DataPath = "@main.CC Nodes.KEYSPEC.@id" }
		);
		public static readonly CxvPropertyDeclaration KEYTEST_Property = CxvPropertyDeclaration.Register("KEYTEST", typeof(MMPetrofrac_Strtar_ViewModel),
			new CxvVariableProperty() { DataPath = "@main.CC Nodes.KEYTEST.@id" }
		);
		public static readonly CxvPropertyDeclaration KEYTEST2_Property = CxvPropertyDeclaration.Register("KEYTEST2", typeof(MMPetrofrac_Strtar_ViewModel),
			new CxvVariableProperty() { DataPath = "@main.CC Nodes.KEYTEST2.@id" }
		);
		public static readonly CxvPropertyDeclaration TARGSTRENT_Property = CxvPropertyDeclaration.Register("TARGSTRENT", typeof(MMPetrofrac_Strtar_ViewModel),
			new CxvVariableProperty() { DataPath = "@main.CC Nodes.TARGSTRENT.@id" }
		);
		public static readonly CxvPropertyDeclaration KEYSTRENT_Property = CxvPropertyDeclaration.Register("KEYSTRENT", typeof(MMPetrofrac_Strtar_ViewModel),
			new CxvVariableProperty() { DataPath = "@main.CC Nodes.KEYSTRENT.@id" }
		);
		public static readonly CxvPropertyDeclaration KEYSTRENT1_Property = CxvPropertyDeclaration.Register("KEYSTRENT1", typeof(MMPetrofrac_Strtar_ViewModel),
			new CxvVariableProperty() { DataPath = "@main.CC Nodes.KEYSTRENT1.@id" }
		);
		/// <summary>
		/// Tab 0 lists TARG1 as accessible and TARGSTRENT as entered, naming each as '@' plus the
		/// registered property name.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMPetrofrac_Strtar_ViewModel),
			new CxvTabItemProperty()
				 {AccessibleDataPaths = {"@TARG1"},
				 EnteredDataPaths = {"@TARGSTRENT"}}
		);
		/// <summary>
		/// Tab 1 shares tab 0's accessible path, adds KEYTEST and KEYTEST2 as complete paths, and
		/// enters the two KEYSTRENT values instead of TARGSTRENT.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMPetrofrac_Strtar_ViewModel),
			new CxvTabItemProperty()
				 {CompleteDataPaths = {"@KEYTEST", "@KEYTEST2"},
				 AccessibleDataPaths = {"@TARG1"},
				 EnteredDataPaths = {"@KEYSTRENT", "@KEYSTRENT1"}}
		);
		#endregion
		#region // CLR properties

		/// <summary>
		/// These properties have no setters; each value comes from GetValue with its declaration,
		/// so the registered data path decides the content and the exposed type is object.
		/// </summary>
		public object TARG1 { get { return GetValue(TARG1_Property); } }
		public object HYDA1 { get { return GetValue(HYDA1_Property); } }
		public object KEYSPEC { get { return GetValue(KEYSPEC_Property); } }
		public object KEYTEST { get { return GetValue(KEYTEST_Property); } }
		public object KEYTEST2 { get { return GetValue(KEYTEST2_Property); } }
		public object TARGSTRENT { get { return GetValue(TARGSTRENT_Property); } }
		public object KEYSTRENT { get { return GetValue(KEYSTRENT_Property); } }
		public object KEYSTRENT1 { get { return GetValue(KEYSTRENT1_Property); } }
		/// <summary>
		/// The tab properties are read the same way and return whatever GetValue gives for the tab
		/// item declarations.
		/// </summary>
		public object tab0_var { get { return GetValue(tab0_var_Property); } }
		public object tab1_var { get { return GetValue(tab1_var_Property); } }

		#endregion
	}

	/// <summary> MMPetrofrac_Strtar.xaml's code-behind class </summary>
	[System.Runtime.InteropServices.ProgId("MMPetrofrac.MMPetrofrac_Strtar")]
	public partial class MMPetrofrac_Strtar : MMTabTemplate
	{
		/// <summary> Constructor </summary>
		public MMPetrofrac_Strtar()
		{
			// Same order as the other page: the view model type is set first, here to the view
			// model declared in this file.
			ViewModelType = typeof(MMPetrofrac_Strtar_ViewModel);
			this.InitializeComponent();
		}
	}
}
