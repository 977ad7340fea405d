/*
 * Code-behind for the tab page: the constructor first records MMRBatch_Profil_Feed_ViewModel as
 * the page's view model type, then loads the markup through InitializeComponent.
 */
#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rbatch
{
    using System.Windows;
    
    using BelneLia.LanroVex.MMControls;
    using BelneLia.CydaRa;

    /// <summary>
    /// Interaction logic for MMRBatch_Profil_Feed.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMRbatch.MMRBatch_Profil_Feed")]
    public partial class MMRBatch_Profil_Feed : MMTabPage
    {
        public MMRBatch_Profil_Feed()
        {
            this.ViewModelType = typeof(MMRBatch_Profil_Feed_ViewModel);
            InitializeComponent();
        }
    }
}
#pragma warning restore 1591
