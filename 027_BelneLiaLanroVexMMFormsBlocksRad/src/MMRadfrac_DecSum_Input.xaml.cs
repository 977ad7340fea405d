/*
 * Tab page code-behind whose constructor sets MMRadfrac_DecSum_Input_ViewModel as its view model
 * type and then loads its XAML markup through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.WpfControls.Engineering;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    [System.Runtime.InteropServices.ProgId("MMRadfrac.MMRadfrac_DecSum_Input")]
    public partial class MMRadfrac_DecSum_Input : MMTabPage
    {
        public MMRadfrac_DecSum_Input()
        {
            ViewModelType = typeof(MMRadfrac_DecSum_Input_ViewModel);
            InitializeComponent();
        }
    }
}
