/*
 * View model for the result form. It declares no properties of its own and adds nothing to
 * MMTabPageViewModel beyond an empty constructor.
 */
using System.Windows;
using System.Windows.Controls;

using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.Engineering.GridControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Swash
{
    /// <summary>
    /// ViewModel for UI class MMSwash_Result
    /// </summary>
    public class MMSwash_Result_ViewModel : MMTabPageViewModel
    {
        public MMSwash_Result_ViewModel()
        {
        }
    }
}
