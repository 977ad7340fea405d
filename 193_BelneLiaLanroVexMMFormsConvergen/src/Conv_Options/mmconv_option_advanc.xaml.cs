/*
 * Code-behind for a tab page that is registered for COM under a ProgId and pairs its XAML content
 * with a view model type.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Windows;
using System.Windows.Controls;

using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Convergence.Conv_Options
{
    [System.Runtime.InteropServices.ProgId("MMConv_Options.MMConv_Option_Advanc")]
    public partial class MMConv_Option_Advanc : MMTabPage
    {
        public MMConv_Option_Advanc()
        {
            // The view model type is assigned before InitializeComponent builds the XAML content.
            this.ViewModelType = typeof(MMConv_Option_Advanc_ViewModel);
            InitializeComponent();
        }
    }

}
