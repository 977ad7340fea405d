/*
 * Defines a results tab page whose view model backs one grid, with a row for each child of
 * @main.Output.COMPID. The index is named y. Each row reads the component id and three fraction
 * values by putting that index into the @y slot of paths under MOLEFRAC2, MASSFRAC2 and VOLFRAC.
 * The page class sets its view model type and loads its markup. The properties are getters over
 * GetValue with no setters.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Ryield
{
    public class MMRyield_Result_Pseudo_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration grdPCBreakdown_GridData_Property = CxvPropertyDeclaration.Register("grdPCBreakdown_GridData", typeof(MMRyield_Result_Pseudo_ViewModel), new CxvVectorProperty() { IndexBasis = new CxvChildCountIndexBasis() { DataPath = "@main.Output.COMPID", UseChildId = true, Name = "y" }, ItemType = typeof(grdPCBreakdown_GridData_ItemTemplate) });

		public object grdPCBreakdown_GridData
		{
			get 
			{ 
				return GetValue(grdPCBreakdown_GridData_Property); 
			} 
		} 

        public class grdPCBreakdown_GridData_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// This is read from the COMPID children that also set the row count, so each row shows
			/// the id of its own entry.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtCID_CID_Property = CxvPropertyDeclaration.Register("txtCID_CID", typeof(MMRyield_Result_Pseudo_ViewModel.grdPCBreakdown_GridData_ItemTemplate), new CxvVariableProperty() {DataPath="@main.Output.COMPID.@y"});
			public static readonly CxvPropertyDeclaration txtMolePct_MOLEFRAC_Property = CxvPropertyDeclaration.Register("txtMolePct_MOLEFRAC", typeof(MMRyield_Result_Pseudo_ViewModel.grdPCBreakdown_GridData_ItemTemplate), new CxvVariableProperty() {DataPath="@main.Output.MOLEFRAC2.@y"});
			public static readonly CxvPropertyDeclaration txtWtPct_MASSFRAC_Property = CxvPropertyDeclaration.Register("txtWtPct_MASSFRAC", typeof(MMRyield_Result_Pseudo_ViewModel.grdPCBreakdown_GridData_ItemTemplate), new CxvVariableProperty() {DataPath="@main.Output.MASSFRAC2.@y"});
			public static readonly CxvPropertyDeclaration txtVolPCt_VOLFRAC_Property = CxvPropertyDeclaration.Register("txtVolPCt_VOLFRAC", typeof(MMRyield_Result_Pseudo_ViewModel.grdPCBreakdown_GridData_ItemTemplate), new CxvVariableProperty() {DataPath="@main.Output.VOLFRAC.@y"});

            
			public object txtCID_CID
			{
				get 
				{ 
					return GetValue(txtCID_CID_Property); 
				} 
			} 
            
			public object txtMolePct_MOLEFRAC
			{
				get 
				{ 
					return GetValue(txtMolePct_MOLEFRAC_Property); 
				} 
			} 
            
			public object txtWtPct_MASSFRAC
			{
				get 
				{ 
					return GetValue(txtWtPct_MASSFRAC_Property); 
				} 
			} 
            
			public object txtVolPCt_VOLFRAC
			{
				get 
				{ 
					return GetValue(txtVolPCt_VOLFRAC_Property); 
				} 
			} 
		} 
	}

	[System.Runtime.InteropServices.ProgId("MMRYield.MMRyield_Result_Pseudo")]
	public partial class MMRyield_Result_Pseudo : MMTabPage
    {
        public MMRyield_Result_Pseudo()
		{
			// The view model type is set first, and then InitializeComponent loads the page's
			// markup.
			this.ViewModelType = typeof(MMRyield_Result_Pseudo_ViewModel);
            InitializeComponent();
        }
    }
	
	
}
