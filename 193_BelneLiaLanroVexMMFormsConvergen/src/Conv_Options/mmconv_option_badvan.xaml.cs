/*
 * Code-behind for the tab page whose view model binds the tear-initialization choice and the BR_
 * tolerance, ratio, iteration and Q-limit inputs.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Windows;
using System.Windows.Controls;

using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Convergence.Conv_Options
{
    [System.Runtime.InteropServices.ProgId("MMConv_Options.MMConv_Option_BAdvan")]
    public partial class MMConv_Option_BAdvan : MMTabPage
    {
        public MMConv_Option_BAdvan()
        {
            // Names the view model declared above, set before the XAML content loads.
            this.ViewModelType = typeof(MMConv_Option_BAdvan_ViewModel);
            InitializeComponent();
        }

    }

}
