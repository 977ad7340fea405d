/*
 * Code-behind for the result summary tab page. Its COM ProgId is "MMSwash.MMSwash_Output_Summar",
 * which differs from the class name, and the constructor sets MMSwash_Result_Summar_ViewModel
 * before loading the XAML.
 */
using System.Windows;
using System.Windows.Controls;

using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.Engineering.GridControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Swash
{
    /// <summary>
    /// UI class for form MMSwash_Result_Summar_
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMSwash.MMSwash_Output_Summar")]
    public partial class MMSwash_Result_Summar : MMTabPage
    {
        public MMSwash_Result_Summar()
        {
            base.ViewModelType = typeof(MMSwash_Result_Summar_ViewModel);
            this.InitializeComponent();
        }
    }
}
