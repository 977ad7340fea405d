/*
 * Code-behind for a tab page that records its view model type and then loads its markup.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rstoic
{
    using System.Runtime.InteropServices;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// Interaction logic for MMRStoic_Setup_Specif.xaml
    /// </summary>
    [ProgId("MMRstoic.MMRStoic_Setup_Specif")]
    public partial class MMRStoic_Setup_Specif : MMTabPage
    {
        public MMRStoic_Setup_Specif()
        {
            // Set before InitializeComponent so the type is in place when the markup loads.
            ViewModelType = typeof(MMRStoic_Setup_Specif_ViewModel);
            InitializeComponent();
        }
    }
}
