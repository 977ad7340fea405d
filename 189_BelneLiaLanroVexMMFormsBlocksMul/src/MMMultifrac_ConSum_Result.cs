/*
 * Tab page whose constructor records MMMultifrac_ConSum_Result_ViewModel as its view model type
 * and then calls InitializeComponent, which loads the markup declared for this partial class.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Threading;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
        
    [System.Runtime.InteropServices.ProgIdAttribute("MMMultifrac.MMMultifrac_ConSum_Result")]
    public partial class MMMultifrac_ConSum_Result : MMTabPage
    {
        public MMMultifrac_ConSum_Result()
        {
            ViewModelType = typeof(MMMultifrac_ConSum_Result_ViewModel);
            this.InitializeComponent();
        }
    }
}
