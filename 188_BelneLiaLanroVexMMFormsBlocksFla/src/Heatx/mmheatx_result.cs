/*
 * Binds the MMHeatx_result tab template to MMHeatx_result_ViewModel through the base ViewModelType
 * and then builds the component. The class is also exposed to COM under a ProgId.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Runtime.InteropServices;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    
    using BelneLia.LanroVex.MMForms.Blocks.Flash_HX;
    
    /// <summary>
    /// MMHeatx_result
    /// </summary>
    [ProgId("MMHeatx.MMHeatx_result")]
    public partial class MMHeatx_result : MMTabTemplate
    {
        

       public MMHeatx_result()
        {
			// The view model type is assigned before InitializeComponent, so it is already set
			// while initialization runs.
			base.ViewModelType = typeof(BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx.MMHeatx_result_ViewModel);
			InitializeComponent();  
		}
    }
}
