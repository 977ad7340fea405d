/*
 * Defines a results tab page whose view model backs one grid, with one row for each child found
 * under @main.Output.C_RDWF. The vector property names that index y. Each row item fills the @y
 * slot in its own four output paths, so row y reads C_RDWF, C_COUT, C_ARROW and C_CIN at the same
 * position. The page class only names its view model type and then loads its markup. Every value
 * is read through GetValue, and no setter is declared.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Ryield
{
    public class MMRyield_Result_Cmap_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration grdSplitFraction_GridData_Property = CxvPropertyDeclaration.Register("grdSplitFraction_GridData", typeof(MMRyield_Result_Cmap_ViewModel), new CxvVectorProperty() { IndexBasis = new CxvChildCountIndexBasis() { DataPath = "@main.Output.C_RDWF", UseChildId = true, Name = "y" }, ItemType = typeof(grdSplitFraction_GridData_ItemTemplate) });

		public object grdSplitFraction_GridData
		{
			get 
			{ 
				return GetValue(grdSplitFraction_GridData_Property); 
			} 
		} 

        public class grdSplitFraction_GridData_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// This column reads the same C_RDWF children that fix the row count, so it always has
			/// an entry for each row.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMRyield_Result_Cmap_ViewModel.grdSplitFraction_GridData_ItemTemplate), new CxvVariableProperty() {DataPath="@main.Output.C_RDWF.@y"});
			public static readonly CxvPropertyDeclaration MMTextBox1_cout_Property = CxvPropertyDeclaration.Register("MMTextBox1_cout", typeof(MMRyield_Result_Cmap_ViewModel.grdSplitFraction_GridData_ItemTemplate), new CxvVariableProperty() {DataPath="@main.Output.C_COUT.@y"});
			public static readonly CxvPropertyDeclaration txtDliq_0_var1_Property = CxvPropertyDeclaration.Register("txtDliq_0_var1", typeof(MMRyield_Result_Cmap_ViewModel.grdSplitFraction_GridData_ItemTemplate), new CxvVariableProperty() {DataPath="@main.Output.C_ARROW.@y"});
			/// <summary>
			/// This is the only column of the four that sets DisplayedCase, here to Metric.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtComp_0_var1_Property = CxvPropertyDeclaration.Register("txtComp_0_var1", typeof(MMRyield_Result_Cmap_ViewModel.grdSplitFraction_GridData_ItemTemplate), new CxvVariableProperty() {DataPath="@main.Output.C_CIN.@y", DisplayedCase=CxsDisplayedCase.Metric});

            
			public object MMTextBox2_var1
			{
				get 
				{ 
					return GetValue(MMTextBox2_var1_Property); 
				} 
			} 
            
			public object MMTextBox1_cout
			{
				get 
				{ 
					return GetValue(MMTextBox1_cout_Property); 
				} 
			} 
            
			public object txtDliq_0_var1
			{
				get 
				{ 
					return GetValue(txtDliq_0_var1_Property); 
				} 
			} 
            
			public object txtComp_0_var1
			{
				get 
				{ 
					return GetValue(txtComp_0_var1_Property); 
				} 
			} 
		} 
	}

	[System.Runtime.InteropServices.ProgId("MMRYield.MMRYield_Result_Cmap")]
	public partial class MMRyield_Result_Cmap : MMTabPage
    {
        public MMRyield_Result_Cmap()
		{
			// The view model type is assigned before InitializeComponent loads the markup.
			this.ViewModelType = typeof(MMRyield_Result_Cmap_ViewModel);
            InitializeComponent();
        }
    }
	
	
}
