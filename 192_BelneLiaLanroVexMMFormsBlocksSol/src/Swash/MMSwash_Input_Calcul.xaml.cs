/*
 * Code-behind for a tab page whose constructor points ViewModelType at
 * MMSwash_Input_Calcul_ViewModel before loading the XAML content.
 */
using System.Windows;
using System.Windows.Controls;

using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.Engineering.GridControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Swash
{
    /// <summary>
    /// UI class for form MMSwash_Input_Calcul_
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMSwash.MMSwash_Input_Calcul")]
    public partial class MMSwash_Input_Calcul : MMTabPage
    {
        /// <summary>
        /// The view model type is set first, so it is in place when InitializeComponent runs.
        /// </summary>
        public MMSwash_Input_Calcul()
        {
            base.ViewModelType = typeof(MMSwash_Input_Calcul_ViewModel);
            this.InitializeComponent();
        }
    }
}
