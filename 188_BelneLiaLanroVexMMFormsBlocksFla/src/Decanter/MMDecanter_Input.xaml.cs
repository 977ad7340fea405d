/*
 * Declares the view model for a tabbed input form. Eight properties read variables under the
 * "@main.CC Nodes" path. Five tab properties describe their tabs by referring to those variables
 * as "@" plus the property name. For each tab, CompleteDataPaths, AccessibleDataPaths and
 * EnteredDataPaths list which variables feed it, so the tab entries depend on the variable
 * property names staying in step. The form class derives from MMTabTemplate and only picks this
 * view model type before loading its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Resources;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.ConfigurationViews;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Decanter
{
	public class MMDecanter_Input_ViewModel : MMTabPageViewModel
	{
		public static readonly CxvPropertyDeclaration SPECIN_Property = CxvPropertyDeclaration.Register("SPECIN", typeof(MMDecanter_Input_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.SPECIN" });
		public object SPECIN
		{
			get { return GetValue(MMDecanter_Input_ViewModel.SPECIN_Property); }
		}
		public static readonly CxvPropertyDeclaration FLSOPT_Property = CxvPropertyDeclaration.Register("FLSOPT", typeof(MMDecanter_Input_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.FLSOPT" });
		public object FLSOPT
		{
			get { return GetValue(MMDecanter_Input_ViewModel.FLSOPT_Property); }
		}
		public static readonly CxvPropertyDeclaration OPTEQSOL_Property = CxvPropertyDeclaration.Register("OPTEQSOL", typeof(MMDecanter_Input_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.OPTEQSOL" });
		public object OPTEQSOL
		{
			get { return GetValue(MMDecanter_Input_ViewModel.OPTEQSOL_Property); }
		}
		public static readonly CxvPropertyDeclaration LOCKS_Property = CxvPropertyDeclaration.Register("LOCKS", typeof(MMDecanter_Input_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.LOCKS" });
		public object LOCKS
		{
			get { return GetValue(MMDecanter_Input_ViewModel.LOCKS_Property); }
		}
		public static readonly CxvPropertyDeclaration SEFF_Property = CxvPropertyDeclaration.Register("SEFF", typeof(MMDecanter_Input_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.SEFF" });
		public object SEFF
		{
			get { return GetValue(MMDecanter_Input_ViewModel.SEFF_Property); }
		}
		public static readonly CxvPropertyDeclaration UENTFLSOPT_Property = CxvPropertyDeclaration.Register("UENTFLSOPT", typeof(MMDecanter_Input_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.UENTFLSOPT" });
		public object UENTFLSOPT
		{
			get { return GetValue(MMDecanter_Input_ViewModel.UENTFLSOPT_Property); }
		}
		public static readonly CxvPropertyDeclaration UENTSEFF_Property = CxvPropertyDeclaration.Register("UENTSEFF", typeof(MMDecanter_Input_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.UENTSEFF" });
		public object UENTSEFF
		{
			get { return GetValue(MMDecanter_Input_ViewModel.UENTSEFF_Property); }
		}
		public static readonly CxvPropertyDeclaration entutl_Property = CxvPropertyDeclaration.Register("entutl", typeof(MMDecanter_Input_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENTUTL" });
		public object entutl
		{
			get { return GetValue(MMDecanter_Input_ViewModel.entutl_Property); }
		}
		/// <summary>
		/// tab0 lists only a complete path, with no entered or accessible paths.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMDecanter_Input_ViewModel), new CxvTabItemProperty(){ CompleteDataPaths = { "@SPECIN" } });
		public object tab0_var
		{
			get { return GetValue(MMDecanter_Input_ViewModel.tab0_var_Property); }
		}
		/// <summary>
		/// Tab entries pair variables by role. For tab1, FLSOPT is the complete path and UENTFLSOPT
		/// the entered path, mirroring the SEFF and UENTSEFF pair on tab2.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMDecanter_Input_ViewModel), new CxvTabItemProperty(){ CompleteDataPaths = { "@FLSOPT" }, EnteredDataPaths = { "@UENTFLSOPT" } });
		public object tab1_var
		{
			get { return GetValue(MMDecanter_Input_ViewModel.tab1_var_Property); }
		}
		/// <summary>
		/// tab2 is the only tab that lists all three roles, adding OPTEQSOL as its accessible path.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMDecanter_Input_ViewModel), new CxvTabItemProperty(){ CompleteDataPaths = { "@SEFF" }, AccessibleDataPaths = { "@OPTEQSOL" }, EnteredDataPaths = { "@UENTSEFF" } });
		public object tab2_var
		{
			get { return GetValue(MMDecanter_Input_ViewModel.tab2_var_Property); }
		}
		/// <summary>
		/// LOCKS fills both the accessible and the entered role for tab3, and this tab has no
		/// complete path.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMDecanter_Input_ViewModel), new CxvTabItemProperty(){ AccessibleDataPaths = { "@LOCKS" }, EnteredDataPaths = { "@LOCKS" } });
		public object tab3_var
		{
			get { return GetValue(MMDecanter_Input_ViewModel.tab3_var_Property); }
		}
		public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof(MMDecanter_Input_ViewModel), new CxvTabItemProperty(){ CompleteDataPaths = { "@utlred" }, EnteredDataPaths = { "@entutl" } });
		public object tab4_var
		{
			get { return GetValue(MMDecanter_Input_ViewModel.tab4_var_Property); }
		}
		public static readonly CxvPropertyDeclaration utlred_Property = CxvPropertyDeclaration.Register("utlred", typeof(MMDecanter_Input_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.UTLRED" });
		public object utlred
		{
			get { return GetValue(MMDecanter_Input_ViewModel.utlred_Property); }
		}
	}

	[System.Runtime.InteropServices.ProgId("MMDecanter.MMDecanter_Input")]
	public partial class MMDecanter_Input : MMTabTemplate
	{
		/// <summary>
		/// The order matches the other pages: the view model type is set first, then the XAML
		/// content is initialized.
		/// </summary>
		public MMDecanter_Input() : base()
		{
			this.ViewModelType = typeof(MMDecanter_Input_ViewModel);
			this.InitializeComponent();
		}
	}
}
