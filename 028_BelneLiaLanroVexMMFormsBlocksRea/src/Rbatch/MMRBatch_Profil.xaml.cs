/*
 * Code-behind for an MMTabTemplate tab; all it does is name MMRBatch_Profil_ViewModel as its view
 * model type and then load the markup.
 */
using System.Runtime.InteropServices;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;

#pragma warning disable CA1012, SA1649, 
#pragma warning disable SA1402 

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rbatch
{
    /// <summary>
    /// Interaction logic for MMRBatch_Profil.xaml
    /// </summary>
    [ProgId("MMRbatch.MMRBatch_Profil")]
    public partial class MMRBatch_Profil : MMTabTemplate
    {
        
        public MMRBatch_Profil()
        {
            // Set the ViewModel type of this control
            this.ViewModelType = typeof(MMRBatch_Profil_ViewModel);
            // Runs after ViewModelType is assigned, so the type is already set when the markup's
            // parts are created.
            this.InitializeComponent();
        }
    }
}
