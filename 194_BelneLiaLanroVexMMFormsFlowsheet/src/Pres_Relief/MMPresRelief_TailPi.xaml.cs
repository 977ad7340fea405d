/*
 * Code-behind for the TailPi view, registered under a COM ProgID. Its constructor names the view
 * model type before the XAML-generated InitializeComponent runs.
 */
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
    [ProgId("MMPresRelief.MMPresRelief_TailPi")]
    public partial class MMPresRelief_TailPi
    {
        public MMPresRelief_TailPi()
        {
            ViewModelType = typeof (MMPresRelief_TailPi_ViewModel);
            InitializeComponent();
        }
    }
}
