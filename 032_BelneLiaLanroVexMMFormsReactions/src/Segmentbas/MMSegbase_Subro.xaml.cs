/*
 * Defines a two-tab form and its view model, where each tab item's completion and entered state
 * come from flags under the "@main.CC Nodes" branch of the data. The first tab pairs CCURAT with
 * ENTRAT, and the second pairs CCUMAS with ENTBAS. The control tells its tab template which view
 * model type to use, then builds its XAML content.
 */
using System.Runtime.InteropServices;

using System.Windows;
using System.Windows.Controls;


using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;


namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Segmentbas
{
/// <summary>
/// <c>MMSegbase_Subro_ViewModel</c> is the viewmodel containing the model data for <c>MMSegbase_Subro</c>.
///
/// <remarks>Used in the following layouts: MMSegbase_Subro.xaml</remarks>
/// </summary>

	public class MMSegbase_Subro_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// These four variable properties only read flags, and CCURAT and CCUMAS read the nodes
		/// SURAT and SUMAS, so their registered names do not match the node names; the tab
		/// declarations below refer to the registered names with an "@" prefix.
		/// </summary>
		public static readonly CxvPropertyDeclaration CCURAT_Property = CxvPropertyDeclaration.Register("CCURAT", typeof(MMSegbase_Subro_ViewModel), new CxvVariableProperty() { DataPath = @"@main.CC Nodes.SURAT"});
		public static readonly CxvPropertyDeclaration CCUMAS_Property = CxvPropertyDeclaration.Register("CCUMAS", typeof(MMSegbase_Subro_ViewModel), new CxvVariableProperty() { DataPath = @"@main.CC Nodes.SUMAS"});
		public static readonly CxvPropertyDeclaration ENTRAT_Property = CxvPropertyDeclaration.Register("ENTRAT", typeof(MMSegbase_Subro_ViewModel), new CxvVariableProperty() { DataPath = @"@main.CC Nodes.ENTRAT"});
		public static readonly CxvPropertyDeclaration ENTBAS_Property = CxvPropertyDeclaration.Register("ENTBAS", typeof(MMSegbase_Subro_ViewModel), new CxvVariableProperty() { DataPath = @"@main.CC Nodes.ENTBAS"});
		/// <summary>
		/// Each tab item takes one path for being complete and one for being entered; swapping the
		/// paths between the two tabs would swap which flags mark each tab.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMSegbase_Subro_ViewModel), new CxvTabItemProperty() { CompleteDataPaths = { "@CCURAT" }, EnteredDataPaths = { "@ENTRAT"} });
		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMSegbase_Subro_ViewModel), new CxvTabItemProperty() { CompleteDataPaths = { "@CCUMAS" }, EnteredDataPaths = { "@ENTBAS"} });
		
		/// <summary>
		/// Like the other getters here, this returns whatever the framework holds for the
		/// declaration, typed as object.
		/// </summary>
		public object CCURAT
		{
			get { return GetValue(CCURAT_Property); }
		}

		public object CCUMAS
		{
			get { return GetValue(CCUMAS_Property); }
		}

		public object ENTRAT
		{
			get { return GetValue(ENTRAT_Property); }
		}

		public object ENTBAS
		{
			get { return GetValue(ENTBAS_Property); }
		}

		public object tab0_var
		{
			get { return GetValue(tab0_var_Property); }
		}

		public object tab1_var
		{
			get { return GetValue(tab1_var_Property); }
		}


}
/// <summary>
/// Interaction logic for MMSegbase_Subro.xaml
/// </summary>
[ProgId("MMSegbase.MMSegbase_Subro")]
	public partial class MMSegbase_Subro : MMTabTemplate
	{
		public MMSegbase_Subro()
		{
			// The view model type is assigned before InitializeComponent, so it is already set
			// while the XAML content is built.
			ViewModelType = typeof(MMSegbase_Subro_ViewModel);
			InitializeComponent();
		}
	}
}
