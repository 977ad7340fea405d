/*
 * Code-behind for a tab page. It carries a COM ProgId and pairs the page with
 * MMRadfrac_Subrou_TraySP_ViewModel by setting ViewModelType before InitializeComponent builds the
 * XAML tree.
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
    [ProgId("MMRadfrac.MMRadfrac_Subrou_TraySP")]
    public partial class MMRadfrac_Subrou_TraySP : MMTabPage
    {
        public MMRadfrac_Subrou_TraySP()
        {
            ViewModelType = typeof(MMRadfrac_Subrou_TraySP_ViewModel);

            InitializeComponent();
        }
    }
}
