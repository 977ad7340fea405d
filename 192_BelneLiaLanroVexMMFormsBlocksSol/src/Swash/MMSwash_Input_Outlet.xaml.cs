/*
 * Code-behind for the outlet input tab page, exposed to COM under the ProgId
 * "MMSwash.MMSwash_Input_Outlet". Its constructor names MMSwash_Input_Outlet_ViewModel as the view
 * model type before loading the XAML.
 */
using System.Windows;
using System.Windows.Controls;

using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.Engineering.GridControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Swash
{
    /// <summary>
    /// UI class for form MMSwash_Input_Outlet_
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMSwash.MMSwash_Input_Outlet")]
    public partial class MMSwash_Input_Outlet : MMTabPage
    {
        public MMSwash_Input_Outlet()
        {
            base.ViewModelType = typeof(MMSwash_Input_Outlet_ViewModel);
            this.InitializeComponent();
        }
    }
}
