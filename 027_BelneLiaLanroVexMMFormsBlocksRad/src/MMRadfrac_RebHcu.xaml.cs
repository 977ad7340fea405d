/*
 * Code-behind for a tab control registered under a COM ProgId, which links it to
 * MMRadfrac_RebHcu_ViewModel.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    [System.Runtime.InteropServices.ProgId("MMRadfrac.MMRadfrac_RebHcu")]
    public partial class MMRadfrac_RebHcu : MMTabTemplate
    {
        public MMRadfrac_RebHcu()
        {
            // Set before InitializeComponent, so the type is already in place when the XAML
            // content is built.
            ViewModelType=typeof(MMRadfrac_RebHcu_ViewModel);
            InitializeComponent();
        }
    }
}
