/*
 * Tab page whose constructor records MMRBatch_Profil_Overal_ViewModel as its view model type and
 * then runs InitializeComponent to load the markup; it adds nothing else.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.Localization.Properties; 
using System.Windows; 
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rbatch
{
    [ProgIdAttribute("MMRbatch.MMRBatch_Profil_Overal")]
    public partial class MMRBatch_Profil_Overal : MMTabPage
    {
        public MMRBatch_Profil_Overal()
        {
        this.ViewModelType = typeof(MMRBatch_Profil_Overal_ViewModel);
        InitializeComponent();
        }
    }
}
