/*
 * Tab template whose constructor records MMMultifrac_Conver_ViewModel as its view model type, then
 * calls InitializeComponent to load the markup declared for this partial class.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Threading;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
        
    [System.Runtime.InteropServices.ProgIdAttribute("MMMultifrac.MMMultifrac_Conver")]
    public partial class MMMultifrac_Conver : MMTabTemplate
    {
        public MMMultifrac_Conver()
        {
            ViewModelType = typeof(MMMultifrac_Conver_ViewModel);
            this.InitializeComponent();
        }
    }
}
