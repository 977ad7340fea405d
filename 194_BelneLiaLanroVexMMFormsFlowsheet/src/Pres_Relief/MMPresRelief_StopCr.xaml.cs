/*
 * Code-behind for a view that is exposed to COM under a ProgID. Its constructor assigns the StopCr
 * view model type first, then builds the XAML-defined content.
 */
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
    [ProgId("MMPresRelief.MMPresRelief_StopCr")]
    public partial class MMPresRelief_StopCr
    {
        public MMPresRelief_StopCr()
        {
            ViewModelType = typeof (MMPresRelief_StopCr_ViewModel);
            InitializeComponent();
        }
    }
}
