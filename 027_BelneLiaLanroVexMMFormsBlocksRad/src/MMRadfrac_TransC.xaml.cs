/*
 * Code-behind for a tab template. It carries a COM ProgId and pairs the template with
 * MMRadfrac_TransC_ViewModel by setting ViewModelType before InitializeComponent loads the XAML.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Windows.Interop;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.CydaRa.CxsViewModel.Converters;
using BelneLia.CydaRa;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    [ProgId("MMRadfrac.MMRadfrac_TransC")]
    public partial class MMRadfrac_TransC : MMTabTemplate
    {
        public MMRadfrac_TransC()
        {
            ViewModelType = typeof(MMRadfrac_TransC_ViewModel);

            InitializeComponent();
        }
    }
}
