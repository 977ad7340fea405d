/*
 * Tab page exposed to COM under a ProgId; its constructor names MMEOConv_XSLAdv_Misc_ViewModel as
 * its view-model type, then loads the XAML layout through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using System.Resources;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Convergence.EO_Conv_Options
{
    [ProgId("MMEOConv.MMEOConv_XSLAdv_Misc")]
    public partial class MMEOConv_XSLAdv_Misc : MMTabPage
    {
        public MMEOConv_XSLAdv_Misc()
        {
            ViewModelType = typeof(MMEOConv_XSLAdv_Misc_ViewModel) ;

            InitializeComponent();
        }
    }
}
