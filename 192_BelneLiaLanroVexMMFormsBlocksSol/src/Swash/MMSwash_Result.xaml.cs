/*
 * Code-behind for the result form, exposed to COM as "MMSwash.MMSwash_Result". Unlike the other
 * pages it derives from MMTabTemplate, and its constructor sets MMSwash_Result_ViewModel before
 * loading the XAML.
 */
using System.Windows;
using System.Windows.Controls;

using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.Engineering.GridControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Swash
{
    /// <summary>
    /// UI class for form MMSwash_Result_
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMSwash.MMSwash_Result")]
    public partial class MMSwash_Result : MMTabTemplate
    {
        public MMSwash_Result()
        {
            base.ViewModelType = typeof(MMSwash_Result_ViewModel);
            this.InitializeComponent();
        }
    }
}
