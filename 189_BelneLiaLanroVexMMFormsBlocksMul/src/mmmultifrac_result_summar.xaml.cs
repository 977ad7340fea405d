/*
 * Defines a tab page that names its view model type and builds its XAML content. The view model is
 * an empty partial class, so in the code shown it adds nothing beyond MMTabPageViewModel.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
	/// <summary>
    /// Interaction logic for mmmultifrac_result_summar.xaml
	/// </summary>
    [System.Runtime.InteropServices.ProgId("MMMultifrac.MMMultifrac_Result_Summar")]
    public partial class MMMultifrac_Result_Summar : MMTabPage
    {
        public MMMultifrac_Result_Summar()
        {
            this.ViewModelType = typeof(MMMultifrac_Result_Summar_ViewModel);
            this.InitializeComponent();
        }
    }


    public partial class MMMultifrac_Result_Summar_ViewModel : MMTabPageViewModel
    {
    }
}
