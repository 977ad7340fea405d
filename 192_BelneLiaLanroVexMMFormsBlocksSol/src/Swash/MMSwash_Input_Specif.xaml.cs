/*
 * Code-behind for the specification input tab page, exposed to COM as
 * "MMSwash.MMSwash_Input_Specif". The constructor sets MMSwash_Input_Specif_ViewModel as the view
 * model type, then loads the XAML.
 */
using System.Windows;
using System.Windows.Controls;

using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.Engineering.GridControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Swash
{
    /// <summary>
    /// UI class for form MMSwash_Input_Specif_
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMSwash.MMSwash_Input_Specif")]
    public partial class MMSwash_Input_Specif : MMTabPage
    {
        public MMSwash_Input_Specif()
        {
            base.ViewModelType = typeof(MMSwash_Input_Specif_ViewModel);
            this.InitializeComponent();
        }
    }
}
